/*
 * Replaces the top two stack values with second-from-top minus top, so pushing 5 then 2 gives 3.
 */
using System.Collections.Generic;

namespace KerbalRPNCalc
{
    class SubtractOperation : IOperation
    {
        public Stack<double> Calculate(Stack<double> stack)
        {
            double pop1 = stack.Pop(), pop2 = stack.Pop();

            stack.Push(pop2 - pop1);
            return stack;
        }
    }
}
