// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Professional.vdPrimaries: the entity base class vdFigure and the
// table objects (layer, line type, block, hatch pattern), the viewport and extended properties.
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;

namespace VectorDraw.Professional.vdPrimaries
{
    /// <summary>Base of all entities. A figure made with a document takes its active layer, pen colour and line type.</summary>
    public abstract class vdFigure : vdPrimary
    {
        public enum VisibilityEnum { Visible }

        protected vdFigure() { }
        protected vdFigure(vdDocument document)
        {
            if (document == null) return;
            Layer = document.ActiveLayer ?? document.Layers.FindName("0");
            PenColor.ColorIndex = document.ActivePenColor.ColorIndex;
            LineType = document.ActiveLineType;
        }

        public vdLayer Layer { get; set; }
        public vdColor PenColor { get; } = new vdColor();
        public vdLineType LineType { get; set; }
        public VdConstLineWeight LineWeight { get; set; } = VdConstLineWeight.LW_BYLAYER;
        /// <summary>Marks the figure for removal by vdDocument.ClearEraseItems.</summary>
        public bool Deleted { get; set; }
        public bool ShowGrips { get; set; }
        public string ToolTip { get; set; }
        public VisibilityEnum visibility { get; set; }
        public void Invalidate() { }
        public void Update() { }
    }

    public class vdLayer
    {
        internal vdLayer(string name) { Name = name; }
        public string Name { get; }
        public bool Lock { get; set; }
    }

    public class vdLineType
    {
        public vdLineType() { }
        public vdLineType(vdDocument document) { }
        public string Name { get; set; }
        public string Comment { get; set; }
        public LineTypeSegments Segments { get; } = new LineTypeSegments();
    }

    public class vdBlock
    {
        internal vdBlock(string name) { Name = name; }
        public string Name { get; }
        public vdEntities Entities { get; } = new vdEntities();
        public void Update() { }
    }

    /// <summary>A viewport of a layout. The stand-in has none (vdLayout.ActiveViewPort is null).</summary>
    public class vdViewport : vdPrimary
    {
        internal vdViewport() { }
    }

    public class vdHatchPattern
    {
        internal vdHatchPattern(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>A named extended property attached to a vdPrimary.</summary>
    public class vdXProperty
    {
        public vdXProperty() { }
        public string Name { get; set; }
        public object PropValue { get; set; }
    }
}
