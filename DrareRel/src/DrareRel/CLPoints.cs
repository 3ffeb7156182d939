using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace DrareRel
{
    /// <summary>
    /// The centre-line points of the current alignment, stored in LDT\CL_&lt;aln&gt;.XML. Each
    /// point has its chainage, X, Y, design level Z (-99999 where the VIPs give none), Beta the
    /// direction of the centre line and Theta = Beta + 90° the direction of its left side (both
    /// radians from +X), and a remark on the curve key points.
    /// </summary>
    public static class CLPoints
    {
        static List<LDTCLPoint> mLst = new List<LDTCLPoint>();

        /// <summary>Level of a point with no design level.</summary>
        internal const double mNoLevel = -99999;

        public static List<LDTCLPoint> GetList()
        {
            return mLst;
        }

        public static void Add(LDTCLPoint xPoint)
        {
            try
            {
                mLst.Add(xPoint);
            }
            catch (Exception) { }
        }

        public static void Clear()
        {
            try
            {
                mLst.Clear();
            }
            catch (Exception) { }
        }

        public static void xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<LDTCLPoint>(mLst, Alignments.FileName("CL_"));
            }
            catch (Exception) { }
        }

        public static void xDeserialize()
        {
            try
            {
                mLst = BCFunctions.xXMLDeSerialize<LDTCLPoint>(Alignments.FileName("CL_"));
            }
            catch (Exception) { mLst = new List<LDTCLPoint>(); }
        }

        public static void ReOrderByCH()
        {
            try
            {
                mLst = mLst.OrderBy(p => p.CH).ToList();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the centre line from the HIPs' curve data, sets its levels from the VIPs, saves
        /// it and calculates the cross lines.
        /// </summary>
        internal static void xCreate(bool xRetainOddCh)
        {
            mLst = HIPPoints.xBuildCL(xRetainOddCh);
            SetZ1();
            XLines.Calc();
        }

        /// <summary>
        /// The centre line at the alignment's increment with levels from the VIPs, and its cross
        /// lines. A HIP whose curve does not fit is taken as a plain corner, so this gives a centre
        /// line where HIPPoints.CLCalcXY refuses one. Saves the HIPs' key point chainages too.
        /// </summary>
        public static void Create()
        {
            try
            {
                HIPPoints.xCalcCurves();
                xCreate(false);
                HIPPoints.xSerialize();
                HIPPoints.CalcSTR();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets each point's level from the VIP profile (straight grades, parabolic vertical
        /// curves), -99999 outside it, and saves.
        /// </summary>
        public static void SetZ1()
        {
            try
            {
                List<LDTVIPPoint> xVIPs = VIPPoints.GetList().OrderBy(p => p.CH).ToList();
                foreach (LDTCLPoint p in mLst) p.Z = VIPPoints.xLevelAt(xVIPs, p.CH);
                xSerialize();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Design levels parallel to the ground: at each centre-line point the ground level of the
        /// current point group's long section (PointGroups.GetLSection, matched or interpolated by
        /// chainage) plus the overlay thickness. These become the VIPs (no vertical curves), and the
        /// levels of the centre line follow.
        /// </summary>
        public static void CreateParToGnd(double xThickness)
        {
            try
            {
                if (mLst.Count == 0) return;
                double xMin = mLst.Min(p => p.CH), xMax = mLst.Max(p => p.CH);
                List<gPoint> xGround = PointGroups.GetLSection(0, true, xMin, xMax).OrderBy(p => p.x).ToList();
                if (xGround.Count == 0) return;
                VIPPoints.Clear();
                foreach (LDTCLPoint p in mLst.OrderBy(q => q.CH))
                {
                    double z;
                    if (!xGroundAt(xGround, p.CH, out z)) continue;
                    VIPPoints.Add(new LDTVIPPoint(p.CH, Math.Round(z + xThickness, 4)));
                }
                VIPPoints.Recalculatez();
            }
            catch (Exception) { }
        }

        static bool xGroundAt(List<gPoint> xGround, double xCh, out double z)
        {
            z = 0;
            for (int i = 0; i < xGround.Count; i++)
            {
                if (Math.Abs(xGround[i].x - xCh) < 1e-4) { z = xGround[i].y; return true; }
                if (i > 0 && xGround[i - 1].x < xCh && xCh < xGround[i].x)
                {
                    z = xGround[i - 1].y + (xGround[i].y - xGround[i - 1].y) * (xCh - xGround[i - 1].x) / (xGround[i].x - xGround[i - 1].x);
                    return true;
                }
            }
            return false;
        }

        static object xRL(double z)
        {
            return z > -9990 ? (object)Math.Round(z, 4) : "";
        }

        /// <summary>Columns CH, X, Y, RL, Remark; RL blank where there is no design level.</summary>
        public static void PopGrid(DataGridView xDGV)
        {
            try
            {
                xDGV.Rows.Clear();
                xDGV.Columns.Clear();
                foreach (string c in new[] { "CH", "X", "Y", "RL", "Remark" }) xDGV.Columns.Add(c, c);
                foreach (LDTCLPoint p in mLst) xDGV.Rows.Add(p.CH, p.X, p.Y, xRL(p.Z), p.Remark);
            }
            catch (Exception) { }
        }

        /// <summary>The levels along the centre line: columns CH, RL, Remark.</summary>
        public static void PopPoints2(DataGridView xDGV)
        {
            try
            {
                xDGV.Rows.Clear();
                xDGV.Columns.Clear();
                foreach (string c in new[] { "CH", "RL", "Remark" }) xDGV.Columns.Add(c, c);
                foreach (LDTCLPoint p in mLst) xDGV.Rows.Add(p.CH, xRL(p.Z), p.Remark);
            }
            catch (Exception) { }
        }

        /// <summary>Reports\CL-&lt;aln&gt;.CSV: CH,X,Y,RL,Remark.</summary>
        public static bool WriteToFile()
        {
            try
            {
                List<string> xLines = new List<string>() { "CH,X,Y,RL,Remark" };
                foreach (LDTCLPoint p in mLst) xLines.Add(string.Join(",", p.CH, p.X, p.Y, xRL(p.Z), p.Remark));
                System.IO.File.WriteAllLines(BelviLio.Drive + BelviLio.PrjName + "\\Reports\\CL-" + Alignments.Name + ".CSV", xLines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Makes the layer current (added when missing) and erases the entities tagged xTag.
        /// Returns whether the layout was empty, so the caller zooms to the new drawing.
        /// </summary>
        internal static bool xStartDrawing(vdDocument xVDDoc, string xLayer, string xTag)
        {
            bool xEmpty = xVDDoc.ActiveLayOut.Entities.Count == 0;
            BCFunctions.EraseByName(xVDDoc, xTag);
            vdLayer xL = xVDDoc.Layers.FindName(xLayer);
            if (xL == null) xL = xVDDoc.Layers.Add(xLayer);
            xVDDoc.ActiveLayer = xL;
            return xEmpty;
        }

        internal static void xEndDrawing(vdDocument xVDDoc, bool xZoom)
        {
            if (xZoom) xVDDoc.ZoomExtents();
            BCFunctions.gvdDocumentClearNDraw(xVDDoc);
        }

        /// <summary>
        /// Draws the centre line as a polyline in the plane, on layer CL_&lt;aln&gt;, in the
        /// alignment's second colour and line type, tagged "CL_&lt;aln&gt;_CenterLine".
        /// </summary>
        public static void Draw(vdDocument xVDDoc)
        {
            try
            {
                string xTag = "CL_" + Alignments.Name + "_CenterLine";
                bool xZoom = xStartDrawing(xVDDoc, "CL_" + Alignments.Name, xTag);
                gEntity xEntity = gEntitys.GetEntityDetails("ALN", Alignments.Name);
                vdPolyline xPoly = new vdPolyline(xVDDoc);
                xPoly.PenColor.ColorIndex = xEntity.gEntityColor2;
                if (xEntity.gEntityLineType != null) xPoly.LineType = xVDDoc.LineTypes.FindName(xEntity.gEntityLineType);
                foreach (LDTCLPoint p in mLst.OrderBy(q => q.CH)) xPoly.VertexList.Add(p.X, p.Y, 0, 0);
                xPoly.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                xVDDoc.ActiveLayOut.Entities.AddItem(xPoly);
                xEndDrawing(xVDDoc, xZoom);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes each point's chainage at the point, along its right side (rotation Theta -
        /// 180°), in the "CL Text CH" setting's colour (V1), height (V3) and justification (V4),
        /// tagged "CL_&lt;aln&gt;_CLTextCH".
        /// </summary>
        public static void DrawTextCH(vdDocument xVDDoc)
        {
            try
            {
                string xTag = "CL_" + Alignments.Name + "_CLTextCH";
                bool xZoom = xStartDrawing(xVDDoc, "CL_" + Alignments.Name, xTag);
                gSetting xSet = gSettings.xGetByType("CL Text CH");
                foreach (LDTCLPoint p in mLst)
                {
                    xDrawText(xVDDoc, " " + Convert.ToString(Math.Round(p.CH, 3)), p.X, p.Y, p.Theta - Math.PI, xSet, xTag);
                }
                xEndDrawing(xVDDoc, xZoom);
            }
            catch (Exception) { }
        }

        /// <summary>A text in a gSetting's style: V1 colour, V3 height, V4 Left/Center/Right.</summary>
        internal static void xDrawText(vdDocument xVDDoc, string xText, double x, double y, double xRotation, gSetting xSet, string xTag)
        {
            vdText xT = new vdText(xVDDoc);
            xT.InsertionPoint = new gPoint(x, y, 0);
            xT.TextString = xText;
            xT.Rotation = xRotation;
            short xColor = 6;
            double xHeight = 0.5;
            if (xSet != null)
            {
                short.TryParse(xSet.V1, out xColor);
                double.TryParse(xSet.V3, out xHeight);
                if (xSet.V4 == "Left") xT.HorJustify = VdConstHorJust.vdLeft;
                else if (xSet.V4 == "Center") xT.HorJustify = VdConstHorJust.vdCenter;
                else if (xSet.V4 == "Right") xT.HorJustify = VdConstHorJust.vdRight;
            }
            xT.PenColor.ColorIndex = xColor;
            xT.Height = xHeight;
            xT.XProperties.AddItem(BCFunctions.SetProperty(xTag));
            xVDDoc.ActiveLayOut.Entities.AddItem(xT);
        }
    }
}
