/*
 * Pushes π onto the stack without popping anything, so it also works on an empty stack.
 */
using System;
using System.Collections.Generic;

namespace KerbalRPNCalc
{
    class PiOperation : IOperation
    {

        public Stack<double> Calculate(Stack<double> stack)
        {
            stack.Push(Math.PI);
            return stack;
        }
    }
}
