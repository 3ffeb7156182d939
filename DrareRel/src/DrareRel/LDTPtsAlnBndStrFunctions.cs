/*
 * Builds a closed boundary string around a point group, and reads polyline and text data from a
 * VectorDraw drawing. AutoGenerateBoundary loads the points and their X/Y extents, then runs eight
 * steps that share static state. Four steps take the points lying exactly on each extent and store
 * that run's end points in the corner fields. The other four walk from one corner toward the next
 * by slope, and every step appends to mTempStringPoints with a chainage base that orders the runs
 * around the outline. Separately, the polyline extractors produce LDTMultiPolyLines rows that
 * ConnectMultiplePLines joins end to end through FindNearestPLineToConnect, and GetAllText maps
 * text insertion points to their strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace DrareRel
{
    /// <summary>
    /// All boundary state is static and is reset only at the start of AutoGenerateBoundary. The
    /// segment methods therefore depend on mPointList and the four extents being loaded first, and
    /// on being called in the order AutoGenerateBoundary uses, because the corner walks read corner
    /// fields that the side methods set.
    /// </summary>
    public static class LDTPtsAlnBndStrFunctions
    {


        /// <summary>
        /// End points of the four extent runs. The first digit names the side run that sets the
        /// field (1 for X = max, 2 for Y = max, 3 for X = min, 4 for Y = min); the second digit
        /// names the neighbouring side. The corner walks start from one of these points and use
        /// another as their limit.
        /// </summary>
        internal static gcPoint mP12 = new gcPoint();
        internal static gcPoint mP21 = new gcPoint();
        internal static gcPoint mP23 = new gcPoint();
        internal static gcPoint mP32 = new gcPoint();
        internal static gcPoint mP34 = new gcPoint();
        internal static gcPoint mP43 = new gcPoint();
        internal static gcPoint mP14 = new gcPoint();
        internal static gcPoint mP41 = new gcPoint();

        /// <summary>
        /// Extents of mPointList, filled by reference in AutoGenerateBoundary. The side methods
        /// select points by exact equality with these values, so only points whose coordinate
        /// matches the extent bit for bit are collected.
        /// </summary>
        internal static double mXMax;
        internal static double mXMin;
        internal static double mYMax;
        internal static double mYMin;
   



        /// <summary>
        /// Every string point collected for the boundary, before sorting and de-duplication. Each
        /// point's chainage places it in the final order: side runs use bases 110000, 220000,
        /// 330000 and 440000, and corner walks use 120001, 230001, 340001 and 500001.
        /// </summary>
        internal static List<gcPoint> mPointList = new List<gcPoint>();
        internal static List<gStringPoint> mTempStringPoints = new List<gStringPoint>();
        /// <summary>
        /// Tolerance used only by the corner walks, to test whether their start corner and limit
        /// corner are the same point.
        /// </summary>
        private const double mTol = 0.00001;
        /// <summary>
        /// Scratch point shared by all segment methods; each method creates a new instance before
        /// it fills and appends it.
        /// </summary>
        internal static gStringPoint mStrPoint;





        internal static void AutoGenerateBoundary()
        {
            try
            {
                mPointList = new List<gcPoint>();
                mPointList = PointGroups.GetList();
                Strings.Clear(false);
                mTempStringPoints = new List<gStringPoint>();
                // Fills the four extent fields that every AddSegment method reads, so this call
                // has to come before them.
                BCFunctions.FindMinXMinYOfPointGroup(mPointList, ref mXMax, ref mXMin, ref mYMax, ref mYMin);
                // Step1:for Segment1-------------
                // Find all the points with X=Xmax
                AddSegment11();
                // Step 2:for Segment2-------------
                AddSegment22();
                // Step 3:for Segment3-------------
                AddSegment33();
                // Step 4:for Segment4-------------
                AddSegment44();
                // Step 5:for Segment12-------------
                AddSegment12();
                // Step 6:for Segment23-------------
                AddSegment23();
                // Step 7:for Segment34------------
                AddSegment34();
                //Step 8:for Segment41-----------------
                AddSegment41();
                //Step 9:Dtermine the minimum chainage ant arrange the points accordingly
                mTempStringPoints = mTempStringPoints.OrderBy(p => p.Chainage).ToList<gStringPoint>();
                List<gStringPoint> xUniqueString = new List<gStringPoint>();
                for (int i = 0; i < mTempStringPoints.Count; i++)
                {
                    double x = mTempStringPoints[i].X;
                    double y = mTempStringPoints[i].Y;
                    double z = mTempStringPoints[i].Z;
                    // Keeps the first occurrence of each exact X,Y pair. Because the list is
                    // already sorted, the copy with the lowest chainage wins; corner points added
                    // both by a side run and by a walk therefore keep their side-run position. Z
                    // is read above but plays no part in the match.
                    if (xUniqueString.Exists(p => (p.X == x && p.Y == y)) == false)
                    {
                        xUniqueString.Add(mTempStringPoints[i]);
                    }
                }
                // An empty point group makes this indexing throw, and the catch below returns
                // without adding anything to Strings.
                if (xUniqueString[0] != xUniqueString[xUniqueString.Count - 1])
                {
                    int seq = xUniqueString.Count;
                    gcPoint pnt = new gcPoint(xUniqueString[0].X, xUniqueString[0].Y, xUniqueString[0].Z);
                    // Closes the ring with a copy of the first point. Chainage 999999 is above
                    // every segment base, so after the next sort this copy stays last.
                    xUniqueString.Insert(seq, new gStringPoint(pnt, 999999));
                }
                xUniqueString = xUniqueString.OrderBy(p => p.Chainage).ToList<gStringPoint>();
                // The points go to Strings in chainage order, are renumbered, and are then saved;
                // the renumbering has to precede xSerialize so the stored sequence numbers follow
                // the boundary order.
                Strings.AddRange(xUniqueString);
                Strings.ReorderSeqNo();
                Strings.xSerialize();
            }
            catch (Exception)
            {
                return;
            }
        }
        internal static void AddSegment11()
        {
            try
            {
                List<gcPoint> TempPoint = new List<gcPoint>();
                // Right edge: takes points whose X equals mXMax exactly, sorted by ascending Y.
                // The top point becomes mP12 and the bottom point becomes mP14. If no point
                // matches, the indexing throws, the method returns, and both corners keep their
                // earlier values.
                TempPoint = mPointList.FindAll(p => p.X == mXMax);
                TempPoint = TempPoint.OrderBy(p => p.Y).ToList<gcPoint>();
                mP12 = TempPoint[TempPoint.Count - 1];
                mP14 = TempPoint[0];
                for (int i = 0; i < TempPoint.Count; i++)
                {
                    mStrPoint = new gStringPoint();
                    mStrPoint.X = TempPoint[i].X;
                    mStrPoint.Y = TempPoint[i].Y;
                    mStrPoint.Z = TempPoint[i].Z;
                    mStrPoint.Remark = "";
                    // Chainage 110000 + i keeps the run in ascending-Y order once
                    // mTempStringPoints is sorted.
                    mStrPoint.Chainage = i + 110000;
                    mTempStringPoints.Add(mStrPoint);
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        internal static void AddSegment22()
        {
            try
            {
                List<gcPoint> TempPoint = new List<gcPoint>();

                // Top edge: points with Y equal to mYMax, sorted by descending X. mP23 is the
                // point with the largest X and mP21 is the point with the smallest X.
                TempPoint = mPointList.FindAll(p => p.Y == mYMax);
                TempPoint = TempPoint.OrderBy(p => p.X).ToList<gcPoint>();
                TempPoint.Reverse();
                mP21 = TempPoint[TempPoint.Count - 1];
                mP23 = TempPoint[0];
                for (int i = 0; i < TempPoint.Count; i++)
                {
                    mStrPoint = new gStringPoint();
                    mStrPoint.X = TempPoint[i].X;
                    mStrPoint.Y = TempPoint[i].Y;
                    mStrPoint.Z = TempPoint[i].Z;
                    mStrPoint.Remark = "";
                    mStrPoint.Chainage = i + 220000;
                    mTempStringPoints.Add(mStrPoint);
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        internal static void AddSegment33()
        {
            try
            {
                List<gcPoint> ThridPoint = new List<gcPoint>();

                // Left edge: points with X equal to mXMin, sorted by descending Y. mP34 is the top
                // point and mP32 is the bottom point.
                ThridPoint = mPointList.FindAll(P => P.X == mXMin);
                ThridPoint = ThridPoint.OrderBy(p => p.Y).ToList<gcPoint>();
                ThridPoint.Reverse();
                mP32 = ThridPoint[ThridPoint.Count - 1];
                mP34 = ThridPoint[0];
                for (int i = 0; i < ThridPoint.Count; i++)
                {
                    mStrPoint = new gStringPoint();
                    mStrPoint.X = ThridPoint[i].X;
                    mStrPoint.Y = ThridPoint[i].Y;
                    mStrPoint.Z = ThridPoint[i].Z;
                    mStrPoint.Remark = "";
                    mStrPoint.Chainage = i + 330000;
                    mTempStringPoints.Add(mStrPoint);
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        internal static void AddSegment44()
        {
            try
            {
                List<gcPoint> FourthPoint = new List<gcPoint>();
                // Bottom edge: points with Y equal to mYMin, sorted by ascending X. mP43 is the
                // leftmost point and mP41 is the rightmost point.
                FourthPoint = mPointList.FindAll(P => P.Y == mYMin);
                FourthPoint = FourthPoint.OrderBy(p => p.X).ToList<gcPoint>();
                mP41 = FourthPoint[FourthPoint.Count - 1];
                mP43 = FourthPoint[0];
                for (int i = 0; i < FourthPoint.Count; i++)
                {
                    mStrPoint = new gStringPoint();
                    mStrPoint.X = FourthPoint[i].X;
                    mStrPoint.Y = FourthPoint[i].Y;
                    mStrPoint.Z = FourthPoint[i].Z;
                    mStrPoint.Remark = "";
                    mStrPoint.Chainage = i + 440000;
                    mTempStringPoints.Add(mStrPoint);
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Walks upward from mP12, the top of the right edge, over points that lie to the right of
        /// mP21.X. At each step it keeps the candidate with the most negative slope from the
        /// current point. Example: from (10,5), candidate (9,7) gives 2/-1 = -2 and (8,6) gives
        /// 1/-2 = -0.5, so (9,7) is taken. Each pick raises YM and shrinks the candidate set.
        /// </summary>
        internal static void AddSegment12()
        {
            double YM, XM, slopeY, SlopeX, BendIndicate;
            int TotalCounter;
            BendIndicate = TotalCounter = 0;

            List<gcPoint> TempPoint = new List<gcPoint>();


            try
            {
                // Adding mp12 first----------
                mStrPoint = new gStringPoint(mP12, 120001);
                mTempStringPoints.Add(mStrPoint);
                // Starting from the corner point----------
                YM = mP12.Y;
                XM = mP12.X;
                // Looking for points with increasing Y values-------
                do
                {
                    // Compares two fixed corners, so this check either exits on the first pass or
                    // never does. Since BendIndicate stays 0, the loop otherwise ends only through
                    // the empty-candidate return or an exception.
                    if (Math.Abs(mP12.X - mP21.X) < mTol && Math.Abs(mP12.Y - mP21.Y) < mTol)
                    {
                        break;
                    }
                    TempPoint = mPointList.FindAll(P => P.Y > YM);
                    // Keeping only the points beyond mP21 in X-------
                    TempPoint = TempPoint.FindAll(P => P.X > mP21.X);

                    // If no points found in side then terminate--------
                    if (TempPoint.Count == 0) { return; }
                    // Ascertain the minimum slope=(Y2-Y1)/(X2-X1)---------
                    slopeY = 0;
                    mStrPoint = new gStringPoint();
                    for (int i = 0; i < TempPoint.Count; i++)
                    {
                        // A candidate straight above the current point divides by zero and gives
                        // +Infinity, which never goes below the starting slopeY of 0.
                        SlopeX = (TempPoint[i].Y - YM) / (TempPoint[i].X - XM);
                        if (SlopeX < slopeY)
                        {
                            slopeY = SlopeX;
                            // Chainage 120002 + TotalCounter places each picked point after the
                            // mP12 entry (120001) in pick order.
                            mStrPoint = new gStringPoint(TempPoint[i], 120002 + TotalCounter);
                        }
                    }
                    mTempStringPoints.Add(mStrPoint);
                    TotalCounter += 1;
                    XM = mStrPoint.X;
                    YM = mStrPoint.Y;
                }
                while (BendIndicate < 1);


            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Walks leftward from mP23 over points above mP32.Y. Each step takes the smallest slope
        /// from the current point. Because slopeY starts very large, any finite slope can win.
        /// Example: from (10,10), candidate (8,9) gives -1/-2 = 0.5 and (7,11) gives 1/-3 ≈ -0.33,
        /// so (7,11) is taken.
        /// </summary>
        internal static void AddSegment23()
        {
            double YM, XM, slopeY, SlopeX, BendIndicate;
            int TotalCounter;
            TotalCounter = 0;
            BendIndicate = 0;
            List<gcPoint> TempPoint = new List<gcPoint>();
            try
            {
                // Adding mP23 first----------
                mStrPoint = new gStringPoint(mP23, 230001);
                mTempStringPoints.Add(mStrPoint);
                // Starting from the corner point----------
                XM = mP23.X;
                YM = mP23.Y;
                // Looking for points with decreasing X values-------
                do
                {
                    if (Math.Abs(mP32.X - mP23.X) < mTol && Math.Abs(mP23.Y - mP32.Y) < mTol)
                    {
                        break;
                    }
                    // Each pick lowers XM, so the set of points with X < XM shrinks until it is
                    // empty and the method returns.
                    TempPoint = mPointList.FindAll(P => P.X < XM);
                    // Keeping only the points above mP32 in Y-------
                    TempPoint = TempPoint.FindAll(P => P.Y > mP32.Y);
                    // If no points found in side then terminate--------
                    if (TempPoint.Count == 0) { return; }
                    // Ascertain the minimum slope=(Y2-Y1)/(X2-X1)---------
                    slopeY = 9999999999.0;
                    mStrPoint = new gStringPoint();
                    for (int i = 0; i < TempPoint.Count; i++)
                    {
                        SlopeX = (TempPoint[i].Y - YM) / (TempPoint[i].X - XM);
                        if (SlopeX < slopeY)
                        {
                            slopeY = SlopeX;
                            mStrPoint = new gStringPoint(TempPoint[i], 230002 + TotalCounter);
                        }
                    }
                    mTempStringPoints.Add(mStrPoint);
                    TotalCounter += 1;
                    XM = mStrPoint.X;
                    YM = mStrPoint.Y;
                }
                while (BendIndicate < 1);
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Walks downward from mP34 over points left of mP43.X, keeping the most negative slope
        /// below 0. A negative slope with a lower Y needs a larger X. Example: from (0,10),
        /// candidate (1,8) gives -2/1 = -2 and (2,9) gives -1/2 = -0.5, so (1,8) is taken.
        /// </summary>
        internal static void AddSegment34()
        {
            double YM, XM, slopeY, SlopeX, BendIndicate, TotalCounter;
            TotalCounter = 0;
            BendIndicate = 0;
            List<gcPoint> TempPoint = new List<gcPoint>();
            try
            {
                // Adding mP34 first----------
                mStrPoint = new gStringPoint(mP34, 340001);
                mTempStringPoints.Add(mStrPoint);
                // Starting from the corner point----------
                YM = mP34.Y;
                XM = mP34.X;
                // Looking for points with decreasing Y values-------
                do
                {
                    if (Math.Abs(mP34.X - mP43.X) < mTol && Math.Abs(mP34.Y - mP43.Y) < mTol)
                    {
                        break;
                    }
                    TempPoint = mPointList.FindAll(P => P.Y < YM);
                    // Keeping only the points before mP43 in X-------
                    TempPoint = TempPoint.FindAll(P => P.X < mP43.X);

                    // If no points found in side then terminate--------
                    if (TempPoint.Count == 0) { return; }
                    // Ascertain the minimum slope=(Y2-Y1)/(X2-X1)---------
                    slopeY = 0;
                    mStrPoint = new gStringPoint();
                    for (int i = 0; i < TempPoint.Count; i++)
                    {
                        SlopeX = (TempPoint[i].Y - YM) / (TempPoint[i].X - XM);
                        if (SlopeX < slopeY)
                        {
                            slopeY = SlopeX;
                            mStrPoint = new gStringPoint(TempPoint[i], 340002 + TotalCounter);
                        }
                    }
                    mTempStringPoints.Add(mStrPoint);
                    TotalCounter += 1;
                    XM = mStrPoint.X;
                    YM = mStrPoint.Y;
                }
                while (BendIndicate < 1);

            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Walks rightward from mP41 over points below mP14.Y, taking the smallest slope at each
        /// step. Its base of 500001 sorts this run after the 340000-series walk and before the
        /// 999999 closing point.
        /// </summary>
        internal static void AddSegment41()
        {
            double YM, XM, slopeY, SlopeX, BendIndicate, TotalCounter;
            TotalCounter = 0;
            BendIndicate = 0;
            List<gcPoint> TempPoint = new List<gcPoint>();
            try
            {
                // Adding mP41 first----------
                mStrPoint = new gStringPoint(mP41, 500001);
                mTempStringPoints.Add(mStrPoint);
                // Starting from the corner point----------
                XM = mP41.X;
                YM = mP41.Y;
                // Looking for points with increasing X values-------
                do
                {
                    if (Math.Abs(mP41.X - mP14.X) < mTol && Math.Abs(mP41.Y - mP14.Y) < mTol)
                    {
                        break;
                    }
                    // Each pick raises XM, so the candidates with X > XM run out and the return
                    // below ends the walk.
                    TempPoint = mPointList.FindAll(P => P.X > XM);
                    // Keeping only the points below mP14 in Y-------
                    TempPoint = TempPoint.FindAll(P => P.Y < mP14.Y);

                    // If no points found in side then terminate--------
                    if (TempPoint.Count == 0) { return; }
                    // Ascertain the minimum slope=(Y2-Y1)/(X2-X1)---------
                    slopeY = 999999999.0;
                    mStrPoint = new gStringPoint();
                    for (int i = 0; i < TempPoint.Count; i++)
                    {
                        SlopeX = (TempPoint[i].Y - YM) / (TempPoint[i].X - XM);
                        if (SlopeX < slopeY)
                        {
                            slopeY = SlopeX;
                            mStrPoint = new gStringPoint(TempPoint[i], 500002 + TotalCounter);
                        }
                    }
                    mTempStringPoints.Add(mStrPoint);
                    TotalCounter += 1;
                    XM = mStrPoint.X;
                    YM = mStrPoint.Y;
                }
                while (BendIndicate < 1);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Joins polylines into one chain. It starts from the polyline of the first row and
        /// repeatedly attaches whichever remaining polyline has an end point nearest either end of
        /// the chain. MultiPLines is the caller's list and loses each polyline's rows as they are
        /// used. Every row in RetPLine carries the first polyline's number.
        /// </summary>
        public static bool ConnectMultiplePLines(List<LDTMultiPolyLines> MultiPLines, ref List<LDTMultiPolyLines> RetPLine)
        {
            bool IsSuccess;
            try
            {
                RetPLine = new List<LDTMultiPolyLines>();
                if (MultiPLines.Count == 0)
                {
                    return false;
                }
                //Start with the first row of the list
                int PolyLineNo = MultiPLines[0].PLineNo;
                RetPLine = MultiPLines.FindAll(p => p.PLineNo == PolyLineNo);
                RetPLine = RetPLine.OrderBy(p => p.SeqNo).ToList<LDTMultiPolyLines>();
                // Removing the seed polyline's rows makes sure FindNearestPLineToConnect never
                // offers the chain to itself.
                MultiPLines.RemoveAll(p => p.PLineNo == PolyLineNo);

                if (MultiPLines.Count == 0)
                {
                    return true;
                }
                do
                {
                    RetPLine = RetPLine.OrderBy(p => p.SeqNo).ToList<LDTMultiPolyLines>();
                    string LineEndFlag = string.Empty;
                    string PointEndFlag = string.Empty;
                    int PLineNo = 0;
                    gcPoint PStart = new gcPoint(RetPLine[0].X, RetPLine[0].Y);
                    gcPoint PEnd = new gcPoint(RetPLine[RetPLine.Count - 1].X, RetPLine[RetPLine.Count - 1].Y);
                    // LineEndFlag tells which end of the candidate is nearest, and PointEndFlag
                    // tells which end of the chain it attaches to.
                    if (FindNearestPLineToConnect(PStart, PEnd, MultiPLines, ref PLineNo, ref LineEndFlag, ref PointEndFlag))
                    {
                        List<LDTMultiPolyLines> NearestPLine = new List<LDTMultiPolyLines>();
                        NearestPLine = MultiPLines.FindAll(p => p.PLineNo == PLineNo);
                        NearestPLine = NearestPLine.OrderBy(p => p.SeqNo).ToList<LDTMultiPolyLines>();
                        //If the Line End Flag is end then reverse sort the PLine------
                        if (LineEndFlag == "End")
                        {
                            // Reversing puts the matched end first, so NearestPLine[0] always gets
                            // the sequence number next to the chain end it touches.
                            NearestPLine.Reverse();
                        }

                        //If the Point End Flag is Start then Add the point before the start point in original list
                        if (PointEndFlag == "Start")
                        {
                            // New points count down from the chain's first SeqNo and may go to
                            // zero or below. Example: chain seq 1..3 with a 3-point candidate
                            // gives 0, -1, -2, and the sort at the top of the next pass moves them
                            // in front.
                            int FirstPointIndex = RetPLine[0].SeqNo - 1;
                            for (int i = 0; i < NearestPLine.Count; i++)
                            {
                                RetPLine.Add(new LDTMultiPolyLines(PolyLineNo, FirstPointIndex - i, NearestPLine[i].X, NearestPLine[i].Y, NearestPLine[i].Z));
                            }
                        }
                        else
                        {
                            // New points count up from the last SeqNo. Example: a chain with seq
                            // 1..3 receives 4, 5, 6 for a 3-point candidate.
                            int LastPointIndex = RetPLine[RetPLine.Count - 1].SeqNo + 1;
                            for (int i = 0; i < NearestPLine.Count; i++)
                            {
                                RetPLine.Add(new LDTMultiPolyLines(PolyLineNo, LastPointIndex + i, NearestPLine[i].X, NearestPLine[i].Y, NearestPLine[i].Z));
                            }
                        }

                    }
                    MultiPLines.RemoveAll(p => p.PLineNo == PLineNo);

                }
                while (MultiPLines.Count > 0);
                RetPLine = RetPLine.OrderBy(p => p.SeqNo).ToList<LDTMultiPolyLines>();
                IsSuccess = true;
            }
            catch (Exception)
            {
                IsSuccess = false;
            }
            return IsSuccess;
        }
        /// <summary>
        /// Returns, through the ref parameters, the polyline whose first or last point (by SeqNo)
        /// is closest to PStart or PEnd by squared distance. The comparison is strict, so on a tie
        /// the lower PLineNo, and within one polyline the earlier test, is kept. An empty list
        /// throws at the first index, and the method returns false.
        /// </summary>
        internal static bool FindNearestPLineToConnect(gcPoint PStart, gcPoint PEnd, List<LDTMultiPolyLines> MultiPLines, ref int PLineNo, ref string LineEndFlag, ref string PointEndFlag)
        {
            double CompSqDis, Distance;
            try
            {
                CompSqDis = 99999999999999;
                Distance = 0;

                //Sort the PLine by PLineNo
                MultiPLines = MultiPLines.OrderBy(p => p.PLineNo).ToList<LDTMultiPolyLines>();

                //Make the PLine No unique
                List<int> DistinctPLineNo = new List<int>();
                // Collects each polyline number once by comparing neighbours in the sorted list.
                DistinctPLineNo.Add(MultiPLines[0].PLineNo);
                for (int i = 1; i < MultiPLines.Count; i++)
                {
                    if (MultiPLines[i - 1].PLineNo != MultiPLines[i].PLineNo)
                    {
                        DistinctPLineNo.Add(MultiPLines[i].PLineNo);
                    }

                }
                //Find the Distance between the PLine poing in MUltiPLine list and PStart anbd Pend points.find the closest for each PLine.
                for (int k = 0; k < DistinctPLineNo.Count; k++)
                {
                    List<LDTMultiPolyLines> TempPLine = new List<LDTMultiPolyLines>();
                    TempPLine = MultiPLines.FindAll(P => P.PLineNo == DistinctPLineNo[k]);
                    TempPLine = TempPLine.OrderBy(p => p.SeqNo).ToList<LDTMultiPolyLines>();
                    // The four tests cover start-to-start, start-to-end, end-to-start and
                    // end-to-end. Squared distances are compared directly, with no square root.
                    Distance = (PStart.X - TempPLine[0].X) * (PStart.X - TempPLine[0].X) + (PStart.Y - TempPLine[0].Y) * (PStart.Y - TempPLine[0].Y);
                    if (Distance < CompSqDis)
                    {
                        CompSqDis = Distance;
                        PLineNo = DistinctPLineNo[k];
                        LineEndFlag = "Start";
                        PointEndFlag = "Start";
                    }
                    Distance = (PEnd.X - TempPLine[0].X) * (PEnd.X - TempPLine[0].X) + (PEnd.Y - TempPLine[0].Y) * (PEnd.Y - TempPLine[0].Y);
                    if (Distance < CompSqDis)
                    {
                        CompSqDis = Distance;
                        PLineNo = DistinctPLineNo[k];
                        LineEndFlag = "Start";
                        PointEndFlag = "End";
                    }
                    Distance = (PStart.X - TempPLine[TempPLine.Count - 1].X) * (PStart.X - TempPLine[TempPLine.Count - 1].X) + (PStart.Y - TempPLine[TempPLine.Count - 1].Y) * (PStart.Y - TempPLine[TempPLine.Count - 1].Y);
                    if (Distance < CompSqDis)
                    {
                        CompSqDis = Distance;
                        PLineNo = DistinctPLineNo[k];
                        LineEndFlag = "End";
                        PointEndFlag = "Start";
                    }
                    Distance = (PEnd.X - TempPLine[TempPLine.Count - 1].X) * (PEnd.X - TempPLine[TempPLine.Count - 1].X) + (PEnd.Y - TempPLine[TempPLine.Count - 1].Y) * (PEnd.Y - TempPLine[TempPLine.Count - 1].Y);
                    if (Distance < CompSqDis)
                    {
                        CompSqDis = Distance;
                        PLineNo = DistinctPLineNo[k];
                        LineEndFlag = "End";
                        PointEndFlag = "End";
                    }


                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Converts each vdPolyline in the selection into rows numbered by polyline (from 1, in
        /// selection order) and by vertex (from 1 within each polyline). Only the exact vdPolyline
        /// type matches, and other entities do not advance the polyline counter.
        /// </summary>
        public static bool ExtractPolyLinePoints(VectorDraw.Professional.vdCollections.vdSelection selset, ref List<LDTMultiPolyLines> xMultiPlines)
        {
            try
            {
                xMultiPlines = new List<LDTMultiPolyLines>();
                int PolylineCounter = 0;
                int PointCounter = 0;
                foreach (VectorDraw.Professional.vdPrimaries.vdFigure entity in selset)
                {
                    if (entity.GetType() == typeof(VectorDraw.Professional.vdFigures.vdPolyline))
                    {
                        PolylineCounter += 1;
                        VectorDraw.Professional.vdFigures.vdPolyline xPolyLine = (VectorDraw.Professional.vdFigures.vdPolyline)entity;
                        if (xPolyLine != null)
                        {
                            PointCounter = 0;
                            foreach (VectorDraw.Geometry.Vertex xVertex in xPolyLine.VertexList)
                            {
                                PointCounter += 1;
                                xMultiPlines.Add(new LDTMultiPolyLines(PolylineCounter, PointCounter, xVertex.VertexPoint.x, xVertex.VertexPoint.y, xVertex.VertexPoint.z));
                            }
                            // Each polyline is flagged deleted in the drawing once its vertices
                            // have been copied, so after this call the rows are the only copy of
                            // its geometry.
                            xPolyLine.Deleted = true;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Collects every vdPolyline on the named layer of the active layout. Polylines are
        /// numbered from 1, vertices are numbered from 0, and the layer name must match exactly.
        /// Unlike ExtractPolyLinePoints, it leaves the drawing entities untouched.
        /// </summary>
        internal static bool ExtractPolyLinePointsMultiple(VectorDraw.Professional.vdObjects.vdDocument xVDDoc, string xLayerName, ref List<LDTMultiPolyLines> xMultiPlines)
        {
            try
            {
                xMultiPlines = new List<LDTMultiPolyLines>();
                List<LDTMultiPolyLines> TempPLines = new List<LDTMultiPolyLines>();
                int PolylineCounter = 0;
                int PointCounter = 0;

                foreach (VectorDraw.Professional.vdPrimaries.vdFigure entity in xVDDoc.ActionLayout.Entities)
                {
                    TempPLines = new List<LDTMultiPolyLines>();
                    if (entity.GetType() == typeof(VectorDraw.Professional.vdFigures.vdPolyline))
                    {
                        VectorDraw.Professional.vdFigures.vdPolyline xPolyLine = (VectorDraw.Professional.vdFigures.vdPolyline)entity;
                        if (xPolyLine != null && xPolyLine.Layer.Name == xLayerName)
                        {
                            PolylineCounter += 1;
                            PointCounter = 0;
                            foreach (VectorDraw.Geometry.Vertex xVertex in xPolyLine.VertexList)
                            {
                                TempPLines.Add(new LDTMultiPolyLines(PolylineCounter, PointCounter++, xVertex.VertexPoint.x, xVertex.VertexPoint.y, xVertex.VertexPoint.z));
                            }
                            // When the start and end points compare unequal, a copy of the first
                            // vertex is appended so the rows describe a closed ring.
                            if (xPolyLine.getStartPoint() != xPolyLine.getEndPoint())
                            {
                                TempPLines.Add(new LDTMultiPolyLines(PolylineCounter, PointCounter++, TempPLines[0].X, TempPLines[0].Y, TempPLines[0].Z));
                            }
                            xMultiPlines.AddRange(TempPLines);
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Maps each text insertion point on the named layer to its trimmed string, using the exact
        /// vdText type only. Dictionary.Add throws on a key already present under gcPoint's
        /// equality; the catch then returns false and keeps the entries added so far.
        /// </summary>
        internal static bool GetAllText(VectorDraw.Professional.vdObjects.vdDocument xVDDoc, string xLayerName, ref Dictionary<gcPoint, string> xAllText)
        {
            try
            {
                xAllText = new Dictionary<gcPoint, string>();
                foreach (VectorDraw.Professional.vdPrimaries.vdFigure entity in xVDDoc.ActionLayout.Entities)
                {
                    if (entity.GetType() == typeof(VectorDraw.Professional.vdFigures.vdText))
                    {
                        VectorDraw.Professional.vdFigures.vdText xText = (VectorDraw.Professional.vdFigures.vdText)entity;
                        if (xText != null && xText.Layer.Name == xLayerName) 
                        {
                            xAllText.Add(new gcPoint(xText.InsertionPoint.x, xText.InsertionPoint.y, xText.InsertionPoint.z), xText.TextString.Trim());
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
