/*
 * Runs the app's entry point with the given lines as console input and compares everything it
 * prints with pages built by Shown: the first page at start, then one page for each number that
 * has a button. A number with no button gets a one-line answer, and reading goes on.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PagingApp.Tests
{
    // Console is shared: one class, so xunit runs these one at a time
    public class PagingTests
    {
        static string Run(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            typeof(App).Assembly.EntryPoint.Invoke(null, [new string[0]]);
            return output.ToString();
        }

        static string Shown(int first, int last)
        {
            // For Shown(21, 30) this gives ten lines from "21\tEmployee_21" to row 30, then the
            // line of all ten buttons.
            return string.Concat(Enumerable.Range(first, last - first + 1).Select(i => i + "\tEmployee_" + i + "\tIT\tBangladesh\n"))
                + "[1] [2] [3] [4] [5] [6] [7] [8] [9] [10]\n";
        }

        [Fact]
        public void StartShowsFirstPageWithButtonsUnderItsLastRow()
        {
            Assert.Equal(Shown(1, 10), Run(""));
        }

        [Fact]
        public void ButtonShowsItsPage()
        {
            Assert.Equal(Shown(1, 10) + Shown(21, 30), Run("3\n"));
        }

        [Fact]
        public void LastPageIsShortWithButtonsUnderRow95()
        {
            Assert.Equal(Shown(1, 10) + Shown(91, 95), Run("10\n"));
        }

        [Fact]
        public void NumberWithNoButtonIsAnsweredAndReadingGoesOn()
        {
            Assert.Equal(Shown(1, 10) + "There is no page 42\n" + Shown(11, 20), Run("42\n2\n"));
        }
    }
}
