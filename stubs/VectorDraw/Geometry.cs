// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Geometry: points, polyline vertices, the two geometry helpers in
// Globals, and the base objects the callers reach through this namespace (vdPrimary, vdLayout,
// vdPalette, vdTextstyle).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Geometry
{
    /// <summary>A mutable 3D point (a class, because callers mutate points through getters) with value equality.</summary>
    public class gPoint
    {
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }

        public gPoint() { }
        public gPoint(double x, double y) { this.x = x; this.y = y; }
        public gPoint(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }

        public static bool operator ==(gPoint a, gPoint b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }
        public static bool operator !=(gPoint a, gPoint b) => !(a == b);
        public override bool Equals(object obj) => obj is gPoint p && this == p;
        public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() * 397) ^ (z.GetHashCode() * 7919);
    }

    /// <summary>A polyline vertex: a point plus the bulge (tan of a quarter of the included angle) of the segment that starts here.</summary>
    public class Vertex : gPoint
    {
        public Vertex(double x, double y, double z) : base(x, y, z) { }
        public double Bulge { get; set; }
        public gPoint VertexPoint => this;
    }

    /// <summary>Ordered vertex list of a polyline or 3D face.</summary>
    public class Vertexes : IEnumerable
    {
        internal readonly List<Vertex> L = new List<Vertex>();

        public Vertexes() { }
        public void Add(double x, double y, double z, double bulge) => L.Add(new Vertex(x, y, z) { Bulge = bulge });
        public void Add(double x, double y, double z) => L.Add(new Vertex(x, y, z));
        public void Add(gPoint p) => L.Add(new Vertex(p.x, p.y, p.z));
        public void Add(Vertex v) => L.Add(v);
        public Vertex this[int index] => L[index];
        public int Count => L.Count;
        public void RemoveAt(int index) => L.RemoveAt(index);
        public void RemoveAll() => L.Clear();
        public Vertex Last() => L.Count == 0 ? null : L[L.Count - 1];
        /// <summary>Index of the first vertex equal to the point, or -1.</summary>
        public int FindVertexPoint(gPoint p) => L.FindIndex(v => v == p);
        public IEnumerator GetEnumerator() => L.ToArray().GetEnumerator();
    }

    public static class Globals
    {
        /// <summary>Angle of p seen from center, in radians, in [0, 2π).</summary>
        public static double GetAngle(gPoint center, gPoint p)
        {
            double a = Math.Atan2(p.y - center.y, p.x - center.x);
            return a < 0 ? a + 2 * Math.PI : a;
        }

        /// <summary>Circumcentre of three points (in the XY plane); null when they are collinear.</summary>
        public static gPoint getCircleCenFrom3Pts(gPoint p1, gPoint p2, gPoint p3)
        {
            double bx = p2.x - p1.x, by = p2.y - p1.y, cx = p3.x - p1.x, cy = p3.y - p1.y;
            double b2 = bx * bx + by * by, c2 = cx * cx + cy * cy;
            double d = 2 * (bx * cy - by * cx);
            if (Math.Abs(d) <= 1e-12 * (b2 + c2)) return null;
            return new gPoint(p1.x + (cy * b2 - by * c2) / d, p1.y + (bx * c2 - cx * b2) / d, p1.z);
        }
    }

    /// <summary>Colour palette; only the background is set by the callers.</summary>
    public class vdPalette
    {
        public vdPalette() { }
        public System.Drawing.Color Background { get; set; } = System.Drawing.Color.White;
    }

    /// <summary>Base of every drawing object: a handle and named extended properties.</summary>
    public abstract class vdPrimary
    {
        static long lastHandle;
        vdXProperties xProperties;

        protected vdPrimary() { Handle = new vdHandle(Interlocked.Increment(ref lastHandle)); }

        public vdXProperties XProperties => xProperties ?? (xProperties = new vdXProperties());
        public vdHandle Handle { get; }
    }

    /// <summary>A layout: the entity store of a document (the model layout is the only one that is drawn into).</summary>
    public class vdLayout : vdPrimary
    {
        public vdLayout(vdDocument document) { Document = document; }
        public vdEntities Entities { get; } = new vdEntities();
        public vdDocument Document { get; }
        public vdViewport ActiveViewPort => null;
        public string Name { get; set; }
        public bool ShowUCSAxis { get; set; }
    }

    /// <summary>A text style, found by name in vdDocument.TextStyles.</summary>
    public class vdTextstyle
    {
        internal vdTextstyle(string name) { Name = name; }
        internal string Name { get; }
        /// <summary>The rendering-side style object; nothing reads it, so it is the style itself.</summary>
        public object GrTextStyle => this;
    }
}
