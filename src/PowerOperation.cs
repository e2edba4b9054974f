/*
 * Replaces the top two stack values with second-from-top raised to the top, so pushing 2 then 3
 * gives 8.
 */
using System;
using System.Collections.Generic;


namespace KerbalRPNCalc
{
    class PowerOperation : IOperation
    {
        public Stack<double> Calculate(Stack<double> stack)
        {
            double exp = stack.Pop(), basis = stack.Pop();

            stack.Push(Math.Pow(basis, exp));
            return stack;
        }
    }
}
