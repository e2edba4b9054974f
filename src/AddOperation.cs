/*
 * Replaces the top two stack values with their sum; Stack.Pop throws InvalidOperationException
 * when the stack runs empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace KerbalRPNCalc
{
    class AddOperation : IOperation
    {
        public Stack<double> Calculate(Stack<double> stack)
        {
            double[] toAdd = { stack.Pop(), stack.Pop() };

            stack.Push(toAdd.Sum());
            return stack;
        }
    }
}
