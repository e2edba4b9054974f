/*
 * Reads lines of reverse Polish input, pushing numbers onto a stack and applying named operations
 * from a lookup table, then prints the whole stack after each line. Run keeps one stack across all
 * lines, so values stay until an operation consumes them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace KerbalRPNCalc
{
    class Program
    {
        static readonly Dictionary<string, IOperation> Operations = new Dictionary<string, IOperation>
        {
            { "+", new AddOperation() },
            { "-", new SubtractOperation() },
            { "*", new MultiplyOperation() },
            { "/", new DivideOperation() },
            { "^", new PowerOperation() },
            { "ln", new LnOperation() },
            { "pi", new PiOperation() },
            { "swap", new SwapOperation() }
        };

        static void Main(string[] args)
        {
            Run(Console.In, Console.Out);
        }

        public static void Run(TextReader input, TextWriter output)
        {
            Stack<double> stack = new Stack<double>();
            string line;

            while ((line = input.ReadLine()) != null)
            {
                // Splitting on a null separator breaks on any whitespace, and an empty line yields
                // no tokens but still prints the stack.
                foreach (string token in line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                {
                    double number;
                    IOperation operation;

                    // Invariant culture means "1.5" parses the same under every locale.
                    if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    {
                        stack.Push(number);
                    }
                    else if (Operations.TryGetValue(token, out operation))
                    {
                        // Reversing before copying keeps the top value on top, since the Stack
                        // constructor pushes items in enumeration order. Only
                        // InvalidOperationException is caught, and then the assignment is skipped.
                        try
                        {
                            // The operation works on a copy, so a failure leaves the user's values in place.
                            stack = operation.Calculate(new Stack<double>(stack.Reverse()));
                        }
                        catch (InvalidOperationException e)
                        {
                            output.WriteLine("error: " + e.Message);
                        }
                    }
                    else
                    {
                        output.WriteLine("unknown: " + token);
                    }
                }

                // The stack prints bottom to top, so the input "1 2" shows as "1 2".
                output.WriteLine(string.Join(" ", stack.Reverse().Select(value => value.ToString(CultureInfo.InvariantCulture))));
            }
        }
    }
}
