// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Professional.vdObjects: the document (its tables, the one model
// layout, erase/clear/reset, SaveAs writing a minimal ASCII DXF, and Open reading one through
// DxfReader.cs), colours, hatch properties and handles. Zoom, redraw and update do nothing.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
    /// <summary>
    /// Holds one drawing in memory. The constructor builds the single model layout and calls New(),
    /// which clears the tables and seeds layer 0, the SOLID and CENTER line types and a by-layer
    /// pen. Figures flagged Deleted stay in their lists until ClearEraseItems drops them. DxfWriter
    /// writes the layer table, then every block, then the model entities into one buffer, and
    /// writes the file only at the end; any exception gives false.
    /// </summary>
    public class vdDocument
    {
        readonly vdLayout model;

        public vdDocument()
        {
            model = new vdLayout(this) { Name = "Model" };
            New();
        }

        /// <summary>The model layout; ActiveLayOut, ActionLayout and Model are the same object.</summary>
        public vdLayout ActiveLayOut => model;
        public vdLayout Model => model;
        public vdLayout ActionLayout => model;

        public vdLayers Layers { get; } = new vdLayers();
        public vdBlocks Blocks { get; } = new vdBlocks();
        public vdLineTypes LineTypes { get; } = new vdLineTypes();
        public vdHatchPatterns HatchPatterns { get; } = new vdHatchPatterns();
        public vdTextstyles TextStyles { get; } = new vdTextstyles();
        public vdLayouts LayOuts { get; } = new vdLayouts();
        public vdSelections Selections { get; } = new vdSelections();
        public vdPalette Palette { get; } = new vdPalette();

        /// <summary>Layer given to figures created from now on.</summary>
        public vdLayer ActiveLayer { get; set; }
        public vdLineType ActiveLineType { get; set; }
        public vdColor ActivePenColor { get; } = new vdColor();
        public double LineTypeScale { get; set; } = 1;

        /// <summary>Removes every entity flagged Deleted (model and blocks).</summary>
        public void ClearEraseItems()
        {
            model.Entities.L.RemoveAll(f => f.Deleted);
            foreach (vdBlock b in Blocks.L) b.Entities.L.RemoveAll(f => f.Deleted);
        }

        /// <summary>Empties the drawing: all entities of the model go; tables stay.</summary>
        public void ClearAll()
        {
            model.Entities.L.Clear();
            Selections.L.Clear();
        }

        /// <summary>
        /// Resets to an empty document holding only layer "0" (active), text style Standard and the
        /// stock line types the program looks up by name (SOLID, CENTER).
        /// </summary>
        public void New()
        {
            model.Entities.L.Clear();
            model.XProperties.L.Clear();
            Layers.L.Clear();
            ActiveLayer = Layers.Add("0");
            Blocks.L.Clear();
            LineTypes.L.Clear();
            foreach (string name in new[] { "SOLID", "CENTER" }) LineTypes.L.Add(new vdLineType { Name = name });
            HatchPatterns.L.Clear();
            TextStyles.Reset();
            LayOuts.L.Clear();
            Selections.L.Clear();
            ActiveLineType = null;
            ActivePenColor.ColorIndex = vdColor.ByLayer;
            LineTypeScale = 1;
        }

        /// <summary>Writes the model's entities as ASCII DXF. False on failure.</summary>
        public bool SaveAs(string file) => DxfWriter.Save(this, file);
        /// <summary>
        /// The preview image and version are ignored, so the result is always the ASCII DXF of the
        /// one-argument SaveAs, whereas VectorDraw's SaveAs chooses the format from the file's
        /// extension.
        /// </summary>
        public bool SaveAs(string file, Image preview, string version) => SaveAs(file);

        /// <summary>
        /// Replaces the document's content (as New() does) with the drawing of an ASCII DXF file.
        /// False, with the document untouched, when the file is missing or is not a whole DXF.
        /// </summary>
        public bool Open(string xFileName) => DxfReader.Open(this, xFileName);

        public void ActionRemoveAll(bool redraw) { }
        public vdSelection GetGripSelection() => new vdSelection();
        public void Redraw(bool force) { }
        public void ZoomExtents() { }
        public void Update() { }
    }

    /// <summary>An AutoCAD-style colour index (1-255; 256 is "by layer").</summary>
    public class vdColor
    {
        internal const short ByLayer = 256;
        static readonly Color[] basic = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.Black };

        public vdColor() { }
        /// <summary>
        /// Only an exact ARGB match with red, yellow, lime, cyan, blue or magenta keeps a colour
        /// (indices 1 to 6); any other colour, black included, becomes index 7. VectorDraw's
        /// vdColor keeps the true RGB value instead.
        /// </summary>
        public vdColor(Color color)
        {
            int argb = color.ToArgb();
            ColorIndex = 7;
            for (short i = 1; i <= 6; i++)
                if (basic[i].ToArgb() == argb) ColorIndex = i;
        }

        public short ColorIndex { get; set; } = ByLayer;
        public vdPalette Palette { get; set; }
        public Color SystemColor => AsSystemColor();
        /// <summary>1 red, 2 yellow, 3 green, 4 cyan, 5 blue, 6 magenta, 7 black (white background), else gray.</summary>
        public Color AsSystemColor() => ColorIndex >= 1 && ColorIndex <= 7 ? basic[ColorIndex] : Color.Gray;
    }

    public class vdHatchProperties
    {
        public vdHatchProperties() { }
        public VdConstFill FillMode { get; set; }
        public vdHatchPattern HatchPattern { get; set; }
        public double HatchScale { get; set; } = 1;
        public double HatchAngle { get; set; }
        public vdColor FillColor { get; } = new vdColor();
    }

    public class vdHandle
    {
        readonly long value;
        internal vdHandle(long value) { this.value = value; }
        public string ToStringValue() => value.ToString("X", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Minimal ASCII DXF writer: TABLES (LTYPE CONTINUOUS, LAYER), BLOCKS and ENTITIES, then EOF.
    /// Entities: LINE, POLYLINE/VERTEX/SEQEND, TEXT, POINT, CIRCLE, ARC, INSERT (+ATTRIB), 3DFACE, ATTDEF.
    /// </summary>
    internal static class DxfWriter
    {
        internal static bool Save(vdDocument doc, string file)
        {
            try
            {
                var w = new StringBuilder();
                void P(int code, object value) => w.Append(code).Append("\r\n").Append(value is double d ? N(d) : Convert.ToString(value, CultureInfo.InvariantCulture)).Append("\r\n");

                P(0, "SECTION"); P(2, "TABLES");
                P(0, "TABLE"); P(2, "LTYPE"); P(70, 1);
                P(0, "LTYPE"); P(2, "CONTINUOUS"); P(70, 0); P(3, "Solid line"); P(72, 65); P(73, 0); P(40, 0.0);
                P(0, "ENDTAB");
                P(0, "TABLE"); P(2, "LAYER"); P(70, doc.Layers.L.Count);
                foreach (var layer in doc.Layers.L) { P(0, "LAYER"); P(2, layer.Name); P(70, 0); P(62, 7); P(6, "CONTINUOUS"); }
                P(0, "ENDTAB");
                P(0, "ENDSEC");

                P(0, "SECTION"); P(2, "BLOCKS");
                foreach (var block in doc.Blocks.L)
                {
                    P(0, "BLOCK"); P(8, "0"); P(2, block.Name); P(70, block.Entities.L.Exists(f => f is vdAttribDef) ? 2 : 0);
                    P(10, 0.0); P(20, 0.0); P(30, 0.0); P(3, block.Name);
                    foreach (var f in block.Entities.L) Entity(P, f);
                    P(0, "ENDBLK"); P(8, "0");
                }
                P(0, "ENDSEC");

                P(0, "SECTION"); P(2, "ENTITIES");
                foreach (var f in doc.Model.Entities.L) Entity(P, f);
                P(0, "ENDSEC");
                P(0, "EOF");

                File.WriteAllText(file, w.ToString(), new UTF8Encoding(false));
                return true;
            }
            catch
            {
                return false;
            }
        }

        static string N(double d) => d.ToString("0.0##########", CultureInfo.InvariantCulture);
        static double Deg(double radians) => radians * 180 / Math.PI;
        static string Clean(string s) => (s ?? "").Replace("\r", " ").Replace("\n", " ");

        static void Head(Action<int, object> P, string type, vdFigure f)
        {
            P(0, type);
            P(8, f.Layer?.Name ?? "0");
            if (f.PenColor.ColorIndex >= 1 && f.PenColor.ColorIndex <= 255) P(62, (int)f.PenColor.ColorIndex);
        }

        static void Xyz(Action<int, object> P, int code, double x, double y, double z) { P(code, x); P(code + 10, y); P(code + 20, z); }
        static void Xyz(Action<int, object> P, int code, gPoint p) => Xyz(P, code, p?.x ?? 0, p?.y ?? 0, p?.z ?? 0);

        static void Entity(Action<int, object> P, vdFigure f)
        {
            switch (f)
            {
                case vdLine l:
                    Head(P, "LINE", f); Xyz(P, 10, l.StartPoint); Xyz(P, 11, l.EndPoint);
                    break;
                case vdPolyline pl:
                    {
                        var v = pl.VertexList?.L;
                        if (v == null || v.Count == 0) break;
                        bool flat = v.TrueForAll(x => x.z == v[0].z), bulged = v.Exists(x => x.Bulge != 0);
                        bool is3D = !flat && !bulged;
                        int flags = ((pl.Flag & VdConstPlineFlag.CLOSED) != 0 ? 1 : 0) | (is3D ? 8 : 0);
                        Head(P, "POLYLINE", f); P(66, 1); Xyz(P, 10, 0, 0, is3D ? 0 : v[0].z); P(70, flags);
                        foreach (var x in v)
                        {
                            P(0, "VERTEX"); P(8, f.Layer?.Name ?? "0"); Xyz(P, 10, x.x, x.y, x.z);
                            if (x.Bulge != 0) P(42, x.Bulge);
                            if (is3D) P(70, 32);
                        }
                        P(0, "SEQEND"); P(8, f.Layer?.Name ?? "0");
                        break;
                    }
                case vdText t:
                    {
                        int h = t.HorJustify == VdConstHorJust.VdTextHorRight ? 2 : t.HorJustify == VdConstHorJust.VdTextHorCenter || (int)t.HorJustify == 6 ? 1 : 0;
                        int vj = t.VerJustify == VdConstVerJust.VdTextVerBottom ? 1 : t.VerJustify == VdConstVerJust.VdTextVerCen || (int)t.VerJustify == 100 ? 2 : t.VerJustify == VdConstVerJust.VdTextVerTop ? 3 : 0;
                        Head(P, "TEXT", f); Xyz(P, 10, t.InsertionPoint); P(40, t.Height); P(1, Clean(t.TextString));
                        if (t.Rotation != 0) P(50, Deg(t.Rotation));
                        if (h != 0) P(72, h);
                        if (h != 0 || vj != 0) Xyz(P, 11, t.InsertionPoint);
                        if (vj != 0) P(73, vj);
                        break;
                    }
                case vdPoint pt:
                    Head(P, "POINT", f); Xyz(P, 10, pt.InsertionPoint);
                    break;
                case vdCircle c:
                    Head(P, "CIRCLE", f); Xyz(P, 10, c.Center); P(40, c.Radius);
                    break;
                case vdArc a:
                    Head(P, "ARC", f); Xyz(P, 10, a.Center); P(40, a.Radius); P(50, Deg(a.StartAngle)); P(51, Deg(a.EndAngle));
                    break;
                case vdInsert ins:
                    {
                        if (ins.Block == null) break;
                        var attribs = ins.Attributes.L;
                        Head(P, "INSERT", f);
                        if (attribs.Count > 0) P(66, 1);
                        P(2, ins.Block.Name); Xyz(P, 10, ins.InsertionPoint);
                        P(41, ins.Xscale); P(42, ins.Yscale); P(43, ins.Zscale);
                        if (ins.Rotation != 0) P(50, Deg(ins.Rotation));
                        foreach (var at in attribs)
                        {
                            var def = at.Definition;
                            double dx = (def.InsertionPoint?.x ?? 0) * ins.Xscale, dy = (def.InsertionPoint?.y ?? 0) * ins.Yscale;
                            double cos = Math.Cos(ins.Rotation), sin = Math.Sin(ins.Rotation);
                            Head(P, "ATTRIB", at);
                            Xyz(P, 10, ins.InsertionPoint.x + dx * cos - dy * sin, ins.InsertionPoint.y + dx * sin + dy * cos, ins.InsertionPoint.z);
                            P(40, def.Height * ins.Yscale); P(1, Clean(at.ValueString)); P(2, Clean(def.TagString)); P(70, 0);
                            if (ins.Rotation != 0) P(50, Deg(ins.Rotation));
                        }
                        if (attribs.Count > 0) { P(0, "SEQEND"); P(8, f.Layer?.Name ?? "0"); }
                        break;
                    }
                case vd3DFace face:
                    {
                        var v = face.VertexList.L;
                        if (v.Count == 0) break;
                        Head(P, "3DFACE", f);
                        for (int i = 0; i < 4; i++) Xyz(P, 10 + i, v[Math.Min(i, v.Count - 1)]);
                        break;
                    }
                case vdAttribDef ad:
                    Head(P, "ATTDEF", f); Xyz(P, 10, ad.InsertionPoint); P(40, ad.Height); P(1, Clean(ad.ValueString));
                    P(3, Clean(ad.Label)); P(2, Clean(ad.TagString)); P(70, 0);
                    break;
            }
        }
    }
}
