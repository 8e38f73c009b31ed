/*
 * Plays the scramble game on apple: a new game shows the letters shuffled, and guesses must name
 * the word's letters in order.
 */
using System.Linq;
using Xunit;

namespace Grid_BV_HelperProgram.Tests
{
    public class ScrambleTests
    {
        [Fact]
        public void LettersCountOnlyInTheWordsOrder()
        {
            var board = new Board("apple");
            // A shuffle can leave the word as it is, so one of three new games must change it.
            string[] scrambles = Enumerable.Range(0, 3).Select(i => board.Press("Scramble")).ToArray();
            Assert.Contains(scrambles, s => s.Substring(0, 5) != "apple");
            string scramble = scrambles[2];
            Assert.EndsWith("\n\n\tGuesses Left: 7", scramble);
            // Sorted, the shown letters equal apple's, so the shuffle keeps every letter.
            Assert.Equal("aelpp", string.Concat(scramble.Substring(0, 5).OrderBy(c => c)));
            // P is not apple's first letter, so it costs a guess and reveals nothing, while A then
            // appears.
            Assert.EndsWith("\n\n\tGuesses Left: 6", board.Press("Scramble P"));
            Assert.EndsWith("\n\nA\tGuesses Left: 6", board.Press("Scramble A"));
            board.Press("Scramble P");
            board.Press("Scramble P");
            board.Press("Scramble L");
            Assert.Equal("APPLE\nYOU WON!!", board.Press("Scramble E"));
        }
    }
}
