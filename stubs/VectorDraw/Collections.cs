// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Professional.vdCollections: the entity list, the named tables of a
// document (layers, blocks, line types, hatch patterns, text styles, layouts, selections) and
// extended-property lists. Names are compared case-insensitively; every foreach walks a
// snapshot, so items may be removed and re-added while iterating.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdCollections
{
    internal static class Names
    {
        internal static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Ordered entity list of a layout or block.</summary>
    public class vdEntities : IEnumerable
    {
        internal readonly List<vdFigure> L = new List<vdFigure>();
        internal vdEntities() { }
        public void AddItem(vdFigure figure) { if (figure != null) L.Add(figure); }
        public void Add(vdFigure figure) => AddItem(figure);
        public void AddItems(vdFigure[] figures) { if (figures != null) foreach (var f in figures) AddItem(f); }
        public bool RemoveItem(vdFigure figure) => L.Remove(figure);
        public int Count => L.Count;
        public void Update() { }
        public IEnumerator GetEnumerator() => L.ToArray().GetEnumerator();
    }

    public class vdLayers : IEnumerable
    {
        internal readonly List<vdLayer> L = new List<vdLayer>();
        internal vdLayers() { }
        public vdLayer FindName(string name) => L.Find(x => Names.Same(x.Name, name));
        /// <summary>Adds a layer; on a duplicate name the existing layer is returned.</summary>
        public vdLayer Add(string name)
        {
            var layer = FindName(name);
            if (layer == null) L.Add(layer = new vdLayer(name));
            return layer;
        }
        public IEnumerator GetEnumerator() => L.ToArray().GetEnumerator();
    }

    public class vdBlocks : IEnumerable
    {
        internal readonly List<vdBlock> L = new List<vdBlock>();
        internal vdBlocks() { }
        public vdBlock FindName(string name) => L.Find(x => Names.Same(x.Name, name));
        /// <summary>Adds an empty block; on a duplicate name the existing block is returned.</summary>
        public vdBlock Add(string name)
        {
            var block = FindName(name);
            if (block == null) L.Add(block = new vdBlock(name));
            return block;
        }
        /// <summary>
        /// Adds a block named after the file (name without folder and extension) when the file
        /// exists, else returns null. The file's drawing content is not read.
        /// </summary>
        public vdBlock AddFromFile(string path, bool check)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            string name = path.Substring(Math.Max(path.LastIndexOf('/'), path.LastIndexOf('\\')) + 1);
            int dot = name.LastIndexOf('.');
            return Add(dot > 0 ? name.Substring(0, dot) : name);
        }
        public void RemoveItem(vdBlock block) => L.Remove(block);
        public IEnumerator GetEnumerator() => L.ToArray().GetEnumerator();
    }

    public class vdLineTypes : IEnumerable
    {
        internal readonly List<vdLineType> L = new List<vdLineType>();
        internal vdLineTypes() { }
        public vdLineType FindName(string name) => L.Find(x => Names.Same(x.Name, name));
        public void AddItem(vdLineType lineType) { if (lineType != null) L.Add(lineType); }
        public void RemoveItem(vdLineType lineType) { if (lineType != null) L.Remove(lineType); }
        public IEnumerator GetEnumerator() => L.ToArray().GetEnumerator();
    }

    public class vdHatchPatterns : IEnumerable
    {
        internal readonly List<vdHatchPattern> L = new List<vdHatchPattern>();
        internal vdHatchPatterns() { }
        public vdHatchPattern FindName(string name) => L.Find(x => Names.Same(x.Name, name));
        public IEnumerator GetEnumerator() => L.ToArray().GetEnumerator();
    }

    public class vdTextstyles
    {
        internal readonly List<vdTextstyle> L = new List<vdTextstyle>();
        internal vdTextstyles() { Reset(); }
        internal void Reset() { L.Clear(); L.Add(new vdTextstyle("Standard")); }
        public vdTextstyle Standard => FindName("Standard");
        public vdTextstyle FindName(string name) => L.Find(x => Names.Same(x.Name, name));
    }

    public class vdLayouts
    {
        internal readonly List<vdLayout> L = new List<vdLayout>();
        internal vdLayouts() { }
        public void AddItem(vdLayout layout) { if (layout != null) L.Add(layout); }
    }

    /// <summary>A named set of figures.</summary>
    public class vdSelection : IEnumerable
    {
        internal readonly List<vdFigure> L = new List<vdFigure>();
        public vdSelection() { }
        internal string Name { get; set; }
        public int Count => L.Count;
        public void RemoveAll() => L.Clear();
        public void Invalidate() { }
        public IEnumerator GetEnumerator() => L.ToArray().GetEnumerator();
    }

    public class vdSelections
    {
        internal readonly List<vdSelection> L = new List<vdSelection>();
        internal vdSelections() { }
        public vdSelection FindName(string name) => L.Find(x => Names.Same(x.Name, name));
        public vdSelection Add(string name)
        {
            var selection = FindName(name);
            if (selection == null) L.Add(selection = new vdSelection { Name = name });
            return selection;
        }
    }

    /// <summary>Extended properties of an object; adding a property with an existing name replaces it.</summary>
    public class vdXProperties
    {
        internal readonly List<vdXProperty> L = new List<vdXProperty>();
        internal vdXProperties() { }
        public void AddItem(vdXProperty property)
        {
            if (property == null) return;
            int i = L.FindIndex(x => Names.Same(x.Name, property.Name));
            if (i >= 0) L[i] = property; else L.Add(property);
        }
        public int Count => L.Count;
        /// <summary>PropValue of the property with this name, or null.</summary>
        public object this[string name] => L.Find(x => Names.Same(x.Name, name))?.PropValue;
    }
}
