/*
 * Once the word list is deleted, starting a game must write the embedded _common_words resource to
 * disk, one nonempty line per word.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Grid_BV_HelperProgram.Tests
{
    public class WordListTests
    {
        [Theory]
        [InlineData("Hangman")]
        [InlineData("Scramble")]
        public void TheFirstWordWritesTheEmbeddedList(string game)
        {
            File.Delete(Board.WordList);
            new Board().Press(game);
            Assembly helper = Assembly.LoadFrom(Path.Combine(Board.Folder, "Grid_BV_HelperProgram.exe"));
            string embedded = new ResourceManager("Grid_BV_HelperProgram.Properties.Resources", helper).GetString("_common_words");
            // Empty pieces, such as one after a trailing newline, are dropped before comparing
            // with the file's lines.
            Assert.Equal(embedded.Split('\n').Where(word => word != ""), File.ReadAllLines(Board.WordList));
        }
    }
}
