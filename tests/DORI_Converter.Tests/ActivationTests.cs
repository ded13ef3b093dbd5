/*
 * Tests the program's start, invoked through its assembly's entry point, and the activation
 * window. The hardware key the window shows must equal Protection.Value. A licence request must
 * end up as a single new .eml file in a mail folder. A refused code must leave the stored
 * activation key empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORI_Converter.Properties;
using protection;
using Xunit;

namespace DORI_Converter.Tests
{
    /// <summary>
    /// The start as Program.Main runs it, and the activation dialog.
    /// </summary>
    public class ActivationTests
    {
        [Fact]
        public void StartAsksForActivationThenShowsTheMainWindow()
        {
            // Returns the settings to their defaults, so the start meets the not-activated case
            // whatever earlier tests stored.
            Settings.Default.Reset();
            string key = null;
            // The entry point is invoked with no arguments. The callbacks are written for, in
            // turn, the main window, the form holding textBox_HWkey, and two windows that are only
            // passed to Ui.Close.
            var seen = Ui.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, []),
                form =>
                {
                    // the main window, shown while its Load runs; closed once it is shown
                    form.Shown += (s, e) => form.BeginInvoke(() => form.Close());
                    // No nodes yet, since no file has been loaded.
                    Assert.Empty(Ui.Find<TreeView>(form, "lista_output").Nodes);
                    Assert.Equal(2, Ui.Find<TreeView>(form, "lista_output").ImageList.Images.Count);
                    Assert.NotNull(Ui.Find<Button>(form, "button_CaricaDXFN").Image);
                },
                form =>
                {
                    key = Ui.Find<TextBox>(form, "textBox_HWkey").Text;
                    form.Close();
                },
                Ui.Close,
                Ui.Close);
            // The window must show this machine's key exactly as Protection.Value computes it.
            Assert.Equal(Protection.Value(), key);
            // The list pins both the order and the exact text of the four entries, with the
            // not-activated notice between the two activation entries.
            Assert.Equal([": ", "Attivazione: ", "Il prodotto non risulta attivato: E' necessario procedere all'attivazione del prodotto per poterlo utilizzare. Verrà ora aperta la procedura di attivazione.", "Attivazione: "], seen);
        }

        [Fact]
        public void TheRequestReachesTheLicenceMailbox()
        {
            string folder = Environment.GetEnvironmentVariable("MAIL_DIR") ?? "/tmp/dori-mail";
            // Starting one second early lets a file written within the same second count. Single
            // then fails if no file, or more than one, was written since.
            DateTime start = DateTime.Now.AddSeconds(-1);
            string result = null;
            Ui.Main(main => Ui.Find<Button>(main, "button_Activate").PerformClick(), form =>
            {
                Ui.Find<TextBox>(form, "textBox_Nome").Text = "Mario Rossi";
                Ui.Find<TextBox>(form, "textBox_Email").Text = "mario.rossi@studio.example";
                Ui.Find<Button>(form, "button_Invia").PerformClick();
                result = Ui.Find<Label>(form, "label_Esito").Text;
                form.Close();
            });
            // The trailing space is part of the expected label text.
            Assert.Equal("Richiesta inviata correttamente. ", result);
            string mail = File.ReadAllText(new DirectoryInfo(folder).GetFiles("*.eml").Where(f => f.LastWriteTime >= start).Single().FullName);
            Assert.Contains("To: licenze@mailhost.example", mail);
            Assert.Contains("Mario Rossi", mail);
            Assert.Contains("mario.rossi@studio.example", mail);
            Assert.Contains(Protection.Value(), mail);
        }

        [Fact]
        public void AWrongCodeIsRefused()
        {
            var seen = Ui.Main(main => Ui.Find<Button>(main, "button_Activate").PerformClick(), form =>
            {
                Ui.Find<TextBox>(form, "textBox_Codice").Text = "0000-0000-0000-0000-0000";
                // Posting the click with BeginInvoke makes it run from the form's message loop
                // after this callback has returned.
                form.BeginInvoke(() =>
                {
                    Ui.Find<Button>(form, "button_Attiva").PerformClick();
                    form.Close();
                });
            });
            // The fifth entry must be the refusal message.
            Assert.Equal("Errore: Il codice di attivazione inserito non è valido.", seen[4]);
            // Reload rereads the stored settings, so the check sees what was saved and not just
            // in-memory values.
            Settings.Default.Reload();
            Assert.Equal(string.Empty, Settings.Default.ActivactionKey);
        }
    }
}
