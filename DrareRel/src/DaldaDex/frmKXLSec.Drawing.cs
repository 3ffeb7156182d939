/*
 * Builds a longitudinal-section drawing in a VectorDraw document. It draws the graph grid or axes,
 * the chainage title, datum level labels, section lines with named leaders, structure blocks and
 * TTR texts, and then rows stacked below the graph for BTR text, VIP and HIP geometry. Chainage
 * and level values become drawing units by dividing by mHorScale and mVerScale. The bound fields
 * mMinX, mMaxX, mMinY and mMaxY are shared state: DrawGraph widens and rounds them, and each BTR
 * row lowers mMinY by its own height, so positions depend on what earlier calls left there. Most
 * methods catch exceptions and carry on silently, and a few show the message instead.
 */
using DrareRel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace DaldaDex
{
    public partial class frmKXLSec : Form
    {
        //draw LS lines
        private void DrawLSLines()
        {
            try
            {
                // mLstLineNames, mLstLineLineType and mLstLineColour are read at the same index.
                // GetLinePoints takes the one-based line number (i + 1) and may return several
                // separate point lists; each list is drawn as its own polyline with its own
                // leaders.
                for (short i = 0; i < mLstLineNames.Count; i++)
                {
                    vdLineType aLinetype = mDocument.LineTypes.FindName(mLstLineLineType[i]);
                    // A line type name that the document lacks falls back to "SOLID".
                    if (aLinetype == null)
                        aLinetype = mDocument.LineTypes.FindName("SOLID");
                    var aPtLists = GetLinePoints(i + 1);
                    for (int j = 0; j < aPtLists.Count; j++)
                    {
                        List<gcPoint> aLinePoints = aPtLists[j];
                        DrawPLine(aLinePoints, mLstLineColour[i], aLinetype);
                        DrawLSLeaders(aLinePoints, mLstLineNames[i], mLeaderFontSize, mLeaderFontColor, mCHSp, i);
                    }
                }
            }
            catch (Exception) { }
        }

        //draw graph
        private void DrawGraph()
        {
            try
            {
                vdLineType aLineType = mDocument.LineTypes.FindName(mGraphLineType);
                if (aLineType == null)
                {
                    aLineType = mDocument.LineTypes.FindName("SOLID");
                }
                // Margins are in drawing units while the bounds are in chainage or level units, so
                // each margin is multiplied by its scale. For example, mMinX 1234 with mLeftMargin
                // 5 and mHorScale 10 gives 1184 before MyFloor. The fields are overwritten in
                // place, so the title, datum labels and BTR rows use these widened bounds, and a
                // second DrawGraph call would widen them again.
                mMinX = mMinX - mLeftMargin * mHorScale;
                mMinY = mMinY - mBottomMargin * mVerScale;

                mMinX = BCFunctions.MyFloor(mMinX, 10);
                mMinY = BCFunctions.MyFloor(mMinY, mGraphRLInc);

                mMaxX = mMaxX + mRightMargin * mHorScale;
                mMaxY = mMaxY + mTopMargin * mVerScale;

                // A zero spacing in either direction leaves no grid to step through, so only the
                // left and bottom axes are drawn, always solid.
                if (mGraphHorDistBetVerLines == 0.0 || mGraphVerDistBetHorLines == 0.0)
                {
                    aLineType = mDocument.LineTypes.FindName("SOLID");
                    mMinX = BCFunctions.MyFloor(mMinX, 10);
                    mMaxX = BCFunctions.MyCeiling(mMaxX, 10);
                    mMinY = BCFunctions.MyFloor(mMinY, mGraphRLInc);
                    mMaxY = BCFunctions.MyCeiling(mMaxY, mGraphRLInc);
                    DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale), new gPoint(mMinX / mHorScale, mMaxY / mVerScale), mGraphColor, aLineType);
                    DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale), new gPoint(mMaxX / mHorScale, mMinY / mVerScale), mGraphColor, aLineType);
                }
                else
                {
                    // The bounds are rounded with the grid spacings as steps, so both grid loops
                    // below start from the new minima.
                    mMinX = BCFunctions.MyFloor(mMinX, mGraphHorDistBetVerLines);
                    mMaxX = BCFunctions.MyCeiling(mMaxX, mGraphHorDistBetVerLines);
                    mMinY = BCFunctions.MyFloor(mMinY, mGraphVerDistBetHorLines);
                    mMaxY = BCFunctions.MyCeiling(mMaxY, mGraphVerDistBetHorLines);

                    // The loop draws vertical lines from mMinX while X ≤ mMaxX. Each line is
                    // converted to drawing units and spans the full height from mMinY to mMaxY.
                    for (double X = mMinX; X <= mMaxX; X = X + mGraphHorDistBetVerLines)
                    {
                        DrawLine(new gPoint(X / mHorScale, mMinY / mVerScale), new gPoint(X / mHorScale, mMaxY / mVerScale), mGraphColor, aLineType);
                    }

                    // The document-wide LineTypeScale is set to 10 only on this grid branch. The
                    // axis-only branch leaves it unchanged.
                    mDocument.LineTypeScale = 10;
                    for (double Y = mMinY; Y <= mMaxY; Y = Y + mGraphVerDistBetHorLines)
                    {
                        DrawLine(new gPoint(mMinX / mHorScale, Y / mVerScale), new gPoint(mMaxX / mHorScale, Y / mVerScale), mGraphColor, aLineType);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //draw chainage title
        private void DrawChTitle()
        {
            try
            {
                // Convert.ToString formats the chainage doubles with the current culture.
                string aText = "Chainage : " + Convert.ToString(mChFrom) + " - " + Convert.ToString(mChTo);

                vdText aText1 = new vdText(mDocument);
                // The title is centred on the X range in drawing units and sits on the top bound.
                // For example, mMinX 1000, mMaxX 2000 and mHorScale 10 give x = 150.
                aText1.InsertionPoint = new gPoint((mMinX + mMaxX) / (2 * mHorScale), mMaxY / mVerScale);
                aText1.TextString = aText;
                aText1.HorJustify = VdConstHorJust.vdTextHorMid;
                aText1.VerJustify = VdConstVerJust.vdTextVerUp;
                aText1.Height = mCHTitleFontSize;
                aText1.PenColor.ColorIndex = mCHTitleFontColor;
                mDocument.ActiveLayOut.Entities.AddItem(aText1);
            }
            catch
            {
            }
        }

        //draw  R.L value
        private void DrawDatumRLs()
        {
            try
            {
                string aText = "Datum ";
                // Any increment below 0.5, including zero or a negative value, is replaced by 10
                // and stored back in the field. Without this, a zero step would never end the loop
                // below.
                if (mGraphRLInc < 0.5) mGraphRLInc = 10;

                // Labels run upward from mMinY and stay strictly below mMaxY. With mMinY 100,
                // mMaxY 130 and a step of 10, labels appear at 100, 110 and 120, but not at 130.
                for (double aRL = mMinY; aRL < mMaxY; aRL = aRL + mGraphRLInc)
                {
                    vdText aText1 = new vdText(mDocument);
                    // The insertion point is one font height left of the left axis. Because the
                    // text is right-justified, each label ends just short of the graph.
                    aText1.InsertionPoint = new gPoint(mMinX / mHorScale - mDatumFontSize, aRL / mVerScale);
                    aText1.TextString = aText + Convert.ToString(aRL);
                    aText1.HorJustify = VdConstHorJust.vdTextHorRight;
                    aText1.VerJustify = VdConstVerJust.vdTextVerUp;
                    aText1.Height = mDatumFontSize;
                    aText1.PenColor.ColorIndex = mDatumFontColor;
                    mDocument.ActiveLayOut.Entities.AddItem(aText1);
                    // Clearing the prefix means only the lowest label reads "Datum 100", and the
                    // following labels show only the number.
                    aText = "";
                }
            }
            catch
            {
            }
        }

        //draw LS leaders
        private void DrawLSLeaders(List<gcPoint> xPoints, string xLSName, double xFontHeight, short xColorIndex, double xChSp, int xLineNo)
        {
            try
            {
                // A leader length of zero turns leaders off for every line.
                if (mLeaderLen == 0) return;
                // The starting chainage is taken from the first point, so the spacing counts
                // from the start of the piece. An empty piece draws no leaders.
                if (xPoints.Count == 0) return;
                double aCH = xPoints[0].CH;
                double LCH = 0;
                for (int Ii = 0; Ii < xPoints.Count; Ii++)
                {
                    // LCH accumulates the chainage travelled since the last leader. A leader is
                    // drawn only once LCH strictly exceeds xChSp, and then LCH resets. With points
                    // at CH 0, 10, 20, … and xChSp 25, leaders fall at CH 30 and 60; with xChSp
                    // 30, they fall at 40 and 80.
                    LCH = LCH + xPoints[Ii].CH - aCH;
                    aCH = xPoints[Ii].CH;
                    if (LCH > xChSp)
                    {
                        LCH = 0;
                        vdLine aLine = new vdLine(mDocument);
                        aLine.PenColor.ColorIndex = xColorIndex;
                        aLine.LineType = mDocument.LineTypes.FindName("SOLID");
                        aLine.StartPoint = new gPoint(xPoints[Ii].CH / mHorScale, xPoints[Ii].Z / mVerScale);
                        // mLeaderLen is added after scaling in both x and y. The leader therefore
                        // rises at 45 degrees in drawing units, and its size does not depend on
                        // mHorScale or mVerScale.
                        aLine.EndPoint = new gPoint(xPoints[Ii].CH / mHorScale + mLeaderLen, xPoints[Ii].Z / mVerScale + mLeaderLen);
                        mDocument.ActiveLayOut.Entities.AddItem(aLine);

                        vdText aText = new vdText(mDocument);
                        // The name starts at the leader's free end and is left-justified, so it
                        // extends away from the line.
                        aText.InsertionPoint = aLine.EndPoint;
                        aText.TextString = xLSName;
                        aText.HorJustify = VdConstHorJust.vdTextHorLeft;
                        aText.VerJustify = VdConstVerJust.vdTextVerUp;
                        aText.Height = xFontHeight;
                        aText.PenColor.ColorIndex = xColorIndex;
                        mDocument.ActiveLayOut.Entities.AddItem(aText);
                    }
                }
            }
            catch
            {

            }
        }

        //draw structures 
        private void DrawStructures()
        {
            try
            {
                // Each structure point's PtNo serves as the name of the block to insert.
                List<gcPoint> aStrPoints = GetStrPoints();
                for (int i = 0; i < aStrPoints.Count; i++)
                {
                    DrawStructures1(aStrPoints[i].CH, aStrPoints[i].Z, aStrPoints[i].PtNo);
                }
            }
            catch (Exception)
            {
            }

        }
        //draw structure at chainage CH
        private bool DrawStructures1(double CH, double Z, string xBlockName)
        {
            try
            {
                // Lookup order: a block already in the document, then Blocks\<name>.dxf under
                // BelviLio.Drive, then Blocks\Structure.dxf as block "Structure". The method
                // returns false only when even that fallback block cannot be found.
                vdBlock aBlock = mDocument.Blocks.FindName(xBlockName);
                if (aBlock != null)
                {
                    aBlock = mDocument.Blocks.FindName(xBlockName);
                }
                else if (aBlock == null)
                {
                    string aDxfFile = BelviLio.Drive + "Blocks\\" + xBlockName + ".dxf";
                    mDocument.Blocks.AddFromFile(aDxfFile, false);
                    aBlock = mDocument.Blocks.FindName(xBlockName);
                }
                if (aBlock == null)
                {
                    string aDxfFile = BelviLio.Drive + "Blocks\\Structure.dxf";
                    mDocument.Blocks.AddFromFile(aDxfFile, false);
                    aBlock = mDocument.Blocks.FindName("Structure");
                    if (aBlock == null) return false;
                }
                // The block is loaded before this inclusive range check. A structure outside
                // mChFrom..mChTo can therefore still add a block definition to the document, gets
                // no insert, and still returns true.
                if (CH >= mChFrom && CH <= mChTo)
                {
                    gPoint X = new gPoint(CH / mHorScale, Z / mVerScale, 0);
                    vdInsert aIns = new vdInsert(mDocument);
                    aIns.Block = aBlock;
                    aIns.Xscale = 1;
                    aIns.Yscale = 1;
                    aIns.Zscale = 1;
                    aIns.Rotation = 0.0;
                    aIns.InsertionPoint = X;
                    // Colour index 6 and unit scale are fixed. The insert goes to
                    // mDocument.Model.Entities, whereas the text and arcs created in this file go
                    // to mDocument.ActiveLayOut.Entities.
                    aIns.PenColor.ColorIndex = 6;
                    aIns.CreateDefaultAttributes();
                    mDocument.Model.Entities.AddItem(aIns);

                }

                return true;
            }
            catch (Exception) { return false; }

        }

        //draw TTRs
        private void DrawTTR()
        {
            try
            {
                List<gcPoint> aTTRPoints = GetTTRPoints();
                for (int i = 0; i < aTTRPoints.Count; i++)
                {
                    // The point's Y is passed as the first level Z1 and its Z as Z2. The code text
                    // sits at Z1, and a vertical line joins Z1 to Z2 at the same chainage.
                    DrawTTR1(aTTRPoints[i].CH, aTTRPoints[i].Y, aTTRPoints[i].Z, aTTRPoints[i].Code);
                }
            }
            catch (Exception)
            {
            }

        }
        //draw Text at chainage CH
        private bool DrawTTR1(double CH, double Z1, double Z2, string xText)
        {
            try
            {
                // Points outside the inclusive chainage range draw nothing but still return true.
                if (CH >= mChFrom && CH <= mChTo)
                {
                    gPoint Pt1 = new gPoint(CH / mHorScale, Z1 / mVerScale, 0);
                    gPoint Pt2 = new gPoint(CH / mHorScale, Z2 / mVerScale, 0);

                    vdText aText = new vdText(mDocument);
                    aText.InsertionPoint = Pt1;
                    aText.TextString = xText;
                    aText.HorJustify = VdConstHorJust.vdTextHorRight;
                    aText.VerJustify = VdConstVerJust.vdTextVerUp;
                    // A rotation of π/2 radians turns the text vertical.
                    aText.Rotation = Math.PI / 2;
                    aText.Height = mTTRFontSize;
                    aText.PenColor.ColorIndex = mTTRFontColor;
                    mDocument.ActiveLayOut.Entities.AddItem(aText);
                    DrawLine(Pt1, Pt2, mTTRFontColor, new vdLineType());
                }
                return true;
            }
            catch (Exception) { return false; }

        }

        //draw BTRs
        private void DrawBTR()
        {
            try
            {
                // Each "BTRSeq" setting describes one row. Value gives the kind (Text, VIP, HIP or
                // SE), Value1 gives the row name, and Value2 gives its position.
                List<CQKeyValuePair> aLstBTRSeqs = mLstSettings.FindAll(p => p.Key == "BTRSeq");
                if (aLstBTRSeqs.Count == 0)
                {
                    // Without sequence settings, rows are drawn grouped by kind: text rows, then
                    // VIP, HIP and SE rows, each in list order.
                    for (int i = 0; i < mLstBTRNames.Count; i++) DrawBTRText(mLstBTRNames[i]);
                    for (int i = 0; i < mLstVIPNames.Count; i++) DrawBtrVIP(mLstVIPNames[i]);
                    for (int i = 0; i < mLstHIPNames.Count; i++) DrawBtrHIP(mLstHIPNames[i]);
                    for (int i = 0; i < mLstSENames.Count; i++) DrawBtrSE(mLstSENames[i]);
                }
                else
                {
                    // Rows are sorted by Value2 as an integer. A Value2 that is not an integer
                    // makes Convert.ToInt32 throw, and the catch below then drops every row. Since
                    // each row lowers mMinY, earlier entries sit nearer the graph. A Value
                    // matching none of the four kinds draws nothing.
                    aLstBTRSeqs = aLstBTRSeqs.OrderBy(p => Convert.ToInt32(p.Value2)).ToList();
                    for (int i = 0; i < aLstBTRSeqs.Count; i++)
                    {
                        if (aLstBTRSeqs[i].Value == "Text") { DrawBTRText(aLstBTRSeqs[i].Value1); }
                        if (aLstBTRSeqs[i].Value == "VIP") { DrawBtrVIP(aLstBTRSeqs[i].Value1); }
                        if (aLstBTRSeqs[i].Value == "HIP") { DrawBtrHIP(aLstBTRSeqs[i].Value1); }
                        if (aLstBTRSeqs[i].Value == "SE") { DrawBtrSE(aLstBTRSeqs[i].Value1); }
                    }
                }
            }
            catch (Exception) { }

        }

        private void DrawBTRText(string xName)
        {
            try
            {
                // An unknown name returns before mMinY changes, so no empty row is left. aNo
                // selects the points (one-based as aNo + 1), font size, orientation, colour and
                // margin from parallel lists.
                int aNo = mLstBTRNames.FindIndex(p => p == xName);
                if (aNo == -1) return;
                var aBTRPoints = GetBTRPoints(aNo + 1);
                // Lowering mMinY by margin × mVerScale reserves a row exactly xMargin drawing
                // units tall. For example, mMinY 90, margin 15 and mVerScale 2 give 60, so the row
                // spans y 30 to 45.
                mMinY = mMinY - mLstBTRMargin[aNo] * mVerScale;
                DrawBTRText1(mLstBTRNames[aNo], aBTRPoints, mLstBTRFontSize[aNo], mLstBTRFontOr[aNo], mLstBTRColour[aNo], mLstBTRMargin[aNo]);
            }
            catch (Exception)
            {
            }
        }
        //draw btr text
        private void DrawBTRText1(string xBTRName, List<gcPoint> xPoints, double xFontHeight, double xFontOR, short xColorIndex, double xMargin)
        {
            try
            {
                for (int i = 0; i < xPoints.Count; i++)
                {
                    // Only points inside the inclusive chainage range get a value and a tick. The
                    // title and box are drawn even when no point is in range.
                    if (mChFrom <= xPoints[i].CH && xPoints[i].CH <= mChTo)
                    {
                        // Each value is placed one font height above the row bottom, at its own
                        // chainage.
                        DrawText1(xPoints[i].PtNo, new gPoint(xPoints[i].CH / mHorScale, mMinY / mVerScale + xFontHeight), xFontHeight, xFontOR, xColorIndex, xMargin);
                        // Here xMargin and xFontHeight are added after dividing mMinY by
                        // mVerScale, as in DrawText1 and DrawBTRBox.
                        DrawLine(new gPoint(xPoints[i].CH / mHorScale, mMinY / mVerScale + xMargin - xFontHeight), new gPoint(xPoints[i].CH / mHorScale, mMinY / mVerScale + xMargin),
                        xColorIndex, mLineTypeSolid);
                    }
                }
                DrawBTRRowTitle(xBTRName, xFontHeight, xColorIndex, xMargin);
                DrawBTRBox(xMargin);
            }
            catch (Exception)
            {
            }
        }

        //draw btr Box
        private void DrawBTRBox(double xMargin)
        {
            try
            {
                // This draws the bottom edge across the full width and the two side edges, with no
                // top edge. Because mMinY dropped by exactly xMargin × mVerScale, the top
                // coincides with the previous row's bottom edge, or with the graph's bottom line
                // when DrawGraph set mMinY last. The colour is fixed at 6.
                DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale), new gPoint(mMaxX / mHorScale, mMinY / mVerScale),
                   6, mLineTypeSolid);
                DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale + xMargin), new gPoint(mMinX / mHorScale, mMinY / mVerScale),
                    6, mLineTypeSolid);
                DrawLine(new gPoint(mMaxX / mHorScale, mMinY / mVerScale + xMargin), new gPoint(mMaxX / mHorScale, mMinY / mVerScale),
                    6, mLineTypeSolid);
            }
            catch (Exception)
            {
            }
        }

        //draw btr Title
        private void DrawBTRRowTitle(string xBTRName, double xFontHeight, short xColorIndex, double xMargin)
        {
            try
            {
                gPoint InsPoint = new gPoint();
                // Titles are anchored half a margin left of the left edge and are right-justified,
                // so they end there.
                InsPoint.x = mMinX / mHorScale - xMargin / 2;
                InsPoint.y = mMinY / mVerScale + xMargin;
                string[] aArr = xBTRName.Split(',');
                // Comma-separated parts spread evenly down the row. A margin of 12 with "A,B"
                // gives a step of 4, placing the lines at top − 4 and top − 8.
                double aMargin = xMargin / (aArr.Length + 1);
                for (int i = 0; i < aArr.Length; i++)
                {
                    // InsPoint is a single object changed on each pass. DrawBTRTitle copies its x
                    // and y into a new gPoint, so each text keeps its own position.
                    InsPoint.y = InsPoint.y - aMargin;
                    DrawBTRTitle(aArr[i], InsPoint, xFontHeight, xColorIndex);
                }
            }
            catch
            {
            }
        }

        //draw btr Title
        private void DrawBTRTitle(string xTextString, gPoint InsPoint, double xFontHeight, short xColorIndex)
        {
            try
            {
                vdText aText = new vdText(mDocument);
                aText.InsertionPoint = new gPoint(InsPoint.x, InsPoint.y);
                aText.Height = xFontHeight;
                double aNum = 0;
                // Numeric titles are reformatted to two decimals: "12.3456" rounds to 12.346, and
                // "{0:0.00}" then gives "12.35". TryParse uses the current culture, and
                // non-numeric text is only trimmed.
                if (Double.TryParse(xTextString, out aNum))
                {
                    aNum = Math.Round(aNum, 3);
                    xTextString = string.Format("{0:0.00}", aNum);
                }
                aText.HorJustify = VdConstHorJust.vdTextHorRight;
                aText.VerJustify = VdConstVerJust.vdTextVerUp;
                aText.TextString = xTextString.Trim();
                aText.Rotation = 0.0;
                aText.PenColor.ColorIndex = xColorIndex;
                mDocument.ActiveLayOut.Entities.AddItem(aText);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, a failure surfaces as a message box.
                MessageBox.Show(ex.Message);
            }
        }

        //draw btr VIP
        private void DrawBtrVIP(string xName)
        {
            try
            {
                var aXPoints = GetVIPPoints(xName);
                // With no VIP points, the method returns before mMinY is lowered, so no row is
                // reserved.
                if (aXPoints.Count == 0) return;
                mMinY = mMinY - mMarginVIP * mVerScale;
                // The first pass draws the grade between consecutive points, from the curve end
                // ChEC of point i to the curve start ChSC of point i + 1. The gradient uses the
                // points' CH and Z, rounded to 4 places: Z from 100 to 103 over CH 0 to 200 gives
                // 0.015, shown as "G : 1.5 %".
                for (int i = 0; i < aXPoints.Count - 1; i++)
                {
                    double CH1 = 0, CH2 = 0;
                    CH1 = aXPoints[i].ChEC;
                    CH2 = aXPoints[i + 1].ChSC;
                    double aGrad = Math.Round((aXPoints[i + 1].Z - aXPoints[i].Z) / (aXPoints[i + 1].CH - aXPoints[i].CH), 4);
                    // A grade is drawn when either end lies in range, and an end outside the range
                    // is clamped to mChFrom or mChTo.
                    if ((CH1 >= mChFrom && CH1 <= mChTo) || (CH2 >= mChFrom && CH2 <= mChTo))
                    {
                        if (CH1 < mChFrom)
                        {
                            CH1 = mChFrom;
                        }
                        if (CH2 > mChTo)
                        {
                            CH2 = mChTo;
                        }
                        DrawLine(new gPoint(CH1 / mHorScale, mMinY / mVerScale), new gPoint(CH1 / mHorScale, mMinY / mVerScale + mMarginVIP),
                           mBTRFontColorVIP, new vdLineType());
                        DrawLine(new gPoint(CH2 / mHorScale, mMinY / mVerScale), new gPoint(CH2 / mHorScale, mMinY / mVerScale + mMarginVIP),
                          mBTRFontColorVIP, new vdLineType());
                        // A rising grade draws a diagonal from bottom-left to top-right. A zero or
                        // falling grade draws from top-left to bottom-right.
                        if (aGrad > 0)
                        {
                            DrawLine(new gPoint(CH1 / mHorScale, mMinY / mVerScale), new gPoint(CH2 / mHorScale, mMinY / mVerScale + mMarginVIP),
                             mBTRFontColorVIP, new vdLineType());
                            xDrawText("G : " + Convert.ToString(aGrad * 100) + " %", new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + mMarginVIP / 2),
                               mBTRFontSizeVIP, 0, 2, mBTRFontColorVIP);
                        }
                        else
                        {
                            DrawLine(new gPoint(CH1 / mHorScale, mMinY / mVerScale + mMarginVIP), new gPoint(CH2 / mHorScale, mMinY / mVerScale),
                            mBTRFontColorVIP, new vdLineType());
                            xDrawText("G : " + Convert.ToString(aGrad * 100) + " %", new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + mMarginVIP / 2),
                               mBTRFontSizeVIP, 0, 2, mBTRFontColorVIP);
                        }
                    }
                }
                // The second pass draws vertical curves only at interior points, from ChSC to
                // ChEC. The first and last points have no incoming or outgoing grade.
                for (int i = 1; i < aXPoints.Count - 1; i++)
                {
                    double CH1 = 0, CH2 = 0;
                    CH1 = aXPoints[i].ChSC;
                    CH2 = aXPoints[i].ChEC;
                    double aGrad01 = (aXPoints[i].Z - aXPoints[i - 1].Z) / (aXPoints[i].CH - aXPoints[i - 1].CH);
                    double aGrad02 = (aXPoints[i + 1].Z - aXPoints[i].Z) / (aXPoints[i + 1].CH - aXPoints[i].CH);
                    double aRad = 0;
                    gPoint aCentre = new gPoint();
                    gPoint aP1 = new gPoint(), aP2 = new gPoint(), aP3 = new gPoint();
                    if ((CH1 >= mChFrom && CH1 <= mChTo) || (CH2 >= mChFrom && CH2 <= mChTo))
                    {
                        if (CH1 < mChFrom) CH1 = mChFrom;
                        if (CH2 > mChTo) CH2 = mChTo;
                        // When the incoming grade exceeds the outgoing one (for example +2% then
                        // −1%), the curve is a hump through bottom-left, top-middle and
                        // bottom-right. Otherwise it is a dip through the opposite corners.
                        if (aGrad01 > aGrad02)
                        {
                            aP1 = new gPoint(CH1 / mHorScale, mMinY / mVerScale);
                            aP2 = new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + mMarginVIP);
                            aP3 = new gPoint(CH2 / mHorScale, mMinY / mVerScale);
                        }
                        else
                        {
                            aP1 = new gPoint(CH1 / mHorScale, mMinY / mVerScale + mMarginVIP);
                            aP2 = new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale);
                            aP3 = new gPoint(CH2 / mHorScale, mMinY / mVerScale + mMarginVIP);
                        }
                        // GetArcParametersFrom3P fills aRad and aCentre for the circle through the
                        // three scaled points. When it returns false, neither the arc nor its
                        // length label is drawn.
                        if (BCFunctions.GetArcParametersFrom3P(aP1, aP2, aP3, ref aRad, ref aCentre) == true)
                        {
                            if (aGrad01 > aGrad02)
                            {
                                // Atan returns an angle in (−π/2, π/2), which suits P3 on the
                                // right of the centre. Adding π moves P1 to the left side: for a
                                // hump with the centre below, P1 up-left gives atan −0.3, which
                                // becomes 2.84 rad. Start and end are swapped between branches so
                                // that, with arcs swept counter-clockwise, the hump passes over
                                // the top and the dip passes underneath.
                                double aStartAngle = Math.Atan((aP1.y - aCentre.y) / (aP1.x - aCentre.x)) + Math.PI;
                                double aEndAngle = Math.Atan((aP3.y - aCentre.y) / (aP3.x - aCentre.x));
                                DrawArc(aCentre, aRad, aEndAngle, aStartAngle, mBTRFontColorVIP);
                                // The label shows CLen from the point data, not the length of the
                                // drawn arc.
                                xDrawText("L : " + Convert.ToString(aXPoints[i].CLen), new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + mMarginVIP / 2),
                                 mBTRFontSizeVIP, 0, 2, mBTRFontColorVIP);
                            }
                            else
                            {
                                double aStartAngle = Math.Atan((aP1.y - aCentre.y) / (aP1.x - aCentre.x)) + Math.PI;
                                double aEndAngle = Math.Atan((aP3.y - aCentre.y) / (aP3.x - aCentre.x));
                                DrawArc(aCentre, aRad, aStartAngle, aEndAngle, mBTRFontColorVIP);
                                xDrawText("L  : " + Convert.ToString(aXPoints[i].CLen), new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + mMarginVIP / 2),
                                mBTRFontSizeVIP, 0, 2, mBTRFontColorVIP);
                            }
                        }
                    }
                }
                DrawBTRRowTitle(xName, mBTRFontSizeVIP, mBTRFontColorVIP, mMarginVIP);
                DrawBTRBox(mMarginVIP);

            }
            catch (Exception)
            {
            }
        }

        //draw arc
        private void DrawArc(gPoint CenPoint, double xRadius, double xStartAng, double xEndAng, short xColorIndex)
        {
            try
            {
                // The angles are in radians and the centre and radius are in drawing units.
                vdArc aArc = new vdArc(mDocument);
                aArc.PenColor.ColorIndex = xColorIndex;
                aArc.Radius = xRadius;
                aArc.Center = CenPoint;
                aArc.StartAngle = xStartAng;
                aArc.EndAngle = xEndAng;
                mDocument.ActiveLayOut.Entities.AddItem(aArc);
            }
            catch (Exception)
            {
            }
        }

        //draw btr HIP
        private void DrawBtrHIP(string xName)
        {
            try
            {
                List<LDTHIPPoint> aHIPPoints = GetHIPPoints(xName);
                // An empty HIP list leaves no row and does not change mMinY. Straights, arcs and
                // both LS passes all use the same lowered mMinY, so they share one row mMarginHIP
                // tall.
                if (aHIPPoints.Count > 0)
                {
                    mMinY = mMinY - mMarginHIP * mVerScale;
                    DrawBtrHIPCurveStraight(aHIPPoints);
                    DrawBtrHIPCurveArc(aHIPPoints);
                    DrawBtrHIPCurveLS1(aHIPPoints);
                    DrawBtrHIPCurveLS2(aHIPPoints);
                    DrawBTRRowTitle(xName, mBTRFontSizeHIP, mBTRFontColorHIP, mMarginHIP);
                    DrawBTRBox(mMarginHIP);
                }
            }
            catch (Exception)
            {

            }
        }
        //draw HIP straights
        private void DrawBtrHIPCurveStraight(List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                // Each straight runs from point i's mPtSpToTan chainage to point i + 1's
                // mPtTanToSp chainage and is clamped like the VIP grades.
                for (int i = 0; i < xHIPPoints1.Count - 1; i++)
                {
                    double CH1 = xHIPPoints1[i].mPtSpToTan.CH;
                    double CH2 = xHIPPoints1[i + 1].mPtTanToSp.CH;
                    if ((CH1 >= mChFrom && CH1 <= mChTo) || (CH2 >= mChFrom && CH2 <= mChTo))
                    {
                        if (CH1 < mChFrom)
                        {
                            CH1 = mChFrom;
                        }
                        if (CH2 > mChTo)
                        {
                            CH2 = mChTo;
                        }
                        // The length shown is the clamped, visible length. For example, CH1 950
                        // with mChFrom 1000 and CH2 1200 gives "L : 200". The label sits at
                        // two-thirds of the row height, above the mid-height line.
                        xDrawText("L : " + Convert.ToString(Math.Round(CH2 - CH1, 2)),
                            new gPoint((CH1 + (CH2 - CH1) / 2) / mHorScale, mMinY / mVerScale + mMarginHIP * 0.666), mBTRFontSizeHIP, 0, 2, mBTRFontColorHIP);

                        DrawLine(new gPoint(CH1 / mHorScale, mMinY / mVerScale), new gPoint(CH1 / mHorScale, mMinY / mVerScale + mMarginHIP),
                            mBTRFontColorHIP, new vdLineType());
                        DrawLine(new gPoint(CH2 / mHorScale, mMinY / mVerScale), new gPoint(CH2 / mHorScale, mMinY / mVerScale + mMarginHIP),
                            mBTRFontColorHIP, new vdLineType());
                        // The straight is drawn as a mid-height line between two full-height
                        // ticks.
                        DrawLine(new gPoint(CH1 / mHorScale, mMinY / mVerScale + mMarginHIP / 2), new gPoint(CH2 / mHorScale, mMinY / mVerScale + mMarginHIP / 2),
                            mBTRFontColorHIP, new vdLineType());
                    }
                }
            }
            catch (Exception ex)
            {
                // Here a failure also shows its message instead of being ignored.
                MessageBox.Show(ex.Message);
            }

        }
        //draw HIP arcs
        private void DrawBtrHIPCurveArc(List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                // Only interior points with a positive R get an arc; the first and last points
                // never do.
                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    if (xHIPPoints1[i].R > 0)
                    {
                        double CH1 = 0, CH2 = 0;
                        // The arc spans from mPtSpToArc to mPtArcToSp, clamped to the visible
                        // chainage range.
                        CH1 = xHIPPoints1[i].mPtSpToArc.CH;
                        CH2 = xHIPPoints1[i].mPtArcToSp.CH;
                        double aRad = 0;
                        gPoint aCentre = new gPoint();
                        gPoint aP1 = new gPoint(), aP2 = new gPoint(), aP3 = new gPoint();
                        if ((CH1 >= mChFrom && CH1 <= mChTo) || (CH2 >= mChFrom && CH2 <= mChTo))
                        {
                            if (CH1 < mChFrom)
                            {
                                CH1 = mChFrom;
                            }
                            if (CH2 > mChTo)
                            {
                                CH2 = mChTo;
                            }
                            // When xSide is positive the arc is a hump; when it is zero or
                            // negative the arc is a dip.
                            if (xHIPPoints1[i].xSide > 0)
                            {
                                aP1 = new gPoint(CH1 / mHorScale, mMinY / mVerScale);
                                aP2 = new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + mMarginHIP);
                                aP3 = new gPoint(CH2 / mHorScale, mMinY / mVerScale);
                            }
                            else
                            {
                                aP1 = new gPoint(CH1 / mHorScale, mMinY / mVerScale + mMarginHIP);
                                aP2 = new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale);
                                aP3 = new gPoint(CH2 / mHorScale, mMinY / mVerScale + mMarginHIP);
                            }
                            DrawLine(new gPoint(CH1 / mHorScale, mMinY / mVerScale), new gPoint(CH1 / mHorScale, mMinY / mVerScale + mMarginHIP),
                                mBTRFontColorHIP, new vdLineType());
                            DrawLine(new gPoint(CH2 / mHorScale, mMinY / mVerScale), new gPoint(CH2 / mHorScale, mMinY / mVerScale + mMarginHIP),
                                mBTRFontColorHIP, new vdLineType());
                            // R and Lc are rounded to two places and placed at two-thirds and
                            // one-third of the row height. The drawn arc's radius comes from the
                            // row geometry rather than from R, so every arc spans the full row
                            // height.
                            xDrawText("R : " + Convert.ToString(Math.Round(xHIPPoints1[i].R, 2)), new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + 0.666 * mMarginHIP),
                              mBTRFontSizeHIP, 0, 5, mBTRFontColorHIP);
                            xDrawText("Lc : " + Convert.ToString(Math.Round(xHIPPoints1[i].Lc, 2)), new gPoint((CH1 + CH2) / 2 / mHorScale, mMinY / mVerScale + 0.333 * mMarginHIP),
                               mBTRFontSizeHIP, 0, 5, mBTRFontColorHIP);

                            if (BCFunctions.GetArcParametersFrom3P(aP1, aP2, aP3, ref aRad, ref aCentre) == true)
                            {
                                if (xHIPPoints1[i].xSide > 0)
                                {
                                    double aStartAngle = Math.Atan((aP1.y - aCentre.y) / (aP1.x - aCentre.x)) + Math.PI;
                                    double aEndAngle = Math.Atan((aP3.y - aCentre.y) / (aP3.x - aCentre.x));
                                    // The angles follow the same Atan-plus-π scheme and start/end
                                    // swap as the VIP vertical curves.
                                    DrawArc(aCentre, aRad, aEndAngle, aStartAngle, mBTRFontColorHIP);
                                }
                                else
                                {
                                    double aStartAngle = Math.Atan((aP1.y - aCentre.y) / (aP1.x - aCentre.x)) + Math.PI;
                                    double aEndAngle = Math.Atan((aP3.y - aCentre.y) / (aP3.x - aCentre.x));
                                    DrawArc(aCentre, aRad, aStartAngle, aEndAngle, mBTRFontColorHIP);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
        }

    }
}
