/*
 * Builds a cross-section drawing in the VectorDraw document held in mVDDocument. Its inputs are
 * the section data in KXCS.CS (level points, misc lines and polylines, circles, blocks) and the
 * drawing-detail records in mTypeDwgDetails and mTypeDwgDetails1. The class is entirely static and
 * shares one set of bounds (mMinX to mMaxY), the scales mHS and mVS, and the BTR box settings
 * across all steps. Callers run ResetDwgVariables and then DrawCSDwg. The drawing first gathers
 * bounds in section units, then rounds and scales them to drawing units. Annotation steps read
 * those bounds, and bottom rows keep pushing mMinY downward. Almost every method catches all
 * exceptions and returns false or nothing, so a failed item is skipped silently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.vdFigures;

namespace DrareRel
{
    public class KXDwg
    {
        /// <summary>
        /// Target of every entity created here. Most helpers add to ActiveLayOut.Entities, while
        /// block inserts go to Model.Entities. Nothing in this class assigns it, so the caller must
        /// set it before DrawCSDwg. If it is missing, each helper's call fails inside its own
        /// catch.
        /// </summary>
        internal static VectorDraw.Professional.vdObjects.vdDocument mVDDocument;
        internal static List<KXDwgDetails> mDwgDetails;
        internal static List<KXDwgDetails1> mDwgDetails1;
        /// <summary>
        /// Annotation records for the current drawing type. Steps pick them either by xItem
        /// ("BotTextRow", "Hatch", "Trim") or by the first three characters of EntKey: 101 linear
        /// dimensions, 102 horizontal distances, 103 percent slope, 104 slope, 107 verticals, 121
        /// TTR rows. Their V1..V13 fields hold string settings whose meaning depends on the item.
        /// </summary>
        internal static List<KXDwgDetails> mTypeDwgDetails;
        /// <summary>
        /// Key/value style records for tables and blocks. Rows sharing the same V1 belong to one
        /// block; V2 names a setting such as "dX", "RowH" or "Level1", and V3 holds its value. They
        /// are read for the ASDBlock, ASDLoopBlock and DwgBlocks items.
        /// </summary>
        internal static List<KXDwgDetails1> mTypeDwgDetails1;
        private static short mTypeNo;

        /// <summary>
        /// Passed on to MPLineAreas.xADD, KXParameters.GetValue, KXCS.Deserialise, gRepAreaDetails
        /// and KXCS.GetPointOnLevelForOS. Nothing in this class assigns it, so it must already hold
        /// the current section's value when DrawCSDwg runs.
        /// </summary>
        internal static double mCh;

        /// <summary>
        /// Vertical multiplier from section units (Z, RL) to drawing units. ResetDwgVariables sets
        /// it to 1.0, and every Z is multiplied by it before drawing. Offsets given in drawing
        /// units are divided by it to convert them back.
        /// </summary>
        internal static double mVS;
        /// <summary>
        /// Horizontal multiplier from section offsets (OS) to drawing x. It mirrors mVS: for
        /// example, with mHS 2 an offset of 7.5 is drawn at x 15.
        /// </summary>
        internal static double mHS;
        /// <summary>
        /// Width of the title box drawn left of the border in each bottom row. xSetParamBTRBox
        /// resets it to 1 and then reads it from BTR V3. DrawDatum also uses it to size its marker.
        /// </summary>
        private static double mSideMargin;
        /// <summary>
        /// When true, AddBorderAndGraph draws offset ticks along the bottom edge through DrawOS. It
        /// is set from BTR V4 being "1".
        /// </summary>
        private static bool mShowOS;
        /// <summary>
        /// Spacing of the offset ticks, in drawing units. It comes from BTR V5; anything below 0.1,
        /// including an unparsable value (which TryParse turns into 0), is replaced by 1 so the
        /// tick loops always advance.
        /// </summary>
        private static double mOSDist;
        /// <summary>
        /// When true, each bottom row gets a closed box: side lines at both border edges and a
        /// title cell mSideMargin wide to the left. It is set from BTR V2 being "1".
        /// </summary>
        private static bool mBoxFlag;
        /// <summary>
        /// The four bounds are filled in section units by CheckForMinMax, extended and rounded by
        /// ResetMinMaxXY, and then multiplied by mHS and mVS. From that point they are drawing
        /// units. mMinY then keeps dropping as each bottom row is added, so anything anchored to
        /// the bottom later sees the lowered edge.
        /// </summary>
        private static double mMinX;
        private static double mMinY;
        private static double mMaxX;
        private static double mMaxY;

        /// <summary>
        /// True until CheckForMinMax sees its first point. That first point seeds all four bounds,
        /// so values left from a previous drawing are not compared against.
        /// </summary>
        private static bool mFirst;
        private static bool mFirstType;

        /// <summary>
        /// Prepares the shared state for a new section. It zeroes the bounds, raises mFirst so the
        /// next bounds pass starts fresh, and returns both scales to 1. The BTR settings are not
        /// touched here, because xSetParamBTRBox rewrites them on every DrawCSDwg.
        /// </summary>
        public static void ResetDwgVariables()
        {
            try
            {
                mMinX = 0;
                mMinY = 0;
                mMaxX = 0;
                mMaxX = 0;
                mMaxY = 0;
                // Without this, CheckForMinMax would widen the previous section's extents instead
                // of starting over.
                mFirst = true;
                mFirstType = true;

                mVS = 1.0;
                mHS = 1.0;

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Runs once per process. It creates the detail lists empty, so FindAll on them works
        /// before any records are loaded. It gives mOSDist a non-zero step for DrawOS.
        /// </summary>
        static KXDwg()
        {
            mDwgDetails = new List<KXDwgDetails>();
            mDwgDetails1 = new List<KXDwgDetails1>();

            mTypeDwgDetails = new List<KXDwgDetails>();
            mTypeDwgDetails1 = new List<KXDwgDetails1>();

            mOSDist = 1;

            mFirst = true;
            mFirstType = true;

        }

        /// <summary>
        /// Draws the whole section at xCH: the bounds pass, the border and graph (which turn the
        /// bounds into drawing units), the levels, the annotation the drawing details ask for, the
        /// bottom rows (each lowering mMinY) and then the tables and blocks set against the border.
        /// </summary>
        internal static bool DrawCSDwg(double xCH)
        {
            try
            {
                // The bounds pass must come first. xSetParamBTRBox and AddBorderAndGraph extend,
                // round and scale the extents it collects, and every later step draws against
                // them. A failure here aborts the whole drawing with false.
                if (!DrawCSDummy(xCH))
                    return false;
                // BTR settings are read before the border because DrawDatum uses mSideMargin, and
                // AddBorderAndGraph reads mShowOS and mOSDist to decide on offset ticks.
                xSetParamBTRBox();
                AddBorderAndGraph();
                if (!DrawCS(xCH))
                    return false;
                // The arguments line up with the declaration xDrawPoint(xCH, VS, HS). This call
                // also narrows KXCS.CS.mPoints to points at xCH, and every later step that
                // searches mPoints sees only that subset.
                xDrawPoint(xCH, mVS, mHS);
                // Trimming runs before hatching. TrimLevel1 deletes the level polylines tagged
                // with the level name and redraws kept parts as plain lines. A trimmed level is
                // therefore no longer found by the "Seq" hatch, which matches tagged polylines.
                TrimLevels();
                HatchLevels();
                AddLinear();
                AddVerticals();
                AddHorDistances();
                AddTTR();
                AddPercentSlope();
                AddSlope();
                // Bottom rows lower mMinY as they are stacked. The later table and block steps
                // anchored to a bottom corner are placed against the lowered edge, not the
                // original border.
                AddBottomTextRows();
                // The three block steps run last so that both the final right/top bounds and the
                // fully lowered mMinY are known.
                AddASDBlock();
                AddASDLoopBlock();
                AddDwgDetailsDwgBlock();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception in a step that does not catch its own errors ends the drawing
                // here. Entities already added stay in the document.
                return false;
            }
        }

        /// <summary>
        /// Draws the visible geometry in scaled drawing units: each level's polyline and misc
        /// polylines, then misc lines, circles and predefined blocks. It returns false only if an
        /// exception escapes.
        /// </summary>
        private static bool DrawCS(double xCH)
        {
            try
            {
                // Levels are drawn in the order returned by KXLevels.GetList6. That order decides
                // which entities lie on top in the layout.
                List<KXLevel> xLvls = KXLevels.GetList6();
                for (int i = 0; i < xLvls.Count; i++)
                {
                    DrawLevelsSeq(xLvls[i]);
                }
                // This runs after the loop, where xDrawMiscPLine has already recorded each misc
                // polyline area through MPLineAreas.xADD.
                if (KXCS.CS.mMiscPLines.Count > 0)
                    MPLineAreas.xSerialize();

                xDrawMiscLines(mHS, mVS);
                xDrawCircles(mHS, mVS);

                xDrawBuildDefDwgBlocks(mHS, mVS);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Bounds pass: it walks the same level list as DrawCS but only widens the extents. Only
        /// level points count. Misc lines, circles and misc polylines do not enlarge the bounds.
        /// The per-level results are ignored, so a level without points does not stop the pass;
        /// only an exception returns false.
        /// </summary>
        internal static bool DrawCSDummy(double xCH)
        {
            try
            {
                List<KXLevel> xLvls = KXLevels.GetList6();
                for (int i = 0; i < xLvls.Count; i++)
                {
                    DrawLevelsSeqDummy(xLvls[i], xCH);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws one level. Hidden levels count as success. The level's own points need at least
        /// two entries, ordered by SeqNo, to form a polyline. Misc polyline points with the same
        /// LvNo are drawn as a second, separate polyline.
        /// </summary>
        internal static bool DrawLevelsSeq(KXLevel xLevel)
        {
            try
            {
                if (xLevel.xShow == false)
                {
                    return true;
                }

                List<KXPoint> xPoints = new List<KXPoint>();
                KXCS.GetPointsForLineNo1(xLevel.xNo, out xPoints);
                // A single point cannot form a polyline, so levels with fewer than two points draw
                // nothing here but still get their misc polylines.
                if (xPoints.Count > 1)
                {
                    xPoints = xPoints.OrderBy(p => p.SeqNo).ToList();
                    xDrawPolyLine(xPoints, xLevel.xLineType, xLevel.xColor, xLevel.xName, xLevel.xLineWeight, mHS, mVS);
                }

                // SeqNo decides vertex order, so points listed out of order in mMiscPLines still
                // join in their intended sequence.
                List<KXMiscPLines> xMPLpoints = KXCS.CS.mMiscPLines.FindAll(p => p.LvNo == xLevel.xNo).OrderBy(p => p.SeqNo).ToList();
                if (xMPLpoints.Count > 1)
                {
                    xDrawMiscPLine(xMPLpoints, xLevel.xLineType, xLevel.xColor, xLevel.xName, xLevel.xNo, xLevel.xLineWeight, mHS, mVS);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Bounds pass for one level. Each point widens the extents with zero padding. A level
        /// whose points cannot be fetched returns false, which DrawCSDummy ignores.
        /// </summary>
        internal static bool DrawLevelsSeqDummy(KXLevel xLevels, double xCH)
        {
            try
            {
                if (xLevels.xShow == false)
                {
                    return true;
                }

                List<KXPoint> xPoints = new List<KXPoint>();
                if (KXCS.GetPointsForLineNo1(xLevels.xNo, out xPoints) == false)
                {
                    return false;
                }
                xPoints = xPoints.OrderBy(p => p.SeqNo).ToList();
                for (int i = 0; i < xPoints.Count; i++)
                {
                    CheckForMinMax(xPoints[i], 0, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same body as DrawLevelsSeqDummy: it feeds each point of a shown level to CheckForMinMax
        /// with zero padding.
        /// </summary>
        internal static bool DrawPLineMiscDummy(KXLevel xLevels, double xCH)
        {
            try
            {
                if (xLevels.xShow == false)
                {
                    return true;
                }

                List<KXPoint> xPoints = new List<KXPoint>();
                if (KXCS.GetPointsForLineNo1(xLevels.xNo, out xPoints) == false)
                {
                    return false;
                }
                xPoints = xPoints.OrderBy(p => p.SeqNo).ToList();
                for (int i = 0; i < xPoints.Count; i++)
                {
                    CheckForMinMax(xPoints[i], 0, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one straight line. It first sets the document's active line type and pen colour;
        /// those stay set for entities created afterwards. The start and end are multiplied by HS
        /// and VS, so callers that already hold drawing units pass 1 and 1. An unknown line-weight
        /// name makes Enum.Parse throw, and the line is skipped silently.
        /// </summary>
        private static void xDrawLine(VectorDraw.Geometry.gPoint StartPoint, VectorDraw.Geometry.gPoint EndPoint, short xColor, double HS, double VS, string xLineType = "SOLID", string xLineweight = "LW_20")
        {
            try
            {
                VectorDraw.Professional.vdPrimaries.vdLineType lt;

                // FindName returns the line type by name. The result becomes the active type for
                // this and later entities until another call changes it.
                lt = mVDDocument.LineTypes.FindName(xLineType);
                mVDDocument.ActiveLineType = lt;

                VectorDraw.Professional.Constants.VdConstLineWeight xlw;

                xlw = (VectorDraw.Professional.Constants.VdConstLineWeight)Enum.Parse(
                 typeof(VectorDraw.Professional.Constants.VdConstLineWeight), xLineweight);

                mVDDocument.ActivePenColor.ColorIndex = xColor;

                vdLine lLine = new vdLine(mVDDocument);
                lLine.LineWeight = xlw;
                // Example: a point (12, 95) with HS 1 and VS 10 is placed at (12, 950).
                lLine.StartPoint = new VectorDraw.Geometry.gPoint(StartPoint.x * HS, StartPoint.y * VS);
                lLine.EndPoint = new VectorDraw.Geometry.gPoint(EndPoint.x * HS, EndPoint.y * VS);
                mVDDocument.ActiveLayOut.Entities.AddItem(lLine);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Draws each entry of KXCS.CS.mMiscLines from (OS1, RL1) to (OS2, RL2), solid and LW_20 in
        /// the entry's colour. It stops and returns false on the first exception.
        /// </summary>
        private static bool xDrawMiscLines(double HS, double VS)
        {
            try
            {
                for (int i = 0; i < KXCS.CS.mMiscLines.Count; i++)
                {
                    short xColor = KXCS.CS.mMiscLines[i].Color;
                    xDrawLine(new VectorDraw.Geometry.gPoint(KXCS.CS.mMiscLines[i].OS1, KXCS.CS.mMiscLines[i].RL1), new VectorDraw.Geometry.gPoint(KXCS.CS.mMiscLines[i].OS2, KXCS.CS.mMiscLines[i].RL2), xColor, HS, VS, "SOLID", "LW_20");
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one text entity styled by an gFont. A text that parses as a number is rounded to 3
        /// decimals and then formatted with the font's Precision used as a .NET custom format:
        /// "12.34567" with Precision "0.00" becomes "12.35". Prefix and Suffix are attached after
        /// formatting, so they do not stop the numeric check. Alignment words other than those
        /// listed leave the vdText defaults. Any failure, including a null font, drops the text
        /// silently.
        /// </summary>
        internal static void xDrawText2(string TextString, VectorDraw.Geometry.gPoint xInsPoint, gFont xFont, short xColor, double mHS = 1, double mVS = 1)
        {
            try
            {
                vdText lText;
                lText = new vdText(mVDDocument);
                double xXX = 0;
                // Labels like "Total " or "Datum : 95" fail the parse and are drawn as given.
                if (double.TryParse(TextString, out xXX))
                {
                    xXX = Math.Round(xXX, 3);
                    TextString = string.Format("{0:" + xFont.Precision + "}", xXX);
                }

                if (xFont.HorAln == "Left")
                {
                    lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorLeft;
                }
                else if (xFont.HorAln == "Center")
                {
                    lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;
                }
                else if (xFont.HorAln == "Right")
                {
                    lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorRight;
                }

                // Only "Bot", "Center" and "Top" are recognised; "Bottom" or "Middle" leave the
                // default vertical justification.
                if (xFont.VerAln == "Bot")
                {
                    lText.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerBottom;

                }
                else if (xFont.VerAln == "Center")
                {
                    lText.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerCen;

                }
                else if (xFont.VerAln == "Top")
                {
                    lText.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerTop;
                }

                // Size is used directly as the text height in drawing units, and Oritentation is
                // given in degrees and turned into radians for the library.
                lText.Height = xFont.Size;
                lText.Rotation = xFont.Oritentation * (Math.PI / 180);
                lText.PenColor.ColorIndex = xColor;

                // The point is scaled by mHS and mVS, but dX and dY are added afterwards. The font
                // offsets are therefore drawing units. Example: x 10, mHS 2, dX 0.5 gives 20.5.
                VectorDraw.Geometry.gPoint InsertionPoint = new VectorDraw.Geometry.gPoint(xInsPoint.x * mHS + xFont.dX, xInsPoint.y * mVS + xFont.dY, 0);

                lText.InsertionPoint = InsertionPoint;

                // Prefix and suffix compare against "", so a null value is not empty and is
                // concatenated as nothing.
                if (xFont.Prefix != "")
                {
                    TextString = xFont.Prefix + TextString;
                }
                if (xFont.Suffix != "")
                {
                    TextString = TextString + xFont.Suffix;
                }

                lText.TextString = TextString;

                mVDDocument.ActiveLayOut.Entities.AddItem(lText);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same rules as xDrawText2, but every style value is passed in. Callers can then use a
        /// different alignment, precision or offset without changing the shared font object.
        /// </summary>
        internal static void xDrawText3(string TextString, VectorDraw.Geometry.gPoint xInsPoint, string xHorAln, string xVerAln, double xSize, double xOr, short xColor, double dX, double dY, string xPreFix, string xSuffix, string xPrecision, double HS, double VS)
        {
            try
            {
                vdText lText;
                lText = new vdText(mVDDocument);
                double xXX = 0;
                if (double.TryParse(TextString, out xXX))
                {
                    xXX = Math.Round(xXX, 3);
                    TextString = string.Format("{0:" + xPrecision + "}", xXX);
                }
                if (xHorAln == "Left")
                {
                    lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorLeft;
                }
                else if (xHorAln == "Center")
                {
                    lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;
                }
                else if (xHorAln == "Right")
                {
                    lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorRight;
                }

                if (xVerAln == "Bot")
                {
                    lText.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerBottom;

                }
                else if (xVerAln == "Center")
                {
                    lText.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerCen;

                }
                else if (xVerAln == "Top")
                {
                    lText.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextVerTop;
                }
                lText.Height = xSize;
                lText.Rotation = xOr * (Math.PI / 180);
                lText.PenColor.ColorIndex = xColor;

                VectorDraw.Geometry.gPoint InsertionPoint = new VectorDraw.Geometry.gPoint(xInsPoint.x * HS + dX, xInsPoint.y * VS + dY, 0);

                lText.InsertionPoint = InsertionPoint;

                if (xPreFix != "")
                {
                    TextString = xPreFix + TextString;
                }
                if (xSuffix != "")
                {
                    TextString = TextString + xSuffix;
                }

                lText.TextString = TextString;

                mVDDocument.ActiveLayOut.Entities.AddItem(lText);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Keeps only the points at the current section value in KXCS.CS.mPoints and labels each
        /// with its PtNo. Labels are centred, 0.05 high, in colour 5. The point number sits at the
        /// scaled (OS, Z) position.
        /// </summary>
        private static void xDrawPoint(double xCH, double VS, double HS)
        {
            try
            {
                // This replaces the shared list, not a copy. Later FindAll calls in the bottom
                // rows, hatches, trims and tables see only points at xCH.
                KXCS.CS.mPoints = KXCS.CS.mPoints.FindAll(p => p.CH == xCH);

                for (int i = 0; i < KXCS.CS.mPoints.Count; i++)
                {
                    // Points numbered "0" or with no number get no label.
                    if (KXCS.CS.mPoints[i].PtNo != null && KXCS.CS.mPoints[i].PtNo.ToString() != "0")
                    {
                        vdText lText;
                        lText = new vdText(mVDDocument);

                        lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;

                        lText.Height = 0.05;
                        lText.PenColor.ColorIndex = 5;
                        lText.InsertionPoint = new VectorDraw.Geometry.gPoint(Convert.ToDouble(KXCS.CS.mPoints[i].OS) * HS, Convert.ToDouble(KXCS.CS.mPoints[i].Z) * VS, 0);
                        lText.TextString = KXCS.CS.mPoints[i].PtNo;
                        mVDDocument.ActiveLayOut.Entities.AddItem(lText);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Labels a single point chosen by section value and point number, using the same fixed
        /// height and colour as xDrawPoint. A missing point draws nothing.
        /// </summary>
        private static void xDrawSelPoint(double xCH, double VS, double HS, string xPtName)
        {
            try
            {
                // A point with a null PtNo makes ToString throw inside the predicate, and the
                // catch ends the method.
                KXPoint xSelPt = KXCS.CS.mPoints.Find(p => p.CH == xCH && p.PtNo.ToString() == xPtName);
                if (xSelPt == null)
                    return;

                vdText lText;
                lText = new vdText(mVDDocument);

                lText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;

                lText.Height = 0.05;
                lText.PenColor.ColorIndex = 5;
                lText.InsertionPoint = new VectorDraw.Geometry.gPoint(Convert.ToDouble(xSelPt.OS) * HS, Convert.ToDouble(xSelPt.Z) * VS, 0);
                lText.TextString = xSelPt.PtNo;
                mVDDocument.ActiveLayOut.Entities.AddItem(lText);
            }
            catch (Exception ex)
            {
            }
        }

        private static void xDrawDummyPoint()
        {
            vdPoint points;
        }

        /// <summary>
        /// Draws every entry of KXCS.CS.mCircles. The centre is scaled by HS and VS, but the radius
        /// is passed unscaled. The entry's Color is converted to short, so a value outside the
        /// short range throws and ends the loop.
        /// </summary>
        private static bool xDrawCircles(double HS, double VS)
        {
            try
            {
                for (int i = 0; i < KXCS.CS.mCircles.Count; i++)
                {
                    // The centre is scaled here, before DrawCircle, so DrawCircle itself works in
                    // drawing units.
                    DrawCircle(new VectorDraw.Geometry.gPoint(KXCS.CS.mCircles[i].OS1 * HS, KXCS.CS.mCircles[i].RL1 * VS), KXCS.CS.mCircles[i].Radious, KXCS.CS.mCircles[i].StartAng, KXCS.CS.mCircles[i].EndAng, Convert.ToInt16(KXCS.CS.mCircles[i].Color));
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws a full circle when both angles are 0, otherwise an arc. Angles come in degrees.
        /// For example, 0 and 90 become arc angles 0 and about 1.5708 radians. The active line type
        /// is forced to SOLID and the pen colour to xColor.
        /// </summary>
        private static void DrawCircle(VectorDraw.Geometry.gPoint StartPoint, double Radious, double StartAng, double EndAng, short xColor)
        {
            try
            {
                VectorDraw.Professional.vdPrimaries.vdLineType lt;

                lt = mVDDocument.LineTypes.FindName("SOLID");
                mVDDocument.ActiveLineType = lt;

                mVDDocument.ActivePenColor.ColorIndex = xColor;
                // A full circle is signalled only by both angles being exactly 0, so an arc from 0
                // to 360 is still drawn as an arc.
                if (StartAng == 0 && EndAng == 0)
                {
                    VectorDraw.Professional.vdFigures.vdCircle lLine = new VectorDraw.Professional.vdFigures.vdCircle(mVDDocument);
                    lLine.Radius = Radious;
                    lLine.Center.x = StartAng;
                    lLine.Center.y = EndAng;
                    lLine.Center.x = StartPoint.x;
                    lLine.Center.y = StartPoint.y;
                    mVDDocument.ActiveLayOut.Entities.AddItem(lLine);
                }
                else
                {
                    // Any non-zero angle pair takes this branch, including one where only the end
                    // angle is set.
                    VectorDraw.Professional.vdFigures.vdArc lLine = new VectorDraw.Professional.vdFigures.vdArc(mVDDocument);
                    lLine.Radius = Radious;
                    lLine.Center = new VectorDraw.Geometry.gPoint(StartPoint.x, StartPoint.y);
                    lLine.StartAngle = StartAng * 3.1415926535898 / 180;
                    lLine.EndAngle = EndAng * 3.1415926535898 / 180;
                    mVDDocument.ActiveLayOut.Entities.AddItem(lLine);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds one polyline from level points in the given order, scaling each (OS, Z) by HS and
        /// VS. Before adding it, the polyline gets a tooltip and an XProperty built from xPropVal.
        /// HatchLevels1 and DeleteLvFromDrawing later look for an XProperty named xName and compare
        /// it with the level name.
        /// </summary>
        private static void xDrawPolyLine(List<KXPoint> xPoints, string xLineType, short xColor, string xPropVal, string xLineWeight, double HS, double VS)
        {
            try
            {
                VectorDraw.Professional.Constants.VdConstLineWeight xlw;
                xlw = (VectorDraw.Professional.Constants.VdConstLineWeight)Enum.Parse(
                  typeof(VectorDraw.Professional.Constants.VdConstLineWeight), xLineWeight);
                VectorDraw.Professional.vdPrimaries.vdLineType lt;
                lt = mVDDocument.LineTypes.FindName(xLineType);
                mVDDocument.ActiveLineType = lt;
                mVDDocument.ActivePenColor.ColorIndex = xColor;
                vdPolyline lPolyLine = new vdPolyline(mVDDocument);
                lPolyLine.LineWeight = xlw;
                for (int i = 0; i < xPoints.Count; i++)
                {
                    lPolyLine.VertexList.Add(Convert.ToDouble(xPoints[i].OS) * HS, Convert.ToDouble(xPoints[i].Z) * VS, 0, 0);
                }

                // Polylines shorter than 0.0001 drawing units, such as all points on one spot, are
                // dropped before being tagged or added.
                if (lPolyLine.Length() < 0.0001)
                    return;

                // BCFunctions.SetProperty builds the property object attached here, so the level
                // can be found again in the layout by its name.
                lPolyLine.XProperties.AddItem(BCFunctions.SetProperty(xPropVal));
                lPolyLine.ToolTip = xPropVal;
                mVDDocument.ActiveLayOut.Entities.AddItem(lPolyLine);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws a level's misc polyline and then rounds corners. Each vertex with R &gt; 0 is
        /// located by its scaled position and filleted with radius R. The finished polyline is
        /// tagged with the level name. Its absolute area is recorded through MPLineAreas.xADD under
        /// the level number and mCh.
        /// </summary>
        private static void xDrawMiscPLine(List<KXMiscPLines> xPoints, string xLineType, short xColor, string xLineName, double xLineNo, string xLineWeight, double HS, double VS)
        {
            try
            {
                VectorDraw.Professional.Constants.VdConstLineWeight xlw;
                xlw = (VectorDraw.Professional.Constants.VdConstLineWeight)Enum.Parse(
                  typeof(VectorDraw.Professional.Constants.VdConstLineWeight), xLineWeight);
                VectorDraw.Professional.vdPrimaries.vdLineType lt;
                lt = mVDDocument.LineTypes.FindName(xLineType);
                mVDDocument.ActiveLineType = lt;
                mVDDocument.ActivePenColor.ColorIndex = xColor;
                vdPolyline lPolyLine = new vdPolyline(mVDDocument);
                lPolyLine.LineWeight = xlw;
                for (int i = 0; i < xPoints.Count; i++)
                {
                    lPolyLine.VertexList.Add(Convert.ToDouble(xPoints[i].OS) * HS, Convert.ToDouble(xPoints[i].Z) * VS, 0, 0);
                }

                if (lPolyLine.Length() < 0.0001)
                    return;

                // Fillets are applied after all vertices exist, since FilletRadiusAtIndex needs
                // both neighbours of the vertex.
                for (int i = 0; i < xPoints.Count; i++)
                {
                    if (xPoints[i].R > 0)
                    {
                        // The vertex is found by exact scaled coordinates. A vertex moved or
                        // merged by an earlier fillet returns -1 and is left sharp.
                        int v = lPolyLine.VertexList.FindVertexPoint(new VectorDraw.Geometry.gPoint(xPoints[i].OS * HS, xPoints[i].Z * VS));

                        if (v > -1)
                            lPolyLine.FilletRadiusAtIndex(xPoints[i].R, v);
                        lPolyLine.Update();
                    }
                }

                lPolyLine.XProperties.AddItem(BCFunctions.SetProperty(xLineName));
                lPolyLine.ToolTip = xLineName;
                mVDDocument.ActiveLayOut.Entities.AddItem(lPolyLine);
                // The area is taken after filleting, so rounded corners reduce it. Math.Abs keeps
                // the stored value positive whatever the vertex direction.
                MPLineAreas.xADD(xLineNo, mCh, Math.Abs(lPolyLine.Area()), false);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws a table grid in drawing units with PI as its lower-left corner: Cols+1 vertical
        /// lines and Rows+1 horizontal lines. With xTotal it adds one extra row below the grid
        /// spanning the last three columns. For Cols 12 that is columns 9 to 12, where the chart
        /// text writes "Total" and the two sums.
        /// </summary>
        private static bool DrawGrid(VectorDraw.Geometry.gPoint PI, int Rows, int Cols, double CellH, double CellW, gFont xFont, bool xTotal)
        {
            try
            {
                short xColor = xFont.Color;
                VectorDraw.Geometry.gPoint IP = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint OP = new VectorDraw.Geometry.gPoint();
                // Loop bounds use <= so both outer edges are drawn: 3 columns give 4 vertical
                // lines.
                for (int i = 0; i <= Cols; i++)
                {
                    IP.x = PI.x + i * CellW;
                    OP.x = PI.x + i * CellW;
                    IP.y = PI.y;
                    OP.y = PI.y + Rows * CellH;
                    xDrawLine(IP, OP, xFont.Color, 1, 1, "SOLID", "LW_20");
                }

                for (int i = 0; i <= Rows; i++)
                {
                    IP.y = PI.y + i * CellH;
                    OP.y = PI.y + i * CellH;
                    IP.x = PI.x;
                    OP.x = PI.x + Cols * CellW;
                    xDrawLine(IP, OP, xColor, 1, 1, "SOLID", "LW_20");
                }

                // The total row sits one CellH below PI. Its four verticals fall at Cols-3,
                // Cols-2, Cols-1 and Cols, so the block needs at least three columns.
                if (xTotal)
                {
                    IP.y = PI.y - CellH;
                    OP.y = PI.y - CellH;
                    IP.x = PI.x + (Cols - 3) * CellW;
                    OP.x = PI.x + Cols * CellW;
                    xDrawLine(IP, OP, xColor, 1, 1, "SOLID", "LW_20");

                    IP.y = PI.y;
                    OP.y = PI.y - CellH;
                    IP.x = PI.x + (Cols - 3) * CellW;
                    OP.x = PI.x + (Cols - 3) * CellW;
                    xDrawLine(IP, OP, xColor, 1, 1, "SOLID", "LW_20");

                    IP.x = PI.x + (Cols - 2) * CellW;
                    OP.x = PI.x + (Cols - 2) * CellW;
                    xDrawLine(IP, OP, xColor, 1, 1, "SOLID", "LW_20");

                    IP.x = PI.x + (Cols - 1) * CellW;
                    OP.x = PI.x + (Cols - 1) * CellW;
                    xDrawLine(IP, OP, xColor, 1, 1, "SOLID", "LW_20");

                    IP.x = PI.x + (Cols) * CellW;
                    OP.x = PI.x + (Cols) * CellW;
                    xDrawLine(IP, OP, xColor, 1, 1, "SOLID", "LW_20");
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Grid whose first column is CellW1 wide and whose other columns are CellW wide. The total
        /// width is CellW1 + (Cols-1) * CellW. The loop block passes CellW1 as 1.5 * CellW with 6
        /// columns, giving 6.5 * CellW.
        /// </summary>
        private static bool DrawGridRLC(VectorDraw.Geometry.gPoint PI, int Rows, int Cols, double CellH, double CellW, double CellW1, gFont xFont)
        {
            try
            {
                VectorDraw.Geometry.gPoint IP = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint OP = new VectorDraw.Geometry.gPoint();
                for (int i = 0; i <= Cols; i++)
                {
                    if (i == 0)
                    {
                        IP.x = PI.x;
                        OP.x = PI.x;
                    }
                    else
                    {
                        // For column i > 0 the line sits after the wide first column plus i-1
                        // normal columns. With CellW 1 and CellW1 1.5, lines fall at 0, 1.5, 2.5,
                        // 3.5 and so on.
                        IP.x = PI.x + CellW1 + (i - 1) * CellW;
                        OP.x = PI.x + CellW1 + (i - 1) * CellW;
                    }
                    IP.y = PI.y;
                    OP.y = PI.y + Rows * CellH;
                    xDrawLine(IP, OP, xFont.Color, 1, 1, "SOLID", "LW_20");
                }

                for (int i = 0; i <= Rows; i++)
                {
                    IP.y = PI.y + i * CellH;
                    OP.y = PI.y + i * CellH;
                    IP.x = PI.x;
                    // Horizontal lines use the same total width, so they meet the last vertical
                    // line exactly.
                    OP.x = PI.x + CellW1 + (Cols - 1) * CellW;
                    xDrawLine(IP, OP, xFont.Color, 1, 1, "SOLID", "LW_20");
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws the table rows under the section. Records with xItem "BotTextRow" are grouped by
        /// the row number in V1 and handled in ascending order. The first record of each group
        /// gives the row height (V8), the row kind (V2), the skip-if-empty flag (V5 "1") and the
        /// row title (V6). Each row lowers mMinY by its height, so rows stack downward from the
        /// border.
        /// </summary>
        private static bool AddBottomTextRows()
        {
            try
            {
                // No bottom rows means mMinY stays at the border bottom for the later blocks.
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.xItem == "BotTextRow");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                // V1 goes through Convert.ToInt16. A non-numeric row number throws, and the catch
                // returns false before any row is drawn.
                List<int> xLineNos = new List<int>();
                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    if (!xLineNos.Contains(Convert.ToInt16(xItemDwgDetails[i].V1)))
                    {
                        xLineNos.Add(Convert.ToInt16(xItemDwgDetails[i].V1));
                    }
                }
                // Sorting numerically puts row 2 above row 10, which a string sort would not.
                xLineNos.Sort();

                double xOffset = 0;

                for (int i = 0; i < xLineNos.Count; i++)
                {
                    List<VectorDraw.Geometry.gPoint> xBTRPoints = new List<VectorDraw.Geometry.gPoint>();
                    List<KXDwgDetails> xDD = xItemDwgDetails.FindAll(p => p.V1 == xLineNos[i].ToString());

                    // The height comes only from the group's first record. Other records in the
                    // same row may hold different V8 values without effect here.
                    xOffset = Convert.ToDouble(xDD[0].V8);

                    gFont xFont = gFonts.GetByName(xDD[0].xID, "KX_BTR");

                    // These point-based kinds share one pattern: gather (x, value) pairs,
                    // optionally skip an empty row, lower mMinY, then let DrawBTRText draw the
                    // line, box, labels and title.
                    if (xDD[0].V2 == "Level-RLs")
                    {
                        GetBTRValuesForLevelRL(xDD, out xBTRPoints);
                        // Skipping with continue happens before mMinY is lowered, so an empty
                        // suppressed row leaves no gap.
                        if ((xDD[0].V5 == "1" && xBTRPoints.Count == 0))
                            continue;

                        // mMinY is lowered before drawing, so DrawBTRText draws the row's bottom
                        // line at the new mMinY and places labels above it, within the row's
                        // height.
                        mMinY = mMinY - xOffset;
                        DrawBTRText(xBTRPoints, xDD[0].V6, xFont, xOffset);
                    }
                    if (xDD[0].V2 == "Level-OffSets")
                    {
                        GetBTRValuesForLevelOffSet(xDD, out xBTRPoints);
                        if ((xDD[0].V5 == "1" && xBTRPoints.Count == 0))
                            continue;

                        mMinY = mMinY - xOffset;
                        DrawBTRText(xBTRPoints, xDD[0].V6, xFont, xOffset);
                    }
                    if (xDD[0].V2 == "Level-Height")
                    {
                        GetBTRValuesForLevelHeight(xDD, out xBTRPoints);
                        if ((xDD[0].V5 == "1" && xBTRPoints.Count == 0))
                            continue;

                        mMinY = mMinY - xOffset;
                        DrawBTRText(xBTRPoints, xDD[0].V6, xFont, xOffset);
                    }
                    if (xDD[0].V2 == "Point-Height")
                    {
                        GetBTRValuesForPointHeight(xDD, out xBTRPoints);
                        if ((xDD[0].V5 == "1" && xBTRPoints.Count == 0))
                            continue;

                        mMinY = mMinY - xOffset;
                        DrawBTRText(xBTRPoints, xDD[0].V6, xFont, xOffset);
                    }
                    if (xDD[0].V2 == "Point-RLs")
                    {
                        GetBTRValuesForPointsRL(xDD, out xBTRPoints);
                        if ((xDD[0].V5 == "1" && xBTRPoints.Count == 0))
                            continue;

                        mMinY = mMinY - xOffset;
                        DrawBTRText(xBTRPoints, xDD[0].V6, xFont, xOffset);
                    }
                    if (xDD[0].V2 == "Point-OffSets")
                    {
                        GetBTRValuesForPointsOffSet(xDD, out xBTRPoints);
                        if ((xDD[0].V5 == "1" && xBTRPoints.Count == 0))
                            continue;

                        mMinY = mMinY - xOffset;
                        DrawBTRText(xBTRPoints, xDD[0].V6, xFont, xOffset);
                    }
                    // Both cut/fill kinds lower mMinY here. Their helpers raise it back by the
                    // same V8 and lower it again only for each sub-row they actually draw.
                    if (xDD[0].V2 == "Ht-Cut-Fill")
                    {
                        mMinY = mMinY - xOffset;
                        GetBTRValuesForLevelCutFill(xDD, xFont, xOffset);
                    }
                    if (xDD[0].V2 == "Ht-Cut-Fill-1")
                    {
                        mMinY = mMinY - xOffset;
                        GetBTRValuesForLevelCutFill_1(xDD, xFont, xOffset);
                    }
                    // Text rows are not lowered here. GetBTRValuesForText writes labels first and
                    // lowers mMinY only when it draws the row.
                    if (xDD[0].V2 == "Text")
                    {
                        GetBTRValuesForText(xDD, xFont, xOffset);
                    }
                    // Area kinds draw several sub-rows, and their helpers lower mMinY once per
                    // sub-row. The number after SD selects the style: 1, 2 and 3 go to
                    // GetBTRValuesForAreaSD1 and 5 goes to GetBTRValuesForAreaSD5.
                    if (xDD[0].V2 == "Area-SD1")
                    {
                        GetBTRValuesForAreaSD(xDD, xFont, 1, xOffset);
                    }
                    if (xDD[0].V2 == "Area-SD2")
                    {
                        GetBTRValuesForAreaSD(xDD, xFont, 2, xOffset);
                    }
                    if (xDD[0].V2 == "Area-SD3")
                    {
                        GetBTRValuesForAreaSD(xDD, xFont, 3, xOffset);
                    }
                    if (xDD[0].V2 == "Area-SD5")
                    {
                        GetBTRValuesForAreaSD(xDD, xFont, 5, xOffset);
                    }
                    // A blank row passes the empty xBTRPt list, so only the row line, optional box
                    // and title are drawn.
                    if (xDD[0].V2 == "Blank")
                    {
                        mMinY = mMinY - xOffset;
                        DrawBTRText(xBTRPoints, xDD[0].V6, xFont, xOffset);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the non-type "BTR" record into the box settings. mBoxFlag and mSideMargin are
        /// reset to their defaults first, so a missing record still leaves known values. mShowOS
        /// and mOSDist keep their previous values when the record is absent.
        /// </summary>
        private static void xSetParamBTRBox()
        {
            // These defaults apply before any lookup, so a record that fails later keeps at least
            // a known box flag and margin.
            mBoxFlag = false;
            mSideMargin = 1;
            try
            {
                KXDwgDetails xDD = DwgDetails.GetNonTypeItem("BTR");
                if (xDD == null)
                {
                    return;
                }
                if (xDD.V2 == "1")
                {
                    mBoxFlag = true;
                }
                else
                {
                    mBoxFlag = false;
                }
                mSideMargin = Convert.ToDouble(xDD.V3);

                mShowOS = false;
                if (xDD.V4 == "1")
                    mShowOS = true;

                // TryParse writes 0 when V5 does not parse, and the check below turns that into 1.
                double.TryParse(xDD.V5, out mOSDist);
                if (mOSDist < 0.1)
                    mOSDist = 1;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws one bottom row at the current mMinY: a line across the border width, an optional
        /// box, the values and the title. Values are sorted by x. A label that would start within
        /// 1.1 × font size of the previous one, with different text, is pushed right to exactly
        /// that distance. Example: size 0.2, previous at 10.0, next at 10.1 with a different value
        /// → placed at 10.22; the same value stays at 10.1.
        /// </summary>
        private static bool DrawBTRText(List<VectorDraw.Geometry.gPoint> xBTRPt, string RowTitle, gFont xFont, double xBotMargin)
        {
            try
            {
                // A very negative start means the first label is never pushed.
                double xLastPos = -1 * Math.Pow(10, 16);

                string xLastVal = "";
                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint(mMinX, mMinY);
                VectorDraw.Geometry.gPoint xPO = new VectorDraw.Geometry.gPoint(mMaxX, mMinY);
                short xColor = xFont.Color;
                // The row line uses drawing-unit bounds with scale 1. It is the bottom edge of the
                // band between mMinY and mMinY + xBotMargin.
                xDrawLine(xPI, xPO, xFont.Color, 1, 1, "SOLID", "LW_20");
                // The box uses four further lines: the left border edge up to the row top, the
                // title cell's top edge and outer side to the left, its bottom edge back to the
                // border, and the right border edge.
                if (mBoxFlag)
                {
                    VectorDraw.Geometry.gPoint xPA = new VectorDraw.Geometry.gPoint(mMinX, mMinY);
                    VectorDraw.Geometry.gPoint xPB = new VectorDraw.Geometry.gPoint(mMinX, mMinY + xBotMargin);
                    xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                    xPA = new VectorDraw.Geometry.gPoint(xPB.x - mSideMargin, xPB.y);
                    xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                    xPB = new VectorDraw.Geometry.gPoint(xPA.x, xPB.y - xBotMargin);
                    xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                    xPA = new VectorDraw.Geometry.gPoint(xPI.x, xPI.y);
                    xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                    xPA = new VectorDraw.Geometry.gPoint(xPO.x, xPO.y + xBotMargin);
                    xDrawLine(xPO, xPA, xColor, 1, 1, "SOLID", "LW_20");
                }

                xColor = xFont.Color;
                // Sorting is needed for the spacing rule below, which only compares each label
                // with the one drawn just before it.
                xBTRPt = xBTRPt.OrderBy(p => p.x).ToList();

                for (int i = 0; i < xBTRPt.Count; i++)
                {
                    string xPIVal = Convert.ToString(xBTRPt[i].y);
                    double xPIPos = xBTRPt[i].x;

                    // A label within 1.1 × font size of the previous position is pushed right only
                    // if its text differs. Equal neighbouring values stay in place and overlap.
                    if (xPIPos < xLastPos + 1.1 * xFont.Size)
                    {
                        if (xPIVal != xLastVal)
                        {
                            xPIPos = xLastPos + 1.1 * xFont.Size;
                        }
                    }

                    // The x is in section units and is scaled here by mHS. The y is already in
                    // drawing units, one font size above the row bottom.
                    VectorDraw.Geometry.gPoint xPI1 = new VectorDraw.Geometry.gPoint(xPIPos * mHS, mMinY + (xFont.Size));
                    xDrawText2(xPIVal, xPI1, xFont, xFont.Color, 1, 1);

                    xLastPos = xPIPos;
                    xLastVal = xPIVal;
                }

                // Titles start at the top of the row. The font is temporarily set to no rotation,
                // shifted one size to the left and right-aligned, so the text ends just inside the
                // title cell.
                VectorDraw.Geometry.gPoint xPI2 = new VectorDraw.Geometry.gPoint(mMinX, mMinY + xBotMargin);
                double xAngle = xFont.Oritentation;
                double xdX = xFont.dX;
                string xHorAln = xFont.HorAln;
                xFont.Oritentation = 0;
                xFont.dX = -1 * xFont.Size;
                xFont.HorAln = "Right";
                xFont.VerAln = "Center";
                string[] xStrs = RowTitle.Split(',');
                // Comma-separated title lines split the row height evenly. Example: height 1.5
                // with "Cut,Height" gives a step of 0.5, so the lines sit 0.5 and 1.0 below the
                // row top.
                double xRowH = xBotMargin / (xStrs.Length + 1);
                for (int i = 0; i < xStrs.Length; i++)
                {
                    xPI2.y = xPI2.y - xRowH;
                    xDrawText2(xStrs[i], xPI2, xFont, xColor, 1, 1);
                }
                // Rotation, dX and HorAln are put back. VerAln stays "Center", so later users of
                // the same font object see that value.
                xFont.Oritentation = xAngle;
                xFont.dX = xdX;
                xFont.HorAln = xHorAln;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Collects (offset, RL) pairs for every point on the levels named in the group's records.
        /// The first four characters of V3 are dropped and the rest must equal the point's LvNo as
        /// text. List.FindAll returns an empty list rather than null, so a level with no points
        /// adds nothing.
        /// </summary>
        private static bool GetBTRValuesForLevelRL(List<KXDwgDetails> xDwgDetails, out List<VectorDraw.Geometry.gPoint> RetPoints)
        {
            RetPoints = new List<VectorDraw.Geometry.gPoint>();
            List<KXPoint> xPoints;
            try
            {
                for (int i = 0; i < xDwgDetails.Count; i++)
                {
                    // The predicate reads xDwgDetails[i] while i is still the loop value, so each
                    // record matches its own level.
                    xPoints = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetails[i].V3.Remove(0, 4));
                    if (xPoints != null)
                    {
                        for (int j = 0; j < xPoints.Count; j++)
                        {
                            RetPoints.Add(new VectorDraw.Geometry.gPoint(xPoints[j].OS, xPoints[j].Z));
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Like GetBTRValuesForLevelRL, but each pair carries the offset as both position and
        /// value, so the row prints offsets.
        /// </summary>
        private static bool GetBTRValuesForLevelOffSet(List<KXDwgDetails> xDwgDetails, out List<VectorDraw.Geometry.gPoint> RetPoints)
        {
            RetPoints = new List<VectorDraw.Geometry.gPoint>();
            List<KXPoint> xPoints;
            try
            {
                for (int i = 0; i < xDwgDetails.Count; i++)
                {
                    xPoints = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetails[i].V3.Remove(0, 4));
                    if (xPoints != null)
                    {
                        for (int j = 0; j < xPoints.Count; j++)
                        {
                            // Using OS for y makes DrawBTRText print the offset itself at that
                            // offset.
                            RetPoints.Add(new VectorDraw.Geometry.gPoint(xPoints[j].OS, xPoints[j].OS));
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// For each record, finds points V3 and V4 by number. It adds their absolute height
        /// difference at the first point's offset. Records where either point is missing are
        /// skipped.
        /// </summary>
        private static bool GetBTRValuesForPointHeight(List<KXDwgDetails> xDwgDetails, out List<VectorDraw.Geometry.gPoint> RetPoints)
        {
            RetPoints = new List<VectorDraw.Geometry.gPoint>();
            try
            {
                for (int i = 0; i < xDwgDetails.Count; i++)
                {
                    KXPoint xPt1;
                    KXCS.GetPointFromNo(xDwgDetails[i].V3, out xPt1);
                    KXPoint xPt2;
                    KXCS.GetPointFromNo(xDwgDetails[i].V4, out xPt2);
                    if (xPt1 != null && xPt2 != null)
                    {
                        // Example: point 1 at OS 4, Z 101.2 and point 2 at Z 99.7 give the value
                        // 1.5 at x 4.
                        RetPoints.Add(new VectorDraw.Geometry.gPoint(xPt1.OS, Math.Abs(xPt1.Z - xPt2.Z)));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// For each record, gathers the points of the two levels named in V3 and V4, dropping the
        /// first four characters of each. It appends the height rows from
        /// GetBTRValuesForLevelHeight1. The null check passes for any result of FindAll.
        /// </summary>
        private static bool GetBTRValuesForLevelHeight(List<KXDwgDetails> xDwgDetails, out List<VectorDraw.Geometry.gPoint> RetPoints)
        {
            RetPoints = new List<VectorDraw.Geometry.gPoint>();
            List<KXPoint> SelLevel1, SelLevel2;
            try
            {
                for (int i = 0; i < xDwgDetails.Count; i++)
                {
                    // Each side is matched against the text form of LvNo, so the remaining part of
                    // V3 must be written exactly as LvNo prints.
                    SelLevel1 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetails[i].V3.Remove(0, 4));

                    SelLevel2 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetails[i].V4.Remove(0, 4));

                    if (SelLevel1 != null && SelLevel2 != null)
                    {
                        List<VectorDraw.Geometry.gPoint> xHtPoints;
                        GetBTRValuesForLevelHeight1(SelLevel1, SelLevel2, out xHtPoints);
                        RetPoints.AddRange(xHtPoints);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Turns two levels into height values. The values are level 1 minus level 2 at each strip
        /// start, plus one closing value at the last strip's end. A level with one point uses
        /// GetCutFillForSinglePoint; otherwise gKXArea.GetAreaLayerForMisc supplies the strips.
        /// Empty levels or a failed strip build return true with no values.
        /// </summary>
        private static bool GetBTRValuesForLevelHeight1(List<KXPoint> SelLevel1, List<KXPoint> SelLevel2, out List<VectorDraw.Geometry.gPoint> RetPoints)
        {
            RetPoints = new List<VectorDraw.Geometry.gPoint>();
            try
            {
                double xCut = 0;
                double xFill = 0;
                List<gRepAreaDetails> RepAreaDetails = new List<gRepAreaDetails>();

                // Either level being empty gives no row values. The caller's V5 flag decides
                // whether an empty row is still drawn.
                if (SelLevel1.Count == 0)
                    return true;
                if (SelLevel2.Count == 0)
                    return true;

                // When level 1 has a single point, the single-point helper puts that point's Z in
                // RL11 and level 2's interpolated Z in RL21.
                if (SelLevel1.Count == 1)
                {
                    if (GetCutFillForSinglePoint(SelLevel1, SelLevel2, out RepAreaDetails) == false)
                        return true;
                }
                else if (SelLevel2.Count == 1)
                {
                    if (GetCutFillForSinglePoint(SelLevel1, SelLevel2, out RepAreaDetails) == false)
                        return true;
                }
                else
                {
                    // The cut and fill totals filled here are not used, since only the strip list
                    // feeds the row.
                    if (gKXArea.GetAreaLayerForMisc(SelLevel1, SelLevel2, ref xCut, ref xFill, ref RepAreaDetails) == false)
                        return true;

                }

                int i = 0;
                for (i = 0; i < RepAreaDetails.Count; i++)
                {
                    // The sign is level 1 minus level 2. Example: RL11 101 and RL21 99.5 give
                    // +1.5. The area rows compute the opposite difference.
                    double xH = RepAreaDetails[i].RL11 - RepAreaDetails[i].RL21;

                    RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i].OS1, xH));
                }
                // The loop leaves i equal to the strip count, so i - 1 is the last strip. With no
                // strips that index is -1, and the catch returns false with the values gathered so
                // far.
                double xH1 = RepAreaDetails[i - 1].RL12 - RepAreaDetails[i - 1].RL22;
                RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i - 1].OS2, xH1));

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws area detail rows for each record's pair of levels (V3 and V4, with four leading
        /// characters dropped). The font is switched to 90° vertical text and left that way. Each
        /// record restarts from the mMinY held on entry, so the row stacks of several records begin
        /// at the same height. Either level having no points ends the whole method with true.
        /// </summary>
        private static bool GetBTRValuesForAreaSD(List<KXDwgDetails> xDD, gFont xFont, int xStyle, double xBotMargin)
        {
            try
            {
                // Orientation is changed on the shared font object and not restored, so later
                // users of this font get vertical text.
                xFont.Oritentation = 90;
                int i;
                double xBtY = Convert.ToDouble(mMinY);
                for (i = 0; i < xDD.Count; i++)
                {
                    List<KXPoint> xLvPts1 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDD[i].V3.Remove(0, 4));
                    List<KXPoint> xLvPts2 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDD[i].V4.Remove(0, 4));

                    // This returns rather than continues, so records after an empty level are not
                    // drawn either.
                    if (xLvPts1.Count == 0 || xLvPts2.Count == 0)
                        return true;

                    // Resetting to the entry value means a second record draws over the rows of
                    // the first instead of below them.
                    mMinY = xBtY;
                    double ACut = 0; double AFill = 0;
                    List<gRepAreaDetails> xAreaSD = new List<gRepAreaDetails>();
                    gKXArea.GetAreaLayer(xLvPts1, xLvPts2, ref ACut, ref AFill, ref xAreaSD);
                    // Style 5 uses a fixed row order with heights first. Styles 1 to 3 go through
                    // GetBTRValuesForAreaSD1, where the style picks which extra rows appear.
                    if (xStyle == 5)
                    {
                        GetBTRValuesForAreaSD5(xAreaSD, xFont, mBoxFlag, mSideMargin, xBotMargin, xDD[i]);
                    }
                    else
                    {
                        GetBTRValuesForAreaSD1(xAreaSD, xFont, mBoxFlag, xStyle, mSideMargin, xBotMargin, xDD[i]);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws a stack of rows for one level pair's strips. Every style gets OffSets, RL 1 and RL
        /// 2. Style 1 adds Height, Avg Height and Width. Style 2 adds split cut/fill heights, split
        /// average heights and Width. Style 3 adds split heights only. All styles then add Cut Area
        /// and Fill Area when those totals are non-zero. Each row lowers mMinY by xBotMargin before
        /// drawing.
        /// </summary>
        private static bool GetBTRValuesForAreaSD1(List<gRepAreaDetails> ASD, gFont xFont, bool xFlagDrawBox, int xStyle, double xSideMargin, double xBotMargin, KXDwgDetails DD)
        {
            try
            {
                double xCut = 0; double xFill = 0;

                if (ASD == null) { return true; }

                for (int i = 0; i < ASD.Count; i++)
                {
                    // The heights are level 2 minus level 1. Example: RL11 100 and RL21 98.5 give
                    // H1 -1.5, which is listed as a cut of 1.5 in the split rows. Values are
                    // rounded to 4 decimals.
                    ASD[i].Width = Math.Round(ASD[i].OS2 - ASD[i].OS1, 4);
                    ASD[i].H1 = Math.Round(ASD[i].RL21 - ASD[i].RL11, 4);
                    ASD[i].H2 = Math.Round(ASD[i].RL22 - ASD[i].RL12, 4);
                    ASD[i].AvgH = Math.Round(ASD[i].H1 / 2 + ASD[i].H2 / 2, 4);
                    xCut = xCut + ASD[i].ACut;
                    xFill = xFill + ASD[i].AFill;
                }
                // Strips narrower than 0.001 are removed after the totals are summed, so their
                // areas still count. If every strip is removed, reading ASD[0] below throws and
                // the method returns false before drawing.
                ASD.RemoveAll(p => Math.Abs(p.Width) < 0.001);

                // Strip boundaries give one more value than strips: the first strip's start, then
                // every strip's end.
                List<VectorDraw.Geometry.gPoint> xBTRPt = new List<VectorDraw.Geometry.gPoint>();
                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, ASD[0].OS1));
                for (int i = 0; i < ASD.Count; i++)
                {
                    xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, ASD[i].OS2));
                }

                if (xBTRPt.Count == 0 && DD.V5 == "1")
                {
                    return true;
                }

                // mMinY is lowered before each DrawBTRText call because the row draws upward from
                // the new mMinY.
                mMinY = mMinY - xBotMargin;
                DrawBTRText(xBTRPt, "OffSets", xFont, xBotMargin);
                xBTRPt.Clear();
                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, ASD[0].RL11));
                for (int i = 0; i < ASD.Count; i++)
                {
                    xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, ASD[i].RL12));
                }
                mMinY = mMinY - xBotMargin;
                DrawBTRText(xBTRPt, "RL 1", xFont, xBotMargin);

                xBTRPt.Clear();
                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, ASD[0].RL21));
                for (int i = 0; i < ASD.Count; i++)
                {
                    xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, ASD[i].RL22));
                }
                mMinY = mMinY - xBotMargin;
                DrawBTRText(xBTRPt, "RL 2", xFont, xBotMargin);

                // Style 1 prints signed heights in one row. Other styles print absolute heights in
                // separate cut and fill rows.
                if (xStyle == 1)
                {
                    xBTRPt.Clear();
                    xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, ASD[0].H1));
                    for (int i = 0; i < ASD.Count; i++)
                    {
                        xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, ASD[i].H2));
                    }
                    mMinY = mMinY - xBotMargin;
                    DrawBTRText(xBTRPt, "Height", xFont, xBotMargin);
                }
                else
                {
                    // A non-positive height goes to the cut row and a non-negative one to the fill
                    // row, so a zero height appears in both.
                    if (Math.Abs(xCut) > 0.0001)
                    {
                        xBTRPt.Clear();
                        if (ASD[0].H1 <= 0)
                        {
                            xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, Math.Abs(ASD[0].H1)));
                        }
                        for (int i = 0; i < ASD.Count; i++)
                        {
                            if (ASD[i].H2 <= 0)
                            {
                                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, Math.Abs(ASD[i].H2)));
                            }
                        }
                        mMinY = mMinY - xBotMargin;
                        DrawBTRText(xBTRPt, "Cut Height", xFont, xBotMargin);
                    }

                    // The fill row is only drawn when fill area exists. Its heights are taken as
                    // absolute values like the cut row.
                    if (Math.Abs(xFill) > 0.0001)
                    {
                        xBTRPt.Clear();
                        if (ASD[0].H1 >= 0)
                        {
                            xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, Math.Abs(ASD[0].H1)));
                        }
                        for (int i = 0; i < ASD.Count; i++)
                        {
                            if (ASD[i].H2 >= 0)
                            {
                                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, Math.Abs(ASD[i].H2)));
                            }
                        }
                        mMinY = mMinY - xBotMargin;
                        DrawBTRText(xBTRPt, "Fill Height", xFont, xBotMargin);
                    }

                }


                // Average rows use strip midpoints as x. Example: a strip from 4 to 10 with H1 -1
                // and H2 -2 gives -1.5 at x 7.
                if (xStyle == 1)
                {
                    xBTRPt.Clear();
                    for (int i = 0; i < ASD.Count; i++)
                    {
                        xBTRPt.Add(new VectorDraw.Geometry.gPoint((ASD[i].OS1 + ASD[i].OS2) / 2, (ASD[i].H1 + ASD[i].H2) / 2));
                    }
                    mMinY = mMinY - xBotMargin;
                    DrawBTRText(xBTRPt, "Avg Height", xFont, xBotMargin);
                }
                else if (xStyle == 2)
                {
                    if (Math.Abs(xCut) > 0.0001)
                    {
                        xBTRPt.Clear();
                        for (int i = 0; i < ASD.Count; i++)
                        {
                            if (ASD[i].AvgH <= 0)
                            {
                                xBTRPt.Add(new VectorDraw.Geometry.gPoint((ASD[i].OS1 + ASD[i].OS2) / 2, Math.Abs(ASD[i].AvgH)));
                            }
                        }
                        mMinY = mMinY - xBotMargin;
                        DrawBTRText(xBTRPt, "Avg Cut Height", xFont, xBotMargin);
                    }

                    if (Math.Abs(xFill) > 0.0001)
                    {
                        xBTRPt.Clear();
                        for (int i = 0; i < ASD.Count; i++)
                        {
                            if (ASD[i].AvgH >= 0)
                            {
                                xBTRPt.Add(new VectorDraw.Geometry.gPoint((ASD[i].OS1 + ASD[i].OS2) / 2, Math.Abs(ASD[i].AvgH)));
                            }
                        }
                        mMinY = mMinY - xBotMargin;
                        DrawBTRText(xBTRPt, "Avg Fill Height", xFont, xBotMargin);
                    }
                }

                xBTRPt.Clear();
                // Width rows, with values OS2 - OS1 at each midpoint, are drawn only for styles 1
                // and 2.
                if (xStyle == 1 || xStyle == 2)
                {
                    for (int i = 0; i < ASD.Count; i++)
                    {
                        xBTRPt.Add(new VectorDraw.Geometry.gPoint((ASD[i].OS1 + ASD[i].OS2) / 2, (ASD[i].OS2 - ASD[i].OS1)));
                    }
                    mMinY = mMinY - xBotMargin;
                    DrawBTRText(xBTRPt, "Width", xFont, xBotMargin);
                }

                // Area rows use the ACut and AFill values from gKXArea.GetAreaLayer unchanged,
                // placed at strip midpoints.
                if (Math.Abs(xCut) > 0.0001)
                {
                    xBTRPt.Clear();
                    for (int i = 0; i < ASD.Count; i++)
                    {
                        xBTRPt.Add(new VectorDraw.Geometry.gPoint((ASD[i].OS1 + ASD[i].OS2) / 2, ASD[i].ACut));
                    }
                    mMinY = mMinY - xBotMargin;
                    DrawBTRText(xBTRPt, "Cut Area", xFont, xBotMargin);
                }

                if (Math.Abs(xFill) > 0.0001)
                {
                    xBTRPt.Clear();
                    for (int i = 0; i < ASD.Count; i++)
                    {
                        xBTRPt.Add(new VectorDraw.Geometry.gPoint((ASD[i].OS1 + ASD[i].OS2) / 2, ASD[i].AFill));
                    }
                    mMinY = mMinY - xBotMargin;
                    DrawBTRText(xBTRPt, "Fill Area", xFont, xBotMargin);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Style 5 version of the area rows. It draws Cut Height and Fill Height (when their totals
        /// are non-zero), then RL 1, RL 2 and OffSets. It computes the same derived values as
        /// GetBTRValuesForAreaSD1 and drops strips under 0.001 wide.
        /// </summary>
        private static bool GetBTRValuesForAreaSD5(List<gRepAreaDetails> ASD, gFont xFont, bool xFlagDrawBox, double xSideMargin, double xBotMargin, KXDwgDetails DD)
        {
            try
            {
                double xCut = 0; double xFill = 0;

                // An empty strip list draws nothing and lowers nothing.
                if (ASD.Count == 0) { return true; }

                for (int i = 0; i < ASD.Count; i++)
                {
                    ASD[i].Width = Math.Round(ASD[i].OS2 - ASD[i].OS1, 4);
                    ASD[i].H1 = Math.Round(ASD[i].RL21 - ASD[i].RL11, 4);
                    ASD[i].H2 = Math.Round(ASD[i].RL22 - ASD[i].RL12, 4);
                    ASD[i].AvgH = Math.Round(ASD[i].H1 / 2 + ASD[i].H2 / 2, 4);

                    xCut = xCut + ASD[i].ACut;
                    xFill = xFill + ASD[i].AFill;
                }

                // If this removes every strip, the first ASD[0] read throws and the method returns
                // false.
                ASD.RemoveAll(p => Math.Abs(p.Width) < 0.001);
                List<VectorDraw.Geometry.gPoint> xBTRPt = new List<VectorDraw.Geometry.gPoint>();
                // Cut height
                if (Math.Abs(xCut) > 0.0001)
                {
                    xBTRPt.Clear();
                    if (ASD[0].H1 <= 0)
                    {
                        xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, Math.Abs(ASD[0].H1)));
                    }

                    for (int i = 0; i < ASD.Count; i++)
                    {
                        if (ASD[i].H2 <= 0)
                        {
                            xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, Math.Abs(ASD[i].H2)));
                        }
                    }
                    mMinY = mMinY - xBotMargin;
                    DrawBTRText(xBTRPt, "Cut Height", xFont, xBotMargin);
                }
                // Fill height
                if (Math.Abs(xFill) > 0.0001)
                {
                    xBTRPt.Clear();
                    if (ASD[0].H1 >= 0)
                    {
                        xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, Math.Abs(ASD[0].H1)));
                    }

                    for (int i = 0; i < ASD.Count; i++)
                    {
                        if (ASD[i].H2 >= 0)
                        {
                            xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, Math.Abs(ASD[i].H2)));
                        }
                    }
                    mMinY = mMinY - xBotMargin;
                    DrawBTRText(xBTRPt, "Fill Height", xFont, xBotMargin);
                }
                //  RL1
                xBTRPt.Clear();
                // RL rows list the start of the first strip and then each strip's end, so each
                // boundary appears once.
                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, ASD[0].RL11));
                for (int i = 0; i < ASD.Count; i++)
                {
                    xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, ASD[i].RL12));
                }
                mMinY = mMinY - xBotMargin;
                DrawBTRText(xBTRPt, "RL 1", xFont, xBotMargin);
                // RL2

                xBTRPt.Clear();
                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, ASD[0].RL21));
                for (int i = 0; i < ASD.Count; i++)
                {
                    xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, ASD[i].RL22));
                }
                mMinY = mMinY - xBotMargin;
                DrawBTRText(xBTRPt, "RL 2", xFont, xBotMargin);
                // OffSets
                xBTRPt.Clear();
                // OffSets is the last row in this style, so it is the lowest one in the stack.
                xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[0].OS1, ASD[0].OS1));
                for (int i = 0; i < ASD.Count; i++)
                {
                    xBTRPt.Add(new VectorDraw.Geometry.gPoint(ASD[i].OS2, ASD[i].OS2));
                }

                if (xBTRPt.Count == 0 && DD.V5 == "1")
                {
                    return true;
                }

                mMinY = mMinY - xBotMargin;
                DrawBTRText(xBTRPt, "OffSets", xFont, xBotMargin);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// For each record, gathers the points of the two levels named in V3 and V4 (four leading
        /// characters dropped). It draws cut, fill and offset rows through
        /// GetBTRValuesForLevelCutFill1.
        /// </summary>
        private static bool GetBTRValuesForLevelCutFill(List<KXDwgDetails> DD, gFont xFont, double xBotMargin)
        {
            try
            {
                List<KXPoint> SelLevel1, SelLevel2;
                for (int i = 0; i < DD.Count; i++)
                {
                    SelLevel1 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == DD[i].V3.Remove(0, 4));

                    SelLevel2 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == DD[i].V4.Remove(0, 4));

                    if (SelLevel1 != null && SelLevel2 != null)
                    {
                        GetBTRValuesForLevelCutFill1(SelLevel1, SelLevel2, DD[i], xFont, xBotMargin);
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws up to three rows for one level pair: "Cutting" where level 1 is above level 2,
        /// "Filling" where it is below (as absolute values), and "OffSets". Heights under 0.0001 go
        /// to neither row. Cutting and Filling are drawn only when they have values. Any exception
        /// returns true, unlike most helpers here.
        /// </summary>
        private static bool GetBTRValuesForLevelCutFill1(List<KXPoint> LvPts1, List<KXPoint> LvlPts2, KXDwgDetails DD, gFont xFont, double xBotMargin)
        {
            try
            {
                // The per-record V8 sets the step for each sub-row here. The box height passed on
                // as xBotMargin is the first record's V8 from the caller.
                double xOffSet= System.Convert.ToDouble(DD.V8);
                double xCut = 0;
                double xFill = 0;
                List<VectorDraw.Geometry.gPoint> RetPoints = new List<VectorDraw.Geometry.gPoint>();
                List<gRepAreaDetails> RepAreaDetails = new List<gRepAreaDetails>();

                if (LvPts1.Count == 0)
                    return true;
                if (LvlPts2.Count == 0)
                    return true;

                if (LvPts1.Count == 1)
                {
                    if (GetCutFillForSinglePoint(LvPts1, LvlPts2, out RepAreaDetails) == false)
                        return true;

                }
                else if (LvlPts2.Count == 1)
                {
                    if (GetCutFillForSinglePoint(LvPts1, LvlPts2, out RepAreaDetails) == false)
                        return true;
                }
                else
                {
                    if (gKXArea.GetAreaLayer(LvPts1, LvlPts2, ref xCut, ref xFill, ref RepAreaDetails) == false)
                        return true;
                }

                if (RepAreaDetails.Count == 0)
                    return true;

                // This undoes the caller's decrement. Each sub-row then lowers mMinY only when
                // drawn. Example with V8 1 and mMinY -9 before the row: the caller gives -10, this
                // gives -9, Cutting takes it to -10, an empty Filling leaves it, and OffSets takes
                // it to -11.
                mMinY = mMinY + System.Convert.ToDouble(DD.V8);

                // iR chooses the sign tested: 1 keeps positive differences for Cutting, and -1
                // later keeps negative ones for Filling.
                int iR = 1;

                int i = 0;
                for (i = 0; i < RepAreaDetails.Count; i++)
                {
                    double xH = RepAreaDetails[i].RL11 - RepAreaDetails[i].RL21;

                    // A difference counts only when its sign matches iR and its size exceeds
                    // 0.0001, so near-equal levels print nothing.
                    if ((xH * iR) > 0 && Math.Abs(xH) > 0.0001)
                    {
                        RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i].OS1, xH));
                    }
                }
                // After the loop, i equals the strip count, so this reads the last strip's end for
                // the closing value.
                double xH1 = RepAreaDetails[i - 1].RL12 - RepAreaDetails[i - 1].RL22;
                if ((xH1 * iR) > 0 && Math.Abs(xH1) > 0.0001)
                {
                    RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i - 1].OS2, xH1));
                }

                // An empty Cutting row is skipped without lowering mMinY, so there is no blank
                // band.
                if (RetPoints.Count > 0)
                {
                    mMinY = mMinY - (xOffSet);
                    DrawBTRText(RetPoints, "Cutting ", xFont, xBotMargin);
                }

                RetPoints = new List<VectorDraw.Geometry.gPoint>();
                // The same strips are scanned again with the opposite sign. Math.Abs prints the
                // filling depth as a positive number.
                iR = -1;
                for (i = 0; i < RepAreaDetails.Count; i++)
                {
                    double xH = RepAreaDetails[i].RL11 - RepAreaDetails[i].RL21;

                    if ((xH * iR) > 0 && Math.Abs(xH) > 0.0001)
                    {
                        RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i].OS1, Math.Abs(xH)));
                    }
                }
                xH1 = RepAreaDetails[i - 1].RL12 - RepAreaDetails[i - 1].RL22;
                if ((xH1 * iR) > 0 && Math.Abs(xH1) > 0.0001)
                {
                    RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i - 1].OS2, Math.Abs(xH1)));
                }

                if (RetPoints.Count > 0)
                {
                    mMinY = mMinY - (xOffSet);
                    DrawBTRText(RetPoints, "Filling ", xFont, xBotMargin);
                }

                // OffSets is drawn in every case and lists each strip start plus the last strip's
                // end.
                RetPoints = new List<VectorDraw.Geometry.gPoint>();
                for (i = 0; i < RepAreaDetails.Count; i++)
                {
                    RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i].OS1, RepAreaDetails[i].OS1));
                }
                RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i - 1].OS2, RepAreaDetails[i - 1].OS2));

                mMinY = mMinY - (xOffSet);
                DrawBTRText(RetPoints, "OffSets ", xFont, xBotMargin);

                return true;
            }
            catch (Exception ex)
            {
                // Returning true here hides errors from the caller, which ignores the result
                // anyway.
                return true;
            }
        }

        /// <summary>
        /// Like GetBTRValuesForLevelCutFill, but each level pair gets a single signed "Cut / Fill"
        /// row plus an offsets row, through GetBTRValuesForLevelCutFill1_1.
        /// </summary>
        private static bool GetBTRValuesForLevelCutFill_1(List<KXDwgDetails> DD, gFont xFont, double xBotMargin)
        {
            try
            {
                List<KXPoint> SelLevel1, SelLevel2;
                for (int i = 0; i < DD.Count; i++)
                {
                    SelLevel1 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == DD[i].V3.Remove(0, 4));

                    SelLevel2 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == DD[i].V4.Remove(0, 4));

                    if (SelLevel1 != null && SelLevel2 != null)
                    {
                        GetBTRValuesForLevelCutFill1_1(SelLevel1, SelLevel2, DD[i], xFont, xBotMargin);
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws one signed row and one offsets row for a level pair. The value is level 2 minus
        /// level 1 at each strip start and at the last strip end. Example: RL11 100 and RL21 101.2
        /// print 1.2. mMinY is first raised by V8, undoing the caller's step, and then lowered once
        /// per row.
        /// </summary>
        private static bool GetBTRValuesForLevelCutFill1_1(List<KXPoint> LvPts1, List<KXPoint> LvlPts2, KXDwgDetails DD, gFont xFont, double xBotMargin)
        {
            try
            {
                double xOffSet = Convert.ToDouble(DD.V8);
                double xCut = 0;
                double xFill = 0;
                List<VectorDraw.Geometry.gPoint> RetPoints = new List<VectorDraw.Geometry.gPoint>();
                List<gRepAreaDetails> RepAreaDetails = new List<gRepAreaDetails>();

                if (LvPts1.Count == 0)
                    return true;
                if (LvlPts2.Count == 0)
                    return true;

                if (LvPts1.Count == 1)
                {
                    if (GetCutFillForSinglePoint(LvPts1, LvlPts2, out RepAreaDetails) == false)
                        return true;

                }
                else if (LvlPts2.Count == 1)
                {
                    if (GetCutFillForSinglePoint(LvPts1, LvlPts2, out RepAreaDetails) == false)
                        return true;
                }
                else
                {
                    if (gKXArea.GetAreaLayer(LvPts1, LvlPts2, ref xCut, ref xFill, ref RepAreaDetails) == false)
                        return true;

                }

                if (RepAreaDetails.Count == 0)
                    return true;

                // Raising by V8 here pairs with the caller's decrement, so the two rows below take
                // two V8 steps in total.
                mMinY = mMinY + Convert.ToDouble(DD.V8);

                int iR = 1;

                int i = 0;
                for (i = 0; i < RepAreaDetails.Count; i++)
                {
                    double xH = RepAreaDetails[i].RL11 - RepAreaDetails[i].RL21;

                    // Negating makes the value level 2 minus level 1, the opposite sign from the
                    // Cutting test in GetBTRValuesForLevelCutFill1.
                    RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i].OS1, -1 * xH));

                }
                double xH1 = RepAreaDetails[i - 1].RL12 - RepAreaDetails[i - 1].RL22;
                RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i - 1].OS2, -1 * xH1));


                if (RetPoints.Count > 0)
                {
                    mMinY = mMinY - (xOffSet);
                    DrawBTRText(RetPoints, "Cut / Fill ", xFont, xBotMargin);
                }


                // Offsets cover every strip start plus the last strip end, in strip order.
                RetPoints = new List<VectorDraw.Geometry.gPoint>();
                for (i = 0; i < RepAreaDetails.Count; i++)
                {
                    RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i].OS1, RepAreaDetails[i].OS1));
                }
                RetPoints.Add(new VectorDraw.Geometry.gPoint(RepAreaDetails[i - 1].OS2, RepAreaDetails[i - 1].OS2));

                mMinY = mMinY - (xOffSet);
                DrawBTRText(RetPoints, "OffSets ", xFont, xBotMargin);

                return true;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// For each record, finds point V3 by number and adds its offset as both position and
        /// value. Missing points are skipped.
        /// </summary>
        private static bool GetBTRValuesForPointsOffSet(List<KXDwgDetails> xDwgDetails, out List<VectorDraw.Geometry.gPoint> RetPoints)
        {
            RetPoints = new List<VectorDraw.Geometry.gPoint>();
            try
            {
                for (int i = 0; i < xDwgDetails.Count; i++)
                {
                    KXPoint xPt1;
                    KXCS.GetPointFromNo(xDwgDetails[i].V3, out xPt1);
                    if (xPt1 != null)
                    {
                        RetPoints.Add(new VectorDraw.Geometry.gPoint(xPt1.OS, xPt1.OS));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// For each record, finds point V3 and adds (offset, Z) so the row prints that point's
        /// level. Missing points are skipped.
        /// </summary>
        private static bool GetBTRValuesForPointsRL(List<KXDwgDetails> xDwgDetails, out List<VectorDraw.Geometry.gPoint> RetPoints)
        {
            RetPoints = new List<VectorDraw.Geometry.gPoint>();
            try
            {
                for (int i = 0; i < xDwgDetails.Count; i++)
                {
                    KXPoint xPt1;
                    KXCS.GetPointFromNo(xDwgDetails[i].V3, out xPt1);

                    if (xPt1 != null)
                    {
                        RetPoints.Add(new VectorDraw.Geometry.gPoint(xPt1.OS, xPt1.Z));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes free text V4 of each record at the offset of point V3. The text sits at the
        /// bottom of the new row, mMinY - xBotMargin, before mMinY is lowered. The text call uses
        /// scale factors of 1, so x is the point's offset as stored. The row line, box and titles
        /// (V6 of the first record) follow the DrawBTRText layout.
        /// </summary>
        private static bool GetBTRValuesForText(List<KXDwgDetails> DD, gFont xFont, double xBotMargin)
        {
            try
            {
                bool xFlag = false;
                string xHeadings = DD[0].V6;
                // The y is taken from the row's future bottom, which is below the current mMinY by
                // the first record's height.
                double xBTRYPos = mMinY - xBotMargin;
                for (int j = 0; j < DD.Count; j++)
                {
                    KXPoint xPt1;
                    KXCS.GetPointFromNo(DD[j].V3, out xPt1);

                    if (xPt1 != null)
                    {
                        // The label font keeps its own alignment and offsets, so dX and dY shift
                        // the text from this point.
                        VectorDraw.Geometry.gPoint xIP = new VectorDraw.Geometry.gPoint(xPt1.OS, xBTRYPos);
                        xDrawText2(DD[j].V4, xIP, xFont, xFont.Color, 1, 1);
                        xFlag = true;
                    }
                }

                // When V5 is "1" and no point was found, nothing is lowered and no line is drawn.
                if (DD[0].V5 == "1" && xFlag == false)
                    return true;

                mMinY = mMinY - xBotMargin;
                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint(mMinX, mMinY);
                VectorDraw.Geometry.gPoint xPO = new VectorDraw.Geometry.gPoint(mMaxX, mMinY);
                short xColor = xFont.Color;
                xDrawLine(xPI, xPO, xFont.Color, 1, 1, "SOLID", "LW_20");
                // Without the box flag this returns before the titles. Text rows then have no
                // title, unlike rows drawn by DrawBTRText.
                if (mBoxFlag == false)
                    return true;


                VectorDraw.Geometry.gPoint xPA = new VectorDraw.Geometry.gPoint(mMinX, mMinY);
                VectorDraw.Geometry.gPoint xPB = new VectorDraw.Geometry.gPoint(mMinX, mMinY + xBotMargin);
                xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                xPA = new VectorDraw.Geometry.gPoint(xPB.x - mSideMargin, xPB.y);
                xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                xPB = new VectorDraw.Geometry.gPoint(xPA.x, xPB.y - xBotMargin);
                xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                xPA = new VectorDraw.Geometry.gPoint(xPI.x, xPI.y);
                xDrawLine(xPA, xPB, xColor, 1, 1, "SOLID", "LW_20");

                xPA = new VectorDraw.Geometry.gPoint(xPO.x, xPO.y + xBotMargin);
                xDrawLine(xPO, xPA, xColor, 1, 1, "SOLID", "LW_20");

                // The title layout repeats DrawBTRText: right-aligned lines spaced xBotMargin / (n
                // + 1) down from the row top. Rotation, dX and HorAln are restored afterwards.
                VectorDraw.Geometry.gPoint xPI2 = new VectorDraw.Geometry.gPoint(mMinX, mMinY + xBotMargin);
                double xAngle = xFont.Oritentation;
                double xdX = xFont.dX;
                string xHorAln = xFont.HorAln;
                xFont.Oritentation = 0;
                xFont.dX = -1 * xFont.Size;
                xFont.HorAln = "Right";
                xFont.VerAln = "Center";
                string[] xStrs = xHeadings.Split(',');
                double xRowH = xBotMargin / (xStrs.Length + 1);
                for (int i = 0; i < xStrs.Length; i++)
                {
                    xPI2.y = xPI2.y - xRowH;
                    xDrawText2(xStrs[i], xPI2, xFont, xColor, 1, 1);
                }
                xFont.Oritentation = xAngle;
                xFont.dX = xdX;
                xFont.HorAln = xHorAln;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Calls AddAreaSDBTRCutOrFillArea once per row kind. Flag 1 (cut area) runs only when
        /// CutArea is positive and flag 2 (fill area) only when FillArea is positive. Flags 3 to 8
        /// run every time.
        /// </summary>
        private static bool AddAreaSDBTR(KXDwgDetails xDwgDetailASD, List<gRepAreaDetails> xRepAreaDetails, gFont xFont, double CutArea, double FillArea)
        {
            try
            {
                if (CutArea > 0)
                {
                    AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 1);
                }
                if (FillArea > 0)
                {
                    AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 2);
                }
                AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 3);
                AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 4);
                AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 5);
                AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 6);
                AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 7);
                AddAreaSDBTRCutOrFillArea(xDwgDetailASD, xRepAreaDetails, xFont, CutArea, FillArea, 8);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the (x, value) pairs for one row kind from the strips. Flags 1 to 4 use strip
        /// midpoints with cut area, fill area, width, and half the absolute sum of both levels'
        /// changes across the strip. Flags 5 to 8 use strip starts with RL12 - RL11, RL12, RL11 and
        /// OS1.
        /// </summary>
        private static bool AddAreaSDBTRCutOrFillArea(KXDwgDetails xDwgDetailASD, List<gRepAreaDetails> xAreaSD, gFont xFont, double CutArea, double FillArea, int xFlag)
        {
            try
            {
                List<VectorDraw.Geometry.gPoint> xPoints = new List<VectorDraw.Geometry.gPoint>();

                double x = 0;
                double y = 0;

                int i;
                for (i = 0; i < xAreaSD.Count; i++)
                {
                    // Example for flag 4: RL11 10, RL12 11, RL21 8, RL22 10 give |(10 - 11) + (8 -
                    // 10)| / 2 = 1.5.
                    switch (xFlag)
                    {
                        case 1:

                            x = (xAreaSD[i].OS1 + xAreaSD[i].OS2) / 2;
                            y = xAreaSD[i].ACut;
                            break;
                        case 2:
                            x = (xAreaSD[i].OS1 + xAreaSD[i].OS2) / 2;
                            y = xAreaSD[i].AFill;
                            break;
                        case 3:
                            x = (xAreaSD[i].OS1 + xAreaSD[i].OS2) / 2;
                            y = Math.Abs(xAreaSD[i].OS1 - xAreaSD[i].OS2);
                            break;
                        case 4:
                            x = (xAreaSD[i].OS1 + xAreaSD[i].OS2) / 2;
                            // Flag 4 averages the drops of the two levels over the strip, ignoring
                            // sign.
                            y = Math.Abs(xAreaSD[i].RL11 - xAreaSD[i].RL12 + (xAreaSD[i].RL21 - xAreaSD[i].RL22)) / 2;
                            break;
                        case 5:
                            x = xAreaSD[i].OS1;
                            y = xAreaSD[i].RL12 - xAreaSD[i].RL11;
                            break;
                        case 6:
                            x = xAreaSD[i].OS1;
                            y = xAreaSD[i].RL12;
                            break;
                        case 7:
                            x = xAreaSD[i].OS1;
                            y = xAreaSD[i].RL11;
                            break;
                        case 8:
                            x = xAreaSD[i].OS1;
                            y = xAreaSD[i].OS1;
                            break;
                    }
                    VectorDraw.Geometry.gPoint xPt = new VectorDraw.Geometry.gPoint(x, y);
                    xPoints.Add(xPt);
                }

                switch (xFlag)
                {
                    case 5:
                        x = xAreaSD[i].OS2;
                        y = xAreaSD[i].RL22 - xAreaSD[i].RL21;

                        break;
                    case 6:
                        x = xAreaSD[i].OS2;
                        y = xAreaSD[i].RL22;

                        break;
                    case 7:
                        x = xAreaSD[i].OS2;
                        y = xAreaSD[i].RL21;

                        break;
                    case 8:
                        x = xAreaSD[i].OS2;
                        y = xAreaSD[i].OS2;

                        break;
                }

                // The row height for this kind comes from the record's V5, converted to a number.
                // Text that is not numeric throws, and the method returns false without changing
                // mMinY.
                mMinY = mMinY - Convert.ToDouble(xDwgDetailASD.V5);


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws every linear dimension record, picked by an EntKey starting "101". Each record is
        /// drawn on its own, and a failed one is skipped. An EntKey shorter than three characters
        /// makes Substring throw; the catch returns true, so the drawing continues without any
        /// linear dimensions.
        /// </summary>
        private static bool AddLinear()
        {
            try
            {
                // Substring(0, 3) matches on the first three characters only, so keys "101" and
                // "1015" both qualify.
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.EntKey.ToString().Substring(0, 3) == "101");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    AddLinear1(xItemDwgDetails[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // This returns true on failure, unlike the sibling steps, so an error here never
                // aborts DrawCSDwg.
                return true;
            }
        }

        /// <summary>
        /// Looks up the two points named by V1 and V2 and draws the dimension type chosen by V3:
        /// "0" aligned, "1" horizontal, "2" vertical. Any other V3 draws nothing and still returns
        /// true. A missing point returns false.
        /// </summary>
        private static bool AddLinear1(KXDwgDetails xDwgDetail)
        {
            try
            {
                KXPoint P1;
                if (KXCS.GetPointFromNo(xDwgDetail.V1, out P1) == false)
                {
                    return false;
                }
                KXPoint P2;
                if (KXCS.GetPointFromNo(xDwgDetail.V2, out P2) == false)
                {
                    return false;
                }

                VectorDraw.Geometry.gPoint xP1 = new VectorDraw.Geometry.gPoint(P1.OS, P1.Z, 0);
                VectorDraw.Geometry.gPoint xP2 = new VectorDraw.Geometry.gPoint(P2.OS, P2.Z, 0);
                // The points stay in section units here. Each dimension method scales them itself
                // through xDrawLine and xDrawText2.
                if (xDwgDetail.V3 == "0")
                {
                    AddLinearAlign(xDwgDetail, xP1, xP2);
                }
                else if (xDwgDetail.V3 == "1")
                {
                    AddLinearHor(xDwgDetail, xP1, xP2);
                }
                else if (xDwgDetail.V3 == "2")
                {
                    AddLinearVer(xDwgDetail, xP1, xP2);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Horizontal dimension between two points. V4 is the distance from the points in drawing
        /// units. A positive V4 places the line above the higher point and a negative one below the
        /// lower point. Tick marks as long as the font size sit at both ends. The text is the
        /// absolute offset difference, in section units, at the midpoint.
        /// </summary>
        private static bool AddLinearHor(KXDwgDetails xDwgDetail, VectorDraw.Geometry.gPoint P1, VectorDraw.Geometry.gPoint P2)
        {
            try
            {
                double xCorrectionOS = 1;
                gFont xFont = gFonts.GetByName(xDwgDetail.xID, "KX_Linear");
                short xColor = -1;
                double xArrowLength = 0.2;
                if (xFont != null)
                {
                    xColor = xFont.Color;
                    xArrowLength = xFont.Size;
                }

                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPO = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPA = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPB = new VectorDraw.Geometry.gPoint();

                double xOffSet = Convert.ToDouble(xDwgDetail.V4);

                // The offset is divided by mVS because xDrawLine multiplies it back. Example: P2.y
                // 102, V4 1.5, mVS 10 gives y 102.15, drawn at 1021.5, which is 1.5 above the
                // point at 1020.
                if (xOffSet > 0)
                {
                    if (P1.y > P2.y)
                    {
                        xPI.y = P1.y + xOffSet / mVS;
                    }
                    else
                    {
                        xPI.y = P2.y + xOffSet / mVS;
                    }
                }
                else
                {
                    xCorrectionOS = -1;
                    if (P1.y < P2.y)
                    {
                        xPI.y = P1.y + xOffSet / mVS;
                    }
                    else
                    {
                        xPI.y = P2.y + xOffSet / mVS;
                    }
                }
                xPI.x = P1.x;
                xPO.x = P2.x;
                xPO.y = xPI.y;

                // The dimension line runs between the two offsets at the chosen height.
                xDrawLine(xPI, xPO, xColor, mHS, mVS, "SOLID", "LW_20");

                // Halving the arrow length around the line centres each tick. Dividing by mVS
                // keeps its drawn length equal to the font size.
                xPA.x = xPI.x;
                xPB.x = xPI.x;
                xPA.y = xPI.y + xArrowLength / 2 / mVS;
                xPB.y = xPI.y - xArrowLength / 2 / mVS;

                xDrawLine(xPA, xPB, xColor, mHS, mVS, "SOLID", "LW_20");

                double xWidth = Math.Abs(P1.x - P2.x);

                xPA.x = xPO.x;
                xPB.x = xPO.x;
                xPA.y = xPO.y + xArrowLength / 2 / mVS;
                xPB.y = xPO.y - xArrowLength / 2 / mVS;

                xDrawLine(xPA, xPB, xColor, mHS, mVS, "SOLID", "LW_20");

                // The label is centred between the ends. With a missing font, xDrawText2 fails on
                // its Precision read and no label appears.
                VectorDraw.Geometry.gPoint xInsPoint = new VectorDraw.Geometry.gPoint((xPI.x + xPO.x) / 2, xPI.y, 0);
                string str = Convert.ToString(xWidth);

                xDrawText2(str, xInsPoint, xFont, xColor, mHS, mVS);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Vertical dimension between two points. It mirrors AddLinearHor: a positive V4 places the
        /// line right of the rightmost point and a negative one left of the leftmost. The offset is
        /// divided by mHS. The label is the absolute difference in Z.
        /// </summary>
        private static bool AddLinearVer(KXDwgDetails xDwgDetail, VectorDraw.Geometry.gPoint P1, VectorDraw.Geometry.gPoint P2)
        {
            try
            {
                double xCorrectionOS = 1;
                gFont xFont = gFonts.GetByName(xDwgDetail.xID, "KX_Linear");
                short xColor = -1;
                double xArrowLength = 0.2;
                if (xFont != null)
                {
                    xColor = xFont.Color;
                    xArrowLength = xFont.Size;
                }

                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPO = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPA = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPB = new VectorDraw.Geometry.gPoint();

                // V4 is read as drawing units and turned into section units through mHS, so the
                // gap on paper does not depend on the horizontal scale.
                double xOffSet = Convert.ToDouble(xDwgDetail.V4);

                if (xOffSet > 0)
                {
                    if (P1.x > P2.x)
                    {
                        xPI.x = P1.x + xOffSet / mHS;
                    }
                    else
                    {
                        xPI.x = P2.x + xOffSet / mHS;
                    }
                }
                else
                {
                    xCorrectionOS = -1;
                    if (P1.x < P2.x)
                    {
                        xPI.x = P1.x + xOffSet / mHS;
                    }
                    else
                    {
                        xPI.x = P2.x + xOffSet / mHS;
                    }
                }
                xPI.y = P1.y;
                xPO.y = P2.y;
                xPO.x = xPI.x;

                xDrawLine(xPI, xPO, xColor, mHS, mVS, "SOLID", "LW_20");

                xPA.y = xPI.y;
                xPB.y = xPI.y;
                xPA.x = xPI.x + xArrowLength / 2 / mHS;
                xPB.x = xPI.x - xArrowLength / 2 / mHS;

                xDrawLine(xPA, xPB, xColor, mHS, mVS, "SOLID", "LW_20");

                xPA.y = xPO.y;
                xPB.y = xPO.y;
                xPA.x = xPO.x + xArrowLength / 2 / mHS;
                xPB.x = xPO.x - xArrowLength / 2 / mHS;

                xDrawLine(xPA, xPB, xColor, mHS, mVS, "SOLID", "LW_20");

                // The label uses unscaled section values. Example: Z 98.2 and 101.7 print 3.5,
                // whatever mVS is.
                double xWidth = Math.Abs(P1.y - P2.y);

                VectorDraw.Geometry.gPoint xInsPoint = new VectorDraw.Geometry.gPoint(xPI.x, (xPI.y + xPO.y) / 2, 0);
                string str = Convert.ToString(xWidth);

                xDrawText2(str, xInsPoint, xFont, xColor, mHS, mVS);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Aligned dimension drawn parallel to the line between the points and offset from it by V4
        /// in drawing units. Positive V4 puts it on the upper side whichever way the line slopes.
        /// Example with scales 1: P1 (0, 0), P2 (3, 4), V4 1 gives an angle of atan(3/4), so the
        /// line is shifted by (-0.8, 0.6). The label reads 5, rotated about 53.13°.
        /// </summary>
        private static bool AddLinearAlign(KXDwgDetails xDwgDetail, VectorDraw.Geometry.gPoint P1, VectorDraw.Geometry.gPoint P2)
        {
            try
            {
                // Swapping makes P1 the left point, so the text angle and the side chosen below
                // depend only on the slope.
                if (P1.x > P2.x)
                {
                    VectorDraw.Geometry.gPoint P3 = new VectorDraw.Geometry.gPoint(P1.x, P1.y);
                    P1 = new VectorDraw.Geometry.gPoint(P2.x, P2.y);
                    P2 = new VectorDraw.Geometry.gPoint(P3.x, P3.y);
                }

                gFont xFont = gFonts.GetByName(xDwgDetail.xID, "KX_Linear");
                short xColor = xFont.Color;
                double xArrowLength = 0.2;
                double xOr = 0;
                if (xFont != null)
                {
                    xArrowLength = xFont.Size;
                    xColor = xFont.Color;
                    xOr = xFont.Oritentation;
                }
                double xOffSet = Convert.ToDouble(xDwgDetail.V4);
                // The angle is measured from vertical in drawing units. Its cosine and sine give a
                // step perpendicular to the line: the x part is scaled by mHS and the y part by
                // mVS before dividing back to section units.
                double xAngleForOS = Math.Atan((P1.x - P2.x) * mHS / ((P1.y - P2.y) * mVS));

                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPO = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPA = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPB = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPC = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPD = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPE, xPF;
                // A rising line steps up and left from each end, and a falling line steps up and
                // right. Both keep the offset on the upper side.
                if (P2.y > P1.y)
                {
                    xPI.x = P1.x - xOffSet * Math.Cos(xAngleForOS) / mHS;
                    xPI.y = P1.y + xOffSet * Math.Sin(xAngleForOS) / mVS;

                    xPA.x = P1.x - (xOffSet - 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPA.y = P1.y + (xOffSet - 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;

                    xPB.x = P1.x - (xOffSet + 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPB.y = P1.y + (xOffSet + 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;

                    xPO.x = P2.x - xOffSet * Math.Cos(xAngleForOS) / mHS;
                    xPO.y = P2.y + xOffSet * Math.Sin(xAngleForOS) / mVS;

                    xPC.x = P2.x - (xOffSet - 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPC.y = P2.y + (xOffSet - 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;

                    xPD.x = P2.x - (xOffSet + 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPD.y = P2.y + (xOffSet + 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;
                }
                else
                {
                    // In this branch the angle is negative, so subtracting its sine still moves
                    // the line upward.
                    xPI.x = P1.x + xOffSet * Math.Cos(xAngleForOS) / mHS;
                    xPI.y = P1.y - xOffSet * Math.Sin(xAngleForOS) / mVS;

                    xPA.x = P1.x + (xOffSet - 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPA.y = P1.y - (xOffSet - 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;

                    xPB.x = P1.x + (xOffSet + 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPB.y = P1.y - (xOffSet + 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;

                    xPO.x = P2.x + xOffSet * Math.Cos(xAngleForOS) / mHS;
                    xPO.y = P2.y - xOffSet * Math.Sin(xAngleForOS) / mVS;

                    xPC.x = P2.x + (xOffSet - 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPC.y = P2.y - (xOffSet - 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;

                    xPD.x = P2.x + (xOffSet + 0.5 * xArrowLength) * Math.Cos(xAngleForOS) / mHS;
                    xPD.y = P2.y - (xOffSet + 0.5 * xArrowLength) * Math.Sin(xAngleForOS) / mVS;
                }
                xPE = new VectorDraw.Geometry.gPoint((xPB.x + xPD.x) / 2, (xPB.y + xPD.y) / 2);
                short xH = -1;
                if (xFont != null)
                {
                    xH = xFont.Color;
                }

                xDrawLine(xPI, xPO, xColor, mHS, mVS, "SOLID", "LW_20");
                xDrawLine(xPA, xPB, xColor, mHS, mVS, "SOLID", "LW_20");
                xDrawLine(xPC, xPD, xColor, mHS, mVS, "SOLID", "LW_20");

                // The label is the true length between the points in section units, not the drawn
                // length.
                double xWidth = Math.Sqrt((P1.x - P2.x) * (P1.x - P2.x) + (P1.y - P2.y) * (P1.y - P2.y));

                VectorDraw.Geometry.gPoint xInsPoint = new VectorDraw.Geometry.gPoint((xPI.x + xPO.x) / 2, (xPI.y + xPO.y) / 2, 0);
                string str = Convert.ToString(xWidth);

                // The text is rotated to the line's direction as drawn, using the scaled rise over
                // run, and the font's own rotation is put back after the call.
                xFont.Oritentation = (180 * Math.Atan((P1.y - P2.y) * mVS / ((P1.x - P2.x) * mHS))) / Math.PI;
                xDrawText2(str, xInsPoint, xFont, xColor, mHS, mVS);
                xFont.Oritentation = xOr;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws every vertical line record, picked by an EntKey starting "107". Failures of single
        /// records are ignored.
        /// </summary>
        private static bool AddVerticals()
        {
            try
            {
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.EntKey.ToString().Substring(0, 3) == "107");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    AddVerticals1(xItemDwgDetails[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws a vertical line at the offset of point V1. Mode V8 picks its extent: "0" border
        /// bottom to top, "1" bottom up to the point, "2" top down to the point, "3" a fixed length
        /// from V13. V10 and V12 give line type and weight, with "0" meaning the defaults. V11
        /// gives the colour. Title V3 is drawn at the line's base or top.
        /// </summary>
        private static bool AddVerticals1(KXDwgDetails xDwgDetail)
        {
            try
            {
                gFont xFont = gFonts.GetByName(xDwgDetail.xID, "KX - Verticals");
                List<KXPoint> RetPoints = new List<KXPoint>();

                KXPoint P1;
                if (KXCS.GetPointFromNo(xDwgDetail.V1, out P1) == false)
                {
                    return false;
                }

                // This runs before AddBottomTextRows, so mMinY is still the border bottom and the
                // lines do not reach into the rows.
                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint(P1.OS, mMinY);

                // "0" in V10 or V12 keeps SOLID and LW_20. Any other text must name a line type
                // and a line weight the document knows.
                string xLineType = "SOLID";
                if (xDwgDetail.V10 != "0")
                    xLineType = xDwgDetail.V10;

                string xLineWeight = "LW_20";
                if (xDwgDetail.V12 != "0")
                    xLineWeight = xDwgDetail.V12;

                short xColor = Convert.ToInt16(xDwgDetail.V11);

                // Bounds are already drawing units, so only the offset and Z are scaled here and
                // the scale factors passed are 1.
                if (xDwgDetail.V8 == "0")//Complete
                {
                    xDrawLine(new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMinY), new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMaxY), xColor, 1, 1, xLineType, xLineWeight);
                }
                else if (xDwgDetail.V8 == "1")//Bottom
                {
                    xDrawLine(new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMinY), new VectorDraw.Geometry.gPoint(P1.OS * mHS, P1.Z * mVS), xColor, 1, 1, xLineType, xLineWeight);
                }
                else if (xDwgDetail.V8 == "2")//Top
                {
                    xDrawLine(new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMaxY), new VectorDraw.Geometry.gPoint(P1.OS * mHS, P1.Z * mVS), xColor, 1, 1, xLineType, xLineWeight);
                    xPI.y = mMaxY;
                }
                else if (xDwgDetail.V8 == "3")//Fixed
                {
                    // V13 is used as a number if it parses. Otherwise it is taken as a parameter
                    // name and looked up through KXParameters.GetValue with mCh.
                    double xA = 0;

                    if (!double.TryParse(xDwgDetail.V13, out xA))
                    {
                        xA = KXParameters.GetValue(xDwgDetail.V13, mCh);
                    }

                    // A positive length rises from the bottom edge. Zero or negative hangs from
                    // the top edge downward by that amount, and the title follows it to the top.
                    if (xA > 0)
                    {
                        xDrawLine(new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMinY), new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMinY + xA * mVS), xColor, 1, 1, xLineType, xLineWeight);
                    }
                    else
                    {
                        xDrawLine(new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMaxY), new VectorDraw.Geometry.gPoint(P1.OS * mHS, mMaxY + xA * mVS), xColor, 1, 1, xLineType, xLineWeight);
                        xPI.y = mMaxY;
                    }
                }

                // An empty V3 skips the title. With V9 "1" the text is printed as given, otherwise
                // V3 is looked up through KXParameters.GetValue.
                string xTitleString = xDwgDetail.V3;

                if (xTitleString != "")
                {
                    VectorDraw.Geometry.gPoint xIP = new VectorDraw.Geometry.gPoint(xPI.x, xPI.y);
                    string xTitle;

                    // The title uses xPI, whose y switches to mMaxY for the top-hanging modes.
                    if (xDwgDetail.V9 == "1")
                    {
                        xTitle = xDwgDetail.V3;
                    }
                    else
                    {
                        xTitle = Convert.ToString(KXParameters.GetValue(xTitleString, mCh));
                    }
                    xDrawText2(xTitle, xIP, xFont, xColor, 1, 1);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws every percent-slope record, picked by an EntKey starting "103". Failures of single
        /// records are ignored.
        /// </summary>
        private static bool AddPercentSlope()
        {
            try
            {
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.EntKey.ToString().Substring(0, 3) == "103");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    AddPercentSlope1(xItemDwgDetails[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the grade between points V1 and V2 as a percentage at their midpoint, rounded to
        /// 3 decimals. The sign follows the direction from point 1 to point 2. For example, (0,
        /// 100) to (10, 99) gives -10%, and (10, 99) to (0, 100) gives 10%. With V10 "1" the text
        /// is lifted by one font size and an arrow is added. Points with the same offset draw
        /// nothing.
        /// </summary>
        private static bool AddPercentSlope1(KXDwgDetails xDwgDetail)
        {
            try
            {
                gFont xFont = gFonts.GetByName(xDwgDetail.xID, "KX_% Slope");
                short xColor = xFont.Color;
                KXPoint xPt1;
                if (KXCS.GetPointFromNo(xDwgDetail.V1, out xPt1) == false)
                {
                    return false;
                }
                KXPoint xPt2;
                if (KXCS.GetPointFromNo(xDwgDetail.V2, out xPt2) == false)
                {
                    return false;
                }
                // xXCor flips the otherwise order-independent ratio when point 1 is the right-hand
                // point, so the result reads from point 1 toward point 2.
                double xXCor = 1;

                if (xPt1.OS > xPt2.OS)
                    xXCor = -1;


                if (Math.Abs(xPt1.OS - xPt2.OS) < 0.0001)
                {
                    return false;
                }

                // Example: Z1 100, Z2 99, OS1 0, OS2 10 gives (1 / -10) × 100 = -10.
                double xSlope = Math.Round(xXCor * (xPt1.Z - xPt2.Z) / (xPt1.OS - xPt2.OS) * 100, 3);

                string xSlopeS = Convert.ToString(xSlope);
                VectorDraw.Geometry.gPoint xInsPoint = new VectorDraw.Geometry.gPoint((xPt1.OS + xPt2.OS) / 2, (xPt1.Z + xPt2.Z) / 2, 0);

                // The lift is added in section units and then scaled by mVS, so it is not exactly
                // one font size on paper unless mVS is 1.
                if (xDwgDetail.V10 == "1")
                {
                    xInsPoint.y = xInsPoint.y + xFont.Size;
                    AddPerSlopeArrow(xDwgDetail, xInsPoint, xPt1, xPt2, xFont);
                }
                // The "%" suffix is written into the shared font object and stays for later users
                // of this font.
                xFont.Suffix = "%";
                xDrawText2(xSlopeS, xInsPoint, xFont, xColor, mHS, mVS);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws the slope arrow centred on the label point. The shaft spans two font sizes either
        /// side in x and follows the slope in y. Two 15° head strokes, each one font size long, sit
        /// at the lower end, so the arrow points downhill. A zero slope gets a shaft with no head.
        /// </summary>
        private static bool AddPerSlopeArrow(KXDwgDetails xDwgDetail, VectorDraw.Geometry.gPoint xInsPoint, KXPoint P1, KXPoint P2, gFont xFont)
        {
            try
            {
                VectorDraw.Geometry.gPoint xPIn = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPO = new VectorDraw.Geometry.gPoint();

                double xLen = xFont.Size;
                // The slope and angle are taken in section units, so the head angles match the
                // drawn shaft only when mHS equals mVS.
                double xMod = (P2.Z - P1.Z) / (P2.OS - P1.OS);
                double xAngle = Math.Atan(xMod);
                short xColor = xFont.Color;

                // Both ends also get the font's dX and dY, so the arrow moves with any text
                // offset.
                xPIn.x = xInsPoint.x + (xLen * 2) + xFont.dX;
                xPIn.y = xInsPoint.y + (xLen * 2 * xMod) + xFont.dY;

                xPO.x = xInsPoint.x - (xLen * 2) + xFont.dX;
                xPO.y = xInsPoint.y - (xLen * 2 * xMod) + xFont.dY;

                xDrawLine(xPIn, xPO, xColor, mHS, mVS, "SOLID", "LW_20");

                // A falling line has its lower end at xPIn, the right end. Head strokes step back
                // from it along angles 15° either side of the shaft.
                if (xMod < 0)
                {
                    xPO.x = xPIn.x - xLen * (Math.Cos(xAngle + (15 * (Math.PI / 180))));
                    xPO.y = xPIn.y - xLen * (Math.Sin(xAngle + (15 * (Math.PI / 180))));
                    xDrawLine(xPIn, xPO, xColor, mHS, mVS, "SOLID", "LW_20");

                    xPO.x = xPIn.x - xLen * (Math.Cos(xAngle - (15 * (Math.PI / 180))));
                    xPO.y = xPIn.y - xLen * (Math.Sin(xAngle - (15 * (Math.PI / 180))));
                    xDrawLine(xPIn, xPO, xColor, mHS, mVS, "SOLID", "LW_20");

                }
                else if (xMod > 0)
                {
                    // A rising line has its lower end at xPO, the left end. The strokes are
                    // measured from there by moving the other end point.
                    xPIn.x = xPO.x + xLen * (Math.Cos(xAngle + (15 * (Math.PI / 180))));
                    xPIn.y = xPO.y + xLen * (Math.Sin(xAngle + (15 * (Math.PI / 180))));
                    xDrawLine(xPIn, xPO, xColor, mHS, mVS, "SOLID", "LW_20");

                    xPIn.x = xPO.x + xLen * (Math.Cos(xAngle - (15 * (Math.PI / 180))));
                    xPIn.y = xPO.y + xLen * (Math.Sin(xAngle - (15 * (Math.PI / 180))));
                    xDrawLine(xPIn, xPO, xColor, mHS, mVS, "SOLID", "LW_20");

                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws chains of horizontal distances. Records with an EntKey starting "102" are grouped
        /// by V1, and each group becomes one chain.
        /// </summary>
        private static bool AddHorDistances()
        {
            try
            {
                // Keys are compared by their first three characters, as in the other annotation
                // steps.
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.EntKey.ToString().Substring(0, 3) == "102");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                // Groups keep first-seen order. Each group is passed whole to AddHorDistances1.
                List<string> LineNos = new List<string>();
                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    if (!LineNos.Contains(xItemDwgDetails[i].V1))
                    {
                        LineNos.Add(xItemDwgDetails[i].V1);
                    }
                }
                for (int i = 0; i < LineNos.Count; i++)
                {
                    List<KXDwgDetails> xDDHorDistByLvNo = xItemDwgDetails.FindAll(p => p.V1 == LineNos[i]);
                    if (xDDHorDistByLvNo != null)
                    {
                        AddHorDistances1(xDDHorDistByLvNo);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws one chain of horizontal distances through the points named in each record's V2.
        /// The font, tick size, colour and V4 offset come from the last record in the group. The
        /// line sits above the highest point for a positive V4 or below the lowest for a negative
        /// one. Each gap wider than 0.001 gets a label and a closing tick. Example: points at
        /// offsets 0, 3.5 and 7 give two labels of 3.5.
        /// </summary>
        private static bool AddHorDistances1(List<KXDwgDetails> xDwgDetailsHorDistByLvNo)
        {
            try
            {
                double xArrowSize = 0.2;
                double xOff = 1;
                short xColor = 6;
                double xor = 90;
                gFont xFont = new gFont();
                List<VectorDraw.Geometry.gPoint> xPoints = new List<VectorDraw.Geometry.gPoint>();
                // Settings are overwritten on every pass, so only the last record's V4 and font
                // count.
                for (int i = 0; i < xDwgDetailsHorDistByLvNo.Count; i++)
                {
                    xFont = gFonts.GetByName(xDwgDetailsHorDistByLvNo[i].xID, "KX_Hor Width");
                    if (xFont != null)
                    {
                        xArrowSize = xFont.Size;
                        xColor = xFont.Color;
                        xor = xFont.Oritentation;
                    }
                    xOff = Convert.ToDouble(xDwgDetailsHorDistByLvNo[i].V4);
                    KXPoint P1;
                    if (KXCS.GetPointFromNo(xDwgDetailsHorDistByLvNo[i].V2, out P1))
                    {
                        xPoints.Add(new VectorDraw.Geometry.gPoint(P1.OS, P1.Z));
                    }

                }

                // Sorting by y first finds the highest and lowest points for placing the line.
                xPoints = xPoints.OrderBy(p => p.y).ToList();

                double xY = 0;
                if (xPoints.Count == 0)
                {
                    return true;
                }
                // V4 is in drawing units and is divided by mVS, as in the linear dimensions.
                if (xOff > 0)
                {
                    xY = xPoints[xPoints.Count - 1].y + xOff / mVS;
                }
                else
                {
                    xY = xPoints[0].y + (xOff) / mVS;
                }
                // The points are then re-sorted by x so the chain runs left to right.
                xPoints = xPoints.OrderBy(p => p.x).ToList();

                VectorDraw.Geometry.gPoint xP = new VectorDraw.Geometry.gPoint(xPoints[0].x, xY + (0.5 * xArrowSize / mVS), 0);
                VectorDraw.Geometry.gPoint xP1 = new VectorDraw.Geometry.gPoint(xPoints[0].x, xY - (0.5 * xArrowSize / mVS), 0);

                xDrawLine(xP, xP1, xColor, mHS, mVS, "SOLID", "LW_20");
                // Each pass draws the segment from the previous point. Coincident offsets get a
                // segment of zero length with no label or tick.
                for (int i = 1; i < xPoints.Count; i++)
                {
                    xP = new VectorDraw.Geometry.gPoint(xPoints[i - 1].x, xY, 0);
                    xP1 = new VectorDraw.Geometry.gPoint(xPoints[i].x, xY, 0);
                    xDrawLine(xP, xP1, xColor, mHS, mVS, "SOLID", "LW_20");

                    // Distances are in section units and rounded to 3 decimals before printing.
                    double xDDD = xP1.x - xP.x;
                    if (Math.Abs(xDDD) > 0.001)
                    {
                        string xStr = Convert.ToString(Math.Round(xDDD, 3));
                        xDrawText2(xStr, new VectorDraw.Geometry.gPoint((xP.x + xP1.x) / 2, xY, 0), xFont, xColor, mHS, mVS);
                        xP1.y = xY + (0.5 * xArrowSize / mVS);
                        xP.x = xP1.x;
                        xP.y = xY - (0.5 * xArrowSize / mVS);
                        xDrawLine(xP, xP1, xColor, mHS, mVS, "SOLID", "LW_20");
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Draws chains with user-supplied labels. Records with an EntKey starting "121" are
        /// grouped by V1, and each group becomes one chain.
        /// </summary>
        private static bool AddTTR()
        {
            try
            {
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.EntKey.ToString().Substring(0, 3) == "121");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                List<string> LineNos = new List<string>();
                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    if (!LineNos.Contains(xItemDwgDetails[i].V1))
                    {
                        LineNos.Add(xItemDwgDetails[i].V1);
                    }
                }
                for (int i = 0; i < LineNos.Count; i++)
                {
                    List<KXDwgDetails> xDDHorDistByLvNo = xItemDwgDetails.FindAll(p => p.V1 == LineNos[i]);
                    if (xDDHorDistByLvNo != null)
                    {
                        AddTTR1(xDDHorDistByLvNo);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Like AddHorDistances1, but the labels come from V5 of the first record, split on commas.
        /// The font and V4 offset also come from the first record. The number of labels must be
        /// exactly one fewer than the number of points found, otherwise only the first tick is
        /// drawn and false is returned. Example: four points need "a,b,c".
        /// </summary>
        private static bool AddTTR1(List<KXDwgDetails> xDwgDetailsTTRByLvNo)
        {
            try
            {
                double xArrowSize = 0.2;
                double xOff = 1;
                short xColor = 6;
                double xor = 90;
                // The label list belongs to the whole group, so the other records' V5 values are
                // not read.
                string xStr = xDwgDetailsTTRByLvNo[0].V5;
                gFont xFont = gFonts.GetByName(xDwgDetailsTTRByLvNo[0].xID, "KX_Hor Width");

                if (xFont != null)
                {
                    xArrowSize = xFont.Size;
                    xColor = xFont.Color;
                    xor = xFont.Oritentation;
                }
                xOff = Convert.ToDouble(xDwgDetailsTTRByLvNo[0].V4);
                List<VectorDraw.Geometry.gPoint> xPoints = new List<VectorDraw.Geometry.gPoint>();
                for (int i = 0; i < xDwgDetailsTTRByLvNo.Count; i++)
                {
                    KXPoint P1;
                    if (KXCS.GetPointFromNo(xDwgDetailsTTRByLvNo[i].V2, out P1))
                    {
                        xPoints.Add(new VectorDraw.Geometry.gPoint(P1.OS, P1.Z));
                    }
                }
                xPoints = xPoints.OrderBy(p => p.y).ToList();
                double xY = 0;
                if (xPoints.Count == 0)
                {
                    return true;
                }
                if (xOff > 0)
                {
                    xY = xPoints[xPoints.Count - 1].y + xOff / mVS;
                }
                else
                {
                    xY = xPoints[0].y + (xOff) / mVS;
                }

                xPoints = xPoints.OrderBy(p => p.x).ToList();

                VectorDraw.Geometry.gPoint xP = new VectorDraw.Geometry.gPoint(xPoints[0].x, xY + (0.5 * xArrowSize / mVS));
                VectorDraw.Geometry.gPoint xP1 = new VectorDraw.Geometry.gPoint(xPoints[0].x, xY - (0.5 * xArrowSize / mVS));

                xDrawLine(xP, xP1, xColor, mHS, mVS, "SOLID", "LW_20");
                // Splitting happens after the first tick is drawn, so a mismatched count still
                // leaves that tick in place.
                string[] xDist = xStr.Split(',');
                // Points whose numbers were not found are not counted, so a missing point also
                // causes a mismatch.
                if (xDist.Length + 1 != xPoints.Count)
                {
                    return false;
                }
                for (int i = 1; i < xPoints.Count; i++)
                {
                    xP = new VectorDraw.Geometry.gPoint(xPoints[i - 1].x, xY);
                    xP1 = new VectorDraw.Geometry.gPoint(xPoints[i].x, xY);
                    xDrawLine(xP, xP1, xColor, mHS, mVS, "SOLID", "LW_20");

                    double xDDD = xP1.x - xP.x;
                    if (Math.Abs(xDDD) > 0.001)
                    {
                        xStr = Convert.ToString(xDist[i - 1]);
                        xDrawText2(xStr, new VectorDraw.Geometry.gPoint((xP.x + xP1.x) / 2, xY), xFont, xColor, mHS, mVS);
                        xP1.y = xY + (0.5 * xArrowSize / mVS);
                        xP.x = xP1.x;
                        xP.y = xY - (0.5 * xArrowSize / mVS);
                        xDrawLine(xP, xP1, xColor, mHS, mVS, "SOLID", "LW_20");
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Draws every slope record, picked by an EntKey starting "104". Failures of single records
        /// are ignored.
        /// </summary>
        private static bool AddSlope()
        {
            try
            {
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.EntKey.ToString().Substring(0, 3) == "104");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    AddSlope1(xItemDwgDetails[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Annotates the slope between points V1 and V2. V9 "SideSlope" draws a small triangle
        /// symbol with its two leg values. "Slope1InHor" writes "Slope … (V) In … (H)".
        /// "SlopeDegrees" writes the angle. Any other V9 writes "1 V : … H" or "… V :  1 H". Points
        /// with the same offset draw nothing.
        /// </summary>
        private static bool AddSlope1(KXDwgDetails xDwgDetail)
        {
            try
            {
                bool xTop = false,
                    xBot = false,
                    xLeft = false,
                    xRight = false;
                gFont xFont = gFonts.GetByName(xDwgDetail.xID, "KX_Side-Slope");
                KXPoint xPt1;
                if (KXCS.GetPointFromNo(xDwgDetail.V1, out xPt1) == false)
                {
                    return false;
                }
                KXPoint xPt2;
                if (KXCS.GetPointFromNo(xDwgDetail.V2, out xPt2) == false)
                {
                    return false;
                }

                VectorDraw.Geometry.gPoint P1 = new VectorDraw.Geometry.gPoint(xPt1.OS, xPt1.Z);
                VectorDraw.Geometry.gPoint P2 = new VectorDraw.Geometry.gPoint(xPt2.OS, xPt2.Z);

                VectorDraw.Geometry.gPoint xPA = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPB = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPC = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPD = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPE = new VectorDraw.Geometry.gPoint();

                // After the swap P1 is the higher point, so the later left/right tests describe
                // which side the slope falls toward.
                if (P2.y > P1.y)
                {
                    VectorDraw.Geometry.gPoint xP = new VectorDraw.Geometry.gPoint(P1.x, P1.y);
                    P1 = new VectorDraw.Geometry.gPoint(P2.x, P2.y);
                    P2 = new VectorDraw.Geometry.gPoint(xP.x, xP.y);
                }

                // The same-offset case returns before dividing, so a vertical pair draws nothing.
                if (Math.Abs(P1.x - P2.x) < 0.00001)
                {
                    return true;
                }

                // The ratio is horizontal run per unit rise. Example: run 3 and rise 2 give 1.5.
                double xSlope = Math.Abs((P1.x - P2.x) / (P1.y - P2.y));

                double xSD = xSlope;
                double xSH = 1;

                // The smaller leg is set to 1. Run 3 and rise 2 give xSD 1.5 and xSH 1. Run 1 and
                // rise 4 give xSD 0.25, which becomes xSH 4 and xSD 1.
                if (xSD < 1)
                {
                    xSH = 1 / xSD;
                    xSD = 1;
                }

                short xColor = 6;
                if (xFont != null)
                {
                    xColor = xFont.Color;
                }

                // The symbol's legs are two font sizes long in drawing units, converted back
                // through mHS and mVS. xPE is the right-angle corner moved away from the slope's
                // midpoint.
                if (xDwgDetail.V9 == "SideSlope")
                {
                    xPE = new VectorDraw.Geometry.gPoint((P1.x + P2.x) / 2, (P1.y + P2.y) / 2);
                    double xArrowSize = 0.2;
                    if (xFont != null)
                    {
                        xArrowSize = xFont.Size;

                    }

                    // V10 "-1" places the symbol on one side. The flags xLeft and xTop record
                    // which case applied so the text alignment can match. This branch rounds each
                    // converted size to 3 decimals, while the other branches do not.
                    if (xDwgDetail.V10 == "-1")
                    {
                        if (P1.x > P2.x)
                        {
                            xLeft = true;
                            xPE.x = xPE.x - (2 * Math.Round(xArrowSize / mHS, 3));
                            xPE.y = xPE.y + (2 * Math.Round(xArrowSize / mVS, 3));

                            xPA.x = xPE.x;
                            xPA.y = xPE.y - (2 * Math.Round(xArrowSize / mVS, 3));
                            xPB.x = xPE.x + (2 * Math.Round(xArrowSize / mHS, 3));
                            xPB.y = xPE.y;

                            xPC.x = xPE.x;
                            xPC.y = xPE.y + (0.1 * Math.Round(xArrowSize / mVS, 3));
                            xPD.x = xPE.x - (0.2 * Math.Round(xArrowSize / mHS, 3));
                            xPD.y = xPE.y;
                        }
                        else
                        {
                            xTop = true;
                            xPE.x = xPE.x - (2 * Math.Round(xArrowSize / mHS, 3));
                            xPE.y = xPE.y - (2 * Math.Round(xArrowSize / mVS, 3));

                            xPA.x = xPE.x;
                            xPA.y = xPE.y + (2 * Math.Round(xArrowSize / mVS, 3));
                            xPB.x = xPE.x + (2 * Math.Round(xArrowSize / mHS, 3));
                            xPB.y = xPE.y;

                            xPC.x = xPE.x;
                            xPC.y = xPE.y - (0.1 * Math.Round(xArrowSize / mVS, 3));
                            xPD.x = xPE.x - (0.2 * Math.Round(xArrowSize / mHS, 3));
                            xPD.y = xPE.y;
                        }
                    }
                    else if (xDwgDetail.V10 == "1")
                    {
                        // V10 "1" places the symbol on the other side. It sets xRight or xBot for
                        // the text alignment.
                        if (P1.x > P2.x)
                        {
                            xRight = true;
                            xPE.x = xPE.x + (2 * xArrowSize / mHS);
                            xPE.y = xPE.y - (2 * xArrowSize / mVS);

                            xPA.x = xPE.x;
                            xPA.y = xPE.y + (2 * xArrowSize / mVS);
                            xPB.x = xPE.x - (2 * xArrowSize / mHS);
                            xPB.y = xPE.y;

                            xPC.x = xPE.x;
                            xPC.y = xPE.y - (0.1 * xArrowSize / mVS);
                            xPD.x = xPE.x + (0.2 * xArrowSize / mHS);
                            xPD.y = xPE.y;
                        }
                        else
                        {
                            xBot = true;
                            xPE.x = xPE.x + (2 * xArrowSize / mHS);
                            xPE.y = xPE.y + (2 * xArrowSize / mVS);

                            xPA.x = xPE.x;
                            xPA.y = xPE.y - (2 * xArrowSize / mVS);
                            xPB.x = xPE.x - (2 * xArrowSize / mHS);
                            xPB.y = xPE.y;

                            xPC.x = xPE.x;
                            xPC.y = xPE.y + (0.1 * xArrowSize / mVS);
                            xPD.x = xPE.x + (0.2 * xArrowSize / mHS);
                            xPD.y = xPE.y;
                        }

                    }
                    else if (xDwgDetail.V10 == "0")
                    {
                        // V10 "0" uses its own text offsets and sets no alignment flag, so the
                        // font's own alignment applies.
                        if (P1.x > P2.x)
                        {
                            xPE.x = xPE.x - (2 * xArrowSize / mHS);
                            xPE.y = xPE.y + (2 * xArrowSize / mVS);

                            xPA.x = xPE.x;
                            xPA.y = xPE.y - (2 * xArrowSize / mHS);
                            xPB.x = xPE.x + (2 * xArrowSize / mHS);
                            xPB.y = xPE.y;

                            xPC.x = xPE.x;
                            xPC.y = xPE.y + (0.5 * xArrowSize / mVS);
                            xPD.x = xPE.x - (1 * xArrowSize / mHS);
                            xPD.y = xPE.y - (2 * xArrowSize / mVS);
                        }
                        else
                        {
                            xPE.x = xPE.x + (2 * xArrowSize / mHS);
                            xPE.y = xPE.y + (2 * xArrowSize / mVS);

                            xPA.x = xPE.x;
                            xPA.y = xPE.y - (2 * xArrowSize / mVS);
                            xPB.x = xPE.x - (2 * xArrowSize / mHS);
                            xPB.y = xPE.y;

                            xPC.x = xPE.x - (2 * xArrowSize / mHS);
                            xPC.y = xPE.y + (0.5 * xArrowSize / mVS);
                            xPD.x = xPE.x + (0.5 * xArrowSize / mHS);
                            xPD.y = xPE.y - (2 * xArrowSize / mVS);
                        }
                    }

                    // Only the two legs are drawn: one vertical from the corner and one
                    // horizontal.
                    xDrawLine(xPE, xPA, xColor, mHS, mVS, "SOLID", "LW_20");
                    xDrawLine(xPE, xPB, xColor, mHS, mVS, "SOLID", "LW_20");

                    // Alignment is saved and changed per case so the horizontal value sits beside
                    // its leg. It is restored after both texts.
                    string xHAln = xFont.HorAln;
                    string xVAln = xFont.VerAln;
                    if (xTop == true)
                    {
                        xFont.HorAln = "Left";
                        xFont.VerAln = "Top";
                    }
                    if (xRight == true)
                    {
                        xFont.HorAln = "Right";
                        xFont.VerAln = "Top";
                    }
                    if (xBot == true)
                    {
                        xFont.HorAln = "Right";
                        xFont.VerAln = "Bot";
                    }
                    if (xLeft == true)
                    {
                        xFont.HorAln = "Left";
                        xFont.VerAln = "Bot";
                    }
                    // A value of exactly 1 is printed with Precision "0", so it reads "1" rather
                    // than "1.00". The font's precision is put back afterwards.
                    string xPre = xFont.Precision;
                    if (xSD == 1)
                        xFont.Precision = "0";
                    xDrawText2(xSD.ToString(), xPC, xFont, xColor, mHS, mVS);
                    if (xSD == 1)
                        xFont.Precision = xPre;

                    if (xTop == true)
                    {
                        xFont.HorAln = "Right";
                        xFont.VerAln = "Bot";
                    }
                    if (xRight == true)
                    {
                        xFont.HorAln = "Left";
                        xFont.VerAln = "Bot";
                    }
                    if (xBot == true)
                    {
                        xFont.HorAln = "Left";
                        xFont.VerAln = "Top";
                    }
                    if (xLeft == true)
                    {
                        xFont.HorAln = "Right";
                        xFont.VerAln = "Top";
                    }
                    if (xSH == 1)
                        xFont.Precision = "0";

                    xDrawText2(xSH.ToString(), xPD, xFont, xColor, mHS, mVS);
                    if (xSH == 1)
                        xFont.Precision = xPre;

                    xFont.HorAln = xHAln;
                    xFont.VerAln = xVAln;
                }
                else
                {
                    // Exactly one leg equals 1 here. The text starts from the other leg formatted
                    // with the font precision; when both are 1, the second test wins.
                    string xSlopeText = "";
                    if (xSH == 1)
                        xSlopeText = string.Format("{0:" + xFont.Precision + "}", Math.Abs(xSD));
                    if (xSD == 1)
                        xSlopeText = string.Format("{0:" + xFont.Precision + "}", Math.Abs(xSH));

                    // Example with run 3 and rise 2: xSH is 1, so the text reads "Slope 1 (V) In
                    // 1.5 (H)".
                    if (xDwgDetail.V9 == "Slope1InHor")
                    {
                        if (xSD == 1)
                        {
                            xSlopeText = "Slope " + Convert.ToString(xSlopeText) + " (V) In 1 (H)";
                        }
                        else if (xSH == 1)
                        {
                            xSlopeText = "Slope 1 (V) In " + Convert.ToString(xSlopeText) + " (H)";
                        }
                    }
                    else if (xDwgDetail.V9 == "SlopeDegrees")
                    {
                        // 1 / xSlope is rise over run, so run 3 and rise 2 give atan(2/3) ≈
                        // 33.69°.
                        xSlope = (180 * Math.Atan(1 / xSlope)) / Math.PI;
                        xSlopeText = string.Format("{0:" + xFont.Precision + "}", (xSlope)) + "deg";
                    }
                    else
                    {
                        // Example with run 3 and rise 2: "1 V : 1.5 H". A steep slope with run 1
                        // and rise 4 gives "4 V :  1 H".
                        if (xSD == 1)
                        {
                            xSlopeText = Convert.ToString(xSlopeText) + " V :  1 H";
                        }
                        else if (xSH == 1)
                        {
                            xSlopeText = "1 V : " + Convert.ToString(xSlopeText) + " H";
                        }
                    }

                    VectorDraw.Geometry.gPoint xInsPoint = new VectorDraw.Geometry.gPoint((P1.x + P2.x) / 2, (P1.y + P2.y) / 2);
                    double xOr = xFont.Oritentation;
                    if (Math.Abs(P1.x - P2.x) < 0.00001)
                    {
                        xFont.Oritentation = 90;
                    }
                    else
                    {
                        // The text is rotated to the slope as drawn, using scaled rise over run,
                        // and the font's rotation is restored after.
                        xFont.Oritentation = (180 * Math.Atan((P1.y - P2.y) * mVS / ((P1.x - P2.x) * mHS))) / Math.PI;
                    }
                    xDrawText2(xSlopeText, xInsPoint, xFont, xColor, mHS, mVS);
                    xFont.Oritentation = xOr;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws every area table. "ASDBlock" rows are grouped by their block number in V1, and
        /// each distinct number is drawn once. A block number that is not a valid short throws, and
        /// the catch ends all remaining blocks.
        /// </summary>
        private static bool AddASDBlock()
        {
            try
            {
                List<KXDwgDetails1> xItemDwgDetails1 = mTypeDwgDetails1.FindAll(p => p.xItem == "ASDBlock");
                if (xItemDwgDetails1.Count == 0)
                {
                    return true;
                }

                // Distinct keeps first-seen order, so blocks are drawn in the order they first
                // appear.
                List<string> DBNo = xItemDwgDetails1.Select(p => p.V1).Distinct().ToList();
                for (int i = 0; i < DBNo.Count; i++)
                {
                    KXDwgDetails1 x = xItemDwgDetails1.Find(p => p.xItem == "ASDBlock" && p.V1 == DBNo[i]);
                    // The whole row list is passed, and AddASDBlock1 picks its own rows by
                    // comparing V1 with the block number.
                    AddASDBlock1(xItemDwgDetails1, Convert.ToInt16(DBNo[i]));
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Collects one block's settings and draws its table from the strips between two levels.
        /// The settings are offsets, cell size, border and block corners, levels, chart style,
        /// headers, grid flag and font. Levels are matched by the exact text of LvNo, with no
        /// characters dropped. If gKXArea.GetAreaLayer fails, nothing is drawn and true is
        /// returned.
        /// </summary>
        private static bool AddASDBlock1(List<KXDwgDetails1> xItemDwgDetails1, int BlockNo)
        {
            try
            {
                int Rows = 1;
                int Cols = 1;
                double dX = 0;
                double dY = 0;
                double CellH = 1;
                double CellW = 1;
                string BorderCorner = "";
                string BlockCorner = "";
                string xLevel1 = "";
                string xLevel2 = "";
                string xStyle = "";
                string xHeaders = "";
                string xShowGrid = "";
                gFont xFont = new gFont();
                short xColor = 6;

                // V1 is compared with the block number's text, so "01" in a row would not match
                // block 1.
                for (int i = 0; i < xItemDwgDetails1.Count; i++)
                {
                    if (xItemDwgDetails1[i].V1 == Convert.ToString(BlockNo))
                    {
                        if (xItemDwgDetails1[i].V2 == "dX")
                        {
                            dX = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "dY")
                        {
                            dY = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "RowH")
                        {
                            CellH = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "ColW")
                        {
                            CellW = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "Border Corner")
                        {
                            BorderCorner = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Block Corner")
                        {
                            BlockCorner = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Level1")
                        {
                            xLevel1 = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Level2")
                        {
                            xLevel2 = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Style")
                        {
                            xStyle = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Headers")
                        {
                            xHeaders = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "ShowGrid")
                        {
                            xShowGrid = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "FontID")
                        {
                            xFont = gFonts.GetByName(xItemDwgDetails1[i].V3);
                            xColor = xFont.Color;
                        }
                    }
                }

                // The style fixes the column count and the header rows. Type 1 has one header row;
                // types 2 to 4 have a header plus a row for the first strip's start. An unknown
                // style keeps one column and one row, and DrawASDBlockText then draws no text.
                if (xStyle == "Chart Type 1")
                {
                    Cols = 12;
                    Rows = 1;
                }
                else if (xStyle == "Chart Type 2")
                {
                    Cols = 8;
                    Rows = 2;
                }
                else if (xStyle == "Chart Type 3")
                {
                    Cols = 10;
                    Rows = 2;
                }
                else if (xStyle == "Chart Type 4")
                {
                    Cols = 7;
                    Rows = 2;
                }

                List<gRepAreaDetails> ASD = new List<gRepAreaDetails>();
                List<KXPoint> SelLevel1, SelLevel2;

                SelLevel1 = new List<KXPoint>();
                SelLevel2 = new List<KXPoint>();

                // These FindAll calls see only points at the current section value, since
                // xDrawPoint narrowed the list earlier.
                SelLevel1 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xLevel1);
                SelLevel2 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xLevel2);

                double xCut = 0;
                double xFill = 0;

                List<gRepAreaDetails> xReparea = new List<gRepAreaDetails>();
                // Unlike the bottom rows, zero-width strips are kept here and get their own table
                // line.
                if (gKXArea.GetAreaLayer(SelLevel1, SelLevel2, ref xCut, ref xFill, ref ASD))
                {
                    for (int i = 0; i < ASD.Count; i++)
                    {
                        ASD[i].Width = Math.Round(ASD[i].OS2 - ASD[i].OS1, 4);
                        ASD[i].H1 = Math.Round(ASD[i].RL21 - ASD[i].RL11, 4);
                        ASD[i].H2 = Math.Round(ASD[i].RL22 - ASD[i].RL12, 4);
                        ASD[i].AvgH = Math.Round(ASD[i].H1 / 2 + ASD[i].H2 / 2, 4);

                    }
                    // The total rows are the strip count plus the style's fixed rows. Example:
                    // Type 2 with 5 strips gives 7 rows.
                    Rows = ASD.Count + Rows;
                    VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint(mMinX, mMinY);
                    // The corner is computed from the final bounds, so a bottom corner lands below
                    // all bottom rows already drawn.
                    CalInsPtForDataBlock(Rows, Cols, dX, dY, CellH, CellW, BorderCorner, BlockCorner, out xPI, 0);
                    // The grid always includes the total row below the block when shown. Its text
                    // is drawn whether or not the grid is.
                    if (xShowGrid == "1")
                        DrawGrid(xPI, Rows, Cols, CellH, CellW, xFont, true);

                    DrawASDBlockText(xPI, BlockNo, CellH, CellW, Rows, xFont, xColor, ASD, xStyle, xHeaders);
                    return true;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Picks the text layout for the chart style. A null strip list draws nothing. An unknown
        /// style also draws nothing and still returns true.
        /// </summary>
        private static bool DrawASDBlockText(VectorDraw.Geometry.gPoint PI, int BlockNo, double CellH, double CellW, int Rows, gFont xFont, short xColor, List<gRepAreaDetails> ASD, string xStyle, string xHeaders)
        {
            try
            {
                VectorDraw.Geometry.gPoint xPI;
                // A missing font is replaced with a locally built gFont so the text calls have a
                // style to use.
                if (xFont == null)
                {
                    xFont = new gFont("1", 0, "", 0.2, 90, 0, 0, "0.0", "Bot Left", "Bot Left", 6, "", "", "", ":");
                }
                if (ASD == null)
                {
                    return true;
                }

                // The style strings must match exactly, including spaces and case.
                if (xStyle == "Chart Type 1")
                {
                    DrawASDBlockTextType1(PI, BlockNo, CellH, CellW, xFont, xColor, ASD, xHeaders);
                }
                else if (xStyle == "Chart Type 2")
                {
                    DrawASDBlockTextType2(PI, BlockNo, CellH, CellW, xFont, xColor, ASD, xHeaders);
                }
                else if (xStyle == "Chart Type 3")
                {
                    DrawASDBlockTextType3(PI, BlockNo, CellH, CellW, xFont, xColor, ASD, xHeaders);
                }
                else if (xStyle == "Chart Type 4")
                {
                    DrawASDBlockTextType4(PI, BlockNo, CellH, CellW, xFont, xColor, ASD, xHeaders);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills a 12-column table: OS1, OS2, RL11, RL12, RL21, RL22, Width, H1, H2, AvgH, ACut,
        /// AFill. One row per strip. The header must have exactly 12 comma-separated names,
        /// otherwise nothing is written. Totals of cut and fill areas are written in the extra row
        /// below, under the "Total " label in column 9.
        /// </summary>
        private static bool DrawASDBlockTextType1(VectorDraw.Geometry.gPoint PI, int BlockNo, double CellH, double CellW, gFont xFont, short xColor, List<gRepAreaDetails> ASD, string xHeaders)
        {
            try
            {
                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                string xStr = "";

                string[] xHeadings = xHeaders.Split(',');
                // The exact-count check means a header list with a trailing comma, giving 13
                // parts, also draws nothing.
                if (xHeadings.Length != 12)
                    return true;

                int Rows = ASD.Count;
                double xCut = 0;
                double xFill = 0;

                // Text sits at cell centres. The header row is at index Rows, one above the strip
                // rows, which matches the grid's Rows + 1 lines.
                xPI.y = PI.y + (Rows * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[0], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[1], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[2], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[3], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[4], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[5], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[6], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[7], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (8 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[8], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[9], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (10 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[10], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (11 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[11], xPI, xFont, xColor, 1, 1);
                // The first strip goes in the top data row. Example with 3 strips: header at PI.y
                // + 3.5 CellH, strips at 2.5, 1.5 and 0.5 CellH.
                for (int i = 0; i < ASD.Count; i++)
                {
                    // Rows - i - 1 counts down so strip order reads from the top of the table.
                    xPI.y = PI.y + ((Rows - i - 1) * CellH) + (CellH / 2);
                    xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].OS1);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].OS2);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL11);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL12);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL21);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL22);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].Width);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].H1);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (8 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].H2);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].AvgH);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (10 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].ACut);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (11 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].AFill);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xCut = xCut + ASD[i].ACut;
                    xFill = xFill + ASD[i].AFill;
                }

                // Totals sit half a row below PI, inside the total row that DrawGrid draws across
                // columns 9 to 12.
                xPI.y = PI.y - CellH / 2;
                xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                xDrawText2("Total ", xPI, xFont, xColor, 1, 1);
                xPI.x = PI.x + (10 * CellW) + (CellW / 2);
                xDrawText2(Math.Round(xCut, 3).ToString(), xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (11 * CellW) + (CellW / 2);
                xDrawText2(Math.Round(xFill, 3).ToString(), xPI, xFont, xColor, 1, 1);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills an 8-column table in boundary form. The row under the header gives the first
        /// strip's start (OS1, RL11, RL21, H1). Each later row gives one strip's end (OS2, RL12,
        /// RL22), its Width, H2, AvgH, ACut and AFill. Exactly 8 header names are required. At
        /// least one strip is expected for the first row.
        /// </summary>
        private static bool DrawASDBlockTextType2(VectorDraw.Geometry.gPoint PI, int BlockNo, double CellH, double CellW, gFont xFont, short xColor, List<gRepAreaDetails> ASD, string xHeaders)
        {
            try
            {
                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                string xStr = "";

                string[] xHeadings = xHeaders.Split(',');
                // Any other header count leaves the grid, if drawn, empty.
                if (xHeadings.Length != 8)
                    return true;

                // Local Rows is one less than the grid rows, so the header lands at the top grid
                // row.
                int Rows = ASD.Count + 1;
                double xCut = 0;
                double xFill = 0;

                xPI.y = PI.y + (Rows * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[0], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[1], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[2], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[3], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[4], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[5], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[6], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[7], xPI, xFont, xColor, 1, 1);

                // The start row uses only the first strip. Empty strings are drawn in the columns
                // that have no value for a single point.
                xPI.y = PI.y + ((Rows - 1) * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].OS1);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].RL11);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].RL21);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].H1);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);


                // Each strip's end row is two below the header row, one step lower per strip.
                for (int i = 0; i < ASD.Count; i++)
                {
                    // Rows - i - 2 leaves the row after the header for the start values.
                    xPI.y = PI.y + ((Rows - i-2) * CellH) + (CellH / 2);
                    xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].OS2);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL12);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL22);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].Width);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].H2);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].AvgH);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].ACut);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].AFill);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xCut = xCut + ASD[i].ACut;
                    xFill = xFill + ASD[i].AFill;
                }

                // The total row spans columns 5 to 8, matching DrawGrid's extra row for 8 columns.
                xPI.y = PI.y - CellH / 2;
                xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                xDrawText2("Total ", xPI, xFont, xColor, 1, 1);
                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xDrawText2(Math.Round(xCut, 3).ToString(), xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xDrawText2(Math.Round(xFill, 3).ToString(), xPI, xFont, xColor, 1, 1);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills a 10-column table like Type 2, but heights are split by sign. A negative height
        /// goes to the cut column (4) with 0 in the fill column (5), and other heights go to the
        /// fill column. Average heights are split the same way into columns 6 and 7. Cut and fill
        /// areas go in 8 and 9. At least 10 header names are required, and extra names are ignored.
        /// </summary>
        private static bool DrawASDBlockTextType3(VectorDraw.Geometry.gPoint PI, int BlockNo, double CellH, double CellW, gFont xFont, short xColor, List<gRepAreaDetails> ASD, string xHeaders)
        {
            try
            {
                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                string xStr = "";


                string[] xHeadings = xHeaders.Split(',');
                // Only the first 10 names are used, so the check is a minimum, not an exact count.
                if (xHeadings.Length < 10)
                    return true;

                int Rows = ASD.Count + 1;
                double xCut = 0;
                double xFill = 0;

                xPI.y = PI.y + (Rows * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[0], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[1], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[2], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[3], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[4], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[5], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[6], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[7], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (8 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[8], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[9], xPI, xFont, xColor, 1, 1);

                xPI.y = PI.y + ((Rows - 1) * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].OS1);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].RL11);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].RL21);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                // For the start row H1 is written with its sign in the cut column. The strip rows
                // write absolute values.
                if (ASD[0].H1 < 0)
                {
                    xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[0].H1);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                    xDrawText2("0", xPI, xFont, xColor, 1, 1);
                }
                else
                {
                    xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                    xDrawText2("0", xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[0].H1);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);
                }

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (8 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                for (int i = 0; i < ASD.Count; i++)
                {
                    xPI.y = PI.y + ((Rows - i - 2) * CellH) + (CellH / 2);
                    xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].OS2);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL12);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL22);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].Width);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    // H2 is level 2 minus level 1, so a negative value, where level 1 is above, is
                    // treated as cut.
                    if (ASD[i].H2 < 0)
                    {
                        xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                        xStr = Convert.ToString(Math.Abs(ASD[i].H2));
                        xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                        xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                        xDrawText2("0", xPI, xFont, xColor, 1, 1);

                    }
                    else
                    {
                        xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                        xDrawText2("0", xPI, xFont, xColor, 1, 1);

                        xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                        xStr = Convert.ToString(Math.Abs(ASD[i].H2));
                        xDrawText2(xStr, xPI, xFont, xColor, 1, 1);
                    }

                    // A zero average height counts as fill, and 0 is written in the cut column.
                    if (ASD[i].AvgH < 0)
                    {
                        xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                        xStr = Convert.ToString(Math.Abs(ASD[i].AvgH));
                        xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                        xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                        xDrawText2("0", xPI, xFont, xColor, 1, 1);
                    }

                    else
                    {
                        xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                        xDrawText2("0", xPI, xFont, xColor, 1, 1);

                        xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                        xStr = Convert.ToString(Math.Abs(ASD[i].AvgH));
                        xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    }

                    xPI.x = PI.x + (8 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].ACut);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].AFill);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xCut = xCut + ASD[i].ACut;
                    xFill = xFill + ASD[i].AFill;
                }

                // The total row spans columns 7 to 10, under "Total ", which matches DrawGrid's
                // extra row.
                xPI.y = PI.y - CellH / 2;
                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xDrawText2("Total ", xPI, xFont, xColor, 1, 1);
                xPI.x = PI.x + (8 * CellW) + (CellW / 2);
                xDrawText2(Math.Round(xCut, 3).ToString(), xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                xDrawText2(Math.Round(xFill, 3).ToString(), xPI, xFont, xColor, 1, 1);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills a 7-column fill-only table: offset, RL 1, RL 2, width, fill height, average fill
        /// height and fill area. Negative heights show 0. Only the fill-area total is written. At
        /// least 7 header names are required.
        /// </summary>
        private static bool DrawASDBlockTextType4(VectorDraw.Geometry.gPoint PI, int BlockNo, double CellH, double CellW, gFont xFont, short xColor, List<gRepAreaDetails> ASD, string xHeaders)
        {
            try
            {
                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                string xStr = "";

                string[] xHeadings = xHeaders.Split(',');
                // Extra header names beyond seven are ignored.
                if (xHeadings.Length < 7)
                    return true;

                int Rows = ASD.Count + 1;
                double xCut = 0;
                double xFill = 0;

                xPI.y = PI.y + (Rows * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[0], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[1], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[2], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[3], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[4], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[5], xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xDrawText2(xHeadings[6], xPI, xFont, xColor, 1, 1);

                xPI.y = PI.y + ((Rows - 1) * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].OS1);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].RL11);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                xStr = Convert.ToString(ASD[0].RL21);
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                // For the start row only column 5 gets a value: H1 when it is zero or more,
                // otherwise 0. Column 4 stays empty.
                if (ASD[0].H1 < 0)
                {
                    xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                    xDrawText2("0", xPI, xFont, xColor, 1, 1);
                }
                else
                {
                    xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[0].H1);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);
                }

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (7 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (8 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (9 * CellW) + (CellW / 2);
                xStr = "";
                xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                for (int i = 0; i < ASD.Count; i++)
                {
                    xPI.y = PI.y + ((Rows - i - 2) * CellH) + (CellH / 2);
                    xPI.x = PI.x + (0 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].OS2);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (1 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL12);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (2 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].RL22);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (3 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].Width);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    // Strip rows put the end fill height in column 4 and the average in column 5,
                    // both 0 where negative.
                    if (ASD[i].H2 < 0)
                    {
                        xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                        xDrawText2("0", xPI, xFont, xColor, 1, 1);
                    }
                    else
                    {
                        xPI.x = PI.x + (4 * CellW) + (CellW / 2);
                        xStr = Convert.ToString(Math.Abs(ASD[i].H2));
                        xDrawText2(xStr, xPI, xFont, xColor, 1, 1);
                    }

                    if (ASD[i].AvgH < 0)
                    {
                        xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                        xDrawText2("0", xPI, xFont, xColor, 1, 1);
                    }
                    else
                    {
                        xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                        xStr = Convert.ToString(Math.Abs(ASD[i].AvgH));
                        xDrawText2(xStr, xPI, xFont, xColor, 1, 1);
                    }

                    // Cut areas are still summed into xCut but not written, since this layout
                    // reports fill only.
                    xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(ASD[i].AFill);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xCut = xCut + ASD[i].ACut;
                    xFill = xFill + ASD[i].AFill;
                }

                // "Total " goes in column 5 and the fill sum in column 6, inside DrawGrid's extra
                // row span.
                xPI.y = PI.y - CellH / 2;
                xPI.x = PI.x + (5 * CellW) + (CellW / 2);
                xDrawText2("Total ", xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (6 * CellW) + (CellW / 2);
                xDrawText2(Math.Round(xFill, 3).ToString(), xPI, xFont, xColor, 1, 1);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws every loop table. "ASDLoopBlock" rows are grouped by V1, and each block is drawn
        /// once.
        /// </summary>
        private static bool AddASDLoopBlock()
        {
            try
            {
                List<KXDwgDetails1> xItemDwgDetails1 = mTypeDwgDetails1.FindAll(p => p.xItem == "ASDLoopBlock");
                if (xItemDwgDetails1 == null)
                {
                    return true;
                }

                // The block numbers are collected in first-seen order, then converted to short for
                // AddASDLoopBlock1.
                List<string> DBNo = new List<string>();
                for (int i = 0; i < xItemDwgDetails1.Count; i++)
                {
                    if (!DBNo.Contains(xItemDwgDetails1[i].V1))
                    {
                        DBNo.Add(xItemDwgDetails1[i].V1);
                    }
                }
                for (int i = 0; i < DBNo.Count; i++)
                {
                    KXDwgDetails1 x = xItemDwgDetails1.Find(p => p.xItem == "ASDLoopBlock" && p.V1 == DBNo[i]);

                    // A non-numeric block number throws here, and the catch stops all remaining
                    // loop blocks.
                    AddASDLoopBlock1(xItemDwgDetails1, Convert.ToInt16(DBNo[i]));
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Collects one loop block's settings and draws a 6-column table. The first column is 1.5
        /// cells wide for names, and there is one row per level listed in the comma-separated
        /// "Level1" value plus a header row. Dimensions come from GetPLSeqDimensions for each
        /// level's name.
        /// </summary>
        private static bool AddASDLoopBlock1(List<KXDwgDetails1> xItemDwgDetails1, int BlockNo)
        {
            try
            {
                int Rows = 1;
                int Cols = 1;
                double dX = 0;
                double dY = 0;
                double CellH = 1;
                double CellW = 1;
                string BorderCorner = "";
                string BlockCorner = "";
                string xLevel1 = "";
                string xHeaders = "";
                gFont xFont = new gFont();
                short xColor = 6;

                for (int i = 0; i < xItemDwgDetails1.Count; i++)
                {
                    if (xItemDwgDetails1[i].V1 == Convert.ToString(BlockNo))
                    {
                        if (xItemDwgDetails1[i].V2 == "dX")
                        {
                            dX = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "dY")
                        {
                            dY = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "RowH")
                        {
                            CellH = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "ColW")
                        {
                            CellW = Convert.ToDouble(xItemDwgDetails1[i].V3);
                        }
                        else if (xItemDwgDetails1[i].V2 == "Border Corner")
                        {
                            BorderCorner = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Block Corner")
                        {
                            BlockCorner = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Level1")
                        {
                            xLevel1 = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "Headers")
                        {
                            xHeaders = xItemDwgDetails1[i].V3;
                        }
                        else if (xItemDwgDetails1[i].V2 == "FontID")
                        {
                            xFont = gFonts.GetByName(xItemDwgDetails1[i].V3);
                            xColor = xFont.Color;
                        }
                    }
                }

                // A missing FontID font falls back to the named "KX_ASDLoops" font.
                if (xFont == null)
                {
                    xFont = gFonts.GetByName("KX_ASDLoops");
                }

                // The loop table layout is fixed: six columns and one header row.
                Cols = 6;
                Rows = 1;

                // Each comma-separated entry is one level number, so "3,5,8" gives three data rows
                // and four grid rows.
                string[] xL1 = xLevel1.Split(',');
                Rows = xL1.Length + Rows;

                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint(mMinX, mMinY);
                // The block size passed is Cols * CellW, so corner placement measures six normal
                // cells.
                CalInsPtForDataBlock(Rows, Cols, dX, dY, CellH, CellW, BorderCorner, BlockCorner, out xPI, 0);
                // The grid's first column is 1.5 cells wide, matching the text positions used
                // below.
                DrawGridRLC(xPI, Rows, Cols, CellH, CellW, CellW * 1.5, xFont);

                DrawASDLoopBlockTextType1(xPI, BlockNo, CellH, CellW, xFont, xColor, xLevel1);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the loop table's header ("Name", "Top-W", "Bot-W", "Avg-W", "Ht", "Area") and one
        /// row per listed level. Each row holds the level's name and its dimensions, read from the
        /// four named points of that level.
        /// </summary>
        private static bool DrawASDLoopBlockTextType1(VectorDraw.Geometry.gPoint PI, int BlockNo, double CellH, double CellW, gFont xFont, short xColor, string xLevel1)
        {
            try
            {
                string[] xL1 = xLevel1.Split(',');
                int Rows = xL1.Length;

                VectorDraw.Geometry.gPoint xPI = new VectorDraw.Geometry.gPoint();
                string xStr = "";

                // Header centres sit half a cell into each column. The first column's centre is
                // 0.75 CellW because it is 1.5 cells wide.
                xPI.y = PI.y + (Rows * CellH) + (CellH / 2);
                xPI.x = PI.x + (0 * CellW) + ((1.5 * CellW) / 2);
                xDrawText2("Name", xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (1.5 * CellW) + (CellW / 2);
                xDrawText2("Top-W", xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (2.5 * CellW) + (CellW / 2);
                xDrawText2("Bot-W", xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (3.5 * CellW) + (CellW / 2);
                xDrawText2("Avg-W", xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (4.5 * CellW) + (CellW / 2);
                xDrawText2("Ht", xPI, xFont, xColor, 1, 1);

                xPI.x = PI.x + (5.5 * CellW) + (CellW / 2);
                xDrawText2("Area", xPI, xFont, xColor, 1, 1);

                // Rows are filled from the top down in list order.
                for (int i = 0; i < xL1.Length; i++)
                {
                    xPI.y = PI.y + ((Rows - i - 1) * CellH) + (CellH / 2);

                    xPI.x = PI.x + (0 * CellW) + ((1.5 * CellW) / 2);
                    // An unknown level number gives an empty name. The dimension lookup then
                    // searches for points named "-I-B" and so on, and fails to "0" values.
                    xStr = Convert.ToString(GetLineName(xL1[i]));
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    string xWT = "", xWB = "", xW = "", xH = "", xA = "";
                    // The name written in the first column is also the key for the four dimension
                    // points.
                    GetPLSeqDimensions(xStr, out xWT, out xWB, out xW, out xH, out xA);
                    xPI.x = PI.x + (1.5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(xWT);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (2.5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(xWB);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (3.5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(xW);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (4.5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(xH);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);

                    xPI.x = PI.x + (5.5 * CellW) + (CellW / 2);
                    xStr = Convert.ToString(xA);
                    xDrawText2(xStr, xPI, xFont, xColor, 1, 1);
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private static void DrawGraph(KXDwgDetails xItemDwgDetail)
        {
            try
            {
                // dX to dX

                VectorDraw.Geometry.gPoint P1, P2;
                short xColor = -1;
                // The loops start at the rounded bounds, so lines fall on multiples of the step
                // only when the bounds themselves are multiples of it.
                double xV = Convert.ToDouble(xItemDwgDetail.V2);
                if (xV > 0)
                {
                    xColor = Convert.ToInt16(xItemDwgDetail.V5);
                    for (double i = mMinX; i < mMaxX; i += xV * mHS)
                    {
                        P1 = new VectorDraw.Geometry.gPoint(i, mMinY);
                        P2 = new VectorDraw.Geometry.gPoint(i, mMaxY);
                        xDrawLine(P1, P2, xColor, 1, 1);
                    }
                }

                //dX to dX Major
                xV = Convert.ToDouble(xItemDwgDetail.V1);
                // Major lines are drawn after minor ones, so where both fall on the same x the
                // major colour lies on top.
                if (xV > 0)
                {
                    xColor = Convert.ToInt16(xItemDwgDetail.V6);
                    for (double i = mMinX; i < mMaxX; i += xV * mHS)
                    {
                        P1 = new VectorDraw.Geometry.gPoint(i, mMinY);
                        P2 = new VectorDraw.Geometry.gPoint(i, mMaxY);
                        xDrawLine(P1, P2, xColor, 1, 1);
                    }
                }

                //RL to RL
                xV = Convert.ToDouble(xItemDwgDetail.V10);
                // Horizontal lines step from mMinY up to below mMaxY, in steps of V10 × mVS.
                if (xV > 0)
                {
                    xColor = Convert.ToInt16(xItemDwgDetail.V12);
                    for (double i = mMinY; i < mMaxY; i += xV * mVS)
                    {
                        P1 = new VectorDraw.Geometry.gPoint(mMinX, i);
                        P2 = new VectorDraw.Geometry.gPoint(mMaxX, i);
                        xDrawLine(P1, P2, xColor, 1, 1);
                    }
                }

                //RL to RL Major
                xV = Convert.ToDouble(xItemDwgDetail.V11);
                // The major horizontal lines use V11 and colour V13 and are drawn after the minor
                // ones.
                if (xV > 0)
                {
                    xColor = Convert.ToInt16(xItemDwgDetail.V13);
                    for (double i = mMinY; i < mMaxY; i += xV * mVS)
                    {
                        P1 = new VectorDraw.Geometry.gPoint(mMinX, i);
                        P2 = new VectorDraw.Geometry.gPoint(mMaxX, i);
                        xDrawLine(P1, P2, xColor, 1, 1);
                    }
                }
                // The label font is made unrotated and right-aligned on the shared object, and
                // those changes persist for later users.
                gFont xFont = gFonts.GetByName(xItemDwgDetail.xID, "KX_General");
                xColor = xFont.Color; ;
                xFont.Oritentation = 0;
                xFont.HorAln = "Right";
                // A V3 step below 0.001 is replaced by 1 so the label loop always advances.
                double xRLInc = Convert.ToDouble(xItemDwgDetail.V3);
                if (xRLInc < 0.001)
                    xRLInc = 1;

                // Labels stop one section unit below the top. Each prints RL / mVS, the level in
                // section units, one font size left of the border.
                for (double RL = mMinY; RL <= mMaxY - 1 * mVS; RL += xRLInc * mVS)
                {
                    VectorDraw.Geometry.gPoint xInsPoint = new VectorDraw.Geometry.gPoint(mMinX - xFont.Size, RL);

                    xDrawText2(Convert.ToString(RL / mVS), xInsPoint, xFont, xColor, 1, 1);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets up the frame. It reads "SetUpGraph", extends and rounds the bounds in section units
        /// through ResetMinMaxXY, and then scales them to drawing units. It then draws the grid and
        /// the border, plus optional centre line (V8 "1"), datum marker (V9 "1") and offset ticks
        /// (mShowOS). The bounds must be scaled before any of these, since all of them work in
        /// drawing units.
        /// </summary>
        private static void AddBorderAndGraph()
        {
            try
            {
                double xGap = 1;
                double xRLInc = 1;
                double xPlotHeavy = 1;
                short xColor = 6;
                double xTextSize = 1;
                // Without this record the rounding steps stay 1, and the grid and later calls that
                // read xDD fail inside their catches.
                KXDwgDetails xDD = DwgDetails.GetNonTypeItem("SetUpGraph");
                gFont xFont = new gFont();
                if (xDD != null)
                {
                    xGap = Convert.ToDouble(xDD.V1);
                    xRLInc = Convert.ToDouble(xDD.V11);
                    xPlotHeavy = Convert.ToDouble(xDD.V3);
                    xFont = gFonts.GetByName(xDD.xID, "KX_General");
                    if (xFont != null)
                    {
                        xTextSize = xFont.Size;
                    }

                }

                // ResetMinMaxXY rounds the X bounds to multiples of the first value (V1) and the Y
                // bounds to multiples of the third (V3).
                ResetMinMaxXY(xGap, xRLInc, xPlotHeavy);

                // From here on the bounds are drawing units. Example: mMinX -15 with mHS 2 becomes
                // -30.
                mMinX = mMinX * mHS;
                mMaxX = mMaxX * mHS;
                mMinY = mMinY * mVS;
                mMaxY = mMaxY * mVS;

                // The grid is drawn before the border lines, so the border lies on top of it.
                DrawGraph(xDD);
                VectorDraw.Geometry.gPoint xP = new VectorDraw.Geometry.gPoint(mMinX, mMinY, 0);
                VectorDraw.Geometry.gPoint xP1 = new VectorDraw.Geometry.gPoint(mMinX, mMaxY, 0);
                // The left and bottom edges are always drawn. The top and right edges depend on
                // BTR V1 being "1".
                bool xFlagDrawBorder = xSetFlagDrawBorder();

                // The left edge is drawn first, followed by the top, right and bottom edges in
                // that order.
                xDrawLine(xP, xP1, xColor, 1, 1);
                xP.x = mMaxX;
                xP.y = mMaxY;
                if (xFlagDrawBorder)
                {
                    xDrawLine(xP, xP1, xColor, 1, 1);
                }

                xP1.x = mMaxX;
                xP1.y = mMinY;
                if (xFlagDrawBorder)
                {
                    xDrawLine(xP, xP1, xColor, 1, 1);
                }

                xP.x = mMinX;
                xP.y = mMinY;
                xDrawLine(xP, xP1, xColor, 1, 1);

                // The centre line sits at offset 0, whether or not 0 lies inside the bounds.
                if (xDD.V8 == "1")
                    xDrawCL();


                // The datum marker is drawn left of the border's bottom corner and labelled with
                // the bottom level.
                if (xDD.V9 == "1")
                    DrawDatum(xFont);

                // Offset ticks are drawn now, at the original border bottom, before the bottom
                // rows lower mMinY.
                if (mShowOS)
                    DrawOS(xFont);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws a CENTER line-type vertical line at offset 0 from the bottom to the top bound in
        /// colour 6. The active line type stays CENTER afterwards, until the next helper sets its
        /// own.
        /// </summary>
        private static void xDrawCL()
        {
            try
            {
                // The line type is looked up by name. If the document lacks "CENTER", the null
                // result becomes the active type.
                mVDDocument.ActiveLineType = mVDDocument.LineTypes.FindName("CENTER");
                mVDDocument.ActivePenColor.ColorIndex = 6;
                vdLine lLine = new vdLine(mVDDocument, new VectorDraw.Geometry.gPoint(0, mMinY, 0), new VectorDraw.Geometry.gPoint(0, mMaxY, 0));
                mVDDocument.ActiveLayOut.Entities.AddItem(lLine);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a datum marker left of the border's bottom-left corner. A horizontal stroke runs
        /// leftward to within one font size of the title-cell edge, topped by a downward-pointing
        /// triangle one font size tall. The text "Datum : " plus the bottom level in section units
        /// is placed left-aligned at the triangle's upper-left corner.
        /// </summary>
        private static void DrawDatum(gFont xFont)
        {
            try
            {
                short xColor = 6;
                double xSize = xFont.Size;
                double x1 = mMinX;
                double y1 = mMinY;

                // The apex sits mSideMargin - size left of the border, so the triangle stays
                // within the title area width.
                double x2 = x1 - mSideMargin + xSize;
                double y2 = y1;

                VectorDraw.Geometry.gPoint P1 = new VectorDraw.Geometry.gPoint(x1, y1, 0);

                VectorDraw.Geometry.gPoint P2 = new VectorDraw.Geometry.gPoint(x2, y2, 0);
                xDrawLine(P1, P2, xColor, 1, 1);
                // The triangle is drawn as two sloping sides from the apex and a top edge two font
                // sizes wide.
                x1 = x2 + xSize;
                y1 = y2 + xSize;
                P1 = new VectorDraw.Geometry.gPoint(x1, y1, 0);

                xDrawLine(P1, P2, xColor, 1, 1);
                x1 = x1 - (2 * xSize);
                P1 = new VectorDraw.Geometry.gPoint(x1, y1, 0);

                xDrawLine(P1, P2, xColor, 1, 1);
                x2 = x1 + (2 * xSize);
                y2 = y1;
                P2 = new VectorDraw.Geometry.gPoint(x2, y2, 0);

                xDrawLine(P1, P2, xColor, 1, 1);

                // mMinY / mVS turns the scaled bottom back into a level. Example: 950 with mVS 10
                // gives "Datum : 95".
                string xText = "Datum : " + Convert.ToString(mMinY / mVS);

                xColor = xFont.Color;

                // The text is not numeric, so the ".00" precision does not change it. The font's
                // prefix and suffix are still added.
                xDrawText3(xText, P1, "Left", xFont.VerAln, xFont.Size, xFont.Oritentation, xColor, xFont.dX, xFont.dY, xFont.Prefix, xFont.Suffix, ".00", 1, 1);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws offset ticks along the border bottom, each one font size tall and labelled with
        /// the offset in section units. The positions are multiples of mOSDist in drawing units,
        /// starting from 0 and going both ways. Example: mOSDist 5 and mHS 0.5 place ticks at 0, 5,
        /// 10, … labelled 0, 10, 20, ….
        /// </summary>
        private static void DrawOS(gFont xFont)
        {
            try
            {
                short xColor = xFont.Color;
                double xTextSize = xFont.Size;
                double y1 = mMinY;
                double y2 = mMinY + xFont.Size;

                // The right-hand sweep starts at 0 and stops before mMaxX.
                for (double x1 = 0; x1 < mMaxX; x1 += mOSDist)
                {
                    VectorDraw.Geometry.gPoint P1 = new VectorDraw.Geometry.gPoint(x1, y1, 0);

                    VectorDraw.Geometry.gPoint P2 = new VectorDraw.Geometry.gPoint(x1, y2, 0);

                    xDrawLine(P1, P2, xColor, 1, 1);

                    // Labels are formatted with "0.##", so a value like 3.333 prints as 3.33.
                    string xText = Convert.ToString(x1 / mHS);

                    xDrawText3(xText, P1, "Center", "Bot", xFont.Size, 0, xColor, 0, xFont.Size, xFont.Prefix, xFont.Suffix, "0.##", 1, 1);
                }

                // The left-hand sweep starts at +mOSDist and steps down while it is still right of
                // mMinX, so mOSDist and 0 are drawn in both sweeps.
                for (double x1 = mOSDist; x1 > mMinX; x1 -= mOSDist)
                {
                    VectorDraw.Geometry.gPoint P1 = new VectorDraw.Geometry.gPoint(x1, y1, 0);

                    VectorDraw.Geometry.gPoint P2 = new VectorDraw.Geometry.gPoint(x1, y2, 0);

                    xDrawLine(P1, P2, xColor, 1, 1);

                    string xText = Convert.ToString(x1 / mHS);

                    xDrawText3(xText, P1, "Center", "Bot", xFont.Size, 0, xColor, 0, xFont.Size, xFont.Prefix, xFont.Suffix, "0.##", 1, 1);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true only when the "BTR" record exists and its V1 is "1". It controls whether
        /// the top and right border edges are drawn.
        /// </summary>
        private static bool xSetFlagDrawBorder()
        {
            try
            {
                KXDwgDetails xDD = DwgDetails.GetNonTypeItem("BTR");
                if (xDD == null)
                {
                    return false;
                }
                if (xDD.V1 == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies every "Hatch" record. Each one is handled on its own, and a failed record is
        /// skipped.
        /// </summary>
        private static bool HatchLevels()
        {
            try
            {
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.xItem == "Hatch");
                if (xItemDwgDetails.Count == 0)
                {
                    return true;
                }

                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    HatchLevels1(xItemDwgDetails[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Applies one hatch record. V1 is the level number, V2 the pattern name, V3 the scale and
        /// V4 the angle in degrees. With V6 "Seq" the existing polylines tagged with the level's
        /// name get hatch properties in the level colour. Any other V6 hatches the region between
        /// levels V1 and V5 through HatchLevelLR.
        /// </summary>
        private static bool HatchLevels1(KXDwgDetails xDwgDetailHatch)
        {
            try
            {
                int xLvNo = Convert.ToInt16(xDwgDetailHatch.V1);

                KXLevel xLv1 = KXLevels.GetLevelFromNo(xLvNo);

                string xPatName = xDwgDetailHatch.V2;

                KXLevel xLv = KXLevels.GetLevelFromNo(xLvNo);

                double xScale = Convert.ToDouble(xDwgDetailHatch.V3);

                double xAngle = Convert.ToDouble(xDwgDetailHatch.V4) * (Math.PI / 180);

                // The "Seq" path only finds polylines still tagged with the level name. Levels
                // already redrawn by TrimLevels are no longer tagged.
                if (xDwgDetailHatch.V6 == "Seq")
                {
                    foreach (VectorDraw.Professional.vdPrimaries.vdFigure fig in mVDDocument.ActiveLayOut.Entities)
                    {
                        if (fig.GetType() == typeof(VectorDraw.Professional.vdFigures.vdPolyline))
                        {
                            // Only vdPolyline entities are checked. Each must carry an "xName"
                            // property equal to the level name.
                            object o = fig.XProperties["xName"];
                            if (o != null)
                            {
                                if (o.ToString() == xLv.xName)
                                {
                                    VectorDraw.Professional.vdFigures.vdPolyline lPoly = fig as VectorDraw.Professional.vdFigures.vdPolyline;
                                    lPoly.HatchProperties = new VectorDraw.Professional.vdObjects.vdHatchProperties();
                                    lPoly.HatchProperties.FillMode = VectorDraw.Professional.Constants.VdConstFill.VdFillModeHatchLines;
                                    lPoly.HatchProperties.HatchPattern = mVDDocument.HatchPatterns.FindName(xPatName);
                                    lPoly.HatchProperties.HatchScale = xScale;
                                    lPoly.HatchProperties.HatchAngle = xAngle;
                                    lPoly.HatchProperties.FillColor.ColorIndex = xLv.xColor;
                                }
                            }
                        }
                    }

                }
                else
                {
                    // The region path builds new closed polylines, so it works even for levels
                    // that were trimmed.
                    HatchLevelLR(xDwgDetailHatch);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Gathers the points of the levels given by V1 and V5, matched by the exact text of LvNo.
        /// It splits their overlap into strips and hatches the regions between them.
        /// </summary>
        private static bool HatchLevelLR(KXDwgDetails xDwgDetailHatch)
        {
            try
            {
                List<KXPoint> xLevelPoints1 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetailHatch.V1);

                List<KXPoint> xLevelPoints2 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetailHatch.V5);
                List<gRepAreaDetails> xAreaSD = new List<gRepAreaDetails>();

                // GetSecDetailsOnly reports true even when either level has fewer than two points.
                // The strip list is then empty, and HatchLevelLR1 ends in its catch.
                if (GetSecDetailsOnly(xLevelPoints1, xLevelPoints2, ref xAreaSD) == true)
                {
                    HatchLevelLR1(xDwgDetailHatch, xAreaSD);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds strips for every pair of overlapping segments, one from each level, after
        /// ordering both levels by SeqNo. Levels with fewer than two points give no strips. Each
        /// segment pair is tested, so strip order follows level 1's segments first.
        /// </summary>
        private static bool GetSecDetailsOnly(List<KXPoint> xLevel1, List<KXPoint> xLevel2, ref List<gRepAreaDetails> RepAreaDetails)
        {
            try
            {
                // One point has no segment to pair, so nothing is added.
                if (xLevel1.Count < 2 || xLevel2.Count < 2)
                    return true;

                // Ordering by SeqNo, not by offset, means segments follow the stored sequence.
                xLevel1 = xLevel1.OrderBy(p => p.SeqNo).ToList();
                xLevel2 = xLevel2.OrderBy(p => p.SeqNo).ToList();

                // Every segment of level 1 is paired with every segment of level 2. GetSecDetails1
                // keeps only pairs that share an offset range.
                for (int i = 0; i < xLevel1.Count - 1; i++)
                {
                    for (int j = 0; j < xLevel2.Count - 1; j++)
                    {
                        GetSecDetails1(xLevel1[i], xLevel1[i + 1], xLevel2[j], xLevel2[j + 1], ref RepAreaDetails);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Clips two segments to their common offset range by linear interpolation. It adds one
        /// strip, or two when the levels cross inside that range. The values passed to
        /// gRepAreaDetails are mCh, the two offsets, level 1's heights at both ends, level 2's
        /// heights at both ends, and two zeros. It returns false when the segments do not overlap
        /// or either is shorter than 0.0002.
        /// </summary>
        private static bool GetSecDetails1(KXPoint P1, KXPoint P2, KXPoint P3, KXPoint P4, ref List<gRepAreaDetails> RepAreaDetails)
        {
            try
            {
                double O1, O2, O3, O4, Z1, Z2, Z3, Z4;

                O1 = P1.OS;
                O2 = P2.OS;
                O3 = P3.OS;
                O4 = P4.OS;

                Z1 = P1.Z;
                Z2 = P2.Z;
                Z3 = P3.Z;
                Z4 = P4.Z;

                // Non-overlapping segments and very short ones produce no strip.
                if (O1 > O4) { return false; }
                if (O2 < O3) { return false; }
                if (O2 - O1 < 0.0002) { return false; }
                if (O4 - O3 < 0.0002) { return false; }

                // The start of the later-starting segment becomes the common start, and the other
                // segment's height there is interpolated. Example: (0, 10)–(10, 10) against (5,
                // 8)–(15, 14) starts both at offset 5, with heights 10 and 8.
                if (O1 < O3)
                {
                    Z1 = Z1 + ((O3 - O1) * (Z2 - Z1) / (O2 - O1));
                    O1 = O3;
                }
                else
                {
                    Z3 = Z3 + ((O1 - O3) * (Z4 - Z3) / (O4 - O3));
                    O3 = O1;
                }

                // The earlier end becomes the common end. Continuing the example, the end is 10,
                // with heights 10 and 11.
                if (O2 > O4)
                {
                    Z2 = Z1 + ((O4 - O1) * (Z2 - Z1) / (O2 - O1));
                    O2 = O4;
                }
                else
                {
                    Z4 = Z3 + ((O2 - O3) * (Z4 - Z3) / (O4 - O3));
                    O4 = O2;
                }

                double xNewOS, xNewZ;

                // A change in which level is higher between the two ends means the levels cross.
                // In the example, 10 > 8 at the start and 10 < 11 at the end, so the strip is
                // split.
                if (Z1 > Z3)
                {
                    //Check Intersection
                    if (Z2 < Z4)
                    {
                        if (GetIntersection(Z1, Z2, Z3, Z4, O1, O2, out xNewZ, out xNewOS))
                        {
                            //Split and add points
                            RepAreaDetails.Add(new gRepAreaDetails(mCh, O1, xNewOS, Z1, xNewZ, Z3, xNewZ, 0, 0));
                            RepAreaDetails.Add(new gRepAreaDetails(mCh, xNewOS, O2, xNewZ, Z2, xNewZ, Z4, 0, 0));
                            return true;
                        }
                    }
                    else
                    {
                        // With no crossing, one strip covers the whole common range.
                        RepAreaDetails.Add(new gRepAreaDetails(mCh, O1, O2, Z1, Z2, Z3, Z4, 0, 0));
                        return true;
                    }
                }
                else
                {
                    //Check Intersection
                    if (Z2 > Z4)
                    {
                        if (GetIntersection(Z1, Z2, Z3, Z4, O1, O2, out xNewZ, out xNewOS))
                        {
                            //Split and add points
                            RepAreaDetails.Add(new gRepAreaDetails(mCh, O1, xNewOS, Z1, xNewZ, Z3, xNewZ, 0, 0));
                            RepAreaDetails.Add(new gRepAreaDetails(mCh, xNewOS, O2, xNewZ, Z2, xNewZ, Z4, 0, 0));
                            return true;
                        }
                    }
                    else
                    {
                        RepAreaDetails.Add(new gRepAreaDetails(mCh, O1, O2, Z1, Z2, Z3, Z4, 0, 0));
                        return true;
                    }
                }

                // This is reached only when the crossing is found but GetIntersection reports
                // failure.
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Finds where two lines cross over a common offset range. The crossing divides the range
        /// in proportion to the height gaps at the two ends: start + length × gap1 / (gap1 + gap2).
        /// Example: range 5 to 10 with gaps 2 and 1 gives 5 + 5 × 2/3 ≈ 8.333. The height there is
        /// read from the first line.
        /// </summary>
        private static bool GetIntersection(double P1Z, double P2Z, double P3Z, double P4Z, double P1OS, double P2OS, out double PZ, out double POS)
        {
            PZ = 0; POS = 0;
            try
            {
                // Both gaps are absolute values, so the formula works whichever level is higher at
                // the start.
                POS = P1OS + ((P2OS - P1OS) * Math.Abs(P3Z - P1Z) / (Math.Abs(P3Z - P1Z) + Math.Abs(P2Z - P4Z)));
                PZ = P1Z + ((P2Z - P1Z) * (POS - P1OS) / (P2OS - P1OS));
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Splits the strips into regions where the levels meet and hatches each region. Here
        /// heights are level 1 minus level 2. A strip whose end height is within 0.0001 of zero
        /// closes the current region. A negative end height inside a region marks it "High";
        /// otherwise it stays "Low". Example: strips with end heights -1, 0 and 2 give one "High"
        /// region over the first two strips and one "Low" region over the third.
        /// </summary>
        private static bool HatchLevelLR1(KXDwgDetails xDwgDetailHatch, List<gRepAreaDetails> xAreaSD)
        {
            try
            {
                for (int j = 0; j < xAreaSD.Count; j++)
                {
                    // Heights are recomputed here as level 1 minus level 2, the opposite of the
                    // area rows.
                    xAreaSD[j].Width = (xAreaSD[j].OS2 - xAreaSD[j].OS1);
                    xAreaSD[j].H1 = (xAreaSD[j].RL11 - xAreaSD[j].RL21);
                    xAreaSD[j].H2 = (xAreaSD[j].RL12 - xAreaSD[j].RL22);
                }

                List<KXPoint> xLevelPoints1 = new List<KXPoint>();
                List<KXPoint> xLevelPoints2 = new List<KXPoint>();

                // Each region starts as "Low" and becomes "High" once any strip in it ends below
                // level 2.
                string xHighLow = "Low";

                int i = 0;
                for (i = 0; i < xAreaSD.Count; i++)
                {
                    // A near-zero end height means the levels meet. The strip's both ends are
                    // added, the region is drawn, and a new one begins.
                    if (Math.Abs(xAreaSD[i].H2) < 0.0001)
                    {
                        xLevelPoints1.Add(new KXPoint(xAreaSD[i].CH, xAreaSD[i].OS1, xAreaSD[i].RL11));
                        xLevelPoints2.Add(new KXPoint(xAreaSD[i].CH, xAreaSD[i].OS1, xAreaSD[i].RL21));
                        xLevelPoints1.Add(new KXPoint(xAreaSD[i].CH, xAreaSD[i].OS2, xAreaSD[i].RL12));
                        xLevelPoints2.Add(new KXPoint(xAreaSD[i].CH, xAreaSD[i].OS2, xAreaSD[i].RL22));

                        HatchLevelLR2(xDwgDetailHatch, xLevelPoints1, xLevelPoints2, xHighLow);
                        xLevelPoints1 = new List<KXPoint>();
                        xLevelPoints2 = new List<KXPoint>();
                        xHighLow = "Low";
                    }
                    else
                    {
                        // Otherwise only the strip's start is added. Its end becomes the next
                        // strip's start, or is added after the loop.
                        if (xAreaSD[i].H2 < 0)
                        {
                            xHighLow = "High";
                        }
                        xLevelPoints1.Add(new KXPoint(xAreaSD[i].CH, xAreaSD[i].OS1, xAreaSD[i].RL11));
                        xLevelPoints2.Add(new KXPoint(xAreaSD[i].CH, xAreaSD[i].OS1, xAreaSD[i].RL21));
                    }
                }

                // The last strip's end closes the final region. With no strips, i - 1 is -1, and
                // the catch returns false.
                xLevelPoints1.Add(new KXPoint(xAreaSD[i - 1].CH, xAreaSD[i - 1].OS2, xAreaSD[i - 1].RL12));
                xLevelPoints2.Add(new KXPoint(xAreaSD[i - 1].CH, xAreaSD[i - 1].OS2, xAreaSD[i - 1].RL22));

                // If the loop just closed a region, the lists hold only this last point, and the
                // count check skips drawing it.
                if (xLevelPoints1.Count > 1)
                {
                    HatchLevelLR2(xDwgDetailHatch, xLevelPoints1, xLevelPoints2, xHighLow);
                }


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds and hatches one closed region. It runs along level 1 left to right, back along
        /// level 2 right to left, and returns to the start. V7 "Both" hatches every region;
        /// otherwise only regions whose "High" or "Low" tag equals V7 are drawn. V8 gives the pen
        /// colour, and V2, V3 and V4 the pattern, scale and angle.
        /// </summary>
        private static bool HatchLevelLR2(KXDwgDetails xDwgDetailHatch, List<KXPoint> xPoints1, List<KXPoint> xPoints2, string xHighLowActual)
        {
            try
            {
                vdPolyline lPolyLine = new vdPolyline(mVDDocument);

                // The tag test runs before any vertex is added, so skipped regions create nothing.
                if (xDwgDetailHatch.V7 != "Both")
                {
                    if (xHighLowActual != xDwgDetailHatch.V7)
                    {
                        return true;
                    }
                }



                for (int i = 0; i < xPoints1.Count; i++)
                {
                    lPolyLine.VertexList.Add(Convert.ToDouble(xPoints1[i].OS) * mHS, Convert.ToDouble(xPoints1[i].Z) * mVS, 0, 0);
                }
                // Reversing in place changes the caller's list. The caller replaces it right after
                // the call.
                xPoints2.Reverse();
                for (int i = 0; i < xPoints2.Count; i++)
                {
                    lPolyLine.VertexList.Add(Convert.ToDouble(xPoints2[i].OS) * mHS, Convert.ToDouble(xPoints2[i].Z) * mVS, 0, 0);
                }
                // For Making Polygon Closed
                lPolyLine.VertexList.Add(Convert.ToDouble(xPoints1[0].OS) * mHS, Convert.ToDouble(xPoints1[0].Z) * mVS, 0, 0);

                // The entity is added before its colour and hatch are set. These are set on the
                // same object, so they still apply.
                mVDDocument.ActiveLayOut.Entities.AddItem(lPolyLine);
                short xColor = 6;
                // TryParse sets xColor to 0 when V8 does not parse, replacing the initial 6.
                short.TryParse(xDwgDetailHatch.V8, out xColor);
                lPolyLine.PenColor.ColorIndex = xColor;

                lPolyLine.HatchProperties = new VectorDraw.Professional.vdObjects.vdHatchProperties();
                string xPatName = xDwgDetailHatch.V2;
                lPolyLine.HatchProperties.FillMode = VectorDraw.Professional.Constants.VdConstFill.VdFillModeHatchLines;
                lPolyLine.HatchProperties.HatchPattern = mVDDocument.HatchPatterns.FindName(xPatName);
                lPolyLine.HatchProperties.HatchScale = Convert.ToDouble(xDwgDetailHatch.V3);
                lPolyLine.HatchProperties.HatchAngle = Convert.ToDouble(xDwgDetailHatch.V4) * (Math.PI / 180);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts each block listed in KXCS.CS.mDwgBlocks. Names carry a four-character extension,
        /// which is removed to find the block in the document. A block not yet in the document is
        /// loaded from the "Blocks" folder under BelviLio.Drive. Blocks that are still missing are
        /// skipped.
        /// </summary>
        private static bool xDrawBuildDefDwgBlocks(double HS, double VS)
        {
            try
            {
                for (int i = 0; i < KXCS.CS.mDwgBlocks.Count; i++)
                {
                    string xNameExt = KXCS.CS.mDwgBlocks[i].xName;
                    // The last four characters, such as ".dxf", are removed, so names shorter than
                    // four characters make Substring throw and end the loop.
                    string xNameWithOutExt = xNameExt.Substring(0, xNameExt.Length - 4);
                    VectorDraw.Professional.vdPrimaries.vdBlock xBlock = mVDDocument.Blocks.FindName(xNameWithOutExt);
                    // The path is built by plain concatenation, so BelviLio.Drive must end with a
                    // separator.
                    string xFileName = BelviLio.Drive + "Blocks\\" + xNameExt;
                    if (xBlock == null)
                        xBlock = mVDDocument.Blocks.AddFromFile(xFileName, false);
                    if (xBlock == null)
                        mVDDocument.Blocks.AddFromFile(xFileName + ".dxf", false);

                    // When both loads fail, the block is skipped and later blocks are still drawn.
                    if (xBlock == null)
                        continue;

                    // DrawBlock looks the block up again by its trimmed name and returns false if
                    // it is absent.
                    DrawBlock(KXCS.CS.mDwgBlocks[i], mHS, mVS);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts one predefined block at its stored dX and dY, scaled by HS and VS, with the
        /// stored rotation and x/y scales. Default attributes are created. The insert goes into
        /// Model.Entities, not the active layout used for other entities here.
        /// </summary>
        private static bool DrawBlock(KXDwgBlocks xBlock, double HS, double VS)
        {
            try
            {

                string xNewName = xBlock.xName.Substring(0, xBlock.xName.Length - 4);
                if (mVDDocument.Blocks.FindName(xNewName) == null)
                    return false;

                vdInsert lInsert = new vdInsert(mVDDocument);
                lInsert.Block = mVDDocument.Blocks.FindName(xNewName);

                // Only the position is scaled. The block's own size follows xScale and yScale
                // alone.
                lInsert.InsertionPoint = new VectorDraw.Geometry.gPoint(xBlock.dX * HS, xBlock.dY * VS);
                lInsert.Rotation = xBlock.xRotationAng;
                lInsert.Xscale = xBlock.xScale;
                lInsert.Yscale = xBlock.yScale;
                lInsert.CreateDefaultAttributes();

                // Adding to Model rather than ActiveLayOut means DeleteLvFromDrawing and the "Seq"
                // hatch, which walk the active layout, do not see these inserts.
                mVDDocument.Model.Entities.AddItem(lInsert);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts every block named in "DwgBlocks" rows of the type records. Each distinct V1 file
        /// name is placed once relative to the border.
        /// </summary>
        private static bool AddDwgDetailsDwgBlock()
        {
            try
            {
                // V1 carries the block's file name with extension, so one name is one insert even
                // when many setting rows share it.
                List<string> DBNo = mTypeDwgDetails1
                    .FindAll(p => p.xItem == "DwgBlocks")
                    .Select(p => p.V1).Distinct().ToList();

                for (int i = 0; i < DBNo.Count; i++)
                {
                    AddDwgBlockConnectToBorder1(DBNo[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one block's settings from its rows ("Border Corner", "dX", "dY", "XScale",
        /// "YScale", "RotationAngle"), computes its insertion point from the border corner, loads
        /// the block file if needed, and inserts it into the model. A block that cannot be found or
        /// loaded is skipped with true.
        /// </summary>
        private static bool AddDwgBlockConnectToBorder1(string xBlockNameWithExt)
        {
            try
            {
                string xBlockName = xBlockNameWithExt.Substring(0, xBlockNameWithExt.Length - 4);

                List<KXDwgDetails1> xDB = mTypeDwgDetails1.FindAll(p => p.xItem == "DwgBlocks" && p.V1 == xBlockNameWithExt);
                string xBorderCorner = "";
                double dX = 0, dY = 0;
                double xx = 1, yy = 1;
                double xAngle = 0;

                // A setting that does not parse is set to 0 by TryParse. For XScale and YScale
                // that replaces the default 1.
                for (int i = 0; i < xDB.Count; i++)
                {
                    if (xDB[i].V2 == "Border Corner")
                    {
                        xBorderCorner = xDB[i].V3;
                    }
                    else if (xDB[i].V2 == "dX")
                    {
                        double.TryParse(xDB[i].V3, out dX);
                    }
                    else if (xDB[i].V2 == "dY")
                    {
                        double.TryParse(xDB[i].V3, out dY);
                    }
                    else if (xDB[i].V2 == "XScale")
                    {
                        // Rows with other V2 names are ignored.
                        double.TryParse(xDB[i].V3, out xx);
                    }
                    else if (xDB[i].V2 == "YScale")
                    {
                        double.TryParse(xDB[i].V3, out yy);
                    }
                    else if (xDB[i].V2 == "RotationAngle")
                    {
                        double.TryParse(xDB[i].V3, out xAngle);
                    }
                }

                VectorDraw.Geometry.gPoint xIP = new VectorDraw.Geometry.gPoint();
                // Placement uses the final bounds, so a bottom corner follows the last bottom row.
                CalInsPtForDwgBlock(dX, dY, xBorderCorner, out xIP);

                // The file is loaded only when the document lacks the block, so a block already
                // present is reused.
                if (mVDDocument.Blocks.FindName(xBlockName) == null)
                {
                    string xFileName = BelviLio.Drive + "Blocks\\" + xBlockNameWithExt;
                    mVDDocument.Blocks.AddFromFile(xFileName, false);
                }

                VectorDraw.Professional.vdPrimaries.vdBlock lBll = mVDDocument.Blocks.FindName(xBlockName);
                if (lBll == null)
                {
                    return true;
                }

                vdInsert lInsert = new vdInsert(mVDDocument);
                lInsert.Block = mVDDocument.Blocks.FindName(xBlockName);

                lInsert.InsertionPoint = xIP;
                lInsert.Rotation = xAngle;
                lInsert.Xscale = xx;
                lInsert.Yscale = yy;
                lInsert.CreateDefaultAttributes();

                mVDDocument.Model.Entities.AddItem(lInsert);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Places a point at a named border corner ("LeftBottom", "LeftTop", "RightBottom",
        /// "RightTop", "CentreBottom", "CentreTop") plus dX and dY. Example: "RightTop" with dX -10
        /// gives (mMaxX - 10, mMaxY + dY). Any other name leaves IP as newly constructed, with dX
        /// and dY not applied.
        /// </summary>
        private static bool CalInsPtForDwgBlock(double dX, double dY, string BorderCorner, out VectorDraw.Geometry.gPoint IP)
        {
            IP = new VectorDraw.Geometry.gPoint();
            try
            {
                if (BorderCorner == "LeftBottom")
                {
                    IP.x = mMinX + dX;
                    IP.y = mMinY + dY;
                }
                else if (BorderCorner == "LeftTop")
                {
                    IP.x = mMinX + dX;
                    IP.y = mMaxY + dY;
                }
                else if (BorderCorner == "RightBottom")
                {
                    IP.x = mMaxX + dX;
                    IP.y = mMinY + dY;
                }
                else if (BorderCorner == "RightTop")
                {
                    IP.x = mMaxX + dX;
                    IP.y = mMaxY + dY;
                }
                else if (BorderCorner == "CentreBottom")
                {
                    IP.x = ((mMinX + mMaxX) / 2) + dX;
                    IP.y = mMinY + dY;
                }
                else if (BorderCorner == "CentreTop")
                {
                    IP.x = ((mMinX + mMaxX) / 2) + dX;
                    IP.y = mMaxY + dY;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the whole document under the given name in the "DXF2000" format, with no preview
        /// image. Any failure returns false.
        /// </summary>
        internal static bool SaveDwgForSingleDwgMultiLayer(string xName)
        {
            try
            {
                // The format string is passed to the library as is, so the file content follows
                // that version whatever extension xName has.
                mVDDocument.SaveAs(xName, (System.Drawing.Image)null, "DXF2000");
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Rounds down to a multiple of RoundFactor by stepping from zero. Factors outside 0.0001
        /// to 999 and zero input return the value unchanged. Example: 23.4 with 5 gives 20, and
        /// -23.4 gives -25. An exact positive multiple drops one step (20 gives 15), while an exact
        /// negative one stays (-20 gives -20).
        /// </summary>
        private static double MyFloor(double xToBeRounded, double RoundFactor)
        {
            double xRetValue = 0;
            // The lower limit here is 0.0001, while MyCeiling only accepts factors of 1 or more.
            if (RoundFactor < 0.0001 || RoundFactor > 999)
            {
                return xToBeRounded;
            }
            else if (xToBeRounded == 0)
            {
                return xToBeRounded;
            }
            else if (xToBeRounded < 0)
            {
                // For a negative value, steps continue until the running total is at or below the
                // value, and that total is returned.
                do
                {
                    xRetValue = xRetValue - RoundFactor;
                } while (xRetValue > xToBeRounded);

                return xRetValue;
            }
            else if (xToBeRounded > 0)
            {
                // For a positive value, steps continue until the total reaches or passes the
                // value, then one step is taken back.
                do
                {
                    xRetValue = xRetValue + RoundFactor;
                } while (xRetValue < xToBeRounded);

                return xRetValue - RoundFactor;
            }
            else
                return xToBeRounded;
        }

        /// <summary>
        /// Rounds up to a multiple of RoundFactor by stepping from zero. Factors below 1 or above
        /// 999 and zero input return the value unchanged. Example: 23.4 with 5 gives 25 and an
        /// exact 25 stays 25. A negative value steps past it and then one step more, so -23.4 gives
        /// -30 and -20 gives -25.
        /// </summary>
        private static double MyCeiling(double xToBeRounded, double RoundFactor)
        {
            double xRetValue = 0;
            // A fractional factor such as 0.5 returns the value unrounded, unlike MyFloor.
            if (RoundFactor < 1 || RoundFactor > 999)
            {
                return xToBeRounded;
            }
            else if (xToBeRounded == 0)
            {
                return xToBeRounded;
            }
            else if (xToBeRounded < 0)
            {
                // For a negative value, the extra step after the loop takes the result one
                // multiple further below.
                do
                {
                    xRetValue = xRetValue - RoundFactor;
                } while (xRetValue > xToBeRounded);

                return xRetValue - RoundFactor;
            }
            else if (xToBeRounded > 0)
            {
                // For a positive value, the loop ends on the first multiple at or above the value,
                // which is returned.
                do
                {
                    xRetValue = xRetValue + RoundFactor;
                } while (xRetValue < xToBeRounded);

                return xRetValue;
            }
            else
                return xToBeRounded;
        }

        /// <summary>
        /// Applies every "Trim" record. Each one is handled on its own, and failures are ignored.
        /// </summary>
        private static bool TrimLevels()
        {
            try
            {
                List<KXDwgDetails> xItemDwgDetails = mTypeDwgDetails.FindAll(p => p.xItem == "Trim");
                if (xItemDwgDetails == null)
                {
                    return true;
                }

                for (int i = 0; i < xItemDwgDetails.Count; i++)
                {
                    TrimLevel1(xItemDwgDetails[i]);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces a drawn level with only the parts that lie on one side of another level. V1 is
        /// the level to trim and V2 the reference level, both with four leading characters dropped.
        /// V3 is a sign flag, and V5 "1" also redraws the parts beyond the reference level's
        /// extent. The tagged polyline is deleted. Kept segments are redrawn as plain lines in the
        /// level colour, without the name tag.
        /// </summary>
        private static bool TrimLevel1(KXDwgDetails xDwgDetailTrim)
        {
            try
            {
                // The level is found by the text after the first four characters of V1. An unknown
                // level returns false before anything is deleted.
                KXLevel xLv = KXLevels.GetLevelFromNo(xDwgDetailTrim.V1.Substring(4));
                if (xLv == null)
                {
                    return false;
                }

                short xColor = xLv.xColor;
                // Only points at the current section value are searched, since xDrawPoint narrowed
                // the list earlier.
                List<KXPoint> xLevelPts1 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetailTrim.V1.Remove(0, 4));
                List<KXPoint> xLevelPts2 = KXCS.CS.mPoints.FindAll(p => p.LvNo.ToString() == xDwgDetailTrim.V2.Remove(0, 4));

                double xCut = 0;
                double xFill = 0;
                List<gRepAreaDetails> xAreaSD = new List<gRepAreaDetails>();
                // If no strips can be built, the level is left as drawn.
                if (gKXArea.GetAreaLayer(xLevelPts1, xLevelPts2, ref xCut, ref xFill, ref xAreaSD) == false)
                {
                    return true;
                }

                string xLvNo = xLv.xName.ToString();
                // Deletion is by level name, so every polyline tagged with that name is removed,
                // including misc polylines of the same level.
                DeleteLvFromDrawing(xLvNo);
                short xColorFlag = Convert.ToInt16(xDwgDetailTrim.V3);
                int i = 0;
                for (i = 0; i < xAreaSD.Count; i++)
                {
                    // A strip is kept when level 1 minus level 2, times the flag, is negative at
                    // either end. With flag 1 that means level 1 is below, and with -1 above.
                    // Example: flag 1, RL11 99 and RL21 100 give -1, so the strip is drawn.
                    if ((xAreaSD[i].RL11 - xAreaSD[i].RL21) * xColorFlag < 0 || (xAreaSD[i].RL12 - xAreaSD[i].RL22) * xColorFlag < 0)
                    {
                        VectorDraw.Geometry.gPoint P1 = new VectorDraw.Geometry.gPoint(xAreaSD[i].OS1, xAreaSD[i].RL11);
                        VectorDraw.Geometry.gPoint P2 = new VectorDraw.Geometry.gPoint(xAreaSD[i].OS2, xAreaSD[i].RL12);

                        // Only level 1's segment across the strip is drawn, in section units
                        // scaled by mHS and mVS.
                        xDrawLine(P1, P2, xColor, mHS, mVS);
                    }
                }

                // The extension covers offsets outside the first strip's start and the last
                // strip's end. With no strips, the index -1 throws and the catch returns false.
                if (xDwgDetailTrim.V5 == "1")
                {
                    xTrimAddExt(xLevelPts1, xAreaSD[0].OS1, xAreaSD[i - 1].OS2, xColor);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Redraws the parts of a level that lie beyond LE on the left and RE on the right. Whole
        /// segments are drawn as they are. The segment crossing each limit is cut at a point
        /// obtained from KXCS.GetPointOnLevelForOS.
        /// </summary>
        private static bool xTrimAddExt(List<KXPoint> LevelToTrim, double LE, double RE, short xColor)
        {
            try
            {
                // Sorting by offset lets the left and right sweeps walk outward from the limits.
                LevelToTrim = LevelToTrim.OrderBy(p => p.OS).ToList();
                // The left sweep draws full segments until it meets the first point at or past LE.
                // It then draws from the point before it to the level's point at LE, and stops.
                if (LevelToTrim[0].OS < LE)
                {
                    for (int i = 1; i < LevelToTrim.Count; i++)
                    {
                        if (LevelToTrim[i].OS >= LE)
                        {
                            KXPoint xP = new KXPoint(mCh, LE, 0);
                            KXCS.GetPointOnLevelForOS(LevelToTrim[0].LvNo, mCh, LE, out xP, true);
                            VectorDraw.Geometry.gPoint P1 = new VectorDraw.Geometry.gPoint(LevelToTrim[i - 1].OS, LevelToTrim[i - 1].Z);
                            VectorDraw.Geometry.gPoint P2 = new VectorDraw.Geometry.gPoint(xP.OS, xP.Z);

                            xDrawLine(P1, P2, xColor, mHS, mVS);
                            break;
                        }

                        VectorDraw.Geometry.gPoint Q1 = new VectorDraw.Geometry.gPoint(LevelToTrim[i - 1].OS, LevelToTrim[i - 1].Z);
                        VectorDraw.Geometry.gPoint Q2 = new VectorDraw.Geometry.gPoint(LevelToTrim[i].OS, LevelToTrim[i].Z);

                        xDrawLine(Q1, Q2, xColor, mHS, mVS);
                    }
                }

                // The right sweep mirrors the left one, walking back from the last point toward
                // RE.
                if (LevelToTrim[LevelToTrim.Count - 1].OS > RE)
                {
                    for (int i = LevelToTrim.Count - 2; i >= 0; i--)
                    {
                        if (LevelToTrim[i].OS <= RE)
                        {
                            KXPoint xP = new KXPoint(mCh, RE, 0);
                            KXCS.GetPointOnLevelForOS(LevelToTrim[0].LvNo, mCh, RE, out xP, true);
                            VectorDraw.Geometry.gPoint P1 = new VectorDraw.Geometry.gPoint(LevelToTrim[i + 1].OS, LevelToTrim[i + 1].Z);
                            VectorDraw.Geometry.gPoint P2 = new VectorDraw.Geometry.gPoint(xP.OS, xP.Z);

                            xDrawLine(P1, P2, xColor, mHS, mVS);
                            break;
                        }

                        VectorDraw.Geometry.gPoint P11 = new VectorDraw.Geometry.gPoint(LevelToTrim[i + 1].OS, LevelToTrim[i + 1].Z);
                        VectorDraw.Geometry.gPoint P12 = new VectorDraw.Geometry.gPoint(LevelToTrim[i].OS, LevelToTrim[i].Z);

                        xDrawLine(P11, P12, xColor, mHS, mVS);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Removes every entity in the active layout whose "xName" property equals the given text.
        /// Entities are marked as deleted while iterating and then cleared in one pass. Callers
        /// pass a level name, not a number.
        /// </summary>
        private static bool DeleteLvFromDrawing(string LevelNo)
        {
            try
            {
                foreach (VectorDraw.Professional.vdPrimaries.vdFigure fig in mVDDocument.ActiveLayOut.Entities)
                {
                    if (fig.XProperties.Count > 0)
                    {
                        object o = fig.XProperties["xName"];
                        if (o != null)
                        {
                            if (o.ToString() == LevelNo)
                            {
                                // Marking instead of removing keeps the collection unchanged while
                                // the foreach runs.
                                fig.Deleted = true;
                            }
                        }
                    }
                }
                // ClearEraseItems then removes the marked entities from the document.
                mVDDocument.ClearEraseItems();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Places a table so that its BlockCorner sits on the border's BorderCorner, shifted by dX
        /// and dY. The block is (Cols × CellW + dW) wide and Rows × CellH high. Example: both
        /// corners "RightTop", 12 columns of 1 and 5 rows of 0.5 give a lower-left point of (mMaxX
        /// - 12 + dX, mMaxY - 2.5 + dY). An unknown BorderCorner leaves IP as newly constructed.
        /// </summary>
        private static bool CalInsPtForDataBlock(int Rows, int Cols, double dX, double dY, double CellH, double CellW, string BorderCorner, string BlockCorner, out VectorDraw.Geometry.gPoint IP, double dW)
        {
            IP = new VectorDraw.Geometry.gPoint();
            try
            {
                // dW widens the block only for corner alignment, to cover columns that are wider
                // than CellW.
                double xW = (Cols * CellW) + dW;
                double xH = Rows * CellH;

                double xDeltaX = 0, xDeltaY = 0;
                // BlockCorner picks the shift from the block's lower-left corner to the corner
                // being aligned. An unknown name keeps the lower-left corner.
                if (BlockCorner == "LeftBottom")
                {
                    xDeltaX = 0;
                    xDeltaY = 0;
                }
                else if (BlockCorner == "LeftTop")
                {
                    xDeltaX = 0;
                    xDeltaY = -1 * xH;
                }
                else if (BlockCorner == "RightBottom")
                {
                    xDeltaX = -1 * xW;
                    xDeltaY = 0;
                }
                else if (BlockCorner == "RightTop")
                {
                    xDeltaX = -1 * xW;
                    xDeltaY = -1 * xH;
                }
                else if (BlockCorner == "CentreBottom")
                {
                    xDeltaX = -0.5 * xW;
                    xDeltaY = 0;
                }
                else if (BlockCorner == "CentreTop")
                {
                    xDeltaX = -0.5 * xW;
                    xDeltaY = -1 * xH;
                }

                // BorderCorner picks the anchor on the bounds. Bottom anchors use the current
                // mMinY, already lowered by the bottom rows.
                if (BorderCorner == "LeftBottom")
                {
                    IP.x = mMinX + xDeltaX + dX;
                    IP.y = mMinY + xDeltaY + dY;
                }
                else if (BorderCorner == "LeftTop")
                {
                    IP.x = mMinX + xDeltaX + dX;
                    IP.y = mMaxY + xDeltaY + dY;
                }
                else if (BorderCorner == "RightBottom")
                {
                    IP.x = mMaxX + xDeltaX + dX;
                    IP.y = mMinY + xDeltaY + dY;
                }
                else if (BorderCorner == "RightTop")
                {
                    IP.x = mMaxX + xDeltaX + dX;
                    IP.y = mMaxY + xDeltaY + dY;
                }
                else if (BorderCorner == "CentreBottom")
                {
                    IP.x = ((mMinX + mMaxX) / 2) + xDeltaX + dX;
                    IP.y = mMinY + xDeltaY + dY;
                }
                else if (BorderCorner == "CentreTop")
                {
                    IP.x = ((mMinX + mMaxX) / 2) + xDeltaX + dX;
                    IP.y = mMaxY + xDeltaY + dY;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Widens the bounds to include one point, padded by dX and dY on each side. The first
        /// point after a reset sets all four bounds directly, so stale values are never compared.
        /// </summary>
        private static void CheckForMinMax(KXPoint xPoint, double dX, double dY)
        {
            try
            {
                // mFirst is raised only by ResetDwgVariables and the static constructor.
                if (mFirst)
                {
                    mMinX = xPoint.OS - dX;
                    mMinY = xPoint.Z - dY;
                    mMaxX = xPoint.OS + dX;
                    mMaxY = xPoint.Z + dY;
                    mFirst = false;
                }
                else
                {
                    if (mMinX > xPoint.OS - dX)
                    {
                        mMinX = xPoint.OS - dX;
                    }
                    if (mMaxX < xPoint.OS + dX)
                    {
                        mMaxX = xPoint.OS + dX;
                    }
                    if (mMinY > xPoint.Z - dY)
                    {
                        mMinY = xPoint.Z - dY;
                    }
                    if (mMaxY < xPoint.Z + dY)
                    {
                        mMaxY = xPoint.Z + dY;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Extends the collected bounds with the "Margins" record, then rounds them. X is rounded
        /// to multiples of xHeavy and Y to multiples of YRlInc, floor for minimum and ceiling for
        /// maximum. Without a Margins record each side grows by 1 section unit. Steps below 0.1
        /// become 1. Example: mMinX -12.3, margin "Min-X" 2, mHS 1 → -14.3 → floored by 5 to -15.
        /// </summary>
        private static void ResetMinMaxXY(double xHeavy, double yHeavy, double YRlInc)
        {
            try
            {
                // KXCS.Deserialise is called with mCh before margins are read, so point lookups by
                // number below use that section's data.
                KXCS.Deserialise(mCh);
                KXPoint xPt;
                KXDwgDetails xMargins = DwgDetails.GetNonTypeItem("Margins");
                // The fallback margin is one section unit, not scaled by mHS or mVS.
                if (xMargins == null)
                {
                    mMinX = mMinX - 1;
                    mMaxX = mMaxX + 1;
                    mMaxY = mMaxY + 1;
                    mMinY = mMinY - 1;
                }
                else
                {
                    // Each side has a mode. A "Min-X" style mode extends by a drawing-unit
                    // distance divided by the scale. "Fixed" sets the bound to the given value.
                    // "Ref Point" uses a named point's offset or level plus or minus a value. A
                    // missing point leaves that side as collected.
                    if (xMargins.V1 == "Min-X")
                    {
                        mMinX = mMinX - (Convert.ToDouble(xMargins.V2) / mHS);
                    }
                    else if (xMargins.V1 == "Fixed")
                    {
                        mMinX = Convert.ToDouble(xMargins.V2);
                    }
                    else if (xMargins.V1 == "Ref Point")
                    {
                        if (KXCS.GetPointFromNo(xMargins.V2, out xPt))
                        {
                            mMinX = xPt.OS - Convert.ToDouble(xMargins.V3);
                        }
                    }

                    if (xMargins.V4 == "Max-X")
                    {
                        mMaxX = mMaxX + (Convert.ToDouble(xMargins.V5) / mHS);
                    }
                    else if (xMargins.V4 == "Fixed")
                    {
                        mMaxX = Convert.ToDouble(xMargins.V5);
                    }
                    else if (xMargins.V4 == "Ref Point")
                    {
                        if (KXCS.GetPointFromNo(xMargins.V5, out xPt))
                        {
                            mMaxX = xPt.OS + Convert.ToDouble(xMargins.V6);
                        }
                    }

                    if (xMargins.V7 == "Max-Y")
                    {
                        mMaxY = mMaxY + (Convert.ToDouble(xMargins.V8) / mVS);
                    }
                    else if (xMargins.V7 == "Fixed")
                    {
                        mMaxY = Convert.ToDouble(xMargins.V8);
                    }
                    else if (xMargins.V7 == "Ref Point")
                    {
                        if (KXCS.GetPointFromNo(xMargins.V8, out xPt))
                        {
                            mMaxY = xPt.Z + Convert.ToDouble(xMargins.V9);
                        }
                    }

                    if (xMargins.V10 == "Min-Y")
                    {
                        mMinY = mMinY - (Convert.ToDouble(xMargins.V11) / mVS);
                    }
                    else if (xMargins.V10 == "Fixed")
                    {
                        mMinY = Convert.ToDouble(xMargins.V11);
                    }
                    else if (xMargins.V10 == "Ref Point")
                    {
                        if (KXCS.GetPointFromNo(xMargins.V11, out xPt))
                        {
                            mMinY = xPt.Z - Convert.ToDouble(xMargins.V12);
                        }
                    }
                }

                // A step of 0 or a tiny value would make the rounding loops run without end, so
                // anything under 0.1 becomes 1.
                if (xHeavy < 0.1)
                {
                    xHeavy = 1;
                }
                if (YRlInc < 0.1)
                {
                    YRlInc = 1;
                }
                // MyFloor and MyCeiling have different factor limits. A step such as 0.5 floors
                // the minimum but leaves the maximum unrounded.
                mMinX = MyFloor(mMinX, xHeavy);
                mMinY = MyFloor(mMinY, YRlInc);

                mMaxX = MyCeiling(mMaxX, xHeavy);
                mMaxY = MyCeiling(mMaxY, YRlInc);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds a single zero-width strip when one of the levels has exactly one point. It reads
        /// the other level's height at that offset by interpolation. The single point's Z goes into
        /// RL11/RL12 and the interpolated Z into RL21/RL22, so when level 2 is the single one their
        /// roles are swapped. Example: level 1 point (5, 100) and level 2 at 98 give H 2. Returns
        /// false when neither level has one point or the offset lies outside the other level.
        /// </summary>
        private static bool GetCutFillForSinglePoint(List<KXPoint> xLevel1, List<KXPoint> xLevel2, out List<gRepAreaDetails> RepAreaDetails)
        {
            RepAreaDetails = new List<gRepAreaDetails>();
            try
            {
                KXPoint RetPoint = new KXPoint();
                gRepAreaDetails xRepAreaDetail = new gRepAreaDetails();
                if (xLevel1.Count == 0)
                    return false;

                if (xLevel2.Count == 0)
                    return false;

                // When both levels have one point, this branch is taken, and the other point must
                // sit within 0.0001 of the same offset.
                if (xLevel1.Count == 1)
                {
                    double xOS = xLevel1[0].OS;
                    if (GetPointOnLevelForOS(xLevel2, xOS, out RetPoint) == false)
                        return false;

                    xRepAreaDetail.RL11 = xLevel1[0].Z;
                    xRepAreaDetail.RL21 = RetPoint.Z;
                    xRepAreaDetail.RL12 = xLevel1[0].Z;
                    xRepAreaDetail.RL22 = RetPoint.Z;
                    xRepAreaDetail.OS1 = xLevel1[0].OS;
                    xRepAreaDetail.OS2 = xLevel1[0].OS;
                    xRepAreaDetail.H1 = xLevel1[0].Z - RetPoint.Z;
                    xRepAreaDetail.H2 = xLevel1[0].Z - RetPoint.Z;
                    xRepAreaDetail.ACut = 0;
                    xRepAreaDetail.AFill = 0;
                    xRepAreaDetail.AvgH = xLevel1[0].Z - RetPoint.Z;
                    xRepAreaDetail.CH = xLevel1[0].CH;
                    xRepAreaDetail.Width = 0;
                    RepAreaDetails.Add(xRepAreaDetail);
                    return true;
                }
                else if (xLevel2.Count == 1)
                {
                    // Here the single point belongs to level 2, and level 1 is interpolated at its
                    // offset.
                    double xOS = xLevel2[0].OS;

                    if (GetPointOnLevelForOS(xLevel1, xOS, out RetPoint) == false)
                        return false;

                    // Level 2's height goes into RL11 and RL21 holds level 1's, the reverse of the
                    // branch above.
                    xRepAreaDetail.RL11 = xLevel2[0].Z;
                    xRepAreaDetail.RL21 = RetPoint.Z;
                    xRepAreaDetail.RL12 = xLevel2[0].Z;
                    xRepAreaDetail.RL22 = RetPoint.Z;
                    xRepAreaDetail.OS1 = xLevel2[0].OS;
                    xRepAreaDetail.OS2 = xLevel2[0].OS;
                    xRepAreaDetail.H1 = xLevel2[0].Z - RetPoint.Z;
                    xRepAreaDetail.H2 = xLevel2[0].Z - RetPoint.Z;
                    xRepAreaDetail.ACut = 0;
                    xRepAreaDetail.AFill = 0;
                    xRepAreaDetail.AvgH = xLevel2[0].Z - RetPoint.Z;
                    xRepAreaDetail.CH = xLevel2[0].CH;
                    xRepAreaDetail.Width = 0;
                    RepAreaDetails.Add(xRepAreaDetail);
                    return true;
                }

                // Two levels with several points each are not handled here; callers use gKXArea
                // for them.
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the name of the level with the given number, or "" when there is none or the
        /// lookup fails.
        /// </summary>
        private static string GetLineName(string LineNo)
        {
            try
            {
                string xLineName = "";
                KXLevel xLv = KXLevels.GetLevelFromNo(LineNo);
                if (xLv != null)
                {
                    xLineName = xLv.xName;
                }
                return xLineName;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Reads a loop's dimensions from four points named LineName plus "-I-B", "-I-T", "-O-B"
        /// and "-O-T". It gives the top and bottom widths, their average, the height, and the area
        /// as height × average width, each rounded to 2 decimals. Example: top 4, bottom 2, height
        /// 1.5 give average 3 and area 4.5. If any point is missing, every output stays "0".
        /// </summary>
        private static void GetPLSeqDimensions(string LineName, out string xWidthT, out string xWidthB, out string xWidth, out string xHeight, out string xArea)
        {
            xWidthT = "0"; xWidthB = "0"; xWidth = "0"; xHeight = "0"; xArea = "0";
            try
            {
                KXPoint xPtIB;
                // The lookups stop at the first missing point, and no partial values are written.
                if (!KXCS.GetPointFromNo(LineName + "-I-B", out xPtIB))
                {
                    return;
                }

                KXPoint xPtIT;
                if (!KXCS.GetPointFromNo(LineName + "-I-T", out xPtIT))
                {
                    return;
                }
                KXPoint xPtOB;
                if (!KXCS.GetPointFromNo(LineName + "-O-B", out xPtOB))
                {
                    return;
                }
                KXPoint xPtOT;
                if (!KXCS.GetPointFromNo(LineName + "-O-T", out xPtOT))
                {
                    return;
                }

                // The height is measured on the inner points only, and the widths between inner
                // and outer points at top and bottom.
                double xHT = Math.Abs(xPtIT.Z - xPtIB.Z);
                double xWT = Math.Abs(xPtIT.OS - xPtOT.OS);
                double xWB = Math.Abs(xPtIB.OS - xPtOB.OS);
                double xArea1 = 0;
                xWidthT = Math.Round(xWT, 2).ToString();
                xWidthB = Math.Round(xWB, 2).ToString();
                xWidth = Math.Round((xWB + xWT) / 2, 2).ToString();
                xHeight = Math.Round(xHT, 2).ToString();
                // The area is the trapezoid formula, using unrounded widths and height before the
                // rounding for display.
                xArea1 = xHT * ((xWB + xWT) / 2);
                xArea = Math.Round(xArea1, 2).ToString();
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Interpolates the level height at xOS from a list of points sorted by offset. Only Z is
        /// filled in the returned point, rounded to 4 decimals. Example: (0, 10) and (10, 20) at
        /// offset 2.5 give 12.5. Offsets outside the points' range return false.
        /// </summary>
        private static bool GetPointOnLevelForOS(List<KXPoint> xPoints, double xOS, out KXPoint RetPoint)
        {
            RetPoint = new KXPoint();
            try
            {
                if (xPoints.Count == 0)
                {
                    return false;
                }

                // A one-point level only answers at its own offset, within 0.0001.
                if (xPoints.Count == 1)
                {
                    if (Math.Abs(xPoints[0].OS - xOS) < 0.0001)
                    {
                        RetPoint.Z = xPoints[0].Z;
                        return true;
                    }
                    return false;
                }
                // Sorting a new list leaves the caller's list in its original order.
                xPoints = xPoints.OrderBy(p => p.OS).ToList();
                if (xOS < xPoints[0].OS)
                {
                    return false;
                }

                // The first point at or beyond xOS closes the bracket. An offset past the last
                // point falls through to false.
                for (int i = 1; i < xPoints.Count; i++)
                {
                    if (xOS <= xPoints[i].OS)
                    {
                        double xZ;
                        // Two points at the same offset would divide by zero, so the later point's
                        // height is used instead.
                        if (xPoints[i].OS != xPoints[i - 1].OS)
                        {
                            xZ = xPoints[i - 1].Z + ((xPoints[i].Z - xPoints[i - 1].Z) * (xOS - xPoints[i - 1].OS) / (xPoints[i].OS - xPoints[i - 1].OS));
                        }
                        else
                        {
                            xZ = xPoints[i].Z;
                        }
                        // Rounding to 4 decimals keeps tiny interpolation noise out of the
                        // displayed heights.
                        RetPoint.Z = Math.Round(xZ, 4);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
