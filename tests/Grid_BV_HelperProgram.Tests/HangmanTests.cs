/*
 * Plays hangman through board presses with a one-word list, so each game's word is known, and the
 * game carries over from press to press.
 */
using Xunit;

namespace Grid_BV_HelperProgram.Tests
{
    public class HangmanTests
    {
        [Fact]
        public void RightLettersFillTheirSlotsUntilTheWordIsWon()
        {
            var board = new Board("apple");
            Assert.Equal("_ _ _ _ _ \nGuesses Left: 7", board.Press("Hangman"));
            // A right letter fills every slot it matches and costs no guess.
            Assert.Equal("_ P P _ _ \nGuesses Left: 7", board.Press("Hangman P"));
            board.Press("Hangman A");
            board.Press("Hangman L");
            Assert.Equal("A P P L E \nYOU WON!!", board.Press("Hangman E"));
            Assert.Equal("", board.Press("Hangman A"));
        }

        [Fact]
        public void TheSeventhWrongLetterEndsTheGame()
        {
            var board = new Board("apple");
            board.Press("Hangman");
            for (int left = 6; left > 0; left--)
            {
                // Each wrong letter takes one guess, counting down from six to one.
                Assert.EndsWith("\nGuesses Left: " + left, board.Press("Hangman Z"));
            }
            Assert.Equal("Game Over, Your word was: APPLE", board.Press("Hangman Z"));
        }
    }
}
