/*
 * Stand-in for the netDxf library: the colour, vector, header, table and entity types this
 * project calls, each writing its own group codes in the ASCII DXF format.
 */
using System;
using System.Collections.Generic;
using netDxf.Tables;
using Pair = System.Collections.Generic.KeyValuePair<int, string>;

namespace netDxf
{
    public struct Vector2(double x, double y)
    {
        public double X { get; set; } = x;
        public double Y { get; set; } = y;
    }

    public struct Vector3(double x, double y, double z)
    {
        public double X { get; set; } = x;
        public double Y { get; set; } = y;
        public double Z { get; set; } = z;
    }

    /// <summary>
    /// A colour written as the nearest AutoCAD index colour (group 62) and as a true colour (group 420).
    /// </summary>
    public class AciColor(byte r, byte g, byte b)
    {
        // the first nine AutoCAD index colours
        private static readonly int[][] Index =
        [
            [255, 0, 0], [255, 255, 0], [0, 255, 0], [0, 255, 255], [0, 0, 255],
            [255, 0, 255], [255, 255, 255], [128, 128, 128], [192, 192, 192],
        ];

        public AciColor(System.Drawing.Color color) : this(color.R, color.G, color.B)
        {
        }

        public byte R { get; } = r;
        public byte G { get; } = g;
        public byte B { get; } = b;

        internal void Write(List<Pair> output)
        {
            // The nearest index is sought among nine colours only, so a colour such as orange is
            // given red or yellow. netDxf picks from the full AutoCAD index palette.
            int best = 0;
            for (int i = 1; i < Index.Length; i++)
                if (Distance(Index[i]) < Distance(Index[best])) best = i;
            output.Add(new Pair(62, (best + 1).ToString()));
            output.Add(new Pair(420, ((R << 16) | (G << 8) | B).ToString()));
        }

        private int Distance(int[] c) => (c[0] - R) * (c[0] - R) + (c[1] - G) * (c[1] - G) + (c[2] - B) * (c[2] - B);
    }
}

namespace netDxf.Header
{
    /// <summary>
    /// The DXF versions, valued as the number of their $ACADVER code (AC1032 and so on).
    /// </summary>
    public enum DxfVersion
    {
        AutoCad2000 = 1015,
        AutoCad2004 = 1018,
        AutoCad2007 = 1021,
        AutoCad2010 = 1024,
        AutoCad2013 = 1027,
        AutoCad2018 = 1032,
    }

    public class HeaderVariables
    {
        public DxfVersion AcadVer { get; set; } = DxfVersion.AutoCad2000;
    }
}

namespace netDxf.Tables
{
    public class Layer(string name)
    {
        public string Name { get; } = name;
        public AciColor Color { get; set; } = new AciColor(255, 255, 255);

        internal void Write(List<Pair> output)
        {
            output.AddRange([new(0, "LAYER"), new(100, "AcDbSymbolTableRecord"), new(100, "AcDbLayerTableRecord"), new(2, Name), new(70, "0")]);
            Color.Write(output);
            output.Add(new Pair(6, "CONTINUOUS"));
        }
    }

    public class TextStyle(string name, string font)
    {
        public string Name { get; } = name;
        public string FontFile { get; } = font;

        internal void Write(List<Pair> output)
        {
            output.AddRange([new(0, "STYLE"), new(100, "AcDbSymbolTableRecord"), new(100, "AcDbTextStyleTableRecord"), new(2, Name), new(70, "0"),
                new(40, "0"), new(41, "1"), new(50, "0"), new(71, "0"), new(42, "2.5"), new(3, FontFile), new(4, "")]);
        }
    }
}

namespace netDxf.Entities
{
    /// <summary>
    /// Only two alignments are defined. netDxf's enum has the full set of top, middle, bottom and
    /// baseline positions.
    /// </summary>
    public enum TextAlignment
    {
        BaselineLeft,
        TopRight,
    }

    public abstract class EntityObject(string type)
    {
        public Layer Layer { get; set; } = new Layer("0");
        public AciColor Color { get; set; }

        internal void Write(List<Pair> output)
        {
            output.AddRange([new(0, type), new(100, "AcDbEntity"), new(8, Layer.Name)]);
            Color?.Write(output);
            WriteData(output);
        }

        protected abstract void WriteData(List<Pair> output);

        protected static void WritePosition(List<Pair> output, int code, Vector3 position)
        {
            output.AddRange([new(code, DxfDocument.Format(position.X)), new(code + 10, DxfDocument.Format(position.Y)), new(code + 20, DxfDocument.Format(position.Z))]);
        }
    }

    public class Point(Vector3 position) : EntityObject("POINT")
    {
        public Vector3 Position { get; set; } = position;

        protected override void WriteData(List<Pair> output)
        {
            output.Add(new Pair(100, "AcDbPoint"));
            WritePosition(output, 10, Position);
        }
    }

    public class Text(string value, Vector3 position, double height, TextStyle style) : EntityObject("TEXT")
    {
        public string Value { get; set; } = value;
        public Vector3 Position { get; set; } = position;
        public double Height { get; set; } = height;
        public TextStyle Style { get; set; } = style;
        public TextAlignment Alignment { get; set; } = TextAlignment.BaselineLeft;

        protected override void WriteData(List<Pair> output)
        {
            output.Add(new Pair(100, "AcDbText"));
            WritePosition(output, 10, Position);
            output.AddRange([new(40, DxfDocument.Format(Height)), new(1, Value), new(7, Style.Name)]);
            if (Alignment == TextAlignment.TopRight)
            {
                // horizontal right (72 = 2), vertical top (73 = 3), aligned on the same point
                output.Add(new Pair(72, "2"));
                WritePosition(output, 11, Position);
                output.AddRange([new(100, "AcDbText"), new(73, "3")]);
            }
            else
            {
                output.Add(new Pair(100, "AcDbText"));
            }
        }
    }

    public class LwPolylineVertex(double x, double y)
    {
        public Vector2 Position { get; set; } = new Vector2(x, y);
    }

    public class LwPolyline(List<LwPolylineVertex> vertexes, bool isClosed) : EntityObject("LWPOLYLINE")
    {
        public LwPolyline() : this([], false)
        {
        }

        public List<LwPolylineVertex> Vertexes { get; } = vertexes;
        public bool IsClosed { get; set; } = isClosed;

        protected override void WriteData(List<Pair> output)
        {
            output.AddRange([new(100, "AcDbPolyline"), new(90, Vertexes.Count.ToString()), new(70, IsClosed ? "1" : "0")]);
            foreach (LwPolylineVertex v in Vertexes)
                output.AddRange([new(10, DxfDocument.Format(v.Position.X)), new(20, DxfDocument.Format(v.Position.Y))]);
        }
    }

    public class PolylineVertex(Vector3 position)
    {
        public Vector3 Position { get; set; } = position;
    }

    /// <summary>
    /// Unlike netDxf's Polyline, this one isn't an EntityObject. It holds only a layer and
    /// vertexes, so it can't be passed to AddEntity or written.
    /// </summary>
    public class Polyline
    {
        public Layer Layer { get; set; } = new Layer("0");
        public List<PolylineVertex> Vertexes { get; } = [];
    }
}
