/*
 * Draws the plan view of the current alignment into a VectorDraw document. It adds a polyline
 * through the HIP points and a centreline polyline. It adds chainage labels along the centreline,
 * leader lines with remark labels at remarked CL points, a HIP data table block inserted at each
 * HIP, and the configured survey strings. DrawPlan is the only public entry: it first loads
 * settings into static fields through GetSettings, and every drawing step then reads those fields.
 * Each step erases entities tagged with a prefix plus Alignments.Name before adding new ones
 * carrying the same tag. Nearly every method catches its own exceptions, so a failure quietly ends
 * that step only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace DrareRel
{
    /// <summary>
    /// Settings live in static fields shared by every call, and each DrawPlan call reloads them
    /// before anything is drawn.
    /// </summary>
    public static class gLDTDrawPlan
    {
        // Each setting starts at its GetSettings default, so a setting that fails to load
        // leaves the ones after it at their defaults.
        static string mHIPLineType = "SOLID";
        static string mCLLineType = "SOLID";

        /// <summary>
        /// Colour indices stay 0 until GetSettings copies them from the alignment's entity details:
        /// HIP takes gEntityColor, CL takes gEntityColor2.
        /// </summary>
        static short mCLColorIndex;
        static short mHIPColorIndex;
        static bool mCLDraw = true;
        static bool mHIPDraw = true;

        /// <summary>
        /// Widths of the label cell and the value cell of one column pair in the HIP data table;
        /// DefineDwgBlock derives every cell position and grid line from them.
        /// </summary>
        static double mPlanHIPDBCol1W = 20;
        static double mPlanHIPDBCol2W = 30;

        static gFont mFontHIPCh = gFonts.GetByID("100");
        static gFont mFontHIPDB = gFonts.GetByID("100");

        /// <summary>
        /// Side switches shared by the chainage labels and the remark leaders: right subtracts the
        /// offset along Theta, left adds it.
        /// </summary>
        static bool mPlanChainageRight = true;
        static bool mPlanChainageLeft;
        static bool mPlanCurveShow = true;

        /// <summary>
        /// Remark leaders run from OS1 to OS2 along Theta; GetSettings sets OS2 to OS1 plus the
        /// leader length, e.g. 100 + 50 = 150.
        /// </summary>
        static double mPlanTextCDStartOS2 = 150;
        static double mPlanTextCDStartOS1 = 100;
        /// <summary>
        /// Offset of chainage labels from the centreline, and the chainage step between labels; the
        /// step is kept at 1 or more because DrawCLTextCH uses it as a divisor.
        /// </summary>
        static double mPlanTextChOS = 50;
        static int mPlanTextChInc = 20;

        public static void DrawPlan(vdDocument xVDDoc)
        {
            try
            {
                GetSettings();

                // Only a layout that was empty before this call is zoomed to extents at the end,
                // so an existing view is kept when there was already content.
                int xCurCount = xVDDoc.ActiveLayOut.Entities.Count;

                vdDocument xTmpVDDoc = xVDDoc;
                // Marks the active layout as a plan drawing through an XProperty.
                xTmpVDDoc.ActiveLayOut.XProperties.AddItem(BCFunctions.SetProperty("DwgType", "Plan"));

                xVDDoc.Palette.Background = Color.White;

                DrawHIP(xVDDoc);
                DrawCL(xVDDoc);

                // DrawCLTextCH must run before DrawHIPCurveText: it erases everything tagged
                // CL_Text_, and the remark labels are tagged with that same name, so swapping the
                // calls would erase the remark labels just drawn.
                DrawCLTextCH(xVDDoc);
                DrawHIPCurveText(xVDDoc);

                DrawHIPBlock(xVDDoc);

                DrawStrings(xVDDoc);

                // Redraws the document once after all steps have added their entities.
                BCFunctions.gvdDocumentClearNDraw(xVDDoc);

                if (xCurCount == 0)
                {
                    xVDDoc.ZoomExtents();
                }
            }
            catch (Exception)
            {
            }
        }

        static void DrawHIP(vdDocument xVDDoc)
        {
            try
            {
                // The old HIP polyline is erased before the draw flag is checked, so turning HIP
                // drawing off removes a polyline left by an earlier run.
                xVDDoc.ClearEraseItems();
                BCFunctions.EraseByName(xVDDoc, "HIP_" + Alignments.Name);

                if (!mHIPDraw) return;

                vdLineType LType = xVDDoc.LineTypes.FindName(mHIPLineType);

                vdPolyline MyPolyline = new vdPolyline(xVDDoc);
                MyPolyline.PenColor.ColorIndex = mHIPColorIndex;

                MyPolyline.LineType = LType;

                // The list is reordered with ReOrderByCH before it is read; each HIP vertex is
                // placed at Z = 0, unlike the CL polyline, which keeps point Z.
                HIPPoints.ReOrderByCH();
                List<LDTHIPPoint> xList = HIPPoints.GetList();
                for (int i = 0; i < xList.Count; i++)
                {
                    MyPolyline.VertexList.Add(xList[i].X, xList[i].Y, 0, 0);
                }

                // The tag matches the name given to EraseByName above, which is how the next run
                // finds this polyline.
                MyPolyline.XProperties.AddItem(BCFunctions.SetProperty("HIP_" + Alignments.Name));

                xVDDoc.ActiveLayOut.Entities.AddItem(MyPolyline);
            }
            catch (Exception)
            {
            }
        }

        static void DrawHIPCurveText(vdDocument xVDDoc)
        {
            try
            {
                // Leader and text colour defaults to index 6 and is replaced by the "CL Text CH"
                // setting's V1 when one exists; a non-numeric V1 throws and skips the whole step.
                short xColor = 6;
                gSetting xSetting = gSettings.xGetByType("CL Text CH");
                if (xSetting != null)
                {
                    xColor = Convert.ToInt16(xSetting.V1);
                }

                BCFunctions.EraseByName(xVDDoc, "HIP_Curve_Text_" + Alignments.Name);

                if (!mPlanCurveShow) return;

                // Only points whose Remark differs from "" get a leader and label; a null Remark
                // also passes this test.
                List<LDTCLPoint> xCLpoints = CLPoints.GetList().FindAll(p => p.Remark != "");
                for (int i = 0; i < xCLpoints.Count; i++)
                {
                    if (mPlanChainageLeft)
                    {
                        // Example with defaults OS1 100 and OS2 150, Theta 0 and point (1000,
                        // 500): the left leader runs from (1100, 500) to (1150, 500) and the right
                        // one from (900, 500) to (850, 500).
                        gPoint xStartPt1 = new gPoint(xCLpoints[i].X + mPlanTextCDStartOS1 * Math.Cos(xCLpoints[i].Theta), xCLpoints[i].Y + mPlanTextCDStartOS1 * Math.Sin(xCLpoints[i].Theta));
                        gPoint xEndPt1 = new gPoint(xCLpoints[i].X + mPlanTextCDStartOS2 * Math.Cos(xCLpoints[i].Theta), xCLpoints[i].Y + mPlanTextCDStartOS2 * Math.Sin(xCLpoints[i].Theta));
                        xDrawLine(xVDDoc, xStartPt1, xEndPt1, mFontHIPCh.Color, "HIP_Curve_Text_" + Alignments.Name, xColor);
                        string xstr = xCLpoints[i].Remark + " : " + Convert.ToString(xCLpoints[i].CH);
                        // The label is tagged CL_Text_ rather than HIP_Curve_Text_, so the erase
                        // in this method does not reach it; DrawCLTextCH does. Left labels are
                        // right-justified at the leader's outer end.
                        xDrawTextCH(xVDDoc, xstr, xEndPt1.x, xEndPt1.y, "CL_Text_" + Alignments.Name, xCLpoints[i].Theta, 1, xColor);
                    }
                    if (mPlanChainageRight)
                    {
                        // Mirrors the left case by subtracting the offsets, and the label is
                        // left-justified at the outer end.
                        gPoint xStartPt1 = new gPoint(xCLpoints[i].X - mPlanTextCDStartOS1 * Math.Cos(xCLpoints[i].Theta), xCLpoints[i].Y - mPlanTextCDStartOS1 * Math.Sin(xCLpoints[i].Theta));
                        gPoint xEndPt1 = new gPoint(xCLpoints[i].X - mPlanTextCDStartOS2 * Math.Cos(xCLpoints[i].Theta), xCLpoints[i].Y - mPlanTextCDStartOS2 * Math.Sin(xCLpoints[i].Theta));
                        xDrawLine(xVDDoc, xStartPt1, xEndPt1, mFontHIPCh.Color, "HIP_Curve_Text_" + Alignments.Name, xColor);
                        string xstr = xCLpoints[i].Remark + " : " + Convert.ToString(xCLpoints[i].CH);
                        xDrawTextCH(xVDDoc, xstr, xEndPt1.x, xEndPt1.y, "CL_Text_" + Alignments.Name, xCLpoints[i].Theta, 0, xColor);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        static void DrawHIPBlock(vdDocument xVDDoc)
        {
            try
            {
                xVDDoc.ClearEraseItems();
                // Old tables are erased before the PlanDBNoText check, so that option removes
                // tables from earlier runs; only the first such entry is read, and only the exact
                // string "True" suppresses drawing.
                BCFunctions.EraseByName(xVDDoc, "HIP_BLOCK_" + Alignments.Name);

                List<LDTPlanDesDef> xPlanDesdef;
                xPlanDesdef = gPlanDesDefs.GetListByV1("PlanDBNoText");
                if (xPlanDesdef.Count > 0)
                {
                    if (xPlanDesdef[0].V2 == "True")
                        return;
                }

                List<LDTPlanDesDef> xPlanDefs;
                xPlanDefs = gPlanDesDefs.GetListByV1("HIP_BLOCK");

                // The block must be defined before any insert, because DrawHIPBlock1 looks it up
                // by name.
                DefineDwgBlock(xVDDoc, xPlanDefs);

                List<LDTHIPPointSTR> xPts = HIPPoints.GetListSTR();
                // The string form of the HIP data is computed once on demand; if CalcSTR still
                // yields nothing, no tables are inserted.
                if (xPts.Count == 0)
                {
                    HIPPoints.CalcSTR();
                    xPts = HIPPoints.GetListSTR();
                    if (xPts.Count == 0)
                        return;
                }

                for (int i = 0; i < xPts.Count; i++)
                {
                    DrawHIPBlock1(xVDDoc, xPts[i], xPlanDefs, i);
                }
            }
            catch (Exception)
            {
            }
        }

        static void DefineDwgBlock(vdDocument xVDDoc, List<LDTPlanDesDef> xPlanDefs)
        {
            try
            {
                vdBlock xxBlock;
                // A previous HIP_BLOCK definition is removed so the new one is built from the
                // current settings.
                xxBlock = xVDDoc.Blocks.FindName("HIP_BLOCK");
                if (xxBlock != null)
                {
                    xVDDoc.Blocks.RemoveItem(xxBlock);
                }

                int MaxRow = 0;
                double xVal;

                vdBlock xBlock = xVDDoc.Blocks.Add("HIP_BLOCK");
                // The table font size sets the text height, and each row is twice that size tall.
                xVal = mFontHIPDB.Size;

                vdTextstyle xTxStyle = xVDDoc.TextStyles.FindName("STANDARD");
                vdLayer xLayer = xVDDoc.Layers.FindName("0");

                for (int j = 0; j < xPlanDefs.Count; j++)
                {
                    // Entries with an empty V3 are skipped; V3 is both the label text and the
                    // attribute tag, V4 the row and V5 the column. A non-numeric V4 or V5 throws,
                    // shows the message and leaves the block part-built.
                    if (xPlanDefs[j].V3 != "")
                    {
                        int xRow = Convert.ToInt16(xPlanDefs[j].V4);
                        int xCol = Convert.ToInt16(xPlanDefs[j].V5);

                        vdText xText = new vdText(xVDDoc);
                        xText.Height = xVal;
                        xText.TextString = xPlanDefs[j].V3;
                        // Example with widths 20 and 30, size 2, row 1 and column 1: the label
                        // goes at (1×50+2, 1×4+1) = (52, 5), and the attribute at (72, 5) because
                        // it is shifted right by the label width.
                        xText.InsertionPoint = new gPoint(xCol * (mPlanHIPDBCol1W + mPlanHIPDBCol2W) + xVal, xRow * 2 * xVal + (xVal / 2));
                        xBlock.Entities.AddItem(xText);

                        vdAttribDef xAttribDef = new vdAttribDef(xVDDoc);
                        xAttribDef.TagString = xPlanDefs[j].V3;
                        xAttribDef.InsertionPoint = new gPoint(mPlanHIPDBCol1W + xCol * (mPlanHIPDBCol1W + mPlanHIPDBCol2W) + xVal, xRow * 2 * xVal + (xVal / 2));
                        xAttribDef.ValueString = xPlanDefs[j].V3;
                        xAttribDef.visibility = vdFigure.VisibilityEnum.Visible;
                        xAttribDef.Height = xVal;
                        xAttribDef.Style = xTxStyle;
                        xAttribDef.Layer = xLayer;
                        xAttribDef.Label = "MyLabel";
                        xBlock.Entities.AddItem(xAttribDef);

                        if (MaxRow < xRow)
                        {
                            MaxRow = xRow;
                        }
                    }
                }

                // Turns the highest zero-based row into a row count; with no rows used the grid
                // still gets one row.
                MaxRow += 1;

                xBlock.Update();

                // Horizontal lines at every multiple of 2×size, e.g. highest row 2 gives 3 rows
                // and lines at y = 0, 4, 8, 12 for size 2; each spans two column pairs.
                for (int h = 0; h <= MaxRow; h++)
                {
                    vdLine xLine = new vdLine(xVDDoc);
                    xLine.StartPoint = new gPoint(0, 2 * h * xVal);
                    xLine.EndPoint = new gPoint(2 * (mPlanHIPDBCol1W + mPlanHIPDBCol2W), 2 * h * xVal);
                    xBlock.Entities.AddItem(xLine);
                }

                // For each of the two column pairs, draws its left edge and the divider after the
                // label cell, e.g. x = 0, 20, 50, 70 with widths 20 and 30.
                for (int k = 0; k < 2; k++)
                {
                    vdLine xLine = new vdLine(xVDDoc);
                    xLine.StartPoint = new gPoint(k * (mPlanHIPDBCol1W + mPlanHIPDBCol2W), 0);
                    xLine.EndPoint = new gPoint(k * (mPlanHIPDBCol1W + mPlanHIPDBCol2W), 2 * MaxRow * xVal);
                    xBlock.Entities.AddItem(xLine);

                    vdLine xLine1 = new vdLine(xVDDoc);
                    xLine1.StartPoint = new gPoint(k * (mPlanHIPDBCol1W + mPlanHIPDBCol2W) + mPlanHIPDBCol1W, 0);
                    xLine1.EndPoint = new gPoint(k * (mPlanHIPDBCol1W + mPlanHIPDBCol2W) + mPlanHIPDBCol1W, 2 * MaxRow * xVal);
                    xBlock.Entities.AddItem(xLine1);
                }

                // Closing right border at 2×(W1+W2), so the grid frames exactly two column pairs.
                vdLine xLine2 = new vdLine(xVDDoc);
                xLine2.StartPoint = new gPoint(2 * (mPlanHIPDBCol1W + mPlanHIPDBCol2W), 0);
                xLine2.EndPoint = new gPoint(2 * (mPlanHIPDBCol1W + mPlanHIPDBCol2W), 2 * MaxRow * xVal);
                xBlock.Entities.AddItem(xLine2);
            }
            catch (Exception ex)
            {
                // Unlike the other steps, a failure here is shown to the user.
                MessageBox.Show(ex.Message);
            }
        }

        static void DrawHIPBlock1(vdDocument xVDDoc, LDTHIPPointSTR xHIPPointSTR, List<LDTPlanDesDef> xPlanDefs, int xNo)
        {
            try
            {
                gPoint insPoint = new gPoint(Convert.ToDouble(xHIPPointSTR.mBlockInsPoint.X), Convert.ToDouble(xHIPPointSTR.mBlockInsPoint.Y));
                vdInsert xIns = new vdInsert(xVDDoc);
                xIns.Block = xVDDoc.Blocks.FindName("HIP_BLOCK");
                xIns.InsertionPoint = insPoint;
                // Every table uses colour 6, no rotation and unit scale.
                xIns.PenColor.ColorIndex = 6;
                xIns.Rotation = 0;
                xIns.Xscale = 1;
                xIns.Yscale = 1;
                // Creates the insert's attributes from the block's attribute definitions, whose
                // value was set to the V3 text; the lookups below find them by that tag.
                xIns.CreateDefaultAttributes();

                bool xBlank = true;

                for (int i = 0; i < xPlanDefs.Count; i++)
                {
                    vdAttrib xAttrib;
                    // The V2 key picks which HIP field fills the attribute; an unrecognised key
                    // keeps the attribute's default value, and PlanDBEs and PlanDBe both write E.
                    xAttrib = xIns.Attributes.FindTagName(xPlanDefs[i].V3);
                    if (xAttrib != null)
                    {
                        if (xPlanDefs[i].V2 == "PlanDBHIPNo")
                        {
                            xAttrib.ValueString = xHIPPointSTR.HIPNo;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBNorthing")
                        {
                            xAttrib.ValueString = xHIPPointSTR.Y;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBRadius")
                        {
                            xAttrib.ValueString = xHIPPointSTR.R;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBLengthCurve")
                        {
                            xAttrib.ValueString = xHIPPointSTR.Lc;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBDelta")
                        {
                            xAttrib.ValueString = xHIPPointSTR.Delta;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBEs")
                        {
                            xAttrib.ValueString = xHIPPointSTR.E;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBSpeed")
                        {
                            xAttrib.ValueString = xHIPPointSTR.V;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBHIPCH")
                        {
                            xAttrib.ValueString = xHIPPointSTR.CLCh;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBEasting")
                        {
                            xAttrib.ValueString = xHIPPointSTR.X;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBLs")
                        {
                            xAttrib.ValueString = xHIPPointSTR.LS1;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBSide")
                        {
                            xAttrib.ValueString = xHIPPointSTR.xSide;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBShift")
                        {
                            xAttrib.ValueString = xHIPPointSTR.Shift;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBTs")
                        {
                            xAttrib.ValueString = xHIPPointSTR.TL;
                        }
                        else if (xPlanDefs[i].V2 == "PlanDBe")
                        {
                            xAttrib.ValueString = xHIPPointSTR.E;
                        }

                        xAttrib.Update();
                        // xBlank clears once any entry's tag is found, so an insert with no
                        // matching attribute is never added.
                        xBlank = false;
                    }
                }

                xIns.XProperties.AddItem(BCFunctions.SetProperty("HIP_BLOCK_" + Alignments.Name));

                xIns.Update();

                if (!xBlank)
                {
                    // Added to the Model's entities, whereas the other steps add to ActiveLayOut.
                    xVDDoc.Model.Entities.AddItem(xIns);
                }
            }
            catch (Exception)
            {
            }
        }

        static void DrawCL(vdDocument xVDDoc)
        {
            try
            {
                xVDDoc.ClearEraseItems();
                BCFunctions.EraseByName(xVDDoc, "CL_" + Alignments.Name);

                // As with HIP, the old centreline is erased before the draw flag is checked.
                if (!mCLDraw) return;

                vdLineType LType = xVDDoc.LineTypes.FindName(mCLLineType);

                vdPolyline MyPolyline = new vdPolyline(xVDDoc);
                MyPolyline.PenColor.ColorIndex = mCLColorIndex;

                MyPolyline.LineType = LType;

                CLPoints.ReOrderByCH();
                List<LDTCLPoint> xList = CLPoints.GetList();
                for (int i = 0; i < xList.Count; i++)
                {
                    MyPolyline.VertexList.Add(xList[i].X, xList[i].Y, xList[i].Z, 0);
                }

                MyPolyline.XProperties.AddItem(BCFunctions.SetProperty("CL_" + Alignments.Name));

                xVDDoc.ActiveLayOut.Entities.AddItem(MyPolyline);
            }
            catch (Exception)
            {
            }
        }

        static void DrawStrings(vdDocument xVDDoc)
        {
            try
            {
                List<LDTPlanDesDef> xStrings;
                // Each entry with V1 "String" names a string in V2; its line type comes from the
                // STR entity details and its colour is fixed at 6.
                xStrings = gPlanDesDefs.GetListByV1("String");

                for (int i = 0; i < xStrings.Count; i++)
                {
                    gEntity xEntity = gEntitys.GetEntityDetails("STR", xStrings[i].V2);
                    // One try wraps the whole loop, so an exception in the entity lookup stops the
                    // remaining strings; DrawString1 catches its own errors.
                    DrawString1(xVDDoc, xStrings[i].V2, xEntity.gEntityLineType, 6);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A point with Remark "N" acts as a pen-up. It closes the current spline-fitted polyline
        /// and starts a new one, and the point itself is not drawn. Consecutive breaks add empty
        /// polylines. The string's earlier polylines are erased first, so a redraw replaces them.
        /// </summary>
        static void DrawString1(vdDocument xVDDoc, string xName, string xLineType, short xColour)
        {
            try
            {
                BCFunctions.EraseByName(xVDDoc, "STR-" + xName);
                string xPath = BCFunctions.GetFullFileName("STR-" + xName);

                // The name is set on the shared Strings object before GetList is called, and the
                // two calls keep this order.
                Strings.Name = xName;
                List<gStringPoint> xList = Strings.GetList();

                vdPolyline MyPolyline = new vdPolyline(xVDDoc);
                vdLineType LType = xVDDoc.LineTypes.FindName(xLineType);

                MyPolyline.LineType = LType;
                MyPolyline.PenColor.ColorIndex = xColour;
                // Spline fitting is set here and again on every polyline started after a break.
                MyPolyline.SPlineFlag = VectorDraw.Professional.Constants.VdConstSplineFlag.SFlagFITTING;
                MyPolyline.XProperties.AddItem(BCFunctions.SetProperty("STR-" + xName));

                for (int j = 0; j < xList.Count; j++)
                {
                    if (xList[j].Remark == "N")
                    {
                        xVDDoc.ActiveLayOut.Entities.AddItem(MyPolyline);

                        MyPolyline = new vdPolyline(xVDDoc);
                        MyPolyline.LineType = LType;
                        MyPolyline.PenColor.ColorIndex = xColour;
                        MyPolyline.SPlineFlag = VectorDraw.Professional.Constants.VdConstSplineFlag.SFlagFITTING;
                        MyPolyline.XProperties.AddItem(BCFunctions.SetProperty("STR-" + xName));
                    }
                    else
                    {
                        MyPolyline.VertexList.Add(xList[j].X, xList[j].Y, xList[j].Z, 0);
                    }
                }

                // The last polyline is added even with no vertices, e.g. an empty point list still
                // adds one empty polyline.
                xVDDoc.ActiveLayOut.Entities.AddItem(MyPolyline);
            }
            catch (Exception)
            {
            }
        }

        static void GetSettings()
        {
            try
            {
                // Because the fields are static, a throw part-way through leaves the later
                // settings at the values from the previous call once a first run has happened.
                mCLDraw = Convert.ToBoolean(GetPlanDesDef("PlanCLDraw", "True"));
                mHIPDraw = Convert.ToBoolean(GetPlanDesDef("PlanHIPDraw", "True"));

                // A failed lookup of the alignment's entity details throws here and ends loading
                // before the line types and text settings.
                gEntity xEntity = gEntitys.GetEntityDetails("ALN", Alignments.Name);
                mHIPColorIndex = xEntity.gEntityColor;
                mCLColorIndex = xEntity.gEntityColor2;

                mHIPLineType = GetPlanDesDef("PlanHIPLineType", "SOLID").ToString();
                mCLLineType = GetPlanDesDef("PlanCLLineType", "SOLID").ToString();

                mPlanChainageRight = Convert.ToBoolean(GetPlanDesDef("PlanChainageRight", "True"));
                mPlanChainageLeft = Convert.ToBoolean(GetPlanDesDef("PlanChainageLeft", "False"));
                mPlanCurveShow = Convert.ToBoolean(GetPlanDesDef("PlanCurveShow", "True"));
                mPlanTextCDStartOS1 = Convert.ToDouble(GetPlanDesDef("PlanTextCDStartOS", "100")); ;
                // The second leader offset is cumulative, e.g. start 100 and length 50 give 150.
                mPlanTextCDStartOS2 = mPlanTextCDStartOS1 + Convert.ToDouble(GetPlanDesDef("PlanTextCDLength", "50"));

                mPlanTextChOS = Convert.ToDouble(GetPlanDesDef("PlanTextChOS", "50"));
                // Read as Int64 and cast to short, which wraps large values (70000 becomes 4464);
                // the clamp turns 0 or a negative into 1 so the modulo in DrawCLTextCH never
                // divides by zero.
                mPlanTextChInc = (short)Convert.ToInt64(GetPlanDesDef("PlanTextChInc", "20"));
                if (mPlanTextChInc < 1)
                    mPlanTextChInc = 1;

                mPlanHIPDBCol1W = Convert.ToDouble(GetPlanDesDef("PlanDBCol1W", "20"));
                mPlanHIPDBCol2W = Convert.ToDouble(GetPlanDesDef("PlanDBCol2W", "30"));

                mFontHIPCh = gFonts.GetByID("300", 2, 0, 6);

                mFontHIPDB = gFonts.GetByID("305", 2, 0, 6);
            }
            catch (Exception)
            {
            }
        }

        private static string GetPlanDesDef(string V1, string DefaultV2)
        {
            // Returns the entry's V2 when present and DefaultV2 when no entry exists. When the
            // lookup throws it returns an empty string, which then fails the Convert calls in
            // GetSettings.
            LDTPlanDesDef lDTPlanDesDef;

            try
            {
                lDTPlanDesDef = gPlanDesDefs.GetByV1(V1);
                if (lDTPlanDesDef == null)
                    return DefaultV2;

                return lDTPlanDesDef.V2;
            }
            catch (Exception)
            {
            }

            return string.Empty;
        }

        static void DrawCLTextCH(vdDocument xVDDoc)
        {
            try
            {
                short xColor = 6;
                gSetting xSetting = gSettings.xGetByType("CL Text CH");
                if (xSetting != null)
                {
                    xColor = Convert.ToInt16(xSetting.V1);
                }

                // Erases both the chainage labels and any remark labels from earlier runs, since
                // both carry the CL_Text_ tag.
                xVDDoc.ClearEraseItems();
                BCFunctions.EraseByName(xVDDoc, "CL_Text_" + Alignments.Name);

                List<LDTCLPoint> xList = CLPoints.GetList();
                for (int i = 0; i < xList.Count; i++)
                {
                    // A fractional chainage is rounded by Convert.ToInt64 before the test, e.g.
                    // 119.6 with an increment of 20 becomes 120 and is labelled.
                    if (Convert.ToInt64(xList[i].CH) % (mPlanTextChInc) == 0)
                    {
                        string xStr = Convert.ToString(xList[i].CH);

                        if (mPlanChainageRight)
                        {
                            // Example with offset 50 and Theta 0 at (1000, 500): the right label
                            // is left-justified at (950, 500), and the left one is right-justified
                            // at (1050, 500).
                            xDrawTextCH(xVDDoc, xStr, xList[i].X - mPlanTextChOS * Math.Cos(xList[i].Theta), xList[i].Y - mPlanTextChOS * Math.Sin(xList[i].Theta), "CL_Text_" + Alignments.Name, xList[i].Theta, 0, xColor);
                        }

                        if (mPlanChainageLeft)
                        {
                            xDrawTextCH(xVDDoc, xStr, xList[i].X + mPlanTextChOS * Math.Cos(xList[i].Theta), xList[i].Y + mPlanTextChOS * Math.Sin(xList[i].Theta), "CL_Text_" + Alignments.Name, xList[i].Theta, 1, xColor);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        static void xDrawTextCH(vdDocument xVDDoc, string xStr, double x, double y, string xPropVal, double xRot, int HorAln, short xColor)
        {
            try
            {
                vdText xText = new vdText(xVDDoc);
                xText.InsertionPoint = new gPoint(x, y);
                // xDec counts the characters from the first "." to the end, including the dot.
                int xDec = 0;
                if (xStr.Contains("."))
                {
                    xDec = xStr.Length - xStr.IndexOf(".", 0);
                }
                // A "+" goes before the last three digits ahead of the decimal part, e.g. "1240.5"
                // becomes "1+240.5" and "12345" becomes "12+345".
                if (xStr.Length - xDec > 3)
                {
                    xStr = xStr.Insert(xStr.Length - xDec - 3, "+");
                }
                else
                {
                    // Shorter values are prefixed instead, e.g. "240" becomes "0+240".
                    xStr = "0+" + xStr;
                }
                xText.TextString = xStr;

                // All labels drawn through here share the chainage font size, including the remark
                // labels.
                xText.Height = mFontHIPCh.Size;

                xText.Rotation = xRot;
                xText.PenColor.ColorIndex = xColor;

                // Values of HorAln other than 0 and 1 keep the text's default justification.
                if (HorAln == 0)
                {
                    xText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorLeft;
                }
                else if (HorAln == 1)
                {
                    xText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorRight;
                }

                // The tag lets EraseByName find this text on the next run.
                xText.XProperties.AddItem(BCFunctions.SetProperty(xPropVal));

                xVDDoc.ActiveLayOut.Entities.AddItem(xText);
            }
            catch (Exception)
            {
            }
        }

        static void xDrawLine(vdDocument xVDDoc, gPoint StartPoint, gPoint EndPoint, int xColorIndex, string xVal, short xColor)
        {
            try
            {
                vdLine xC = new vdLine(xVDDoc, StartPoint, EndPoint);

                // The pen colour comes from xColor, and the tag xVal lets the caller's erase find
                // the line.
                xC.PenColor.ColorIndex = xColor;

                xC.XProperties.AddItem(BCFunctions.SetProperty(xVal));

                xVDDoc.ActiveLayOut.Entities.AddItem(xC);
            }
            catch (Exception)
            {
            }
        }
    }
}
