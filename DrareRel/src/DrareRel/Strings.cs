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
    /// The points of the current string, Name, each string stored as LDT\STR-&lt;name&gt;.XML and
    /// listed as a gEntity of type "STR". Setting Name selects a string; its saved points are read
    /// at the first use after that. The list in memory is a working copy: xSerialize saves it under
    /// the current Name, so a list filled before it is named (LandXML import) is saved under the
    /// name given last. Chainage holds a running distance along the string, a sequence number or
    /// an alignment chainage, as the string was made.
    /// </summary>
    public static class Strings
    {
        static List<gStringPoint> mLst = new List<gStringPoint>();
        static string mName = "";
        static bool mLoaded = false;
        // Nodes are found by coordinates or chainage read back from the grid's text.
        const double mTol = 0.000001;

        public static string Name
        {
            get { return mName; }
            set
            {
                mName = value;
                mLoaded = false;
            }
        }

        static string FileName(string xName)
        {
            return "STR-" + xName + ".XML";
        }

        /// <summary>
        /// The current string's points, read from its file when Name was set since the last use.
        /// </summary>
        static List<gStringPoint> Pts()
        {
            if (!mLoaded)
            {
                mLst = BCFunctions.xXMLDeSerialize<gStringPoint>(FileName(mName));
                mLoaded = true;
            }
            return mLst;
        }

        public static List<gStringPoint> GetList()
        {
            try
            {
                return Pts();
            }
            catch
            {
                return new List<gStringPoint>();
            }
        }

        public static int Count()
        {
            try
            {
                return Pts().Count;
            }
            catch
            {
                return 0;
            }
        }

        public static void xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<gStringPoint>(mLst, FileName(mName));
                mLoaded = true;
            }
            catch
            {
            }
        }

        public static void Add(gStringPoint xPoint)
        {
            try
            {
                Pts().Add(xPoint);
            }
            catch
            {
            }
        }

        public static void AddRange(List<gStringPoint> xPoints)
        {
            try
            {
                Pts().AddRange(xPoints);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the current string in memory. With xDelete the string itself is deleted: its
        /// file and its "STR" entity.
        /// </summary>
        public static void Clear(bool xDelete)
        {
            try
            {
                mLst = new List<gStringPoint>();
                mLoaded = true;
                if (xDelete)
                {
                    string xFile = BCFunctions.GetFullFileName("STR-" + mName);
                    if (System.IO.File.Exists(xFile)) System.IO.File.Delete(xFile);
                    gEntitys.DeleteEntity("STR", mName);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads rows "No, X, Y, (Z), (Code)" into the current string, replacing its points. No
        /// becomes the chainage (the row's sequence when it is not a number), a missing Z is 0 and
        /// Code goes to Remark. Rows whose X or Y is not a number, such as a header, are skipped.
        /// The string is saved, as the point readers save their group, so a script's Read String
        /// is there for the steps that load strings by name. Returns false when the file cannot be
        /// read or holds no point; the string then keeps its points.
        /// </summary>
        public static bool ReadFromFile(string xFileName)
        {
            try
            {
                List<gStringPoint> xPoints = new List<gStringPoint>();
                foreach (string xLine in System.IO.File.ReadAllLines(xFileName))
                {
                    string[] xA = xLine.Split(',');
                    double xCH, xX, xY, xZ = 0;
                    if (xA.Length < 3) continue;
                    if (!double.TryParse(xA[1], out xX) || !double.TryParse(xA[2], out xY)) continue;
                    if (xA.Length > 3) double.TryParse(xA[3], out xZ);
                    if (!double.TryParse(xA[0], out xCH)) xCH = xPoints.Count + 1;
                    string xCode = xA.Length > 4 ? xA[4].Trim() : "";
                    xPoints.Add(new gStringPoint(xCH, xX, xY, xZ, xCode));
                }
                if (xPoints.Count == 0) return false;
                mLst = xPoints;
                xSerialize();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the current string in the grid, one row a point, in the columns Chainage, X, Y, Z,
        /// V and Remark.
        /// </summary>
        public static void PopDGV(DataGridView xDGV)
        {
            try
            {
                xDGV.DataSource = null;
                xDGV.Columns.Clear();
                foreach (string xCol in new[] { "Chainage", "X", "Y", "Z", "V", "Remark" })
                {
                    xDGV.Columns.Add(xCol, xCol);
                }
                foreach (gStringPoint xP in Pts())
                {
                    xDGV.Rows.Add(xP.Chainage, xP.X, xP.Y, xP.Z, xP.V, xP.Remark);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the first node at (x, y); with xSave the string is saved.
        /// </summary>
        public static void Delete(double xX, double xY, bool xSave)
        {
            try
            {
                int xIndex = Pts().FindIndex(p => Math.Abs(p.X - xX) < mTol && Math.Abs(p.Y - xY) < mTol);
                if (xIndex == -1) return;
                mLst.RemoveAt(xIndex);
                if (xSave) xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gives the node at chainage xCH the new coordinates; with xSave the string is saved.
        /// </summary>
        public static void UpdateNode(double xCH, double xX, double xY, double xZ, bool xSave)
        {
            try
            {
                gStringPoint xP = Pts().Find(p => Math.Abs(p.Chainage - xCH) < mTol);
                if (xP == null) return;
                xP.X = xX;
                xP.Y = xY;
                xP.Z = xZ;
                if (xSave) xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the points in path order, each next to its nearest neighbour
        /// (BCFunctions.ReorderPoints). Every point keeps its own chainage.
        /// </summary>
        public static void ReOrder()
        {
            try
            {
                List<gStringPoint> xOld = Pts();
                List<gcPoint> xPoints = new List<gcPoint>();
                for (int i = 0; i < xOld.Count; i++)
                {
                    xPoints.Add(new gcPoint(xOld[i].X, xOld[i].Y, xOld[i].Z) { PtNo = i.ToString() });
                }
                List<gcPoint> xOrdered = new List<gcPoint>();
                if (!BCFunctions.ReorderPoints(xPoints, ref xOrdered)) return;
                mLst = xOrdered.Select(p => xOld[int.Parse(p.PtNo)]).ToList();
            }
            catch
            {
            }
        }

        public static void ReOrderByCH()
        {
            try
            {
                mLst = Pts().OrderBy(p => p.Chainage).ToList();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Numbers the chainages 1, 2, 3 … in list order.
        /// </summary>
        public static void ReorderSeqNo()
        {
            try
            {
                List<gStringPoint> xPts = Pts();
                for (int i = 0; i < xPts.Count; i++) xPts[i].Chainage = i + 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns the string round. Chainages are mirrored between the first and the last, so they
        /// still rise from the same start: running distances 0, 3, 10 become 0, 7, 10.
        /// </summary>
        public static void Reverse()
        {
            try
            {
                List<gStringPoint> xPts = Pts();
                if (xPts.Count == 0) return;
                double xSum = xPts[0].Chainage + xPts[xPts.Count - 1].Chainage;
                xPts.Reverse();
                foreach (gStringPoint xP in xPts) xP.Chainage = xSum - xP.Chainage;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chainage along the string: xStartCh at the first point plus the running plan distance,
        /// rounded to xDecimals places. Not saved.
        /// </summary>
        public static void ReCalculateCH(int xDecimals, double xStartCh)
        {
            try
            {
                List<gStringPoint> xPts = Pts();
                double xCH = xStartCh;
                for (int i = 0; i < xPts.Count; i++)
                {
                    if (i > 0) xCH += Dist(xPts[i - 1], xPts[i]);
                    xPts[i].Chainage = Math.Round(xCH, xDecimals);
                }
            }
            catch
            {
            }
        }

        static double Dist(gStringPoint xP1, gStringPoint xP2)
        {
            return Math.Sqrt((xP2.X - xP1.X) * (xP2.X - xP1.X) + (xP2.Y - xP1.Y) * (xP2.Y - xP1.Y));
        }

        /// <summary>
        /// Closes the string by repeating its first point at the end, at the last chainage plus the
        /// closing distance, and saves it. True when the string is closed, also when it already
        /// was; false for fewer than three points.
        /// </summary>
        public static bool Close()
        {
            try
            {
                List<gStringPoint> xPts = Pts();
                if (xPts.Count < 3) return false;
                gStringPoint xFirst = xPts[0];
                gStringPoint xLast = xPts[xPts.Count - 1];
                if (Dist(xFirst, xLast) < mTol) return true;
                xPts.Add(new gStringPoint(Math.Round(xLast.Chainage + Dist(xLast, xFirst), 3), xFirst.X, xFirst.Y, xFirst.Z, xFirst.Remark));
                xSerialize();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Asks for a level and gives it to every point of the string, then saves it. A cancelled
        /// or non-numeric answer changes nothing.
        /// </summary>
        public static void AssignZValue()
        {
            try
            {
                frmLDTInputBox MyFrm = new frmLDTInputBox("Assign Z Value", "Please Enter Z Value", "0", 1);
                MyFrm.ShowDialog();
                MyFrm.Dispose();
                double xZ;
                if (!double.TryParse(BelviLio.InputValue, out xZ)) return;
                foreach (gStringPoint xP in Pts()) xP.Z = xZ;
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gives each point the level of the nearest vertex of the current TIN (gcTraingles), then
        /// saves the string. Without triangles nothing changes.
        /// </summary>
        public static void CalcZFromTinNearest()
        {
            try
            {
                List<gcPoint> xVertices = new List<gcPoint>();
                foreach (gcTraingle xT in gcTraingles.GetList())
                {
                    xVertices.Add(new gcPoint(xT.X1, xT.Y1, xT.Z1));
                    xVertices.Add(new gcPoint(xT.X2, xT.Y2, xT.Z2));
                    xVertices.Add(new gcPoint(xT.X3, xT.Y3, xT.Z3));
                }
                if (xVertices.Count == 0) return;
                foreach (gStringPoint xP in Pts())
                {
                    xP.Z = xVertices[BCFunctions.FindNearest(xVertices, new gcPoint(xP.X, xP.Y))].Z;
                }
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Multiplies the coordinate "x", "y" or "z" of every point by xFactor and saves.
        /// </summary>
        public static void ScaleData(string xAxis, double xFactor)
        {
            try
            {
                foreach (gStringPoint xP in Pts())
                {
                    if (xAxis == "x") xP.X *= xFactor;
                    else if (xAxis == "y") xP.Y *= xFactor;
                    else if (xAxis == "z") xP.Z *= xFactor;
                }
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds xDist to the coordinate "x", "y" or "z" of every point and saves.
        /// </summary>
        public static void MoveData(string xAxis, double xDist)
        {
            try
            {
                foreach (gStringPoint xP in Pts())
                {
                    if (xAxis == "x") xP.X += xDist;
                    else if (xAxis == "y") xP.Y += xDist;
                    else if (xAxis == "z") xP.Z += xDist;
                }
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws the current string as one polyline named "STR-&lt;name&gt;" in its entity's
        /// colour and line type, replacing the one drawn before.
        /// </summary>
        public static void Draw(vdDocument xVDDoc)
        {
            try
            {
                DrawString(xVDDoc, mName, Pts());
            }
            catch
            {
            }
        }

        static void DrawString(vdDocument xVDDoc, string xName, List<gStringPoint> xPts)
        {
            try
            {
                bool CameraMoved = xVDDoc.ActiveLayOut.Entities.Count == 0;
                BCFunctions.EraseByName(xVDDoc, "STR-" + xName);
                if (xPts.Count == 0) return;

                gEntity xEntity = gEntitys.GetEntityDetails("STR", xName);
                vdPolyline MyPolyline = new vdPolyline(xVDDoc);
                MyPolyline.PenColor.ColorIndex = xEntity.gEntityColor;
                vdLineType LType = xVDDoc.LineTypes.FindName(xEntity.gEntityLineType);
                if (LType != null) MyPolyline.LineType = LType;
                MyPolyline.XProperties.AddItem(BCFunctions.SetProperty("STR-" + xName));
                foreach (gStringPoint xP in xPts)
                {
                    MyPolyline.VertexList.Add(xP.X, xP.Y, xP.Z, 0);
                }
                xVDDoc.ActiveLayOut.Entities.AddItem(MyPolyline);

                if (CameraMoved) xVDDoc.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws every "STR" string as saved; the current string is left as it is.
        /// </summary>
        public static void DrawAll(vdDocument xVDDoc)
        {
            try
            {
                foreach (gEntity xEntity in gEntitys.GetEntities("STR"))
                {
                    DrawString(xVDDoc, xEntity.gEntityName, BCFunctions.xXMLDeSerialize<gStringPoint>(FileName(xEntity.gEntityName)));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Labels each point of the current string with the fields listed in xFields (comma
        /// separated: X or E, Y or N, Z or RL, CH or Ch, Code), in the style xFont, as texts named
        /// "STR-&lt;name&gt;_Text". With xErase the labels drawn before are erased first.
        /// </summary>
        public static void DrawText(vdDocument xVDDoc, string xFields, bool xErase, gFont xFont)
        {
            try
            {
                if (xErase) BCFunctions.EraseByName(xVDDoc, "STR-" + mName + "_Text");

                vdLayer xLayer = xVDDoc.Layers.FindName(xFont.Layer);
                if (xLayer == null) xLayer = xVDDoc.Layers.Add(xFont.Layer);
                xVDDoc.ActiveLayer = xLayer;

                int xDecimals = xFont.Precision.IndexOf('.') == -1 ? 0 : xFont.Precision.Length - xFont.Precision.IndexOf('.') - 1;
                string[] xFieldList = xFields.Split(',').Select(f => f.Trim()).Where(f => f != "").ToArray();

                foreach (gStringPoint xP in Pts())
                {
                    List<string> xParts = new List<string>();
                    foreach (string xField in xFieldList)
                    {
                        if (xField == "X" || xField == "E") xParts.Add(Math.Round(xP.X, xDecimals).ToString());
                        else if (xField == "Y" || xField == "N") xParts.Add(Math.Round(xP.Y, xDecimals).ToString());
                        else if (xField == "Z" || xField == "RL") xParts.Add(Math.Round(xP.Z, xDecimals).ToString());
                        else if (xField == "CH" || xField == "Ch") xParts.Add(Math.Round(xP.Chainage, xDecimals).ToString());
                        else if (xField == "Code") xParts.Add(xP.Remark);
                    }

                    vdText xText = new vdText(xVDDoc);
                    xText.InsertionPoint = new gPoint(xP.X + xFont.dX, xP.Y + xFont.dY, xP.Z);
                    xText.TextString = xFont.Prefix + string.Join(xFont.Seprator, xParts) + xFont.Suffix;
                    xText.Height = xFont.Size;
                    xText.Rotation = xFont.Oritentation * (Math.PI / 180);
                    if (xFont.HorAln == "Left") xText.HorJustify = VdConstHorJust.vdLeft;
                    else if (xFont.HorAln == "Center") xText.HorJustify = VdConstHorJust.vdCenter;
                    else if (xFont.HorAln == "Right") xText.HorJustify = VdConstHorJust.vdRight;
                    xText.PenColor.ColorIndex = xFont.Color;
                    xText.XProperties.AddItem(BCFunctions.SetProperty("STR-" + mName + "_Text"));
                    xVDDoc.ActiveLayOut.Entities.AddItem(xText);
                }

                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch
            {
            }
        }

        /// <summary>
        /// xCalculateOS1 over the saved string xName, its name as the code.
        /// </summary>
        public static List<gcPoint> xCalculateOS(string xName, List<gXLine> xXLines)
        {
            try
            {
                return xCalculateOS1(BCFunctions.xXMLDeSerialize<gStringPoint>(FileName(xName)), xName, xXLines);
            }
            catch
            {
                return new List<gcPoint>();
            }
        }

        /// <summary>
        /// Where the string xPoints crosses the cross lines: for each gXLine, every crossing with a
        /// segment of the string as a point with the cross line's CH, the offset OS from the centre
        /// line (distance from the left end less Dist, so left is negative), the level Z
        /// interpolated along the string segment, X, Y and xCode. Values are rounded to 4 places.
        /// A crossing at a vertex is counted once.
        /// </summary>
        public static List<gcPoint> xCalculateOS1(List<gStringPoint> xPoints, string xCode, List<gXLine> xXLines)
        {
            List<gcPoint> xResult = new List<gcPoint>();
            try
            {
                foreach (gXLine xL in xXLines)
                {
                    double dXL = xL.XR - xL.XL, dYL = xL.YR - xL.YL;
                    double xLength = Math.Sqrt(dXL * dXL + dYL * dYL);
                    for (int i = 0; i < xPoints.Count - 1; i++)
                    {
                        gStringPoint xP1 = xPoints[i], xP2 = xPoints[i + 1];
                        double dXS = xP2.X - xP1.X, dYS = xP2.Y - xP1.Y;
                        double xDen = dXL * dYS - dYL * dXS;
                        // Parallel: no single crossing.
                        if (Math.Abs(xDen) < 1e-12) continue;
                        // xP1 + u (xP2 - xP1) = left end + t (right end - left end).
                        double t = ((xP1.X - xL.XL) * dYS - (xP1.Y - xL.YL) * dXS) / xDen;
                        double u = ((xP1.X - xL.XL) * dYL - (xP1.Y - xL.YL) * dXL) / xDen;
                        if (t < -1e-9 || t > 1 + 1e-9) continue;
                        // A segment takes its start but not its end, except the last segment.
                        if (u < -1e-9 || u > 1 + 1e-9) continue;
                        if (u > 1 - 1e-9 && i < xPoints.Count - 2) continue;

                        double xX = xP1.X + u * dXS;
                        double xY = xP1.Y + u * dYS;
                        double xZ = xP1.Z + u * (xP2.Z - xP1.Z);
                        double xOS = t * xLength - xL.Dist;
                        xResult.Add(new gcPoint(Math.Round(xX, 4), Math.Round(xY, 4), Math.Round(xZ, 4), xL.CH, Math.Round(xOS, 4), "", xCode));
                    }
                }
            }
            catch
            {
            }
            return xResult;
        }
    }
}
