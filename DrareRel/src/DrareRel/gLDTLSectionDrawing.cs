using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdPrimaries;
using System.Windows.Forms;
using System.IO;
using DrareRel;

namespace DrareRel
{
    internal static class gLDTLSectionDrawing
    {
        #region Class level variables

        /// <summary>
        /// Set to true by CreateLS1 before the section lines are drawn; DrawPLine takes the first
        /// vertex it receives as the starting extents and clears the flag, so extents from the
        /// previous window do not leak into the next one.
        /// </summary>
        static bool mFirstForMinMaxX = false;

        /// <summary>
        /// Extents in real units (chainage for X, level for Y), not drawing units. DrawPLine grows
        /// them from line vertices, CreateLS1 replaces the X pair with the window bounds, DrawGraph
        /// widens and rounds them, and the BTR code keeps lowering mMinY so each new row sits under
        /// the last. Every placement divides them by mHorScale or mVerScale.
        /// </summary>
        static double mMinX = 0;
        static double mMaxX = 0;
        static double mMinY = 0;
        static double mMaxY = 0;

        /// <summary>
        /// Shared buffer rebuilt by ReadFromFile; the CSV branches of the line, vertical-line and
        /// BTR code read it straight after that call and group its points by PtNo.
        /// </summary>
        static List<gcPoint> mTempPoints;

        /// <summary>
        /// Grid spacing in real units along chainage and level; if either one is zero, CreateLS1
        /// draws only the two axis lines instead of a full grid.
        /// </summary>
        static double mHorDistBetVerLines = 10;
        static double mVerDistBetHorLines = 1;

        /// <summary>
        /// Comma-separated titles that DrawBTRRowTitle prints down the left side of the current
        /// row; every BTR handler sets it before a title is drawn.
        /// </summary>
        static string mBtrName;
        /// <summary>
        /// Height of one BTR row in drawing units. Real-unit extents are shifted by mMargin *
        /// mVerScale to make room for a row, while placements measured up from mMinY / mVerScale
        /// add mMargin directly.
        /// </summary>
        static double mMargin = 1; //For Rotation, Slope, Height etc
        static string mGraphLineType;
        static double mTextSizeDatum = 0.01;
        static double mTextSizeBTR = 0.01;

        /// <summary>
        /// Window defaults, overwritten by the 104 record when one exists; CreateLS also rewrites
        /// mChFrom and mChTo for every window as it loops.
        /// </summary>
        static double mOverLap = 10;
        static string mSingleLS = "";
        static double mLenPerDwg = 100;
        /// <summary>
        /// Divisors from real units to drawing units: drawing x is chainage / mHorScale and drawing
        /// y is level / mVerScale. With mVerScale 10, a level change of 5 is drawn 0.5 units tall.
        /// </summary>
        static double mHorScale = 1;
        static double mVerScale = 10;
        static double mChFrom = 0;
        static double mChTo = 1000;


        /// <summary>
        /// Graph margins in drawing units; DrawGraph multiplies each by the matching scale before
        /// applying it to the real-unit extents.
        /// </summary>
        static double mLeftMargin = 1;
        static double mRightMargin = 1;
        static double mTopMargin = 1;
        static double mBottomMargin = 1;

        /// <summary>
        /// Level step used for the datum labels in DrawDatumRLs and for rounding mMinY when only
        /// the axes are drawn.
        /// </summary>
        static double mTickIncrement = 10; //for vertical

        /// <summary>
        /// Current line type shared by DrawLine, DrawPLine, DrawVLine and DrawTTR1; each drawing
        /// step sets it before drawing, so whichever step ran last decides how later lines look.
        /// </summary>
        static VectorDraw.Professional.vdPrimaries.vdLineType mLineType;
        /// <summary>
        /// mGraphColor colours the grid and the inserted blocks; mColor is the per-record colour
        /// that the line, vertical-line and BTR code set and read.
        /// </summary>
        static short mGraphColor = 6;
        static short mColor = 6;

        /// <summary>
        /// Fonts looked up by name through gFonts; their Size, Color, offsets and alignment words
        /// size and place every piece of text that reads them.
        /// </summary>
        static gFont mFontDatum;
        static gFont mFontTTR;
        static gFont mFontChTitle;
        static gFont mFontBtr;

        /// <summary>
        /// Target of every entity and of SaveAs; it is assigned only in Reset, so Reset must run
        /// before CreateLS.
        /// </summary>
        static VectorDraw.Professional.vdObjects.vdDocument mvdDoc;
        #endregion

        #region "Create Long Section Drawing"

        /// <summary>
        /// Reset LS drawing defaults.
        /// </summary>
        /// <param name="xVDDoc">vdDocument</param>
        public static void Reset(VectorDraw.Professional.vdObjects.vdDocument xVDDoc)
        {
            try
            {
                // Binds the document that every later draw step and SaveAs use.
                mvdDoc = xVDDoc;
                // Both scales return to 1, so a drawing definition without a 101 record is drawn
                // unscaled; GetDwgSetUp101And104 overwrites them when that record exists.
                mHorScale = mVerScale = 1;
                // Starts the shared point buffer empty, so CSV readers never find a null list.
                mTempPoints = new List<gcPoint>();
                mLineType = new VectorDraw.Professional.vdPrimaries.vdLineType();
                // SOLID is the line type until a drawing step picks another. The empty catch below
                // means a failure here passes silently.
                mLineType = mvdDoc.LineTypes.FindName("SOLID");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Load the Drawing Set Up from the LS drawing definitions and create the Long Section drawings.
        /// </summary>
        /// <param name="LSDwgDefID3">First digits of the drawing definition ID</param>
        /// <returns>True=Success; False=Failiure</returns>
        internal static Boolean CreateLS(string LSDwgDefID3)
        {
            double ChFrom = 0;
            double ChTo = 0;

            try
            {
                    // All settings come from the 101 and 104 records; if reading them fails,
                    // nothing is drawn and false is returned.
                    if (!GetDwgSetUp101And104(LSDwgDefID3)) return false;
             
                    ChFrom = 0;
                    ChTo = 0;
                    // A V7 of "1" in the 104 record draws the whole range into one file; any other
                    // value, including no 104 record at all, splits the range into windows.
                    if (mSingleLS == "1")
                    {
                        CreateLS1(LSDwgDefID3);
                    }
                    else
                    {
                        // The requested range is copied to locals because the loop rewrites
                        // mChFrom and mChTo for every window; the loop bounds must not move with
                        // them.
                        ChFrom = mChFrom;
                        ChTo = mChTo;
                        // Each window starts mLenPerDwg after the previous one and runs mOverLap
                        // past its own length, so neighbouring drawings share that stretch.
                        // Example: range 0 to 250, length 100 and overlap 10 give windows 0-110,
                        // 100-210 and 200-310; the last window can run past the requested end.
                        for (double xChFrom = ChFrom; xChFrom < ChTo; xChFrom = xChFrom + mLenPerDwg)
                        {
                            mChFrom = xChFrom;
                            mChTo = mChFrom + mLenPerDwg + mOverLap;
                            CreateLS1(LSDwgDefID3);
                        }
                    }
                    // True means the settings loaded and the windows were attempted; CreateLS1
                    // reports its own failures in a message box, and its result is not checked
                    // here.
                    return true;
            }
            catch (Exception ex)
            {
            }
            // Any exception from setup or the loop is swallowed and turned into false.
            return false;
        }

        /// <summary>
        /// Create Long Section Drawings from Chainage From and To. Chainages are saved in DwgDefs.dat
        /// </summary>
        /// <returns>True = Success; False=Failiure</returns>
        private static bool CreateLS1(string LSDwgDefID3)
        {

            try
            {
                // Each window starts from a new, empty drawing, so entities of the previous window
                // are not saved with this one.
                mvdDoc.New();
                // Lets the first vertex that DrawPLine receives seed the extents.
                mFirstForMinMaxX = true;
                // Must come before the grid: only the section lines set the level extents that
                // DrawGraph, the title and the datum labels depend on.
                DrawLSLines(LSDwgDefID3);
                // The X extents are forced to the window bounds so the grid spans the whole window
                // even where the data stops short; the Y extents keep what the lines found. If no
                // line drew a vertex, Y keeps the previous window's values.
                mMinX = mChFrom;
                mMaxX = mChTo;

                // Zero spacing selects axes only; non-zero spacing draws the full grid.
                if (mHorDistBetVerLines == 0 || mVerDistBetHorLines == 0)
                {
                    DrawGraph(true);
                }
                else
                {
                    DrawGraph(false); //defense against wrong entry 
                }
                // The order matters. Title and datum labels read the extents after DrawGraph
                // widened them, vertical lines drop to the graph bottom as it stands, and DrawBTR
                // then lowers mMinY row by row, so blocks anchored at a bottom corner land below
                // the BTR rows.
                DrawChTitle();
                DrawDatumRLs();
                DrawLSVLines(LSDwgDefID3);
                DrawBTR(LSDwgDefID3);//uses LTL, Graph first and find x and Y 
                //Then Draw 
                DrawBlocks(LSDwgDefID3);
                DrawTTR(LSDwgDefID3);
                DrawStructures(LSDwgDefID3);

                // The file name is the definition's V1 plus both window chainages zero-padded to
                // six digits. Example: V1 "Road" with window 100 to 210 gives
                // Road_000100_000210.DXF.
                LSDwgDef LSDef = LSDwgDefs.GetById(LSDwgDefID3);
                string FileName = LSDef.V1 + "_" + String.Format("{0:000000}", mChFrom) + "_" + String.Format("{0:000000}", mChTo)
                                + ".DXF";
                // Drawings go to the DWG_LS folder under the project folder built from
                // BelviLio.Drive and BelviLio.PrjName.
                string path = BelviLio.Drive + BelviLio.PrjName + "\\DWG_LS" + "\\" + FileName;
                // An existing file for the same window is deleted first, so SaveAs writes a fresh
                // one.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }

                mvdDoc.SaveAs(path);
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and this window counts as failed; CreateLS still
                // moves on to the next window.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Gets drawing setup from LSDwgDef File
        /// </summary>
        /// <param name="xNode3">Unique 3-digit ID of LS drawing setup</param>
        /// <returns>True=Success; False=Failiure</returns>
        private static bool GetDwgSetUp101And104(string xNode3)
        {
            try
            {
                // Records are matched on the first six characters of their ID, which must be
                // longer than six: the drawing ID plus "101". Example: drawing ID "001" matches
                // IDs starting "001101", and the first match in list order wins.
                LSDwgDef xDef = LSDwgDefs.GetList().Find(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNode3 + "101"));
                // Without a 101 record, only the title and datum fonts and the graph colour are
                // set; spacing, margins, scales and grid line type keep whatever values the fields
                // already hold.
                if (xDef == null)
                {
                    mFontChTitle = gFonts.GetByName("LS-Title");
                    mFontDatum = gFonts.GetByName("LS-Datum");
                    mGraphColor = 6;
                }
                else
                {
                    // V2 to V14 feed grid spacing, fonts, colour, datum tick step, the four
                    // margins, both scales and the grid line type. A value that does not convert
                    // throws, and the whole setup returns false.
                    mHorDistBetVerLines = Convert.ToDouble(xDef.V2);
                    mVerDistBetHorLines = Convert.ToDouble(xDef.V3);
                    mFontChTitle = gFonts.GetByName(xDef.V4);
                    mFontDatum = gFonts.GetByName(xDef.V14);
                    mGraphColor = Convert.ToInt16(xDef.V5);
                    // Datum text height follows the chosen font.
                    mTextSizeDatum = Convert.ToDouble(mFontDatum.Size);
                    mTickIncrement = Convert.ToDouble(xDef.V6);
                    mLeftMargin = Convert.ToDouble(xDef.V7);
                    mRightMargin = Convert.ToDouble(xDef.V8);
                    mTopMargin = Convert.ToDouble(xDef.V9);
                    mBottomMargin = Convert.ToDouble(xDef.V10);
                    mHorScale = Convert.ToDouble(xDef.V11);
                    mVerScale = Convert.ToDouble(xDef.V12);
                    mGraphLineType = xDef.V13;
                }

                // Cleared so that, without a 104 record, CreateLS takes the multi-window path with
                // the current range fields.
                mSingleLS = "";
                LSDwgDef xDefs104 = LSDwgDefs.GetList().Find(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNode3 + "104"));
                if (xDefs104 != null)
                {
                    // In the 104 record, V2 and V3 give the range, V4 the window length, V6 the
                    // overlap and V7 the single-drawing flag.
                    mChFrom = Convert.ToDouble(xDefs104.V2);
                    mChTo = Convert.ToDouble(xDefs104.V3);
                    mLenPerDwg = Convert.ToDouble(xDefs104.V4);
                    mOverLap = Convert.ToDouble(xDefs104.V6);
                    mSingleLS = xDefs104.V7;
                    // A range of 0 to 0 means the range is taken from the data: the first 102
                    // record's V2 names the point group whose chainage span FindMinMaxCh returns.
                    // With no 102 record, indexing the empty list throws and the method returns
                    // false.
                    if (mChFrom == 0 && mChTo == 0)
                    {
                        List<LSDwgDef> xDefs = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNode3 + "102"));
                        PointGroups.Name = xDefs[0].V2;
                        BCFunctions.FindMinMaxCh(ref mChFrom, ref mChTo);
                        // When the range comes from the data, window length and overlap are both
                        // fixed at 100, overriding the values just read from the 104 record.
                        mLenPerDwg = 100; //For dual carriageways, Centreline CL
                        mOverLap = 100;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Draws LongSection Lines
        /// </summary>
        /// <param name="xNodeId3">LSDwgDefs.dat 102X</param>
        private static void DrawLSLines(string xNodeId3)
        {
            try
            {
                // All 102 records for this drawing, in list order. Each one draws a polyline and,
                // through DrawPLine, widens the extents; the last record's line type and colour
                // are left in mLineType and mColor.
                List<LSDwgDef> xDwgLst = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNodeId3 + "102"));

                if (xDwgLst == null)
                {
                    mFontChTitle = gFonts.GetByName("100000"); //Arial,12,500,1,10
                }

                for (int xLno = 0; xLno < xDwgLst.Count; xLno++)
                {
                    CreateLSLines(xDwgLst[xLno]);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws LongSection Vertical Lines from Ground Level to Datum Level
        /// </summary>
        /// <param name="xNodeId3"> LSDwgDefs.dat 102X</param>
        private static void DrawLSVLines(string xNodeId3)
        {
            try
            {
                // The same 102 records that DrawLSLines used, walked again after the graph exists
                // so each vertical line can drop to the graph bottom.
                List<LSDwgDef> xDwgLst = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNodeId3 + "102"));
                if (xDwgLst == null) return;

                for (int xLno = 0; xLno < xDwgLst.Count; xLno++)
                {
                    CreateLSVLines(xDwgLst[xLno]);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Vertical Lines from Ground Leve_Datum RL
        /// </summary>
        /// <param name="xDwgDef">LSDwgDef</param>
        /// <returns>True .... success; fales failiure</returns>
        private static bool CreateLSVLines(LSDwgDef xDwgDef)
        {
            try
            {
                // A V6 of "-1" turns vertical lines off for this record; any other V6 is their
                // colour index and must be numeric.
                if (xDwgDef.V6 == "-1") return true;

                // Vertical lines are always solid, whatever line type V4 gave the section line.
                mLineType = mvdDoc.LineTypes.FindName("SOLID");
                mColor = Convert.ToInt16(xDwgDef.V6);

                List<gPoint> xPoints = new List<gPoint>();

                // The sources mirror CreateLSLines: point group at an angle, alignment CL or VIP
                // levels, KX points, KX parameters or a CSV file. "KX_Levels" draws no vertical
                // lines here.
                if (xDwgDef.V1 == "Point Group")
                {
                    double Angle = Convert.ToDouble(xDwgDef.V3);
                    PointGroups.Name = xDwgDef.V2;
                    // V3 is the angle passed to GetLSection together with the current window.
                    xPoints = PointGroups.GetLSection(Angle, true, mChFrom, mChTo);
                    if (xPoints.Count == 0) return true;

                }
                else if (xDwgDef.V1 == "KX_Levels")
                {
                    //draw vlines after all are created             
                }
                else if (xDwgDef.V1 == "Alignment_CL")
                {

                    Alignments.Name = xDwgDef.V2;
                    CLPoints.xDeserialize();
                    List<LDTCLPoint> CLs = CLPoints.GetList();

                    xPoints = GetClPoints(CLs, mChFrom, mChTo);
                    if (xPoints.Count == 0) return true;

                }
                else if (xDwgDef.V1 == "Alignment_VIP")
                {
                    Alignments.Name = xDwgDef.V2;
                    VIPPoints.xDeserialize();
                    List<LDTVIPPoint> CLs = VIPPoints.GetList();
                    xPoints = GetVipPoints(CLs, mChFrom, mChTo);
                    if (xPoints.Count == 0) return true;

                }
                else if (xDwgDef.V1 == "KX_Points")
                {
                    xPoints = GetKXPoints(xDwgDef, true);
                    if (xPoints.Count == 0) return true;
                }
                else if (xDwgDef.V1 == "KX_Parameters")
                {
                    xPoints = GetKXPointsValues(xDwgDef, true);
                    if (xPoints.Count == 0) return true;
                }
                else if (xDwgDef.V1 == "File(.CSV)")
                {
                    //File .CSV may have multiple columns = PtNo, Z, Z, Z
                    if (!ReadFromFile(xDwgDef.V2)) return true;
                    // A CSV file can carry several value columns; each distinct PtNo in the buffer
                    // becomes its own set of vertical lines. Example: header CH,EGL,FGL yields
                    // PtNo 1 and 2, so two sets are drawn.
                    List<int> DistinctEntKeys = new List<int>();

                    for (int i = 0; i < mTempPoints.Count; i++)
                    {
                        if (!DistinctEntKeys.Contains(Convert.ToInt32(mTempPoints[i].PtNo)))
                        {
                            DistinctEntKeys.Add(Convert.ToInt32(mTempPoints[i].PtNo));
                        }
                    }

                    for (int k = 0; k < DistinctEntKeys.Count; k++)
                    {
                        // A fresh list per column, so one column's points do not carry into the
                        // next.
                        xPoints = new List<VectorDraw.Geometry.gPoint>();
                        List<gcPoint> tpoints = new List<gcPoint>(mTempPoints.FindAll(p => p.PtNo == DistinctEntKeys[k].ToString()));
                        if (tpoints.Count == 0) continue;

                        for (int i = 0; i < tpoints.Count; i++)
                        {
                            // Only points inside the window, ends included, are kept; a column
                            // with none draws nothing.
                            if (tpoints[i].CH >= mChFrom && tpoints[i].CH <= mChTo)
                            {
                                xPoints.Add(new VectorDraw.Geometry.gPoint(tpoints[i].CH, tpoints[i].Z));
                            }
                        }
                        DrawVLine(xPoints, mColor);

                    }
                    // The CSV branch draws its own lines and returns, bypassing the shared draw
                    // below.
                    return true;
                }

                if (xPoints.Count == 0) return true;
                DrawVLine(xPoints, mColor);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws Blocks or Text anywhere in the drawing. It uses LSDwgDefs.dat. Structures are drawn by DrawStructures
        /// </summary>
        /// <param name="xNodeId3">3-digit id followed by 1 and 5 e.g. 00001105 and 00001105 for LSdefs.dat</param>
        /// <returns>True if successful; Falise if failiure</returns>
        private static bool DrawBlocks(string xNodeId3)
        {
            try
            {
                // The 105 records; each places one block relative to a corner or the centre of the
                // current extents.
                List<LSDwgDef> xDwgLst = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNodeId3 + "105"));

                for (int xLno = 0; xLno < xDwgLst.Count; xLno++)
                {
                    DrawBlock(xDwgLst[xLno]);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Draws blocks or text
        /// </summary>
        /// <param name="xLSDef">LSDwgDefs.dat</param>
        private static void DrawBlock(LSDwgDef xLSDef)
        {
            try
            {
                // V4 and V6 are offsets in drawing units added after scaling, V7 is one scale for
                // all three axes, and V8 is an angle in degrees converted to radians. Example: V8
                // of 90 gives π/2.
                double dx = Convert.ToDouble(xLSDef.V4);
                double dy = Convert.ToDouble(xLSDef.V6);
                double xScale = Convert.ToDouble(xLSDef.V7);
                double Angle = Convert.ToDouble(xLSDef.V8) * Math.PI / 180;

                // The block name is V2 without ".dxf". If the document has no such block, the file
                // is loaded from the Blocks folder under BelviLio.Drive and looked up again, so a
                // block already in the document is reused instead of being loaded a second time.
                vdBlock xBlock = mvdDoc.Blocks.FindName(xLSDef.V2.Replace(".dxf", ""));
                if (xBlock == null)
                {
                    string xBlockFileName = BelviLio.Drive + "Blocks" + "\\" + xLSDef.V2;
                    mvdDoc.Blocks.AddFromFile(xBlockFileName, false);
                    xBlock = mvdDoc.Blocks.FindName(xLSDef.V2.Replace(".dxf", ""));
                }
                else
                {
                    xBlock = mvdDoc.Blocks.FindName(xLSDef.V2.Replace(".dxf", ""));
                }

                // V3 names the anchor; the extents it reads are those left after the BTR rows,
                // because CreateLS1 calls DrawBlocks after DrawBTR.
                gPoint xP1 = GetBlockInsertionPoint(xLSDef.V3, dx, dy);

                // If the block could not be found or loaded, this record draws nothing and no
                // error is raised.
                if (!(xBlock == null))
                {
                    vdInsert Ins = new vdInsert(mvdDoc);
                    Ins.Block = xBlock;
                    Ins.Xscale = xScale;
                    Ins.Yscale = xScale;
                    Ins.Zscale = xScale;
                    Ins.Rotation = Angle;
                    Ins.InsertionPoint = xP1;
                    Ins.PenColor.ColorIndex = mGraphColor;
                    Ins.CreateDefaultAttributes();
                    // Inserts are added to the Model entities, while the lines and text in this
                    // class go to the ActiveLayOut entities.
                    mvdDoc.Model.Entities.AddItem(Ins);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Get Insertion Point from Drawing Borders
        /// </summary>
        /// <param name="xStr">LeftBottom, LeftTop, RightBottom, RightTop, CentreBottom, CentreTop</param>
        /// <param name="dx">Amount to move from edges</param>
        /// <param name="dy">Amount to move from edges</param>
        /// <returns>Block insertion Point</returns>
        private static gPoint GetBlockInsertionPoint(string xStr, double dx, double dy)
        {
            try
            {
                // Each anchor converts the real-unit extents to drawing units and then adds dx and
                // dy. Example: mMinX 90, mMinY 60, mHorScale 1, mVerScale 10, dx 2 and dy -1 give
                // LeftBottom at (92, 5).
                if (xStr == "LeftBottom")
                {
                    return new gPoint((mMinX / mHorScale) + dx, (mMinY / mVerScale) + dy);
                }
                else if (xStr == "LeftTop")
                {
                    return new gPoint((mMinX / mHorScale) + dx, (mMaxY / mVerScale) + dy);
                }
                else if (xStr == "RightBottom")
                {
                    return new gPoint((mMaxX / mHorScale) + dx, (mMinY / mVerScale) + dy);
                }
                else if (xStr == "RightTop")
                {
                    return new gPoint((mMaxX / mHorScale) + dx, (mMaxY / mVerScale) + dy);
                }
                else if (xStr == "CentreBottom")
                {
                    // The centre anchors use the midpoint of mMinX and mMaxX.
                    return new gPoint(((mMinX + mMaxX) / 2 / mHorScale) + dx, (mMinY / mVerScale) + dy);
                }
                else if (xStr == "CentreTop")
                {
                    return new gPoint(((mMinX + mMaxX) / 2 / mHorScale) + dx, (mMaxY / mVerScale) + dy);
                }
                // Any other anchor name returns a default-constructed gPoint.
                return new gPoint();
            }
            catch
            {
                return new gPoint();
            }
        }

        /// <summary>
        /// Draws Temporary Reference Text. Uses LSDwgDefs.dat
        /// </summary>
        /// <param name="xNodeId3">3-digit id of LSDwgDefs.dat</param>
        /// <returns>True if Successful</returns>
        private static bool DrawTTR(string xNodeId3)
        {
            try
            {
                // The 106 records, each handed to DrawTTR1.
                List<LSDwgDef> xDwgLst = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNodeId3 + "106"));
                if (xDwgLst == null)
                {
                    mFontTTR = gFonts.GetByName("100000"); //Arial,10,500,1,10
                }

                for (int i = 0; i < xDwgLst.Count; i++)
                {
                    DrawTTR1(xDwgLst[i]);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Draws Block, Leader and Text
        /// </summary>
        /// <param name="xLSDef">LSDwgDefs.dat</param>
        /// <returns>True if successfule</returns>
        private static bool DrawTTR1(LSDwgDef xLSDef)
        {
            try
            {
                // V4 and V6 give the leader's offset from the point, V7 and V8 the tail that
                // follows it, V9 the text font and V10 the colour; all offsets are in drawing
                // units.
                double dx = Convert.ToDouble(xLSDef.V4);
                double dy = Convert.ToDouble(xLSDef.V6);
                double ldx = Convert.ToDouble(xLSDef.V7);
                double ldy = Convert.ToDouble(xLSDef.V8);
                short xColor = Convert.ToInt16(xLSDef.V10);
                double xScale = 1;
                double Angle = 0;

                //Get Text
                gFont xFont = gFonts.GetByName(xLSDef.V9);
                // Block lookup and loading work as in DrawBlock: the name is V2 without ".dxf",
                // loaded from the Blocks folder when the document lacks it.
                vdBlock xBlock = mvdDoc.Blocks.FindName(xLSDef.V2.Replace(".dxf", ""));
                if (xBlock == null)
                {
                    string xBlockFileName = BelviLio.Drive + "Blocks" + "\\" + xLSDef.V2;
                    mvdDoc.Blocks.AddFromFile(xBlockFileName, false);
                    xBlock = mvdDoc.Blocks.FindName(xLSDef.V2.Replace(".dxf", ""));
                }
                else
                {
                    xBlock = mvdDoc.Blocks.FindName(xLSDef.V2.Replace(".dxf", ""));
                }

                if (!ReadFromFileForTTR(xLSDef.V1, xLSDef.V11)) return true;
                // Each buffered point inside the window gets a leader from the point, a tail, the
                // point's Code as text at the tail end and, when the block exists, the block
                // inserted at the point.
                for (int i = 0; i < mTempPoints.Count; i++)
                {
                    if (mTempPoints[i].CH >= mChFrom && mTempPoints[i].CH <= mChTo)
                    {
                        // The point is converted to drawing units, and the leader end is offset by
                        // dx and dy after scaling, so the leader's drawn length does not depend on
                        // the scales.
                        gPoint xP1 = new gPoint(mTempPoints[i].CH / mHorScale, mTempPoints[i].Z / mVerScale, 0);
                        gPoint xP2 = new gPoint((mTempPoints[i].CH / mHorScale) + dx, (mTempPoints[i].Z / mVerScale) + dy, 0);

                        vdLine vdLG = new vdLine(mvdDoc, xP1, xP2);
                        // The first leader segment always uses colour 6; the tail and the text use
                        // V10.
                        vdLG.PenColor.ColorIndex = 6;
                        vdLG.LineType = mLineType;
                        mvdDoc.ActiveLayOut.Entities.AddItem(vdLG);

                        gPoint xP3 = new gPoint(xP2.x + ldx, xP2.y + ldy, 0);
                        vdLine vdLT = new vdLine(mvdDoc, xP2, xP3);
                        vdLT.PenColor.ColorIndex = xColor;
                        vdLT.LineType = mLineType;
                        mvdDoc.ActiveLayOut.Entities.AddItem(vdLT);

                        DrawText1(mTempPoints[i].Code, xP3, xFont, xColor);
                        // The block is turned along the leader. Atan alone only covers -π/2 to
                        // π/2, so π is added when dx is negative. Example: dx -3 and dy 3 give
                        // atan(-1) = -π/4, plus π = 3π/4.
                        Angle = Math.Atan(dy / dx);
                        if (dx < 0)
                        {
                            Angle = Angle + Math.PI;
                        }

                        if (!(xBlock == null))
                        {
                            vdInsert Ins = new vdInsert(mvdDoc);
                            Ins.Block = xBlock;
                            Ins.Xscale = xScale;
                            Ins.Yscale = xScale;
                            Ins.Zscale = xScale;
                            Ins.Rotation = Angle;
                            Ins.InsertionPoint = xP1;
                            Ins.PenColor.ColorIndex = mGraphColor;
                            Ins.CreateDefaultAttributes();
                            mvdDoc.Model.Entities.AddItem(Ins);
                        }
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
        /// Draws structures specified in LSDwgDefs.dat
        /// </summary>
        /// <param name="xNodeId3">3-digit id followed by 107 for LSdefs.dat</param>
        /// <returns>True .  Successful</returns>
        private static bool DrawStructures(string xNodeId3)
        {
            try
            {
                // The 107 records, one structures file each.
                List<LSDwgDef> xDwgLst = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNodeId3 + "107"));
                for (int i = 0; i < xDwgLst.Count; i++)
                {
                    DrawStructures1(xDwgLst[i]);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Draw structures
        /// </summary>
        /// <param name="xLSDef">LSDwgDefs.dat   V1 = Block.dxf file name; V2="FileName" V4 = DX; V6 = DY; V7 = Scale; V8 = Angle</param>
        /// <returns>True = Sucessful</returns>
        private static bool DrawStructures1(LSDwgDef xLSDef)
        {
            try
            {
                // Here V1 is the block file and V2 the structures file, while V4 and V6 are the
                // offsets and V7 the scale, as in DrawBlock.
                double dx = Convert.ToDouble(xLSDef.V4);
                double dy = Convert.ToDouble(xLSDef.V6);
                double xScale = Convert.ToDouble(xLSDef.V7);
                double Angle;

                vdBlock xBlock = mvdDoc.Blocks.FindName(xLSDef.V1.Replace(".dxf", ""));
                if (xBlock == null)
                {
                    string xBlockFileName = BelviLio.Drive + "Blocks" + "\\" + xLSDef.V1;
                    mvdDoc.Blocks.AddFromFile(xBlockFileName, false);
                    xBlock = mvdDoc.Blocks.FindName(xLSDef.V1.Replace(".dxf", ""));
                }
                else
                {
                    xBlock = mvdDoc.Blocks.FindName(xLSDef.V1.Replace(".dxf", ""));
                }

                // Each row of the structures file holds a chainage, a level and an optional
                // alternative block name.
                List<V1V2V3> xStr = ReadFromFileForStr(xLSDef.V2);
                for (int i = 0; i < xStr.Count; i++)
                {
                    double ch = Convert.ToDouble(xStr[i].xV1);
                    double str = Convert.ToDouble(xStr[i].xV2);
                    vdBlock xBlock1 = null;
                    // A row with an alternative name uses that block instead of the record's
                    // block; it is looked up by name and, if absent, loaded from the Blocks folder
                    // with ".dxf" appended.
                    if (xStr[i].xV3 != "")
                    {
                        //alternative block given 
                        //use it if xblock is null
                        xBlock1 = mvdDoc.Blocks.FindName(xStr[i].xV3);

                        if (xBlock1 == null)
                        {
                            //try as a dxf file
                            string xB = BelviLio.Drive + "Blocks" + "\\" + xStr[i].xV3 + ".dxf";
                            mvdDoc.Blocks.AddFromFile(xB, false);
                            xBlock1 = mvdDoc.Blocks.FindName(xStr[i].xV3);
                        }
                    }

                    // When neither block exists the whole record stops with false, so the rows
                    // after this one are not drawn.
                    if (xBlock == null && xBlock1 == null) return false;

                    if (ch >= mChFrom && ch <= mChTo)
                    {
                        // Chainage and level are scaled, then the offsets are added in drawing
                        // units. Example: CH 150, level 82.5, scales 1 and 10, dx 0 and dy 0.5
                        // give (150, 8.75).
                        gPoint xP1 = new gPoint((dx) + ((ch) / mHorScale), dy + (str / mVerScale), 0);
                        // V8 goes to Rotation as stored, without the degree-to-radian step that
                        // DrawBlock applies.
                        Angle = Convert.ToDouble(xLSDef.V8);
                        vdInsert Ins = new vdInsert(mvdDoc);

                        // The row's alternative block wins whenever it was found.
                        if (xBlock1 == null)
                        {
                            Ins.Block = xBlock;
                        }
                        else
                        {
                            Ins.Block = xBlock1;
                        }


                        Ins.Xscale = xScale;
                        Ins.Yscale = xScale;
                        Ins.Zscale = xScale;
                        Ins.Rotation = Angle;
                        Ins.InsertionPoint = xP1;
                        // Structures are always drawn in colour 6.
                        Ins.PenColor.ColorIndex = 6;
                        Ins.CreateDefaultAttributes();
                        mvdDoc.Model.Entities.AddItem(Ins);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region "Create Lines"
        /// <summary>
        /// Draw Long Section lines from Point Group, Vip, Cl.
        /// </summary>
        /// <param name="xDwgDef">LSDwgDef</param>
        /// <returns>True success; False failiure</returns>
        private static bool CreateLSLines(LSDwgDef xDwgDef)
        {
            try
            {

                // V4 names the line type, and an unknown name falls back to SOLID; the choice
                // stays in mLineType for later drawing until another step changes it.
                mLineType = mvdDoc.LineTypes.FindName(xDwgDef.V4);
                if (mLineType == null)
                {
                    mLineType = mvdDoc.LineTypes.FindName("SOLID");
                }
                // V5 is the line colour; a value that does not convert throws, and this record
                // draws nothing.
                mColor = Convert.ToInt16(xDwgDef.V5);

                List<gPoint> xPoints = new List<gPoint>();
                int LeaderNo = 0;
                // V1 selects the data source and V2 names it; for a point group, V3 is the section
                // angle.
                if (xDwgDef.V1 == "Point Group")
                {
                    double Angle = Convert.ToDouble(xDwgDef.V3);
                    PointGroups.Name = xDwgDef.V2;
                    xPoints = PointGroups.GetLSection(Angle, true, mChFrom, mChTo);
                }
                else if (xDwgDef.V1 == "KX_Levels")
                {
                    double Os = Convert.ToDouble(xDwgDef.V3);
                    // For KX levels, V2 is a level number and V3 an offset, both read inside
                    // GetKXPointsForLSLines.
                    xPoints = GetKXPointsForLSLines(xDwgDef);
                }
                else if (xDwgDef.V1 == "Alignment_CL")
                {
                    // Setting Alignments.Name before deserialising selects which alignment
                    // CLPoints loads, so the order of these two lines matters.
                    Alignments.Name = xDwgDef.V2;
                    CLPoints.xDeserialize();
                    List<LDTCLPoint> CLs = CLPoints.GetList();

                    xPoints = GetClPoints(CLs, mChFrom, mChTo);
                }
                else if (xDwgDef.V1 == "Alignment_VIP")
                {
                    Alignments.Name = xDwgDef.V2;
                    VIPPoints.xDeserialize();
                    List<LDTVIPPoint> CLs = VIPPoints.GetList();
                    xPoints = GetVipPoints(CLs, mChFrom, mChTo);
                }
                else if (xDwgDef.V1 == "KX_Points")
                {
                    // KX points with their Z as the y value.
                    xPoints = GetKXPoints(xDwgDef, true);
                }
                else if (xDwgDef.V1 == "KX_Parameters")
                {
                    xPoints = GetKXPointsValues(xDwgDef, true);
                }
                else if (xDwgDef.V1 == "File(.CSV)")
                {
                    //File .CSV may have multiple columns = PtNo, Z, Z, Z
                    if (!ReadFromFile(xDwgDef.V2)) return true;

                    // Each CSV value column becomes its own polyline, drawn in the first-seen
                    // order of the column numbers and without leaders.
                    List<int> DistinctEntKeys = new List<int>();

                    for (int i = 0; i < mTempPoints.Count; i++)
                    {
                        if (!DistinctEntKeys.Contains(Convert.ToInt32(mTempPoints[i].PtNo)))
                        {
                            DistinctEntKeys.Add(Convert.ToInt32(mTempPoints[i].PtNo));
                        }
                    }

                    for (int k = 0; k < DistinctEntKeys.Count; k++)
                    {
                        xPoints = new List<VectorDraw.Geometry.gPoint>();
                        List<gcPoint> tpoints = new List<gcPoint>(mTempPoints.FindAll(p => p.PtNo == DistinctEntKeys[k].ToString()));
                        if (tpoints.Count == 0) continue;

                        for (int i = 0; i < tpoints.Count; i++)
                        {
                            if (tpoints[i].CH >= mChFrom && tpoints[i].CH <= mChTo)
                            {
                                xPoints.Add(new VectorDraw.Geometry.gPoint(tpoints[i].CH, tpoints[i].Z));
                            }
                        }
                        DrawPLine(xPoints, mColor);

                    }
                    return true;
                }


                // An empty source draws nothing and leaves the extents untouched.
                if (xPoints.Count == 0) return true;
                // DrawPLine both draws and widens the extents, which is how the section lines size
                // the graph.
                DrawPLine(xPoints, mColor);

                // Leaders use the same points, so they sit on the line just drawn.
                if (DrawLSLeaders(xDwgDef, xPoints, LeaderNo))
                    LeaderNo++;


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Get Cl points from the given chainages
        /// </summary>
        /// <param name="xCLPoints">List of CL Points</param>
        /// <param name="Ch1">From Chainage</param>
        /// <param name="Ch2">To Chainage</param>
        /// <returns>List of Points with ch and RL</returns>
        private static List<gPoint> GetClPoints(List<LDTCLPoint> xCLPoints, double Ch1, double Ch2)
        {
            try
            {
                List<gPoint> xPoints = new List<gPoint>();
                // Both window ends are inclusive, and the source order is kept.
                List<LDTCLPoint> xLst = xCLPoints.FindAll(p => (p.CH >= Ch1 && p.CH <= Ch2));
                if (xLst.Count > 0)
                {
                    for (int i = 0; i < xLst.Count; i++)
                    {
                        // Points whose Z equals -99999 are left out, so the line runs straight
                        // between the points on either side.
                        if (xLst[i].Z == -99999) continue;
                        xPoints.Add(new gPoint(xLst[i].CH, xLst[i].Z));
                    }
                }
                return xPoints;
            }
            catch
            {
                return new List<gPoint>();
            }
        }

        /// <summary>
        /// Get Cl points from the given Ch1 and Ch2
        /// </summary>
        /// <param name="xCLPoints">List of CL Points</param>
        /// <param name="Ch1">From Chainage</param>
        /// <param name="Ch2">To Chainage</param>
        /// <returns>List of Points with ch and ch</returns>
        private static List<gPoint> GetClPointsForBtr(List<LDTCLPoint> xCLPoints, double Ch1, double Ch2)
        {
            try
            {
                List<gPoint> xPoints = new List<gPoint>();
                List<LDTCLPoint> xLst = xCLPoints.FindAll(p => (p.CH >= Ch1 && p.CH <= Ch2));
                if (xLst.Count > 0)
                {
                    for (int i = 0; i < xLst.Count; i++)
                    {
                        // Both coordinates are the chainage, so a BTR row built from these prints
                        // chainages at their own positions; unlike GetClPoints, no Z value is
                        // filtered out.
                        xPoints.Add(new gPoint(xLst[i].CH, xLst[i].CH));
                    }
                }
                return xPoints;
            }
            catch
            {
                return new List<gPoint>();
            }
        }

        /// <summary>
        /// Get Vip points from the given chainages
        /// </summary>
        /// <param name="xVIPPoints">List of Vip Points</param>
        /// <param name="Ch1">From Chainage</param>
        /// <param name="Ch2">To Chainage</param>
        /// <returns>List of Points with ch and ch</returns>
        private static List<gPoint> GetVipPointsForBtr(List<LDTVIPPoint> xVIPPoints, double Ch1, double Ch2)
        {
            try
            {
                List<gPoint> xPoints = new List<gPoint>();
                List<LDTVIPPoint> xLst = new List<LDTVIPPoint>();
                // The same selection as GetVipPoints, but each point's y is its chainage, giving a
                // BTR row of VIP chainages plus the window ends where a segment crosses them.
                xLst = xVIPPoints.FindAll(p => (p.CH >= Ch1 && p.CH <= Ch2));
                if (xLst.Count != 0)
                {
                    for (int i = 0; i < xLst.Count; i++)
                    {
                        xPoints.Add(new gPoint(xLst[i].CH, xLst[i].CH));
                    }
                }
                // A window-end point is added for each segment that strictly crosses mChFrom or
                // mChTo.
                for (int i = 0; i < xVIPPoints.Count - 1; i++)
                {
                    if (xVIPPoints[i].CH < mChFrom && xVIPPoints[i + 1].CH > mChFrom)
                    {
                        double dz1 = xVIPPoints[i].Z + (mChFrom - xVIPPoints[i].CH) *
                                    (xVIPPoints[i + 1].Z - xVIPPoints[i].Z) / (xVIPPoints[i + 1].CH - xVIPPoints[i].CH);
                        xPoints.Add(new gPoint(mChFrom, mChFrom));
                    }

                    if (xVIPPoints[i].CH < mChTo && xVIPPoints[i + 1].CH > mChTo)
                    {
                        double dz2 = xVIPPoints[i].Z + (mChTo - xVIPPoints[i].CH) *
                                    (xVIPPoints[i + 1].Z - xVIPPoints[i].Z) / (xVIPPoints[i + 1].CH - xVIPPoints[i].CH);
                        xPoints.Add(new gPoint(mChTo, mChTo));

                    }
                }
                // Sorting is needed because the window-end points were appended after the inside
                // points.
                xPoints = xPoints.OrderBy(p => p.x).ToList();

                return xPoints;
            }
            catch (Exception ex)
            {
                return new List<gPoint>();
            }
        }

        /// <summary>
        /// To Draw Vertical lines
        /// </summary>
        /// <param name="xVIPPoints"> List of Vip q</param>
        /// <param name="Ch1">From Chainage</param>
        /// <param name="Ch2">To Chainage</param>
        /// <returns>List of Points with ch and RL</returns>
        private static List<gPoint> GetVipPoints(List<LDTVIPPoint> xVIPPoints, double Ch1, double Ch2)
        {
            try
            {
                List<gPoint> xPoints = new List<gPoint>();
                List<LDTVIPPoint> xLst = new List<LDTVIPPoint>();
                // VIPs inside the window, ends included, keep their CH and Z.
                xLst = xVIPPoints.FindAll(p => (p.CH >= Ch1 && p.CH <= Ch2));
                if (xLst.Count != 0)
                {
                    for (int i = 0; i < xLst.Count; i++)
                    {
                        xPoints.Add(new gPoint(xLst[i].CH, xLst[i].Z));
                    }
                }
                // For each segment that strictly crosses a window end, the Z there is found by
                // linear interpolation and added, so the line starts and ends exactly at the
                // window edge. The edges come from mChFrom and mChTo, which every caller shown
                // also passes as Ch1 and Ch2.
                for (int i = 0; i < xVIPPoints.Count - 1; i++)
                {
                    if (xVIPPoints[i].CH < mChFrom && xVIPPoints[i + 1].CH > mChFrom)
                    {
                        // Example: VIPs (0, 100) and (200, 104) with window 50 to 150 give 100 +
                        // 50 * 4 / 200 = 101 at 50 and 103 at 150.
                        double dz1 = xVIPPoints[i].Z + (mChFrom - xVIPPoints[i].CH) *
                                    (xVIPPoints[i + 1].Z - xVIPPoints[i].Z) / (xVIPPoints[i + 1].CH - xVIPPoints[i].CH);
                        xPoints.Add(new gPoint(mChFrom, dz1));
                    }

                    if (xVIPPoints[i].CH < mChTo && xVIPPoints[i + 1].CH > mChTo)
                    {
                        double dz2 = xVIPPoints[i].Z + (mChTo - xVIPPoints[i].CH) *
                                    (xVIPPoints[i + 1].Z - xVIPPoints[i].Z) / (xVIPPoints[i + 1].CH - xVIPPoints[i].CH);
                        xPoints.Add(new gPoint(mChTo, dz2));

                    }
                }
                // The window-end points were appended last, so sorting by chainage restores the
                // line order.
                xPoints = xPoints.OrderBy(p => p.x).ToList();

                return xPoints;
            }
            catch (Exception ex)
            {
                return new List<gPoint>();
            }
        }

        /// <summary>
        /// Draw Graph Base on the LTL being drawed
        /// </summary>
        /// <param name="EdgeOnly">TRUE draw max and mon only; FALSE Draw all the lines</param>
        private static void DrawGraph(bool EdgeOnly)
        {
            try
            {
                // The grid line type comes from the 101 record's V13 and falls back to SOLID.
                mLineType = mvdDoc.LineTypes.FindName(mGraphLineType);
                if (mLineType == null)
                {
                    mLineType = mvdDoc.LineTypes.FindName("SOLID");
                }

                if (EdgeOnly == true)
                {
                    // Axes only: the margins are applied at the left and bottom only, scaled to
                    // real units, then rounded down with MyFloor, X to a step of 10 and Y to the
                    // tick increment. Example: a left margin of 2 with mHorScale 1 moves mMinX 2
                    // chainage units left before rounding.
                    mMinX = mMinX - (mLeftMargin * mHorScale);
                    mMinY = mMinY - (mBottomMargin * mVerScale);

                    mMinX = BCFunctions.MyFloor(mMinX, 10);
                    mMinY = BCFunctions.MyFloor(mMinY, mTickIncrement);

                    // Two lines: the left axis up to mMaxY and the bottom axis out to mMaxX;
                    // neither of those extents is widened in this mode.
                    DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale),
                        new gPoint(mMinX / mHorScale, mMaxY / mVerScale), mGraphColor);

                    DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale),
                        new gPoint(mMaxX / mHorScale, mMinY / mVerScale), mGraphColor);
                }
                else
                {
                    // Full grid: all four margins are applied, each scaled by mHorScale or
                    // mVerScale, so a bottom margin of 1 with mVerScale 10 moves mMinY down 10
                    // level units.
                    mMinX = mMinX - (mLeftMargin * mHorScale);
                    mMinY = mMinY - (mBottomMargin * mVerScale);
                    mMaxX = mMaxX + (mRightMargin * mHorScale);
                    mMaxY = mMaxY + (mTopMargin * mVerScale);

                    // The extents are rounded outward to the grid spacing with MyFloor and
                    // MyCeiling, so the border lies on grid lines.
                    mMinX = BCFunctions.MyFloor(mMinX, mHorDistBetVerLines);
                    mMaxX = BCFunctions.MyCeiling(mMaxX, mHorDistBetVerLines);
                    mMinY = BCFunctions.MyFloor(mMinY, mVerDistBetHorLines);
                    mMaxY = BCFunctions.MyCeiling(mMaxY, mVerDistBetHorLines);

                    // One vertical line per spacing step across the full level range, then one
                    // horizontal line per step across the full chainage range; both ends are
                    // included when the steps land on them.
                    for (double x = mMinX; x <= mMaxX; x += mHorDistBetVerLines)
                    {
                        DrawLine(new gPoint(x / mHorScale, mMinY / mVerScale),
                            new gPoint(x / mHorScale, mMaxY / mVerScale), mGraphColor);
                    }

                    for (double y = mMinY; y <= mMaxY; y += mVerDistBetHorLines)
                    {
                        DrawLine(new gPoint(mMinX / mHorScale, y / mVerScale),
                            new gPoint(mMaxX / mHorScale, y / mVerScale), mGraphColor);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Line
        /// </summary>
        /// <param name="StartPoint"></param>
        /// <param name="EndPoint"></param>
        /// <param name="xColor"></param>
        private static void DrawLine(gPoint StartPoint, gPoint EndPoint, short xColor)
        {
            try
            {
                // Adds one line with the current mLineType; every grid, box, tick and BTR line
                // goes through here.
                vdLine vdL = new vdLine(mvdDoc, StartPoint, EndPoint);
                vdL.PenColor.ColorIndex = xColor;
                vdL.LineType = mLineType;
                mvdDoc.ActiveLayOut.Entities.AddItem(vdL);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion


        #region "Btr Drawing"
        /// <summary>
        /// Draws BTR at the bottom of the LS
        /// </summary>
        /// <param name="xNodeId3">3-digits ID e.g. 100102</param>
        /// <returns>True=Successful; False=Failiure</returns>
        private static bool DrawBTR(string xNodeId3)
        {
            try
            {
                // All 103 records. Each is one entry in a BTR row, and records sharing a level
                // number in V10 share a row.
                List<LSDwgDef> xDwgLst = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNodeId3 + "103"));

                if (xDwgLst == null)
                {
                    mFontBtr = gFonts.GetByName("100000"); //Arial,12,500,1,10
                }
                else
                {
                    // The first record's V5 sets the BTR font; with no 103 record the index
                    // throws, the method returns false and no rows are drawn.
                    mFontBtr = gFonts.GetByName(xDwgLst[0].V5); //Arial,12,500,1,10; TextSize
                }

                List<int> DistinctLNos = new List<int>();
                Boolean IsLevelNoExists = false;
                // Grouping by V10 is used as soon as any record has a V10 above zero; otherwise
                // each record gets its own row.
                for (int i = 0; i < xDwgLst.Count; i++)
                {
                    if (Convert.ToInt32(xDwgLst[i].V10) > 0)
                    {
                        IsLevelNoExists = true;
                        break;
                    }
                }

                if (IsLevelNoExists)
                {
                    //Sort the xDwgLst // to get level nos in order
                    xDwgLst = xDwgLst.OrderBy(p => p.V10).ToList();

                    DistinctLNos.Add(Convert.ToInt32(xDwgLst[0].V10));//always >0  // for Parameter_ch, V10 doesnt exist//always > 0
                    // After sorting, equal level numbers sit next to each other, so comparing with
                    // the last stored number collects each distinct one once. The sort is on the
                    // V10 text, not its numeric value. Example: "03", "01", "03" sort to "01",
                    // "03", "03" and give rows 1 and 3.
                    for (int i = 1; i < xDwgLst.Count; i++)
                    {
                        if (Convert.ToInt32(xDwgLst[i].V10) != DistinctLNos[DistinctLNos.Count - 1])
                        {
                            DistinctLNos.Add(Convert.ToInt32(xDwgLst[i].V10));
                        }
                    }
                }
                else
                {
                    // Without level numbers, records are ordered by ID and numbered 00, 01, 02 and
                    // so on, one row each.
                    xDwgLst = xDwgLst.OrderBy(p => p.ID).ToList();

                    for (int i = 0; i < xDwgLst.Count; i++)
                    {
                        xDwgLst[i].V10 = String.Format("{0:00}", i);
                        DistinctLNos.Add(i);
                    }
                }

                for (int i = 0; i < DistinctLNos.Count; i++)
                {
                    List<gPoint> xPoints = new List<gPoint>();
                    // A row's members are the 103 records whose V10 equals the row number written
                    // with two digits, so level numbers must be stored zero-padded: level 3 is
                    // looked up as "03".
                    List<LSDwgDef> xEntLst = LSDwgDefs.GetList().FindAll(p => (p.ID.ToString().Length > 6 && p.ID.ToString().Substring(0, 6) == xNodeId3 + "103"
                                             && p.V10 == String.Format("{0:00}", DistinctLNos[i])));

                    // GetBTRValues lowers mMinY by one row height and fills the points, so rows
                    // stack downward in row-number order.
                    GetBTRValues(xEntLst, ref xPoints, ref mMargin);
                    if (xPoints.Count > 0)
                    {
                        // Handlers that draw their own row return no points, so only value rows
                        // reach DrawBTR1 here, all in colour 6.
                        DrawBTR1(xPoints, 6);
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
        /// Draws BTR text on top of the box
        /// </summary>
        /// <param name="xPoints">List of points with Ch and value</param>
        /// <param name="xColor">0=ByLayer; 1=Red; 2= Yellow; 3=Green; 4=Cyan; 5=Blue; 6=Magenta;7= White</param>
        private static void DrawBTR1(List<gPoint> xPoints, short xColor)
        {
            try
            {
                for (int i = 0; i < xPoints.Count; i++)
                {
                    // Values outside the window are skipped, but the title and box are still
                    // drawn.
                    if (mChFrom <= xPoints[i].x && xPoints[i].x <= mChTo)
                    {
                        // Each value is rounded to three decimals and written at its chainage just
                        // above the row's bottom edge in the BTR font; DrawText1 then applies the
                        // font's offsets and precision.
                        DrawText1(Convert.ToString(Math.Round(xPoints[i].y, 3)), new gPoint(xPoints[i].x / mHorScale, mMinY / mVerScale + mTextSizeBTR), mFontBtr, xColor);
                        // A vertical tick at the same chainage, reaching up to the row's top edge.
                        DrawLine(new gPoint(xPoints[i].x / mHorScale, (mMinY + mMargin - mFontBtr.Size) / mVerScale), new gPoint(xPoints[i].x / mHorScale, (mMinY + mMargin) / mVerScale), xColor);
                    }
                }
                // Title and box come after the values and use mBtrName and mMargin as they stand.
                DrawBTRRowTitle();
                DrawBTRBox();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws Box around BTR
        /// </summary>
        private static void DrawBTRBox()
        {
            try
            {
                short xColor = 6; //Magenta
                // A bottom edge across the full width plus left and right sides up to the row
                // height; the top edge is the bottom of the row above, or of the graph.
                DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale), new gPoint(mMaxX / mHorScale, mMinY / mVerScale), xColor);
                DrawLine(new gPoint(mMinX / mHorScale, mMinY / mVerScale + mMargin), new gPoint(mMinX / mHorScale, mMinY / mVerScale), xColor);
                DrawLine(new gPoint(mMaxX / mHorScale, mMinY / mVerScale + mMargin), new gPoint(mMaxX / mHorScale, mMinY / mVerScale), xColor);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws Rows Titles in BTR
        /// </summary>
        private static void DrawBTRRowTitle()
        {
            try
            {
                gPoint xPoint = new gPoint();
                // Titles sit half a row height to the left of the graph, measured down from the
                // row's top edge.
                xPoint.x = mMinX / mHorScale - mMargin / 2;
                xPoint.y = mMinY / mVerScale + mMargin;

                string[] xBtRNames = mBtrName.Split(',');
                // Titles are spread evenly down the row. Example: mMargin 3 and two names give a
                // gap of 1, so they sit 1 and 2 units below the top. A null mBtrName makes Split
                // throw, and the empty catch leaves the row untitled.
                double RowGap = mMargin / (xBtRNames.Length + 1);

                for (int i = 0; i < xBtRNames.Length; i++)
                {
                    xPoint.y = xPoint.y - RowGap;
                    // Code 7 right-aligns each title against the left edge and centres it
                    // vertically on its line, in mColor as the last step left it.
                    xDrawText(xBtRNames[i], xPoint, mTextSizeBTR, 0, 7, mColor);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Get Values from the definitions of BTR
        /// </summary>
        /// <param name="xLSDef">List of BTR Defs per BTR No</param>
        /// <param name="xRetPoints">Btr values</param>
        /// <param name="xMargin">BTR Text Height Size</param>
        /// <returns>True = Successful: False = Failiure</returns>
        private static bool GetBTRValues(List<LSDwgDef> xLSDef, ref List<gPoint> xRetPoints, ref double xMargin)
        {
            try
            {
                // The caller's list is replaced, so values from an earlier row never carry over.
                xRetPoints = new List<gPoint>();

                // Font and row height come from the group's first record.
                mFontBtr = gFonts.GetByName(xLSDef[0].V5); //Arial,12,500,1,10; TextSize
                short xColor = mFontBtr.Color; //6 - Magenta;
                mMargin = Convert.ToDouble(xLSDef[0].V6);
                // Room for this row is made by lowering mMinY one row height in real units, so the
                // row spans from mMinY / mVerScale up by mMargin. Example: mMinY 80, mMargin 2 and
                // mVerScale 10 give mMinY 60 and a row from 6 to 8 drawing units.
                mMinY = mMinY - mMargin * mVerScale;
                mTextSizeBTR = mFontBtr.Size;

                mLineType = mvdDoc.LineTypes.FindName("SOLID");

                // Every record in the group is dispatched on V1. Handlers that assign xRetPoints
                // replace what earlier records in the group produced, while PointGroup_CH and the
                // Height handlers append to it.
                for (int i = 0; i < xLSDef.Count; i++)
                {
                    // Each record's V11 becomes the row title; handlers set it again, so with
                    // several records in one row the last one's title is used.
                    mBtrName = xLSDef[i].V11;
                    if (xLSDef[i].V1 == "PointGroup_CH")
                    {
                        GetBTRValuesForPointGroupCH(xLSDef[i], ref xRetPoints, mChFrom, mChTo);
                    }
                    else if (xLSDef[i].V1 == "PointGroup_RL")
                    {
                        GetBTRValuesForPointGroupRL(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "ALN_CL_CH")
                    {
                        GetBTRValuesForALNCLCH(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "ALN_CL_RL")
                    {
                        GetBTRValuesForALNCLRL(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "ALN_VIP_CH")
                    {
                        GetBTRValuesForALNVIPCH(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "ALN_VIP_RL")
                    {
                        GetBTRValuesForALNVIPRL(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "ALN_VIP_Grade")
                    {
                        // Grade, HIP curve and super-elevation rows are drawn in full by their own
                        // methods, including title and box, and leave xRetPoints empty.
                        SetBTRValuesForGrade(xLSDef[i], false); //Based on File or Points
                        //no retpoints are needed
                        //xRetPoints empty, btr box and rows titlesa re drawn in the subroutine

                    }
                    else if (xLSDef[i].V1 == "ALN_HIP_Curve")
                    {
                        SetBTRValuesForHIPCurve(xLSDef[i]);
                        //Straight Ch,R, (L), Sp, (L), Ch-CV, (L)
                        //no retpoints are needed
                        //xRetPoints empty, btr box and rows titlesa re drawn in the subroutine

                    }
                    else if (xLSDef[i].V1 == "ALN_SuperElevation")
                    {
                        mFontBtr = gFonts.GetByName(xLSDef[i].V5); //Arial,15,400,1,2
                        xColor = mFontBtr.Color; //1 - Red
                        SetBTRValuesForALNSuperElevation(xLSDef[i]);
                    }
                    else if (xLSDef[i].V1 == "KX_Points-CH")
                    {
                        // The -CH variants put the chainage in y, so the row prints chainages; the
                        // -RL and -Value variants put the Z or the parameter value.
                        xRetPoints = GetKXPoints(xLSDef[i], false);
                    }
                    else if (xLSDef[i].V1 == "KX_Points-RL")
                    {
                        xRetPoints = GetKXPoints(xLSDef[i], true);
                    }
                    else if (xLSDef[i].V1 == "KX_Level-CH")
                    {
                        xRetPoints = GetBTRKXPointsForLSLines(xLSDef[i], false);
                    }
                    else if (xLSDef[i].V1 == "KX_Level-RL")
                    {
                        //Need corresponding x
                        List<KXLevel> xLevels = KXLevels.GetList();
                        KXLevel lv = KXLevels.GetByNo(Convert.ToInt32(xLSDef[i].V2));
                        xRetPoints = GetBTRKXPointsForLSLines(xLSDef[i], true);
                    }
                    else if (xLSDef[i].V1 == "KX_Parameter-CH")
                    {
                        xRetPoints = GetKXPointsValues(xLSDef[i], false);
                    }
                    else if (xLSDef[i].V1 == "KX_Parameter-Value")
                    {
                        xRetPoints = GetKXPointsValues(xLSDef[i], true);
                    }
                    else if (xLSDef[i].V1 == "Height_PTS_PTS")
                    {
                        GetBTRValuesForHeightPTSPTS(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "Height_PTS_ALN")
                    {
                        GetBTRValuesForHeightPTSALN(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "Height_ALN_ALN")
                    {
                        GetBTRValuesForHeightALNALN(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "Height_ALN_PTS")
                    {
                        GetBTRValuesForHeightALNPTS(xLSDef[i], ref xRetPoints);
                    }
                    else if (xLSDef[i].V1 == "File(.CSV)")
                    {
                        //Multiple columns may be given for the same entity (File Based Data)
                        mMinY = mMinY + mMargin * mVerScale;//for this time only since this is file based
                        SetBTRValuesForFile(xLSDef[i]);
                    }
                    else if (xLSDef[i].V1 == "File(.CSV)-ALN_VIP_Grade")
                    {
                        // Passing true makes DrawBtrGrade take its VIPs from ReadVIPFile instead
                        // of the alignment.
                        SetBTRValuesForGrade(xLSDef[i], true); //Based on File or Points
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
        /// Get BTR Values from the Given Points Group
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">BTR vales</param>
        /// <returns>True = Sucessful; False = Failiure</returns>
        private static bool GetBTRValuesForPointGroupCH(LSDwgDef xLSDef, ref List<gPoint> xRetPoints, double Ch1, double Ch2)
        {
            try
            {
                mBtrName = xLSDef.V11;
                PointGroups.Name = xLSDef.V2;
                //Get all Chainates
                List<double> xChs = PointGroups.GetList().FindAll(p => (p.CH >= Ch1 && p.CH <= Ch2)).Select(p => p.CH).Distinct().OrderBy(p => p).ToList();

                // Chainages in the window are made distinct and sorted before use, so several
                // points at one chainage print one value; each is appended to the caller's list as
                // (CH, CH).
                for (int i = 0; i < xChs.Count; i++)
                {
                    xRetPoints.Add(new gPoint(xChs[i], xChs[i]));
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Get BTR Values from the Given Points Group
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">BTR vales</param>
        /// <returns>True = Sucessful; False = Failiure</returns>
        private static bool GetBTRValuesForPointGroupRL(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                PointGroups.Name = xLSDef.V2;
                // For BTR records the section angle is V4, not V3 as in the 102 records.
                double Angle = Convert.ToDouble(xLSDef.V4);
                xRetPoints = PointGroups.GetLSection(Angle, true, mChFrom, mChTo);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Get points from the alignmnet for BTR
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">BTR vales</param>
        /// <returns>True = Sucessful; False = Failiure</returns>
        private static bool GetBTRValuesForALNCLCH(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                // Setting Alignments.Name before deserialising selects which alignment's CL points
                // are loaded.
                Alignments.Name = xLSDef.V2;
                CLPoints.xDeserialize();
                List<LDTCLPoint> CLs = CLPoints.GetList();
                xRetPoints = GetClPointsForBtr(CLs, mChFrom, mChTo);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Get points from the alignmnet for BTR
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">BTR vales</param>
        /// <returns>True = Sucessful; False = Failiure</returns>
        private static bool GetBTRValuesForALNCLRL(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                Alignments.Name = xLSDef.V2;
                CLPoints.xDeserialize();
                List<LDTCLPoint> CLs = CLPoints.GetList();
                xRetPoints = GetClPoints(CLs, mChFrom, mChTo);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Get points from the alignmnet for BTR
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">BTR vales</param>
        /// <returns>True = Sucessful; False = Failiure</returns>
        private static bool GetBTRValuesForALNVIPCH(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                Alignments.Name = xLSDef.V2;
                // Deserialising after the name is set loads that alignment's VIPs; each becomes
                // (CH, CH) plus the window ends.
                VIPPoints.xDeserialize();
                List<LDTVIPPoint> VIs = VIPPoints.GetList();
                xRetPoints = GetVipPointsForBtr(VIs, mChFrom, mChTo);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Get points from the alignmnet for BTR
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">BTR vales</param>
        /// <returns>True = Sucessful; False = Failiure</returns>
        private static bool GetBTRValuesForALNVIPRL(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                Alignments.Name = xLSDef.V2;
                VIPPoints.xDeserialize();
                List<LDTVIPPoint> VIs = VIPPoints.GetList();
                // The row prints VIP Z values, with interpolated values at the window ends.
                xRetPoints = GetVipPoints(VIs, mChFrom, mChTo);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Btw points from 2 pointss Groups
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">values to return for BTR</param>
        /// <returns>True = Success; False</returns>
        private static bool GetBTRValuesForHeightPTSPTS(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                // Both groups are cut at the same V4 angle; V2 is the group that values are
                // measured from and V3 the one subtracted.
                PointGroups.Name = xLSDef.V2;
                double Angle = Convert.ToDouble(xLSDef.V4);
                List<gPoint> xRetPoints1 = PointGroups.GetLSection(Angle, true, mChFrom, mChTo);

                PointGroups.Name = xLSDef.V3;
                List<gPoint> xRetPoints2 = PointGroups.GetLSection(Angle, true, mChFrom, mChTo);

                // CalcHeights appends to the caller's list, so the differences join any values
                // already there.
                CalcHeights(xRetPoints1, xRetPoints2, xRetPoints);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Btw points from point groupto alignmnet
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">values to return for BTR</param>
        /// <returns>True = Success; False</returns>
        private static bool GetBTRValuesForHeightPTSALN(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                PointGroups.Name = xLSDef.V2;
                double Angle = Convert.ToDouble(xLSDef.V4);
                List<gPoint> xRetPoints1 = PointGroups.GetLSection(Angle, true, mChFrom, mChTo);

                // The alignment named in V3 supplies the second level line as CL points.
                Alignments.Name = xLSDef.V3;
                CLPoints.xDeserialize();
                List<LDTCLPoint> CLs = CLPoints.GetList();
                List<gPoint> xRetPoints2 = GetClPoints(CLs, mChFrom, mChTo);

                CalcHeights(xRetPoints1, xRetPoints2, xRetPoints);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Btw points from alignmnet to alignment
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">values to return for BTR</param>
        /// <returns>True = Success; False</returns>
        private static bool GetBTRValuesForHeightALNALN(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                Alignments.Name = xLSDef.V2;
                CLPoints.xDeserialize();
                List<LDTCLPoint> CLs = CLPoints.GetList();
                List<gPoint> xRetPoints1 = GetClPoints(CLs, mChFrom, mChTo);

                // The second alignment replaces the first in CLPoints, so the first list must be
                // taken before the second deserialise.
                Alignments.Name = xLSDef.V3;
                CLPoints.xDeserialize();
                List<LDTCLPoint> CLss = CLPoints.GetList();
                List<gPoint> xRetPoints2 = GetClPoints(CLss, mChFrom, mChTo);

                CalcHeights(xRetPoints1, xRetPoints2, xRetPoints);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Btw points from Alignment to point Group
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <param name="xRetPoints">values to return for BTR</param>
        /// <returns>True = Success; False</returns>
        private static bool GetBTRValuesForHeightALNPTS(LSDwgDef xLSDef, ref List<gPoint> xRetPoints)
        {
            try
            {
                mBtrName = xLSDef.V11;
                Alignments.Name = xLSDef.V2;
                CLPoints.xDeserialize();
                List<LDTCLPoint> CLs = CLPoints.GetList();
                List<gPoint> xRetPoints1 = GetClPoints(CLs, mChFrom, mChTo);

                PointGroups.Name = xLSDef.V3;
                // The point group in V3 is cut at the V4 angle and subtracted from the alignment's
                // CL levels.
                double Angle = Convert.ToDouble(xLSDef.V4);
                List<gPoint> xRetPoints2 = PointGroups.GetLSection(Angle, true, mChFrom, mChTo);

                CalcHeights(xRetPoints1, xRetPoints2, xRetPoints);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Set BTR vales for the File(*.CSV)
        /// </summary>
        /// <param name="xLSDef"></param>
        /// <returns></returns>
        private static bool SetBTRValuesForFile(LSDwgDef xLSDef)
        {
            try
            {
                List<gPoint> xRetPoints = new List<gPoint>();
                string Fname = xLSDef.V2;
                // A file that cannot be read returns false and draws no rows.
                if (!ReadFromFile(Fname)) return false;

                // One BTR row per value column, in first-seen column order.
                List<int> DistinctEntKeys = new List<int>();
                for (int i = 0; i < mTempPoints.Count; i++)
                {
                    if (!DistinctEntKeys.Contains(Convert.ToInt32(mTempPoints[i].PtNo)))
                    {
                        DistinctEntKeys.Add(Convert.ToInt32(mTempPoints[i].PtNo));
                    }
                }

                // Row height comes from this record's V6 and text size from its V5 font.
                mMargin = Convert.ToDouble(xLSDef.V6);
                string FName = xLSDef.V5;
                gFont xFont = gFonts.GetByName(FName);
                mTextSizeBTR = xFont.Size;

                for (int k = 0; k < DistinctEntKeys.Count; k++)
                {
                    // Each column lowers mMinY one row height before drawing, stacking its row
                    // under the previous one.
                    mMinY = mMinY - mMargin * mVerScale;
                    xRetPoints = new List<gPoint>();
                    List<gcPoint> tpoints = new List<gcPoint>(mTempPoints.FindAll(p => p.PtNo == DistinctEntKeys[k].ToString()));
                    if (tpoints.Count == 0) continue;

                    for (int i = 0; i < tpoints.Count; i++)
                    {
                        xRetPoints.Add(new gPoint(tpoints[i].CH, tpoints[i].Z));
                    }
                    // The row title is the column's header text, read from the first point of that
                    // column.
                    mBtrName = tpoints[0].Code;// has only 1 count per point value 
                    // DrawBTR1 filters to the window and draws this column's title and box.
                    DrawBTR1(xRetPoints, mColor);
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Set BTR values for grade change
        /// </summary>
        /// <param name="xLSDef">dwgstp File</param>
        /// <param name="xFile">File or Points</param>
        /// <returns>True success False failiure</returns>
        private static bool SetBTRValuesForGrade(LSDwgDef xLSDef, bool xFile)
        {
            try
            {
                // The row is drawn first, then its title and box with this record's V11.
                DrawBtrGrade(xLSDef, xFile);
                mBtrName = xLSDef.V11;
                DrawBTRRowTitle();
                DrawBTRBox();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws the BTR Curve Values
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <returns>True Success; False = Failiure</returns>
        private static bool SetBTRValuesForHIPCurve(LSDwgDef xLSDef)
        {
            try
            {
                // Draws the straights, arcs and spirals into the current row, then its title and
                // box.
                DrawBtrHIPCurve(xLSDef);
                mBtrName = xLSDef.V11;
                DrawBTRRowTitle();
                DrawBTRBox();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// SetBTRValues for superelevation
        /// </summary>
        /// <param name="xLSDef">LSDefs.dat</param>
        /// <returns>True = Sucess; False=Failiure</returns>
        private static bool SetBTRValuesForALNSuperElevation(LSDwgDef xLSDef)
        {
            try
            {
                // Draws the super-elevation diagram into the current row, then its title and box.
                DrawBtrAlnSE(xLSDef);
                mBtrName = xLSDef.V11;
                DrawBTRRowTitle();
                DrawBTRBox();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion

        #region "Common Subroutines"

        /// <summary>
        /// Draw Text
        /// </summary>
        /// <param name="xTextString">Text to written</param>
        /// <param name="InsPoint">Insertion Point</param>
        /// <param name="xFont">Font from fonts.dat</param>
        /// <param name="xColor">Put 6 for magneta </param>
        private static void DrawText1(string xTextString, gPoint InsPoint, gFont xFont, short xColor)
        {
            try
            {
                vdText xText = new vdText(mvdDoc);
                // The font's dX and dY shift the text from the given point in drawing units.
                xText.InsertionPoint = new gPoint(InsPoint.x + xFont.dX, InsPoint.y + xFont.dY);

                // Alignment words other than those listed leave the vdText defaults.
                if (xFont.HorAln == "Left")
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorLeft;
                }
                else if (xFont.HorAln == "Center")
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorCenter;
                }
                else if (xFont.HorAln == "Right")
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorRight;
                }

                if (xFont.VerAln == "Bot")
                {
                    xText.VerJustify = VdConstVerJust.VdTextVerBottom;
                }
                else if (xFont.VerAln == "Center")
                {
                    xText.VerJustify = VdConstVerJust.VdTextVerCen;
                }
                else if (xFont.VerAln == "Top")
                {
                    xText.VerJustify = VdConstVerJust.VdTextVerTop;
                }

                xText.Height = xFont.Size;
                double xVal = 0;
                // Numeric text is rounded to three decimals and then formatted with the font's
                // Precision as a custom format string. Example: Precision "0.00" turns "12.3456"
                // into 12.346 and then "12.35". Non-numeric text is written as given, trimmed.
                if (double.TryParse(xTextString, out xVal))
                {
                    xVal = Math.Round(xVal, 3);

                    xTextString = String.Format("{0:" + xFont.Precision + "}", xVal);
                }

                xText.TextString = xTextString.Trim(); ;
                // The font's orientation is in degrees and is converted to radians.
                xText.Rotation = xFont.Oritentation * Math.PI / 180;
                xText.PenColor.ColorIndex = xColor;
                mvdDoc.ActiveLayOut.Entities.AddItem(xText);
            }
            catch (Exception ex)
            {
                // Unlike the other helpers, errors here are shown in a message box.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Write Text in LS on the given Insertion point
        /// </summary>
        /// <param name="xStr">Text</param>
        /// <param name="InsPoint">Insertion Point</param>
        /// <param name="xTextSize">Text size</param>
        /// <param name="xRotation">Rotation Angle in Radians</param>
        /// <param name="xHorjust">0=Left; 1=Right; 2=Centre; 3=Right Bottom; 4=Centre Top; 5=Centre Middle; 6=Centre Bottom; 7=Right Middle; 8=Left Middle</param>
        /// <param name="xColor">0=ByLayer; 1=Red; 2= Yellow; 3=Green; 4=Cyan; 5=Blue; 6=Magenta;7= White</param>
        private static void xDrawText(string xStr, gPoint InsPoint, double xTextSize, double xRotation, int xHorjust, short xColor)
        {
            try
            {
                vdText xText = new vdText(mvdDoc);
                xText.InsertionPoint = new gPoint(InsPoint.x, InsPoint.y, InsPoint.z);
                xText.TextString = xStr;
                xText.PenColor.ColorIndex = xColor;

                // Codes 0 to 2 set only horizontal justification, 3 to 8 set both, and any other
                // code keeps the defaults; the rotation is used as given, in radians.
                if (xHorjust == 0)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorLeft;
                }
                else if (xHorjust == 1)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorRight;
                }
                else if (xHorjust == 2)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorCenter;
                }
                else if (xHorjust == 3)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorRight;
                    xText.VerJustify = VdConstVerJust.VdTextVerBottom;
                }
                else if (xHorjust == 4)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorCenter;
                    xText.VerJustify = VdConstVerJust.VdTextVerTop;
                }
                else if (xHorjust == 5)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorCenter;
                    xText.VerJustify = VdConstVerJust.VdTextVerCen;
                }
                else if (xHorjust == 6)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorCenter;
                    xText.VerJustify = VdConstVerJust.VdTextVerBottom;
                }
                else if (xHorjust == 7)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorRight;
                    xText.VerJustify = VdConstVerJust.VdTextVerCen;
                }
                else if (xHorjust == 8)
                {
                    xText.HorJustify = VdConstHorJust.VdTextHorLeft;
                    xText.VerJustify = VdConstVerJust.VdTextVerCen;
                }

                xText.Height = xTextSize;
                xText.Rotation = xRotation;
                mvdDoc.ActiveLayOut.Entities.AddItem(xText);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draw Polyline
        /// </summary>
        /// <param name="xPoints">List of points with Ch and RL</param>
        /// <param name="xColor">0=ByLayer; 1=Red; 2= Yellow; 3=Green; 4=Cyan; 5=Blue; 6=Magenta;7= White</param>
        private static void DrawPLine(List<gPoint> xPoints, short xColor)
        {
            try
            {
                vdPolyline vdLine = new vdPolyline(mvdDoc);
                vdLine.PenColor.ColorIndex = xColor;
                vdLine.LineType = mLineType;

                for (int i = 0; i < xPoints.Count; i++)
                {
                    // Extents are tracked in real units before scaling, so code reading mMinX to
                    // mMaxY gets chainage and level values.
                    if (mFirstForMinMaxX)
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

                    // Example: point (120, 85) with mHorScale 1 and mVerScale 10 gives vertex
                    // (120, 8.5), while the extents compare 120 and 85.
                    vdLine.VertexList.Add(xPoints[i].x / mHorScale, xPoints[i].y / mVerScale, 0, 0);
                }
                // An empty point list still adds an empty polyline.
                mvdDoc.ActiveLayOut.Entities.AddItem(vdLine);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Vertical Lines
        /// </summary>
        /// <param name="xPoints">List of points with Ch and RL</param>
        /// <param name="xColor">0=ByLayer; 1=Red; 2= Yellow; 3=Green; 4=Cyan; 5=Blue; 6=Magenta;7= White</param>
        private static void DrawVLine(List<gPoint> xPoints, short xColor)
        {
            try
            {
                for (int i = 0; i < xPoints.Count; i++)
                {
                    vdLine vdL = new vdLine(mvdDoc);
                    vdL.PenColor.ColorIndex = xColor;
                    vdL.LineType = mLineType;

                    vdL.StartPoint = new gPoint(xPoints[i].x / mHorScale, xPoints[i].y / mVerScale);
                    // Each line runs from the point down to mMinY as it is at the moment of the
                    // call; CreateLS1 calls this after DrawGraph and before the BTR rows, so the
                    // lines stop at the graph bottom.
                    vdL.EndPoint = new gPoint(xPoints[i].x / mHorScale, mMinY / mVerScale); //(Ch, From while drawing)
                    mvdDoc.ActiveLayOut.Entities.AddItem(vdL);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Left and Right
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        /// <param name="xPoints">List of points with Ch and RL</param>
        /// <param name="LeaderNo">Sequential No</param>
        /// <returns>True=Success; False=Failiure</returns>
        private static bool DrawLSLeaders(LSDwgDef xDwgDef, List<gPoint> xPoints, int LeaderNo)
        {
            try
            {
                if (xPoints.Count == 0) return false;
                // A V7 of "-1" turns leaders off; V8 is the text, V9 the spacing along the
                // chainage and V10 the font.
                if (xDwgDef.V7 == "-1") return false;

                string xText = xDwgDef.V8;
                double tempx = xPoints[0].x;
                double tempDx = 0;
                // The first leader comes after half the spacing, later ones after the full
                // spacing.
                double Dx = Convert.ToDouble(xDwgDef.V9) / 2;

                //FontWrite: Font Name, Size, Bold, Italic, Color
                gFont xFont = gFonts.GetByName(xDwgDef.V10);
                // The leader runs at 45 degrees, five font heights in both drawing x and y.
                double ldx = 5 * xFont.Size;

                for (int i = 0; i < xPoints.Count; i++)
                {
                    // Distance is summed between consecutive points, and a leader is placed on the
                    // first point where the sum exceeds the current spacing. Example: spacing 100
                    // with points every 20 from 0 puts the first leader at 60 (sum 60 above 50),
                    // the next at 180 (sum 120 above 100), then 300.
                    tempDx = tempDx + (xPoints[i].x - tempx);
                    tempx = xPoints[i].x;

                    if (tempDx > Dx)
                    {
                        tempDx = 0;
                        Dx = Convert.ToDouble(xDwgDef.V9);

                        //LeaderLine
                        vdLine vdL = new vdLine(mvdDoc);
                        vdL.PenColor.ColorIndex = xFont.Color;
                        vdL.LineType = mvdDoc.LineTypes.FindName("SOLID");
                        vdL.StartPoint = new gPoint(xPoints[i].x / mHorScale, xPoints[i].y / mVerScale);
                        vdL.EndPoint = new gPoint(xPoints[i].x / mHorScale + ldx, xPoints[i].y / mVerScale + ldx);
                        mvdDoc.ActiveLayOut.Entities.AddItem(vdL);

                        //LeaderText
                        vdText vdText1 = new vdText(mvdDoc);
                        // The text starts at the leader's end, left- and bottom-aligned, in the
                        // font's colour.
                        vdText1.InsertionPoint = vdL.EndPoint;
                        vdText1.TextString = xDwgDef.V8;
                        vdText1.HorJustify = VdConstHorJust.VdTextHorLeft;
                        vdText1.VerJustify = VdConstVerJust.VdTextVerBottom;
                        vdText1.Height = xFont.Size;
                        vdText1.PenColor.ColorIndex = xFont.Color;

                        mvdDoc.ActiveLayOut.Entities.AddItem(vdText1);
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
        /// Calculate Heights betw 2 same entities
        /// </summary>
        /// <param name="xLevel1">Level 1 points</param>
        /// <param name="xLevel2">Level 2 points</param>
        /// <param name="RetPoints">Level 1 - Level 2</param>
        /// <returns>True=Success;False=Failiure</returns>
        private static bool CalcHeights(List<gPoint> xLevel1, List<gPoint> xLevel2, List<gPoint> RetPoints)
        {
            try
            {
                //Level1-level2

                for (int i = 0; i < xLevel1.Count; i++)
                {
                    // First pass: for each level-1 point, the first level-2 segment that contains
                    // its chainage (ends included) gives an interpolated level-2 value, and level
                    // 1 minus level 2 is kept to three decimals.
                    for (int j = 0; j < xLevel2.Count - 1; j++)
                    {
                        if (xLevel1[i].x >= xLevel2[j].x && xLevel1[i].x <= xLevel2[j + 1].x)
                        {
                            //interpolate level2
                            //lerp with z and chainage
                            double zl2 = xLevel2[j].y + (xLevel1[i].x - xLevel2[j].x) *
                                (xLevel2[j + 1].y - xLevel2[j].y) / (xLevel2[j + 1].x - xLevel2[j].x);
                            double z = Math.Round(xLevel1[i].y - zl2, 3);
                            RetPoints.Add(new gPoint(xLevel1[i].x, z));
                            break;
                        }
                    }
                }

                // Second pass, the reverse: each level-2 point strictly after a level-1 segment's
                // start and up to its end gets the interpolated level 1 minus its own level, still
                // level 1 minus level 2, and no break stops the inner loop.
                for (int i = 0; i < xLevel2.Count; i++)
                {
                    for (int j = 0; j < xLevel1.Count - 1; j++)
                    {
                        if (xLevel2[i].x > xLevel1[j].x && xLevel2[i].x <= xLevel1[j + 1].x)
                        {
                            double zl1 = xLevel1[j].y + (xLevel2[i].x - xLevel1[j].x) *
                                (xLevel1[j + 1].y - xLevel1[j].y) / (xLevel1[j + 1].x - xLevel1[j].x);
                            double z = Math.Round(zl1 - xLevel2[i].y, 3);
                            RetPoints.Add(new gPoint(xLevel2[i].x, z));
                        }
                    }
                }
                // Results are not sorted, and points outside the other list's range get no value.
                // Example: level 1 (0,10),(10,12) and level 2 (0,9),(10,9.5),(20,10) give (0,1)
                // and (10,2.5) from the first pass and (10,2.5) again from the second; level 2's
                // point at 20 has no partner.
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

        #region "File Reading"

        /// <summary>
        /// Read from File 'Pt No, '
        /// </summary>
        /// <param name="FileName">File Name</param>
        /// <returns>Success = True; Failiure = False</returns>
        private static bool ReadFromFile(string FileName)
        {
            try
            {
                // The file path is relative to the project folder.
                string Path = BelviLio.Drive + BelviLio.PrjName + "\\" + FileName;

                // The buffer is replaced on each call, so only the latest file's points are kept.
                mTempPoints = new List<gcPoint>();

                FileStream xVarFile = new FileStream(Path, FileMode.Open, FileAccess.Read);
                StreamReader xReader = new StreamReader(xVarFile);

                // The first line is the header; its fields name the columns, and their count
                // decides how many columns each data row is read for.
                string xRecordIn = xReader.ReadLine();
                string[] xRecords = xRecordIn.ToString().Split(',');

                while (!xReader.EndOfStream)
                {
                    xRecordIn = xReader.ReadLine();
                    string[] xRecordsL = xRecordIn.ToString().Split(',');

                    double CH = 0;
                    double Z = 0;
                    // Rows whose first field is not a number are skipped. For each later column, a
                    // numeric value adds one point at that chainage, with the column number as
                    // text and the header name as the last argument; a non-numeric cell is
                    // skipped. Example: header CH,EGL,FGL and row 100,85.2,86.0 add two points at
                    // chainage 100, for columns 1 and 2.
                    if (Double.TryParse(xRecordsL[0], out CH))
                    {
                        for (int i = 1; i < xRecords.Length; i++)
                        {

                            if (Double.TryParse(xRecordsL[i], out Z))
                            {
                                mTempPoints.Add(new gcPoint(CH, 0, Z, CH, 0, Convert.ToString(i), xRecords[i]));
                            }
                        }
                    }
                }

                xReader.Close();
                xVarFile.Close();
                return true;
            }
            catch (Exception ex)
            {
                // An empty file, or a data row with fewer fields than the header, throws and ends
                // here with false; points read before that stay in the buffer.
                return false;
            }
        }

        /// <summary>
        /// ReadFromFileForTTR for LSDwgdefs.dat  TTR
        /// </summary>
        /// <param name="FileName">File Name</param>
        /// <returns>Success = True; Failiure = False</returns>
        private static bool ReadFromFileForTTR(string FileName, string xParamName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Read from File 'Ch, Dist, Text'
        /// </summary>
        /// <param name="FileName">File Name</param>
        /// <returns>Success = List of V1V2V3; Failiure = Empty List of V1V2V3</returns>
        public static List<V1V2V3> ReadFromFileForStr(string FileName)
        {
            try
            {
                string Path = BelviLio.Drive + BelviLio.PrjName + "\\" + FileName;

                List<V1V2V3> xRetVals = new List<V1V2V3>();//CH; Strutures Text

                FileStream xVarFile = new FileStream(Path, FileMode.Open, FileAccess.Read);
                StreamReader xReader = new StreamReader(xVarFile);

                // There is no header; every line is data.
                while (!xReader.EndOfStream)
                {
                    string xRecordIn = xReader.ReadLine();
                    string[] xRecords = xRecordIn.ToString().Split(',');

                    // Lines with fewer than two fields, or whose first two fields are not numbers,
                    // are skipped; a third field is kept as text. Example: "250,84.5,BoxA" gives
                    // (250, 84.5, "BoxA"), and "250,84.5" gives empty text.
                    if (xRecords.Length < 2)
                    { }
                    else
                    {
                        double CH = 0;
                        if (!Double.TryParse(xRecords[0], out CH)) continue;

                        double Dist;
                        if (!Double.TryParse(xRecords[1], out Dist)) continue;

                        string xText = "";
                        if (xRecords.Length > 2)
                            xText = xRecords[2];
                        xRetVals.Add(new V1V2V3(CH, Dist, xText));
                    }
                }

                xReader.Close();
                xVarFile.Close();
                return xRetVals;
            }
            catch (Exception ex)
            {
                // Any read error yields an empty list, so the caller draws no structures.
                return new List<V1V2V3>();
            }
        }
        #endregion

        #region "Read Vip File"
        /// <summary>
        /// Vertical Curves Points from File
        /// </summary>
        /// <returns>Empty List of VI Points</returns>
        private static List<LDTVIPPoint> ReadVIPFile(LSDwgDef xDwgDef)
        {
            try
            {
                List<LDTVIPPoint> xVIPs = new List<LDTVIPPoint>();
                return xVIPs;
            }
            catch
            {
                return new List<LDTVIPPoint>();
            }
        }
        #endregion

        #region   Draw BTR for Grade
        /// <summary>
        /// Get BTR Values for Grade
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        /// <param name="xFile">based on file or alignment</param>
        /// <returns></returns>
        private static void DrawBtrGrade(LSDwgDef xDwgDef, bool xFile)
        {
            try
            {
                // Alignment V2 is deserialised even when the VIPs come from ReadVIPFile.
                Alignments.Name = xDwgDef.V2;
                VIPPoints.xDeserialize();

                List<LDTVIPPoint> xVIPPoints = new List<LDTVIPPoint>();

                if (!xFile)
                {
                    xVIPPoints = VIPPoints.GetList();
                }
                else
                {
                    xVIPPoints = ReadVIPFile(xDwgDef);
                }

                // With no VIPs nothing is drawn here; the title and box still come from
                // SetBTRValuesForGrade.
                if (xVIPPoints.Count == 0) return;

                for (int i = 0; i < xVIPPoints.Count - 1; i++)
                {
                    double ch1 = 0; ;
                    double ch2 = 0; ;

                    // Straight grades: each pair of neighbouring VIPs gives a straight from the
                    // first VIP's ChEC to the next VIP's ChSC.
                    ch1 = xVIPPoints[i].ChEC;
                    ch2 = xVIPPoints[i + 1].ChSC;

                    // The grade uses the VIP CH and Z values, rounded to four decimals. Example:
                    // VIPs (100, 50) and (300, 54) give 0.02, printed as "G : 2 %".
                    double G = Math.Round((xVIPPoints[i + 1].Z - xVIPPoints[i].Z) / (xVIPPoints[i + 1].CH - xVIPPoints[i].CH), 4);

                    // Only straights with at least one end in the window are drawn, clipped to it;
                    // a straight that starts before and ends after the window is not drawn.
                    if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                    {
                        if (ch1 < mChFrom)
                        {
                            ch1 = mChFrom;
                        }
                        if (ch2 > mChTo)
                        {
                            ch2 = mChTo;
                        }

                        // Both ends get a vertical tick the full row height.
                        DrawLine(new gPoint(ch1 / mHorScale, mMinY / mVerScale),
                                 new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin), mColor);

                        DrawLine(new gPoint(ch2 / mHorScale, mMinY / mVerScale),
                                 new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin), mColor);

                        // A rising grade draws a diagonal from bottom left to top right, any other
                        // grade from top left to bottom right; the label sits at mid-row.
                        if (G > 0)
                        {
                            DrawLine(new gPoint(ch1 / mHorScale, mMinY / mVerScale),
                                    new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin), mColor);

                            xDrawText("G : " + Convert.ToString(G * 100) + " %",
                                      new gPoint(((ch1 + ch2) / 2 / mHorScale), mMinY / mVerScale + (mMargin / 2)), mTextSizeBTR, 0, 2, mColor);
                        }
                        else
                        {
                            DrawLine(new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin),
                                    new gPoint(ch2 / mHorScale, mMinY / mVerScale), mColor);

                            xDrawText("G : " + Convert.ToString(G * 100) + " %",
                                      new gPoint(((ch1 + ch2) / 2 / mHorScale), mMinY / mVerScale + (mMargin / 2)), mTextSizeBTR, 0, 2, mColor);
                        }
                    }
                }

                //Arc

                for (int i = 1; i < xVIPPoints.Count - 1; i++)
                {
                    double ch1 = 0; ;
                    double ch2 = 0; ;

                    // Vertical curves: each interior VIP's curve runs from its ChSC to its ChEC,
                    // with the same window test and clipping as the straights.
                    ch1 = xVIPPoints[i].ChSC;
                    ch2 = xVIPPoints[i].ChEC;

                    if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                    {
                        // The grades into and out of the VIP decide the shape: incoming above
                        // outgoing is a crest drawn bulging up, otherwise a sag drawn bulging
                        // down.
                        double Angle1 = (xVIPPoints[i].Z - xVIPPoints[i - 1].Z) / (xVIPPoints[i].CH - xVIPPoints[i - 1].CH);
                        double Angle2 = (xVIPPoints[i + 1].Z - xVIPPoints[i].Z) / (xVIPPoints[i + 1].CH - xVIPPoints[i].CH);

                        double xRadius = 0;
                        gPoint CenPoint = new gPoint();
                        gPoint p1 = new gPoint();
                        gPoint p2 = new gPoint();
                        gPoint p3 = new gPoint();

                        if (ch1 < mChFrom)
                        {
                            ch1 = mChFrom;
                        }
                        if (ch2 > mChTo)
                        {
                            ch2 = mChTo;
                        }

                        if (Angle1 > Angle2) //Crest
                        {
                            p1 = new gPoint(ch1 / mHorScale, mMinY / mVerScale);
                            p2 = new gPoint(((ch1 + ch2) / 2 / mHorScale), mMinY / mVerScale + mMargin);
                            p3 = new gPoint(ch2 / mHorScale, mMinY / mVerScale);
                        }
                        else //Sag
                        {
                            p1 = new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin);
                            p2 = new gPoint(((ch1 + ch2) / 2 / mHorScale), mMinY / mVerScale);
                            p3 = new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin);
                        }


                        // GetArcParametersFrom3P gives the circle through the two ends and the
                        // mid-row point; if it fails, nothing is drawn for this curve.
                        if (BCFunctions.GetArcParametersFrom3P(p1, p2, p3, ref xRadius, ref CenPoint))
                        {
                            if (Angle1 > Angle2) //Crest
                            {
                                // The ends lie symmetrically about the centre's chainage, so Atan
                                // alone gives the right end's angle, while π is added for the left
                                // end. The crest passes the angles as (right, left) and the sag as
                                // (left, right); the label prints the VIP's CLen.
                                double xRadians1 = Math.Atan((p1.y - CenPoint.y) / (p1.x - CenPoint.x)) + Math.PI;
                                double xRadians2 = Math.Atan((p3.y - CenPoint.y) / (p3.x - CenPoint.x));
                                DrawArc(CenPoint, xRadius, xRadians2, xRadians1, mColor);
                                xDrawText("L : " + Convert.ToString(xVIPPoints[i].CLen),
                                        new gPoint(((ch1 + ch2) / 2 / mHorScale), mMinY / mVerScale + (mMargin / 2)), mTextSizeBTR, 0, 2, mColor);
                            }
                            else //Sag
                            {
                                double xRadians1 = Math.Atan((p1.y - CenPoint.y) / (p1.x - CenPoint.x)) + Math.PI;
                                double xRadians2 = Math.Atan((p3.y - CenPoint.y) / (p3.x - CenPoint.x));
                                DrawArc(CenPoint, xRadius, xRadians1, xRadians2, mColor);
                                xDrawText("L  : " + Convert.ToString(xVIPPoints[i].CLen),
                                   new gPoint(((ch1 + ch2) / 2 / mHorScale), mMinY / mVerScale + (mMargin / 2)), mTextSizeBTR, 0, 2, mColor);
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Draw BTR SE

        /// <summary>
        /// Draw BTR for Super Elevation
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        private static void DrawBtrAlnSE(LSDwgDef xDwgDef)
        {
            try
            {
                // MaxE is the negative of |V12|; it serves as the default E that the diagram
                // returns to between curves.
                double MaxE = -1 * Math.Abs(Convert.ToDouble(xDwgDef.V12));
                //Get List of HIPoints

                Alignments.Name = xDwgDef.V2;
                HIPPoints.xDeserialize();
                List<LDTHIPPoint> xHIPPoints = HIPPoints.GetList();
                xHIPPoints = xHIPPoints.OrderBy(p => p.CH).ToList();

                for (int i = 0; i < xHIPPoints.Count; i++)
                {
                    // Any HIP E below |V12| is raised to |V12|.
                    if (xHIPPoints[i].E < -1 * MaxE) xHIPPoints[i].E = -1 * MaxE;
                }
                // The copy holds the same point objects, so the chainage and E changes made by
                // DrawBtrAlnSEReviseChAndE are also seen through xHIPPoints when
                // DrawBtrAlnSEFindMaxE runs.
                List<LDTHIPPoint> xHIPPointsTemp = new List<LDTHIPPoint>(xHIPPoints);

                if (xHIPPoints.Count == 0) return;



                double Emax = MaxE;
                int xDrawSide = 0;
                // V4 picks the side: "Left" gives -1, "Right" gives 1, and anything else gives 0
                // for both.
                if (xDwgDef.V4 == "Left") xDrawSide = -1;
                if (xDwgDef.V4 == "Right") xDrawSide = 1;

                DrawBtrAlnSEReviseChAndE(xHIPPointsTemp, MaxE);
                // Emax starts at MaxE and ends as the largest signed E found, at least 5.
                DrawBtrAlnSEFindMaxE(xHIPPoints, ref Emax); //Max 5% or User Defined

                // If the found maximum exceeds |MaxE|, the default becomes its negative.
                if (Emax < -1 * MaxE) MaxE = -1 * Emax;

                // The scale maps a percentage to drawing units so that plus or minus Emax spans
                // 60% of the row around its middle. Example: mMargin 3 and Emax 5 give 0.18, so 5%
                // sits 0.9 above or below the row centre.
                double Scale = Math.Abs(.6 * mMargin / (2 * Emax));
                // Flat arc parts first, then the four transition ramps, then the default runs
                // between curves; all of them read the chainages revised above.
                DrawBtrAlnSEStraight(xDwgDef, xHIPPointsTemp, Emax, Scale, xDrawSide, MaxE);           //(1) Do Not Omit It
                DrawBtrAlnSEInclinedStartUpper(xDwgDef, xHIPPointsTemp, Emax, Scale, MaxE, xDrawSide); //(1) Do Not Omit It
                DrawBtrAlnSEInclinedStartLower(xDwgDef, xHIPPointsTemp, Emax, Scale, MaxE, xDrawSide); //(1) Do Not Omit It
                DrawBtrAlnSEInclinedEndUpper(xDwgDef, xHIPPointsTemp, Emax, Scale, MaxE, xDrawSide);   //(1) Do Not Omit It
                DrawBtrAlnSEInclinedEndLower(xDwgDef, xHIPPointsTemp, Emax, Scale, MaxE, xDrawSide);   //(1) Do Not Omit It
                DrawBtrAlnSEBetHIP(xDwgDef, xHIPPointsTemp, Emax, Scale, MaxE, xDrawSide);             //(1) Do Not Omit It
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Flat Only
        /// </summary>
        /// <param name="xHIPPoints1">Chainages</param>
        /// <param name="MaxE">e=x, No Need for scale</param>
        /// <param name="xScale">Multiplier to convert x to y (ch), 1.666 x tan(2.5%) for better vsisualisation</param>
        /// <param name="xDrawSide">0=Both; -1=Left; 1=Right</param>
        private static void DrawBtrAlnSEStraight(LSDwgDef xLSDef, List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, int xDrawSide, double xDefaultE)
        {
            try
            {
                // Only interior HIPs are drawn; the first and last points of the list have no
                // curve here.
                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    // The flat part at full E runs from the mPtSpToArc to the mPtArcToSp chainage,
                    // clipped to the window when at least one end is inside it.
                    double ch1 = xHIPPoints1[i].mPtSpToArc.CH;
                    double ch2 = xHIPPoints1[i].mPtArcToSp.CH;

                    if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                    {
                        if (ch1 < mChFrom)
                        {
                            ch1 = mChFrom;
                        }
                        if (ch2 > mChTo)
                        {
                            ch2 = mChTo;
                        }

                        // Each line is drawn scale times |E| above or below the row centre.
                        double aHIP = Math.Abs(xHIPPoints1[i].E);
                        double xAngle = Math.PI / 2;
                        double CH;

                        //Upper/(RHS if connected to Lef (-))
                        if (xDrawSide != xHIPPoints1[i].xSide)
                        {
                            // The upper line is drawn when the chosen side differs from the HIP's
                            // xSide; with side 0 (both), that covers every HIP whose xSide is not
                            // 0.
                            double y1 = mMinY / mVerScale + 0.5 * mMargin + xScale * aHIP;
                            DrawLine(new gPoint(ch1 / mHorScale, y1),
                                    new gPoint(ch2 / mHorScale, y1), mColor);

                            if (xHIPPoints1[i].R > 0)
                            {
                                gPoint p = new gPoint(((ch1 + ch2) / (2 * mHorScale)), y1);
                                string xS = "RHS";
                                // The label reads RHS, or LHS when the HIP's xSide is 1, followed
                                // by |E| rounded to two decimals.
                                if (xHIPPoints1[i].xSide == 1) xS = "LHS";
                                xDrawText(xS + " : " + Convert.ToString(Math.Round(aHIP, 2)) + "%", p, mTextSizeBTR, 0, 4, mColor);

                                p.y = mMinY / mVerScale + 0.5 * mMargin;

                                // The upper ramp chainages are read from the OS fields that
                                // DrawBtrAlnSEReviseChAndE filled, written vertically on the row
                                // centre when inside the window.
                                CH = xHIPPoints1[i].mPtTanToSp.OS; p.x = CH / mHorScale; if (mChFrom <= CH && CH <= mChTo) xDrawText(Convert.ToString(Math.Round(CH, 2)), p, mTextSizeBTR, xAngle, 5, mColor);
                                CH = xHIPPoints1[i].mPtSpToTan.OS; p.x = CH / mHorScale; if (mChFrom <= CH && CH <= mChTo) xDrawText(Convert.ToString(Math.Round(CH, 2)), p, mTextSizeBTR, xAngle, 5, mColor);
                            }
                        }

                        //Lower/ (LHS if connected to Left -)
                        if (xDrawSide == 0 || xDrawSide == (xHIPPoints1[i].xSide))
                        {
                            // The lower line is drawn for both sides, or when the chosen side
                            // matches the HIP's xSide; its label is centred below it.
                            double y1 = mMinY / mVerScale + 0.5 * mMargin - xScale * aHIP;
                            DrawLine(new gPoint(ch1 / mHorScale, y1),
                                    new gPoint(ch2 / mHorScale, y1), mColor);

                            if (xHIPPoints1[i].R > 0)
                            {
                                gPoint p = new gPoint(((ch1 + ch2) / (2 * mHorScale)), y1);
                                string xS = "LHS";
                                if (xHIPPoints1[i].xSide == 1) xS = "RHS";
                                p.y = y1;
                                xDrawText(xS + " : " + Convert.ToString(Math.Round(aHIP, 2)) + "%", p, mTextSizeBTR, 0, 6, mColor);

                                p.y = mMinY / mVerScale + 0.5 * mMargin;

                                // The lower ramp chainages come from the Z fields that
                                // DrawBtrAlnSEReviseChAndE filled.
                                CH = xHIPPoints1[i].mPtTanToSp.Z; p.x = CH / mHorScale; if (mChFrom <= CH && CH <= mChTo) xDrawText(Convert.ToString(Math.Round(CH, 2)), p, mTextSizeBTR, xAngle, 5, mColor);
                                CH = xHIPPoints1[i].mPtSpToTan.Z; p.x = CH / mHorScale; if (mChFrom <= CH && CH <= mChTo) xDrawText(Convert.ToString(Math.Round(CH, 2)), p, mTextSizeBTR, xAngle, 5, mColor);
                            }
                        }

                        //Create Table
                        if (xHIPPoints1[i].R > 0)
                        {
                            // The arc's start and end chainages are written vertically on the row
                            // centre.
                            double y1 = mMinY / mVerScale + 0.5 * mMargin;
                            gPoint p = new gPoint(((ch1 + ch2) / (2 * mHorScale)), y1); //ok
                            CH = xHIPPoints1[i].mPtSpToArc.CH; p.x = CH / mHorScale; if (mChFrom <= CH && CH <= mChTo) xDrawText(Convert.ToString(Math.Round(CH, 2)), p, mTextSizeBTR, xAngle, 5, mColor);
                            CH = xHIPPoints1[i].mPtArcToSp.CH; p.x = CH / mHorScale; if (mChFrom <= CH && CH <= mChTo) xDrawText(Convert.ToString(Math.Round(CH, 2)), p, mTextSizeBTR, xAngle, 5, mColor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Inclined Only for Given Emax
        /// </summary>
        /// <param name="xHIPPoints1">Chainages</param>
        /// <param name="MaxE">E=X so no need divide by to 100</param>
        /// <param name="xScale">Multiplier to convert x to y (ch), 1.666 x tan(2.5%) for better vsisualisation</param>
        /// <param name="xDrawSide">0=Both; -1=Left; 1=Right</param>
        private static void DrawBtrAlnSEInclinedStartUpper(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {
                // The side is read from V4: "Left" gives -1, "Right" gives 1, otherwise 0.
                int xSide = 0;
                if (xDwgDef.V4 == "Left") xSide = -1;
                if (xDwgDef.V4 == "Right") xSide = 1;

                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    if (xHIPPoints1[i].R > 0)
                    {
                        // The upper ramp runs from the OS chainage set by DrawBtrAlnSEReviseChAndE
                        // to the arc start, rising from the default E to |E|.
                        double ch1 = xHIPPoints1[i].mPtTanToSp.OS;
                        double ch2 = xHIPPoints1[i].mPtSpToArc.CH;

                        // Ramps wholly outside the window are skipped.
                        if (mChTo < ch1) continue;
                        if (ch2 < mChFrom) continue;

                        double d1 = xDefaultE;
                        double e = Math.Abs(xHIPPoints1[i].E);
                        double d2 = e;

                        //Upper/ (RHS if connected to Left -)
                        if (xSide != xHIPPoints1[i].xSide)
                        {
                            // If the window ends inside the ramp, the end value is interpolated at
                            // mChTo. Example: default -2.5, E 5, ramp 100 to 150 and window 0 to
                            // 120 give d2 = -2.5 + 20 * 7.5 / 50 = 0.5 at chainage 120.
                            if (mChFrom < ch1 && mChTo < ch2)
                            {
                                d2 = xDefaultE + (mChTo - ch1) * (d2 - xDefaultE) / (ch2 - ch1);
                                ch2 = mChTo;
                            }

                            // If the window starts inside the ramp, the start value is
                            // interpolated at mChFrom. The two cases exclude each other, and a
                            // window lying wholly inside the ramp meets neither, so the ramp is
                            // then drawn at full length.
                            if (ch1 < mChFrom && ch2 < mChTo)
                            {
                                d1 = xDefaultE + (mChFrom - ch1) * (d2 - xDefaultE) / (ch2 - ch1);
                                ch1 = mChFrom;
                            }

                            // Both ends are placed scale times d from the row centre, d being
                            // signed.
                            double y1 = mMinY / mVerScale + 0.5 * mMargin + xScale * d1;
                            double y2 = mMinY / mVerScale + 0.5 * mMargin + xScale * d2;
                            DrawLine(new gPoint(ch1 / mHorScale, y1),
                                        new gPoint(ch2 / mHorScale, y2), mColor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Inclined Only for Given Emax
        /// </summary>
        /// <param name="xHIPPoints1">Chainages</param>
        /// <param name="MaxE">E=X so no need divide by to 100</param>
        /// <param name="xScale">Multiplier to convert x to y (ch), 1.666 x tan(2.5%) for better vsisualisation</param>
        /// <param name="xDrawSide">0=Both; -1=Left; 1=Right</param>
        private static void DrawBtrAlnSEInclinedStartLower(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {
                int xSide = 0;
                if (xDwgDef.V4 == "Left") xSide = -1;
                if (xDwgDef.V4 == "Right") xSide = 1;

                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    if (xHIPPoints1[i].R > 0)
                    {
                        // The lower ramp runs from the Z chainage to the arc start, falling from
                        // the default E to -|E|.
                        double ch1 = xHIPPoints1[i].mPtTanToSp.Z;
                        double ch2 = xHIPPoints1[i].mPtSpToArc.CH;

                        if (mChTo < ch1) continue;
                        if (ch2 < mChFrom) continue;

                        double d1 = xDefaultE;
                        double e = Math.Abs(xHIPPoints1[i].E);
                        double d2 = -1 * e;

                        //Upper/Lower (LHS if connected to Left -)
                        if (xSide == 0 || xSide == (xHIPPoints1[i].xSide))
                        {
                            // Clipping works as for the upper ramp, interpolating from the default
                            // E.
                            if (mChFrom < ch1 && mChTo < ch2)
                            {
                                d2 = xDefaultE + (mChTo - ch1) * (d2 - xDefaultE) / (ch2 - ch1);
                                ch2 = mChTo;
                            }

                            if (ch1 < mChFrom && ch2 < mChTo)
                            {
                                d1 = xDefaultE + (mChFrom - ch1) * (d2 - xDefaultE) / (ch2 - ch1);
                                ch1 = mChFrom;
                            }

                            double y1 = mMinY / mVerScale + 0.5 * mMargin + xScale * d1;
                            double y2 = mMinY / mVerScale + 0.5 * mMargin + xScale * d2;
                            DrawLine(new gPoint(ch1 / mHorScale, y1),
                                        new gPoint(ch2 / mHorScale, y2), mColor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Inclined Only for Given Emax
        /// </summary>
        /// <param name="xHIPPoints1">Chainages</param>
        /// <param name="MaxE">E=X so no need divide by to 100</param>
        /// <param name="xScale">Multiplier to convert x to y (ch), 1.666 x tan(2.5%) for better vsisualisation</param>
        /// <param name="xDrawSide">0=Both; -1=Left; 1=Right</param>
        private static void DrawBtrAlnSEInclinedEndUpper(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {
                int xSide = 0;
                if (xDwgDef.V4 == "Left") xSide = -1;
                if (xDwgDef.V4 == "Right") xSide = 1;

                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    if (xHIPPoints1[i].R > 0)
                    {
                        // The ramp runs from the arc end to the OS chainage, from |E| back to the
                        // default E.
                        double ch1 = xHIPPoints1[i].mPtArcToSp.CH;
                        double ch2 = xHIPPoints1[i].mPtSpToTan.OS;

                        if (mChTo < ch1) continue;
                        if (ch2 < mChFrom) continue;

                        double e = Math.Abs(xHIPPoints1[i].E);
                        double d1 = e;
                        double d2 = xDefaultE;

                        //Upper/ (RHS if connected to Left -)
                        if (xSide != xHIPPoints1[i].xSide)
                        {
                            if (mChFrom < ch1 && mChTo < ch2)
                            {
                                // Interpolation starts from d1 here because this ramp begins at
                                // |E| rather than at the default.
                                d2 = d1 + (mChTo - ch1) * (d2 - d1) / (ch2 - ch1);
                                ch2 = mChTo;
                            }

                            if (ch1 < mChFrom && ch2 < mChTo)
                            {
                                d1 = d1 + (mChFrom - ch1) * (d2 - d1) / (ch2 - ch1);
                                ch1 = mChFrom;
                            }

                            double y1 = mMinY / mVerScale + 0.5 * mMargin + xScale * d1;
                            double y2 = mMinY / mVerScale + 0.5 * mMargin + xScale * d2;
                            DrawLine(new gPoint(ch1 / mHorScale, y1),
                                        new gPoint(ch2 / mHorScale, y2), mColor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Inclined Only for Given Emax
        /// </summary>
        /// <param name="xHIPPoints1">Chainages</param>
        /// <param name="MaxE">E=X so no need divide by to 100</param>
        /// <param name="xScale">Multiplier to convert x to y (ch), 1.666 x tan(2.5%) for better vsisualisation</param>
        /// <param name="xDrawSide">0=Both; -1=Left; 1=Right</param>
        private static void DrawBtrAlnSEInclinedEndLower(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {
                int xSide = 0;
                if (xDwgDef.V4 == "Left") xSide = -1;
                if (xDwgDef.V4 == "Right") xSide = 1;

                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    if (xHIPPoints1[i].R > 0)
                    {
                        // The ramp runs from the arc end to the Z chainage, from -|E| back to the
                        // default E.
                        double ch1 = xHIPPoints1[i].mPtArcToSp.CH;
                        double ch2 = xHIPPoints1[i].mPtSpToTan.Z;

                        if (mChTo < ch1) continue;
                        if (ch2 < mChFrom) continue;

                        double e = Math.Abs(xHIPPoints1[i].E);
                        double d1 = -1 * e;
                        double d2 = xDefaultE;

                        //Upper/Lower (LHS if connected to Left -)  
                        if (xSide == 0 || xSide == (xHIPPoints1[i].xSide))
                        {
                            if (mChFrom < ch1 && mChTo < ch2)
                            {
                                d2 = d1 + (mChTo - ch1) * (d2 - d1) / (ch2 - ch1);
                                ch2 = mChTo;
                            }
                            if (ch1 < mChFrom && ch2 < mChTo)
                            {
                                d1 = d1 + (mChFrom - ch1) * (d2 - d1) / (ch2 - ch1);
                                ch1 = mChFrom;
                            }

                            double y1 = mMinY / mVerScale + 0.5 * mMargin + xScale * d1;
                            double y2 = mMinY / mVerScale + 0.5 * mMargin + xScale * d2;

                            DrawLine(new gPoint(ch1 / mHorScale, y1),
                                        new gPoint(ch2 / mHorScale, y2), mColor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Flat lines between HIPs for the default E
        /// </summary>
        /// <param name="xHIPPoints1">Chainages</param>
        /// <param name="MaxE">E=X so no need divide by to 100</param>
        /// <param name="xScale">Multiplier to convert x to y (ch), 1.666 x tan(2.5%) for better vsisualisation</param>
        /// <param name="xDrawSide">0=Both; -1=Left; 1=Right</param>
        private static void DrawBtrAlnSEBetHIP(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1, double MaxE, double xScale, double xDefaultE, int xDrawSide)
        {
            try
            {
                // Each neighbouring pair of points, including the last one, gets a flat run at the
                // default E between them.
                for (int i = 1; i < xHIPPoints1.Count; i++)
                {
                    double ch1 = 0;
                    double ch2 = 0;
                    double ch3 = 0;
                    double ch4 = 0;

                    // For the chosen side the run starts at the previous point's Z chainage,
                    // otherwise at its OS chainage; the label position always uses the OS
                    // chainages.
                    if (xDrawSide == 0 || xDrawSide == (xHIPPoints1[i - 1].xSide))
                    {
                        ch1 = xHIPPoints1[i - 1].mPtSpToTan.Z; ch3 = xHIPPoints1[i - 1].mPtSpToTan.OS;
                    }
                    else if (xDrawSide != (xHIPPoints1[i - 1].xSide))
                    {
                        ch1 = xHIPPoints1[i - 1].mPtSpToTan.OS; ch3 = xHIPPoints1[i - 1].mPtSpToTan.OS;
                    }

                    // The same choice sets where the run ends at the next point.
                    if (xDrawSide == 0 || xDrawSide == xHIPPoints1[i].xSide)
                    {
                        ch2 = xHIPPoints1[i].mPtTanToSp.Z; ch4 = xHIPPoints1[i].mPtTanToSp.OS;
                    }
                    else if (xDrawSide != (xHIPPoints1[i].xSide))
                    {
                        ch2 = xHIPPoints1[i].mPtTanToSp.OS; ch4 = xHIPPoints1[i].mPtTanToSp.OS;
                    }

                    // The run is drawn only when at least one end is in the window, and is clipped
                    // to it.
                    if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                    {
                        if (ch1 < mChFrom)
                        {
                            ch1 = mChFrom;
                        }
                        if (ch2 > mChTo)
                        {
                            ch2 = mChTo;
                        }

                        // Example: a default of -2.5 with scale 0.18 puts the run 0.45 below the
                        // row centre and labels it "-2.5%".
                        double y1 = mMinY / mVerScale + 0.5 * mMargin + xScale * xDefaultE;
                        DrawLine(new gPoint(ch1 / mHorScale, y1),
                                    new gPoint(ch2 / mHorScale, y1), mColor);

                        gPoint p = new gPoint(((ch3 + ch4) / (2 * mHorScale)), y1);
                        xDrawText(Convert.ToString(Math.Round(xDefaultE, 2)) + "%", p, mTextSizeBTR, 0, 6, mColor);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// FindMaxE for MaxX and MinX
        /// </summary>
        /// <param name="xHIPPoints1">Chainages</param>
        /// <param name="MaxSE">Will be Emax</param>
        private static void DrawBtrAlnSEFindMaxE(List<LDTHIPPoint> xHIPPoints1, ref double MaxSE)
        {
            try
            {
                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    double ch1 = xHIPPoints1[i].mPtTanToSp.CH;
                    double ch2 = xHIPPoints1[i].mPtSpToTan.CH;

                    // Each E is multiplied by minus its xSide before comparison. Example: E 6 with
                    // xSide -1 gives 6, raising MaxSE from -2.5 to 6.
                    double MaxE = xHIPPoints1[i].E;
                    MaxE = MaxE * xHIPPoints1[i].xSide * -1;
                    if (MaxSE < MaxE) MaxSE = MaxE;
                }
                // A floor of 5 keeps the row scale from growing large when every E is small.
                if (MaxSE < 5) MaxSE = 5;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw 2 Ch for HIP if LS1>0 - xHIPPoints1[xType]
        /// </summary>
        /// <param name="xHIPPointsTemp">Chainages</param>
        /// <param name="xDefaultE">Default Value</param>
        private static void DrawBtrAlnSEReviseChAndE(List<LDTHIPPoint> xHIPPointsTemp, double xDefaultE)
        {
            try
            {
                for (int i = 1; i < xHIPPointsTemp.Count - 1; i++)
                {
                    double ch1 = xHIPPointsTemp[i].mPtTanToSp.CH;
                    double ch2 = xHIPPointsTemp[i].mPtSpToTan.CH;

                    double toCh = 0;
                    // toCh is -LS1 * default / E. Example: LS1 60, default -2.5 and E 5 give 30.
                    // With LS1 at zero or below, toCh stays 0 and all four chainages equal the
                    // HIP's own.
                    if ((xHIPPointsTemp[i].LS1 > 0))
                    {
                        toCh = -1 * xHIPPointsTemp[i].LS1 * xDefaultE / xHIPPointsTemp[i].E;
                    }

                    // OS and Z are reused to hold chainages: mPtTanToSp gets CH - toCh and CH +
                    // toCh, mPtSpToTan gets CH + toCh and CH - toCh. With CH 1000 and toCh 30, the
                    // start gives 970 and 1030.
                    xHIPPointsTemp[i].mPtTanToSp.OS = xHIPPointsTemp[i].mPtTanToSp.CH - toCh;
                    xHIPPointsTemp[i].mPtTanToSp.Z = xHIPPointsTemp[i].mPtTanToSp.CH + toCh;
                    xHIPPointsTemp[i].mPtSpToTan.OS = xHIPPointsTemp[i].mPtSpToTan.CH + toCh;
                    xHIPPointsTemp[i].mPtSpToTan.Z = xHIPPointsTemp[i].mPtSpToTan.CH - toCh;

                    // E is multiplied by minus xSide; the drawing methods read this signed value.
                    xHIPPointsTemp[i].E = xHIPPointsTemp[i].E * xHIPPointsTemp[i].xSide * -1;

                }

                // The last point lies outside the interior loop, so the final flat run drawn by
                // DrawBtrAlnSEBetHIP ends at the chainages set here.
                int j = xHIPPointsTemp.Count - 1;
                xHIPPointsTemp[j].mPtTanToSp.OS = xHIPPointsTemp[j].CLCh; xHIPPointsTemp[j].mPtTanToSp.Z = xHIPPointsTemp[j].CLCh; //for End points CHs are on the CL points
                xHIPPointsTemp[j].mPtSpToTan.OS = xHIPPointsTemp[j].CLCh; xHIPPointsTemp[j].mPtSpToTan.Z = xHIPPointsTemp[j].CLCh; //for End points CHs are on the CL points
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Draw BTR for HIP Curve
        /// <summary>
        /// Draw BTR for HIP Cruev for Straight, Arc, Ls1 and Ls2
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        private static void DrawBtrHIPCurve(LSDwgDef xDwgDef)
        {
            try
            {
                //Get List of HIPoints
                Alignments.Name = xDwgDef.V2;
                // Alignments.Name selects which HIP set is loaded; the four passes share that list
                // and the row prepared by GetBTRValues.
                HIPPoints.xDeserialize();
                List<LDTHIPPoint> xHIPPoints = HIPPoints.GetList();
                if (xHIPPoints.Count == 0) return;
                DrawBtrHIPCurveStraight(xDwgDef, xHIPPoints);
                DrawBtrHIPCurveArc(xDwgDef, xHIPPoints);
                DrawBtrHIPCurveLS1(xDwgDef, xHIPPoints);
                DrawBtrHIPCurveLS2(xDwgDef, xHIPPoints);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Straights
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        private static void DrawBtrHIPCurveStraight(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                for (int i = 0; i < xHIPPoints1.Count - 1; i++)
                {
                    // A straight runs from one HIP's mPtSpToTan chainage to the next HIP's
                    // mPtTanToSp chainage, clipped to the window when at least one end is inside.
                    double ch1 = xHIPPoints1[i].mPtSpToTan.CH;
                    double ch2 = xHIPPoints1[i + 1].mPtTanToSp.CH;

                    if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                    {
                        if (ch1 < mChFrom)
                        {
                            ch1 = mChFrom;
                        }
                        if (ch2 > mChTo)
                        {
                            ch2 = mChTo;
                        }

                        // The label shows the clipped length. Example: 320 to 450 with the window
                        // ending at 400 prints "L : 80".
                        xDrawText("L : " + Convert.ToString(Math.Round(ch2 - ch1, 2)),
                            new gPoint((ch1 + (ch2 - ch1) / 2) / mHorScale, mMinY / mVerScale + (mMargin * 0.666)),
                            mTextSizeBTR, 0, 2, mColor);

                        DrawLine(new gPoint(ch1 / mHorScale, mMinY / mVerScale),
                            new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin), mColor);

                        DrawLine(new gPoint(ch2 / mHorScale, mMinY / mVerScale),
                            new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin), mColor);

                        // End ticks span the row height, and a mid-row line marks the straight.
                        DrawLine(new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin / 2),
                            new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin / 2), mColor);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw Arc
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        private static void DrawBtrHIPCurveArc(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    // Only HIPs with R above zero get an arc.
                    if (xHIPPoints1[i].R > 0)
                    {
                        double ch1 = 0; ;
                        double ch2 = 0; ;

                        ch1 = xHIPPoints1[i].mPtSpToArc.CH;
                        ch2 = xHIPPoints1[i].mPtArcToSp.CH;

                        if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                        {
                            double xRadius = 0;
                            gPoint CenPoint = new gPoint();
                            gPoint p1 = new gPoint();
                            gPoint p2 = new gPoint();
                            gPoint p3 = new gPoint();

                            if (ch1 < mChFrom)
                            {
                                ch1 = mChFrom;
                            }
                            if (ch2 > mChTo)
                            {
                                ch2 = mChTo;
                            }

                            // An xSide above 0 bulges up, otherwise the arc bulges down, through
                            // the two ends and the mid-row point.
                            if (xHIPPoints1[i].xSide > 0)
                            {
                                p1 = new gPoint(ch1 / mHorScale, mMinY / mVerScale);
                                p2 = new gPoint(((ch1 + ch2) / 2) / mHorScale, mMinY / mVerScale + mMargin);
                                p3 = new gPoint(ch2 / mHorScale, mMinY / mVerScale);
                            }
                            else
                            {
                                p1 = new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin);
                                p2 = new gPoint(((ch1 + ch2) / 2) / mHorScale, mMinY / mVerScale);
                                p3 = new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin);
                            }

                            DrawLine(new gPoint(ch1 / mHorScale, mMinY / mVerScale),
                                    new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin), mColor);

                            DrawLine(new gPoint(ch2 / mHorScale, mMinY / mVerScale),
                                    new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin), mColor);

                            // R is printed at two-thirds of the row height and Lc at one-third,
                            // both rounded to two decimals.
                            xDrawText("R : " + Convert.ToString(Math.Round(xHIPPoints1[i].R, 2)),
                                new gPoint(((ch1 + ch2) / 2) / mHorScale, mMinY / mVerScale + (mMargin * 0.666)), mTextSizeBTR, 0, 5, mColor);

                            xDrawText("Lc : " + Convert.ToString(Math.Round(xHIPPoints1[i].Lc, 2)),
                                new gPoint(((ch1 + ch2) / 2) / mHorScale, mMinY / mVerScale + (mMargin * 0.333)), mTextSizeBTR, 0, 5, mColor);

                            if (BCFunctions.GetArcParametersFrom3P(p1, p2, p3, ref xRadius, ref CenPoint))
                            {
                                if (xHIPPoints1[i].xSide > 0)
                                {
                                    // As in DrawBtrGrade, π is added for the left end; the
                                    // bulging-up case passes (right, left) and the other case
                                    // (left, right).
                                    double xRadians1 = Math.Atan((p1.y - CenPoint.y) / (p1.x - CenPoint.x)) + Math.PI;
                                    double xRadians2 = Math.Atan((p3.y - CenPoint.y) / (p3.x - CenPoint.x));
                                    DrawArc(CenPoint, xRadius, xRadians2, xRadians1, mColor);
                                }
                                else
                                {
                                    double xRadians1 = Math.Atan((p1.y - CenPoint.y) / (p1.x - CenPoint.x)) + Math.PI;
                                    double xRadians2 = Math.Atan((p3.y - CenPoint.y) / (p3.x - CenPoint.x));
                                    DrawArc(CenPoint, xRadius, xRadians1, xRadians2, mColor);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw LS1
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        private static void DrawBtrHIPCurveLS1(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    if (xHIPPoints1[i].LS1 > 0)
                    {
                        double ch1 = 0; ;
                        double ch2 = 0; ;

                        // The spiral in runs from mPtTanToSp to mPtSpToArc and is drawn only when
                        // LS1 is above zero.
                        ch1 = xHIPPoints1[i].mPtTanToSp.CH;
                        ch2 = xHIPPoints1[i].mPtSpToArc.CH;

                        if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                        {
                            double xRadius = 0;
                            gPoint CenPoint = new gPoint();
                            gPoint p1 = new gPoint();
                            gPoint p2 = new gPoint();
                            gPoint p3 = new gPoint();

                            if (ch1 < mChFrom)
                            {
                                ch1 = mChFrom;
                            }
                            if (ch2 > mChTo)
                            {
                                ch2 = mChTo;
                            }

                            if (xHIPPoints1[i].xSide > 0)
                            {
                                p1 = new gPoint(ch1 / mHorScale, mMinY / mVerScale); //0
                                p2 = new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin);
                                // p3 mirrors p1 about ch2, so the circle's centre lies at chainage
                                // ch2, directly below or above p2; the arc runs between p1 and the
                                // top (π/2) or bottom (3π/2) of the circle, drawing half of the
                                // symmetric shape.
                                p3 = new gPoint((ch2 + (ch2 - ch1)) / mHorScale, mMinY / mVerScale);
                            }
                            else
                            {
                                p1 = new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin); //0
                                p2 = new gPoint(ch2 / mHorScale, mMinY / mVerScale);
                                p3 = new gPoint((ch2 + (ch2 - ch1)) / mHorScale, mMinY / mVerScale + mMargin);
                            }

                            xDrawText("Ls : " + Convert.ToString(Math.Round(xHIPPoints1[i].LS1, 2)),
                               new gPoint(((ch1 + ch2) / 2) / mHorScale, mMinY / mVerScale + 0.5 * mMargin), mTextSizeBTR, 0, 5, mColor);

                            if (BCFunctions.GetArcParametersFrom3P(p1, p2, p3, ref xRadius, ref CenPoint))
                            {
                                if (xHIPPoints1[i].xSide > 0)
                                {
                                    double xRadians1 = Math.PI / 2;
                                    double xRadians2 = Math.Atan((p1.y - CenPoint.y) / (p1.x - CenPoint.x)) + Math.PI;
                                    DrawArc(CenPoint, xRadius, xRadians1, xRadians2, mColor);
                                }
                                else
                                {
                                    double xRadians1 = 3 * Math.PI / 2;
                                    double xRadians2 = Math.Atan((p1.y - CenPoint.y) / (p1.x - CenPoint.x)) + Math.PI;
                                    DrawArc(CenPoint, xRadius, xRadians2, xRadians1, mColor);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draw LS2
        /// </summary>
        /// <param name="xDwgDef">LSDefs.dat</param>
        private static void DrawBtrHIPCurveLS2(LSDwgDef xDwgDef, List<LDTHIPPoint> xHIPPoints1)
        {
            try
            {
                for (int i = 1; i < xHIPPoints1.Count - 1; i++)
                {
                    if (xHIPPoints1[i].LS1 > 0)
                    {
                        double ch1 = 0; ;
                        double ch2 = 0; ;

                        // The spiral out runs from mPtArcToSp to mPtSpToTan, selected by the same
                        // LS1 test as the spiral in.
                        ch1 = xHIPPoints1[i].mPtArcToSp.CH;
                        ch2 = xHIPPoints1[i].mPtSpToTan.CH;

                        if ((mChFrom <= ch1 && ch1 <= mChTo) || (mChFrom <= ch2 && ch2 <= mChTo))
                        {
                            double xRadius = 0;
                            gPoint CenPoint = new gPoint();
                            gPoint p1 = new gPoint();
                            gPoint p2 = new gPoint();
                            gPoint p3 = new gPoint();

                            if (ch1 < mChFrom)
                            {
                                ch1 = mChFrom;
                            }
                            if (ch2 > mChTo)
                            {
                                ch2 = mChTo;
                            }

                            if (xHIPPoints1[i].xSide > 0)
                            {
                                // p1 mirrors p3 about ch1, placing the centre at chainage ch1,
                                // under or over p2.
                                p1 = new gPoint((ch1 - (ch2 - ch1)) / mHorScale, mMinY / mVerScale); //0
                                p2 = new gPoint(ch1 / mHorScale, mMinY / mVerScale + mMargin);
                                p3 = new gPoint(ch2 / mHorScale, mMinY / mVerScale);
                            }
                            else
                            {
                                p1 = new gPoint((ch1 - (ch2 - ch1)) / mHorScale, mMinY / mVerScale + mMargin); //0
                                p2 = new gPoint(ch1 / mHorScale, mMinY / mVerScale);
                                p3 = new gPoint(ch2 / mHorScale, mMinY / mVerScale + mMargin);
                            }

                            xDrawText("Ls : " + Convert.ToString(Math.Round(xHIPPoints1[i].LS1, 2)),
                               new gPoint((ch1 + (ch2 - ch1) / 2) / mHorScale, mMinY / mVerScale + (mMargin / 2)), mTextSizeBTR, 0, 5, mColor);

                            if (BCFunctions.GetArcParametersFrom3P(p1, p2, p3, ref xRadius, ref CenPoint))
                            {
                                if (xHIPPoints1[i].xSide > 0)
                                {
                                    // The right end's angle is brought into 0 to 2π before use;
                                    // the arc ends at π/2, or starts at 3π/2, which is where p2
                                    // lies.
                                    double xRadians1 = Math.Atan((p3.y - CenPoint.y) / (p3.x - CenPoint.x)); //0
                                    while (xRadians1 < 0) xRadians1 = xRadians1 + 2 * Math.PI;
                                    double xRadians2 = Math.PI / 2;
                                    DrawArc(CenPoint, xRadius, xRadians1, xRadians2, mColor);
                                }
                                else
                                {
                                    double xRadians1 = 3 * Math.PI / 2;
                                    double xRadians2 = Math.Atan((p3.y - CenPoint.y) / (p3.x - CenPoint.x)); //0
                                    while (xRadians2 < 0) xRadians2 = xRadians2 + 2 * Math.PI;
                                    DrawArc(CenPoint, xRadius, xRadians1, xRadians2, mColor);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Draw Arc
        /// </summary>
        /// <param name="CenPoint"></param>
        /// <param name="xRadius"></param>
        /// <param name="xStartAng"></param>
        /// <param name="xEndAng"></param>
        /// <param name="xColor"></param>
        private static void DrawArc(gPoint CenPoint, double xRadius, double xStartAng, double xEndAng, short xColor)
        {
            try
            {
                // Angles are in radians; no line type is set here, unlike DrawLine.
                vdArc xArc = new vdArc(mvdDoc);
                xArc.PenColor.ColorIndex = xColor;
                xArc.Radius = xRadius;
                xArc.Center = CenPoint;
                xArc.StartAngle = xStartAng;
                xArc.EndAngle = xEndAng;
                mvdDoc.ActiveLayOut.Entities.AddItem(xArc);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion


        #region "Title and Datum"

        /// <summary>
        /// Draw Chainage Title on the top of LS
        /// </summary>
        private static void DrawChTitle()
        {
            try
            {
                // The title shows the window chainages as stored. Example: "Chainage : 100 - 210".
                // It is placed at top centre of the widened extents and bottom-aligned, so it sits
                // above the grid.
                string xChTitle = "Chainage : " + Convert.ToString(mChFrom) + " - " + Convert.ToString(mChTo);
                vdText xTitle = new vdText(mvdDoc);
                xTitle.InsertionPoint = new gPoint((mMinX + mMaxX) / (mHorScale * 2), mMaxY / mVerScale);
                xTitle.TextString = xChTitle;
                xTitle.HorJustify = VdConstHorJust.VdTextHorCenter;
                xTitle.VerJustify = VdConstVerJust.VdTextVerBottom;
                xTitle.Height = mFontChTitle.Size;
                xTitle.PenColor.ColorIndex = mFontChTitle.Color;
                mvdDoc.ActiveLayOut.Entities.AddItem(xTitle);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws Datum Levels on the vertical line of LS
        /// </summary>
        private static void DrawDatumRLs()
        {
            try
            {
                string xYTitle = "Datum ";
                // Labels start at the rounded bottom and step by mTickIncrement while below mMaxY,
                // so a top level landing exactly on a step gets no label; only the first label
                // carries "Datum ". Example: mMinY 70, mMaxY 100 and step 10 give "Datum 70", "80"
                // and "90".
                for (double Z = mMinY; Z < mMaxY; Z = Z + mTickIncrement)
                {
                    vdText xText = new vdText(mvdDoc);

                    // Each label is right-aligned one font height to the left of the graph's left
                    // edge.
                    xText.InsertionPoint = new gPoint(mMinX / mHorScale - mFontDatum.Size, Z / mVerScale);
                    xText.TextString = xYTitle + Convert.ToString(Z);
                    xText.HorJustify = VdConstHorJust.VdTextHorRight;
                    xText.VerJustify = VdConstVerJust.VdTextVerCen;
                    xText.Height = mFontDatum.Size;
                    xText.PenColor.ColorIndex = mFontDatum.Color;
                    mvdDoc.ActiveLayOut.Entities.AddItem(xText);
                    xYTitle = "";
                }
            }
            catch
            {
            }
        }
        #endregion


        #region  KX Points/Levels/Parameters
        /// <summary>
        /// Get KXPoints for a PtOrLine
        /// </summary>
        /// <param name="xLSDwgDef">LSDwgDef</param>
        /// <param name="xFlag">true get Z; false get Ch</param>
        /// <returns></returns>
        private static List<gPoint> GetKXPoints(LSDwgDef xLSDwgDef, bool xFlag)
        {
            try
            {
                List<gPoint> xRetValues = new List<gPoint>();
                List<double> chainages = new List<double>();
                // V2 packs a type and a key: its first two characters, read as a number, must
                // equal xType, and the rest must equal xBDKey. Example: "03117" matches type 3
                // with key "117"; a V2 shorter than two characters throws and gives an empty list.
                KXBuildDef xBDef = KXBuildDefs.GetList().Find(p => p.xType == Convert.ToInt64(xLSDwgDef.V2.Substring(0, 2)) && p.xBDKey.ToString() == xLSDwgDef.V2.Substring(2));
                if (xBDef == null) return xRetValues;

                // For each KX chainage in the window, that section is loaded and the point whose
                // PtNo equals the definition's V2 is taken; the flag chooses Z or CH as y.
                chainages = KXChainages.GetList(true);
                for (int i = 0; i < chainages.Count; i++)
                {
                    if (chainages[i] >= mChFrom && chainages[i] <= mChTo)
                    {
                        // Deserialise loads one chainage's section into KXCS, and the points are
                        // read right after it, so the two calls must stay together.
                        KXCS.Deserialise(chainages[i]);
                        List<KXPoint> xPoints = KXCS.CS.mPoints.FindAll(p => p.CH == chainages[i]);
                        if (xPoints.Count > 0)
                        {
                            KXPoint xP = xPoints.Find(p => p.PtNo == xBDef.V2);
                            if (xP != null)
                            {
                                if (xFlag)
                                    xRetValues.Add(new gPoint(xP.CH, xP.Z));
                                else
                                    xRetValues.Add(new gPoint(xP.CH, xP.CH));
                            }
                        }
                    }
                }
                return xRetValues;
            }
            catch
            {
                return new List<gPoint>();
            }
        }
        /// <summary>
        /// Get KXPoints for a Level
        /// </summary>
        /// <param name="xLSDwgDef">LSDwgDef</param>
        /// <returns></returns>
        private static List<gPoint> GetKXPointsForLSLines(LSDwgDef xLSDwgDef)
        {
            try
            {
                double Os = 0;
                // V3 is the offset, and text that does not parse leaves 0; V2 is the level number
                // passed to GetPointOnLevelForOS.
                double.TryParse(xLSDwgDef.V3, out Os);

                List<gPoint> xPoints = new List<gPoint>();
                List<double> chainages = new List<double>();
                List<KXPoint> xTempKXPoints = new List<KXPoint>();
                chainages = KXChainages.GetList(true);

                for (int i = 0; i < chainages.Count; i++)
                {
                    if (mChFrom <= chainages[i] && chainages[i] <= mChTo)
                    {
                        KXCS.Deserialise(chainages[i]);
                        KXPoint KP = new KXPoint();
                        // Chainages with no point at that offset are skipped.
                        if (KXCS.GetPointOnLevelForOS(Convert.ToInt32(xLSDwgDef.V2), chainages[i], Os, out KP, true))
                        {
                            xTempKXPoints.Add(KP);
                        }
                    }
                }

                for (int i = 0; i < xTempKXPoints.Count; i++)
                {
                    {
                        xPoints.Add(new gPoint(xTempKXPoints[i].CH, xTempKXPoints[i].Z));
                    }
                }
                return xPoints;
            }
            catch
            {
                return new List<gPoint>();
            }
        }

        /// <summary>
        /// Get KXPoints for a Level
        /// </summary>
        /// <param name="xLSDwgDef">LSDwgDef</param>
        /// <param name="xFlag">true get Z; false get Ch</param>
        /// <returns></returns>
        private static List<gPoint> GetBTRKXPointsForLSLines(LSDwgDef xLSDwgDef, bool xFlag)
        {
            try
            {
                List<gPoint> xPoints = new List<gPoint>();
                List<double> chainages = new List<double>();
                List<KXPoint> xTempKXPoints = new List<KXPoint>();
                chainages = KXChainages.GetList(true);

                for (int i = 0; i < chainages.Count; i++)
                {
                    if (mChFrom <= chainages[i] && chainages[i] <= mChTo)
                    {
                        KXCS.Deserialise(chainages[i]);
                        List<KXPoint> xTemp = new List<KXPoint>();
                        // The points of line V2 are gathered from every section in the window
                        // before any are filtered.
                        KXCS.GetPointsForLineNo1(Convert.ToInt32(xLSDwgDef.V2), out xTemp);
                        if (xTemp.Count > 0)
                        {
                            xTempKXPoints.AddRange(xTemp);
                        }
                    }
                }

                for (int i = 0; i < xTempKXPoints.Count; i++)
                {
                    // Only points whose OS equals V4 exactly are kept.
                    if (xTempKXPoints[i].OS != Convert.ToDouble(xLSDwgDef.V4)) continue;

                    if (xFlag)
                    {
                        xPoints.Add(new gPoint(xTempKXPoints[i].CH, xTempKXPoints[i].Z));
                    }
                    else
                    {
                        xPoints.Add(new gPoint(xTempKXPoints[i].CH, xTempKXPoints[i].CH));
                    }
                }
                return xPoints;
            }
            catch
            {
                return new List<gPoint>();
            }
        }

        /// <summary>
        /// Get KX Parameters Values
        /// </summary>
        /// <param name="xLSDwgDef">LSDwgDef</param>
        /// <param name="xFlag">true get Value; false get Ch</param>
        /// <returns></returns>
        private static List<gPoint> GetKXPointsValues(LSDwgDef xLSDwgDef, bool xFlag)
        {
            try
            {
                List<gPoint> xPoints = new List<gPoint>();
                List<double> chainages = new List<double>();
                chainages = KXChainages.GetList(true);
                // V2 names the parameter. With the flag true, chainages where GetValue finds no
                // value are skipped; with it false, every window chainage is returned as (CH, CH).
                for (int i = 0; i < chainages.Count; i++)
                {
                    if (chainages[i] >= mChFrom && chainages[i] <= mChTo)
                    {
                        double Val = 0;
                        if (xFlag)
                        {
                            if (KXParamRangeValues.GetValue(xLSDwgDef.V2, chainages[i], out Val))
                            {
                                xPoints.Add(new gPoint(chainages[i], Val));
                            }
                        }
                        else
                        {
                            xPoints.Add(new gPoint(chainages[i], chainages[i]));
                        }
                    }
                }
                return xPoints;
            }
            catch
            {
                return new List<gPoint>();
            }
        }

        #endregion
    }
}
