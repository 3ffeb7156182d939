/*
 * Draws two bands of a chainage-based strip drawing. One holds transition-length markers, which
 * are small arcs labelled with Ls; the other holds a superelevation diagram. Both are clipped to
 * the chainage window mChFrom..mChTo, with x = chainage / mHorScale and y measured from mMinY /
 * mVerScale. DrawBtrSE drives the superelevation band: it lowers the shared mMinY by one band
 * height, then DrawBtrSE1 normalises the points, writes ramp chainages into each point's OS and Z
 * fields, and only then calls the line-drawing helpers that read those fields. The point objects
 * are shared references, so these changes persist for later callers, and mDefaultE is forced
 * negative as a side effect. The rest wires a Save File context-menu entry into three
 * spreadsheets, saves or reloads all project spreadsheets as .xls files in BelviLio.PathProj, and
 * disposes designer components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using vdPrimaries = VectorDraw.Professional.vdPrimaries;
using DrareRel;
namespace DaldaDex
{
    partial class frmKXLSec
    {
        /// <summary>
        /// For every interior point with an entry transition (LS1 &gt; 0), draws an Ls label and an
        /// arc ending at the apex chainage mPtSpToArc.CH. The arc is part of the circle through P1,
        /// the apex P2 and P3, where P3 is P1 mirrored past the apex, so the apex is the circle's
        /// top or bottom. Any exception ends the whole loop silently.
        /// </summary>
        private void DrawBtrHIPCurveLS1(List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                // Starts at 1 and stops before Count - 1, so the first and last entries are never
                // drawn and a list of fewer than three points draws nothing.
                for (int i = 1; i < (xHIPPoints1.Count - 1); i++)
                {
                    if (xHIPPoints1[i].LS1 > 0.0)
                    {

                        double xCh1 = 0.0;
                        double xCh2 = 0.0;
                        xCh1 = xHIPPoints1[i].mPtTanToSp.CH;
                        xCh2 = xHIPPoints1[i].mPtSpToArc.CH;
                        double xRadius = 0.0;
                        gPoint xCenter = new gPoint();
                        gPoint xP1 = new gPoint();
                        gPoint xP2 = new gPoint();
                        gPoint xP3 = new gPoint();
                        // A transition is drawn when either end lies inside the window, and its
                        // ends are then clamped to it: a transition from 80 to 140 in a window
                        // 100..300 is drawn from 100 to 140.
                        if (((xCh1 >= mChFrom) && (xCh1 <= mChTo)) || ((xCh2 >= mChFrom) && (xCh2 <= mChTo)))
                        {
                            if (xCh1 < mChFrom)
                            {
                                xCh1 = mChFrom;
                            }
                            if (xCh2 > mChTo)
                            {
                                xCh2 = mChTo;
                            }

                            // Positive xSide puts the ends on the band baseline and the apex
                            // mMarginHIP above it; otherwise the ends are raised and the apex sits
                            // on the baseline. The margin is added after scaling, so it is in
                            // drawing units, not chainage.
                            if (xHIPPoints1[i].xSide > 0)
                            {
                                xP1 = new gPoint(xCh1 / mHorScale, mMinY / mVerScale);
                                xP2 = new gPoint(xCh2 / mHorScale, mMinY / mVerScale + mMarginHIP);
                                // Mirroring xCh1 about xCh2 makes P1 and P3 symmetric about the
                                // apex: xCh1 = 100 and xCh2 = 160 put P3 at chainage 220.
                                xP3 = new gPoint((xCh2 + (xCh2 - xCh1)) / mHorScale, mMinY / mVerScale);
                            }
                            else
                            {
                                xP1 = new gPoint(xCh1 / mHorScale, mMinY / mVerScale + mMarginHIP);
                                xP2 = new gPoint(xCh2 / mHorScale, mMinY / mVerScale);
                                xP3 = new gPoint((xCh2 + (xCh2 - xCh1)) / mHorScale, mMinY / mVerScale + mMarginHIP);
                            }


                            // The label sits at the midpoint of the clamped range, halfway up the
                            // band, showing LS1 rounded to two decimals.
                            xDrawText("Ls : " + Convert.ToString(Math.Round(xHIPPoints1[i].LS1, 2)),
                                      new gPoint((xCh1 + xCh2) / 2 / mHorScale, mMinY / mVerScale + 0.5 * mMarginHIP),
                                       mBTRFontSizeHIP, 0.0, 5, mBTRFontColorHIP);


                            // If the helper finds no circle through the three points (returns
                            // false), only the label is drawn.
                            if (BCFunctions.GetArcParametersFrom3P(xP1, xP2, xP3, ref xRadius, ref xCenter))
                            {
                                if (xHIPPoints1[i].xSide > 0)
                                {
                                    // With the apex on top, the centre lies directly below it at
                                    // angle PI/2, and P1 lies to its upper left, so Atan of its
                                    // slope is negative and adding PI moves it into the second
                                    // quadrant. Example with mHorScale 1, mMarginHIP 10 and ends
                                    // 100 and 160: radius = (60² + 10²) / 20 = 185, the centre is
                                    // 175 below P1, and Atan(175 / -60) + PI ≈ 1.90 rad, so the
                                    // arc runs from 90° to about 109°.
                                    double xStAngl = Math.PI / 2;
                                    double xEnAngl = Math.Atan((xP1.y - xCenter.y) / (xP1.x - xCenter.x)) + Math.PI;
                                    DrawArc(xCenter, xRadius, xStAngl, xEnAngl, mBTRFontColorHIP);
                                }
                                else
                                {
                                    // With the apex at the bottom, it lies at 3PI/2 from the
                                    // centre and P1 is left of and below the centre, so Atan + PI
                                    // falls between PI and 3PI/2. As in the other branch, the
                                    // smaller angle is passed first.
                                    double xStAngl = Math.PI * 3 / 2;
                                    double xEnAngl = Math.Atan((xP1.y - xCenter.y) / (xP1.x - xCenter.x)) + Math.PI;
                                    DrawArc(xCenter, xRadius, xEnAngl, xStAngl, mBTRFontColorHIP);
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

        /// <summary>
        /// Mirror of DrawBtrHIPCurveLS1 for exit transitions (LS2 &gt; 0). The apex is at the
        /// transition start mPtArcToSp.CH and the arc descends to mPtSpToTan.CH, with helper point
        /// P1 mirrored before the apex instead of after it. The interior-only loop, window test and
        /// silent exception handling are the same.
        /// </summary>
        private void DrawBtrHIPCurveLS2(List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                for (int i = 1; i < (xHIPPoints1.Count - 1); i++)
                {
                    if (xHIPPoints1[i].LS2 > 0.0)//If it's Ls2
                    {
                        double xCh1 = 0.0;
                        double xCh2 = 0.0;
                        xCh1 = xHIPPoints1[i].mPtArcToSp.CH;
                        xCh2 = xHIPPoints1[i].mPtSpToTan.CH;
                        double xRadius = 0.0;
                        gPoint xCenter = new gPoint();
                        gPoint xP1 = new gPoint();
                        gPoint xP2 = new gPoint();
                        gPoint xP3 = new gPoint();

                        // Check in range of chainage
                        if (((xCh1 >= mChFrom) && (xCh1 <= mChTo)) || ((xCh2 >= mChFrom) && (xCh2 <= mChTo)))
                        {

                            // Clamped as for entry transitions; since the apex is built from xCh1,
                            // it moves to mChFrom when the start is clamped.
                            if (xCh1 < mChFrom)
                            {
                                xCh1 = mChFrom;
                            }
                            if (xCh2 > mChTo)
                            {
                                xCh2 = mChTo;
                            }


                            if (xHIPPoints1[i].xSide > 0)
                            {
                                // The apex P2 is at xCh1, and P1 is xCh1 mirrored backwards: xCh1
                                // = 300 and xCh2 = 360 put P1 at chainage 240.
                                xP1 = new gPoint((xCh1 - (xCh2 - xCh1)) / mHorScale, mMinY / mVerScale);
                                xP2 = new gPoint(xCh1 / mHorScale, mMinY / mVerScale + mMarginHIP);
                                xP3 = new gPoint(xCh2 / mHorScale, mMinY / mVerScale);
                            }
                            else
                            {
                                xP1 = new gPoint((xCh1 - (xCh2 - xCh1)) / mHorScale, mMinY / mVerScale + mMarginHIP);
                                xP2 = new gPoint(xCh1 / mHorScale, mMinY / mVerScale);
                                xP3 = new gPoint(xCh2 / mHorScale, mMinY / mVerScale + mMarginHIP);
                            }

                            // xCh1 + (xCh2 - xCh1) / 2 is the same midpoint used by the entry
                            // label.
                            xDrawText("Ls : " + Convert.ToString(Math.Round(xHIPPoints1[i].LS2, 2)),
                                       new gPoint((xCh1 + (xCh2 - xCh1) / 2) / mHorScale, mMinY / mVerScale + mMarginHIP / 2),
                                       mBTRFontSizeHIP, 0.0, 5, mBTRFontColorHIP);

                            if (BCFunctions.GetArcParametersFrom3P(xP1, xP2, xP3, ref xRadius, ref xCenter))
                            {

                                if (xHIPPoints1[i].xSide > 0)
                                {
                                    // P3 is right of and below the top apex, so Atan of its slope
                                    // normally lies between 0 and PI/2; the loop only changes a
                                    // negative value, lifting it by 2PI. The arc then runs from P3
                                    // up to the apex at PI/2.
                                    double xStAngl = Math.Atan((xP3.y - xCenter.y) / (xP3.x - xCenter.x));
                                    while (xStAngl < 0)
                                    {
                                        xStAngl = xStAngl + 2 * Math.PI;
                                    }

                                    double xEnAngl = Math.PI / 2;
                                    DrawArc(xCenter, xRadius, xStAngl, xEnAngl, mBTRFontColorHIP);
                                }
                                else
                                {
                                    // With the apex at the bottom, P3 is right of and below the
                                    // centre, so Atan is negative and adding 2PI gives an angle
                                    // between 3PI/2 and 2PI; the arc runs from the apex round to
                                    // P3.
                                    double xStAngl = Math.PI * 3 / 2;
                                    double xEnAngl = Math.Atan((xP3.y - xCenter.y) / (xP3.x - xCenter.x));
                                    while (xEnAngl < 0)
                                    {
                                        xEnAngl = xEnAngl + 2 * Math.PI;
                                    }
                                    DrawArc(xCenter, xRadius, xStAngl, xEnAngl, mBTRFontColorHIP);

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

        /// <summary>
        /// Draws one superelevation band named xName. The name selects the data through GetSEPoints
        /// and also the drawing side: a name starting with LHS draws with side -1, anything else
        /// with side 1.
        /// </summary>
        private void DrawBtrSE(string xName)
        {
            try
            {

                List<LDTHIPPoint> xHIPPts = GetSEPoints(xName);
                // An empty result returns before mMinY is moved, so no band space is used.
                if (xHIPPts.Count == 0) return;

                short xSide = 1;
                if (xName.StartsWith("LHS"))
                    xSide = -1;
                

                // Moves the shared baseline down by one band before any drawing, because every
                // helper measures from mMinY. mMinY is stored unscaled, so subtracting mMarginSE *
                // mVerScale drops the drawn baseline by exactly mMarginSE: with mVerScale 2 and
                // mMarginSE 10, mMinY falls by 20 and the drawn y by 10.
                mMinY = mMinY - mMarginSE * mVerScale;
                DrawBtrSE1(xHIPPts, xSide);
                // Title and box are drawn after the content, in the band just reserved.
                DrawBTRRowTitle(xName, mBTRFontSizeSE, mBTRFontColorSE, mMarginSE);
                DrawBTRBox(mMarginSE);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepares the points and draws the whole superelevation diagram. DrawBtrSEReviseChAndE
        /// must run before the drawing helpers because it writes the OS and Z chainages they read.
        /// xScale must also be known first, because every helper maps E to y with it.
        /// </summary>
        private void DrawBtrSE1(List<LDTHIPPoint> xHIPPts, short xDrawSide)
        {
            try
            {
                if (xHIPPts.Count == 0) return;
                // Forces the shared default crossfall to be negative or zero, whatever sign it was
                // set with: 2.5 and -2.5 both become -2.5. Repeated calls leave it unchanged.
                mDefaultE = -1 * Math.Abs(mDefaultE);
                // OrderBy builds a new list, so the caller's order is untouched; DrawBtrSEBetPts
                // needs consecutive entries in chainage order.
                xHIPPts = xHIPPts.OrderBy(p => p.CH).ToList();

                for (int j = 0; j < xHIPPts.Count; j++)
                {
                    // E values below the default are raised to it: with default -2.5, E = -4
                    // becomes -2.5 while E = 7 is kept. Assigning through the list indexer
                    // compiles only because LDTHIPPoint is a reference type, so the caller's
                    // objects change.
                    if (xHIPPts[j].E < mDefaultE) xHIPPts[j].E = mDefaultE;
                }


                // This copy holds the same point objects, so the revision below is also visible
                // through xHIPPts.
                List<LDTHIPPoint> xHIPPoints1 = new List<LDTHIPPoint>(xHIPPts);
                double xMaxE = mDefaultE;
                DrawBtrSEReviseChAndE(xHIPPoints1, mDefaultE);

                // Reads the revised points. The revision multiplied E by -xSide and
                // DrawBtrSEFindMaxE multiplies by -xSide again, so for xSide of 1 or -1 it
                // compares E as it stood after the clamp above.
                xMaxE = DrawBtrSEFindMaxE(xHIPPts);
                if (xMaxE < mDefaultE) mDefaultE = xMaxE;
                // Scales E so that ±xMaxE spans 60 percent of the band height around its centre
                // line: with mMarginSE 10 and xMaxE 8, xScale = 6 / 16 = 0.375, putting E = 8
                // three units from the centre of a band 10 high. xMaxE is at least 5, so the
                // divisor is never zero.
                double xScale = Math.Abs(0.6 * mMarginSE / (2 * xMaxE));
                // Each helper draws one piece: flat full-E lines over the circular part, rising
                // and falling ramps at curve entry and exit on either side of the centre line, and
                // default-crossfall lines between curves.
                DrawBtrSEStraight(xHIPPoints1, xScale, xDrawSide, mDefaultE);
                DrawBtrSEInclinedStartUpper(xHIPPoints1, xMaxE, xScale, mDefaultE, xDrawSide);
                DrawBtrSEInclinedStartLower(xHIPPoints1, xMaxE, xScale, mDefaultE, xDrawSide);
                DrawBtrSEInclinedEndUpper(xHIPPoints1, xMaxE, xScale, mDefaultE, xDrawSide);
                DrawBtrSEInclinedEndLower(xHIPPoints1, xMaxE, xScale, mDefaultE, xDrawSide);
                DrawBtrSEBetPts(xHIPPoints1, xMaxE, xScale, mDefaultE, xDrawSide);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For each point whose circular part (mPtSpToArc.CH to mPtArcToSp.CH) touches the window,
        /// draws a flat line at full superelevation, clamped to the window, and adds labels for
        /// points with R &gt; 0. y = band centre ± xScale * |E|: above the centre when the point's
        /// xSide differs from the drawing side, below it when they match.
        /// </summary>
        private void DrawBtrSEStraight(List<LDTHIPPoint> xHIPPts1, double xScale, int xDrawSide , double xDefaultE)
        {
            try
            {


                for (int i = 0; i < xHIPPts1.Count; i++)
                {

                    double xCh1 = xHIPPts1[i].mPtSpToArc.CH;
                    double xCh2 = xHIPPts1[i].mPtArcToSp.CH;


                    //check inside range of chainage
                    if (((xCh1 >= mChFrom) && (xCh1 <= mChTo)) || ((xCh2 >= mChFrom) && (xCh2 <= mChTo)))
                    {

                        if (xCh1 < mChFrom)
                        {
                            xCh1 = mChFrom;
                        }
                        if (xCh2 > mChTo)
                        {
                            xCh2 = mChTo;
                        }




                        //Draw Line of emax

                        double xE = Math.Abs(xHIPPts1[i].E);
                        // Angle PI/2 is used for the chainage labels, which are drawn vertically
                        // on the band centre line.
                        double xAngle = Math.PI / 2;


                        if (xDrawSide != xHIPPts1[i].xSide)
                        {
                            // Example: with mMinY / mVerScale = 0, mMarginSE 10, xScale 0.375 and
                            // E 7, y = 5 + 2.625 = 7.625.
                            double xY = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xE;
                            DrawLine(new gPoint(xCh1 / mHorScale, xY), new gPoint(xCh2 / mHorScale, xY),
                                                mBTRFontColorSE, new vdPrimaries.vdLineType());

                            if (xHIPPts1[i].R > 0)
                            {

                                gPoint xCenter = new gPoint((xCh1 + xCh2) / (2 * mHorScale), xY);

                                // The text is RHS unless xSide is exactly -1.
                                string xTxt = "RHS";
                                if (xHIPPts1[i].xSide == -1) xTxt = "LHS";

                                xDrawText(xTxt + " : " + Convert.ToString(Math.Round(xE, 2)) + "%", xCenter, mBTRFontSizeSE, 0.0, 4, mBTRFontColorSE);


                                // The upper-side branch labels the OS chainages written by
                                // DrawBtrSEReviseChAndE, where the rising ramps start and end,
                                // each only if inside the window. xCh2 is reused for these values,
                                // so after this it no longer holds the clamped arc end.
                                xCenter.y = mMinY / mVerScale + 0.5 * mMarginSE;
                                xCh2 = xHIPPts1[i].mPtTanToSp.OS;
                                xCenter.x = xCh2 / mHorScale;
                                if ((mChFrom <= xCh2) && (xCh2 <= mChTo))
                                    xDrawText(Convert.ToString(Math.Round(xCh2, 2)), xCenter, mBTRFontSizeSE, xAngle, 5, mBTRFontColorSE);


                                xCh2 = xHIPPts1[i].mPtSpToTan.OS;
                                xCenter.x = xCh2 / mHorScale;
                                if ((mChFrom <= xCh2) && (xCh2 <= mChTo))
                                    xDrawText(Convert.ToString(Math.Round(xCh2, 2)), xCenter, mBTRFontSizeSE, xAngle, 5, mBTRFontColorSE);

                            }
                        }
                        else if (xDrawSide == xHIPPts1[i].xSide)
                        {
                            double xY = mMinY / mVerScale + 0.5 * mMarginSE - xScale * xE;
                            DrawLine(new gPoint(xCh1 / mHorScale, xY), new gPoint(xCh2 / mHorScale, xY),
                              mBTRFontColorSE, new vdPrimaries.vdLineType());

                            if (xHIPPts1[i].R > 0)
                            {
                                gPoint xCenter = new gPoint((xCh1 + xCh2) / (2 * mHorScale), xY);

                                string xTxt = "RHS";
                                if (xHIPPts1[i].xSide == -1) xTxt = "LHS";


                                xCenter.y = xY;
                                xDrawText(xTxt + " : " + Convert.ToString(Math.Round(xE, 2)) + "%", xCenter, 
                                                          mBTRFontSizeSE, 0.0, 6, mBTRFontColorSE);

                                xCenter.y = mMinY / mVerScale + 0.5 * mMarginSE;
                                // The lower-side branch labels the Z chainages instead, where the
                                // falling ramps leave and rejoin the default crossfall.
                                xCh2 = xHIPPts1[i].mPtTanToSp.Z;
                                xCenter.x = xCh2 / mHorScale;
                                if ((mChFrom <= xCh2) && (xCh2 <= mChTo))
                                    xDrawText(Convert.ToString(Math.Round(xCh2, 2)), xCenter, mBTRFontSizeSE, xAngle, 5, mBTRFontColorSE);


                                xCh2 = xHIPPts1[i].mPtSpToTan.Z;
                                xCenter.x = xCh2 / mHorScale;
                                if ((mChFrom <= xCh2) && (xCh2 <= mChTo))
                                    xDrawText(Convert.ToString(Math.Round(xCh2, 2)), xCenter, mBTRFontSizeSE, xAngle, 5, mBTRFontColorSE);
                            }
                        }


                        // For every curve with R > 0 on either side, labels the original,
                        // unclamped arc ends, skipping any outside the window; the initial x of
                        // xCenter is replaced before use.
                        if (xHIPPts1[i].R > 0)
                        {
                            double xY = mMinY / mVerScale + 0.5 * mMarginSE;
                            gPoint xCenter = new gPoint((xCh1 + xCh2) / (2 * mHorScale), xY);

                            xCh1 = xHIPPts1[i].mPtSpToArc.CH;
                            xCenter.x = xCh1 / mHorScale;
                            if ((mChFrom <= xCh1) && (xCh1 <= mChTo))
                                xDrawText(Convert.ToString(Math.Round(xCh1, 2)), xCenter, mBTRFontSizeSE, xAngle, 5, mBTRFontColorSE);

                            xCh1 = xHIPPts1[i].mPtArcToSp.CH;
                            xCenter.x = xCh1 / mHorScale;
                            if ((mChFrom <= xCh1) && (xCh1 <= mChTo))
                                xDrawText(Convert.ToString(Math.Round(xCh1, 2)), xCenter, mBTRFontSizeSE, xAngle, 5, mBTRFontColorSE);
                        }

                    }
                }



            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For curves whose xSide differs from the drawing side, draws the rising entry ramp above
        /// the centre line. It runs from the OS chainage at the default crossfall to the arc start
        /// mPtSpToArc.CH at +|E|. Curves with R not above zero are skipped.
        /// </summary>
        private void DrawBtrSEInclinedStartUpper(List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {
                for (int i = 0; i < xHIPPoints1.Count; i++)
                {

                    if (xHIPPoints1[i].R > 0)
                    {
                        double xCh1 = xHIPPoints1[i].mPtTanToSp.OS;
                        double xCh2 = xHIPPoints1[i].mPtSpToArc.CH;

                        // Skips ramps that start after the window or end before it.
                        if (mChTo < xCh1) continue;
                        if (xCh2 < mChFrom) continue;

                        double xE1 = xDefaultE;
                        double xE2 = Math.Abs(xHIPPoints1[i].E);
                        double xEmax = xE2;


                        if (xDrawSide != xHIPPoints1[i].xSide)
                        {
                            // When the ramp runs past the window end, E is interpolated at mChTo
                            // and the line is cut there. Example: ramp 100..181.43 with E from
                            // -2.5 to 7 and mChTo 150 gives E = -2.5 + 50 * 9.5 / 81.43 ≈ 3.33.
                            if (mChFrom < xCh1 && mChTo < xCh2)
                            {
                                xEmax = xDefaultE + (mChTo - xCh1) * (xEmax - xDefaultE) / (xCh2 - xCh1);
                                xCh2 = mChTo;
                            }

                            // When the ramp starts before the window, E is interpolated at mChFrom
                            // in the same way. After the first cut xCh2 equals mChTo, so both cuts
                            // never apply to one ramp.
                            if (xCh1 < mChFrom && xCh2 < mChTo)
                            {
                                xE1 = xDefaultE + (mChFrom - xCh1) * (xEmax - xDefaultE) / (xCh2 - xCh1);
                                xCh1 = mChFrom;
                            }

                            // y = band centre + xScale * E, so the negative default puts the
                            // ramp's low end below the centre.
                            double xY1 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xE1;
                            double xY2 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xEmax;
                            DrawLine(new gPoint(xCh1 / mHorScale, xY1), new gPoint(xCh2 / mHorScale, xY2),
                                     mBTRFontColorSE, new vdPrimaries.vdLineType());
                        }
                    }






                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lower counterpart of the entry ramp, for curves on the drawing side. It runs from the Z
        /// chainage at the default crossfall down to -|E| at the arc start, below the centre line.
        /// Z lies the same distance after mPtTanToSp.CH as OS lies before it.
        /// </summary>
        private void DrawBtrSEInclinedStartLower(List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {

                for (int i = 0; i < xHIPPoints1.Count; i++)
                {

                    if (xHIPPoints1[i].R > 0)
                    {
                        double xCh1 = xHIPPoints1[i].mPtTanToSp.Z;
                        double xCh2 = xHIPPoints1[i].mPtSpToArc.CH;

                        if (mChTo < xCh1) continue;
                        if (xCh2 < mChFrom) continue;

                        double xE1 = xDefaultE;
                        double xE2 = Math.Abs(xHIPPoints1[i].E);
                        // Negated so the ramp ends below the centre line; the interpolation below
                        // then runs between two negative values.
                        double xEmax = -1 * xE2;


                        if (xDrawSide == xHIPPoints1[i].xSide)
                        {

                            if (mChFrom < xCh1 && mChTo < xCh2)
                            {
                                xEmax = xDefaultE + (mChTo - xCh1) * (xEmax - xDefaultE) / (xCh2 - xCh1);
                                xCh2 = mChTo;
                            }

                            if (xCh1 < mChFrom && xCh2 < mChTo)
                            {
                                xE1 = xDefaultE + (mChFrom - xCh1) * (xEmax - xDefaultE) / (xCh2 - xCh1);
                                xCh1 = mChFrom;
                            }

                            double xY1 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xE1;
                            double xY2 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xEmax;
                            DrawLine(new gPoint(xCh1 / mHorScale, xY1), new gPoint(xCh2 / mHorScale, xY2), 
                                     mBTRFontColorSE, new vdPrimaries.vdLineType());

                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For curves whose xSide differs from the drawing side, draws the exit ramp above the
        /// centre line. It runs from +|E| at the arc end mPtArcToSp.CH back to the default
        /// crossfall at mPtSpToTan.OS. Window skipping and cutting work as for the entry ramps,
        /// interpolating from the full E towards the default.
        /// </summary>
        private void DrawBtrSEInclinedEndUpper(List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {

                for (int i = 0; i < xHIPPoints1.Count; i++)
                {

                    if (xHIPPoints1[i].R > 0)
                    {
                        double xCh1 = xHIPPoints1[i].mPtArcToSp.CH;
                        double xCh2 = xHIPPoints1[i].mPtSpToTan.OS;

                        if (mChTo < xCh1) continue;
                        if (xCh2 < mChFrom) continue;

                        double xE1 = Math.Abs(xHIPPoints1[i].E);
                        double xEmax = xE1;
                        double xE2 = xDefaultE;

                        if (xDrawSide != xHIPPoints1[i].xSide)
                        {
                            // Cut at the window end. Example: ramp 500..580 with E from 7 to -2.5
                            // and mChTo 540 gives E = 7 + 40 * (-9.5) / 80 = 2.25.
                            if (mChFrom < xCh1 && mChTo < xCh2)
                            {
                                xE2 = xEmax + (mChTo - xCh1) * (xE2 - xEmax) / (xCh2 - xCh1);
                                xCh2 = mChTo;
                            }

                            if (xCh1 < mChFrom && xCh2 < mChTo)
                            {

                                xEmax = xEmax + (mChFrom - xCh1) * (xE2 - xEmax) / (xCh2 - xCh1);                              
                                xCh1 = mChFrom;
                            }

                            double xY1 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xEmax;
                            double xY2 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xE2;
                            DrawLine(new gPoint(xCh1 / mHorScale, xY1), new gPoint(xCh2 / mHorScale, xY2),
                                     mBTRFontColorSE, new vdPrimaries.vdLineType());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lower counterpart of the exit ramp, for curves on the drawing side: from -|E| at the arc
        /// end up to the default crossfall at mPtSpToTan.Z, below the centre line.
        /// </summary>
        private void DrawBtrSEInclinedEndLower(List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {


                for (int i = 0; i < xHIPPoints1.Count; i++)
                {

                    if (xHIPPoints1[i].R > 0)
                    {
                        double xCh1 = xHIPPoints1[i].mPtArcToSp.CH;
                        double xCh2 = xHIPPoints1[i].mPtSpToTan.Z;

                        if (mChTo < xCh1) continue;
                        if (xCh2 < mChFrom) continue;

                        double xE1 = Math.Abs(xHIPPoints1[i].E);
                        double xEmax = -1 * xE1;
                        double xE2 = xDefaultE;

                        if (xDrawSide == xHIPPoints1[i].xSide)
                        {
                            if (mChFrom < xCh1 && mChTo < xCh2)
                            {
                                xE2 = xEmax + (mChTo - xCh1) * (xE2 - xEmax) / (xCh2 - xCh1);
                                xCh2 = mChTo;
                            }

                            if (xCh1 < mChFrom && xCh2 < mChTo)
                            {

                                xEmax = xEmax + (mChFrom - xCh1) * (xE2 - xEmax) / (xCh2 - xCh1);
                                xCh1 = mChFrom;
                            }

                            double xY1 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xEmax;
                            double xY2 = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xE2;
                            DrawLine(new gPoint(xCh1 / mHorScale, xY1), new gPoint(xCh2 / mHorScale, xY2),
                                     mBTRFontColorSE, new vdPrimaries.vdLineType());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws and labels the default-crossfall line between each pair of consecutive curves.
        /// Each line runs from where the previous curve's exit ramp reaches the default to where
        /// the next curve's entry ramp leaves it. It reads the OS and Z values written by
        /// DrawBtrSEReviseChAndE and expects the list sorted by chainage.
        /// </summary>
        private void DrawBtrSEBetPts(List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {

                // Pairs entry i - 1 with entry i, so a list of n points is checked as n - 1 gaps.
                for (int i = 1; i < xHIPPoints1.Count; i++)
                {


                    double xCh1 = 0.0;
                    double xCh2 = 0.0;
                    double xCh3 = 0.0;
                    double xCh4 = 0.0;

                    // On the drawing side the lower exit ramp ends at Z; otherwise the upper one
                    // ends at OS. xCh3 always takes OS, so the label position does not depend on
                    // the side.
                    if (xDrawSide == xHIPPoints1[i - 1].xSide)
                    {
                        xCh1 = xHIPPoints1[i - 1].mPtSpToTan.Z;
                        xCh3 = xHIPPoints1[i - 1].mPtSpToTan.OS;
                    }
                    else if (xDrawSide != xHIPPoints1[i - 1].xSide)
                    {
                        xCh1 = xHIPPoints1[i - 1].mPtSpToTan.OS;
                        xCh3 = xHIPPoints1[i - 1].mPtSpToTan.OS;
                    }


                    // The next curve's entry uses the same choice, Z on the drawing side and OS
                    // otherwise. For a point with LS1 of zero, OS and Z both equal mPtTanToSp.CH.
                    if (xDrawSide == xHIPPoints1[i].xSide)
                    {
                        xCh2 = xHIPPoints1[i].mPtTanToSp.Z;
                        xCh4 = xHIPPoints1[i].mPtTanToSp.OS;
                    }
                    else if (xDrawSide != xHIPPoints1[i].xSide)
                    {
                        xCh2 = xHIPPoints1[i].mPtTanToSp.OS;
                        xCh4 = xHIPPoints1[i].mPtTanToSp.OS;
                    }


                    //check inside range of chainage
                    if (((xCh1 >= mChFrom) && (xCh1 <= mChTo)) || ((xCh2 >= mChFrom) && (xCh2 <= mChTo)))
                    {

                        if (xCh1 < mChFrom)
                        {
                            xCh1 = mChFrom;
                        }
                        if (xCh2 > mChTo)
                        {
                            xCh2 = mChTo;
                        }


                        // The default is negative, so the line sits below the centre: default -2.5
                        // with xScale 0.375 places it 0.9375 under it.
                        double xY = mMinY / mVerScale + 0.5 * mMarginSE + xScale * xDefaultE;
                        DrawLine(new gPoint(xCh1 / mHorScale, xY), new gPoint(xCh2 / mHorScale, xY),
                                            mBTRFontColorSE, new vdPrimaries.vdLineType());

                        // The label is centred between the two OS chainages rather than the
                        // clamped ends, so with clamping it can sit away from the drawn segment.
                        gPoint xCenter = new gPoint((xCh3 + xCh4) / (2 * mHorScale), xY);

                        xDrawText(Convert.ToString(Math.Round(xDefaultE, 2)) + "%", xCenter, mBTRFontSizeSE, 0.0, 6, mBTRFontColorSE);
                    }
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the largest E * -xSide over interior points (first and last skipped), never less
        /// than 5; 5 is also returned on any exception. Called after DrawBtrSEReviseChAndE, the two
        /// sign flips cancel, so the post-clamp E values are compared.
        /// </summary>
        private double DrawBtrSEFindMaxE(List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                double MaxE = 0.0;
                for (int i = 1; i < (xHIPPoints1.Count - 1); i++)
                {
                    double xCh1 = xHIPPoints1[i].mPtTanToSp.CH;
                    double xCh2 = xHIPPoints1[i].mPtSpToTan.CH;

                    double E = xHIPPoints1[i].E;
                    E = E * xHIPPoints1[i].xSide * -1;

                    if (MaxE < E)
                        MaxE = E;
                }

                // The floor of 5 keeps small superelevations from filling the band: a largest E of
                // 3 is still scaled as 5.
                if (MaxE < 5) MaxE = 5;
                return MaxE;
            }
            catch (Exception)
            {
                return 5;
            }

        }

        /// <summary>
        /// For every point, first and last included, writes the chainages where the ramps cross the
        /// default crossfall, then flips the sign of E. The offset is LS * -xDefaultE / E, the
        /// length over which a change of E per LS adds up to |xDefaultE|: LS1 60, default -2.5 and
        /// E 7 give 60 * 2.5 / 7 ≈ 21.43. A zero LS leaves the offset at 0. The division is on
        /// doubles, so E of zero with a positive LS yields an infinite or NaN offset instead of an
        /// exception.
        /// </summary>
        private void DrawBtrSEReviseChAndE(List<LDTHIPPoint> xHIPPointsTemp, double xDefaultE)
        {
            try
            {
                for (int i = 0; i < (xHIPPointsTemp.Count); i++)
                {

                    double xCh1 = xHIPPointsTemp[i].mPtTanToSp.CH;
                    double xCh2 = xHIPPointsTemp[i].mPtSpToTan.CH;

                    double xLs1Ch = 0.0;
                    double xLs2Ch = 0.0;

                    if (xHIPPointsTemp[i].LS1 > 0.0)
                    {
                        xLs1Ch = -1 * xHIPPointsTemp[i].LS1 * xDefaultE / xHIPPointsTemp[i].E; 
                    }
                    if (xHIPPointsTemp[i].LS2 > 0.0)
                    {
                        xLs2Ch = -1 * xHIPPointsTemp[i].LS2 * xDefaultE / xHIPPointsTemp[i].E;
                    }
                    // At entry, OS lies the offset before mPtTanToSp.CH and Z the same distance
                    // after it: CH 1000 with offset 21.43 gives OS = 978.57 and Z = 1021.43.
                    xHIPPointsTemp[i].mPtTanToSp.OS = xHIPPointsTemp[i].mPtTanToSp.CH - xLs1Ch;
                    xHIPPointsTemp[i].mPtTanToSp.Z = xHIPPointsTemp[i].mPtTanToSp.CH + xLs1Ch;
                    // At exit this is mirrored: OS lies after mPtSpToTan.CH and Z before it.
                    xHIPPointsTemp[i].mPtSpToTan.OS = xHIPPointsTemp[i].mPtSpToTan.CH + xLs2Ch;
                    xHIPPointsTemp[i].mPtSpToTan.Z = xHIPPointsTemp[i].mPtSpToTan.CH - xLs2Ch;

                    // E becomes E * -xSide: 7 on xSide 1 turns into -7, and on xSide -1 stays 7.
                    // The drawing helpers take Abs(E), so the sign matters to DrawBtrSEFindMaxE.
                    xHIPPointsTemp[i].E = xHIPPointsTemp[i].E * xHIPPointsTemp[i].xSide * -1;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds a Save File entry to the VIP sheet's context menu whenever it is shown; choosing it
        /// runs SpShVIP_ClickHandler. Errors while adding are swallowed.
        /// </summary>
        private void SpShVIP_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {
            try
            {
                //create a new menu item
                DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem item1 = new
                    DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem("Save File",
                    new EventHandler(SpShVIP_ClickHandler));

                //add(or insert) it to a popup menu that is currently being displayed
                e.Menu.Items.Add(item1);
            }
            catch
            { }
        }

        /// <summary>
        /// Backs up the VIP files, saves the VIP sheet over VIP.xls in the project folder, then
        /// opens the saved file. A failing step stops the later ones and its message is shown.
        /// </summary>
        public void SpShVIP_ClickHandler(object sender, EventArgs e)
        {
            try
            {
                BCFunctions.BackUpFiles("VIP");

                string xNameVIP = BelviLio.PathProj + "\\VIP.xls";

                SpShVIP.Document.SaveDocument(xNameVIP);

                BCFunctions.OpenFile(xNameVIP);
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Same Save File entry for the SE sheet, bound to SpShSE_ClickHandler.
        /// </summary>
        private void SpShSE_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {
            try
            {
                //create a new menu item
                DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem item1 = new
                    DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem("Save File",
                    new EventHandler(SpShSE_ClickHandler));

                //add(or insert) it to a popup menu that is currently being displayed
                e.Menu.Items.Add(item1);
            }
            catch
            { }
        }

        /// <summary>
        /// SE counterpart: back up, save SE.xls in the project folder, open it; the first failure
        /// stops the rest and appears in a message box.
        /// </summary>
        public void SpShSE_ClickHandler(object sender, EventArgs e)
        {
            try
            {
                BCFunctions.BackUpFiles("SE");

                string xNameSE = BelviLio.PathProj + "\\SE.xls";

                SpShSE.Document.SaveDocument(xNameSE);

                BCFunctions.OpenFile(xNameSE);
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Same Save File entry for the HIP sheet, bound to SpShHIP_ClickHandler.
        /// </summary>
        private void SpShHIP_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {
            try
            {
                //create a new menu item
                DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem item1 = new
                    DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem("Save File",
                    new EventHandler(SpShHIP_ClickHandler));

                //add(or insert) it to a popup menu that is currently being displayed
                e.Menu.Items.Add(item1);
            }
            catch
            { }
        }

        /// <summary>
        /// HIP counterpart: back up, save HIP.xls in the project folder, open it; errors appear in
        /// a message box.
        /// </summary>
        public void SpShHIP_ClickHandler(object sender, EventArgs e)
        {
            try
            {
                BCFunctions.BackUpFiles("HIP");

                string xNameHIP = BelviLio.PathProj + "\\HIP.xls";

                SpShHIP.Document.SaveDocument(xNameHIP);

                BCFunctions.OpenFile(xNameHIP);
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Saves all eight spreadsheets to fixed .xls names in the project folder, overwriting
        /// existing files without a backup. The first failure skips the remaining saves and shows
        /// the error.
        /// </summary>
        private void mnumainSaveAllData_Click(object sender, EventArgs e)
        {
            try
            {
                string xName = BelviLio.PathProj + "\\Lines.xls";
                SpShLines.Document.SaveDocument(xName);

                xName = BelviLio.PathProj + "\\BTR.xls";
                SpShBTR.Document.SaveDocument(xName);

                xName = BelviLio.PathProj + "\\TTR.xls";
                SpShTTR.Document.SaveDocument(xName);

                xName = BelviLio.PathProj + "\\VIP.xls";
                SpShVIP.Document.SaveDocument(xName);

                xName = BelviLio.PathProj + "\\SE.xls";
                SpShSE.Document.SaveDocument(xName);

                xName = BelviLio.PathProj + "\\HIP.xls";
                SpShHIP.Document.SaveDocument(xName);

                xName = BelviLio.PathProj + "\\Structures.xls";
                SpShStr.Document.SaveDocument(xName);

                xName = BelviLio.PathProj + "\\Settings.xls";
                SpShSettings.Document.SaveDocument(xName);

            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message); }

        }

        /// <summary>
        /// Reloads each spreadsheet whose .xls file exists; a missing file leaves that sheet
        /// unchanged. Any exception is swallowed silently and also skips the later loads and
        /// LoadCols.
        /// </summary>
        private void mnumainLoadAllData_Click(object sender, EventArgs e)
        {
            try
            {
                string xName = BelviLio.PathProj + "\\Lines.xls";
                if (System.IO.File.Exists(xName))
                {
                   SpShLines.Document.LoadDocument(xName);
                }

                xName = BelviLio.PathProj + "\\BTR.xls";
                if (System.IO.File.Exists(xName))
                {
                    SpShBTR.Document.LoadDocument(xName);
                }
                xName = BelviLio.PathProj + "\\TTR.xls";
                if (System.IO.File.Exists(xName))
                {
                    SpShTTR.Document.LoadDocument(xName);
                }

                xName = BelviLio.PathProj + "\\VIP.xls";
                if (System.IO.File.Exists(xName))
                {
                    SpShVIP.Document.LoadDocument(xName);
                }

                xName = BelviLio.PathProj + "\\SE.xls";
                if (System.IO.File.Exists(xName))
                {
                    SpShSE.Document.LoadDocument(xName);
                }

                xName = BelviLio.PathProj + "\\HIP.xls";
                if (System.IO.File.Exists(xName))
                {
                    SpShHIP.Document.LoadDocument(xName);
                }

                xName = BelviLio.PathProj + "\\Structures.xls";
                if (System.IO.File.Exists(xName))
                {
                   SpShStr.Document.LoadDocument(xName);
                }

                xName = BelviLio.PathProj + "\\Settings.xls";
                if (System.IO.File.Exists(xName))
                {
                   SpShSettings.Document.LoadDocument(xName);
                }

                // LoadCols runs only after every load has either succeeded or been skipped for a
                // missing file.
                LoadCols();
            }
            catch
            { }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not from a finalizer; base.Dispose
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
