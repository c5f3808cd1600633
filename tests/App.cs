using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PridaVia.Views;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PridaVia.Tests
{
    /// <summary>
    /// Every test class shares the one main window, which closes after the last of them, as a
    /// user closes the program.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppCollection>, IDisposable
    {
        public void Dispose()
        {
            App.Close();
        }
    }

    /// <summary>
    /// The program's main window, opened once on its own UI thread as Program.Main opens it; the
    /// tests drive its panels through that thread.
    /// </summary>
    public static class App
    {
        private static MainDisplayForm form;
        private static Thread ui;

        /// <summary>
        /// The types of the controls on view when the window first showed.
        /// </summary>
        public static System.Collections.Generic.List<string> ShownFirst;

        public static MainDisplayForm Form
        {
            get
            {
                lock (typeof(App))
                {
                    if (form == null)
                    {
                        // Mono reads application settings from the .config of the program it
                        // started, here the test runner's; this is what PridaVia.exe.config sets.
                        PridaVia.Properties.Settings.Default["ScanAddress"] = "127.0.0.1";
                        ManualResetEvent shown = new ManualResetEvent(false);
                        ui = new Thread(() =>
                        {
                            Application.EnableVisualStyles();
                            form = new MainDisplayForm();
                            form.Shown += (s, e) =>
                            {
                                ShownFirst = All<Control>(form).Where(c => c.Visible && c.Parent != null && c.Parent.Visible).Select(c => c.GetType().Name).ToList();
                                shown.Set();
                            };
                            Application.Run(form);
                        });
                        ui.SetApartmentState(ApartmentState.STA);
                        ui.IsBackground = true;
                        ui.Start();
                        shown.WaitOne();
                    }
                    return form;
                }
            }
        }

        public static void Close()
        {
            if (form != null)
            {
                // Dialogs that were closed but never disposed are finalized while the window they
                // belonged to is still there.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Form.Invoke(new Action(() => form.Close()));
                ui.Join(10000);
            }
        }

        public static T Run<T>(Func<T> call)
        {
            return (T)Form.Invoke(call);
        }

        public static void Run(Action call)
        {
            Form.Invoke(call);
        }

        /// <summary>
        /// The panel of the given type, made visible by selecting the tabs that hold it.
        /// </summary>
        public static T Show<T>() where T : Control
        {
            return Run(() =>
            {
                T panel = All<T>(Form).First();
                for (Control c = panel; c != null; c = c.Parent)
                {
                    if (c is TabPage page)
                    {
                        ((TabControl)page.Parent).SelectedTab = page;
                    }
                }
                return panel;
            });
        }

        public static System.Collections.Generic.IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t)
                {
                    yield return t;
                }
                foreach (T inner in All<T>(c))
                {
                    yield return inner;
                }
            }
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return Run(() => (T)parent.Controls.Find(name, true).First());
        }

        public static string Text(Control parent, string name)
        {
            return Run(() => parent.Controls.Find(name, true).First().Text);
        }

        /// <summary>
        /// Presses the button and waits until its handler returns or opens a window of its own.
        /// </summary>
        public static void Click(Control parent, string name)
        {
            // A button just put on view takes clicks once it can be selected.
            Assert.True(WaitFor(() => parent.Controls.Find(name, true).First().CanSelect, 3000), name + " cannot be clicked");
            IAsyncResult done = Form.BeginInvoke(new Action(() => ((Button)parent.Controls.Find(name, true).First()).PerformClick()));
            lastClick = done;
            WaitFor(() => done.IsCompleted || Application.OpenForms.Count > 1, 60000);
        }

        private static IAsyncResult lastClick;

        private static System.Collections.Generic.List<Form> MessageBoxes()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList();
        }

        /// <summary>
        /// Waits for a message box, answers it and returns its text; null when none comes.
        /// </summary>
        public static string Dialog(DialogResult answer = DialogResult.OK, int milliseconds = 10000)
        {
            string text = null;
            WaitFor(() =>
            {
                Form box = MessageBoxes().FirstOrDefault();
                if (box != null)
                {
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.DialogResult = answer;
                }
                return box != null;
            }, milliseconds);
            // The click that showed the box goes on once it has closed.
            Done();
            return text;
        }

        /// <summary>
        /// Waits until the last click's handler has returned or shown a message box.
        /// </summary>
        public static void Done()
        {
            WaitFor(() => lastClick == null || lastClick.IsCompleted || MessageBoxes().Any(), 60000);
        }

        public static void Set(Control parent, string name, string text)
        {
            Run(() => { parent.Controls.Find(name, true).First().Text = text; });
        }

        /// <summary>
        /// Lets the replies to queries a panel sent by itself land before the next step.
        /// </summary>
        public static void Settle()
        {
            Thread.Sleep(500);
            Run(() => { });
        }

        /// <summary>
        /// Polls the condition on the UI thread until it holds or the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < milliseconds)
            {
                if (Run(condition))
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return Run(condition);
        }
    }
}
