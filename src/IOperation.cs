/*
 * Contract for calculator operations: each takes the value stack and returns the stack holding its
 * result.
 */
using System.Collections.Generic;

namespace KerbalRPNCalc
{
    interface IOperation
    {
        Stack<double> Calculate(Stack<double> stack); 
    }
}
