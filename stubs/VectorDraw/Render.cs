// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Render: line-type pattern segments. They only feed rendering,
// so they are stored and never interpreted.
using System.Collections.Generic;

namespace VectorDraw.Render
{
    public class LineTypeSegment
    {
        public enum LineTypeElementType { StyleElement = 2 }

        public LineTypeSegment() { }
        public LineTypeSegment(double length) { Length = length; }
        internal double Length { get; }
        public LineTypeElementType Flag { get; set; }
        public object ShapeStyle { get; set; }
        public double ShapeOffsetY { get; set; }
        public double ShapeScale { get; set; }
        public string ShapeText { get; set; }
    }

    /// <summary>The segment list of a vdLineType.</summary>
    public class LineTypeSegments
    {
        internal readonly List<LineTypeSegment> L = new List<LineTypeSegment>();
        internal LineTypeSegments() { }
        public void AddItem(LineTypeSegment segment) { if (segment != null) L.Add(segment); }
        public void UpdateLength() { }
    }
}
