/*
 * Exchanges the top two stack values by pushing them back in popped order, so top 3 over 1 becomes
 * 1 over 3.
 */
using System.Collections.Generic;

namespace KerbalRPNCalc
{
    class SwapOperation : IOperation
    {
        public Stack<double> Calculate(Stack<double> stack)
        {
            double pop1 = stack.Pop(), pop2 = stack.Pop();

            stack.Push(pop1);
            stack.Push(pop2);
            return stack;
        }
    }
}
