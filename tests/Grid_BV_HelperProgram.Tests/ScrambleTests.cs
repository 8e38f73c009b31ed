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
            string scramble = board.Press("Scramble");
            Assert.EndsWith("\n\n\tGuesses Left: 7", scramble);
            Assert.NotEqual("apple", scramble.Substring(0, 5));
            Assert.Equal("aelpp", string.Concat(scramble.Substring(0, 5).OrderBy(c => c)));
            Assert.EndsWith("\n\n\tGuesses Left: 6", board.Press("Scramble P"));
            Assert.EndsWith("\n\nA\tGuesses Left: 6", board.Press("Scramble A"));
            board.Press("Scramble P");
            board.Press("Scramble P");
            board.Press("Scramble L");
            Assert.Equal("APPLE\nYOU WON!!", board.Press("Scramble E"));
        }
    }
}
