/*
 * Replaces the top two stack values with second-from-top divided by top, so pushing 6 then 3 gives
 * 2.
 */
using System.Collections.Generic;

namespace KerbalRPNCalc
{
    class DivideOperation : IOperation
    {

        public Stack<double> Calculate(Stack<double> stack)
        {
            double pop1, pop2;

            pop1 = stack.Pop();
            pop2 = stack.Pop();

            // Double division by zero yields infinity or NaN instead of throwing.
            stack.Push(pop2 / pop1);
            return stack;
        }
    }
}
