/*
 * Checks how clicking sentence tiles builds the sentence bar and when the bar is read aloud into
 * temp.wav and emptied.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Piktogramy.Tests
{
    public class ComposeTests
    {
        [Fact]
        public void TilesFillTheBarAndSubSentencesReturnToTheirParent()
        {
            using (Board board = new Board())
            {
                board.ClickIcon(1);
                board.ClickSentence(1);
                board.ClickSentence(1);
                // The bar shows the chosen texts joined by spaces.
                Assert.Equal("Chcę jeść", board.Bar);
                board.ClickSentence(2);
                Assert.Equal("Chcę pić", board.Header);
                board.ClickSentence(1);
                Assert.Equal("Chcę jeść Chcę pić wodę", board.Bar);
                // Choosing the sub-sentence puts "Chcę pić wodę" in the bar and brings the header
                // back to the parent layer, Jedzenie.
                Assert.Equal("Jedzenie", board.Header);
                // SoundFiles keeps one entry per chosen item in order; "None" stands where no
                // sound file is named.
                Assert.Equal(new[] { "chce_jesc.wav", "None", "None" }, Board.Get<List<string>>(board.Gui, "SoundFiles"));
            }
        }

        [Fact]
        public void FullBarIsReadAndStartsAgainWithTheNewTile()
        {
            using (Board board = new Board())
            {
                board.ClickIcon(1);
                // Alternates tiles 1 and 3 until the bar fills. The last click finds it full, so
                // the bar is read into temp.wav and restarted holding only that tile's text.
                for (int i = 0; i < 4; i++)
                {
                    board.ClickSentence(1);
                    board.ClickSentence(3);
                }
                Assert.True(File.Exists(Path.Combine(board.Folder, "temp.wav")));
                Assert.Equal(new[] { "Smakuje mi" }, Board.Get<List<string>>(board.Gui, "ChosenSentences"));
                Assert.Equal("Smakuje mi", board.Bar);
            }
        }

        [Fact]
        public void ReadPlaysEachSentenceThenEmptiesTheBar()
        {
            using (Board board = new Board())
            {
                string temp = Path.Combine(board.Folder, "temp.wav");
                Board.Click(Board.Find(board.Gui, "pBoxRead"));
                // Reading an empty bar produces no sound file.
                Assert.False(File.Exists(temp));

                board.ClickIcon(1);
                board.ClickSentence(1);
                board.ClickSentence(3);
                Board.Click(Board.Find(board.Gui, "pBoxRead"));
                // Over 10000 bytes shows real speech was written, not an empty file.
                Assert.True(new FileInfo(temp).Length > 10000);
                Assert.Equal("", board.Bar);
                Assert.Empty(Board.Get<List<string>>(board.Gui, "ChosenSentences"));
                Assert.Empty(Board.Get<List<string>>(board.Gui, "SoundFiles"));
            }
        }
    }
}
