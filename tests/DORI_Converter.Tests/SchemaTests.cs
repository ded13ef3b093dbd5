/*
 * Checks the DXF schemas MainForm writes for Drawing.Survey: a new file saved where the save
 * dialog points, an updated copy written beside the loaded drawing, and the error shown when that
 * copy cannot be written. Draw runs the form through Ui.Main. Ui.Main's three leading Close
 * answers take the startup dialogs, so the open dialog is seen[3]. The output is read back with
 * Drawing.Entities, which keeps only the first value of each repeated group code, so an outline's
 * 10 and 20 are its first vertex.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DORI_Converter.Tests
{
    /// <summary>
    /// The new and the updated survey schema, from MainForm's buttons after a drawing is loaded and chosen.
    /// </summary>
    public class SchemaTests
    {
        // the labels of the points 1 to 9 of Drawing.Survey, each run's closing label after its last point
        private static readonly string[] Labels = ["1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13"];

        /// <summary>
        /// AllSP then AllT give every OR, OE and PD object a position; until then the schema
        /// buttons stay disabled.
        /// </summary>
        internal static List<string> Draw(string dxf, string button, params System.Action<Form>[] answers) => Ui.Main(main =>
        {
            Ui.Find<Button>(main, "button_CaricaDXFN").PerformClick();
            Ui.Find<Button>(main, "button_AllSP").PerformClick();
            Ui.Find<Button>(main, "button_AllT").PerformClick();
            Ui.Find<Button>(main, button).PerformClick();
        }, [Ui.File(dxf), .. answers]);

        [Fact]
        public void NewSchemaHoldsPointsLabelsAndOutlines()
        {
            string folder = Ui.Folder();
            string schema = Path.Combine(folder, "schema.dxf");
            var seen = Draw(Drawing.Survey(folder), "button_GeneraSchemaN", Ui.File(schema));
            // seen[4] is the save dialog answered with schema, so the confirmation is seen[5].
            Assert.Equal($"OK: Lo schema del rilievo è stato corretamente esportato nel percorso: {schema}", seen[5]);

            // Written as AC1032, though Drawing.Write declares AC1015 for the input.
            Assert.Equal("AC1032", Drawing.Version(schema));
            var points = Drawing.Entities(schema, "POINT");
            Assert.Equal(9, points.Count);
            Assert.All(points, p => Assert.Equal(("Punti", "1"), (p[8], p[62])));
            Assert.Equal(("30", "40.5"), (points[2][10], points[2][20]));

            var texts = Drawing.Entities(schema, "TEXT");
            Assert.Equal(Labels, texts.Select(t => t[1]));
            // In DXF, 72 = 2 and 73 = 3 mean right and top alignment.
            Assert.All(texts, t => Assert.Equal(("Numerazione", "1", "2", "3"), (t[8], t[40], t[72], t[73])));
            // the closing label of the first run goes on its first point, in its own colour
            Assert.Equal(("10.5", "20.5"), (texts[3][10], texts[3][20]));
            // texts[2], the third OR label, has no code 62 and so takes its layer's colour.
            Assert.False(texts[2].ContainsKey(62));
            Assert.True(texts[3].ContainsKey(62));

            // one closed outline per object
            var outlines = Drawing.Entities(schema, "LWPOLYLINE").Select(l => (l[8], l[90], l[70], l[10], l[20]));
            // Each tuple is layer, vertex count, closed flag and first vertex; SP's outline is
            // written before OR's.
            Assert.Equal([("Entita SP", "2", "1", "0", "0"), ("Entita OR", "3", "1", "10", "20"), ("Entita OE", "2", "1", "1.5", "2.25"), ("Entita PD", "2", "1", "7", "8")], outlines);

            var layers = Drawing.Entities(schema, "LAYER").ToDictionary(l => l[2], l => l[62]);
            // The input's bordo layer is not carried into a new schema.
            Assert.Equal(new Dictionary<string, string> { ["Punti"] = "7", ["Numerazione"] = "5", ["Entita SP"] = "4", ["Entita OR"] = "1", ["Entita OE"] = "3", ["Entita PD"] = "6" }, layers);
        }

        [Fact]
        public void UpdateKeepsTheDrawingAndAddsPointsAndLabels()
        {
            string folder = Ui.Folder();
            string dxf = Drawing.Survey(folder), updated = Path.Combine(folder, "rilievo - aggiornato.dxf");
            var seen = Draw(dxf, "button_AggiornaSchema");
            // No save dialog opens: the copy goes next to rilievo.dxf as rilievo - aggiornato.dxf,
            // so the confirmation is seen[4].
            Assert.Equal($"OK: Lo schema del rilievo è stato corretamente esportato nel percorso: {updated}", seen[4]);

            Assert.Equal("AC1032", Drawing.Version(updated));
            // The input's entities are kept as written, lower-case sp002 and the 4 POLYLINE
            // vertices included, and no outlines are added.
            Assert.Equal("bordo", Drawing.Entities(updated, "LINE").Single()[8]);
            Assert.Equal(["OR001", "sp002"], Drawing.Entities(updated, "LWPOLYLINE").Select(l => l[8]));
            Assert.Equal(4, Drawing.Entities(updated, "VERTEX").Count);
            Assert.Equal(9, Drawing.Entities(updated, "POINT").Count);
            Assert.Equal(Labels, Drawing.Entities(updated, "TEXT").Select(t => t[1]));
            // Only Punti and Numerazione are appended to the layer table, plus one text style
            // using Arial.ttf.
            Assert.Equal(["bordo", "Punti", "Numerazione"], Drawing.Entities(updated, "LAYER").Select(l => l[2]));
            Assert.Equal(("True type font", "Arial.ttf"), Drawing.Entities(updated, "STYLE").Select(s => (s[2], s[3])).Single());
        }

        [Fact]
        public void ASchemaThatCannotBeWrittenIsReported()
        {
            string folder = Ui.Folder();
            // A folder at the copy's path makes writing it fail; seen[4] then holds the Errore
            // caption and a message naming the exception.
            Directory.CreateDirectory(Path.Combine(folder, "rilievo - aggiornato.dxf"));
            var seen = Draw(Drawing.Survey(folder), "button_AggiornaSchema");
            Assert.StartsWith("Errore: Errore: System.UnauthorizedAccessException", seen[4]);
        }
    }
}
