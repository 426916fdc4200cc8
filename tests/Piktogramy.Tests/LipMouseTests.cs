/*
 * xUnit tests that drive the LipMouse options dialog, the main board and the device status through
 * a Board fixture, checking the state each input leaves behind. Each test builds its own Board in
 * a using block. Controls are looked up by name, handlers are invoked by name, and Pump lets
 * queued window messages run before assertions. Input comes from three sources: direct key calls,
 * xdotool keystrokes sent through the X server, and status values written into the device
 * structure.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Piktogramy.Tests
{
    public class LipMouseTests
    {
        /// <summary>
        /// Setting TrackBar.Value from code does not raise the Scroll event, so the handler named
        /// bar + "_Scroll" is invoked directly to apply the new position.
        /// </summary>
        static void Scroll(OptionsDlg options, string bar, int value)
        {
            ((TrackBar)Board.Find(options, bar)).Value = value;
            Board.Call(options, bar + "_Scroll", null, EventArgs.Empty);
        }

        [Fact]
        public unsafe void OptionsSetTheLimitsAndReachTheDevice()
        {
            using (Board board = new Board())
            {
                OptionsDlg options = board.Options;
                // Position 16 of the gesture bar must show 100 on its label and store 0.11 as
                // DefLimit, compared to six decimal places.
                Scroll(options, "tBarGestrure", 16);
                Assert.Equal("100", Board.Find(options, "lblGestureVal").Text);
                Assert.Equal(0.11, board.State.DefLimit, 6);
                Scroll(options, "tBarMove", 2);
                Assert.Equal("400", Board.Find(options, "lblMoveVal").Text);
                Assert.Equal(400, board.State.MoveTimeLimit);

                // Preset and region are read back through the Device pointer, so the dialog writes
                // these settings straight into the device structure.
                Scroll(options, "tBarPreset", 5);
                ((RadioButton)Board.Find(options, "rbRegionClose")).Checked = true;
                Assert.Equal(5, board.Device->preset);
                Assert.Equal(LipMouse.AnnParams.MouthRegion.MouthRegion, board.Device->region);
                Assert.False(Board.Find(options, "lblWarning").Enabled);

                // While calibration runs, only the stop button is offered and the close button is
                // hidden. Stopping restores both.
                Board.Click(Board.Find(options, "pCalibStart"));
                Assert.True(Board.Find(options, "pCalibStop").Visible);
                Assert.False(Board.Find(options, "pBoxClose").Visible);
                Board.Click(Board.Find(options, "pCalibStop"));
                Assert.True(Board.Find(options, "pCalibStart").Visible);
                Assert.True(Board.Find(options, "pBoxClose").Visible);
                // At preset 5 the warning label stays disabled. Moving to preset 6 enables it.
                Scroll(options, "tBarPreset", 6);
                Assert.True(Board.Find(options, "lblWarning").Enabled);

                // the user's close only hides the dialog; an application exit closes it
                FormClosingEventArgs userClose = new FormClosingEventArgs(CloseReason.UserClosing, false);
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                // OnFormClosing is called with hand-built arguments, so the test checks the Cancel
                // decision without really closing the form.
                Board.Call(options, "OnFormClosing", userClose);
                Board.Call(options, "OnFormClosing", exit);
                Assert.True(userClose.Cancel);
                Assert.False(exit.Cancel);

                // Pump lets the close run before the visibility checks. The shadow dialog held by
                // the GUI has to hide together with the options dialog.
                Board.Click(Board.Find(options, "pBoxClose"));
                Board.Pump();
                Assert.False(options.Visible);
                Assert.False(Board.Get<Form>(board.Gui, "m_ShadowDlg").Visible);
            }
        }

        [Fact]
        public void CalibrationEndsWhenItsFramesHavePassed()
        {
            using (Board board = new Board())
            {
                Board.Click(Board.Find(board.Options, "pCalibStart"));
                // No stop click is made: 4500 ms of pumping is enough for calibration to finish by
                // itself and swap the buttons back.
                Board.Pump(4500);
                Assert.True(Board.Find(board.Options, "pCalibStart").Visible);
                Assert.False(Board.Find(board.Options, "pCalibStop").Visible);
            }
        }

        /// <summary>Runs xdotool, which acts through the X server on the window that has focus.</summary>
        static void XdoTool(string arguments)
        {
            // Waits for xdotool to exit, then pumps so that the keystrokes it produced are handled
            // before the caller asserts.
            using (Process xdotool = Process.Start("xdotool", arguments))
                xdotool.WaitForExit();
            Board.Pump();
        }

        [Fact]
        public void LipMouseModeMovesOverTheGridAndTheButtons()
        {
            using (Board board = new Board())
            {
                // The options dialog is closed and the main window is activated so that xdotool
                // input reaches the board.
                Board.Click(Board.Find(board.Options, "pBoxClose"));
                board.Gui.Activate();
                // A pointer reset that moves the pointer again never ends: stop the mode so the test fails instead of hanging.
                int moves = 0;
                board.Gui.MouseMove += (sender, e) => { if (++moves == 1000) board.State.LipMouseTurned = false; };
                XdoTool("mousemove 640 512");
                XdoTool("key m");
                Assert.True(board.State.LipMouseTurned);
                Assert.NotNull(Board.Find(board.Icons, "pBoxPikt1").BackgroundImage);
                // From the start tile, Right then Down lands on index 5. A further Down leaves the
                // layer grid for the user's own objects, starting at index 1.
                XdoTool("key Right Down");
                Assert.Equal(5, board.State.SelectedObj);
                XdoTool("key Down");
                Assert.Equal(Objects.OWN_OBJECTS, board.State.ObjectsType);
                Assert.Equal(1, board.State.SelectedObj);
                XdoTool("key Up");
                Assert.Equal(Objects.IN_LAYER_OBJECTS, board.State.ObjectsType);
                XdoTool("key Up");
                Assert.Equal(1, board.State.SelectedObj);
                // Return opens the selected object, and the header shows that object's name. The
                // second m turns the mode off.
                XdoTool("key Return");
                Assert.Equal("Samopoczucie", board.Header);
                XdoTool("key m");
                Assert.False(board.State.LipMouseTurned);
            }
        }

        [Fact]
        public void RightOnAnEmptyLayerKeepsTheAddTile()
        {
            using (Board board = new Board())
            {
                Board.Click(Board.Find(board.Options, "pBoxClose"));
                // Icon 4 opens a layer with no objects. Right must not move past index 0, the add
                // tile. The final M turns the mode off again.
                board.ClickIcon(4);
                board.Key(Keys.M);
                Assert.Equal(0, board.Sentences.GetSelectedObj());
                board.Key(Keys.Right);
                Assert.Equal(0, board.State.SelectedObj);
                board.Key(Keys.M);
            }
        }

        [Fact]
        public void EscapeOpensTheEditDialogWhichTheSameKeysDrive()
        {
            using (Board board = new Board())
            {
                Board.Click(Board.Find(board.Options, "pBoxClose"));
                board.ClickIcon(3);
                board.Key(Keys.M);
                // Handlers are registered before Escape because each dialog opens while the key is
                // still being handled. Two Lefts then Enter edit the icon, and Left then Enter
                // confirm the warning.
                Board.WhenOpen<EditIconDlg>(dialog =>
                {
                    Board.KeyUp(dialog, Keys.Left);
                    Board.KeyUp(dialog, Keys.Left);
                    Board.KeyUp(dialog, Keys.Enter);
                });
                Board.WhenOpen<WarringDlg>(dialog => { Board.KeyUp(dialog, Keys.Left); Board.KeyUp(dialog, Keys.Enter); });
                board.Key(Keys.Escape);
                Board.Pump();
                Assert.Equal("Jest mi zimno", board.SentenceText(1));
                board.Key(Keys.M);
            }
        }

        /// <summary>
        /// Rewrites the status about every 30 ms for the whole duration so the board sees a held
        /// input. A zeroed Status then releases it, and 200 ms of pumping lets the release be
        /// handled.
        /// </summary>
        static unsafe void Hold(Board board, LipMouse.Status status, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                LipMouse.write(board.Device, status);
                Board.Pump(30);
            }
            LipMouse.write(board.Device, new LipMouse.Status());
            Board.Pump(200);
        }

        [Fact]
        public void GesturesAndHeadMovesBecomeKeysOfTheFocusedWindow()
        {
            using (Board board = new Board())
            {
                Scroll(board.Options, "tBarMove", 14);
                Board.Click(Board.Find(board.Options, "pBoxClose"));
                board.Gui.Activate();
                board.Key(Keys.M);
                Board.Pump();

                Hold(board, new LipMouse.Status { general = (int)LipMouseAction.RIGHT }, 450);
                Assert.Equal(1, board.State.SelectedObj);

                // A tilt of x = 0.2 moves from 1 to 2. The y move that follows at once is ignored
                // because MoveTimeLimit has not passed. After waiting that long, the same y move
                // goes from 2 to 6.
                Hold(board, new LipMouse.Status { x = 0.2 }, 100);
                Assert.Equal(2, board.State.SelectedObj);
                Hold(board, new LipMouse.Status { y = -0.2 }, 100);
                Assert.Equal(2, board.State.SelectedObj);
                Board.Pump(board.State.MoveTimeLimit);
                Hold(board, new LipMouse.Status { y = -0.2 }, 100);
                Assert.Equal(6, board.State.SelectedObj);

                // Holding the MORE gesture opens the selected object, whose header reads Pogoda.
                Hold(board, new LipMouse.Status { general = (int)LipMouseAction.MORE }, 450);
                Assert.Equal("Pogoda", board.Header);
                board.Key(Keys.M);
            }
        }
    }
}
