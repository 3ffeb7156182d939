using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace DrareRel
{
    /// <summary>
    /// Static store of point groups. Name selects the current group: setting it loads the group's
    /// points from LDT\PTS-&lt;group&gt;.XML, its TIN into gcTraingles, and its scan radius from the
    /// group's gEntity of type "PTS". Every other member works on the current group. Clear, the
    /// edits and the readers save the file; Add does not, and AddPoints only when asked.
    /// </summary>
    public static class PointGroups
    {
        static List<gcPoint> mLst = new List<gcPoint>();
        static string mName = "";
        /// <summary>
        /// The current group's scan radius (gEntity.gScanRadius), 999 when the group has no entity.
        /// Callers may set it for the steps that follow.
        /// </summary>
        public static double mScanRadius = 999;
        /// <summary>
        /// Rows per page of the points grid; the points window pages by the same 50.
        /// </summary>
        const int mPageSize = 50;

        public static string Name
        {
            get { return mName; }
            set
            {
                mName = value ?? "";
                xDeserialize();
                gcTraingles.xDeserialize();
                gEntity xEntity = gEntitys.GetEntityDetails("PTS", mName);
                mScanRadius = xEntity != null && xEntity.gEntityName != null ? xEntity.gScanRadius : 999;
            }
        }

        static string FileName()
        {
            return "PTS-" + mName.Trim() + ".XML";
        }

        #region Store

        /// <summary>
        /// Writes the current group's points. False when the write throws.
        /// </summary>
        public static bool xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<gcPoint>(mLst, FileName());
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static void xDeserialize()
        {
            try
            {
                mLst = new List<gcPoint>();
                mLst = BCFunctions.xXMLDeSerialize<gcPoint>(FileName());
            }
            catch
            {
            }
        }

        /// <summary>
        /// The live list of the current group.
        /// </summary>
        public static List<gcPoint> GetList()
        {
            return mLst;
        }

        /// <summary>
        /// Empties the current group and saves it empty.
        /// </summary>
        public static void Clear()
        {
            try
            {
                mLst.Clear();
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends without saving; the readers save once at the end.
        /// </summary>
        public static void Add(gcPoint xPoint)
        {
            try
            {
                mLst.Add(xPoint);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends the points to the current group, saving it when xSave is true.
        /// </summary>
        public static bool AddPoints(List<gcPoint> xPoints, bool xSave)
        {
            try
            {
                mLst.AddRange(xPoints);
                if (xSave) return xSerialize();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Makes xName the current group with these points and saves it, creating its "PTS" entity
        /// (colour 4, as the readers' grids) when missing.
        /// </summary>
        static bool SaveAsGroup(string xName, List<gcPoint> xPoints)
        {
            if (!gEntitys.CheckEntityExist("PTS", xName))
            {
                gEntitys.AddPtsEntity("PTS", xName, "4", "34", "0.1", 999d);
            }
            Name = xName;
            mLst = xPoints;
            return xSerialize();
        }

        #endregion

        #region Edits

        /// <summary>
        /// Keeps the first of the points that share X and Y, and saves.
        /// </summary>
        public static void RemoveDupPts()
        {
            try
            {
                HashSet<(double, double)> xSeen = new HashSet<(double, double)>();
                mLst.RemoveAll(p => !xSeen.Add((p.X, p.Y)));
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the points at X,Y (as shown in the grid) and saves.
        /// </summary>
        public static void DeletePoint(double xX, double xY)
        {
            try
            {
                mLst.RemoveAll(p => Same(p.X, xX) && Same(p.Y, xY));
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the points at the X, Y and Z of xPoint without saving: the caller deletes
        /// several and saves once.
        /// </summary>
        public static void DeletePoint1(gcPoint xPoint)
        {
            try
            {
                mLst.RemoveAll(p => Same(p.X, xPoint.X) && Same(p.Y, xPoint.Y) && Same(p.Z, xPoint.Z));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Grid cells give the values back as text, so a match allows for the digits text drops.
        /// </summary>
        static bool Same(double a, double b)
        {
            return Math.Abs(a - b) <= 1e-6;
        }

        /// <summary>
        /// Rounds every Z to a multiple of 0.005 (the menu's "Round Z To 0.005") and saves.
        /// </summary>
        public static void RoundTo05()
        {
            try
            {
                foreach (gcPoint p in mLst) p.Z = Math.Round(p.Z * 2.0, 2) / 2.0;
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// "Delete X , Y": X and Y become 0.
        /// </summary>
        public static void ResetXY()
        {
            try
            {
                foreach (gcPoint p in mLst)
                {
                    p.X = 0;
                    p.Y = 0;
                }
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// "Delete CH , OS": CH and OS become 0.
        /// </summary>
        public static void ResetCHOS()
        {
            try
            {
                foreach (gcPoint p in mLst)
                {
                    p.CH = 0;
                    p.OS = 0;
                }
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Left and right change places: every OS changes sign.
        /// </summary>
        public static void SwapOsDir()
        {
            try
            {
                foreach (gcPoint p in mLst) p.OS = -p.OS;
                xSerialize();
            }
            catch
            {
            }
        }

        public static void SwapCHOS()
        {
            try
            {
                foreach (gcPoint p in mLst)
                {
                    double xTemp = p.CH;
                    p.CH = p.OS;
                    p.OS = xTemp;
                }
                xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for the column (X, Y, Z, CH or OS) and the distance, then moves that column.
        /// </summary>
        public static void MoveData()
        {
            try
            {
                string xCol;
                double xValue;
                if (!AskColumnAndValue("Move Points X,Y,Z,CH,OS", "Please Enter X Or Y Or Z Or CH Or OS To Move", "Please Enter Move Distance", "0", out xCol, out xValue)) return;
                MoveData(xCol, xValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for the column (X, Y, Z, CH or OS) and the factor, then scales that column.
        /// </summary>
        public static void ScaleData()
        {
            try
            {
                string xCol;
                double xValue;
                if (!AskColumnAndValue("Scale Points X,Y,Z,CH,OS", "Please Enter X Or Y Or Z Or CH Or OS To Scale", "Please Enter Multiplying Factor", "1", out xCol, out xValue)) return;
                ScaleData(xCol, xValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The two questions go through frmLDTInputBox, whose answer comes back in
        /// BelviLio.InputValue. An empty answer or a value that does not parse ends the command.
        /// </summary>
        static bool AskColumnAndValue(string xTitle, string xColPrompt, string xValuePrompt, string xDefault, out string xCol, out double xValue)
        {
            xCol = "";
            xValue = 0;
            frmLDTInputBox xFrm = new frmLDTInputBox(xTitle, xColPrompt, "X", 1);
            xFrm.ShowDialog();
            xFrm.Dispose();
            if (BelviLio.InputValue == "") return false;
            xCol = BelviLio.InputValue.Trim().ToUpper();
            if (xCol != "X" && xCol != "Y" && xCol != "Z" && xCol != "CH" && xCol != "OS")
            {
                MessageBox.Show("Invalid Column Name", "CalQuan");
                return false;
            }
            frmLDTInputBox xFrm1 = new frmLDTInputBox(xTitle, xValuePrompt, xDefault, 1);
            xFrm1.ShowDialog();
            xFrm1.Dispose();
            if (BelviLio.InputValue == "") return false;
            return double.TryParse(BelviLio.InputValue, out xValue);
        }

        /// <summary>
        /// Adds xDist to the column (X, Y, Z, CH or OS) of every point and saves.
        /// </summary>
        internal static bool MoveData(string xCol, double xDist)
        {
            return ChangeColumn(xCol, v => v + xDist);
        }

        /// <summary>
        /// Multiplies the column (X, Y, Z, CH or OS) of every point by xFactor and saves.
        /// </summary>
        internal static bool ScaleData(string xCol, double xFactor)
        {
            return ChangeColumn(xCol, v => v * xFactor);
        }

        static bool ChangeColumn(string xCol, Func<double, double> xChange)
        {
            try
            {
                foreach (gcPoint p in mLst)
                {
                    switch (xCol)
                    {
                        case "X": p.X = xChange(p.X); break;
                        case "Y": p.Y = xChange(p.Y); break;
                        case "Z": p.Z = xChange(p.Z); break;
                        case "CH": p.CH = xChange(p.CH); break;
                        case "OS": p.OS = xChange(p.OS); break;
                        default: return false;
                    }
                }
                return xSerialize();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Chainage and offset of every point against the current alignment's centre line, and
        /// saves. OS is negative to the left, as the alignment's left offset is. A point before the
        /// start or past the end is measured along the first or last segment extended.
        /// </summary>
        public static void ApplyCenterLine(vdDocument xVDDoc)
        {
            try
            {
                CLPoints.xDeserialize();
                List<LDTCLPoint> xCL = CLPoints.GetList().OrderBy(p => p.CH).ToList();
                if (xCL.Count < 2) return;
                foreach (gcPoint p in mLst)
                {
                    double xBestD2 = double.MaxValue, xCH = 0, xOS = 0;
                    for (int i = 0; i < xCL.Count - 1; i++)
                    {
                        LDTCLPoint a = xCL[i], b = xCL[i + 1];
                        double vx = b.X - a.X, vy = b.Y - a.Y, xL2 = vx * vx + vy * vy;
                        if (xL2 == 0) continue;
                        double t = ((p.X - a.X) * vx + (p.Y - a.Y) * vy) / xL2;
                        if (t < 0 && i > 0) t = 0;
                        if (t > 1 && i < xCL.Count - 2) t = 1;
                        double qx = a.X + t * vx, qy = a.Y + t * vy;
                        double xD2 = (p.X - qx) * (p.X - qx) + (p.Y - qy) * (p.Y - qy);
                        if (xD2 >= xBestD2) continue;
                        xBestD2 = xD2;
                        xCH = a.CH + t * (b.CH - a.CH);
                        double xCross = vx * (p.Y - a.Y) - vy * (p.X - a.X);
                        xOS = xCross > 0 ? -Math.Sqrt(xD2) : Math.Sqrt(xD2);
                    }
                    if (xBestD2 == double.MaxValue) continue;
                    p.CH = Math.Round(xCH, 4);
                    p.OS = Math.Round(xOS, 4);
                }
                xSerialize();
            }
            catch
            {
            }
        }

        #endregion

        #region Grid display and report

        /// <summary>
        /// The columns of a display format, as the write-to-file column lists name them. Formats
        /// not listed (the pivot views) show X,Y,Z.
        /// </summary>
        static string ColumnsOfFormat(string xFormat)
        {
            switch (xFormat)
            {
                case "XYZC": return "X,Y,Z,Code";
                case "PXYZC": return "PtNo,X,Y,Z,Code";
                case "CHOSRL": return "CH,OS,RL";
                case "CHOSRLC": return "CH,OS,RL,Code";
                case "CHOSRLXYC": return "CH,OS,RL,X,Y,Code";
                default: return "X,Y,Z";
            }
        }

        /// <summary>
        /// The field behind a column: RL is Z, N is Y and E is X. The grid names its columns by
        /// field, so the points window finds Cells["Z"] in a CH,OS,RL view.
        /// </summary>
        static string FieldOf(string xColumn)
        {
            switch (xColumn.Trim())
            {
                case "RL": return "Z";
                case "N": return "Y";
                case "E": return "X";
                default: return xColumn.Trim();
            }
        }

        static object ValueOf(gcPoint p, string xField)
        {
            switch (xField)
            {
                case "X": return p.X;
                case "Y": return p.Y;
                case "Z": return p.Z;
                case "CH": return p.CH;
                case "OS": return p.OS;
                case "PtNo": return p.PtNo;
                case "Code": return p.Code;
                default: return "";
            }
        }

        /// <summary>
        /// Shows one page (50 rows) of the current group from xRowNo in the columns of the format.
        /// xRowNo is brought back into the list: below 0 it becomes 0, past the end the start of the
        /// last page. The label tells the total and the rows shown.
        /// </summary>
        public static void PopDGVByFormat(DataGridView xDGV, ToolStripStatusLabel xLabel, string xFormat, ref int xRowNo)
        {
            try
            {
                // The fields the format does not show follow as hidden columns, so the window's
                // row commands (Update Point, Delete Current) find every field in any view.
                List<string> xColumns = ColumnsOfFormat(xFormat).Split(',').ToList();
                int xShown = xColumns.Count;
                foreach (string xField in new[] { "X", "Y", "Z", "CH", "OS", "PtNo", "Code" })
                {
                    if (!xColumns.Exists(c => FieldOf(c) == xField)) xColumns.Add(xField);
                }
                xDGV.Rows.Clear();
                xDGV.Columns.Clear();
                for (int c = 0; c < xColumns.Count; c++)
                {
                    xDGV.Columns.Add(FieldOf(xColumns[c]), xColumns[c]);
                    xDGV.Columns[c].Visible = c < xShown;
                }
                int xCount = mLst.Count;
                if (xRowNo >= xCount) xRowNo = xCount == 0 ? 0 : ((xCount - 1) / mPageSize) * mPageSize;
                if (xRowNo < 0) xRowNo = 0;
                int xEnd = Math.Min(xCount, xRowNo + mPageSize);
                for (int i = xRowNo; i < xEnd; i++)
                {
                    object[] xValues = new object[xColumns.Count];
                    for (int c = 0; c < xColumns.Count; c++) xValues[c] = ValueOf(mLst[i], FieldOf(xColumns[c]));
                    xDGV.Rows.Add(xValues);
                }
                xLabel.Text = "Points : " + xCount + "  Rows : " + (xCount == 0 ? 0 : xRowNo + 1) + " - " + xEnd;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the current group as CSV with the listed columns (X, Y, Z or RL, N, E, CH, OS,
        /// PtNo, Code) under a header line of the same names. False when the write fails.
        /// </summary>
        public static bool WriteToFilePoints(string xFileName, string xColumns)
        {
            try
            {
                string[] xCols = xColumns.Split(',');
                StringBuilder xSB = new StringBuilder();
                xSB.AppendLine(xColumns);
                foreach (gcPoint p in mLst)
                {
                    for (int c = 0; c < xCols.Length; c++)
                    {
                        if (c > 0) xSB.Append(",");
                        xSB.Append(Convert.ToString(ValueOf(p, FieldOf(xCols[c]))));
                    }
                    xSB.AppendLine();
                }
                File.WriteAllText(xFileName, xSB.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lowest and highest X, Y and Z of the current group, each on its own; both stay as given
        /// when the group is empty.
        /// </summary>
        public static void FindMinMaxXYZ(ref gcPoint xMin, ref gcPoint xMax)
        {
            try
            {
                if (mLst.Count == 0) return;
                xMin = new gcPoint(mLst.Min(p => p.X), mLst.Min(p => p.Y), mLst.Min(p => p.Z));
                xMax = new gcPoint(mLst.Max(p => p.X), mLst.Max(p => p.Y), mLst.Max(p => p.Z));
            }
            catch
            {
            }
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Draws the current group as points on layer PTS_&lt;group&gt;, in the group's colour and
        /// tagged PTS_&lt;group&gt; (what Delete All erases), replacing the ones drawn before.
        /// </summary>
        public static void DrawPointGroup(vdDocument xVDDoc)
        {
            try
            {
                string xTag = "PTS_" + mName;
                BCFunctions.EraseByName(xVDDoc, xTag);
                bool CameraMoved = xVDDoc.ActiveLayOut.Entities.Count == 0;
                vdLayer xLayer = xVDDoc.Layers.FindName(xTag);
                if (xLayer == null) xLayer = xVDDoc.Layers.Add(xTag);
                xVDDoc.ActiveLayer = xLayer;
                short xColor = gEntitys.GetEntityDetails("PTS", mName).gEntityColor;
                foreach (gcPoint p in mLst)
                {
                    vdPoint xPoint = new vdPoint(xVDDoc);
                    xPoint.InsertionPoint = new gPoint(p.X, p.Y, p.Z);
                    xPoint.PenColor.ColorIndex = xColor;
                    xPoint.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                    xVDDoc.ActiveLayOut.Entities.AddItem(xPoint);
                }
                if (CameraMoved) xVDDoc.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the points of the layer's point figures, Z from the figure, numbered on from the
        /// group's count, and saves. False when the layer has none.
        /// </summary>
        public static bool ReadZValueOfPoint(vdDocument xVDDoc, string xLayerName)
        {
            try
            {
                int xRead = 0;
                foreach (vdFigure xFigure in xVDDoc.ActiveLayOut.Entities)
                {
                    vdPoint xPoint = xFigure as vdPoint;
                    if (xPoint == null || xPoint.Layer == null || xPoint.Layer.Name != xLayerName) continue;
                    gPoint P = xPoint.InsertionPoint;
                    mLst.Add(new gcPoint(P.x, P.y, P.z, P.x, P.y, Convert.ToString(mLst.Count + 1), ""));
                    xRead++;
                }
                if (xRead == 0) return false;
                return xSerialize();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds a point for each text of the layer that reads as a number: X,Y from the insertion
        /// point, Z the number. Saves; false when no text of the layer is a level.
        /// </summary>
        public static bool ReadDataFromText(vdDocument xVDDoc, string xLayerName)
        {
            try
            {
                int xRead = 0;
                foreach (vdFigure xFigure in xVDDoc.ActiveLayOut.Entities)
                {
                    vdText xText = xFigure as vdText;
                    if (xText == null || xText.Layer == null || xText.Layer.Name != xLayerName) continue;
                    double xZ;
                    if (!double.TryParse((xText.TextString ?? "").Trim(), out xZ)) continue;
                    gPoint P = xText.InsertionPoint;
                    mLst.Add(new gcPoint(P.x, P.y, xZ, P.x, P.y, Convert.ToString(mLst.Count + 1), ""));
                    xRead++;
                }
                if (xRead == 0) return false;
                return xSerialize();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds a point for each insert of the block (after clearing the group when xDelete): X,Y
        /// from the insertion point; Z, point number and code from the named attributes, where
        /// "None" (or a missing attribute, or a Z that does not parse) falls back to the insertion
        /// point's Z, the running number and an empty code. Saves; false when the drawing has no
        /// insert of the block.
        /// </summary>
        public static bool ReadDrawingBlock(vdDocument xVDDoc, bool xDelete, string xBlockName, string xAttZValue, string xAttPointNo, string xAttDesc)
        {
            try
            {
                if (xDelete) Clear();
                int xRead = 0;
                foreach (vdFigure xFigure in xVDDoc.ActiveLayOut.Entities)
                {
                    vdInsert xInsert = xFigure as vdInsert;
                    if (xInsert == null || xInsert.Block == null || !string.Equals(xInsert.Block.Name, xBlockName, StringComparison.OrdinalIgnoreCase)) continue;
                    gPoint P = xInsert.InsertionPoint;
                    double xZ = P.z;
                    string xZText = AttributeValue(xInsert, xAttZValue);
                    if (xZText != null && double.TryParse(xZText.Trim(), out double xAttZ)) xZ = xAttZ;
                    string xPtNo = AttributeValue(xInsert, xAttPointNo);
                    if (xPtNo == null) xPtNo = Convert.ToString(mLst.Count + 1);
                    string xCode = AttributeValue(xInsert, xAttDesc) ?? "";
                    mLst.Add(new gcPoint(P.x, P.y, xZ, P.x, P.y, xPtNo.Trim(), xCode.Trim()));
                    xRead++;
                }
                if (xRead == 0) return false;
                return xSerialize();
            }
            catch
            {
                return false;
            }
        }

        static string AttributeValue(vdInsert xInsert, string xTag)
        {
            if (string.IsNullOrEmpty(xTag) || xTag == "None") return null;
            vdAttrib xAtt = xInsert.Attributes.FindTagName(xTag);
            return xAtt == null ? null : xAtt.ValueString;
        }

        #endregion

        #region TIN, grids and sections

        /// <summary>
        /// Triangulates the current group through the TIN engine (its edge limit applies) and makes
        /// the result the current TIN, saved with the group when xSave.
        /// </summary>
        public static void CreateTriangles(bool xSave)
        {
            try
            {
                gcTraingles.SetList(CQDelauney.TriangulationWrapper.triangulate(mLst));
                if (xSave) gcTraingles.xSerialize();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The grid nodes x0 + i*dx, y0 + j*dy that cover the box; the origin is (0,0), so nodes
        /// fall on multiples of the increments, unless xUseOrigin gives another.
        /// </summary>
        static List<gPoint> GridNodes(double xMinX, double xMinY, double xMaxX, double xMaxY, double xIncX, double xIncY, bool xUseOrigin, double xOriginX, double xOriginY)
        {
            List<gPoint> xNodes = new List<gPoint>();
            if (!xUseOrigin)
            {
                xOriginX = 0;
                xOriginY = 0;
            }
            long i0 = (long)Math.Ceiling((xMinX - xOriginX) / xIncX - 1e-9);
            long j0 = (long)Math.Ceiling((xMinY - xOriginY) / xIncY - 1e-9);
            for (long i = i0; xOriginX + i * xIncX <= xMaxX + 1e-9 * Math.Max(1, Math.Abs(xMaxX)); i++)
            {
                for (long j = j0; xOriginY + j * xIncY <= xMaxY + 1e-9 * Math.Max(1, Math.Abs(xMaxY)); j++)
                {
                    xNodes.Add(new gPoint(Math.Round(xOriginX + i * xIncX, 6), Math.Round(xOriginY + j * xIncY, 6)));
                }
            }
            return xNodes;
        }

        /// <summary>
        /// An X-Y grid over the current TIN with each node's level on the triangle under it
        /// (nodes off the TIN are left out). The grid becomes group &lt;group&gt;_TIN_Grid, current
        /// and saved; CH and OS hold X and Y as the readers of X,Y data set them. False without a
        /// TIN, with an increment of 0 or less, or when no node falls on the TIN.
        /// </summary>
        public static bool CalculateGridFromTin(double xIncX, double xIncY, bool xUseOrigin, double xOriginX, double xOriginY)
        {
            try
            {
                List<gcTraingle> xTris = gcTraingles.GetList();
                if (xTris.Count == 0 || xIncX <= 0 || xIncY <= 0) return false;
                xTinIndex xTin = new xTinIndex(xTris);
                List<gcPoint> xGrid = new List<gcPoint>();
                foreach (gPoint N in GridNodes(xTin.MinX, xTin.MinY, xTin.MaxX, xTin.MaxY, xIncX, xIncY, xUseOrigin, xOriginX, xOriginY))
                {
                    double xZ;
                    if (!xTin.GetZ(N.x, N.y, out xZ)) continue;
                    xGrid.Add(new gcPoint(N.x, N.y, Math.Round(xZ, 4), N.x, N.y, Convert.ToString(xGrid.Count + 1), ""));
                }
                if (xGrid.Count == 0) return false;
                return SaveAsGroup(mName + "_TIN_Grid", xGrid);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// An X-Y grid over the current group with each node's level and code from the nearest
        /// point within xScanRadius (nodes without one are left out). The grid becomes group
        /// &lt;group&gt;_XY_Grid, current and saved.
        /// </summary>
        public static bool CalculateApproxGridXY(double xIncX, double xIncY, bool xUseOrigin, double xOriginX, double xOriginY, double xScanRadius)
        {
            try
            {
                if (mLst.Count == 0 || xIncX <= 0 || xIncY <= 0) return false;
                List<gcPoint> xPoints = mLst;
                xPtIndex xIndex = new xPtIndex(xPoints);
                List<gcPoint> xGrid = new List<gcPoint>();
                foreach (gPoint N in GridNodes(xPoints.Min(p => p.X), xPoints.Min(p => p.Y), xPoints.Max(p => p.X), xPoints.Max(p => p.Y), xIncX, xIncY, xUseOrigin, xOriginX, xOriginY))
                {
                    int k = xIndex.Nearest(N.x, N.y, xScanRadius);
                    if (k < 0) continue;
                    xGrid.Add(new gcPoint(N.x, N.y, xPoints[k].Z, N.x, N.y, Convert.ToString(xGrid.Count + 1), xPoints[k].Code));
                }
                if (xGrid.Count == 0) return false;
                return SaveAsGroup(mName + "_XY_Grid", xGrid);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The nodes on the alignment's cross lines at the offsets xOSInc apart from 0 out to the
        /// left and right offsets (BCFunctions.CalculateOffset), each placed between the line's
        /// left end (at mLOS) and right end (at mROS). Null when there are none to make.
        /// </summary>
        static List<gcPoint> AlnGridNodes(double xOSInc)
        {
            List<gXLine> xXLines = XLines.GetList();
            double xLOS = Alignments.mLOS, xROS = Alignments.mROS, L = xROS - xLOS;
            // CalculateOffset never ends for an increment of 0 or less.
            if (xXLines.Count == 0 || xOSInc <= 0 || L == 0) return null;
            List<double> xOffsets = new List<double>();
            if (!BCFunctions.CalculateOffset(xOSInc, xLOS, xROS, ref xOffsets)) return null;
            xOffsets.Sort();
            List<gcPoint> xNodes = new List<gcPoint>();
            foreach (gXLine XL in xXLines)
            {
                foreach (double xOS in xOffsets)
                {
                    double f = (xOS - xLOS) / L;
                    double x = Math.Round(XL.XL + f * (XL.XR - XL.XL), 4);
                    double y = Math.Round(XL.YL + f * (XL.YR - XL.YL), 4);
                    xNodes.Add(new gcPoint(x, y, 0, XL.CH, Math.Round(xOS, 4), "", ""));
                }
            }
            return xNodes;
        }

        /// <summary>
        /// The alignment grid (cross lines, offsets xOSInc apart) with each node's level and code
        /// from the nearest point within xScanRadius; nodes without one are left out. The grid
        /// becomes group &lt;group&gt;_&lt;alignment&gt;_Grid, current and saved.
        /// </summary>
        public static bool CalcAppGridAlnRLNeareastPt(double xOSInc, double xScanRadius)
        {
            try
            {
                if (mLst.Count == 0) return false;
                List<gcPoint> xNodes = AlnGridNodes(xOSInc);
                if (xNodes == null) return false;
                List<gcPoint> xPoints = mLst;
                xPtIndex xIndex = new xPtIndex(xPoints);
                List<gcPoint> xGrid = new List<gcPoint>();
                foreach (gcPoint N in xNodes)
                {
                    int k = xIndex.Nearest(N.X, N.Y, xScanRadius);
                    if (k < 0) continue;
                    N.Z = xPoints[k].Z;
                    N.Code = xPoints[k].Code;
                    N.PtNo = Convert.ToString(xGrid.Count + 1);
                    xGrid.Add(N);
                }
                if (xGrid.Count == 0) return false;
                return SaveAsGroup(mName + "_" + Alignments.Name + "_Grid", xGrid);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The alignment grid (cross lines, offsets xOSInc apart) where each point moves to its
        /// nearest node within xScanRadius; a node takes the level and code of the nearest point
        /// that moved to it, and nodes that got none are left out. The grid becomes group
        /// &lt;group&gt;_&lt;alignment&gt;_Grid, current and saved.
        /// </summary>
        public static bool CalcAppGridAlnMovePtToNerestGridPt(double xOSInc, double xScanRadius)
        {
            try
            {
                if (mLst.Count == 0) return false;
                List<gcPoint> xNodes = AlnGridNodes(xOSInc);
                if (xNodes == null) return false;
                xPtIndex xIndex = new xPtIndex(xNodes);
                double[] xBest = Enumerable.Repeat(double.MaxValue, xNodes.Count).ToArray();
                foreach (gcPoint p in mLst)
                {
                    int k = xIndex.Nearest(p.X, p.Y, xScanRadius);
                    if (k < 0) continue;
                    double xD2 = (xNodes[k].X - p.X) * (xNodes[k].X - p.X) + (xNodes[k].Y - p.Y) * (xNodes[k].Y - p.Y);
                    if (xD2 >= xBest[k]) continue;
                    xBest[k] = xD2;
                    xNodes[k].Z = p.Z;
                    xNodes[k].Code = p.Code;
                }
                List<gcPoint> xGrid = new List<gcPoint>();
                for (int i = 0; i < xNodes.Count; i++)
                {
                    if (xBest[i] == double.MaxValue) continue;
                    xNodes[i].PtNo = Convert.ToString(xGrid.Count + 1);
                    xGrid.Add(xNodes[i]);
                }
                if (xGrid.Count == 0) return false;
                return SaveAsGroup(mName + "_" + Alignments.Name + "_Grid", xGrid);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Extends the current group up to the current string (the boundary): points are added
        /// along the string every xDist (and at its vertices), with the level of the nearest point
        /// of the group for mode 1, or the string's own level (interpolated) for any other mode.
        /// Positions the group already has are skipped. Saves; false without a string, points or a
        /// positive distance.
        /// </summary>
        public static bool ExtendUpToBoundary(double xDist, int xMode)
        {
            try
            {
                List<gStringPoint> xStr = Strings.GetList();
                if (xStr.Count < 2 || mLst.Count == 0 || xDist <= 0) return false;
                List<gcPoint> xPoints = new List<gcPoint>(mLst);
                xPtIndex xIndex = new xPtIndex(xPoints);
                HashSet<(double, double)> xHave = new HashSet<(double, double)>(mLst.Select(p => (p.X, p.Y)));
                for (int i = 0; i < xStr.Count; i++)
                {
                    gStringPoint a = xStr[i];
                    bool xLast = i == xStr.Count - 1;
                    gStringPoint b = xLast ? a : xStr[i + 1];
                    double xLen = Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
                    int xSteps = xLast ? 1 : Math.Max(1, (int)Math.Ceiling(xLen / xDist - 1e-9));
                    for (int s = 0; s < xSteps; s++)
                    {
                        double f = xLast ? 0 : (double)s / xSteps;
                        double x = Math.Round(a.X + f * (b.X - a.X), 4), y = Math.Round(a.Y + f * (b.Y - a.Y), 4);
                        if (!xHave.Add((x, y))) continue;
                        double z = a.Z + f * (b.Z - a.Z);
                        if (xMode == 1) z = xPoints[xIndex.Nearest(x, y, double.MaxValue)].Z;
                        mLst.Add(new gcPoint(x, y, z, x, y, Convert.ToString(mLst.Count + 1), ""));
                    }
                }
                return xSerialize();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The section along the centre line: for each chainage of the group in ch1..ch2
        /// (ascending), x = CH and y = the RL at offset xOS (the callers name it Angle and pass 0,
        /// the centre line). With xInterpolate the RL is interpolated between the points either
        /// side of xOS and a chainage with no point on both sides is left out; without it the RL is
        /// that of the point nearest to xOS. A point exactly at xOS gives its own RL.
        /// </summary>
        public static List<gPoint> GetLSection(double xOS, bool xInterpolate, double xCh1, double xCh2)
        {
            List<gPoint> xRet = new List<gPoint>();
            try
            {
                foreach (var xCh in mLst.Where(p => p.CH >= xCh1 && p.CH <= xCh2).GroupBy(p => p.CH).OrderBy(g => g.Key))
                {
                    List<gcPoint> xPts = xCh.OrderBy(p => p.OS).ToList();
                    gcPoint xNear = xPts.OrderBy(p => Math.Abs(p.OS - xOS)).First();
                    if (Math.Abs(xNear.OS - xOS) < 1e-9 || !xInterpolate)
                    {
                        xRet.Add(new gPoint(xCh.Key, xNear.Z));
                        continue;
                    }
                    for (int i = 0; i < xPts.Count - 1; i++)
                    {
                        if (xPts[i].OS < xOS && xPts[i + 1].OS > xOS)
                        {
                            double xZ = xPts[i].Z + (xOS - xPts[i].OS) * (xPts[i + 1].Z - xPts[i].Z) / (xPts[i + 1].OS - xPts[i].OS);
                            xRet.Add(new gPoint(xCh.Key, xZ));
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return xRet;
        }

        /// <summary>
        /// The section at offset 0 without interpolation: each chainage's RL is that of its point
        /// nearest to the centre line.
        /// </summary>
        public static List<gPoint> GetLSectionForZero(double xCh1, double xCh2)
        {
            return GetLSection(0, false, xCh1, xCh2);
        }

        #endregion

        #region Spatial lookups

        /// <summary>
        /// Points binned into square cells, for the nearest point within a radius.
        /// </summary>
        private class xPtIndex
        {
            readonly List<gcPoint> mPts;
            readonly double mX0, mY0, mCell;
            readonly int mNx, mNy;
            readonly List<int>[] mCells;

            internal xPtIndex(List<gcPoint> xPts)
            {
                mPts = xPts;
                mX0 = xPts.Min(p => p.X);
                mY0 = xPts.Min(p => p.Y);
                double w = xPts.Max(p => p.X) - mX0, h = xPts.Max(p => p.Y) - mY0;
                mCell = Math.Max(w, h) / Math.Max(1, Math.Sqrt(xPts.Count));
                if (mCell <= 0) mCell = 1;
                mNx = (int)(w / mCell) + 1;
                mNy = (int)(h / mCell) + 1;
                mCells = new List<int>[mNx * mNy];
                for (int k = 0; k < xPts.Count; k++)
                {
                    int i = Math.Min(mNx - 1, (int)((xPts[k].X - mX0) / mCell));
                    int j = Math.Min(mNy - 1, (int)((xPts[k].Y - mY0) / mCell));
                    int c = i * mNy + j;
                    if (mCells[c] == null) mCells[c] = new List<int>();
                    mCells[c].Add(k);
                }
            }

            /// <summary>
            /// Index of the nearest point within xMaxR (on X,Y; the first of equals), or -1.
            /// </summary>
            internal int Nearest(double x, double y, double xMaxR)
            {
                int xBest = -1;
                double xBestD2 = xMaxR * xMaxR;
                long ci = (long)Math.Floor((x - mX0) / mCell), cj = (long)Math.Floor((y - mY0) / mCell);
                long xKMax = Math.Max(Math.Max(Math.Abs(ci), Math.Abs(ci - mNx + 1)), Math.Max(Math.Abs(cj), Math.Abs(cj - mNy + 1)));
                for (long k = 0; k <= xKMax; k++)
                {
                    if (k > 0)
                    {
                        double xRing = (k - 1) * mCell;
                        if (xRing * xRing > xBestD2) break;
                    }
                    long i0 = Math.Max(ci - k, 0), i1 = Math.Min(ci + k, mNx - 1);
                    for (long i = i0; i <= i1; i++)
                    {
                        if (i == ci - k || i == ci + k)
                        {
                            for (long j = Math.Max(cj - k, 0); j <= Math.Min(cj + k, mNy - 1); j++) Visit(i, j, x, y, ref xBest, ref xBestD2);
                        }
                        else
                        {
                            if (cj - k >= 0 && cj - k < mNy) Visit(i, cj - k, x, y, ref xBest, ref xBestD2);
                            if (cj + k >= 0 && cj + k < mNy) Visit(i, cj + k, x, y, ref xBest, ref xBestD2);
                        }
                    }
                }
                return xBest;
            }

            void Visit(long i, long j, double x, double y, ref int xBest, ref double xBestD2)
            {
                List<int> xCell = mCells[i * mNy + j];
                if (xCell == null) return;
                foreach (int k in xCell)
                {
                    double dx = mPts[k].X - x, dy = mPts[k].Y - y, d2 = dx * dx + dy * dy;
                    if (d2 < xBestD2 || (d2 == xBestD2 && (xBest < 0 || k < xBest)))
                    {
                        xBest = k;
                        xBestD2 = d2;
                    }
                }
            }
        }

        /// <summary>
        /// Triangles binned into square cells by their extent, for the level at a point (also used
        /// by XLines.CalcPoints).
        /// </summary>
        internal class xTinIndex
        {
            readonly List<gcTraingle> mTris;
            readonly double mCell;
            readonly int mNx, mNy;
            readonly List<int>[] mCells;
            internal readonly double MinX, MinY, MaxX, MaxY;

            internal xTinIndex(List<gcTraingle> xTris)
            {
                mTris = xTris;
                MinX = xTris.Min(t => Math.Min(t.X1, Math.Min(t.X2, t.X3)));
                MinY = xTris.Min(t => Math.Min(t.Y1, Math.Min(t.Y2, t.Y3)));
                MaxX = xTris.Max(t => Math.Max(t.X1, Math.Max(t.X2, t.X3)));
                MaxY = xTris.Max(t => Math.Max(t.Y1, Math.Max(t.Y2, t.Y3)));
                mCell = Math.Max(MaxX - MinX, MaxY - MinY) / Math.Max(1, Math.Sqrt(xTris.Count));
                if (mCell <= 0) mCell = 1;
                mNx = (int)((MaxX - MinX) / mCell) + 1;
                mNy = (int)((MaxY - MinY) / mCell) + 1;
                mCells = new List<int>[mNx * mNy];
                for (int k = 0; k < xTris.Count; k++)
                {
                    gcTraingle t = xTris[k];
                    int i0 = CellX(Math.Min(t.X1, Math.Min(t.X2, t.X3))), i1 = CellX(Math.Max(t.X1, Math.Max(t.X2, t.X3)));
                    int j0 = CellY(Math.Min(t.Y1, Math.Min(t.Y2, t.Y3))), j1 = CellY(Math.Max(t.Y1, Math.Max(t.Y2, t.Y3)));
                    for (int i = i0; i <= i1; i++)
                    {
                        for (int j = j0; j <= j1; j++)
                        {
                            int c = i * mNy + j;
                            if (mCells[c] == null) mCells[c] = new List<int>();
                            mCells[c].Add(k);
                        }
                    }
                }
            }

            int CellX(double x) { return Math.Max(0, Math.Min(mNx - 1, (int)((x - MinX) / mCell))); }
            int CellY(double y) { return Math.Max(0, Math.Min(mNy - 1, (int)((y - MinY) / mCell))); }

            /// <summary>
            /// Level at x,y on the plane of the triangle that holds the point (edges included);
            /// false off the TIN.
            /// </summary>
            internal bool GetZ(double x, double y, out double z)
            {
                z = 0;
                if (x < MinX - 1e-9 || x > MaxX + 1e-9 || y < MinY - 1e-9 || y > MaxY + 1e-9) return false;
                List<int> xCell = mCells[CellX(x) * mNy + CellY(y)];
                if (xCell == null) return false;
                foreach (int k in xCell)
                {
                    gcTraingle t = mTris[k];
                    double d = (t.Y2 - t.Y3) * (t.X1 - t.X3) + (t.X3 - t.X2) * (t.Y1 - t.Y3);
                    if (d == 0) continue;
                    double l1 = ((t.Y2 - t.Y3) * (x - t.X3) + (t.X3 - t.X2) * (y - t.Y3)) / d;
                    double l2 = ((t.Y3 - t.Y1) * (x - t.X3) + (t.X1 - t.X3) * (y - t.Y3)) / d;
                    double l3 = 1 - l1 - l2;
                    if (l1 < -1e-9 || l2 < -1e-9 || l3 < -1e-9) continue;
                    z = l1 * t.Z1 + l2 * t.Z2 + l3 * t.Z3;
                    return true;
                }
                return false;
            }
        }

        #endregion
    }
}
