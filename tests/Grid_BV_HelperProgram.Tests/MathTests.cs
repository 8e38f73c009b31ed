/*
 * Checks the math job: an operator press puts a one-digit problem like 3+4= on the clipboard, and
 * Math 2 grades the clipboard text that follows the equals sign.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Grid_BV_HelperProgram.Tests
{
    public class MathTests
    {
        [Fact]
        public void TheAnswerOnTheClipboardIsChecked()
        {
            var board = new Board();
            string problem = board.Press("Math +");
            Match match = Regex.Match(problem, @"^(\d)\+(\d)= $");
            Assert.True(match.Success, problem);
            // The expected answer is summed from the two parsed digits, e.g. 3+4= gives 7.
            int sum = int.Parse(match.Groups[1].Value) + int.Parse(match.Groups[2].Value);
            Assert.Equal("Great Job", board.Press("Math 2", problem + sum));
            // An answer one off, such as 8 for 3+4=, is graded wrong and the sum is shown.
            Assert.Equal("Sorry, The Correct Answer Was: " + sum, board.Press("Math 2", problem + (sum + 1)));
            // Text with no equals sign is refused rather than graded.
            Assert.Equal("Error - Missing Equals Sign, Please Try Again", board.Press("Math 2", sum.ToString()));
        }

        [Fact]
        public void SubtractionPutsTheLargerNumberFirst()
        {
            var board = new Board();
            for (int i = 0; i < 6; i++)
            {
                Match match = Regex.Match(board.Press("Math -"), @"^(\d)-(\d)= $");
                // The first digit must never be the smaller one, so no difference is negative.
                Assert.True(match.Success && int.Parse(match.Groups[1].Value) >= int.Parse(match.Groups[2].Value), match.Value);
            }
        }

        [Fact]
        public void MathAloneReusesTheStoredOperator()
        {
            var board = new Board();
            board.Press("Math *");
            // With no argument, Math reuses the operator saved by an earlier press.
            Assert.Matches(@"^\d\*\d= $", board.Press("Math"));
            Assert.Matches(@"^\d\*\d= $", board.Press("Math"));
        }

        [Fact]
        public void TheLevelSetsTheDigits()
        {
            var board = new Board();
            board.Press("Math Double");
            string[] products = Enumerable.Range(0, 4).Select(i => board.Press("Math *")).ToArray();
            // At Double the first number may have two digits, and four draws must show at least
            // one such number.
            Assert.All(products, product => Assert.Matches(@"^\d{1,2}\*\d= $", product));
            Assert.Contains(products, product => Regex.IsMatch(product, @"^\d\d"));
            board.Press("Math Single");
            for (int i = 0; i < 4; i++)
            {
                Assert.Matches(@"^\d\+\d= $", board.Press("Math +"));
            }
        }

        [Fact]
        public void DivisionNeverDividesByZero()
        {
            var board = new Board();
            string problem = "";
            for (int i = 0; i < 30; i++)
            {
                // Each of thirty draws must give a divisor from 1 to 9.
                problem = board.Press("Math %");
                Assert.Matches(@"^\d%[1-9]= $", problem);
            }
            // The last problem is answered by integer division, e.g. 7%2= gives 3.
            int quotient = (problem[0] - '0') / (problem[2] - '0');
            Assert.Equal("Great Job", board.Press("Math 2", problem + quotient));
        }
    }
}
