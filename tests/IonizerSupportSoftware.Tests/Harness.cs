/*
 * Provides two disposable helpers that the fixtures combine. Unit starts the Python script
 * stubs/ionizer_device.py on a fresh path and records each line it reports as received. Ui shows a
 * real Form1 and reaches its private fields and methods by reflection. Ui pumps the message loop
 * itself, and a 50 ms WinForms timer on the same thread answers open message boxes and file
 * dialogs from a queue of answers, logging each box into Boxes. A test usually creates the Unit
 * and then the Ui, connects, acts, and polls both sides with WaitFor; disposal closes the form
 * before the process is killed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>
    /// Drives Form1 as the program shows it: clicks its controls, answers its message boxes and file dialogs
    /// (Mono's own forms) and records what they said.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        /// <summary>
        /// Lets reflection reach Form1's private controls and handlers as well as its public ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly Form1 Form = new Form1();
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// A mixed queue of DialogResult values for boxes and path strings for file dialogs,
        /// consumed in the order the form opens them.
        /// </summary>
        readonly Queue<object> answers = new Queue<object>();
        /// <summary>
        /// Ticks on the UI thread even while a modal box runs its own message loop, which is how a
        /// box gets answered while the click that opened it is still inside PerformClick.
        /// </summary>
        readonly System.Windows.Forms.Timer responder = new System.Windows.Forms.Timer { Interval = 50 };

        public Ui()
        {
            responder.Tick += Respond;
            responder.Start();
            // Pumping for 300 ms lets the shown form settle before any test touches its controls.
            Form.Show();
            Pump(300);
        }

        /// <summary>
        /// A wrong field name gives a NullReferenceException from GetValue, and a field of another
        /// type gives an InvalidCastException.
        /// </summary>
        public T Get<T>(string field) { return (T)typeof(Form1).GetField(field, Any).GetValue(Form); }

        public object Call(string method, params object[] args) { return typeof(Form1).GetMethod(method, Any).Invoke(Form, args); }

        /// <summary>Answers for the next boxes (a DialogResult) and file dialogs (a path); otherwise the first button.</summary>
        public void Answer(params object[] next) { foreach (object a in next) answers.Enqueue(a); }

        /// <summary>Until then the boxes stay open, as a user reads them.</summary>
        public DateTime HoldUntil;

        public void Click(string button)
        {
            Control control = Get<Control>(button);
            // Only buttons and radio buttons are handled; any other control fails the cast.
            if (control is Button) ((Button)control).PerformClick(); else ((RadioButton)control).PerformClick();
            // A box opened by the click is answered inside PerformClick, and the 200 ms pump
            // afterwards lets posted work and timers run.
            Pump(200);
        }

        public void Menu(string item) { Get<ToolStripMenuItem>(item).PerformClick(); Pump(200); }

        public string Text(string control) { return Get<Control>(control).Text; }

        public void Tab(Form1.TabPageIndex tab) { Get<TabControl>("tabControl").SelectedIndex = (int)tab; Pump(200); }

        public int SelectedTab { get { return Get<TabControl>("tabControl").SelectedIndex; } }

        /// <summary>
        /// Matches a substring against every box recorded so far, so text seen earlier in a test
        /// still counts until Boxes is cleared.
        /// </summary>
        public bool Shown(string text) { return Boxes.Any(b => b.Contains(text)); }

        /// <summary>Types a key into a box as its KeyPress handlers see it; true where they refuse it.</summary>
        public bool KeyRefused(Control box, char key)
        {
            // Invokes the protected OnKeyPress so every attached KeyPress handler runs, and
            // reports a refusal if any of them set Handled. No character is actually inserted.
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", Any).Invoke(box, new object[] { press });
            return press.Handled;
        }

        public void SelectType(int index)
        {
            ComboBox box = Get<ComboBox>("TypeSelectComboBox");
            box.SelectedIndex = index;
            // Setting SelectedIndex does not raise SelectionChangeCommitted, which WinForms fires
            // only on user selection, so the event is raised here by hand.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Any).Invoke(box, new object[] { EventArgs.Empty });
            Pump(100);
        }

        public TextBox Parameter(int prmno) { return Get<TextBox[]>("Parameter_Data")[Index(prmno)]; }

        /// <summary>
        /// Array.FindIndex gives -1 for an unknown parameter number, and the array lookups that use
        /// this result then throw.
        /// </summary>
        public static int Index(int prmno) { return Array.FindIndex(new Parameter().infomation, i => i.prmno == prmno); }

        public void Connect(Unit unit)
        {
            // Connect returns only after the version box has appeared, followed by another 500 ms
            // of pumping.
            Get<ComboBox>("ComSetComboBox").Text = unit.Path;
            Click("ComSetButton");
            WaitFor(() => Shown("Support Soft Ware Ver."), "the version box after Connect");
            Pump(500);
        }

        public void Pump(int milliseconds)
        {
            // Sleeps in 10 ms steps around DoEvents rather than in one Sleep, because timers,
            // posted calls and the responder run only while this STA thread pumps.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The condition is tested before the deadline, so one that is already true returns at
        /// once. On timeout the failure lists every recorded box, showing where the dialog flow
        /// stopped.
        /// </summary>
        public void WaitFor(Func<bool> condition, string what, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) Assert.Fail("waited in vain for " + what + "; boxes: " + string.Join(" / ", Boxes));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void Respond(object sender, EventArgs e)
        {
            // While HoldUntil lies in the future, nothing is answered or recorded, so an open box
            // stays on screen.
            if (DateTime.Now < HoldUntil) return;
            // Reversed so the most recently opened form is tried first, and at most one box or
            // dialog is handled per tick.
            foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                if (open == Form || !open.Visible) continue;
                // A msgbox_text field marks a message box form, whose title and text are joined
                // with "|" into Boxes.
                FieldInfo text = open.GetType().GetField("msgbox_text", Any);
                if (text != null)
                {
                    Boxes.Add(open.Text + "|" + text.GetValue(open));
                    // Uses the head of the queue only if it is a DialogResult, leaving a path for
                    // a later file dialog; otherwise the first button is pressed. For example,
                    // with the queue [Yes, path] the box takes Yes and the next dialog takes the
                    // path.
                    object want = answers.Count > 0 && answers.Peek() is DialogResult ? answers.Dequeue() : null;
                    Button[] buttons = ((Button[])open.GetType().GetField("buttons", Any).GetValue(open)).Where(b => b != null).ToArray();
                    buttons.First(b => want == null || b.Text == want.ToString()).PerformClick();
                    return;
                }
                // A form whose owner field holds a FileDialog is the dialog window. The next
                // queued item must then be a path string, or the cast or the Dequeue throws.
                FileDialog dialog = open.GetType().GetField("owner", Any)?.GetValue(open) as FileDialog;
                if (dialog != null)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = (string)answers.Dequeue();
                    Button save = (Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog);
                    open.BeginInvoke((Action)save.PerformClick); // posted: a box it opens (overwrite) is answered by a later tick
                    return;
                }
            }
        }

        public void Dispose()
        {
            // Queues No for any box the form raises while closing, so closing goes ahead.
            Answer(DialogResult.No);
            Form.Close();
            Pump(200);
            // The responder stops only after the close has been pumped, so a box raised during
            // closing is still answered.
            responder.Stop();
            Form.Dispose();
        }
    }

    /// <summary>The unit's stand-in, stubs/ionizer_device.py, on a pseudo-terminal of its own.</summary>
    public sealed class Unit : IDisposable
    {
        /// <summary>
        /// Found once by walking up from the test binaries to the first directory that contains
        /// stubs.
        /// </summary>
        public static readonly string Repo = FindRepo();
        public readonly string Path;
        public readonly List<string> Received = new List<string>();
        readonly Process process;

        public Unit(string options = "", string path = null)
        {
            // The default is a random name in the temp directory, such as ionizer-test- followed
            // by eight hex digits. It is passed to the script and deleted again in Dispose.
            Path = path ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ionizer-test-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            ManualResetEvent ready = new ManualResetEvent(false);
            // The -u flag keeps the script's output unbuffered, so "ready" and each "> " line
            // arrive as soon as they are printed.
            process = Process.Start(new ProcessStartInfo("python3", "-u \"" + Repo + "/stubs/ionizer_device.py\" \"" + Path + "\" " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Lines starting "ready" release the constructor, and lines starting "> " are commands
            // the unit received, stored without the prefix. The handler runs off the UI thread, so
            // Received is written under a lock.
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                if (e.Data.StartsWith("ready")) ready.Set();
                if (e.Data.StartsWith("> ")) lock (Received) Received.Add(e.Data.Substring(2));
            };
            process.BeginOutputReadLine();
            // Fails the test if the script does not report ready within ten seconds.
            Assert.IsTrue(ready.WaitOne(10000), "the stand-in did not start");
        }

        /// <summary>
        /// Reads under the same lock that the output handler writes under.
        /// </summary>
        public bool Got(string line) { lock (Received) return Received.Contains(line); }

        public int Count(Func<string, bool> which) { lock (Received) return Received.Count(which); }

        /// <summary>Stops the stand-in where it is: its port stays but nothing answers.</summary>
        public void Silence() { Process.Start("kill", "-STOP " + process.Id).WaitForExit(); }

        public void Dispose()
        {
            // Kills a process stopped by Silence as well, then removes its path.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            File.Delete(Path);
        }

        static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(System.IO.Path.Combine(dir, "stubs"))) dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
