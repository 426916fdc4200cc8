/*
 * Checks editing the board through its dialogs: adding, renaming and deleting sentences and
 * pictograms. Every change is verified both in the saved IconList.xml and on screen. Each test
 * arms its dialog handlers before the click that opens them, because the click blocks inside the
 * modal loop.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Piktogramy.Tests
{
    public class EditTests
    {
        /// <summary>
        /// Reads the saved file, not the screen; Single throws unless exactly one kategoria has
        /// that nazwa.
        /// </summary>
        static string[] Texts(Board board, string category) =>
            XDocument.Load(board.IconList).Root.Elements("kategoria").Single(k => (string)k.Attribute("nazwa") == category)
                .Elements("zdanie").Select(z => (string)z.Attribute("Tekst")).ToArray();

        /// <summary>Types with the dialog's own keys: presses a key n times, then lets its pause pass.</summary>
        static void Type(EditTextDlg dialog, int key, int presses = 1)
        {
            for (int i = 0; i < presses; i++)
                Board.Click(Board.Find(dialog, "lblKey" + key));
            // Calls the pause timer's handler directly, so the pending letter is committed without
            // waiting for the real timer.
            Board.Call(dialog, "WaitForSelect_Tick", null, System.EventArgs.Empty);
        }

        [Fact]
        public void AddTileAppendsATypedSentence()
        {
            using (Board board = new Board())
            {
                // Rodzina starts with no sentences, so its first tile is the one that adds a
                // sentence.
                board.ClickIcon(4);
                Assert.Equal("Rodzina", board.Header);
                Board.WhenOpen<EditTextDlg>(dialog =>
                {
                    // Two presses of key 2 give "b".
                    Type(dialog, 2, 2);
                    Board.Click(Board.Find(dialog, "pOk"));
                });
                board.ClickSentence(1);
                Board.Pump();
                Assert.Equal(new[] { "b" }, Texts(board, "Rodzina"));
                Assert.Equal("b", board.SentenceText(1));
            }
            // a root that holds sentences is their layer
            using (Board board = new Board(file => File.WriteAllText(file, "<piktogramy Opis=\"?\"><zdanie Tekst=\"Tak\" Dzwiek=\"None\" /></piktogramy>")))
            {
                Board.WhenOpen<EditTextDlg>(dialog => { Type(dialog, 2, 2); Board.Click(Board.Find(dialog, "pOk")); });
                // Tile 2 follows the single sentence "Tak" and adds a new one, which is saved
                // after it.
                board.ClickSentence(2);
                Board.Pump();
                Assert.Equal(new[] { "Tak", "b" }, XDocument.Load(board.IconList).Root.Elements("zdanie").Select(z => (string)z.Attribute("Tekst")));
            }
        }

        [Fact]
        public void CancelOrEmptyTextAddsNothingAndAFullLayerRefuses()
        {
            using (Board board = new Board(file =>
            {
                XDocument xml = XDocument.Load(file);
                // The third kategoria is Potrzeby; its two sentences plus the 13 added here make
                // 15.
                XElement potrzeby = xml.Root.Elements("kategoria").ElementAt(2);
                for (int i = 0; i < 13; i++)
                    potrzeby.Add(new XElement("zdanie", new XAttribute("Tekst", "z" + i), new XAttribute("Dzwiek", "None")));
                xml.Save(file);
            }))
            {
                board.ClickIcon(4);
                // A typed letter and then Cancel saves nothing.
                Board.WhenOpen<EditTextDlg>(dialog => { Type(dialog, 2); Board.Click(Board.Find(dialog, "pCancel")); });
                board.ClickSentence(1);
                // OK with nothing typed saves nothing either.
                Board.WhenOpen<EditTextDlg>(dialog => Board.Click(Board.Find(dialog, "pOk")));
                board.ClickSentence(1);
                Assert.Empty(Texts(board, "Rodzina"));

                // Goes back to the root before opening Potrzeby.
                Board.Click(Board.Find(board.Gui, "pBoxDown"));
                board.ClickIcon(3);
                // The full layer answers tile 16 with a message box, closed with OK, instead of
                // the edit dialog; the file still holds 15 sentences.
                Board.Answer(DialogResult.OK);
                board.ClickSentence(16);
                Assert.Equal(15, Texts(board, "Potrzeby").Length);
            }
        }

        [Fact]
        public void EditChangesASentenceAndDropsItsSound()
        {
            using (Board board = new Board())
            {
                board.ClickIcon(1);
                // Both handlers are armed before the right click. The first serves the edit menu,
                // while the second keeps polling until the text dialog opens from inside the
                // first.
                Board.WhenOpen<EditIconDlg>(dialog => Board.Click(Board.Find(dialog, "pEdit")));
                // The text dialog opens holding the old text; key 11 adds a space and key 3 adds
                // "d" at the end.
                Board.WhenOpen<EditTextDlg>(dialog => { Type(dialog, 11); Type(dialog, 3); Board.Click(Board.Find(dialog, "pOk")); });
                board.ClickSentence(1, MouseButtons.Right);
                Board.Pump();
                XElement first = XDocument.Load(board.IconList).Root.Element("kategoria").Element("zdanie");
                Assert.Equal("Chcę jeść d", (string)first.Attribute("Tekst"));
                // After an edit the Dzwiek attribute is "None", whatever it was before.
                Assert.Equal("None", (string)first.Attribute("Dzwiek"));
                Assert.Equal("Chcę jeść d", board.SentenceText(1));
            }
        }

        [Fact]
        public void DeleteRemovesASentenceOnlyWhenConfirmed()
        {
            using (Board board = new Board())
            {
                board.ClickIcon(3);
                Board.WhenOpen<EditIconDlg>(dialog => Board.Click(Board.Find(dialog, "pDelete")));
                // Cancel in the warning keeps the sentence.
                Board.WhenOpen<WarringDlg>(dialog => Board.Click(Board.Find(dialog, "pCancel")));
                board.ClickSentence(1, MouseButtons.Right);
                Assert.Equal(new[] { "Chcę do toalety", "Jest mi zimno" }, Texts(board, "Potrzeby"));

                Board.WhenOpen<EditIconDlg>(dialog => Board.Click(Board.Find(dialog, "pDelete")));
                Board.WhenOpen<WarringDlg>(dialog => Board.Click(Board.Find(dialog, "pOk")));
                board.ClickSentence(1, MouseButtons.Right);
                Board.Pump();
                Assert.Equal(new[] { "Jest mi zimno" }, Texts(board, "Potrzeby"));
                // After a delete, the remaining sentence moves up to tile 1.
                Assert.Equal("Jest mi zimno", board.SentenceText(1));
            }
        }

        [Fact]
        public void PictogramIsRenamedOrDeleted()
        {
            using (Board board = new Board())
            {
                Board.WhenOpen<EditIconDlg>(dialog => Board.Click(Board.Find(dialog, "pEdit")));
                // Two Kasuj presses remove "as" from "Czas", and key 3 adds "d", giving "Czd".
                Board.WhenOpen<EditTextDlg>(dialog => { Type(dialog, 12); Type(dialog, 12); Type(dialog, 3); Board.Click(Board.Find(dialog, "pOk")); });
                board.ClickIcon(8, MouseButtons.Right);
                Board.Pump();
                Assert.Equal("Czd", Board.Find(board.Icons, "lblPikt8").Text);

                // Cancel in the menu changes nothing.
                Board.WhenOpen<EditIconDlg>(dialog => Board.Click(Board.Find(dialog, "pCancel")));
                board.ClickIcon(1, MouseButtons.Right);
                Board.WhenOpen<EditIconDlg>(dialog => Board.Click(Board.Find(dialog, "pDelete")));
                Board.WhenOpen<WarringDlg>(dialog => Board.Click(Board.Find(dialog, "pOk")));
                board.ClickIcon(4, MouseButtons.Right);
                Board.Pump();
                // Rodzina is removed, so each later category moves back one place and "Czd" is now
                // seventh.
                Assert.Equal(new[] { "Jedzenie", "Samopoczucie", "Potrzeby", "Ubranie", "Zabawa", "Pogoda", "Czd" },
                    XDocument.Load(board.IconList).Root.Elements("kategoria").Select(k => (string)k.Attribute("nazwa")));
                // With seven categories left, the eighth slot is hidden.
                Assert.False(Board.Find(board.Icons, "pBoxPikt8").Visible);
            }
        }
    }
}
