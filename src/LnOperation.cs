/*
 * Replaces the top stack value with its natural logarithm; Math.Log gives NaN for negatives and
 * negative infinity for zero.
 */
using System;
using System.Collections.Generic;

namespace KerbalRPNCalc
{
    class LnOperation : IOperation
    {
        public Stack<double> Calculate(Stack<double> stack)
        {
            double pop = stack.Pop();
            
            stack.Push(Math.Log(pop));
            return stack;
        }
    }
}
