/*
 * Replaces the top two stack values with their product, so pushing 4 then 3 leaves 12.
 */
using System.Collections.Generic;

namespace KerbalRPNCalc
{
    class MultiplyOperation : IOperation
    {
        public Stack<double> Calculate(Stack<double> stack)
        {
            double pop1 = stack.Pop(), pop2 = stack.Pop();

            stack.Push(pop2 * pop1);
            return stack;
        }
    }
}
