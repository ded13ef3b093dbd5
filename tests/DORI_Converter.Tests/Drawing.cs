using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DORI_Converter.Tests
{
    /// <summary>
    /// Writes the surveyor's drawings the tests load, and reads back the group codes of DXF files.
    /// </summary>
    internal static class Drawing
    {
        public static string LwPolyline(string layer, params double[] xy) =>
            $"0\nLWPOLYLINE\n100\nAcDbEntity\n8\n{layer}\n100\nAcDbPolyline\n90\n{xy.Length / 2}\n70\n1\n" + string.Concat(xy.Select((v, i) => FormattableString.Invariant($"{(i % 2 == 0 ? 10 : 20)}\n{v}\n")));

        public static string Polyline(string layer, params double[] xy) =>
            $"0\nPOLYLINE\n100\nAcDbEntity\n8\n{layer}\n100\nAcDb2dPolyline\n66\n1\n10\n0\n20\n0\n30\n0\n" +
            string.Concat(Enumerable.Range(0, xy.Length / 2).Select(i => FormattableString.Invariant($"0\nVERTEX\n100\nAcDbEntity\n8\n{layer}\n100\nAcDbVertex\n100\nAcDb2dVertex\n10\n{xy[2 * i]}\n20\n{xy[2 * i + 1]}\n30\n0\n"))) + $"0\nSEQEND\n100\nAcDbEntity\n8\n{layer}\n";

        public static string Write(string folder, string name, params string[] entities)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, "0\nSECTION\n2\nHEADER\n9\n$ACADVER\n1\nAC1015\n0\nENDSEC\n0\nSECTION\n2\nTABLES\n0\nTABLE\n2\nLAYER\n100\nAcDbSymbolTable\n70\n1\n" +
                "0\nLAYER\n100\nAcDbSymbolTableRecord\n100\nAcDbLayerTableRecord\n2\nbordo\n70\n0\n62\n3\n6\nCONTINUOUS\n0\nENDTAB\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n" +
                "0\nLINE\n100\nAcDbEntity\n8\nbordo\n100\nAcDbLine\n10\n0\n20\n0\n30\n0\n11\n99\n21\n99\n31\n0\n" + string.Concat(entities) + "0\nENDSEC\n0\nEOF\n");
            return path;
        }

        /// <summary>
        /// An OR with three points and an SP with two, as LWPOLYLINEs, then an OE and a PD as POLYLINEs.
        /// </summary>
        public static string Survey(string folder) => Write(folder, "rilievo.dxf",
            LwPolyline("OR001", 10, 20, 30, 20, 30, 40.5),
            LwPolyline("sp002", 0, 0, 5, 0),
            Polyline("OE003", 1.5, 2.25, 3, 4),
            Polyline("PD004", 7, 8, 9, 10));

        public static List<KeyValuePair<int, string>> Read(string path)
        {
            string[] lines = File.ReadAllLines(path);
            return Enumerable.Range(0, lines.Length / 2).Select(i => new KeyValuePair<int, string>(int.Parse(lines[2 * i].Trim()), lines[2 * i + 1].Trim())).ToList();
        }

        /// <summary>
        /// The $ACADVER a DXF file declares.
        /// </summary>
        public static string Version(string path) => Read(path).SkipWhile(c => c.Value != "$ACADVER").ElementAt(1).Value;

        /// <summary>
        /// The group codes of each entity of the given type, in file order.
        /// </summary>
        public static List<Dictionary<int, string>> Entities(string path, string type)
        {
            List<KeyValuePair<int, string>> codes = Read(path);
            List<Dictionary<int, string>> found = [];
            for (int i = 0; i < codes.Count; i++)
                if (codes[i].Key == 0 && codes[i].Value == type)
                    found.Add(codes.Skip(i + 1).TakeWhile(c => c.Key != 0).GroupBy(c => c.Key).ToDictionary(g => g.Key, g => g.First().Value));
            return found;
        }
    }
}
