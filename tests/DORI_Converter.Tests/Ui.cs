using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORI_Converter;
using DORI_Converter.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORI_Converter.Tests
{
    /// <summary>
    /// Runs the program's forms on an STA thread, as its UI thread, and answers the modal forms
    /// they open (message boxes, file dialogs, the program's dialogs) from a Windows Forms timer.
    /// </summary>
    internal static class Ui
    {
        // the main form a test drives itself
        private static Form current;

        /// <summary>
        /// Runs body; each form but the test's main form that opens while it runs is handed, in order, to the next answer,
        /// or closed when none is left. Returns the caption and message of every form answered.
        /// </summary>
        public static List<string> Run(Action body, params Action<Form>[] answers)
        {
            List<string> seen = [];
            Exception error = null;
            Thread thread = new(() =>
            {
                Queue<Action<Form>> queue = new(answers);
                HashSet<Form> known = [.. Application.OpenForms.Cast<Form>()];
                using System.Windows.Forms.Timer timer = new() { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    // a file dialog's form is shown again each time
                    known.RemoveWhere(f => !f.Visible);
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != current && known.Add(f)).ToList())
                    {
                        FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add($"{form.Text}: {message?.GetValue(form)}");
                        if (queue.Count > 0) queue.Dequeue()(form);
                        else form.Close();
                    }
                };
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "the forms did not close: " + string.Join(" | ", seen));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
            return seen;
        }

        /// <summary>
        /// Starts MainForm as the program does, from fresh settings: the activation dialog, the
        /// refusal message and the dialog again are closed. Then runs body on it.
        /// </summary>
        public static List<string> Main(Action<MainForm> body, params Action<Form>[] answers)
        {
            Settings.Default.Reset();
            Settings.Default.open_after = false;
            return Run(() =>
            {
                using MainForm main = new();
                current = main;
                main.Show();
                body(main);
                main.Close();
            }, [Close, Close, Close, .. answers]);
        }

        public static void Close(Form form) => form.Close();

        /// <summary>
        /// Answers a file dialog with a path.
        /// </summary>
        public static Action<Form> File(string path) => form =>
        {
            form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            form.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        };

        /// <summary>
        /// Clicks a control of the form after the timer's tick, so that a modal form it opens is
        /// answered too.
        /// </summary>
        public static Action<Form> Click(string name) => form => form.BeginInvoke(() => Find<Button>(form, name).PerformClick());

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// A new folder for the files of one test.
        /// </summary>
        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dori-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
