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
    /// The cross lines of the current alignment, stored in LDT\XL_&lt;aln&gt;.XML: one at each
    /// centre-line point, square to the centre line, from its left end (XL,YL) at offset
    /// Alignments.mLOS to its right end (XR,YR) at mROS. Offsets are negative to the left. Dist is
    /// the distance from the left end to the centre line (-mLOS), so the point at offset os lies
    /// os + Dist along the line from its left end.
    /// </summary>
    public static class XLines
    {
        static List<gXLine> mLst = new List<gXLine>();

        public static List<gXLine> GetList()
        {
            return mLst;
        }

        /// <summary>Empties the list in memory.</summary>
        public static void Clear()
        {
            try
            {
                mLst.Clear();
            }
            catch (Exception) { }
        }

        internal static void xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<gXLine>(mLst, Alignments.FileName("XL_"));
            }
            catch (Exception) { }
        }

        internal static void xDeserialize()
        {
            try
            {
                mLst = BCFunctions.xXMLDeSerialize<gXLine>(Alignments.FileName("XL_"));
            }
            catch (Exception) { mLst = new List<gXLine>(); }
        }

        /// <summary>A cross line at each centre-line point from mLOS to mROS, saved.</summary>
        public static void Calc()
        {
            try
            {
                mLst = new List<gXLine>();
                double xLOS = Alignments.mLOS, xROS = Alignments.mROS;
                foreach (LDTCLPoint p in CLPoints.GetList())
                {
                    double c = Math.Cos(p.Theta), s = Math.Sin(p.Theta);
                    mLst.Add(new gXLine(p.CH, Math.Round(p.X - xLOS * c, 4), Math.Round(p.Y - xLOS * s, 4),
                        Math.Round(p.X - xROS * c, 4), Math.Round(p.Y - xROS * s, 4), -xLOS));
                }
                xSerialize();
            }
            catch (Exception) { }
        }

        static double xLength(gXLine xL)
        {
            return Math.Sqrt((xL.XR - xL.XL) * (xL.XR - xL.XL) + (xL.YR - xL.YL) * (xL.YR - xL.YL));
        }

        /// <summary>The point of a cross line at an offset from the centre line.</summary>
        static void xPointAt(gXLine xL, double xOS, out double x, out double y)
        {
            double xLen = xLength(xL);
            double t = xLen == 0 ? 0 : (xOS + xL.Dist) / xLen;
            x = xL.XL + t * (xL.XR - xL.XL);
            y = xL.YL + t * (xL.YR - xL.YL);
        }

        public static void PopDGV(DataGridView xDGV)
        {
            try
            {
                xDGV.Rows.Clear();
                xDGV.Columns.Clear();
                foreach (string c in new[] { "CH", "XL", "YL", "XR", "YR", "Dist" }) xDGV.Columns.Add(c, c);
                foreach (gXLine l in mLst) xDGV.Rows.Add(l.CH, l.XL, l.YL, l.XR, l.YR, l.Dist);
            }
            catch (Exception) { }
        }

        /// <summary>CH,XL,YL,XR,YR,Dist rows to a CSV file.</summary>
        public static bool WriteToFile(string xFileName)
        {
            try
            {
                List<string> xLines = new List<string>() { "CH,XL,YL,XR,YR,Dist" };
                foreach (gXLine l in mLst) xLines.Add(string.Join(",", l.CH, l.XL, l.YL, l.XR, l.YR, l.Dist));
                System.IO.File.WriteAllLines(xFileName, xLines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// CH,XL,YL,XR,YR(,Dist) rows, replacing the cross lines and saving them; a missing Dist
        /// is -mLOS. False when none is read.
        /// </summary>
        public static bool Read(string xFileName)
        {
            try
            {
                List<double[]> xRows = HIPPoints.xReadRows(xFileName, 5);
                if (xRows.Count == 0) return false;
                mLst = xRows.Select(r => new gXLine(r[0], r[1], r[2], r[3], r[4], r.Length > 5 ? r[5] : -Alignments.mLOS)).ToList();
                xSerialize();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Where a cross line crosses the triangle edges: offset, X, Y and the level on the edge.
        /// </summary>
        static List<double[]> xTinCrossings(List<gcTraingle> xTris, gXLine xL)
        {
            List<double[]> xRet = new List<double[]>();
            double xLen = xLength(xL);
            if (xLen == 0) return xRet;
            double dx = xL.XR - xL.XL, dy = xL.YR - xL.YL;
            double xMinX = Math.Min(xL.XL, xL.XR), xMaxX = Math.Max(xL.XL, xL.XR), xMinY = Math.Min(xL.YL, xL.YR), xMaxY = Math.Max(xL.YL, xL.YR);
            foreach (gcTraingle t in xTris)
            {
                if (Math.Max(t.X1, Math.Max(t.X2, t.X3)) < xMinX || Math.Min(t.X1, Math.Min(t.X2, t.X3)) > xMaxX) continue;
                if (Math.Max(t.Y1, Math.Max(t.Y2, t.Y3)) < xMinY || Math.Min(t.Y1, Math.Min(t.Y2, t.Y3)) > xMaxY) continue;
                double[][] xEdges = {
                    new[] { t.X1, t.Y1, t.Z1, t.X2, t.Y2, t.Z2 },
                    new[] { t.X2, t.Y2, t.Z2, t.X3, t.Y3, t.Z3 },
                    new[] { t.X3, t.Y3, t.Z3, t.X1, t.Y1, t.Z1 } };
                foreach (double[] e in xEdges)
                {
                    double ex = e[3] - e[0], ey = e[4] - e[1];
                    double d = dx * ey - dy * ex;
                    if (Math.Abs(d) < 1e-12) continue;
                    double u = ((e[0] - xL.XL) * ey - (e[1] - xL.YL) * ex) / d;
                    double v = ((e[0] - xL.XL) * dy - (e[1] - xL.YL) * dx) / d;
                    if (u < -1e-9 || u > 1 + 1e-9 || v < -1e-9 || v > 1 + 1e-9) continue;
                    double xOS = u * xLen - xL.Dist;
                    if (xRet.Exists(r => Math.Abs(r[0] - xOS) < 1e-4)) continue;
                    xRet.Add(new[] { xOS, xL.XL + u * dx, xL.YL + u * dy, e[2] + v * (e[5] - e[2]) });
                }
            }
            return xRet;
        }

        /// <summary>
        /// Points along every cross line with levels from the current TIN (gcTraingles, as the
        /// caller set it up), into a new point group "&lt;group&gt;_&lt;aln&gt;_Grid" that
        /// becomes current. xStyle: "Triangle Intersects" where the line crosses the triangle
        /// edges; "Fixed Offset Distance" every xOffsets[0] from mLOS to mROS (through 0); "Both
        /// Tri Inter. And Fixed OS" both; any other style (the "Specified OS Distance" list) at
        /// the offsets given. Points outside the TIN are left out. Each point carries CH, OS (to
        /// the left negative), X, Y, Z and a running number. xSave saves the group. False when no
        /// point results.
        /// </summary>
        public static bool CalcPoints(List<double> xOffsets, string xStyle, bool xSave)
        {
            try
            {
                List<gcTraingle> xTris = gcTraingles.GetList();
                if (xTris.Count == 0 || mLst.Count == 0) return false;

                bool xTri = xStyle == "Triangle Intersects" || xStyle == "Both Tri Inter. And Fixed OS";
                List<double> xOS = new List<double>();
                if (xStyle == "Fixed Offset Distance" || xStyle == "Both Tri Inter. And Fixed OS")
                {
                    if (xOffsets.Count > 0 && xOffsets[0] > 0) BCFunctions.CalculateOffset(xOffsets[0], Alignments.mLOS, Alignments.mROS, ref xOS);
                }
                else if (xStyle != "Triangle Intersects")
                {
                    xOS = xOffsets.Distinct().ToList();
                }

                PointGroups.xTinIndex xTin = new PointGroups.xTinIndex(xTris);
                List<gcPoint> xPoints = new List<gcPoint>();
                int xNo = 1;
                foreach (gXLine l in mLst)
                {
                    List<double[]> xLinePts = new List<double[]>();
                    if (xTri) xLinePts.AddRange(xTinCrossings(xTris, l));
                    foreach (double os in xOS)
                    {
                        if (xLinePts.Exists(r => Math.Abs(r[0] - os) < 1e-4)) continue;
                        double x, y, z;
                        xPointAt(l, os, out x, out y);
                        if (xTin.GetZ(x, y, out z)) xLinePts.Add(new[] { os, x, y, z });
                    }
                    foreach (double[] r in xLinePts.OrderBy(q => q[0]))
                    {
                        xPoints.Add(new gcPoint(Math.Round(r[1], 4), Math.Round(r[2], 4), Math.Round(r[3], 4), l.CH, Math.Round(r[0], 4), Convert.ToString(xNo), ""));
                        xNo++;
                    }
                }
                if (xPoints.Count == 0) return false;

                string xGroup = PointGroups.Name + "_" + Alignments.Name + "_Grid";
                if (!gEntitys.CheckEntityExist("PTS", xGroup)) gEntitys.AddPtsEntity("PTS", xGroup, "4", "34", "0.1", 999d);
                PointGroups.Name = xGroup;
                PointGroups.Clear();
                PointGroups.AddPoints(xPoints, xSave);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws the cross lines on layer XL_&lt;aln&gt;, in the alignment's first colour, tagged
        /// "XL_&lt;aln&gt;_XLines".
        /// </summary>
        public static void Draw(vdDocument xVDDoc)
        {
            try
            {
                string xTag = "XL_" + Alignments.Name + "_XLines";
                bool xZoom = CLPoints.xStartDrawing(xVDDoc, "XL_" + Alignments.Name, xTag);
                short xColor = gEntitys.GetEntityDetails("ALN", Alignments.Name).gEntityColor;
                foreach (gXLine l in mLst)
                {
                    vdLine xLine = new vdLine(xVDDoc, new gPoint(l.XL, l.YL, 0), new gPoint(l.XR, l.YR, 0));
                    xLine.PenColor.ColorIndex = xColor;
                    xLine.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                    xVDDoc.ActiveLayOut.Entities.AddItem(xLine);
                }
                CLPoints.xEndDrawing(xVDDoc, xZoom);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes each cross line's chainage at its left end, reading outwards along the line, in
        /// the "XLineTextCH" setting's colour, height and justification, tagged
        /// "XL_&lt;aln&gt;_XLineTextCH".
        /// </summary>
        public static void DrawTextCh(vdDocument xVDDoc)
        {
            try
            {
                string xTag = "XL_" + Alignments.Name + "_XLineTextCH";
                bool xZoom = CLPoints.xStartDrawing(xVDDoc, "XL_" + Alignments.Name, xTag);
                gSetting xSet = gSettings.xGetByType("XLineTextCH");
                foreach (gXLine l in mLst)
                {
                    double xRot = Math.Atan2(l.YL - l.YR, l.XL - l.XR);
                    CLPoints.xDrawText(xVDDoc, " " + Convert.ToString(Math.Round(l.CH, 3)), l.XL, l.YL, xRot, xSet, xTag);
                }
                CLPoints.xEndDrawing(xVDDoc, xZoom);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Draws the alignment grid with the settings frmLDTDwgDrawGrid keeps in the registry
        /// (DGAlnColorIndex, DGAlnLineType, DGAlnRoundOff, DGAlndX, DGAlndY, DGAlnSize,
        /// DGAlnOSDist): the cross lines, lines along the alignment every DGAlnOSDist from mLOS to
        /// mROS, chainage labels DGAlndX beyond both ends of each cross line and offset labels
        /// DGAlndY before the first and after the last cross line. Layer and tag "PtsGrid",
        /// replacing an earlier grid.
        /// </summary>
        public static void DrawAlnGrid(vdDocument xVDDoc)
        {
            try
            {
                Microsoft.Win32.RegistryKey xReg = Application.UserAppDataRegistry;
                short xColor = 6;
                short.TryParse(xReg.GetValue("DGAlnColorIndex", "6").ToString(), out xColor);
                string xLineType = xReg.GetValue("DGAlnLineType", "SOLID").ToString();
                string xRound = xReg.GetValue("DGAlnRoundOff", "0.00").ToString();
                double xdX = Convert.ToDouble(xReg.GetValue("DGAlndX", "0").ToString());
                double xdY = Convert.ToDouble(xReg.GetValue("DGAlndY", "0").ToString());
                double xSize = Convert.ToDouble(xReg.GetValue("DGAlnSize", "0.5").ToString());
                double xOSDist = Convert.ToDouble(xReg.GetValue("DGAlnOSDist", "2").ToString());
                int xDec = xRound.Contains(".") ? xRound.Length - xRound.IndexOf('.') - 1 : 0;

                const string xTag = "PtsGrid";
                bool xZoom = CLPoints.xStartDrawing(xVDDoc, xTag, xTag);
                xVDDoc.ActiveLineType = xVDDoc.LineTypes.FindName(xLineType);

                Action<string, double, double, double, VdConstHorJust> xText = (s, x, y, r, j) =>
                {
                    vdText xT = new vdText(xVDDoc);
                    xT.InsertionPoint = new gPoint(x, y, 0);
                    xT.TextString = s;
                    xT.Rotation = r;
                    xT.HorJustify = j;
                    xT.Height = xSize;
                    xT.PenColor.ColorIndex = xColor;
                    xT.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                    xVDDoc.ActiveLayOut.Entities.AddItem(xT);
                };

                List<gXLine> xLines = mLst.OrderBy(l => l.CH).ToList();
                foreach (gXLine l in xLines)
                {
                    vdLine xLine = new vdLine(xVDDoc, new gPoint(l.XL, l.YL, 0), new gPoint(l.XR, l.YR, 0));
                    xLine.PenColor.ColorIndex = xColor;
                    xLine.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                    xVDDoc.ActiveLayOut.Entities.AddItem(xLine);

                    double xLen = xLength(l);
                    if (xLen == 0) continue;
                    double ux = (l.XR - l.XL) / xLen, uy = (l.YR - l.YL) / xLen;
                    double xRot = Math.Atan2(uy, ux);
                    string xCh = Convert.ToString(Math.Round(l.CH, xDec));
                    xText(xCh, l.XL - xdX * ux, l.YL - xdX * uy, xRot, VdConstHorJust.vdRight);
                    xText(xCh, l.XR + xdX * ux, l.YR + xdX * uy, xRot, VdConstHorJust.vdLeft);
                }

                List<double> xOffsets = new List<double>();
                if (xOSDist > 0 && xLines.Count > 1) BCFunctions.CalculateOffset(xOSDist, Alignments.mLOS, Alignments.mROS, ref xOffsets);
                foreach (double os in xOffsets.OrderBy(o => o))
                {
                    vdPolyline xPoly = new vdPolyline(xVDDoc);
                    xPoly.PenColor.ColorIndex = xColor;
                    foreach (gXLine l in xLines)
                    {
                        double x, y;
                        xPointAt(l, os, out x, out y);
                        xPoly.VertexList.Add(x, y, 0, 0);
                    }
                    xPoly.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                    xVDDoc.ActiveLayOut.Entities.AddItem(xPoly);

                    double x0, y0, x1, y1, xn, yn, xm, ym;
                    xPointAt(xLines[0], os, out x0, out y0);
                    xPointAt(xLines[1], os, out x1, out y1);
                    xPointAt(xLines[xLines.Count - 1], os, out xn, out yn);
                    xPointAt(xLines[xLines.Count - 2], os, out xm, out ym);
                    double d0 = Math.Sqrt((x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0));
                    double dn = Math.Sqrt((xn - xm) * (xn - xm) + (yn - ym) * (yn - ym));
                    string xOs = Convert.ToString(Math.Round(os, xDec));
                    if (d0 > 0) xText(xOs, x0 - xdY * (x1 - x0) / d0, y0 - xdY * (y1 - y0) / d0, Math.Atan2(y1 - y0, x1 - x0), VdConstHorJust.vdRight);
                    if (dn > 0) xText(xOs, xn + xdY * (xn - xm) / dn, yn + xdY * (yn - ym) / dn, Math.Atan2(yn - ym, xn - xm), VdConstHorJust.vdLeft);
                }
                CLPoints.xEndDrawing(xVDDoc, xZoom);
            }
            catch (Exception) { }
        }
    }
}
