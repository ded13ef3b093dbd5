/*
 * Stand-in for the netDxf library (not served by the package registry here), written from the
 * callers in this project and the ASCII DXF format. It reads the LWPOLYLINE and POLYLINE entities
 * of a drawing, keeps every group code of the file as read, and on saving writes them back with
 * the chosen $ACADVER, the new layers and text styles in their tables and the added entities at
 * the end of the ENTITIES section.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;
using Pair = System.Collections.Generic.KeyValuePair<int, string>;

namespace netDxf
{
    public class DxfDocument
    {
        private static readonly string[] Empty =
        [
            "0", "SECTION", "2", "HEADER", "9", "$ACADVER", "1", "AC1015", "0", "ENDSEC",
            "0", "SECTION", "2", "TABLES", "0", "ENDSEC",
            "0", "SECTION", "2", "ENTITIES", "0", "ENDSEC", "0", "EOF",
        ];

        private readonly List<Pair> codes;
        private readonly List<EntityObject> added = [];

        public HeaderVariables DrawingVariables { get; } = new HeaderVariables();
        public List<LwPolyline> LwPolylines { get; } = [];
        public List<Polyline> Polylines { get; } = [];

        public DxfDocument() : this(ReadPairs(Empty))
        {
        }

        private DxfDocument(List<Pair> codes)
        {
            this.codes = codes;
        }

        /// <summary>
        /// Reads an ASCII DXF file; returns null when the file is not one.
        /// </summary>
        public static DxfDocument Load(string file)
        {
            // Only ASCII DXF is read here. A binary DXF file fails the pair parse on its first
            // line and gives null, whereas netDxf also loads binary DXF.
            List<Pair> codes = ReadPairs(File.ReadAllLines(file));
            if (codes == null || codes.Count == 0 || codes[0].Key != 0 || codes[0].Value.Trim() != "SECTION" || !codes.Any(c => c.Key == 0 && c.Value.Trim() == "EOF"))
                return null;

            DxfDocument doc = new DxfDocument(codes);
            string section = null;
            Polyline polyline = null;
            for (int i = 0; i < codes.Count; i++)
            {
                if (codes[i].Key == 9 && codes[i].Value.Trim() == "$ACADVER" && i + 1 < codes.Count && int.TryParse(codes[i + 1].Value.Trim().Replace("AC", ""), out int ver))
                    doc.DrawingVariables.AcadVer = (DxfVersion)ver;
                if (codes[i].Key != 0) continue;
                string name = codes[i].Value.Trim();
                if (name == "SECTION" && i + 1 < codes.Count) section = codes[i + 1].Value.Trim();
                if (section != "ENTITIES") continue;

                // the group codes of this entity, up to the next 0
                int end = codes.FindIndex(i + 1, c => c.Key == 0);
                List<Pair> entity = codes.GetRange(i + 1, (end < 0 ? codes.Count : end) - i - 1);
                Layer layer = new Layer(entity.FirstOrDefault(c => c.Key == 8).Value ?? "0");
                // Only LWPOLYLINE, POLYLINE and its VERTEX records become objects. netDxf also
                // builds points, texts, lines and the other entity types of the file.
                if (name == "LWPOLYLINE")
                {
                    LwPolyline lw = new LwPolyline { Layer = layer, IsClosed = (Int(entity, 70) & 1) == 1 };
                    foreach (Pair c in entity)
                    {
                        if (c.Key == 10) lw.Vertexes.Add(new LwPolylineVertex(Number(c), 0));
                        if (c.Key == 20) lw.Vertexes[lw.Vertexes.Count - 1] = new LwPolylineVertex(lw.Vertexes.Last().Position.X, Number(c));
                    }
                    doc.LwPolylines.Add(lw);
                }
                else if (name == "POLYLINE")
                {
                    polyline = new Polyline { Layer = layer };
                    doc.Polylines.Add(polyline);
                }
                else if (name == "VERTEX" && polyline != null)
                {
                    polyline.Vertexes.Add(new PolylineVertex(new Vector3(Double(entity, 10), Double(entity, 20), Double(entity, 30))));
                }
                else if (name == "SEQEND")
                {
                    polyline = null;
                }
            }
            return doc;
        }

        public void AddEntity(EntityObject entity)
        {
            added.Add(entity);
        }

        /// <summary>
        /// Writes the drawing as ASCII DXF; throws when the file can't be written.
        /// </summary>
        public void Save(string file)
        {
            List<Layer> layers = added.Select(e => e.Layer).GroupBy(l => l.Name).Select(g => g.First()).ToList();
            List<TextStyle> styles = added.OfType<Text>().Select(t => t.Style).GroupBy(s => s.Name).Select(g => g.First()).ToList();
            List<Pair> output = [];
            string section = null, table = null, entry = null;
            HashSet<string> tables = [];
            for (int i = 0; i < codes.Count; i++)
            {
                Pair c = codes[i];
                string value = c.Value.Trim();
                if (c.Key == 0)
                {
                    string next = i + 1 < codes.Count ? codes[i + 1].Value.Trim() : null;
                    if (value == "SECTION") section = next;
                    if (value == "TABLE") tables.Add(table = next);
                    if (value == "ENDSEC" && section == "TABLES")
                    {
                        // tables the file lacks
                        if (!tables.Contains("STYLE")) WriteTable(output, "STYLE", styles.Count, o => styles.ForEach(s => s.Write(o)));
                        if (!tables.Contains("LAYER")) WriteTable(output, "LAYER", layers.Count, o => layers.ForEach(l => l.Write(o)));
                    }
                    if (value == "ENDTAB" && table == "LAYER") layers.ForEach(l => l.Write(output));
                    if (value == "ENDTAB" && table == "STYLE") styles.ForEach(s => s.Write(output));
                    if (value == "ENDSEC" && section == "ENTITIES") added.ForEach(e => e.Write(output));
                    entry = value;
                }
                else if (c.Key == 2 && entry == table)
                {
                    // a table entry already in the file is not written again
                    layers.RemoveAll(l => table == "LAYER" && l.Name == value);
                    styles.RemoveAll(s => table == "STYLE" && s.Name == value);
                }
                else if (c.Key == 1 && codes[i - 1].Value.Trim() == "$ACADVER")
                {
                    c = new Pair(1, "AC" + (int)DrawingVariables.AcadVer);
                }
                output.Add(c);
            }
            File.WriteAllLines(file, output.SelectMany(p => new[] { p.Key.ToString(), p.Value }));
        }

        private static void WriteTable(List<Pair> output, string name, int count, Action<List<Pair>> entries)
        {
            output.AddRange([new(0, "TABLE"), new(2, name), new(100, "AcDbSymbolTable"), new(70, count.ToString())]);
            entries(output);
            output.Add(new Pair(0, "ENDTAB"));
        }

        private static List<Pair> ReadPairs(string[] lines)
        {
            List<Pair> pairs = [];
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                if (!int.TryParse(lines[i].Trim(), out int code)) return null;
                pairs.Add(new Pair(code, lines[i + 1]));
            }
            return pairs;
        }

        private static double Number(Pair c) => double.Parse(c.Value.Trim(), CultureInfo.InvariantCulture);

        private static double Double(List<Pair> entity, int code) => entity.Any(c => c.Key == code) ? Number(entity.First(c => c.Key == code)) : 0;

        private static int Int(List<Pair> entity, int code) => (int)Double(entity, code);

        internal static string Format(double value) => value.ToString(CultureInfo.InvariantCulture);
    }
}
