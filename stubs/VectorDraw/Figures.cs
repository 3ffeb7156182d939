// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Professional.vdFigures: the entity classes. Only vdPolyline does
// geometry (length, area and corner fillets with bulge arcs); the others store their values.
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdFigures
{
    public class vdLine : vdFigure
    {
        public vdLine(vdDocument document) : base(document) { }
        public vdLine(vdDocument document, gPoint start, gPoint end) : base(document) { StartPoint = start; EndPoint = end; }
        public gPoint StartPoint { get; set; } = new gPoint();
        public gPoint EndPoint { get; set; } = new gPoint();
    }

    public class vdText : vdFigure
    {
        public vdText() { }
        public vdText(vdDocument document) : base(document) { }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public string TextString { get; set; } = "";
        public double Height { get; set; } = 1;
        /// <summary>Radians.</summary>
        public double Rotation { get; set; }
        public VdConstHorJust HorJustify { get; set; }
        public VdConstVerJust VerJustify { get; set; }
    }

    public class vdPolyline : vdFigure
    {
        public vdPolyline(vdDocument document) : base(document) { }

        public Vertexes VertexList { get; set; } = new Vertexes();
        public VdConstPlineFlag Flag { get; set; }
        public VdConstSplineFlag SPlineFlag { get; set; }
        public double PenWidth { get; set; }
        public vdHatchProperties HatchProperties { get; set; }

        List<Vertex> V => VertexList?.L ?? new List<Vertex>();
        bool Closed => (Flag & VdConstPlineFlag.CLOSED) != 0;

        public gPoint getStartPoint() { var v = V; return v.Count == 0 ? null : new gPoint(v[0].x, v[0].y, v[0].z); }
        public gPoint getEndPoint() { var v = V; return v.Count == 0 ? null : new gPoint(v[v.Count - 1].x, v[v.Count - 1].y, v[v.Count - 1].z); }

        /// <summary>Total length; bulged segments count as arcs, the closing segment counts when CLOSED.</summary>
        public double Length()
        {
            var v = V;
            double sum = 0;
            int n = v.Count, segs = Closed && n > 1 ? n : n - 1;
            for (int i = 0; i < segs; i++)
            {
                Vertex a = v[i], b = v[(i + 1) % n];
                double dx = b.x - a.x, dy = b.y - a.y, dz = b.z - a.z;
                if (a.Bulge == 0) { sum += Math.Sqrt(dx * dx + dy * dy + dz * dz); continue; }
                double chord = Math.Sqrt(dx * dx + dy * dy), theta = 4 * Math.Atan(Math.Abs(a.Bulge));
                sum += chord * theta / (2 * Math.Sin(theta / 2));
            }
            return sum;
        }

        /// <summary>
        /// Enclosed area (absolute value): the shoelace area of the vertex ring plus, for every
        /// bulged segment, its circular segment with the bulge's sign. An open polyline is closed
        /// by a straight segment.
        /// </summary>
        public double Area()
        {
            var v = V;
            int n = v.Count;
            double twice = 0, arcs = 0;
            for (int i = 0; i < n; i++)
            {
                Vertex a = v[i], b = v[(i + 1) % n];
                twice += a.x * b.y - b.x * a.y;
                if (a.Bulge == 0 || (i == n - 1 && !Closed)) continue;
                double chord = Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y));
                if (chord == 0) continue;
                double theta = 4 * Math.Atan(a.Bulge), r = chord / (2 * Math.Sin(Math.Abs(theta) / 2));
                arcs += r * r / 2 * (theta - Math.Sin(theta));
            }
            return Math.Abs(twice / 2 + arcs);
        }

        /// <summary>
        /// Rounds the corner at vertex index with radius r: the vertex is replaced by the two
        /// tangent points, the first carrying the bulge of the arc. Nothing happens at the ends of
        /// an open polyline, at straight or reversing corners, or when the radius does not fit.
        /// </summary>
        public void FilletRadiusAtIndex(double r, int index)
        {
            var v = V;
            int n = v.Count;
            if (r <= 0 || n < 3 || index < 0 || index >= n) return;
            if (!Closed && (index == 0 || index == n - 1)) return;
            Vertex a = v[(index - 1 + n) % n], p = v[index], b = v[(index + 1) % n];
            double l1 = Math.Sqrt((a.x - p.x) * (a.x - p.x) + (a.y - p.y) * (a.y - p.y));
            double l2 = Math.Sqrt((b.x - p.x) * (b.x - p.x) + (b.y - p.y) * (b.y - p.y));
            if (l1 == 0 || l2 == 0) return;
            double u1x = (a.x - p.x) / l1, u1y = (a.y - p.y) / l1, u2x = (b.x - p.x) / l2, u2y = (b.y - p.y) / l2;
            double phi = Math.Acos(Math.Max(-1, Math.Min(1, u1x * u2x + u1y * u2y)));   // angle at the corner
            if (phi < 1e-9 || Math.PI - phi < 1e-9) return;
            double t = r / Math.Tan(phi / 2);                                               // corner to tangent point
            if (t > l1 || t > l2) return;
            double turn = (p.x - a.x) * (b.y - p.y) - (p.y - a.y) * (b.x - p.x);             // > 0: left turn, CCW arc
            var t1 = new Vertex(p.x + u1x * t, p.y + u1y * t, p.z) { Bulge = Math.Sign(turn) * Math.Tan((Math.PI - phi) / 4) };
            var t2 = new Vertex(p.x + u2x * t, p.y + u2y * t, p.z) { Bulge = p.Bulge };
            v[index] = t1;
            v.Insert(index + 1, t2);
        }
    }

    public class vdArc : vdFigure
    {
        public vdArc(vdDocument document) : base(document) { }
        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }
        /// <summary>Radians.</summary>
        public double StartAngle { get; set; }
        /// <summary>Radians.</summary>
        public double EndAngle { get; set; }
    }

    public class vdCircle : vdFigure
    {
        public vdCircle(vdDocument document) : base(document) { }
        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }
    }

    public class vdPoint : vdFigure
    {
        public vdPoint(vdDocument document) : base(document) { }
        public gPoint InsertionPoint { get; set; } = new gPoint();
    }

    public class vdInsert : vdFigure
    {
        public vdInsert(vdDocument document) : base(document) { }
        public vdBlock Block { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        /// <summary>Radians.</summary>
        public double Rotation { get; set; }
        public double Xscale { get; set; } = 1;
        public double Yscale { get; set; } = 1;
        public double Zscale { get; set; } = 1;
        public vdAttributes Attributes { get; } = new vdAttributes();

        /// <summary>Creates one attribute per attribute definition of the block, with its default value.</summary>
        public void CreateDefaultAttributes()
        {
            Attributes.L.Clear();
            if (Block == null) return;
            foreach (object o in Block.Entities)
                if (o is vdAttribDef def) Attributes.L.Add(new vdAttrib(def));
        }
    }

    /// <summary>The attributes of an insert.</summary>
    public class vdAttributes
    {
        internal readonly List<vdAttrib> L = new List<vdAttrib>();
        internal vdAttributes() { }
        public vdAttrib FindTagName(string tag) =>
            L.Find(a => string.Equals(a.Definition.TagString, tag, StringComparison.OrdinalIgnoreCase));
    }

    public class vdAttrib : vdFigure
    {
        internal vdAttrib(vdAttribDef definition)
        {
            Definition = definition;
            ValueString = definition.ValueString;
            Layer = definition.Layer;
        }
        internal vdAttribDef Definition { get; }
        public string ValueString { get; set; }
    }

    public class vdAttribDef : vdFigure
    {
        public vdAttribDef(vdDocument document) : base(document) { }
        public string TagString { get; set; } = "";
        public string ValueString { get; set; } = "";
        public string Label { get; set; } = "";
        public vdTextstyle Style { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Height { get; set; } = 1;
    }

    public class vd3DFace : vdFigure
    {
        public vd3DFace(vdDocument document) : base(document) { }
        public Vertexes VertexList { get; } = new Vertexes();
    }
}
