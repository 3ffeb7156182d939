/*
 * Draws a longitudinal section into a VectorDraw document from shared project data: a ground
 * polyline from PointGroups, the VIP line with its annotations, the CL line, any named strings, an
 * optional grid, and a stack of labelled BTR rows beneath it. DrawLSections is the only public
 * entry and fixes the order: GetSettings loads options into static fields, old layers are erased,
 * then each profile drawer adds entities and widens the shared extent fields
 * mMinX/mMaxX/mMinY/mMaxY. DrawGraph snaps those extents, and DrawBTR then stacks text rows
 * downward from the snapped mMinY. Chainage is used as X unchanged, while every elevation is
 * multiplied by mMFY before it becomes a drawing Y coordinate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Every member is static, so each run overwrites the settings, fonts and extents left by the
    /// previous run, and the draw methods depend on GetSettings having filled them first.
    /// </summary>
    public class gLDTDrawLS
    {
        /// <summary>
        /// Extents of everything drawn so far, in chainage and unscaled elevation. They are seeded
        /// by the first point that any drawer sees while mFirstForMinMaxX is true, and widened by
        /// later points.
        /// </summary>
        internal static double mMinX, mMaxX;
        internal static double mMinY, mMaxY;
        /// <summary>
        /// Multiplier applied to every elevation before it becomes a drawing Y coordinate. Extents
        /// stay unscaled, so drawing code writes mMinY * mMFY wherever it needs a drawing position.
        /// </summary>
        internal static double mMFY;
        /// <summary>
        /// Grid spacings in unscaled units. DrawLSections skips DrawGraph when either one is zero,
        /// because the grid loops step by these values.
        /// </summary>
        internal static double mYDirInc;
        internal static double mXDirInc;
        /// <summary>
        /// Text heights copied from the two fonts; they also serve as layout units for row spacing,
        /// tick heights and label offsets.
        /// </summary>
        internal static double mTxtSzBTR;
        internal static double mTxtSzVIPTop;
        internal static string mGraphStyle;

        /// <summary>
        /// Copies of the extents, taken right after the VIP polyline has been drawn.
        /// </summary>
        internal static double mPrevMinX, mPrevMaxX;
        internal static double mPrevMinY, mPrevMaxY;
        /// <summary>
        /// While true, the next point passed to an extent update replaces all four extents rather
        /// than widening them. GetSettings sets it so that each run starts with fresh extents.
        /// </summary>
        internal static bool mFirstForMinMaxX = false;
        /// <summary>
        /// Chooses the ground-section source: true uses PointGroups.GetLSection(0, true, ...),
        /// false uses PointGroups.GetLSectionForZero.
        /// </summary>
        internal static bool mIntForZeroOS = false;

        /// <summary>
        /// Switches for the individual BTR rows. The rows are stacked in the fixed order used in
        /// DrawBTR, not in the order of these fields.
        /// </summary>
        internal static bool mBTRChainage;
        internal static bool mBTRVIPRL;
        internal static bool mBTRGradiant;
        internal static bool mBTRFormationRL;
        internal static bool mBTROGLRL;
        internal static bool mBTRCutFill;
        internal static bool mBTRStringRL;

        /// <summary>
        /// Colour indexes. GetSettings replaces the defaults with values from entity settings and
        /// from LSSFormColor.
        /// </summary>
        internal static short mFrlColor = 6;
        internal static short mOGLColor = 6;
        internal static short mAlnColor1 = 6;
        internal static short mAlnColor2 = 6;


        /// <summary>
        /// Chainage window of the drawing; every drawer clips or filters its data to it.
        /// </summary>
        internal static double mMinCh;
        internal static double mMaxCh;

        /// <summary>
        /// Key/value settings (V1 is the key, V2 the value). Several entries may share the key
        /// "String", one for each string to be drawn.
        /// </summary>
        internal static List<LSDesDef> mLSDesDefs;
        /// <summary>
        /// Label prefixes and options for the VIP annotations. An empty prefix suppresses its text
        /// line, and the leader length mLSVIPLLine may be raised at draw time.
        /// </summary>
        internal static string mLSVIPNoText;
        internal static string mLSVIPRL;
        internal static string mLSVIPCH;
        internal static string mLSVIPLVC;
        internal static string mLSVIPA;
        internal static string mLSVIPK;
        internal static string mLSVIPPVIRL;
        internal static string mLSVIPPVICH;
        internal static string mLSVIPLowHighRL;
        internal static string mLSVIPLowHighCH;
        internal static string mLSVIPLLine;
        internal static string mLSVIPdY;
        internal static string mLSVIPLBetC;
        internal static string mLSVIPSlope;
        /// <summary>
        /// Fonts for the BTR rows and for the VIP annotations. DrawBTR sets mFontBTR's orientation
        /// so that row values are drawn vertically.
        /// </summary>
        internal static gFont mFontBTR;
        internal static gFont mFontVIPTopText;


        /// <summary>
        /// Builds the whole section in a fixed order. Every profile must be drawn before DrawGraph
        /// so that the extents are complete, and DrawBTR must come after DrawGraph so that its rows
        /// hang below the snapped bottom edge.
        /// </summary>
        public static void DrawLSections(vdDocument xDoc)
        {
            // Any exception escaping a step ends the remaining steps without any message.
            try
            {
                // The settings list must be loaded before GetSettings, because every GetLSDesDef
                // lookup searches it.
                mLSDesDefs = LSDesDefs.GetList();
                GetSettings();
                // Erasing happens after the settings load but before any drawing, so none of the
                // new entities can be caught by the delete pass.
                EraseLayers(xDoc);
                ((vdPrimary)xDoc.ActiveLayOut).XProperties.AddItem(BCFunctions.SetProperty("DwgType", "LSec"));
                xDoc.Palette.Background = System.Drawing.Color.White;
                // The ground line is drawn first, so while mFirstForMinMaxX is still set it seeds
                // the extents. The VIP, CL and string drawers then widen them.
                DrawOGLLine(xDoc);
                DrawVIPLine(xDoc);
                DrawCL(xDoc);
                DrawStringRL(xDoc);
                ((vdPrimary)xDoc.ActiveLayOut).XProperties.AddItem(BCFunctions.SetProperty("MinY", Convert.ToString(mMinY)));
                ((vdPrimary)xDoc.ActiveLayOut).XProperties.AddItem(BCFunctions.SetProperty("MinX", Convert.ToString(mMinX)));
                ((vdPrimary)xDoc.ActiveLayOut).XProperties.AddItem(BCFunctions.SetProperty("mMFY", Convert.ToString(mMFY)));

                // A zero increment would make the grid loops in DrawGraph step by nothing, so the
                // grid is skipped entirely in that case.
                if (mXDirInc != 0 && mYDirInc != 0)
                    DrawGraph(xDoc);
                // mMinY is passed already scaled; DrawBTR divides it back by mMFY, so the rows
                // start at the snapped bottom of the grid.
                DrawBTR(xDoc, mMinY * mMFY, mIntForZeroOS);
                // Moves the ground, VIP and CL entities to the end of the model entity list once
                // all text and grid lines exist.
                BringPLinesToFront(xDoc);

                // Restores layer "0" as active, so the last layer used here (BTR, which has been
                // locked) does not receive later user entities.
                xDoc.ActiveLayer = xDoc.Layers.FindName("0");
                BCFunctions.gvdDocumentClearNDraw(xDoc);

                // A fresh layout named MyLayout1 is appended on every call; nothing here checks
                // whether one already exists.
                vdLayout vLayout = new vdLayout(xDoc);
                vLayout.Name = "MyLayout1";
                vLayout.ShowUCSAxis = false;

                xDoc.LayOuts.AddItem(vLayout);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loads every option into the static fields. Any exception leaves the fields that follow
        /// the failing line at their values from the previous run.
        /// </summary>
        internal static void GetSettings()
        {
            try
            {
                // Resetting the flag makes the next drawn point seed the extents, so extents from
                // an earlier run cannot leak into this one.
                mFirstForMinMaxX = true;

                // A window of 0 to 0 means "not set", and the full chainage range is then taken
                // from BCFunctions.FindMinMaxCh.
                mMaxCh = Convert.ToDouble(GetLSDesDef("LSMaxCH", "0"));
                mMinCh = Convert.ToDouble(GetLSDesDef("LSMinCH", "0"));
                if (mMinCh == 0 && mMaxCh == 0)
                {
                    BCFunctions.FindMinMaxCh(ref mMinCh, ref mMaxCh);
                }

                mIntForZeroOS = false;
                // Only the exact string "1" selects GetLSection; any other value, "0" included,
                // selects GetLSectionForZero.
                string xTemp = GetLSDesDef("LSIntOGLForZero", "1").ToString();
                if (xTemp == "1")
                {
                    mIntForZeroOS = true;
                }

                // Alignment colours come from the entity settings of the current alignment, and
                // the ground-line colour comes from those of the current point group.
                int xTempN = gEntitys.GetEntityDetails("ALN", Alignments.Name).gEntityColor;

                mAlnColor1 = Convert.ToInt16(xTempN);
                xTempN = gEntitys.GetEntityDetails("ALN", Alignments.Name).gEntityColor2;
                mAlnColor2 = Convert.ToInt16(xTempN);
                xTempN = gEntitys.GetEntityDetails("PTS", PointGroups.Name).gEntityColor;
                mOGLColor = Convert.ToInt16(xTempN);

                // Defaults: 50 along the chainage and 5 in elevation, both unscaled.
                mXDirInc = Convert.ToDouble(GetLSDesDef("LSSXDirInc", "50"));
                mYDirInc = Convert.ToDouble(GetLSDesDef("LSSYDirInc", "5"));

                mGraphStyle = GetLSDesDef("LSGraphStyle", "Grid");

                // Convert.ToBoolean accepts "true" or "false" in any letter case. Any other text
                // throws, which ends GetSettings at that line.
                mBTRChainage = Convert.ToBoolean(GetLSDesDef("LSBTRChainage", "true"));
                mBTRVIPRL = Convert.ToBoolean(GetLSDesDef("LSBTRVIPRL", "false"));
                mBTRGradiant = Convert.ToBoolean(GetLSDesDef("LSBTRGradiant", "false"));
                mBTRFormationRL = Convert.ToBoolean(GetLSDesDef("LSBTRFormationRL", "false"));
                mBTRStringRL = Convert.ToBoolean(GetLSDesDef("LSBTRStringRL", "false"));
                mBTROGLRL = Convert.ToBoolean(GetLSDesDef("LSBTROGLRL", "false"));
                mBTRCutFill = Convert.ToBoolean(GetLSDesDef("LSBTRCutFill", "false"));

                mFrlColor = Convert.ToInt16(GetLSDesDef("LSSFormColor", "1"));

                // Fetches the two fonts and caches their sizes as text-height units for all layout
                // arithmetic.
                mFontBTR = gFonts.GetByID("220", 2, 90, 6);
                mFontVIPTopText = gFonts.GetByID("210", 2, 0, 6);
                mTxtSzBTR = mFontBTR.Size;
                mTxtSzVIPTop = mFontVIPTopText.Size;

                // DrawVIPLine reads the same value again, so DrawVIPLine can also be called
                // without GetSettings.
                mMFY = Alignments.mVerScale;

                // Label prefixes for the VIP annotations; setting one to an empty value removes
                // that line of text from every VIP.
                mLSVIPRL = GetLSDesDef("LSVIPR", "RL");
                mLSVIPCH = GetLSDesDef("LSVIPCH", "CH");
                mLSVIPLVC = GetLSDesDef("LSVIPLVC", "LC");
                mLSVIPA = GetLSDesDef("LSVIPA", "A");
                mLSVIPK = GetLSDesDef("LSVIPK", "Kd");
                mLSVIPPVIRL = GetLSDesDef("LSVIPPVIR", "VIP RL");
                mLSVIPPVICH = GetLSDesDef("LSVIPPVICH", "VIP CH");
                mLSVIPLowHighRL = GetLSDesDef("LSVIPLowHighR", "RL");
                mLSVIPLowHighCH = GetLSDesDef("LSVIPLowHighCH", "CH");
                // Leader length in drawing units. DrawVIPTopText raises it to at least five VIP
                // text heights.
                mLSVIPLLine = GetLSDesDef("LSVIPLLine", "1");
                mLSVIPdY = GetLSDesDef("LSVIPdY", "0");
                mLSVIPLBetC = GetLSDesDef("LSVIPLBetC", "True");
                mLSVIPSlope = GetLSDesDef("LSVIPSlope", "True");
                // DrawVIPLine compares this to "False" exactly, so any other spelling turns off
                // all VIP text.
                mLSVIPNoText = GetLSDesDef("LSVIPNoText", "False");

            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the V2 value of the first setting whose key equals V1. If no setting matches it
        /// returns DefaultV2, and if the lookup throws (for example before mLSDesDefs is loaded) it
        /// returns an empty string.
        /// </summary>
        private static string GetLSDesDef(string V1, string DefaultV2)
        {
            LSDesDef xLSDesDef;
            try
            {
                xLSDesDef = mLSDesDefs.Find(p => p.V1.ToString() == V1);
                if (xLSDesDef == null) return DefaultV2;
                return xLSDesDef.V2;
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Removes every model entity on the section's working layers. The layers are unlocked
        /// first because DrawBTR and DrawGraph leave BTR and LSGraph locked.
        /// </summary>
        private static void EraseLayers(vdDocument xVDDoc)
        {
            try
            {
                // The point-group layer name depends on PointGroups.Name, so entities on the layer
                // of a different point group are left alone.
                List<string> xTemp = new List<string>() { "LSGraph", "TextBlock", "Graph", "BTR",  "OGL", "PTS_"+ PointGroups.Name };

                foreach (string var in xTemp)
                {
                    vdLayer xVDLayer = xVDDoc.Layers.FindName(var);
                    // Layers in the list that do not exist yet are skipped.
                    if (xVDLayer != null) xVDLayer.Lock = false;
                }
                // Entities are only flagged as deleted here; ClearEraseItems then removes the
                // flagged ones and Update refreshes the document.
                foreach (vdFigure item in xVDDoc.Model.Entities)
                {
                    if (xTemp.Contains(item.Layer.Name))
                    {
                        item.Deleted = true;
                    }
                }

                xVDDoc.ClearEraseItems();
                xVDDoc.Update();
            }
            catch { }
        }

        /// <summary>
        /// Takes each ground, VIP and CL entity out of the model entity list and appends it again,
        /// so these profile lines end up after the grid and text entities.
        /// </summary>
        private static void BringPLinesToFront(vdDocument xVDDoc)
        {
            try
            {
                List<string> xTemp = new List<string>()
                {
                    "PTS_"+ PointGroups.Name,"VIP_" + Alignments.Name, "CL_" + Alignments.Name
                };

                foreach (vdFigure item in xVDDoc.Model.Entities)
                {
                    if (xTemp.Contains(item.Layer.Name))
                    {
                        // The entity is appended again only if its removal succeeded, so an entity
                        // cannot end up listed twice.
                        if (xVDDoc.Model.Entities.RemoveItem(item))
                            xVDDoc.Model.Entities.Add(item);
                    }
                }

            }
            catch { }
        }


        /// <summary>
        /// Draws the enabled rows below the profile. Each row method places its values nine BTR
        /// text heights below the current mMinY * mMFY, its caption and rule line ten heights
        /// below, and then lowers mMinY by ten heights. For example, with mMinY 100, mMFY 10 and
        /// text height 2, the values sit at 982 and the rule at 980, and mMinY becomes 98, so the
        /// next row's rule lands at 960.
        /// </summary>
        private static void DrawBTR(vdDocument xVDDoc, double YMin, bool IntOGLForZeroOS)
        {
            try
            {
                short xTempColourIndex = mFontBTR.Color;
                // YMin arrives scaled by mMFY; dividing turns it back into the unscaled elevation
                // that the row methods expect.
                mMinY = YMin / mMFY;
                // Row values use the xDrawText overload that takes the font's orientation, so they
                // are written rotated a quarter turn, that is vertically.
                mFontBTR.Oritentation = Math.PI / 2;
                vdLayer xLayer = xVDDoc.Layers.FindName("BTR");
                if (xLayer == null)
                {
                    xLayer = xVDDoc.Layers.Add("BTR");
                }
                xVDDoc.ActiveLayer = xLayer;

                // The order of these checks is the top-to-bottom order of the rows.
                if (mBTRChainage)
                {
                    DrawBTROGLCH(xVDDoc, IntOGLForZeroOS, xTempColourIndex, mOGLColor);
                }

                if (mBTRVIPRL)
                {
                    DrawBTRVIPRL(xVDDoc, xTempColourIndex, mOGLColor);
                }

                if (mBTRFormationRL)
                {
                    DrawBTRFRL(xVDDoc, xTempColourIndex, mOGLColor);
                }
                if (mBTRStringRL)
                {
                    DrawBTRStringRL(xVDDoc, xTempColourIndex, mOGLColor);
                }

                if (mBTROGLRL)
                {
                    DrawBTROGLRL(xVDDoc, IntOGLForZeroOS, xTempColourIndex, mOGLColor);
                }

                if (mBTRGradiant)
                {
                    DrawBTRAlnGradiant(xVDDoc, xTempColourIndex, mOGLColor);
                }

                if (mBTRCutFill)
                {
                    // Two rows: flag 1 lists positive differences under "Cut", and flag -1 lists
                    // the negated negative ones under "Fill".
                    DrawBTRCutFill(xVDDoc, 1, xTempColourIndex, mOGLColor);
                    DrawBTRCutFill(xVDDoc, -1, xTempColourIndex, mOGLColor);
                }


                // Locks the row layer after drawing, and EraseLayers unlocks it again on the next
                // run.
                xLayer.Lock = true;
            }
            catch { }
        }


        /// <summary>
        /// Writes each VIP elevation, rounded to three decimals, at its chainage when that chainage
        /// lies inside the window.
        /// </summary>
        private static void DrawBTRVIPRL(vdDocument xVDDoc, short xTextColor, short xLineColor)
        {
            try
            {
                VIPPoints.xDeserialize();

                List<LDTVIPPoint> xVIPPoints = VIPPoints.GetList();
                // With no VIP points the method returns before drawing its caption or lowering
                // mMinY, so the row takes no space at all.
                if (xVIPPoints.Count == 0) return;
                double xOffsetY = mMinY * mMFY - mTxtSzBTR * 9;

                for (int i = 0; i < xVIPPoints.Count; i++)
                {
                    if (xVIPPoints[i].CH >= mMinCh && xVIPPoints[i].CH <= mMaxCh)
                    {
                        gPoint xTempPt = new gPoint(xVIPPoints[i].CH, xOffsetY);
                        string xTempText = Convert.ToString(Math.Round(xVIPPoints[i].Z, 3));
                        xDrawText(xVDDoc, xTempText, xTempPt, mFontBTR, "BTR", xTextColor);
                    }
                }


                // Caption and rule line for this row, followed by the step down that the next row
                // builds on.
                xOffsetY = mMinY * mMFY - mTxtSzBTR * 10;
                xDrawText(xVDDoc, "VIP RL   ", new gPoint(mMinX, xOffsetY), mFontBTR, 0, "1", "BTR", xTextColor);
                xDrawLine(xVDDoc, new gPoint(mMinX, xOffsetY), new gPoint(mMaxX, xOffsetY), xLineColor, "BTR");
                mMinY = mMinY - (1 * mTxtSzBTR * 10) / mMFY;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws the gradient row. Each tangent segment gets its gradient (rise over run, rounded
        /// to three decimals) at the middle of its visible part. Each vertical curve gets its
        /// length, and each segment also gets ticks and a rising or falling diagonal three text
        /// heights tall. Curves that lie wholly inside the window get a crest or sag arc.
        /// </summary>
        private static void DrawBTRAlnGradiant(vdDocument xVDDoc, short xTextColor, short xColor)
        {
            try
            {
                VIPPoints.xDeserialize();

                List<LDTVIPPoint> xVIPPoints = VIPPoints.GetList();
                if (xVIPPoints.Count == 0) return;
                double xOffsetY = mMinY * mMFY - mTxtSzBTR * 9;
                gPoint xTempPt;

                List<xVIPSegments> xTempSegments = new List<xVIPSegments>();
                List<xVIPCurves> xTempCurves = new List<xVIPCurves>();

                // Both lists are filled here from the VIP points, in list order.
                DrawAlnGradSplitSegAndCurves(xVIPPoints, xTempSegments, xTempCurves);

                for (int i = 0; i < xTempSegments.Count; i++)
                {
                    // Gradient as a plain ratio: a segment from Z 10.5 at chainage 110 to Z 14 at
                    // chainage 180 gives 3.5 / 70 = 0.05.
                    double xGrad = (xTempSegments[i].ZEnd - xTempSegments[i].ZStart) / (xTempSegments[i].ChEnd - xTempSegments[i].ChStart);

                    // Three placement cases. A segment wholly inside the window is labelled at its
                    // midpoint. One that crosses mMinCh is labelled midway between mMinCh and its
                    // end, clipped to mMaxCh, which also covers a segment spanning the whole
                    // window. One that crosses only mMaxCh is labelled midway between its start
                    // and mMaxCh.
                    if (xTempSegments[i].ChStart >= mMinCh && xTempSegments[i].ChStart <= mMaxCh && xTempSegments[i].ChEnd >= mMinCh && xTempSegments[i].ChEnd <= mMaxCh)
                    {
                        xTempPt = new gPoint(xTempSegments[i].ChStart + (xTempSegments[i].ChEnd - xTempSegments[i].ChStart) / 2, xOffsetY);
                        xDrawText(xVDDoc, Convert.ToString(Math.Round(xGrad, 3)), xTempPt, mFontBTR, 0, "1", "BTR", xTextColor);
                    }
                    else if (xTempSegments[i].ChStart <= mMinCh && xTempSegments[i].ChEnd >= mMinCh)
                    {
                        double xEnd = xTempSegments[i].ChEnd;
                        if (xEnd > mMaxCh)
                        {
                            xEnd = mMaxCh;
                        }
                        xTempPt = new gPoint(mMinCh + (xEnd - mMinCh) / 2, xOffsetY);
                        xDrawText(xVDDoc, Convert.ToString(Math.Round(xGrad, 3)), xTempPt, mFontBTR, 0, "1", "BTR", xTextColor);
                    }
                    else if (xTempSegments[i].ChStart <= mMaxCh && xTempSegments[i].ChEnd >= mMaxCh)
                    {
                        double xStart = xTempSegments[i].ChStart;
                        if (xStart < mMinCh)
                        {
                            xStart = mMinCh;
                        }
                        xTempPt = new gPoint(xStart + (mMaxCh - xStart) / 2, xOffsetY);
                        xDrawText(xVDDoc, Convert.ToString(Math.Round(xGrad, 3)), xTempPt, mFontBTR, 0, "1", "BTR", xTextColor);
                    }
                }

                // The same three placement cases apply to curves, but the value printed is the
                // curve's chainage length, not a gradient.
                for (int i = 0; i < xTempCurves.Count; i++)
                {
                    double xGrad = (xTempCurves[i].ChEnd - xTempCurves[i].ChStart);
                    if (xTempCurves[i].ChStart >= mMinCh && xTempCurves[i].ChStart <= mMaxCh && xTempCurves[i].ChEnd >= mMinCh && xTempCurves[i].ChEnd <= mMaxCh)
                    {
                        xTempPt = new gPoint(xTempCurves[i].ChStart + (xTempCurves[i].ChEnd - xTempCurves[i].ChStart) / 2, xOffsetY);
                        xDrawText(xVDDoc, Convert.ToString(Math.Round(xGrad, 3)), xTempPt, mFontBTR, 0, "1", "BTR", xTextColor);
                    }
                    else if (xTempCurves[i].ChStart <= mMinCh && xTempCurves[i].ChEnd >= mMinCh)
                    {
                        double xEnd = xTempCurves[i].ChEnd;
                        if (xEnd > mMaxCh)
                        {
                            xEnd = mMaxCh;
                        }
                        xTempPt = new gPoint(mMinCh + (xEnd - mMinCh) / 2, xOffsetY);
                        xDrawText(xVDDoc, Convert.ToString(Math.Round(xGrad, 3)), xTempPt, mFontBTR, 0, "1", "BTR", xTextColor);
                    }
                    else if (xTempCurves[i].ChStart <= mMaxCh && xTempCurves[i].ChEnd >= mMaxCh)
                    {
                        double xStart = xTempCurves[i].ChStart;
                        if (xStart < mMinCh)
                        {
                            xStart = mMinCh;
                        }
                        xTempPt = new gPoint(xStart + (mMaxCh - xStart) / 2, xOffsetY);
                        xDrawText(xVDDoc, Convert.ToString(Math.Round(xGrad, 3)), xTempPt, mFontBTR, 0, "1", "BTR", xTextColor);
                    }
                }

                // A vertical tick at every segment start and end that lies inside the window.
                for (int i = 0; i < xTempSegments.Count; i++)
                {
                    if (xTempSegments[i].ChStart >= mMinCh && xTempSegments[i].ChStart <= mMaxCh)
                    {
                        xDrawLine(xVDDoc, new gPoint(xTempSegments[i].ChStart, xOffsetY),
                            new gPoint(xTempSegments[i].ChStart, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                    }
                    if (xTempSegments[i].ChEnd >= mMinCh && xTempSegments[i].ChEnd <= mMaxCh)
                    {
                        xDrawLine(xVDDoc, new gPoint(xTempSegments[i].ChEnd, xOffsetY),
                           new gPoint(xTempSegments[i].ChEnd, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                    }
                }

                // Closing ticks at the window edges, or at the first start or last end when the
                // segments stop short of the window.
                if (mMaxCh > xTempSegments[xTempSegments.Count - 1].ChEnd)
                {
                    xDrawLine(xVDDoc, new gPoint(xTempSegments[xTempSegments.Count - 1].ChEnd, xOffsetY),
                       new gPoint(xTempSegments[xTempSegments.Count - 1].ChEnd, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                }
                else
                {
                    xDrawLine(xVDDoc, new gPoint(mMaxCh, xOffsetY),
                       new gPoint(mMaxCh, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                }

                if (mMinCh < xTempSegments[0].ChStart)
                {
                    xDrawLine(xVDDoc, new gPoint(xTempSegments[0].ChStart, xOffsetY),
                       new gPoint(xTempSegments[0].ChStart, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                }
                else
                {
                    xDrawLine(xVDDoc, new gPoint(mMinCh, xOffsetY),
                       new gPoint(mMinCh, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                }

                // Diagonal from the bottom of the row to its top over each visible segment, with
                // the same three clipping cases as the labels.
                for (int i = 0; i < xTempSegments.Count; i++)
                {
                    if (xTempSegments[i].ChEnd >= mMinCh && xTempSegments[i].ChEnd <= mMaxCh
                        && xTempSegments[i].ChStart >= mMinCh && xTempSegments[i].ChStart <= mMaxCh)
                    {
                        // A rise of less than 0.0001, level included, gets the falling diagonal,
                        // high at the start and low at the end. A rise greater than 0.0001 gets
                        // the rising one.
                        if (xTempSegments[i].ZEnd - xTempSegments[i].ZStart < 0.0001)
                        {
                            xDrawLine(xVDDoc, new gPoint(xTempSegments[i].ChEnd, xOffsetY),
                                new gPoint(xTempSegments[i].ChStart, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                        }
                        else if (xTempSegments[i].ZEnd - xTempSegments[i].ZStart > 0.0001)
                        {
                            xDrawLine(xVDDoc, new gPoint(xTempSegments[i].ChEnd, xOffsetY + 3 * mTxtSzBTR),
                                new gPoint(xTempSegments[i].ChStart, xOffsetY), xColor, "BTR");
                        }
                    }
                    else if (xTempSegments[i].ChStart <= mMinCh && xTempSegments[i].ChEnd >= mMinCh)
                    {
                        double xEnd = xTempSegments[i].ChEnd;
                        if (xEnd > mMaxCh)
                        {
                            xEnd = mMaxCh;
                        }
                        if (xTempSegments[i].ZEnd - xTempSegments[i].ZStart < 0.0001)
                        {
                            xDrawLine(xVDDoc, new gPoint(xEnd, xOffsetY),
                                new gPoint(mMinCh, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                        }
                        else if (xTempSegments[i].ZEnd - xTempSegments[i].ZStart > 0.0001)
                        {
                            xDrawLine(xVDDoc, new gPoint(xEnd, xOffsetY + 3 * mTxtSzBTR),
                                 new gPoint(mMinCh, xOffsetY), xColor, "BTR");
                        }
                    }
                    else if (xTempSegments[i].ChStart <= mMaxCh && xTempSegments[i].ChEnd >= mMaxCh)
                    {
                        double xStart = xTempSegments[i].ChStart;
                        if (xStart < mMinCh)
                        {
                            xStart = mMinCh;
                        }
                        if (xTempSegments[i].ZEnd - xTempSegments[i].ZStart < 0.0001)
                        {
                            xDrawLine(xVDDoc, new gPoint(mMaxCh, xOffsetY),
                               new gPoint(xStart, xOffsetY + 3 * mTxtSzBTR), xColor, "BTR");
                        }
                        else if (xTempSegments[i].ZEnd - xTempSegments[i].ZStart > 0.0001)
                        {
                            xDrawLine(xVDDoc, new gPoint(mMaxCh, xOffsetY + 3 * mTxtSzBTR),
                               new gPoint(xStart, xOffsetY), xColor, "BTR");
                        }
                    }
                }

                // Only curves lying wholly inside the window get an arc. Type 1 bulges up through
                // the row top at mid-curve, and type -1 dips to the row bottom.
                for (int i = 0; i < xTempCurves.Count; i++)
                {
                    if (xTempCurves[i].ChEnd >= mMinCh && xTempCurves[i].ChEnd <= mMaxCh
                        && xTempCurves[i].ChStart >= mMinCh && xTempCurves[i].ChStart <= mMaxCh)
                    {
                        double xTempStartCh = xTempCurves[i].ChStart;
                        double xTempMidCh = xTempCurves[i].ChStart + (xTempCurves[i].ChEnd - xTempCurves[i].ChStart) / 2;
                        double xTempEndCh = xTempCurves[i].ChEnd;

                        if (xTempCurves[i].CType == 1)
                        {
                            DrawArc(xVDDoc,
                                     new gPoint(xTempStartCh, xOffsetY),
                                     new gPoint(xTempMidCh, xOffsetY + 3 * mTxtSzBTR),
                                     new gPoint(xTempEndCh, xOffsetY),
                                     xColor, "BTR");
                        }
                        else if (xTempCurves[i].CType == -1)
                        {
                            DrawArc(xVDDoc,
                                     new gPoint(xTempStartCh, xOffsetY + 3 * mTxtSzBTR),
                                     new gPoint(xTempMidCh, xOffsetY),
                                     new gPoint(xTempEndCh, xOffsetY + 3 * mTxtSzBTR),
                                     xColor, "BTR");
                        }
                    }
                }
                xOffsetY = mMinY * mMFY - mTxtSzBTR * 10;

                xDrawText(xVDDoc, "Gradiant   ", new gPoint(mMinX, xOffsetY), mFontBTR, 0, "1", "BTR", xTextColor);
                xDrawLine(xVDDoc, new gPoint(mMinX, xOffsetY), new gPoint(mMaxX, xOffsetY), xColor, "BTR");
                mMinY = mMinY - (1 * mTxtSzBTR * 10) / mMFY;

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Splits the VIP list into straight segments between curves and into curves centred on
        /// interior VIPs. Half of each VIP's curve length CLen is cut from each adjoining tangent.
        /// Pairs of VIPs closer than 0.001 in chainage produce neither.
        /// </summary>
        private static void DrawAlnGradSplitSegAndCurves(List<LDTVIPPoint> xVIPPoints, List<xVIPSegments> xTempSegments, List<xVIPCurves> xTempCurves)
        {
            try
            {
                xTempSegments.Clear();
                for (int i = 1; i < xVIPPoints.Count; i++)
                {
                    double xPCH = xVIPPoints[i - 1].CH;
                    double xNCH = xVIPPoints[i].CH;
                    double xPZ = xVIPPoints[i - 1].Z;
                    double xNZ = xVIPPoints[i].Z;

                    // Skipping coincident chainages also keeps the interpolation below from
                    // dividing by zero.
                    if (Math.Abs(xPCH - xNCH) > 0.001)
                    {
                        // Segment ends are pulled in by half the curve length at each VIP, and
                        // their Z is read off the straight line between the two VIPs. For example,
                        // VIPs at (100, 10) with CLen 20 and at (200, 15) with CLen 40 give a
                        // segment from chainage 110, Z 10.5, to chainage 180, Z 14.
                        double xCHStart = xPCH + xVIPPoints[i - 1].CLen / 2;
                        double xZStart = xPZ + ((xNZ - xPZ) * (xCHStart - xPCH) / (xNCH - xPCH));

                        double xCHEnd = xNCH - xVIPPoints[i].CLen / 2;
                        double xZEnd = xPZ + ((xNZ - xPZ) * (xCHEnd - xPCH) / (xNCH - xPCH));

                        xVIPSegments xTempSeg = new xVIPSegments(xCHStart, xCHEnd, xZStart, xZEnd);
                        xTempSegments.Add(xTempSeg);
                    }
                }
                xTempCurves.Clear();
                // Only interior VIPs can carry a curve, because both neighbours are needed for the
                // incoming and outgoing grades.
                for (int i = 1; i < xVIPPoints.Count - 1; i++)
                {
                    double xPCH = xVIPPoints[i - 1].CH;
                    double xMCH = xVIPPoints[i].CH;
                    double xNCH = xVIPPoints[i + 1].CH;
                    double xPZ = xVIPPoints[i - 1].Z;
                    double xMZ = xVIPPoints[i].Z;
                    double xNZ = xVIPPoints[i + 1].Z;

                    if (xVIPPoints[i].CLen > 0 && Math.Abs(xMCH - xPCH) > 0.001 && Math.Abs(xNCH - xMCH) > 0.001)
                    {
                        double xChStart = xMCH - xVIPPoints[i].CLen / 2;
                        double xChEnd = xMCH + xVIPPoints[i].CLen / 2;
                        double xMgrd = ((xMZ - xPZ) / (xMCH - xPCH));
                        double xNgrd = ((xNZ - xMZ) / (xNCH - xMCH));

                        int xCType = 0;
                        // An incoming grade steeper than the outgoing one is a crest (type 1);
                        // otherwise, equal grades included, the type is -1.
                        if (xMgrd > xNgrd)
                        {
                            xCType = 1;
                        }
                        else
                        {
                            xCType = -1;
                        }

                        xVIPCurves xCrv = new xVIPCurves(xChStart, xChEnd, xCType);
                        xTempCurves.Add(xCrv);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the difference between the ground section and the CL elevation at every ground
        /// chainage that also has a CL point at exactly the same chainage. xFlag selects the sign
        /// to show: 1 keeps positive differences, and -1 keeps negative ones and prints them
        /// negated.
        /// </summary>
        private static void DrawBTRCutFill(vdDocument xVDDoc, int xFlag, short xTextColor, short xColor)
        {
            try
            {
                CLPoints.xDeserialize();
                List<LDTCLPoint> xCLPoints = CLPoints.GetList();
                if (xCLPoints.Count == 0) return;

                // This always uses GetLSection(0, true, ...), whatever mIntForZeroOS says.
                List<gPoint> LSPoints = PointGroups.GetLSection(0, true, mMinCh, mMaxCh);

                double xOffsetY = mMinY * mMFY - mTxtSzBTR * 9;

                for (int i = 0; i < LSPoints.Count; i++)
                {
                    // The match uses exact double equality, so a CL point at 100.0001 will not
                    // pair with a ground point at 100.
                    LDTCLPoint xGrdPoint = xCLPoints.Find(p => p.CH == LSPoints[i].x);
                    if (xGrdPoint != null)
                    {
                        LDTCLPoint xFlrPoint = xCLPoints.Find(p => p.CH == LSPoints[i].x);
                        if (xFlrPoint != null && xFlrPoint.Z >= -9990)
                        {
                            // For example, ground 105.2 over a CL elevation of 104.0 gives 1.2: it
                            // is shown in the Cut row, and in the Fill row it becomes -1.2 and is
                            // skipped. A difference of exactly 0 appears in neither row.
                            double xTempDiff = Math.Round(LSPoints[i].y - xGrdPoint.Z, 3);

                            if (xTempDiff * xFlag > 0)
                            {
                                gPoint xTempPt = new gPoint(LSPoints[i].x, xOffsetY);
                                xDrawText(xVDDoc, Convert.ToString(xTempDiff * xFlag), xTempPt, mFontBTR, "BTR", xTextColor);
                            }
                        }
                    }
                }
                xOffsetY = mMinY * mMFY - mTxtSzBTR * 10;
                string xAppnd = "Fill   ";
                if (xFlag == 1)
                {
                    xAppnd = "Cut   ";
                }
                xDrawText(xVDDoc, xAppnd, new gPoint(mMinX, xOffsetY), mFontBTR, 0, "1", "BTR", xTextColor);
                xDrawLine(xVDDoc, new gPoint(mMinX, xOffsetY), new gPoint(mMaxX, xOffsetY), xColor, "BTR");

                mMinY = mMinY - (1 * mTxtSzBTR * 10) / mMFY;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the chainage of every ground-section point, unrounded, using the same source
        /// choice as DrawOGLLine so that the labels line up with the drawn ground vertices.
        /// </summary>
        private static void DrawBTROGLCH(vdDocument xVDDoc, bool IntOGLForZeroOS, short xTextColor, short xColor)
        {
            try
            {
                List<gPoint> LSPoints = new List<gPoint>();
                if (IntOGLForZeroOS)
                {
                    LSPoints = PointGroups.GetLSection(0, true, mMinCh, mMaxCh);
                }
                else
                {
                    LSPoints = PointGroups.GetLSectionForZero(mMinCh, mMaxCh);
                }


                double xOffsetY = mMinY * mMFY - mTxtSzBTR * 9;
                for (int i = 0; i < LSPoints.Count; i++)
                {

                    gPoint xTempPt = new gPoint(LSPoints[i].x, xOffsetY);
                    xDrawText(xVDDoc, Convert.ToString(LSPoints[i].x), xTempPt, mFontBTR, "BTR", xTextColor);

                }
                xOffsetY = mMinY * mMFY - mTxtSzBTR * 10;
                xDrawText(xVDDoc, "Chainage   ", new gPoint(mMinX, xOffsetY), mFontBTR, 0, "1", "BTR", xTextColor);
                xDrawLine(xVDDoc, new gPoint(mMinX, xOffsetY), new gPoint(mMaxX, xOffsetY), xColor, "BTR");
                mMinY = mMinY - (1 * mTxtSzBTR * 10) / mMFY;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the ground elevation at each ground-section point, rounded to three decimals,
        /// using the same source choice as the chainage row.
        /// </summary>
        private static void DrawBTROGLRL(vdDocument xVDDoc, bool IntOGLForZeroOS, short xTextColor, short xColor)
        {
            try
            {
                List<gPoint> LSPoints = new List<gPoint>();
                if (IntOGLForZeroOS)
                {
                    LSPoints = PointGroups.GetLSection(0, true, mMinCh, mMaxCh);
                }
                else
                {
                    LSPoints = PointGroups.GetLSectionForZero(mMinCh, mMaxCh);
                }

                double xOffsetY = mMinY * mMFY - mTxtSzBTR * 9;

                for (int i = 0; i < LSPoints.Count; i++)
                {
                    gPoint xTempPt = new gPoint(LSPoints[i].x, xOffsetY);
                    string xTempText = Convert.ToString(Math.Round(LSPoints[i].y, 3));
                    xDrawText(xVDDoc, xTempText, xTempPt, mFontBTR, "BTR", xTextColor);
                }

                xOffsetY = mMinY * mMFY - mTxtSzBTR * 10;
                xDrawText(xVDDoc, "OGL RL   ", new gPoint(mMinX, xOffsetY), mFontBTR, 0, "1", "BTR", xTextColor);
                xDrawLine(xVDDoc, new gPoint(mMinX, xOffsetY), new gPoint(mMaxX, xOffsetY), xColor, "BTR");
                mMinY = mMinY - (1 * mTxtSzBTR * 10) / mMFY;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the CL elevation at each CL point inside the window, rounded to three decimals.
        /// Points with Z at or below -9990 are skipped.
        /// </summary>
        private static void DrawBTRFRL(vdDocument xVDDoc, short xTextColor, short xColor)
        {
            try
            {
                CLPoints.xDeserialize();

                List<LDTCLPoint> xCLPoints = CLPoints.GetList();
                // An empty list returns before the caption is drawn, so the row takes no space.
                if (xCLPoints.Count == 0) return;
                double xOffsetY = mMinY * mMFY - mTxtSzBTR * 9;
                for (int i = 0; i < xCLPoints.Count; i++)
                {
                    if (xCLPoints[i].Z > -9990 && xCLPoints[i].CH >= mMinCh && xCLPoints[i].CH <= mMaxCh)
                    {

                        gPoint xTempPt = new gPoint(xCLPoints[i].CH, xOffsetY);
                        string xTempText = Convert.ToString(Math.Round(xCLPoints[i].Z, 3));
                        xDrawText(xVDDoc, xTempText, xTempPt, mFontBTR, "BTR", xTextColor);
                    }
                }

                xOffsetY = mMinY * mMFY - mTxtSzBTR * 10;
                xDrawText(xVDDoc, "Formation RL   ", new gPoint(mMinX, xOffsetY), mFontBTR, 0, "1", "BTR", xTextColor);
                xDrawLine(xVDDoc, new gPoint(mMinX, xOffsetY), new gPoint(mMaxX, xOffsetY), xColor, "BTR");
                mMinY = mMinY - (1 * mTxtSzBTR * 10) / mMFY;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds one row per "String" setting; the V2 of each is the string name, and rows follow
        /// the order of the settings.
        /// </summary>
        private static void DrawBTRStringRL(vdDocument xVDDoc, short xTextColor, short xColor)
        {
            try
            {
                List<LSDesDef> xTemp = mLSDesDefs.FindAll(p => p.V1 == "String");
                if (xTemp.Count > 0)
                {
                    for (int i = 0; i < xTemp.Count; i++)
                    {
                        DrawBTRStringRL1(xVDDoc, xTemp[i].V2, xTextColor, xColor);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes the elevations of one named string inside the window. Points are clipped to the
        /// window the same way DrawStrings1 clips them, so the row values match the drawn string
        /// polyline.
        /// </summary>
        private static void DrawBTRStringRL1(vdDocument xVDDoc, string xName, short xTextColor, short xColor)
        {
            try
            {
                // Strings.Name chooses which stored string the later Strings calls act on, so it
                // must be set before ReOrderByCH and GetList.
                Strings.Name = xName;
                List<gPoint> xTempPoints = new List<gPoint>();
                bool FirstFlag = false;

                Strings.ReOrderByCH();

                List<gStringPoint> xTempStrings = Strings.GetList();
                // A string lying wholly before or after the window returns without a row.
                if (mMinCh > xTempStrings[xTempStrings.Count - 1].Chainage)
                {
                    return;
                }
                if (mMaxCh < xTempStrings[0].Chainage)
                {
                    return;
                }
                int xStartPos = 0;
                // When the string starts before the window, the loop first skips to the first
                // point past mMinCh and puts an interpolated point at mMinCh. For example, (90,
                // 10) and (110, 12) with mMinCh 100 give Z = 10 + 10 * 2 / 20 = 11.
                if (xTempStrings[0].Chainage < mMinCh) FirstFlag = true;

                for (xStartPos = 0; xStartPos < xTempStrings.Count; xStartPos++)
                {
                    if (FirstFlag)
                    {
                        if (xTempStrings[xStartPos].Chainage > mMinCh)
                        {
                            double xTempZ = xTempStrings[xStartPos - 1].Z + (mMinCh - xTempStrings[xStartPos - 1].Chainage) *
                                      (xTempStrings[xStartPos].Z - xTempStrings[xStartPos - 1].Z) /
                                      (xTempStrings[xStartPos].Chainage - xTempStrings[xStartPos - 1].Chainage);

                            xTempPoints.Add(new gPoint(mMinCh, xTempZ));
                            xTempPoints.Add(new gPoint(xTempStrings[xStartPos].Chainage, xTempStrings[xStartPos].Z));
                            FirstFlag = false;
                        }
                    }
                    else
                    {
                        // The first point beyond mMaxCh is replaced by an interpolated point at
                        // mMaxCh, and the loop stops there.
                        if (xTempStrings[xStartPos].Chainage > mMaxCh)
                        {
                            double xTempZ = xTempStrings[xStartPos - 1].Z + (mMaxCh - xTempStrings[xStartPos - 1].Chainage) *
                                      (xTempStrings[xStartPos].Z - xTempStrings[xStartPos - 1].Z) /
                                      (xTempStrings[xStartPos].Chainage - xTempStrings[xStartPos - 1].Chainage);
                            xTempPoints.Add(new gPoint(mMaxCh, xTempZ));
                            break;
                        }
                        else
                        {
                            xTempPoints.Add(new gPoint(xTempStrings[xStartPos].Chainage, xTempStrings[xStartPos].Z));
                        }
                    }
                }
                double xOffsetY = mMinY * mMFY - mTxtSzBTR * 9;
                for (int i = 0; i < xTempPoints.Count; i++)
                {
                    if (xTempPoints[i].y > -9990 && xTempPoints[i].x >= mMinCh && xTempPoints[i].x <= mMaxCh)
                    {
                        gPoint xTempPt = new gPoint(xTempPoints[i].x, xOffsetY);
                        string xTempText = Convert.ToString(Math.Round(xTempPoints[i].y, 3));
                        xDrawText(xVDDoc, xTempText, xTempPt, mFontBTR, "BTR", xTextColor);
                    }
                }
                xOffsetY = mMinY * mMFY - mTxtSzBTR * 10;
                xDrawText(xVDDoc, xName + " RL   ", new gPoint(mMinX, xOffsetY), mFontBTR, 0, "1", "BTR", xTextColor);
                xDrawLine(xVDDoc, new gPoint(mMinX, xOffsetY), new gPoint(mMaxX, xOffsetY), xColor, "BTR");
                mMinY = mMinY - (1 * mTxtSzBTR * 10) / mMFY;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Draws the CL line as one polyline on layer CL_&lt;alignment&gt; and widens the extents
        /// with every point inside the window.
        /// </summary>
        private static void DrawCL(vdDocument xVDDoc)
        {
            try
            {

                vdLayer xLayerGL = xVDDoc.Layers.FindName("CL_" + Alignments.Name);
                if (xLayerGL == null)
                {
                    xLayerGL = xVDDoc.Layers.Add("CL_" + Alignments.Name);
                }
                // The old CL entities are erased before the ShowCL check, so turning ShowCL off
                // also removes a previously drawn line.
                BCFunctions.EraseByName(xVDDoc, "CL_" + Alignments.Name);

                LSDesDef xTemp = mLSDesDefs.Find(p => p.V1.ToString() == "ShowCL");
                if (xTemp != null)
                {
                    if (xTemp.V2 == "0") return;
                }
                CLPoints.xDeserialize();

                List<LDTCLPoint> xCLPoints = CLPoints.GetList();
                // Points with Z below -9999 are dropped before the emptiness check; the loop below
                // also skips any point at or below -9990.
                xCLPoints.RemoveAll(p => p.Z < -9999);

                if (xCLPoints.Count == 0) return;

                xVDDoc.ActiveLayer = xLayerGL;
                vdPolyline xVDPoly = new vdPolyline(xVDDoc);
                xVDPoly.PenColor.ColorIndex = mAlnColor2;
                for (int i = 0; i < xCLPoints.Count; i++)
                {
                    if (xCLPoints[i].Z > -9990 && xCLPoints[i].CH >= mMinCh && xCLPoints[i].CH <= mMaxCh)
                    {
                        // Extents are kept in unscaled elevation, while the vertex below uses Z *
                        // mMFY.
                        if (mFirstForMinMaxX == true)
                        {
                            mMinX = xCLPoints[i].CH;
                            mMaxX = xCLPoints[i].CH;
                            mMinY = xCLPoints[i].Z;
                            mMaxY = xCLPoints[i].Z;
                            mFirstForMinMaxX = false;
                        }
                        else
                        {
                            if (mMinX > xCLPoints[i].CH) mMinX = xCLPoints[i].CH;
                            if (mMaxX < xCLPoints[i].CH) mMaxX = xCLPoints[i].CH;
                            if (mMinY > xCLPoints[i].Z) mMinY = xCLPoints[i].Z;
                            if (mMaxY < xCLPoints[i].Z) mMaxY = xCLPoints[i].Z;
                        }
                        xVDPoly.VertexList.Add(xCLPoints[i].CH, xCLPoints[i].Z * mMFY, 0, 0);
                    }
                }

                ((vdPrimary)xVDPoly).XProperties.AddItem(BCFunctions.SetProperty("CL_" + Alignments.Name));
                // The line is added to the active layout, on the CL layer that has just been made
                // active.
                xVDDoc.ActiveLayOut.Entities.AddItem(xVDPoly);
            }
            catch (Exception) { }

        }


        /// <summary>
        /// Draws the ground profile on layer PTS_&lt;point group&gt;. Because it is the first
        /// drawer called, its first point seeds the shared extents.
        /// </summary>
        private static void DrawOGLLine(vdDocument xVDDoc)
        {
            try
            {
                List<gPoint> LSPoints = new List<gPoint>();
                if (mIntForZeroOS)
                {
                    LSPoints = PointGroups.GetLSection(0, true, mMinCh, mMaxCh);
                }
                else
                {
                    LSPoints = PointGroups.GetLSectionForZero(mMinCh, mMaxCh);
                }

                vdLayer xVDOGLLayer = xVDDoc.Layers.FindName("PTS_" + PointGroups.Name);
                if (xVDOGLLayer == null) xVDOGLLayer = xVDDoc.Layers.Add("PTS_" + PointGroups.Name);
                xVDDoc.ActiveLayer = xVDOGLLayer;
                // The X multiplier is 1.0, so chainage stays unscaled; DrawPolyLine still scales Y
                // by mMFY.
                DrawPolyLine(xVDDoc, LSPoints, 1.0, "OGL", mOGLColor);
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Draws one polyline for each "String" setting, named by that setting's V2.
        /// </summary>
        private static void DrawStringRL(vdDocument xVDDoc)
        {
            try
            {
                List<LSDesDef> xTemp = mLSDesDefs.FindAll(P => P.V1 == "String");
                if (xTemp.Count > 0)
                {
                    for (int i = 0; i < xTemp.Count; i++)
                    {
                        DrawStrings1(xVDDoc, xTemp[i].V2);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Draws one named string clipped to the chainage window, in the colour set for that string
        /// in its entity settings. Its points also widen the shared extents through DrawPolyLine.
        /// </summary>
        private static void DrawStrings1(vdDocument xVDDoc, string xName)
        {
            try
            {
                // Entities from an earlier run carry the "String-" name, and they are erased first
                // so that redrawing does not duplicate them.
                BCFunctions.EraseByName(xVDDoc, "String-" + xName);
                Strings.Name = xName;
                List<gPoint> xTempPoints = new List<gPoint>();
                // A string with no stored points is first built from cross-section data; if it is
                // still empty afterwards, nothing is drawn.
                if (Strings.Count() == 0) ExtractKXPointDataToString(xName);
                if (Strings.Count() == 0) return;
                bool FirstFlag = false;

                Strings.ReOrderByCH();

                List<gStringPoint> xTempStrings = Strings.GetList();
                // A string lying wholly outside the window draws nothing.
                if (mMinCh > xTempStrings[xTempStrings.Count - 1].Chainage)
                {
                    return;
                }
                if (mMaxCh < xTempStrings[0].Chainage)
                {
                    return;
                }
                int xStartPos = 0;
                // The same clipping as in DrawBTRStringRL1: interpolated points at mMinCh and
                // mMaxCh plus all the points between them.
                if (xTempStrings[0].Chainage < mMinCh) FirstFlag = true;

                for (xStartPos = 0; xStartPos < xTempStrings.Count; xStartPos++)
                {
                    if (FirstFlag)
                    {
                        if (xTempStrings[xStartPos].Chainage > mMinCh)
                        {
                            double xTempZ = xTempStrings[xStartPos - 1].Z + (mMinCh - xTempStrings[xStartPos - 1].Chainage) *
                                      (xTempStrings[xStartPos].Z - xTempStrings[xStartPos - 1].Z) /
                                      (xTempStrings[xStartPos].Chainage - xTempStrings[xStartPos - 1].Chainage);

                            xTempPoints.Add(new gPoint(mMinCh, xTempZ));
                            xTempPoints.Add(new gPoint(xTempStrings[xStartPos].Chainage, xTempStrings[xStartPos].Z));
                            FirstFlag = false;
                        }
                    }
                    else
                    {
                        if (xTempStrings[xStartPos].Chainage > mMaxCh)
                        {
                            double xTempZ = xTempStrings[xStartPos - 1].Z + (mMaxCh - xTempStrings[xStartPos - 1].Chainage) *
                                      (xTempStrings[xStartPos].Z - xTempStrings[xStartPos - 1].Z) /
                                      (xTempStrings[xStartPos].Chainage - xTempStrings[xStartPos - 1].Chainage);
                            xTempPoints.Add(new gPoint(mMaxCh, xTempZ));
                            break;
                        }
                        else
                        {
                            xTempPoints.Add(new gPoint(xTempStrings[xStartPos].Chainage, xTempStrings[xStartPos].Z));
                        }
                    }
                }

                gEntity xTempEnt;
                xTempEnt = gEntitys.GetEntityDetails("STR", xName);

                short xTempColor = xTempEnt.gEntityColor;

                // The polyline is added on whichever layer is active at this point, which is the
                // layer left by the drawing steps before it.
                DrawPolyLine(xVDDoc, xTempPoints, 1.0, "String-" + xName, xTempColor);

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Builds the named string from the cross sections. For each chainage it loads the section
        /// into KXCS and, if the section has a point of that name, collects its chainage, X, Y and
        /// Z. It then replaces the stored contents of the string and saves it.
        /// </summary>
        private static void ExtractKXPointDataToString(string xName)
        {
            try
            {
                List<double> xKXChainages = KXChainages.GetList(true);
                List<gStringPoint> xTempStrings = new List<gStringPoint>();
                for (int i = 0; i < xKXChainages.Count; i++)
                {
                    // KXCS holds one loaded section at a time, so the lookup must follow this call
                    // within the same pass through the loop.
                    KXCS.Deserialise(xKXChainages[i]);
                    KXPoint xTempPt = new KXPoint();
                    if (KXCS.GetPointFromNameAnyType(xName, out xTempPt))
                    {
                        xTempStrings.Add(new gStringPoint(xTempPt.CH, xTempPt.X, xTempPt.Y, xTempPt.Z, ""));
                    }
                }

                // The name is set before Clear so that only this string is emptied and refilled.
                Strings.Name = xName;
                Strings.Clear(false);
                Strings.AddRange(xTempStrings);
                Strings.xSerialize();
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Draws the VIP polyline clipped to the window, a point marker at each VIP inside the
        /// window, and the annotation text when VIP text is on. Interpolated vertices at mMinCh and
        /// mMaxCh extend the line to the window edges when there are VIPs outside it.
        /// </summary>
        internal static void DrawVIPLine(vdDocument xVDDoc)
        {
            try
            {
                // The annotation colour is the BTR font's colour, so GetSettings must already have
                // run.
                short xTempColourIndex = mFontBTR.Color;
                // Old VIP entities are erased before the ShowVIP check, so turning ShowVIP off
                // also clears them.
                BCFunctions.EraseByName(xVDDoc, "VIP_" + Alignments.Name);

                LSDesDef xTemp = mLSDesDefs.Find(p => p.V1.ToString() == "ShowVIP");
                if (xTemp != null)
                {
                    if (xTemp.V2 == "0") return;
                }
                mMFY = Alignments.mVerScale;
                VIPPoints.xDeserialize();


                List<LDTVIPPoint> xVIPPoints = VIPPoints.GetList();

                // Sorting by chainage lets the neighbour indexes i - 1 and i + 1 below stand for
                // the previous and next VIP along the alignment.
                xVIPPoints = xVIPPoints.OrderBy(p => p.CH).ToList();
                vdLayer xVDVIPLayer = xVDDoc.Layers.FindName("VIP_" + Alignments.Name);
                if (xVDVIPLayer == null) xVDVIPLayer = xVDDoc.Layers.Add("VIP_" + Alignments.Name);

                if (xVIPPoints.Count == 0) return;
                xVDDoc.ActiveLayer = xVDVIPLayer;

                Vertexes xTempVertices = new Vertexes();
                // Ends up holding the index of the last VIP inside the window. It stays 0 when
                // none is inside the window, and an end vertex is then still interpolated from the
                // first two VIPs.
                int MinCHInVIPValArray = 0;
                for (int i = 0; i < xVIPPoints.Count; i++)
                {
                    if (xVIPPoints[i].Z > -9990 && xVIPPoints[i].CH >= mMinCh && xVIPPoints[i].CH <= mMaxCh)
                    {
                        MinCHInVIPValArray = i;
                        // Before the first VIP inside the window, when there is an earlier VIP, a
                        // start vertex is interpolated at mMinCh. For example, VIPs (80, 10) and
                        // (120, 14) with mMinCh 100 give Z 12.
                        if (i > 0 && xTempVertices.Count == 0)
                        {
                            double xTemp1 = xVIPPoints[i - 1].Z + ((xVIPPoints[i].Z - xVIPPoints[i - 1].Z) *
                                (mMinCh - xVIPPoints[i - 1].CH) / (xVIPPoints[i].CH - xVIPPoints[i - 1].CH));
                            xTempVertices.Add(mMinCh, xTemp1 * mMFY, 0, 0);
                        }
                        if (mFirstForMinMaxX == true)
                        {
                            mMinX = xVIPPoints[i].CH;
                            mMaxX = xVIPPoints[i].CH;
                            mMinY = xVIPPoints[i].Z;
                            mMaxY = xVIPPoints[i].Z;
                            mFirstForMinMaxX = false;
                        }
                        else
                        {
                            if (mMinX > xVIPPoints[i].CH) mMinX = xVIPPoints[i].CH;
                            if (mMaxX < xVIPPoints[i].CH) mMaxX = xVIPPoints[i].CH;
                            if (mMinY > xVIPPoints[i].Z) mMinY = xVIPPoints[i].Z;
                            if (mMaxY < xVIPPoints[i].Z) mMaxY = xVIPPoints[i].Z;
                        }
                        xTempVertices.Add(xVIPPoints[i].CH, xVIPPoints[i].Z * mMFY, 0, 0);
                        DrawPoint(xVDDoc, xVIPPoints[i].CH, xVIPPoints[i].Z * mMFY, mAlnColor1);
                        if (mLSVIPNoText == "False")
                        {
                            DrawVIPTopText(xVDDoc, xVIPPoints[i], xTempColourIndex);
                        }

                    }
                }

                // An end vertex at mMaxCh is interpolated toward the next VIP, provided one exists
                // after the last VIP inside the window.
                if (MinCHInVIPValArray < xVIPPoints.Count - 1)
                {
                    double xTemp1 = xVIPPoints[MinCHInVIPValArray].Z + ((xVIPPoints[MinCHInVIPValArray + 1].Z - xVIPPoints[MinCHInVIPValArray].Z) *
                   (mMaxCh - xVIPPoints[MinCHInVIPValArray].CH) / (xVIPPoints[MinCHInVIPValArray + 1].CH - xVIPPoints[MinCHInVIPValArray].CH));
                    xTempVertices.Add(mMaxCh, xTemp1 * mMFY, 0, 0);
                }

                vdPolyline xVDPoly = new vdPolyline(xVDDoc);
                xVDPoly.PenColor.ColorIndex = mAlnColor1;

                ((vdPrimary)xVDPoly).XProperties.AddItem(BCFunctions.SetProperty("VIP_" + Alignments.Name));
                xVDPoly.VertexList = xTempVertices;

                xVDDoc.ActiveLayOut.Entities.AddItem(xVDPoly);

                mPrevMinX = mMinX;
                mPrevMaxX = mMaxX;
                mPrevMinY = mMinY;
                mPrevMaxY = mMaxY;

                // The grade labels are drawn after the polyline, from the same sorted list.
                if (mLSVIPNoText == "False")
                {
                    DrawVIPGradeText(xVDDoc, xVIPPoints, xTempColourIndex);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Annotates one VIP. A VIP without a curve gets vertical chainage and elevation text
        /// beside a leader line. A VIP with a curve gets the same at its curve start and curve end,
        /// plus a stack of horizontal values above the curve middle. It returns true in every case,
        /// even after an exception.
        /// </summary>
        internal static bool DrawVIPTopText(vdDocument xVDDoc, LDTVIPPoint xVIPPoint, short xColor)
        {
            try
            {
                string xVal = "VIP_" + Alignments.Name;

                // Makes the leader at least five text heights long; for example, text height 2
                // raises a leader of 1 to 10. The raised value is stored back, so it holds for
                // every later VIP.
                if (Convert.ToDouble(mLSVIPLLine) < 5 * mTxtSzVIPTop)
                {
                    mLSVIPLLine = Convert.ToString(5 * mTxtSzVIPTop);
                }

                if (xVIPPoint.CLen == 0)
                {
                    if (mLSVIPCH != "")
                    {
                        // The chainage text sits one text height to the left of the VIP and the
                        // elevation text two heights to the right, both starting one height above
                        // it.
                        xDrawText(xVDDoc, mLSVIPCH + " : " + Convert.ToString(Math.Round(xVIPPoint.CH, 2)) + " ",
                            new gPoint(xVIPPoint.CH - mTxtSzVIPTop * 1, xVIPPoint.Z * mMFY + mTxtSzVIPTop), mFontVIPTopText,
                            Math.PI / 2, "0", xVal, xColor);
                    }

                    if (mLSVIPRL != "")
                    {
                        xDrawText(xVDDoc, mLSVIPRL + " : " + Convert.ToString(Math.Round(xVIPPoint.Z, 2)) + " ",
                            new gPoint(xVIPPoint.CH + mTxtSzVIPTop * 2, xVIPPoint.Z * mMFY + mTxtSzVIPTop), mFontVIPTopText,
                            Math.PI / 2, "0", xVal, xColor);
                    }
                    if (mLSVIPRL != "" || mLSVIPCH != "")
                    {
                        xDrawLine(xVDDoc, new gPoint(xVIPPoint.CH, xVIPPoint.Z * mMFY),
                            new gPoint(xVIPPoint.CH, xVIPPoint.Z * mMFY + Convert.ToDouble(mLSVIPLLine)), xColor, xVal);
                    }
                }
                else
                {
                    // Both curve-end leaders rise to a shared top: the higher of the two end
                    // elevations, scaled, plus the leader length.
                    double xVHi = xVIPPoint.ZSC;

                    if (xVIPPoint.ZEC > xVHi)
                    {
                        xVHi = xVIPPoint.ZEC;
                    }
                    xVHi = xVHi * mMFY + Convert.ToDouble(mLSVIPLLine);
                    if (mLSVIPCH != "")
                    {
                        xDrawText(xVDDoc, mLSVIPCH + " : " + Convert.ToString(Math.Round(xVIPPoint.ChSC, 2)) + " ",
                            new gPoint(xVIPPoint.ChSC - mTxtSzVIPTop * 1, xVIPPoint.ZSC * mMFY + mTxtSzVIPTop), mFontVIPTopText,
                            Math.PI / 2, "0", xVal, xColor);
                    }

                    if (mLSVIPRL != "")
                    {
                        xDrawText(xVDDoc, mLSVIPRL + " : " + Convert.ToString(Math.Round(xVIPPoint.ZSC, 2)) + " ",
                            new gPoint(xVIPPoint.ChSC + mTxtSzVIPTop * 2, xVIPPoint.ZSC * mMFY + mTxtSzVIPTop), mFontVIPTopText,
                            Math.PI / 2, "0", xVal, xColor);
                    }

                    if (mLSVIPRL != "" || mLSVIPCH != "")
                    {
                        xDrawLine(xVDDoc, new gPoint(xVIPPoint.ChSC, xVIPPoint.ZSC * mMFY), new gPoint(xVIPPoint.ChSC, xVHi), xColor, xVal);
                    }

                    if (mLSVIPCH != "")
                    {
                        xDrawText(xVDDoc, mLSVIPCH + " : " + Convert.ToString(Math.Round(xVIPPoint.ChEC, 2)) + " ",
                            new gPoint(xVIPPoint.ChEC - mTxtSzVIPTop * 1, xVIPPoint.ZEC * mMFY + mTxtSzVIPTop), mFontVIPTopText,
                            Math.PI / 2, "0", xVal, xColor);
                    }

                    if (mLSVIPRL != "")
                    {
                        xDrawText(xVDDoc, mLSVIPRL + " : " + Convert.ToString(Math.Round(xVIPPoint.ZEC, 2)) + " ",
                            new gPoint(xVIPPoint.ChEC + mTxtSzVIPTop * 2, xVIPPoint.ZEC * mMFY + mTxtSzVIPTop), mFontVIPTopText,
                            Math.PI / 2, "0", xVal, xColor);
                    }
                    if (mLSVIPRL != "" || mLSVIPCH != "")
                    {
                        xDrawLine(xVDDoc, new gPoint(xVIPPoint.ChEC, xVIPPoint.ZEC * mMFY), new gPoint(xVIPPoint.ChEC, xVHi), xColor, xVal);
                    }


                    // Values are stacked at the mid-chainage of the curve, at the leader top plus
                    // 1, 3, 5, ... text heights plus the extra offset from LSVIPdY. Each line that
                    // is drawn moves the next one up by two heights, so a suppressed line leaves
                    // no gap.
                    double xCh = (xVIPPoint.ChSC + xVIPPoint.ChEC) / 2;
                    int xTempValIndex = 1;
                    double xDiffVertical = Convert.ToDouble(mLSVIPdY);

                    if (mLSVIPLVC != "")
                    {
                        xDrawText(xVDDoc, mLSVIPLVC + " : " + Convert.ToString(Math.Round(xVIPPoint.CLen, 2)) + " ", new gPoint(xCh,
                            xVHi + xTempValIndex * mTxtSzVIPTop + xDiffVertical), mFontVIPTopText, 0, "2", xVal, xColor);
                        xTempValIndex = xTempValIndex + 2;
                    }

                    if (mLSVIPA != "")
                    {
                        xDrawText(xVDDoc, mLSVIPA + " : " + Convert.ToString(Math.Round(xVIPPoint.AD, 2)) + " ", new gPoint(xCh,
                           xVHi + xTempValIndex * mTxtSzVIPTop + xDiffVertical), mFontVIPTopText, 0, "2", xVal, xColor);
                        xTempValIndex = xTempValIndex + 2;
                    }

                    if (mLSVIPK != "")
                    {
                        xDrawText(xVDDoc, mLSVIPK + " : " + Convert.ToString(Math.Round(xVIPPoint.K, 2)) + " ", new gPoint(xCh,
                          xVHi + xTempValIndex * mTxtSzVIPTop + xDiffVertical), mFontVIPTopText, 0, "2", xVal, xColor);
                        xTempValIndex = xTempValIndex + 2;
                    }

                    if (mLSVIPPVIRL != "")
                    {
                        xDrawText(xVDDoc, mLSVIPPVIRL + " : " + Convert.ToString(Math.Round(xVIPPoint.Z, 2)) + " ", new gPoint(xCh,
                         xVHi + xTempValIndex * mTxtSzVIPTop + xDiffVertical), mFontVIPTopText, 0, "2", xVal, xColor);
                        xTempValIndex = xTempValIndex + 2;
                    }
                    if (mLSVIPPVICH != "")
                    {
                        xDrawText(xVDDoc, mLSVIPPVICH + " : " + Convert.ToString(Math.Round(xVIPPoint.CH, 2)) + " ", new gPoint(xCh,
                         xVHi + xTempValIndex * mTxtSzVIPTop + xDiffVertical), mFontVIPTopText, 0, "2", xVal, xColor);
                        xTempValIndex = xTempValIndex + 2;
                    }

                    string xA = "";
                    // The sign of xType picks the prefix: positive gives "(Low) ", negative gives
                    // "(High) ", and zero gives no prefix.
                    if (xVIPPoint.xType > 0)
                    {
                        xA = "(Low) ";
                    }
                    else if (xVIPPoint.xType < 0)
                    {
                        xA = "(High) ";
                    }
                    if (mLSVIPLowHighRL != "")
                    {
                        xDrawText(xVDDoc, xA + mLSVIPLowHighRL + " : " + Convert.ToString(Math.Round(xVIPPoint.ZMaxOrMin, 2)) + " ", new gPoint(xCh,
                       xVHi + xTempValIndex * mTxtSzVIPTop + xDiffVertical), mFontVIPTopText, 0, "2", xVal, xColor);
                        xTempValIndex = xTempValIndex + 2;
                    }
                    if (mLSVIPLowHighCH != "")
                    {
                        xDrawText(xVDDoc, xA + mLSVIPLowHighCH + " : " + Convert.ToString(Math.Round(xVIPPoint.CHMaxOrMin, 2)) + " ", new gPoint(xCh,
                                  xVHi + xTempValIndex * mTxtSzVIPTop + xDiffVertical), mFontVIPTopText, 0, "2", xVal, xColor);
                        xTempValIndex = xTempValIndex + 2;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }


        /// <summary>
        /// Labels each straight grade between neighbouring VIPs with its length and gradient,
        /// rotated to lie along the drawn line. A final label covers the grade that leaves the last
        /// VIP inside the window and runs to mMaxCh. It always returns true.
        /// </summary>
        internal static bool DrawVIPGradeText(vdDocument xVDDoc, List<LDTVIPPoint> xVIPPoints, short xColor)
        {
            try
            {
                string xVal = "VIP_" + Alignments.Name;

                int j;
                int xTemp = 0;
                int xCount = 0;
                for (j = 0; j < xVIPPoints.Count; j++)
                {
                    if (xVIPPoints[j].Z > -9990 && xVIPPoints[j].CH >= mMinCh && xVIPPoints[j].CH <= mMaxCh)
                    {
                        // The first VIP inside the window has no grade before it that gets a
                        // label, so labelling starts with the second one.
                        if (xCount != 0)
                        {
                            if (xVIPPoints[j].CH > mMaxCh)
                            {
                                break;
                            }
                            // The label sits midway between the previous VIP's curve end and this
                            // VIP's curve start. The slope is taken in drawing units so that the
                            // rotation matches the exaggerated line. For example, an end at (110,
                            // Z 10) and a start at (150, Z 12) with mMFY 10 give a slope of 20 /
                            // 40 = 0.5, a rotation of atan 0.5, about 0.46 rad, and a printed
                            // gradient of 0.5 / 10 = 0.05.
                            double xCh = (xVIPPoints[j].ChSC + xVIPPoints[j - 1].ChEC) / 2;
                            double xZ2 = mMFY * (xVIPPoints[j].ZSC + xVIPPoints[j - 1].ZEC) / 2;
                            double xISlope = ((xVIPPoints[j].ZSC * mMFY - xVIPPoints[j - 1].ZEC * mMFY) /
                                (xVIPPoints[j].ChSC - xVIPPoints[j - 1].ChEC));
                            double xYawr = Math.Atan(xISlope);

                            // Length and gradient text are drawn whenever these settings are
                            // non-empty.
                            if (mLSVIPLBetC != "")
                            {
                                // The printed length runs from the previous VIP's curve start to
                                // this VIP's curve end, so it includes both curves.
                                xDrawText(xVDDoc, "Length " + Convert.ToString(Math.Round(xVIPPoints[j].ChEC - xVIPPoints[j - 1].ChSC, 2)) + " ", new gPoint(xCh, xZ2 + mTxtSzVIPTop),
                              mFontVIPTopText, xYawr, "2", xVal, xColor);
                            }
                            if (mLSVIPSlope != "")
                            {
                                xDrawText(xVDDoc, "Gradiant " + Convert.ToString(Math.Round(xISlope / mMFY, 2)) + " ", new gPoint(xCh, xZ2 - 2 * mTxtSzVIPTop),
                            mFontVIPTopText, xYawr, "2", xVal, xColor);
                            }


                        }
                        xTemp = j;
                        xCount++;

                    }
                }
                // For the grade running past the window, the label is centred between the last
                // curve end inside the window and mMaxCh. Its height uses the elevation
                // interpolated at mMaxCh, while its slope comes from the full grade to the next
                // VIP.
                if (xTemp < xVIPPoints.Count - 1)
                {
                    double xZGrd1 = xVIPPoints[xTemp].Z + ((xVIPPoints[xTemp + 1].Z - xVIPPoints[xTemp].Z) *
                        (mMaxCh - xVIPPoints[xTemp].CH) / (xVIPPoints[xTemp + 1].CH - xVIPPoints[xTemp].CH));
                    double xCh = (xVIPPoints[xTemp].ChEC + mMaxCh) / 2;
                    double xZ1 = mMFY * (xVIPPoints[xTemp].ZEC + xZGrd1) / 2;
                    double xISlope = ((xVIPPoints[xTemp + 1].ZSC * mMFY - xVIPPoints[xTemp].ZEC * mMFY) /
                        (xVIPPoints[xTemp + 1].ChSC - xVIPPoints[xTemp].ChEC));
                    double xYawr = Math.Atan(xISlope);

                    if (mLSVIPLBetC != "")
                    {
                        xDrawText(xVDDoc, "Length " + Convert.ToString(Math.Round(xVIPPoints[xTemp + 1].ChEC - xVIPPoints[xTemp].ChSC, 2)) + " ", new gPoint(xCh, xZ1 + mTxtSzVIPTop), mFontVIPTopText, xYawr, "0", xVal, xColor);
                    }
                    if (mLSVIPSlope != "")
                    {
                        xDrawText(xVDDoc, "Gradiant " + Convert.ToString(Math.Round(xISlope / mMFY, 2)) + " ", new gPoint(xCh, xZ1 - 2 * mTxtSzVIPTop),
                      mFontVIPTopText, xYawr, "0", xVal, xColor);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Adds a point marker at an already-scaled drawing position on the VIP layer, creating
        /// that layer if needed. Its tooltip shows the drawing coordinates, Y included after
        /// scaling.
        /// </summary>
        internal static bool DrawPoint(vdDocument xVDDoc, double x, double y, short xColor)
        {
            try
            {
                vdLayer xVDVIPLayer = xVDDoc.Layers.FindName("VIP_" + Alignments.Name);
                if (xVDVIPLayer == null)
                {
                    xVDVIPLayer = xVDDoc.Layers.Add("VIP_" + Alignments.Name);
                }
                xVDDoc.ActiveLayer = xVDVIPLayer;
                vdPoint xTempPoint = new vdPoint(xVDDoc);
                xTempPoint.PenColor.ColorIndex = xColor;

                xTempPoint.InsertionPoint.x = x;
                xTempPoint.InsertionPoint.y = y;

                ((vdPrimary)xTempPoint).XProperties.AddItem(BCFunctions.SetProperty("VIP_" + Alignments.Name));
                xTempPoint.ToolTip = Convert.ToString(x) + " : " + Convert.ToString(y);

                xVDDoc.ActiveLayOut.Entities.AddItem(xTempPoint);
                return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Snaps the extents to the grid increments and draws either a full grid with elevation
        /// labels or, for any other style, a baseline with drop lines at CL points. The snapped
        /// mMinY is what DrawBTR later uses as the bottom of the graph.
        /// </summary>
        internal static void DrawGraph(vdDocument xVDDoc)
        {
            try
            {
                short xColorIndex = LSDesDefs.Get_Int16_V1("LSSGraphColor", 130);
                // The maxima get one extra increment after snapping, so the grid reaches past the
                // highest point drawn.
                mMinX = BCFunctions.MyZeroFloor(mMinX, mXDirInc);
                mMaxX = BCFunctions.MyZeroFloor(mMaxX, mXDirInc) + mXDirInc;

                mMinY = BCFunctions.MyZeroFloor(mMinY, mYDirInc);
                mMaxY = BCFunctions.MyZeroFloor(mMaxY, mYDirInc) + mYDirInc;


                vdLayer xVDLayer = xVDDoc.Layers.FindName("LSGraph");
                if (xVDLayer == null) xVDLayer = xVDDoc.Layers.Add("LSGraph");

                // Lines and text are still added after the lock, and EraseLayers unlocks the layer
                // before the next run.
                xVDLayer.Lock = true;
                xVDDoc.ActiveLayer = xVDLayer;
                if (mGraphStyle == "Grid")
                {
                    // Vertical lines at every X increment, then horizontal lines at every Y
                    // increment with the unscaled elevation written centred at the left edge. Both
                    // loops step by repeated addition, so the last line depends on floating-point
                    // accumulation reaching the maximum.
                    for (double xX = mMinX; xX <= mMaxX; xX += mXDirInc)
                    {
                        xDrawLine(xVDDoc, new gPoint(xX, mMinY * mMFY), new gPoint(xX, mMaxY * mMFY), xColorIndex, "Graph");
                    }

                    for (double xY = mMinY; xY <= mMaxY; xY += mYDirInc)
                    {
                        xDrawLine(xVDDoc, new gPoint(mMinX, xY * mMFY), new gPoint(mMaxX, xY * mMFY), xColorIndex, "Graph");
                        xDrawText(xVDDoc, Convert.ToString(Math.Round(xY, 2)) + " ", new gPoint(mMinX, xY * mMFY), mFontBTR, 0, "1", "Graph", xColorIndex);
                    }
                }
                else
                {
                    CLPoints.xDeserialize();
                    List<LDTCLPoint> xCLPoints = CLPoints.GetList();

                    if (xCLPoints.Count > 0)
                    {
                        for (int i = 0; i < xCLPoints.Count; i++)
                        {
                            if (xCLPoints[i].Z > -9990 && xCLPoints[i].CH >= mMinCh && xCLPoints[i].CH <= mMaxCh)
                            {
                                // A drop line from the graph bottom up to the CL elevation is
                                // drawn where the chainage, rounded to a whole number, is a
                                // multiple of the rounded X increment. Convert.ToInt64 rounds
                                // halves to even, so 100.5 counts as 100.
                                if ((Convert.ToInt64(xCLPoints[i].CH) % Convert.ToInt64(mXDirInc)) == 0)
                                    xDrawLine(xVDDoc, new gPoint(xCLPoints[i].CH, mMinY * mMFY), new gPoint(xCLPoints[i].CH, xCLPoints[i].Z * mMFY), xColorIndex, "Graph");
                            }
                        }
                    }
                    // The baseline along the bottom edge of the graph.
                    xDrawLine(xVDDoc, new gPoint(mMinX, mMinY * mMFY), new gPoint(mMaxX, mMinY * mMFY), xColorIndex, "Graph");
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds one text entity using the font's own orientation and horizontal alignment code,
        /// tagged with xVal as an extended property. Code "3" sets baseline vertical justification
        /// instead and leaves the horizontal one unchanged.
        /// </summary>
        private static void xDrawText(vdDocument xVDDoc, string xTextString, gPoint xPoint, gFont xFont, string xVal, short xColor)
        {
            try
            {

                vdText xTxt = new vdText(xVDDoc);
                xTxt.InsertionPoint = xPoint;
                xTxt.TextString = xTextString;
                xTxt.PenColor.ColorIndex = xColor;
                xTxt.Rotation = xFont.Oritentation;
                if (xFont.HorAln == "0")
                {
                    xTxt.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorLeft;
                }
                else if (xFont.HorAln == "1")
                {
                    xTxt.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorCenter;
                }
                else if (xFont.HorAln == "2")
                {
                    xTxt.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorRight;
                }
                else if (xFont.HorAln == "3")
                {
                    xTxt.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerBaseLine;
                }
                ((vdPrimary)xTxt).XProperties.AddItem(BCFunctions.SetProperty(xVal));
                xTxt.Height = xFont.Size;
                xVDDoc.ActiveLayOut.Entities.AddItem(xTxt);
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Same as the other overload, but the caller gives the rotation and alignment code; the
        /// font only supplies the height.
        /// </summary>
        private static void xDrawText(vdDocument xVDDoc, string xTextString, gPoint xPoint, gFont xFont, double xOri, string xHorAln, string xVal, short xColor)
        {
            try
            {

                vdText xTxt = new vdText(xVDDoc);
                xTxt.InsertionPoint = xPoint;
                xTxt.TextString = xTextString;
                xTxt.PenColor.ColorIndex = xColor;
                xTxt.Rotation = xOri;
                if (xHorAln == "0")
                {
                    xTxt.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorLeft;
                }
                else if (xHorAln == "1")
                {
                    xTxt.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorCenter;
                }
                else if (xHorAln == "2")
                {
                    xTxt.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorRight;
                }
                else if (xHorAln == "3")
                {
                    xTxt.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerBaseLine;
                }
                ((vdPrimary)xTxt).XProperties.AddItem(BCFunctions.SetProperty(xVal));
                xTxt.Height = xFont.Size;
                xVDDoc.ActiveLayOut.Entities.AddItem(xTxt);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds one line in the given colour, tagged with xVal, to the active layout on the current
        /// active layer.
        /// </summary>
        internal static void xDrawLine(vdDocument xVDDoc, gPoint StartPoint, gPoint EndPoint, short xColor, string xVal)
        {
            try
            {
                vdLine xVDLine1;
                xVDLine1 = new vdLine(xVDDoc, StartPoint, EndPoint);

                xVDLine1.PenColor.ColorIndex = xColor;
                ((vdPrimary)xVDLine1).XProperties.AddItem(BCFunctions.SetProperty(xVal));
                xVDDoc.ActiveLayOut.Entities.AddItem(xVDLine1);
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Draws the arc through three points, using the centre from Globals.getCircleCenFrom3Pts
        /// and the distance from the centre to the start point as the radius. The angle ordering is
        /// then chosen so that the drawn arc passes through the middle point.
        /// </summary>
        internal static void DrawArc(vdDocument xVDDoc, gPoint StartPoint, gPoint MidPoint, gPoint EndPoint, short xColor, string xVal)
        {
            try
            {
                gPoint xTempCenter = Globals.getCircleCenFrom3Pts(StartPoint, MidPoint, EndPoint);

                vdArc xVArc = new vdArc(xVDDoc);
                xVArc.PenColor.ColorIndex = xColor;
                ((vdPrimary)xVArc).XProperties.AddItem(BCFunctions.SetProperty(xVal));

                // For example, a chord of 100 with its middle point raised 6 gives a radius of (50
                // * 50 + 6 * 6) / (2 * 6), about 211.3.
                double xRad = Math.Sqrt((StartPoint.x - xTempCenter.x) * (StartPoint.x - xTempCenter.x) + (StartPoint.y - xTempCenter.y) * (StartPoint.y - xTempCenter.y));
                xVArc.Radius = xRad;
                xVArc.Center = xTempCenter;

                double startAngle = 0.0;
                double endAngle = 0.0;
                startAngle = Globals.GetAngle(xTempCenter, StartPoint);
                endAngle = Globals.GetAngle(xTempCenter, EndPoint);

                double xTemp = 0;
                // When the radius exceeds the start-to-middle height difference, the angles are
                // ordered with the smaller one first; otherwise the larger one comes first.
                if (xRad > Math.Abs(StartPoint.y - MidPoint.y))
                {
                    if (startAngle > endAngle)
                    {
                        xTemp = startAngle;
                        startAngle = endAngle;
                        endAngle = xTemp;
                    }
                }
                else
                {
                    if (startAngle < endAngle)
                    {
                        xTemp = startAngle;
                        startAngle = endAngle;
                        endAngle = xTemp;
                    }
                }
                xVArc.StartAngle = startAngle;
                xVArc.EndAngle = endAngle;
                xVDDoc.ActiveLayOut.Entities.AddItem(xVArc);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Adds the points as one polyline, tagged with xVal, and widens the shared extents with
        /// each raw point. Vertices are written with X multiplied by MFX and Y by mMFY, while the
        /// extents keep the unscaled values.
        /// </summary>
        internal static void DrawPolyLine(vdDocument xVDDoc, List<gPoint> xPoints, double MFX, string xVal, short xColor)
        {
            try
            {
                vdPolyline xVDPoly = new vdPolyline(xVDDoc);
                xVDPoly.PenColor.ColorIndex = xColor;

                for (int i = 0; i < xPoints.Count; i++)
                {
                    if (mFirstForMinMaxX == true)
                    {
                        mMinX = xPoints[i].x;
                        mMaxX = xPoints[i].x;
                        mMinY = xPoints[i].y;
                        mMaxY = xPoints[i].y;
                        mFirstForMinMaxX = false;
                    }
                    else
                    {
                        if (mMinX > xPoints[i].x) mMinX = xPoints[i].x;
                        if (mMaxX < xPoints[i].x) mMaxX = xPoints[i].x;
                        if (mMinY > xPoints[i].y) mMinY = xPoints[i].y;
                        if (mMaxY < xPoints[i].y) mMaxY = xPoints[i].y;
                    }
                    xVDPoly.VertexList.Add(new gPoint(xPoints[i].x * MFX, xPoints[i].y * mMFY));
                }
                ((vdPrimary)xVDPoly).XProperties.AddItem(BCFunctions.SetProperty(xVal));
                xVDDoc.ActiveLayOut.Entities.AddItem(xVDPoly);
            }
            catch (Exception)
            {

            }
        }
    }
}
