using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyStyle.Tests
{
    /// <summary>
    /// Drives the program's forms: a WinForms timer answers each modal form that opens, inside
    /// the ShowDialog loop that shows it, so that no MyBox hangs a test.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        /// <summary>"title|text" of each MyBox, in the order they opened.</summary>
        public readonly List<string> Boxes = new List<string>();
        readonly Queue<string> answers = new Queue<string>();
        readonly Dictionary<string, Action<Form>> actions = new Dictionary<string, Action<Form>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Ui()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !seen.Add(f)) continue;
                    Action<Form> act;
                    if (f is MyBox) f.BeginInvoke((Action)(() => Answer(f)));
                    else if (actions.TryGetValue(f.GetType().Name, out act)) f.BeginInvoke((Action)(() => act(f)));
                }
            };
            timer.Start();
        }

        /// <summary>Replies for the next MyBoxes: "ok", "cancel", or a text typed in before OK.</summary>
        public Ui Reply(params string[] replies)
        {
            foreach (string r in replies) answers.Enqueue(r);
            return this;
        }

        /// <summary>What to do with a form of this type name when it opens.</summary>
        public Ui On(string typeName, Action<Form> act)
        {
            actions[typeName] = act;
            return this;
        }

        void Answer(Form box)
        {
            Boxes.Add(box.Text + "|" + Get<Control>(box, "labText").Text);
            string reply = answers.Count > 0 ? answers.Dequeue() : "ok";
            if (reply == "cancel") { Get<Button>(box, "btnCancel").PerformClick(); return; }
            if (reply != "ok") Get<TextBox>(box, "txtInput").Text = reply;
            Get<Button>(box, "btnOk").PerformClick();
        }

        /// <summary>Picks a file in the open file dialog.</summary>
        public static void Pick(Form dialog, string file)
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>A click as the user makes it, through the control's Click event.</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static void DoubleClick(Control c)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the message loop until the condition holds, or fails after ten seconds.</summary>
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static MyStyle Main()
        {
            MyStyle form = new MyStyle();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mystyle-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A path under the project's root.</summary>
        public static string Repo(string path)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..", path));
        }

        public static string StartupFile(string name)
        {
            return Path.Combine(Application.StartupPath, name);
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Properties.Settings.Default.Sign = false;
        }
    }
}
