// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file is part of VectorDraw.Professional.vdObjects: the minimal ASCII DXF reader behind
// vdDocument.Open. It reads what the stand-in's own writer (DxfWriter) and the program's demo
// drawings write: the LAYER table, BLOCKS with their entities and ATTDEFs, and the entities
// POINT, LINE, TEXT, LWPOLYLINE, POLYLINE/VERTEX/SEQEND, CIRCLE, ARC, INSERT (+ATTRIB), 3DFACE.
// Other tables, sections and entities are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
    internal static class DxfReader
    {
        /// <summary>One record: the type under group 0 and the groups that follow it, in order.</summary>
        class Rec
        {
            internal readonly string Type;
            internal readonly List<KeyValuePair<int, string>> G = new List<KeyValuePair<int, string>>();
            internal Rec(string type) { Type = type; }

            internal string S(int code) => G.Find(g => g.Key == code).Value;
            internal double D(int code, double def = 0) => Num(S(code), def);
            internal int I(int code, int def = 0) => (int)Num(S(code), def);
            internal gPoint P(int code) => new gPoint(D(code), D(code + 10), D(code + 20));
            internal bool Has(int code) => G.Exists(g => g.Key == code);
        }

        static double Num(string s, double def) =>
            s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : def;
        static double Rad(double degrees) => degrees * Math.PI / 180;

        internal static bool Open(vdDocument doc, string file)
        {
            try
            {
                if (!File.Exists(file)) return false;
                string[] lines = File.ReadAllLines(file);
                var recs = new List<Rec>();
                for (int i = 0; i + 1 < lines.Length; i += 2)
                {
                    int code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                    if (code == 0) recs.Add(new Rec(lines[i + 1].Trim()));
                    else if (recs.Count > 0) recs[recs.Count - 1].G.Add(new KeyValuePair<int, string>(code, lines[i + 1]));
                }
                if (recs.Count == 0 || recs[recs.Count - 1].Type != "EOF") return false;

                doc.New();
                string section = "";
                vdBlock block = null;
                vdPolyline pline = null;
                vdInsert insert = null;
                bool pline3D = false;
                double plineZ = 0;
                foreach (Rec r in recs)
                {
                    if (r.Type == "SECTION") { section = (r.S(2) ?? "").Trim(); continue; }
                    if (r.Type == "ENDSEC") { section = ""; continue; }
                    if (section == "TABLES")
                    {
                        if (r.Type == "LAYER" && !string.IsNullOrEmpty(r.S(2))) doc.Layers.Add(r.S(2));
                        continue;
                    }
                    if (section == "BLOCKS")
                    {
                        if (r.Type == "BLOCK") { block = doc.Blocks.Add(r.S(2) ?? ""); continue; }
                        if (r.Type == "ENDBLK") { block = null; continue; }
                        if (block == null) continue;
                    }
                    else if (section != "ENTITIES") continue;

                    // Vertices and attributes belong to the POLYLINE / INSERT before them; SEQEND ends them.
                    if (r.Type == "VERTEX" && pline != null)
                    {
                        // A 2D polyline's vertex without its own Z lies at the polyline's elevation.
                        double z = pline3D || r.Has(30) ? r.D(30) : plineZ;
                        pline.VertexList.Add(r.D(10), r.D(20), z, r.D(42));
                        continue;
                    }
                    if (r.Type == "ATTRIB" && insert != null)
                    {
                        insert.Attributes.L.Add(Attrib(doc, insert, r));
                        continue;
                    }
                    pline = null;
                    insert = null;
                    if (r.Type == "SEQEND") continue;

                    vdFigure f = Figure(doc, r);
                    if (f == null) continue;
                    f.Layer = doc.Layers.Add((r.S(8) ?? "").Trim() == "" ? "0" : r.S(8));
                    f.PenColor.ColorIndex = (short)r.I(62, vdColor.ByLayer);
                    (block != null ? block.Entities : doc.Model.Entities).AddItem(f);
                    if (r.Type == "POLYLINE")
                    {
                        pline = (vdPolyline)f;
                        pline3D = (r.I(70) & 8) != 0;
                        plineZ = r.D(30);
                    }
                    else if (r.Type == "INSERT") insert = (vdInsert)f;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The figure of a record, with its own values (not yet its layer and colour); null for other types.</summary>
        static vdFigure Figure(vdDocument doc, Rec r)
        {
            switch (r.Type)
            {
                case "POINT":
                    return new vdPoint(doc) { InsertionPoint = r.P(10) };
                case "LINE":
                    return new vdLine(doc, r.P(10), r.P(11));
                case "CIRCLE":
                    return new vdCircle(doc) { Center = r.P(10), Radius = r.D(40) };
                case "ARC":
                    return new vdArc(doc) { Center = r.P(10), Radius = r.D(40), StartAngle = Rad(r.D(50)), EndAngle = Rad(r.D(51)) };
                case "TEXT":
                    {
                        int h = r.I(72), v = r.I(73);
                        var t = new vdText(doc)
                        {
                            // A text justified by one point (centre, right, middle, or a vertical
                            // justification) is placed by its alignment point.
                            InsertionPoint = (h == 1 || h == 2 || h == 4 || v != 0) && r.Has(11) ? r.P(11) : r.P(10),
                            Height = r.D(40, 1),
                            TextString = r.S(1) ?? "",
                            Rotation = Rad(r.D(50)),
                            HorJustify = h == 2 ? VdConstHorJust.VdTextHorRight : h == 1 || h == 4 ? VdConstHorJust.VdTextHorCenter : VdConstHorJust.VdTextHorLeft,
                            VerJustify = v == 1 ? VdConstVerJust.VdTextVerBottom : v == 2 || h == 4 ? VdConstVerJust.VdTextVerCen : v == 3 ? VdConstVerJust.VdTextVerTop : VdConstVerJust.VdTextVerBaseLine,
                        };
                        return t;
                    }
                case "POLYLINE":
                    return new vdPolyline(doc) { Flag = (r.I(70) & 1) != 0 ? VdConstPlineFlag.CLOSED : 0 };
                case "LWPOLYLINE":
                    {
                        var pl = new vdPolyline(doc) { Flag = (r.I(70) & 1) != 0 ? VdConstPlineFlag.CLOSED : 0 };
                        double z = r.D(38);
                        Vertex last = null;
                        foreach (var g in r.G)
                        {
                            if (g.Key == 10) pl.VertexList.Add(last = new Vertex(Num(g.Value, 0), 0, z));
                            else if (g.Key == 20 && last != null) last.y = Num(g.Value, 0);
                            else if (g.Key == 42 && last != null) last.Bulge = Num(g.Value, 0);
                        }
                        return pl;
                    }
                case "INSERT":
                    return new vdInsert(doc)
                    {
                        Block = doc.Blocks.Add(r.S(2) ?? ""),
                        InsertionPoint = r.P(10),
                        Xscale = r.D(41, 1),
                        Yscale = r.D(42, 1),
                        Zscale = r.D(43, 1),
                        Rotation = Rad(r.D(50)),
                    };
                case "3DFACE":
                    {
                        var face = new vd3DFace(doc);
                        for (int i = 0; i < 4; i++) face.VertexList.Add(r.P(10 + i));
                        // A triangle repeats its third corner as the fourth.
                        if (face.VertexList[3] == face.VertexList[2]) face.VertexList.RemoveAt(3);
                        return face;
                    }
                case "ATTDEF":
                    return new vdAttribDef(doc)
                    {
                        InsertionPoint = r.P(10),
                        Height = r.D(40, 1),
                        ValueString = r.S(1) ?? "",
                        Label = r.S(3) ?? "",
                        TagString = r.S(2) ?? "",
                    };
            }
            return null;
        }

        /// <summary>
        /// An ATTRIB of an insert, tied to the block's ATTDEF of the same tag (a definition of its
        /// own when the block has none), with the attribute's value, layer and colour.
        /// </summary>
        static vdAttrib Attrib(vdDocument doc, vdInsert insert, Rec r)
        {
            string tag = r.S(2) ?? "";
            vdAttribDef def = null;
            foreach (object o in insert.Block.Entities)
                if (def == null && o is vdAttribDef d && string.Equals(d.TagString, tag, StringComparison.OrdinalIgnoreCase)) def = d;
            if (def == null) def = new vdAttribDef(doc) { TagString = tag, Height = r.D(40, 1) };
            var at = new vdAttrib(def) { ValueString = r.S(1) ?? "" };
            at.Layer = doc.Layers.Add((r.S(8) ?? "").Trim() == "" ? "0" : r.S(8));
            at.PenColor.ColorIndex = (short)r.I(62, vdColor.ByLayer);
            return at;
        }
    }
}
