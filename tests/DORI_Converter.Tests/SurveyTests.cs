/*
 * Drives MainForm through Ui.Main on Drawing.Survey and checks the tree, the Punto list in
 * main.output, the position buttons and the coordinate text file. Load clicks the load button, and
 * the Ui.File passed to Ui.Main answers its file dialog. Press selects a tree node before
 * clicking, because the Multi buttons act on the selected node. Exports is true only when all
 * three export buttons are enabled; in these tests that happens only once every OR, OE and PD
 * point has a position.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DORI_Converter.Tests
{
    /// <summary>
    /// Loading a drawing, choosing the positions and exporting the coordinates, through MainForm's buttons.
    /// </summary>
    public class SurveyTests
    {
        private static void Load(MainForm main) => Ui.Find<Button>(main, "button_CaricaDXFN").PerformClick();

        private static TreeView Tree(MainForm main) => Ui.Find<TreeView>(main, "lista_output");

        private static bool Exports(MainForm main) => new[] { "button_ExportN", "button_GeneraSchemaN", "button_AggiornaSchema" }.All(b => Ui.Find<Button>(main, b).Enabled);

        private static void Press(MainForm main, TreeNode node, string button)
        {
            Tree(main).SelectedNode = node;
            Ui.Find<Button>(main, button).PerformClick();
        }

        [Fact]
        public void LoadFillsTheTreeAndThePoints()
        {
            string dxf = Drawing.Survey(Ui.Folder());
            Ui.Main(main =>
            {
                Load(main);
                TreeView tree = Tree(main);
                // Layer sp002 is shown upper-cased as SP002, and objects keep file order.
                Assert.Equal(["OR001", "SP002", "OE003", "PD004"], tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Coordinates show three decimals, and the closing order counts within the object:
                // point 3 is OR's third.
                Assert.Equal(["Punto 3", "X: 30.000", "Y: 40.500", "Ordine chiusura: 3"], [tree.Nodes[0].Nodes[2].Text, .. tree.Nodes[0].Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text)]);
                // Point numbers run across objects (OR 1 to 3, SP 4 and 5, OE 6 and 7, PD 8 and
                // 9), so OE's second point is Punto 7 with closing order 2.
                Assert.Equal(["Punto 7", "X: 3.000", "Y: 4.000", "Ordine chiusura: 2"], [tree.Nodes[2].Nodes[1].Text, .. tree.Nodes[2].Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text)]);
                Assert.Equal(9, main.output.Count);
                MainForm.Punto p = main.output[5];
                // output[5] is point 6, OE's first vertex (1.5, 2.25), with layer OE003 split into
                // tipo OE and num_oggetto 003.
                Assert.Equal((6, 1.5, 2.25, "OE", "003", 1), (p.numero, p.X, p.Y, p.tipo, p.num_oggetto, p.ordine_chiusura));
                // SP points need no choice, the others do
                Assert.Equal([-1, 1, -1, -1], tree.Nodes.Cast<TreeNode>().Select(n => n.ImageIndex));
                Assert.False(Exports(main));
            }, Ui.File(dxf));
        }

        [Fact]
        public void DroppingADxfFileLoadsIt()
        {
            string dxf = Drawing.Survey(Ui.Folder());
            Ui.Main(main =>
            {
                Button button = Ui.Find<Button>(main, "button_CaricaDXFN");
                // OnDragDrop is protected, so it is called by reflection; no file dialog opens, so
                // the three startup Close answers are all the test needs.
                DataObject data = new(DataFormats.FileDrop, new[] { dxf });
                typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(button, [new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)]);
                Assert.Equal(4, Tree(main).Nodes.Count);
                // The dropped path is kept in the static MainForm.fileDXF.
                Assert.Equal(dxf, MainForm.fileDXF);
            });
        }

        [Fact]
        public void LoadSkipsWrongLayerNamesAndReportsFilesThatAreNotDxf()
        {
            string folder = Ui.Folder();
            // SP01 is not named as a survey object, so it is left out and the PD is still loaded
            string layer = Drawing.Write(folder, "layer.dxf", Drawing.LwPolyline("SP01", 0, 0, 1, 1), Drawing.Polyline("PD004", 7, 8, 9, 10));
            string text = Path.Combine(folder, "testo.dxf");
            File.WriteAllText(text, "non è un disegno\n");
            // The first Load gets the text file and fails; Ui.Close dismisses its error box, then
            // the second Load gets layer.dxf.
            var seen = Ui.Main(main =>
            {
                Load(main);
                Load(main);
                // Only PD004 is listed: the failed load left nothing behind, and SP01 is dropped.
                Assert.Equal(["PD004"], Tree(main).Nodes.Cast<TreeNode>().Select(n => n.Text));
            }, Ui.File(text), Ui.Close, Ui.File(layer));
            // seen[4] is the error after the first open dialog; six forms in all means that
            // skipping SP01 shows no message.
            Assert.Equal("Errore: File DXF errato", seen[4]);
            Assert.Equal(6, seen.Count);
        }

        [Fact]
        public void ChoicesByObjectAndByPointEnableTheExports()
        {
            string dxf = Drawing.Survey(Ui.Folder());
            Ui.Main(main =>
            {
                Load(main);
                TreeNode[] nodes = Tree(main).Nodes.Cast<TreeNode>().ToArray();
                Button multi1 = Ui.Find<Button>(main, "button_Multi1"), multi2 = Ui.Find<Button>(main, "button_Multi2");

                Tree(main).SelectedNode = nodes[1];
                // With SP002 selected the Multi buttons show --, since SP objects take no
                // position.
                Assert.Equal(("--", "--"), (multi1.Text, multi2.Text));
                Press(main, nodes[0], "button_Multi2");
                // An OR object is offered SP and ZD, and the chosen one is added to the node's
                // text in brackets.
                Assert.Equal(("SP", "ZD"), (multi1.Text, multi2.Text));
                Assert.Equal("OR001 [ZD]", nodes[0].Text);
                Press(main, nodes[0].Nodes[1], "button_Multi1");
                Assert.Equal("Punto 2 [SP]", nodes[0].Nodes[1].Text);
                // A point's own choice overrides its object's: points 1 and 3 keep ZD, while point
                // 2 takes SP.
                Assert.Equal(["ZD", "SP", "ZD"], main.output.Take(3).Select(p => p.posizione));
                // a new choice for the object replaces the single point's
                Press(main, nodes[0], "button_Multi1");
                Assert.Equal("Punto 2", nodes[0].Nodes[1].Text);
                Assert.Equal(["SP", "SP", "SP"], main.output.Take(3).Select(p => p.posizione));

                Press(main, nodes[2], "button_Multi2");
                // OE and PD objects are offered P and T; the exports stay off while PD has no
                // choice.
                Assert.Equal(("P", "T", "OE003 [T]"), (multi1.Text, multi2.Text, nodes[2].Text));
                Assert.False(Exports(main));
                Press(main, nodes[3].Nodes[0], "button_Multi1");
                Press(main, nodes[3].Nodes[0], "button_Multi2");
                // A second press on the same point replaces its first choice.
                Assert.Equal("Punto 8 [T]", nodes[3].Nodes[0].Text);
                // Still off, because PD's point 9 has no position yet.
                Assert.False(Exports(main));
                Press(main, nodes[3].Nodes[1], "button_Multi1");
                Assert.Equal(["T", "T", "T", "P"], main.output.Skip(5).Select(p => p.posizione));
                // Enabled once each point has a position, whether it was set for its object or for
                // the point itself.
                Assert.True(Exports(main));
            }, Ui.File(dxf));
        }

        [Fact]
        public void ChoicesForAllEnableTheExports()
        {
            string dxf = Drawing.Survey(Ui.Folder());
            Ui.Main(main =>
            {
                Load(main);
                Ui.Find<Button>(main, "button_AllZD").PerformClick();
                // AllZD only reaches OR objects, so OE and PD still lack a position.
                Assert.False(Exports(main));
                Ui.Find<Button>(main, "button_AllP").PerformClick();
                Assert.True(Exports(main));
                Ui.Find<Button>(main, "button_AllT").PerformClick();
                Ui.Find<Button>(main, "button_AllSP").PerformClick();
                // Of each pair, the All button pressed last wins; SP002 gets no bracket and its
                // points 4 and 5 keep a null position.
                Assert.Equal(["OR001 [SP]", "SP002", "OE003 [T]", "PD004 [T]"], Tree(main).Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(["SP", "SP", "SP", null, null, "T", "T", "T", "T"], main.output.Select(p => p.posizione));
            }, Ui.File(dxf));
        }

        [Fact]
        public void ExportWritesTheLinesOfEachRun()
        {
            string folder = Ui.Folder();
            string dxf = Drawing.Survey(folder), txt = Path.Combine(folder, "coordinate.txt");
            var seen = Ui.Main(main =>
            {
                Load(main);
                Ui.Find<Button>(main, "button_AllZD").PerformClick();
                // Both All choices are pressed so that every object has a position and the export
                // button works.
                Ui.Find<Button>(main, "button_AllP").PerformClick();
                Ui.Find<Button>(main, "button_ExportN").PerformClick();
            }, Ui.File(dxf), Ui.File(txt));
            // seen[3] and seen[4] are the open and save dialogs, so the completion message is
            // seen[5].
            Assert.Equal("Processo compeltato: Scrittura del file completata, ora puoi importare il file nel quadro T del DORI.", seen[5]);
            // Each line holds number, type, object, closing order and GB, then Y before X, so
            // point (10, 20) gives 20.000|10.000. ZD fills the field just before the one P fills,
            // and SP rows leave both empty. Each run closes by repeating its first point under the
            // next order, and numbering runs on from 1 to 13.
            Assert.Equal(
            [
                "1|OR|001|1|GB|20.000|10.000||||||||||ZD|||||",
                "2|OR|001|2|GB|20.000|30.000||||||||||ZD|||||",
                "3|OR|001|3|GB|40.500|30.000||||||||||ZD|||||",
                "4|OR|001|4|GB|20.000|10.000||||||||||ZD|||||",
                "5|SP|002|1|GB|0.000|0.000|||||||||||||||",
                "6|SP|002|2|GB|0.000|5.000|||||||||||||||",
                "7|SP|002|3|GB|0.000|0.000|||||||||||||||",
                "8|OE|003|1|GB|2.250|1.500|||||||||||P||||",
                "9|OE|003|2|GB|4.000|3.000|||||||||||P||||",
                "10|OE|003|3|GB|2.250|1.500|||||||||||P||||",
                "11|PD|004|1|GB|8.000|7.000|||||||||||P||||",
                "12|PD|004|2|GB|10.000|9.000|||||||||||P||||",
                "13|PD|004|3|GB|8.000|7.000|||||||||||P||||",
            ], File.ReadAllLines(txt));
        }
    }
}
