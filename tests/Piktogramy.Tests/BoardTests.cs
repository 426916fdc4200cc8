/*
 * Checks the board as a whole: what it shows at start, moving into and out of layers, and the
 * confirmation asked before closing.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Piktogramy.Tests
{
    public class BoardTests
    {
        [Fact]
        public void StartOpensRootPictogramsWithOptionsOver()
        {
            using (Board board = new Board())
            {
                Assert.Equal("Co chcesz powiedzieć?", board.Header);
                Assert.True(board.Icons.Visible);
                Assert.False(board.Sentences.Visible);
                // Only visible labels are compared, so pictogram slots left empty after the eighth
                // category are not counted.
                Assert.Equal(new[] { "Jedzenie", "Samopoczucie", "Potrzeby", "Rodzina", "Ubranie", "Zabawa", "Pogoda", "Czas" },
                    Enumerable.Range(1, 8).Select(n => Board.Find(board.Icons, "lblPikt" + n)).Where(l => l.Visible).Select(l => l.Text));
                Assert.True(board.Options.Visible);
            }
        }

        [Fact]
        public void BrowseOpensLayersAndDownGoesBack()
        {
            using (Board board = new Board())
            {
                // Pictogram 2 opens a layer of pictograms; its first pictogram opens Ból, whose
                // items are sentence tiles, so the sentence control replaces the icons.
                board.ClickIcon(2);
                Assert.Equal("Samopoczucie", board.Header);
                board.ClickIcon(1);
                Assert.Equal("Ból", board.Header);
                Assert.True(board.Sentences.Visible);
                Assert.Equal("Boli mnie głowa", board.SentenceText(1));
                Board.Click(Board.Find(board.Gui, "pBoxDown"));
                Assert.Equal("Samopoczucie", board.Header);
                Assert.True(board.Icons.Visible);
                Assert.False(board.Sentences.Visible);
            }
        }

        [Fact]
        public void ExitAsksAndNoKeepsTheProgram()
        {
            using (Board board = new Board())
            {
                // The thread is taken before closing, so the test can check afterwards that
                // closing ended it.
                Thread interp = Board.Get<Thread>(board.Gui, "interpThread");
                Board.Answer(DialogResult.No);
                Board.Click(Board.Find(board.Gui, "pBoxClose"));
                Board.Pump();
                Assert.False(board.Gui.IsDisposed);
                // An empty placeholder file, written so the test can see that closing removes
                // temp.wav from the folder.
                File.WriteAllText(Path.Combine(board.Folder, "temp.wav"), "");
                board.Close();
                Assert.True(board.Gui.IsDisposed);
                Assert.False(interp.IsAlive);
                Assert.False(File.Exists(Path.Combine(board.Folder, "temp.wav")));
            }
        }
    }
}
