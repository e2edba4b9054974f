/*
 * Feeds whole input text to Program.Run and checks the printed lines, covering each table
 * operation, infinite and NaN results, errors that keep the stack, and unknown tokens.
 */
using System;
using System.IO;
using Xunit;

namespace KerbalRPNCalc.Tests
{
    public class ProgramTests
    {
        static string[] Run(string input)
        {
            StringWriter output = new StringWriter();
            Program.Run(new StringReader(input), output);
            // The final WriteLine leaves a trailing newline, so every expected array ends with an
            // empty string.
            return output.ToString().Split(Environment.NewLine);
        }

        [Theory]
        [InlineData("2 3 +", "5")]
        [InlineData("5 3 -", "2")]
        [InlineData("4 3 *", "12")]
        [InlineData("6 3 /", "2")]
        [InlineData("2 3 ^", "8")]
        [InlineData("1 ln", "0")]
        [InlineData("pi", "3.141592653589793")]
        [InlineData("1 2 swap", "2 1")]
        public void EachKeyRunsItsOperation(string line, string stack)
        {
            Assert.Equal(new[] { stack, "" }, Run(line));
        }

        [Fact]
        public void EdgeResultsPrintAsInfinityAndNaN()
        {
            Assert.Equal(new[] { "Infinity -Infinity NaN", "" }, Run("1 0 / 0 ln -1 ln"));
        }

        [Fact]
        public void TooFewValuesPrintsAnErrorAndKeepsTheStack()
        {
            // The first line fails on 7 alone and prints 7, then the second line adds 1 to the
            // kept 7 and prints 8.
            Assert.Equal(new[] { "error: Stack empty.", "7", "8", "" }, Run("7 +\n1 +"));
        }

        [Fact]
        public void UnknownTokenIsReportedAndSkipped()
        {
            Assert.Equal(new[] { "unknown: foo", "2", "" }, Run("2 foo"));
        }
    }
}
