/*
 * Each Sound press flips the stored sound flag, which must survive a Hangman press that saves
 * other settings first.
 */
using Xunit;

namespace Grid_BV_HelperProgram.Tests
{
    public class SoundTests
    {
        [Fact]
        public void SoundTurnsOffThenOnAfterAnotherJobsSave()
        {
            var board = new Board("apple");
            board.Press("Hangman");
            Assert.Equal("Sound Off", board.Press("Sound"));
            Assert.Equal("Sound On", board.Press("Sound"));
        }
    }
}
