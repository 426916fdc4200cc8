/*
 * Checks the on-screen multi-tap keyboard of EditTextDlg. A letter is pending while a key is
 * pressed again and is committed only when the pause handler runs. The helpers press a key label
 * and call that handler directly, so nothing waits on a timer.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Piktogramy.Tests
{
    public class KeyboardTests
    {
        static void Press(EditTextDlg dialog, int key) => Board.Click(Board.Find(dialog, "lblKey" + key));

        static void Pause(EditTextDlg dialog) => Board.Call(dialog, "WaitForSelect_Tick", null, EventArgs.Empty);

        static string Text(EditTextDlg dialog) => Board.Find(dialog, "rbEdit").Text;

        [Fact]
        public void RepeatedPressesCycleAndThePauseCommits()
        {
            using (EditTextDlg dialog = new EditTextDlg("", new LipMouseState(new PictureBox()), EditTextDlg.TYPE.TEXT))
            {
                dialog.Show();
                // Key 12 is the delete key, labelled "Kasuj".
                Assert.Equal("Kasuj", Board.Find(dialog, "lblKey12").Text);
                for (int i = 0; i < 3; i++)
                    Press(dialog, 2);
                // While a letter is pending, the key label shows it and the text is unchanged.
                Assert.Equal("c", Board.Find(dialog, "lblKey2").Text);
                Assert.Equal("", Text(dialog));
                Pause(dialog);
                // Committing restores the key's label.
                Assert.Equal("ABC", Board.Find(dialog, "lblKey2").Text);
                // Seven presses come round to "a".
                for (int i = 0; i < 7; i++)
                    Press(dialog, 2);
                Pause(dialog);
                Assert.Equal("ca", Text(dialog));
                Press(dialog, 10);
                Pause(dialog);
                // After key 10, pressing key 3 and then key 4 before the pause adds only "G".
                Press(dialog, 3);
                Press(dialog, 4);
                Pause(dialog);
                Assert.Equal("caG", Text(dialog));
                dialog.Close();
            }
        }

        [Fact]
        public void CaretMovesAndDeleteActsBeforeIt()
        {
            EditTextDlg dialog = new EditTextDlg("ab", new LipMouseState(new PictureBox()), EditTextDlg.TYPE.TEXT);
            // Armed before ShowDialog, which blocks until the handler presses OK.
            Board.WhenOpen<EditTextDlg>(open =>
            {
                Press(open, 13); Pause(open);
                Press(open, 11); Pause(open);
                Press(open, 13); Pause(open);
                Press(open, 13); Pause(open);
                Press(open, 12); Pause(open);
                Press(open, 15); Pause(open);
                Press(open, 15); Pause(open);
                Press(open, 15); Pause(open);
                Press(open, 12); Pause(open);
                // Traced on "ab": left, space, left, left, a delete at the start that does
                // nothing, three rights that stop at the end, then a delete before the caret. This
                // gives "a " if key 13 moves the caret left and key 15 moves it right.
                Assert.Equal("a ", Text(open));
                Board.Click(Board.Find(open, "pOk"));
            });
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            Assert.Equal("a ", dialog.RbGetText());

            dialog = new EditTextDlg("ab", new LipMouseState(new PictureBox()), EditTextDlg.TYPE.TEXT);
            // A delete followed by Cancel: the dialog returns Cancel, and RbGetText still gives
            // "ab".
            Board.WhenOpen<EditTextDlg>(open => { Press(open, 12); Pause(open); Board.Click(Board.Find(open, "pCancel")); });
            Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
            Assert.Equal("ab", dialog.RbGetText());
        }
    }
}
