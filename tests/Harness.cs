using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace GUI.Tests
{
    /// <summary>
    /// Starts Form1 against the stand-in unit from stubs/, pumps its message loop, answers its
    /// dialogs and reads the output reports the unit logs on standard error.
    /// </summary>
    public abstract class Harness
    {
        protected Form1 form;
        protected StringWriter log;
        TextWriter error;

        [SetUp]
        public void Plug()
        {
            Environment.SetEnvironmentVariable("HIDSTUB_UNITS", "1");
            Environment.SetEnvironmentVariable("HIDSTUB_NOTSET", null);
            NewUnits();
            error = Console.Error;
            log = new StringWriter();
            Console.SetError(log);
        }

        /// <summary>Puts units in their first state on the bus.</summary>
        protected static void NewUnits()
        {
            ((System.Collections.IList)typeof(SLAB_HID_DEVICE.Unit).GetField("units", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        }

        [TearDown]
        public void Unplug()
        {
            if (form != null && !form.IsDisposed)
                form.Close();
            form = null;
            Console.SetError(error);
        }

        protected Form1 Start(params string[] args)
        {
            form = new Form1(args);
            form.Show();
            Connected();
            return form;
        }

        /// <summary>Waits for the poll to find the unit and for report 2 to fill the EDID grid.</summary>
        protected void Connected()
        {
            Until(() => form.LabelUSBStatus.Text.StartsWith("Connected") && form.BinInfo.Rows.Count == 16 && form.BinInfo.Rows[15].Cells[16].Value != null);
        }

        protected static void Until(Func<bool> condition, int milliseconds = 8000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.That(DateTime.Now, Is.LessThan(end), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Lets the poll run for at least the given number of timer ticks.</summary>
        protected static void Polls(int count)
        {
            Pump(count * 120);
        }

        protected static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected T Field<T>(string name)
        {
            return Field<T>(form, name);
        }

        protected static T Field<T>(Form1 owner, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Selects a tab, as a user does before using its controls.</summary>
        protected void Show(string tab)
        {
            Field<TabControl>("SystemTabs").SelectedTab = Field<TabPage>(tab);
        }

        protected void Call(string name, params object[] args)
        {
            typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>The output reports the unit received with the given command, as hex lines.</summary>
        protected List<string> Sent(int command)
        {
            string prefix = "03" + command.ToString("X2");
            return log.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith(prefix)).ToList();
        }

        protected static byte[] Bytes(string hexLine)
        {
            return Enumerable.Range(0, hexLine.Length / 2).Select(i => Convert.ToByte(hexLine.Substring(i * 2, 2), 16)).ToArray();
        }

        protected static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>
        /// Answers the dialogs the program opens, one step a dialog in order, from a timer that
        /// runs inside their modal loops.
        /// </summary>
        protected sealed class Dialogs : IDisposable
        {
            readonly Queue<Func<Form, Action>> steps;
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            public readonly List<string> Seen = new List<string>();

            public Dialogs(params Func<Form, Action>[] answers)
            {
                steps = new Queue<Func<Form, Action>>(answers);
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        Action act = steps.Count > 0 ? steps.Peek()(dialog) : null;
                        if (act == null)
                            continue;
                        steps.Dequeue();
                        Seen.Add(dialog.Text + ": " + string.Join(" ", Controls(dialog).OfType<Label>().Select(l => l.Text)));
                        // Run from the dialog's message loop, not from this tick, so that the timer
                        // still ticks in the dialogs the action opens in turn.
                        dialog.BeginInvoke(act);
                    }
                };
                timer.Start();
            }

            public int Left { get { return steps.Count; } }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c))
                    yield return d;
            }
        }

        /// <summary>Presses the visible button with this text.</summary>
        protected static Func<Form, Action> Press(string text)
        {
            return dialog =>
            {
                var button = Controls(dialog).OfType<Button>().FirstOrDefault(b => b.Visible && b.Enabled && b.Text.Replace("&", "") == text);
                return button == null ? null : (Action)button.PerformClick;
            };
        }

        /// <summary>Types a path into a file dialog and presses its Open or Save button.</summary>
        protected static Func<Form, Action> Choose(string path, string button = "Open")
        {
            return dialog =>
            {
                var name = Controls(dialog).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                var press = Press(button)(dialog);
                if (name == null || press == null)
                    return null;
                return () => { name.Text = path; press(); };
            };
        }
    }
}
