/*
 * Test harness that drives the pictogram board without a real mouse, keyboard or device. The
 * constructor copies the shipped files into a fresh temporary folder and lets a test rewrite
 * IconList.xml. It then makes that folder the current directory and only after that builds and
 * shows the window, so the program reads and writes its files there. Private fields and handlers
 * are reached by reflection, and a click is replayed as the handler calls a real click would make.
 * Modal dialogs are handled by WhenOpen, which must be armed before the call that opens them,
 * since that call blocks until they close. Tests run one at a time because each board changes the
 * process-wide current directory and the shared list of open forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Piktogramy.Tests
{
    /// <summary>
    /// Starts PiktogramyGui as Program does, in a folder of its own holding a copy of the shipped
    /// IconList.xml and sounds, and drives it by raising the events of its controls.
    /// </summary>
    sealed class Board : IDisposable
    {
        /// <summary>
        /// Unique per board: a GUID in "N" format, 32 hex digits with no hyphens, so boards never
        /// share files.
        /// </summary>
        public readonly string Folder;
        public readonly PiktogramyGui Gui;
        /// <summary>
        /// The field initializer runs before the constructor body changes the directory, so this
        /// holds the folder that Dispose must restore.
        /// </summary>
        private readonly string m_StartFolder = Environment.CurrentDirectory;

        /// <summary>
        /// prepareIconList gets the path of the copied IconList.xml after the copy and before the
        /// window exists, so the program loads the edited file.
        /// </summary>
        public Board(Action<string> prepareIconList = null)
        {
            // The test output folder must hold IconList.xml and a Dzwieki folder; otherwise the
            // copies below throw.
            string shipped = AppDomain.CurrentDomain.BaseDirectory;
            Folder = Path.Combine(Path.GetTempPath(), "piktogramy-" + Guid.NewGuid().ToString("N"));
            // Creates Folder and its Dzwieki subfolder in one call.
            Directory.CreateDirectory(Path.Combine(Folder, "Dzwieki"));
            File.Copy(Path.Combine(shipped, "IconList.xml"), IconList);
            foreach (string sound in Directory.GetFiles(Path.Combine(shipped, "Dzwieki")))
                File.Copy(sound, Path.Combine(Folder, "Dzwieki", Path.GetFileName(sound)));
            prepareIconList?.Invoke(IconList);
            // Set before the window is constructed, so relative paths such as temp.wav resolve
            // into Folder, where the tests look for them.
            Environment.CurrentDirectory = Folder;
            Gui = new PiktogramyGui();
            Gui.Show();
            // Lets the messages queued by Show, such as load and layout, run before a test reads
            // any control.
            Pump();
        }

        public string IconList => Path.Combine(Folder, "IconList.xml");
        /// <summary>
        /// Each of these properties reads the private field anew by name, so it reflects the
        /// window's current state.
        /// </summary>
        public string Header => Get<Label>(Gui, "lblHeader").Text;
        public string Bar => Get<RichTextBox>(Gui, "rbSentence").Text;
        public IconsControl Icons => Get<IconsControl>(Gui, "m_IconsControl");
        public SentencesControl Sentences => Get<SentencesControl>(Gui, "m_SentencesControl");
        public OptionsDlg Options => Get<OptionsDlg>(Gui, "m_OptionsDlg");
        public LipMouseState State => Get<LipMouseState>(Gui, "m_LipMouseState");
        public unsafe LipMouse* Device => (LipMouse*)PointerField(Gui, "m_LipMouse");

        /// <summary>Clicks the n-th pictogram (from 1).</summary>
        public void ClickIcon(int n, MouseButtons button = MouseButtons.Left) => Click(Find(Icons, "pBoxPikt" + n), button);

        /// <summary>Clicks the n-th sentence tile (from 1).</summary>
        public void ClickSentence(int n, MouseButtons button = MouseButtons.Left) => Click(Find(Sentences, "lblSentence" + n), button);

        public string SentenceText(int n) => Find(Sentences, "lblSentence" + n).Text;

        /// <summary>
        /// Raises only the form's key-up handler; no key-down is sent.
        /// </summary>
        public void Key(Keys key) => KeyUp(Gui, key);

        /// <summary>Closes the program, answering its question with Yes.</summary>
        public void Dispose()
        {
            // Closing comes first, so the program's own cleanup runs while the current directory
            // still points at Folder; the folder is then deleted with everything in it.
            Close();
            Environment.CurrentDirectory = m_StartFolder;
            Directory.Delete(Folder, true);
        }

        public void Close()
        {
            // A test may already have closed the window, so a second call does nothing.
            if (!Gui.IsDisposed)
            {
                // Armed before the click, because the click shows a modal question and does not
                // return until it is answered.
                Answer(DialogResult.Yes);
                Click(Find(Gui, "pBoxClose"));
                Pump();
            }
        }

        /// <summary>
        /// Runs the message loop by wall-clock time, not by message count, sleeping 10 ms between
        /// passes; the default is 300 ms.
        /// </summary>
        public static void Pump(int milliseconds = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            // A private field of a base type is not returned by GetField on a derived type, so
            // each type up the chain is searched with DeclaredOnly.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Reads a pointer field (Mono's reflection cannot).</summary>
        static IntPtr PointerField(object owner, string field)
        {
            // Unlike Get, this looks only at the object's own type and does not walk its base
            // types.
            FieldInfo info = owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
            // The last argument lets the method skip visibility checks, so it can load the
            // non-public field.
            System.Reflection.Emit.DynamicMethod read = new System.Reflection.Emit.DynamicMethod("read", typeof(IntPtr), new[] { typeof(object) }, typeof(Board).Module, true);
            System.Reflection.Emit.ILGenerator il = read.GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            // The argument arrives typed as object, so it is cast before the field load.
            il.Emit(System.Reflection.Emit.OpCodes.Castclass, owner.GetType());
            il.Emit(System.Reflection.Emit.OpCodes.Ldfld, info);
            // Converts the loaded pointer to a native int, which is returned boxed as an IntPtr.
            il.Emit(System.Reflection.Emit.OpCodes.Conv_I);
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            return (IntPtr)read.Invoke(null, new[] { owner });
        }

        public static object Call(object owner, string method, params object[] arguments)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                // Finds a method by name alone, so it throws AmbiguousMatchException if one type
                // declares overloads of that name. Exceptions raised inside the handler come back
                // wrapped in TargetInvocationException.
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null)
                    return info.Invoke(owner, arguments);
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        /// <summary>
        /// Searches every nested control; Single throws unless exactly one control has that name.
        /// </summary>
        public static Control Find(Control parent, string name) => parent.Controls.Find(name, true).Single();

        /// <summary>A mouse click as the control gets it: down, click and up.</summary>
        public static void Click(Control control, MouseButtons button = MouseButtons.Left)
        {
            // One click at (5, 5) inside the control, with no wheel delta.
            MouseEventArgs mouse = new MouseEventArgs(button, 1, 5, 5, 0);
            Call(control, "OnMouseDown", mouse);
            // With any other button, only the down, mouse-click and up handlers run, so a right
            // click never reaches Click handlers.
            if (button == MouseButtons.Left)
                Call(control, "OnClick", EventArgs.Empty);
            Call(control, "OnMouseClick", mouse);
            Call(control, "OnMouseUp", mouse);
        }

        public static void KeyUp(Form form, Keys key) => Call(form, "OnKeyUp", new KeyEventArgs(key));

        /// <summary>Runs act on the dialog of type T once it is open, inside its modal loop.</summary>
        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            WhenOpen(form => form is T, form => act((T)form));
        }

        /// <summary>
        /// A 50 ms WinForms timer keeps ticking inside whatever modal loop is running and polls the
        /// open forms until a visible one matches. The timer is stopped and disposed before act
        /// runs, so act runs once even if it opens another dialog. The 100 ms pump lets the dialog
        /// finish showing first. Several of these may be armed at once, each waiting for its own
        /// form.
        /// </summary>
        public static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    Pump(100);
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with the button of the given result.</summary>
        public static void Answer(DialogResult result)
        {
            // Finds the message box by its form type name and presses the button whose text equals
            // the result's name, such as "Yes", "No" or "OK"; First throws if no button has that
            // text.
            WhenOpen(form => form.GetType().Name == "MessageBoxForm",
                form => form.Controls.OfType<Button>().First(button => button.Text == result.ToString()).PerformClick());
        }
    }
}
