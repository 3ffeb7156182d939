/*
 * Draws survey and alignment annotations into a VectorDraw document: coordinate labels for the
 * current point group, paired triangular faces for prisms, and tabular bearing blocks for the
 * current alignment's HIP points. Each entry point removes its earlier output by a tag string (for
 * point text, only when asked), finds or creates a layer and makes it active, then adds entities
 * to the active layout. Each entity is tagged through BCFunctions.SetProperty with that same
 * string. The point-text and prism paths zoom to extents only when the layout was empty
 * beforehand, then redraw. Bearing blocks share text size and rotation through two static fields
 * that DrawBearingBlock fills before DrawSingleBlock reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace DrareRel
{
    public class gcLDTDwgFunctions
    {
        /// <summary>
        /// Text height for bearing blocks, read from the "Bearing Block" setting's V3 in
        /// DrawBearingBlock. It scales every offset in DrawSingleBlock, so it must be set before
        /// that method runs.
        /// </summary>
        private static double mTxtSZ;
        /// <summary>
        /// Rotation passed unchanged to every bearing-block text, read from the setting's V2;
        /// unlike DrawPointText1, no degree-to-radian conversion is applied.
        /// </summary>
        private static double mOri;

        /// <summary>
        /// Builds one label per point in PointGroups from the comma-separated field list in
        /// xParametrs, then draws each label at its point through DrawPointText1. Returns true on
        /// success; any exception is shown in a message box and yields false.
        /// </summary>
        public static bool DrawPointText(vdDocument xVDDoc, bool xEraseLayer, string xParametrs, gFont xFont, short xColor)
        {
            try
            {
                List<gcPoint> mPoints = PointGroups.GetList();

                // An empty layout before drawing means the view has nothing to frame yet, so
                // ZoomExtents is run at the end to bring the new labels into view.
                bool CameraMoved = false;
                xVDDoc.ClearEraseItems();

                if (xVDDoc.ActiveLayOut.Entities.Count == 0)
                {
                    CameraMoved = true;
                }

                if (xEraseLayer)
                {
                    // Uses the same "PTS_<group>_Text" string that DrawPointText1 attaches to each
                    // label, so repeated runs can replace earlier labels of this group.
                    BCFunctions.EraseByName(xVDDoc, "PTS_" + PointGroups.Name + "_Text");
                }

                vdLayer vdLayerActive = xVDDoc.Layers.FindName(xFont.Layer);

                if (vdLayerActive == null)
                {
                    vdLayerActive = xVDDoc.Layers.Add(xFont.Layer);
                }

                // The layer is made active before any vdText is created, so the labels are created
                // while it is current.
                xVDDoc.ActiveLayer = vdLayerActive;

                ArrayList xPara = new ArrayList();

                // Tokens are trimmed when compared below, so "X, Y" and "X,Y" behave the same;
                // unknown tokens add nothing.
                string[] dd = xParametrs.Split(new char[] { ',' });

                foreach (string dd1 in dd)
                {
                    xPara.Add(dd1);
                }

                int xNoOfDecPlace;

                // Decimal places come from the Precision string: "0" gives 0, and "0.001" gives
                // "001", so 3. Without a '.', IndexOf returns -1 and the whole string is counted,
                // so "00" gives 2. A count above 15 makes Math.Round throw, which ends in the
                // catch below.
                if (xFont.Precision == "0")
                {
                    xNoOfDecPlace = 0;
                }
                else
                {
                    string xTempValue = xFont.Precision.Substring(xFont.Precision.IndexOf('.') + 1);
                    xNoOfDecPlace = xTempValue.Length;
                }

                for (int i = 0; i < mPoints.Count; i++)
                {
                    string xTextS = "";

                    // Fields are appended in the order listed, each followed by the separator; a
                    // repeated token repeats its value. Matching is case-sensitive except for
                    // Ch/CH and Os/OS.
                    for (int p = 0; p < xPara.Count; p++)
                    {
                        if (xPara[p].ToString().Trim() == "X")
                        {
                            xTextS = xTextS + Math.Round(mPoints[i].X, xNoOfDecPlace).ToString() + xFont.Seprator;
                        }
                        if (xPara[p].ToString().Trim() == "Y")
                        {
                            xTextS = xTextS + Math.Round(mPoints[i].Y, xNoOfDecPlace).ToString() + xFont.Seprator;
                        }
                        if (xPara[p].ToString().Trim() == "RL")
                        {
                            xTextS = xTextS + Math.Round(mPoints[i].Z, xNoOfDecPlace).ToString() + xFont.Seprator;
                        }
                        // "N" appends the Y value and "E" appends the X value, so they repeat "Y"
                        // and "X" under other names.
                        if (xPara[p].ToString().Trim() == "N")
                        {
                            xTextS = xTextS + Math.Round(mPoints[i].Y, xNoOfDecPlace).ToString() + xFont.Seprator;
                        }
                        if (xPara[p].ToString().Trim() == "E")
                        {
                            xTextS = xTextS + Math.Round(mPoints[i].X, xNoOfDecPlace).ToString() + xFont.Seprator;
                        }
                        if (xPara[p].ToString().Trim() == "Code")
                        {
                            if (mPoints[i].Code != "" || mPoints[i].Code == "")
                            {
                                xTextS = xTextS + mPoints[i].Code + xFont.Seprator;
                            }
                        }
                        if (xPara[p].ToString().Trim() == "PtNo")
                        {
                            xTextS = xTextS + mPoints[i].PtNo + xFont.Seprator;
                        }
                        if (xPara[p].ToString().Trim() == "Ch" || xPara[p].ToString().Trim() == "CH")
                        {
                            xTextS = xTextS + Math.Round(mPoints[i].CH, xNoOfDecPlace).ToString() + xFont.Seprator;
                        }
                        if (xPara[p].ToString().Trim() == "Os" || xPara[p].ToString().Trim() == "OS")
                        {
                            xTextS = xTextS + Math.Round(mPoints[i].OS, xNoOfDecPlace).ToString() + xFont.Seprator;
                        }
                    }

                    // Strips the trailing separator left by the last field. Example: "PtNo,Code"
                    // with separator "," and values 12 and TREE gives "12,TREE," and then
                    // "12,TREE". A label no longer than the separator keeps it.
                    if (xFont.Seprator != "")
                    {
                        if (xTextS.Length > xFont.Seprator.Length)
                        {
                            xTextS = xTextS.Remove(xTextS.Length - xFont.Seprator.Length);
                        }
                    }

                    if (xFont.Prefix != "")
                    {
                        // The body is trimmed before the prefix is added. The suffix is appended
                        // untrimmed, but DrawPointText1 trims the whole string anyway.
                        xTextS = xFont.Prefix + xTextS.Trim();
                    }

                    if (xFont.Suffix != "")
                    {
                        xTextS = xTextS + xFont.Suffix;
                    }

                    DrawPointText1(xVDDoc, mPoints[i].X, mPoints[i].Y, mPoints[i].Z, xTextS, xFont, xColor);

                    xTextS = string.Empty;
                }

                if (CameraMoved)
                {
                    xVDDoc.ZoomExtents();
                }

                BCFunctions.gvdDocumentClearNDraw(xVDDoc);

                return true;
            }
            catch (Exception f)
            {
                System.Windows.Forms.MessageBox.Show(f.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates one vdText offset from the point by the font's dX and dY, at the point's own Z,
        /// and adds it to the active layout. Errors are shown in a message box and not rethrown, so
        /// DrawPointText goes on with the next point.
        /// </summary>
        private static void DrawPointText1(vdDocument xVDDoc, double x, double y, double z, string xTextString, gFont xFont, short xColor)
        {
            try
            {
                vdText xVDText = new vdText(xVDDoc);

                xVDText.InsertionPoint = new gPoint(x + xFont.dX, y + xFont.dY, z);

                // Alignment strings not listed here leave the vdText's default justification
                // unchanged. Vertical "Center" maps to vdVerySuperscript.
                if (xFont.HorAln == "Left")
                {
                    xVDText.HorJustify = VdConstHorJust.vdLeft;
                }
                else if (xFont.HorAln == "Center")
                {
                    xVDText.HorJustify = VdConstHorJust.vdCenter;
                }
                else if (xFont.HorAln == "Right")
                {
                    xVDText.HorJustify = VdConstHorJust.vdRight;
                }
                if (xFont.VerAln == "Bot")
                {
                    xVDText.VerJustify = VdConstVerJust.vdBaseline;
                }
                else if (xFont.VerAln == "Center")
                {
                    xVDText.VerJustify = VdConstVerJust.vdVerySuperscript;
                }
                else if (xFont.VerAln == "Top")
                {
                    xVDText.VerJustify = VdConstVerJust.vdTop;
                }
                xVDText.Height = xFont.Size;
                xVDText.TextString = xTextString.Trim();
                // Oritentation is stored in degrees and converted to radians here, e.g. 90 becomes
                // π/2.
                xVDText.Rotation = xFont.Oritentation * (Math.PI / 180);
                xVDText.PenColor.ColorIndex = xColor;

                xVDText.XProperties.AddItem(BCFunctions.SetProperty("PTS_" + PointGroups.Name + "_Text"));

                xVDDoc.ActiveLayOut.Entities.AddItem(xVDText);
            }
            catch (Exception f)
            {
                System.Windows.Forms.MessageBox.Show(f.Message);
            }
        }

        /// <summary>
        /// Draws each prism as two closed triangles: a lower face from Z1L..Z3L in colour 3 and an
        /// upper face from Z1U..Z3U in colour 4. Only Z is multiplied by ZScale, e.g. Z 10 with
        /// ZScale 2 gives 20. Errors are swallowed silently.
        /// </summary>
        internal static void DrawPrisms(vdDocument xVDDoc, List<gPrism> xPrismPoints, double ZScale, string xColor)
        {
            try
            {
                bool CameraMoved = false;
                xVDDoc.ClearEraseItems();

                if (xVDDoc.ActiveLayOut.Entities.Count == 0)
                {
                    CameraMoved = true;
                }

                vdLayer xLayer = xVDDoc.Layers.FindName("Prisms");

                if (xLayer == null)
                {
                    xLayer = xVDDoc.Layers.Add("Prisms");
                }

                xVDDoc.ActiveLayer = xLayer;
                // Earlier faces tagged "Prisms" are removed before new ones are added, so a redraw
                // does not stack duplicates.
                BCFunctions.EraseByName(xVDDoc, "Prisms");

                short xColorI = 6;
                short.TryParse(xColor, out xColorI);

                for (int i = 0; i < xPrismPoints.Count; i++)
                {
                    vd3DFace xFace = new vd3DFace(xVDDoc);

                    xFace.VertexList.RemoveAll();
                    // The fourth vertex repeats the first, closing the triangle as a four-vertex
                    // 3D face.
                    xFace.VertexList.Add(xPrismPoints[i].X1, xPrismPoints[i].Y1, xPrismPoints[i].Z1L * ZScale);
                    xFace.VertexList.Add(xPrismPoints[i].X2, xPrismPoints[i].Y2, xPrismPoints[i].Z2L * ZScale);
                    xFace.VertexList.Add(xPrismPoints[i].X3, xPrismPoints[i].Y3, xPrismPoints[i].Z3L * ZScale);
                    xFace.VertexList.Add(xPrismPoints[i].X1, xPrismPoints[i].Y1, xPrismPoints[i].Z1L * ZScale);
                    xFace.PenColor.ColorIndex = 3;
                    xFace.XProperties.AddItem(BCFunctions.SetProperty("Prisms"));

                    xVDDoc.ActiveLayOut.Entities.AddItem(xFace);

                    vd3DFace Inface = new vd3DFace(xVDDoc);

                    Inface.VertexList.RemoveAll();
                    Inface.VertexList.Add(xPrismPoints[i].X1, xPrismPoints[i].Y1, xPrismPoints[i].Z1U * ZScale);
                    Inface.VertexList.Add(xPrismPoints[i].X2, xPrismPoints[i].Y2, xPrismPoints[i].Z2U * ZScale);
                    Inface.VertexList.Add(xPrismPoints[i].X3, xPrismPoints[i].Y3, xPrismPoints[i].Z3U * ZScale);
                    Inface.VertexList.Add(xPrismPoints[i].X1, xPrismPoints[i].Y1, xPrismPoints[i].Z1U * ZScale);
                    Inface.PenColor.ColorIndex = 4;
                    Inface.XProperties.AddItem(BCFunctions.SetProperty("Prisms"));

                    xVDDoc.ActiveLayOut.Entities.AddItem(Inface);
                }

                if (CameraMoved)
                {
                    xVDDoc.ZoomExtents();
                }

                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// String-aligned text helper: horizontal "Left", "Right" or "Center", and vertical "Top",
        /// "Center" (vdVerySuperscript) or "Bottom" (vdBaseline). Note that "Bottom" here differs
        /// from "Bot" in DrawPointText1. Other strings keep the defaults. Ori is assigned directly
        /// as the rotation, and failures are ignored.
        /// </summary>
        public static void xDrawText(vdDocument xVDDoc, string xTextString, gPoint xPoint, double Ori, string HorAln, string VerAln, string xPropValue, short xColorIndex, double xtxtSz)
        {
            try
            {
                vdText xVDText = new vdText(xVDDoc);

                xVDText.InsertionPoint = xPoint;
                xVDText.TextString = xTextString;
                xVDText.PenColor.ColorIndex = xColorIndex;
                xVDText.Rotation = Ori;

                if (HorAln == "Left")
                {
                    xVDText.HorJustify = VdConstHorJust.vdLeft;
                }
                else if (HorAln == "Right")
                {
                    xVDText.HorJustify = VdConstHorJust.vdRight;
                }
                else if (HorAln == "Center")
                {
                    xVDText.HorJustify = VdConstHorJust.vdCenter;
                }
                if (VerAln == "Top")
                {
                    xVDText.VerJustify = VdConstVerJust.vdTop;
                }
                else if (VerAln == "Center")
                {
                    xVDText.VerJustify = VdConstVerJust.vdVerySuperscript;
                }
                else if (VerAln == "Bottom")
                {
                    xVDText.VerJustify = VdConstVerJust.vdBaseline;
                }
                xVDText.Height = xtxtSz;

                xVDText.XProperties.AddItem(BCFunctions.SetProperty(xPropValue));

                xVDDoc.ActiveLayOut.Entities.AddItem(xVDText);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Integer-aligned overload: 0 is left, 1 is right, 2 is center, and 3 is left with
        /// vdVerySuperscript vertical justification. Any other value keeps the defaults.
        /// DrawSingleBlock always passes 3.
        /// </summary>
        public static void xDrawText(vdDocument xVDDoc, string xTextString, gPoint xPoint, double Ori, int HorAln, string xPropValue, short xColor, double xtxtSz)
        {
            try
            {
                vdText xVDText = new vdText(xVDDoc);

                xVDText.InsertionPoint = xPoint;
                xVDText.TextString = xTextString;
                xVDText.PenColor.ColorIndex = xColor;
                xVDText.Rotation = Ori;

                if (HorAln == 0)
                {
                    xVDText.HorJustify = VdConstHorJust.vdLeft;
                }
                else if (HorAln == 1)
                {
                    xVDText.HorJustify = VdConstHorJust.vdRight;
                }
                else if (HorAln == 2)
                {
                    xVDText.HorJustify = VdConstHorJust.vdCenter;
                }
                else if (HorAln == 3)
                {
                    xVDText.HorJustify = VdConstHorJust.vdLeft;
                    xVDText.VerJustify = VdConstVerJust.vdVerySuperscript;
                }
                xVDText.Height = xtxtSz;

                xVDText.XProperties.AddItem(BCFunctions.SetProperty(xPropValue));

                xVDDoc.ActiveLayOut.Entities.AddItem(xVDText);
            }
            catch (Exception)
            {
            }
        }
        public static void DrawBearingBlock(vdDocument xVDDoc)
        {
            // Deserializing first makes GetList return the freshly loaded HIP points.
            HIPPoints.xDeserialize();

            double xPrevFB;

            List<LDTHIPPoint> mPointList = HIPPoints.GetList();
            //Get the orientation and text size of the block
            mOri = Convert.ToDouble(gSettings.xGetByType("Bearing Block").V2);
            mTxtSZ = Convert.ToDouble(gSettings.xGetByType("Bearing Block").V3);
            //Erase the HIP bearing blocks for the specified alignment
            BCFunctions.EraseByName(xVDDoc, "BearingBlock-" + Alignments.Name);

            vdLayer vdLayerActive = xVDDoc.Layers.FindName("BearingBlock-" + Alignments.Name);

            if (vdLayerActive == null)
            {
                vdLayerActive = xVDDoc.Layers.Add("BearingBlock-" + Alignments.Name);
            }

            xVDDoc.ActiveLayer = vdLayerActive;

            //Loop through the list of HIP points
            for (int i = 0; i < mPointList.Count; i++)
            {
                //Get the previous FORE bearing - used when calculating BACK Bearing
                if (i == 0)
                {
                    // The first point has no predecessor; 0 is passed, but DrawSingleBlock leaves
                    // that block's back bearing blank.
                    xPrevFB = 0;
                }
                else
                {
                    xPrevFB = mPointList[i - 1].FB;
                }

                //Draw individual block
                DrawSingleBlock(xVDDoc, mPointList[i], xPrevFB, i);
            }
        }

        /// <summary>
        /// Lays out a 30×10 text-size table to the right of the HIP point. Horizontal lines sit at
        /// Y+2 to Y+12 sizes between X+2 and X+32, and vertical separators at X+2, X+22 and X+32.
        /// Label rows sit at Y+3, 5, 7, 9 and 11, halfway between lines, with labels at X+4 and
        /// values at X+24.
        /// </summary>
        private static void DrawSingleBlock(vdDocument xVDDoc, LDTHIPPoint xHipPoint, double xPrevFB, int j)
        {
            short xColor = 6;
            string xBackBearing = "";
            double xStartX = 0;
            double xEndX = 0;
            double xStartY = 0;
            double xEndY = 0;


            xStartX = xHipPoint.X;
            xStartY = xHipPoint.Y;

            xStartX = xStartX + (2 * mTxtSZ);

            xEndX = xStartX + (30 * mTxtSZ);

            for (int i = 0; i < 6; i++)
            {
                // The Y value is raised before each line is drawn, so the six lines are at Y+2·sz
                // up to Y+12·sz. xEndY keeps that top value for the separators drawn afterwards.
                xStartY = xStartY + (2 * mTxtSZ);
                xEndY = xStartY;
                //Draw each of the six lines. Lines with a spacing of 2xTextSize

                DrawBlockLines(xVDDoc, xStartX, xStartY, xEndX, xEndY, "BearingBlock-" + Alignments.Name, xColor);
            }

            //Calculate Back Bearing in the block. Only do this if the block is not the first block.
            if (j > 0)
            {
                // The back bearing is the previous fore bearing reversed: 100 gives 280, and 250
                // gives 430, wrapped to 70. Only the wrapped value is rounded to 4 places.
                double xNegBack = xPrevFB + 180;

                if (xNegBack >= 360)
                {
                    xNegBack = Math.Round((xPrevFB + 180) - 360, 4);
                }

                xBackBearing = Convert.ToString(xNegBack);
            }

            // Resets Y to the point's base so the text rows are measured from the same origin as
            // the lines.
            xStartY = xHipPoint.Y;
            //Length of spiral
            xDrawText(xVDDoc, "Length Of Spiral (LS)", new gPoint(xStartX + (2 * mTxtSZ), xStartY + (3 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);
            xDrawText(xVDDoc, Convert.ToString(xHipPoint.LS1), new gPoint(xStartX + (22 * mTxtSZ), xStartY + (3 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);

            //Radius
            xDrawText(xVDDoc, "Radius (Rc)", new gPoint(xStartX + (2 * mTxtSZ), xStartY + (5 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);
            xDrawText(xVDDoc, Convert.ToString(xHipPoint.R), new gPoint(xStartX + (22 * mTxtSZ), xStartY + (5 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);

            //Back Bearing
            xDrawText(xVDDoc, "Back Bearing", new gPoint(xStartX + (2 * mTxtSZ), xStartY + (7 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);
            xDrawText(xVDDoc, xBackBearing, new gPoint(xStartX + (22 * mTxtSZ), xStartY + (7 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);

            //Fore Bearing
            xDrawText(xVDDoc, "Fore Bearing", new gPoint(xStartX + (2 * mTxtSZ), xStartY + (9 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);
            xDrawText(xVDDoc, Convert.ToString(xHipPoint.FB), new gPoint(xStartX + (22 * mTxtSZ), xStartY + (9 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);

            //Chainage
            xDrawText(xVDDoc, "Chainage", new gPoint(xStartX + (2 * mTxtSZ), xStartY + (11 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);
            xDrawText(xVDDoc, Convert.ToString(xHipPoint.CH), new gPoint(xStartX + (22 * mTxtSZ), xStartY + (11 * mTxtSZ)), mOri, 3, "BearingBlock-" + Alignments.Name, xColor, mTxtSZ);

            // The vertical separators run from Y+2·sz up to xEndY, left over from the line loop
            // (Y+12·sz), so they span the table's full height.
            xStartX = xHipPoint.X + (2 * mTxtSZ);
            xStartY = xHipPoint.Y + (2 * mTxtSZ);
            xEndX = xStartX;

            //First separator location
            DrawBlockLines(xVDDoc, xStartX, xStartY, xEndX, xEndY, "BearingBlock-" + Alignments.Name, xColor);

            // The second separator at X+22·sz splits labels from values; the third at X+32·sz
            // closes the right edge, matching the horizontal lines' end.
            xStartX = xStartX + (20 * mTxtSZ);
            xEndX = xStartX;
            //Second Separator Location
            DrawBlockLines(xVDDoc, xStartX, xStartY, xEndX, xEndY, "BearingBlock-" + Alignments.Name, xColor);

            xStartX = xStartX + (10 * mTxtSZ);
            xEndX = xStartX;
            //Third separator location
            DrawBlockLines(xVDDoc, xStartX, xStartY, xEndX, xEndY, "BearingBlock-" + Alignments.Name, xColor);
        }

        /// <summary>
        /// Adds a single coloured line tagged with PropVal. Only x and y of the endpoints are set,
        /// and exceptions are ignored.
        /// </summary>
        private static void DrawBlockLines(vdDocument xVDDoc, double StartX, double StartY, double EndX, double EndY, string PropVal, short xColor)
        {
            try
            {
                vdLine xVDLine = new vdLine(xVDDoc);

                xVDLine.StartPoint.x = StartX;
                xVDLine.StartPoint.y = StartY;

                xVDLine.EndPoint.x = EndX;
                xVDLine.EndPoint.y = EndY;

                xVDLine.PenColor.ColorIndex = xColor;

                xVDLine.XProperties.AddItem(BCFunctions.SetProperty(PropVal));
                xVDDoc.ActiveLayOut.Entities.AddItem(xVDLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
