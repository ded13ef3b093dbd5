/*
 * Presses the main window's buttons and checks what they leave behind. The checks cover saved
 * settings and the schema drawn with them, the release notes text, the version label, and the
 * manual written as manuale.pdf. They also cover the tree's expand and collapse and the open-after
 * choice as a new MainForm sees it. Drawing supplies the input DXF in a fresh folder and reads
 * back the schema's version and TEXT entities by group code.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORI_Converter.Properties;
using Xunit;

namespace DORI_Converter.Tests
{
    /// <summary>
    /// The settings, patch notes, info, manual and tree buttons of the main window, and the
    /// "apri il file al termine" choice.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void SavedSettingsAreWhatTheNextSchemaUses()
        {
            string folder = Ui.Folder();
            string dxf = Drawing.Survey(folder), schema = Path.Combine(folder, "schema.dxf");
            Ui.Main(main =>
            {
                // The settings window is opened twice: first to change and save values, then to
                // see them come back and to close without saving.
                Ui.Find<Button>(main, "button_Setting").PerformClick();
                Ui.Find<Button>(main, "button_Setting").PerformClick();
                Ui.Find<Button>(main, "button_CaricaDXFN").PerformClick();
                Ui.Find<Button>(main, "button_AllSP").PerformClick();
                Ui.Find<Button>(main, "button_AllT").PerformClick();
                Ui.Find<Button>(main, "button_GeneraSchemaN").PerformClick();
            }, form =>
            {
                // The first window opens with a text height of 1.
                Assert.Equal(1, Ui.Find<NumericUpDown>(form, "numericUpDown_Dim").Value);
                Ui.Find<NumericUpDown>(form, "numericUpDown_Dim").Value = 2.5m;
                Ui.Find<TextBox>(form, "textBox_LayerTesti").Text = "Numeri";
                Ui.Find<ComboBox>(form, "comboBox_Versione").SelectedIndex = 5;
                Ui.Find<Button>(form, "button_Salva").PerformClick();
            }, form =>
            {
                // closed without saving
                Assert.Equal("Numeri", Ui.Find<TextBox>(form, "textBox_LayerTesti").Text);
                // These edits are discarded, since the form is closed without pressing Salva.
                Ui.Find<NumericUpDown>(form, "numericUpDown_Dim").Value = 9;
                Ui.Find<TextBox>(form, "textBox_LayerTesti").Text = "Altro";
                form.Close();
            }, Ui.File(dxf), Ui.File(schema));

            Settings.Default.Reload();
            // Only the saved values survive Reload: 2.5, Numeri and index 5, not 9 or Altro.
            Assert.Equal((2.5f, "Numeri", 5), (Settings.Default.dimTestiTesti, Settings.Default.nomeLayerTesti, Settings.Default.DXFVersion));
            Assert.Equal("AC1015", Drawing.Version(schema));
            // Every TEXT entity carries the saved layer in group 8 and the saved height in group
            // 40. The height is compared as the text 2.5.
            Assert.All(Drawing.Entities(schema, "TEXT"), t => Assert.Equal(("Numeri", "2.5"), (t[8], t[40])));
        }

        [Fact]
        public void PatchNotesShowTheReleaseNotes()
        {
            string notes = null;
            Ui.Main(main => Ui.Find<Button>(main, "button_Changelog").PerformClick(), form =>
            {
                notes = Ui.Find<TextBox>(form, "textBox_Note").Text;
                Ui.Find<Button>(form, "button_Chiudi").PerformClick();
            });
            // Only the start of the notes is checked.
            Assert.StartsWith("Note di rilascio - versione 2.0", notes);
        }

        [Fact]
        public void InfoShowsTheDebugVersion()
        {
            string version = null;
            Ui.Main(main =>
            {
                Ui.Find<Button>(main, "button_Info").PerformClick();
                using About about = Application.OpenForms.OfType<About>().Single();
                version = Ui.Find<Label>(about, "label_versione").Text;
            });
            Assert.Equal("ver. DEBUG", version);
        }

        [Fact]
        public void ManualIsWrittenAndItsOpeningErrorShown()
        {
            // Deleting the file first means the byte comparison proves the button wrote
            // manuale.pdf now, in the working folder, from the embedded resource.
            File.Delete("manuale.pdf");
            var seen = Ui.Main(main => Ui.Find<Button>(main, "button_Manuale").PerformClick());
            Assert.Equal(Resources.Manuale_DORI_Converter, File.ReadAllBytes("manuale.pdf"));
            // Opening the written file fails here, and the fourth entry must be that error text.
            Assert.Equal("Errore: Errore nell'apertura del file. Verificare che il file non sia già aperto", seen[3]);
        }

        [Fact]
        public void ExpandAndCollapseTheTree()
        {
            string dxf = Drawing.Survey(Ui.Folder());
            Ui.Main(main =>
            {
                TreeView tree = Ui.Find<TreeView>(main, "lista_output");
                Ui.Find<Button>(main, "button_CaricaDXFN").PerformClick();
                Ui.Find<Button>(main, "button_EspandiN").PerformClick();
                // Needs at least four top nodes, the fourth with at least two children.
                Assert.True(tree.Nodes[3].Nodes[1].IsExpanded);
                Ui.Find<Button>(main, "button_ComprimiN").PerformClick();
                // Collapse is checked two levels deep: neither a top node nor any of its children
                // may stay expanded.
                Assert.DoesNotContain(tree.Nodes.Cast<TreeNode>(), n => n.IsExpanded || n.Nodes.Cast<TreeNode>().Any(p => p.IsExpanded));
            }, Ui.File(dxf));
        }

        [Fact]
        public void OpenAfterIsRememberedAtTheNextStart()
        {
            Ui.Main(main =>
            {
                Ui.Find<CheckBox>(main, "checkBox_open_end").Checked = true;
                // Reload then sees the ticked box only if ticking it already stored open_after,
                // with no save step.
                Settings.Default.Reload();
                using MainForm next = new();
                next.Show();
                Assert.True(Ui.Find<CheckBox>(next, "checkBox_open_end").Checked);
            }, Ui.Close, Ui.Close, Ui.Close);
            // The stored value is checked again once all windows are closed.
            Assert.True(Settings.Default.open_after);
        }
    }
}
