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
    /// The horizontal intersection points (HIPs) of the current alignment, stored in
    /// LDT\HIP_&lt;aln&gt;.XML. An interior HIP with a radius R gets a circular curve, with
    /// clothoid transitions of length LS1 on both sides when LS1 &gt; 0; the first and last HIPs
    /// are the ends of the alignment. Angles: FB is a whole-circle bearing in degrees, clockwise
    /// from north (Y); Delta (deflection) and Theta (spiral angle) are in degrees; xSide is 1 for a
    /// right-hand curve, -1 for a left-hand one. E (superelevation) is in percent, V (speed) in
    /// km/h.
    /// </summary>
    public static class HIPPoints
    {
        static List<LDTHIPPoint> mLst = new List<LDTHIPPoint>();
        static List<LDTHIPPointSTR> mLstSTR = new List<LDTHIPPointSTR>();
        static string mGridFormat = null;

        /// <summary>Superelevation cap, percent.</summary>
        const double mEMax = 7;

        public static List<LDTHIPPoint> GetList()
        {
            return mLst;
        }

        /// <summary>
        /// The curve data table rows, one per interior HIP, filled by CalcSTR. The same list
        /// instance is kept, so a caller holding it sees CalcSTR's rows.
        /// </summary>
        public static List<LDTHIPPointSTR> GetListSTR()
        {
            return mLstSTR;
        }

        public static void Add(LDTHIPPoint xPoint)
        {
            try
            {
                mLst.Add(xPoint);
            }
            catch (Exception) { }
        }

        /// <summary>Appends the points, after emptying the list when xClear is set.</summary>
        public static void AddRange(List<LDTHIPPoint> xPoints, bool xClear)
        {
            try
            {
                if (xClear) mLst.Clear();
                mLst.AddRange(xPoints);
            }
            catch (Exception) { }
        }

        public static void xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<LDTHIPPoint>(mLst, Alignments.FileName("HIP_"));
            }
            catch (Exception) { }
        }

        public static void xDeserialize()
        {
            try
            {
                mLst = BCFunctions.xXMLDeSerialize<LDTHIPPoint>(Alignments.FileName("HIP_"));
                mLstSTR.Clear();
            }
            catch (Exception) { mLst = new List<LDTHIPPoint>(); }
        }

        public static void ReOrderByCH()
        {
            try
            {
                mLst = mLst.OrderBy(p => p.CH).ToList();
            }
            catch (Exception) { }
        }

        #region Reading -------------------------------------------------------------------

        /// <summary>
        /// Rows of a comma-separated file whose first xMinCols fields are numbers (headers and
        /// other text rows are skipped). Later fields that do not parse read as 0. Throws when the
        /// file cannot be read.
        /// </summary>
        internal static List<double[]> xReadRows(string xFileName, int xMinCols)
        {
            List<double[]> xRows = new List<double[]>();
            foreach (string xLine in System.IO.File.ReadAllLines(xFileName))
            {
                string[] xA = xLine.Split(',');
                if (xA.Length < xMinCols) continue;
                double[] xV = new double[xA.Length];
                bool xOk = true;
                for (int i = 0; i < xA.Length && xOk; i++)
                {
                    if (!double.TryParse(xA[i].Trim(), out xV[i]))
                    {
                        if (i < xMinCols) xOk = false;
                        xV[i] = 0;
                    }
                }
                if (xOk) xRows.Add(xV);
            }
            return xRows;
        }

        static double xCol(double[] xRow, int xIndex)
        {
            return xIndex < xRow.Length ? xRow[xIndex] : 0;
        }

        /// <summary>
        /// Gives the interior HIPs the radius and transition length defaults of the alignment's
        /// "ALN" entity (gHIPR, gHIPLS1, gHIPLS2), for the layouts that carry no radius.
        /// </summary>
        static void xApplyEntityDefaults()
        {
            gEntity xEntity;
            if (!gEntitys.GetEntityDetails("ALN", Alignments.Name, out xEntity)) return;
            for (int i = 1; i < mLst.Count - 1; i++)
            {
                mLst[i].R = xEntity.gHIPR;
                mLst[i].LS1 = xEntity.gHIPLS1;
                mLst[i].LS2 = xEntity.gHIPLS2;
            }
        }

        /// <summary>
        /// Replaces the HIPs with the points read (the caller saves them). False when the file gave
        /// none, and the HIPs stay as they were.
        /// </summary>
        static bool xLoad(List<LDTHIPPoint> xPoints)
        {
            if (xPoints.Count == 0) return false;
            mLst = xPoints;
            mLstSTR.Clear();
            return true;
        }

        /// <summary>
        /// CH,FB rows: each row's fore bearing (degrees from north) leads from its HIP to the
        /// next, over the chainage difference. The first HIP is at X 0, Y 0; "Update Start
        /// Chainage" moves it.
        /// </summary>
        public static bool ReadBearingDataCHFB(string xFileName)
        {
            try
            {
                List<double[]> xRows = xReadRows(xFileName, 2);
                List<LDTHIPPoint> xPoints = new List<LDTHIPPoint>();
                double x = 0, y = 0;
                for (int i = 0; i < xRows.Count; i++)
                {
                    if (i > 0)
                    {
                        double xDist = xRows[i][0] - xRows[i - 1][0];
                        double xB = xRows[i - 1][1] * Math.PI / 180;
                        x = Math.Round(x + xDist * Math.Sin(xB), 4);
                        y = Math.Round(y + xDist * Math.Cos(xB), 4);
                    }
                    LDTHIPPoint xP = new LDTHIPPoint(xRows[i][0], x, y);
                    xP.FB = xRows[i][1];
                    xPoints.Add(xP);
                }
                if (!xLoad(xPoints)) return false;
                xApplyEntityDefaults();
                xSerialize();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>CH,X,Y rows.</summary>
        public static bool ReadChXY(string xFileName)
        {
            try
            {
                List<LDTHIPPoint> xPoints = xReadRows(xFileName, 3).Select(r => new LDTHIPPoint(r[0], r[1], r[2])).ToList();
                if (!xLoad(xPoints)) return false;
                xApplyEntityDefaults();
                xSerialize();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// CH,X,Y,Z rows: the HIPs from CH,X,Y, and a VIP at each chainage with level Z (replacing
        /// the VIPs).
        /// </summary>
        public static bool ReadChXYZ(string xFileName)
        {
            try
            {
                List<double[]> xRows = xReadRows(xFileName, 4);
                if (!xLoad(xRows.Select(r => new LDTHIPPoint(r[0], r[1], r[2])).ToList())) return false;
                xApplyEntityDefaults();
                xSerialize();
                VIPPoints.Clear();
                foreach (double[] r in xRows) VIPPoints.Add(new LDTVIPPoint(r[0], r[3]));
                VIPPoints.Recalculatez();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// X,Y,R,T rows (T the transition length). Chainages run from 0 along the HIP line.
        /// </summary>
        public static bool ReadXYRT(string xFileName)
        {
            try
            {
                List<double[]> xRows = xReadRows(xFileName, 2);
                List<LDTHIPPoint> xPoints = new List<LDTHIPPoint>();
                double xCh = 0;
                for (int i = 0; i < xRows.Count; i++)
                {
                    if (i > 0) xCh += Dist(xRows[i - 1][0], xRows[i - 1][1], xRows[i][0], xRows[i][1]);
                    LDTHIPPoint xP = new LDTHIPPoint(Math.Round(xCh, 4), xRows[i][0], xRows[i][1], xCol(xRows[i], 2), xCol(xRows[i], 3));
                    xP.LS2 = xP.LS1;
                    xPoints.Add(xP);
                }
                if (!xLoad(xPoints)) return false;
                xSerialize();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>CH,X,Y,R,T,V,E rows (T transition length, V speed, E superelevation).</summary>
        public static bool Read_CH_X_Y_R_T_V_E(string xFileName)
        {
            try
            {
                List<LDTHIPPoint> xPoints = new List<LDTHIPPoint>();
                foreach (double[] r in xReadRows(xFileName, 3))
                {
                    LDTHIPPoint xP = new LDTHIPPoint(r[0], r[1], r[2], xCol(r, 3), xCol(r, 4), xCol(r, 5), xCol(r, 6));
                    xP.LS2 = xP.LS1;
                    xPoints.Add(xP);
                }
                if (!xLoad(xPoints)) return false;
                xSerialize();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Chainages, order, assignments ----------------------------------------------

        static double Dist(double x1, double y1, double x2, double y2)
        {
            return Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
        }

        /// <summary>Whole-circle bearing in degrees, clockwise from north, 0 to 360.</summary>
        static double Bearing(double x1, double y1, double x2, double y2)
        {
            double xB = Math.Atan2(x2 - x1, y2 - y1) * 180 / Math.PI;
            if (xB < 0) xB += 360;
            return xB;
        }

        /// <summary>
        /// Sets each HIP's fore bearing to the next HIP; the last HIP keeps the bearing of the
        /// last leg.
        /// </summary>
        public static void CalcBearing()
        {
            try
            {
                for (int i = 0; i < mLst.Count - 1; i++)
                {
                    mLst[i].FB = Math.Round(Bearing(mLst[i].X, mLst[i].Y, mLst[i + 1].X, mLst[i + 1].Y), 4);
                }
                if (mLst.Count > 1) mLst[mLst.Count - 1].FB = mLst[mLst.Count - 2].FB;
            }
            catch (Exception) { }
        }

        public static double GetStartCH()
        {
            try
            {
                return mLst.Count == 0 ? 0 : mLst[0].CH;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Chainages from xStartCh along the HIP line, rounded to xDecimals, then saves.
        /// </summary>
        public static void ReCalculateCH(int xDecimals, double xStartCh)
        {
            try
            {
                double xCh = xStartCh;
                for (int i = 0; i < mLst.Count; i++)
                {
                    if (i > 0) xCh += Dist(mLst[i - 1].X, mLst[i - 1].Y, mLst[i].X, mLst[i].Y);
                    mLst[i].CH = Math.Round(xCh, xDecimals);
                }
                xSerialize();
            }
            catch (Exception) { }
        }

        public static LDTHIPPoint GetFirstPoint()
        {
            try
            {
                return mLst.Count == 0 ? new LDTHIPPoint() : mLst[0];
            }
            catch (Exception) { return new LDTHIPPoint(); }
        }

        /// <summary>
        /// Turns the alignment round: the last HIP comes first, chainages run the other way over
        /// the same range, the transition lengths swap sides and the bearings are recalculated.
        /// The VIPs follow, so each level stays at its place: chainage c becomes
        /// start + end - c over the centre line (over the HIPs when there is no centre line).
        /// </summary>
        public static void ReverseCH()
        {
            try
            {
                if (mLst.Count < 2) return;
                double xStart = mLst[0].CH, xEnd = mLst[mLst.Count - 1].CH;
                List<LDTCLPoint> xCL = CLPoints.GetList();
                double xCLStart = xStart, xCLEnd = xEnd;
                if (xCL.Count > 1)
                {
                    xCLStart = xCL.Min(p => p.CH);
                    xCLEnd = xCL.Max(p => p.CH);
                }

                mLst.Reverse();
                foreach (LDTHIPPoint xP in mLst)
                {
                    xP.CH = Math.Round(xStart + xEnd - xP.CH, 4);
                    double xLs = xP.LS1; xP.LS1 = xP.LS2; xP.LS2 = xLs;
                    xP.ReSetCurveData();
                }
                CalcBearing();
                xSerialize();
                mLstSTR.Clear();

                List<LDTVIPPoint> xVIPs = VIPPoints.GetList();
                if (xVIPs.Count > 0)
                {
                    foreach (LDTVIPPoint xV in xVIPs) xV.CH = Math.Round(xCLStart + xCLEnd - xV.CH, 4);
                    VIPPoints.Recalculatez();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Orders the HIPs as a chain of nearest neighbours (for HIPs imported in any order), keeps
        /// the chain running away from the HIP that was first, and recalculates the chainages from
        /// the old start chainage.
        /// </summary>
        public static void ReOrder()
        {
            try
            {
                if (mLst.Count < 3) return;
                double xStartCh = GetStartCH();
                LDTHIPPoint xFirst = mLst[0];
                List<gcPoint> xPts = new List<gcPoint>();
                for (int i = 0; i < mLst.Count; i++) xPts.Add(new gcPoint(mLst[i].X, mLst[i].Y, 0, 0, 0, Convert.ToString(i), ""));
                List<gcPoint> xOrdered = new List<gcPoint>();
                if (!BCFunctions.ReorderPoints(xPts, ref xOrdered)) return;
                List<LDTHIPPoint> xNew = xOrdered.Select(p => mLst[Convert.ToInt32(p.PtNo)]).ToList();
                if (Dist(xNew[xNew.Count - 1].X, xNew[xNew.Count - 1].Y, xFirst.X, xFirst.Y) < Dist(xNew[0].X, xNew[0].Y, xFirst.X, xFirst.Y))
                {
                    xNew.Reverse();
                }
                mLst = xNew;
                mLstSTR.Clear();
                ReCalculateCH(4, xStartCh);
            }
            catch (Exception) { }
        }

        /// <summary>Radius of every interior HIP (the ends carry no curve), then saves.</summary>
        public static void AssignRadusToAll(double xR)
        {
            try
            {
                for (int i = 1; i < mLst.Count - 1; i++) mLst[i].R = xR;
                xSerialize();
            }
            catch (Exception) { }
        }

        /// <summary>Transition length of every interior HIP, both sides, then saves.</summary>
        public static void AssignTLToAll(double xLs)
        {
            try
            {
                for (int i = 1; i < mLst.Count - 1; i++) { mLst[i].LS1 = xLs; mLst[i].LS2 = xLs; }
                xSerialize();
            }
            catch (Exception) { }
        }

        /// <summary>Superelevation (percent) of every interior HIP, then saves.</summary>
        public static void AssignEToAll(double xE)
        {
            try
            {
                for (int i = 1; i < mLst.Count - 1; i++) mLst[i].E = xE;
                xSerialize();
            }
            catch (Exception) { }
        }

        /// <summary>Design speed (km/h) of every HIP, then saves.</summary>
        public static void AssignSpeedToAll(double xV)
        {
            try
            {
                for (int i = 0; i < mLst.Count; i++) mLst[i].V = xV;
                xSerialize();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// "E (Calculated)": superelevation of each interior HIP with a radius and a speed,
        /// e = V²/(127 R) (V km/h, R m), in percent, capped at 7 %; 0 where R or V is 0. Then saves.
        /// </summary>
        public static void CalcEAll()
        {
            try
            {
                for (int i = 1; i < mLst.Count - 1; i++)
                {
                    LDTHIPPoint xP = mLst[i];
                    xP.E = (xP.R > 0 && xP.V > 0) ? Math.Round(Math.Min(100 * xP.V * xP.V / (127 * xP.R), mEMax), 2) : 0;
                }
                xSerialize();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// "Ls (Calculated)": transition length of each interior HIP with a radius and a speed,
        /// from the rate of change of centripetal acceleration, Ls = v³/(C R) with v = V/3.6 m/s and
        /// C = 80/(75 + V) m/s³ kept within 0.5 to 0.8. Rounded up to the metre. Then saves.
        /// </summary>
        public static void CalE()
        {
            try
            {
                for (int i = 1; i < mLst.Count - 1; i++)
                {
                    LDTHIPPoint xP = mLst[i];
                    if (xP.R <= 0 || xP.V <= 0) continue;
                    double xC = Math.Max(0.5, Math.Min(0.8, 80 / (75 + xP.V)));
                    double v = xP.V / 3.6;
                    xP.LS1 = Math.Ceiling(v * v * v / (xC * xP.R));
                    xP.LS2 = xP.LS1;
                }
                xSerialize();
            }
            catch (Exception) { }
        }

        #endregion

        #region Centre line geometry ---------------------------------------------------------

        /// <summary>Clothoid offsets from the tangent at distance l from its start (R at Ls).</summary>
        internal static void SpiralXY(double l, double R, double Ls, out double x, out double y)
        {
            double f = l * l / (2 * R * Ls);
            double f2 = f * f;
            x = l * (1 - f2 / 10 + f2 * f2 / 216 - f2 * f2 * f2 / 9360);
            y = l * (f / 3 - f * f2 / 42 + f * f2 * f2 / 1320 - f * f2 * f2 * f2 / 75600);
        }

        /// <summary>
        /// One piece of the centre line: 0 straight, 1 entry spiral, 2 arc, 3 exit spiral. Len is
        /// its length; ChLen the chainage it spans (equal to Len unless odd chainages are kept).
        /// </summary>
        internal class xElem
        {
            internal int Type;
            internal double Len, ChStart, ChLen;
            internal double X0, Y0, A0, R, Ls, S;
            internal string EndRemark = "";

            /// <summary>Point and tangent angle (radians from +X) at distance l.</summary>
            internal void At(double l, out double x, out double y, out double a)
            {
                if (Type == 0)
                {
                    x = X0 + l * Math.Cos(A0); y = Y0 + l * Math.Sin(A0); a = A0;
                }
                else if (Type == 1)
                {
                    double sx, sy;
                    SpiralXY(l, R, Ls, out sx, out sy);
                    x = X0 + sx * Math.Cos(A0) - S * sy * Math.Sin(A0);
                    y = Y0 + sx * Math.Sin(A0) + S * sy * Math.Cos(A0);
                    a = A0 + S * l * l / (2 * R * Ls);
                }
                else if (Type == 2)
                {
                    double cx = X0 - S * R * Math.Sin(A0), cy = Y0 + S * R * Math.Cos(A0);
                    a = A0 + S * l / R;
                    x = cx + S * R * Math.Sin(a); y = cy - S * R * Math.Cos(a);
                }
                else
                {
                    // From the end of the transition (X0,Y0 with the exit tangent A0) backwards.
                    double m = Len - l, sx, sy;
                    SpiralXY(m, R, Ls, out sx, out sy);
                    x = X0 - sx * Math.Cos(A0) - S * sy * Math.Sin(A0);
                    y = Y0 - sx * Math.Sin(A0) + S * sy * Math.Cos(A0);
                    a = A0 - S * m * m / (2 * R * Ls);
                }
            }
        }

        /// <summary>
        /// Works out each interior HIP's curve: deflection, side, spiral angle, shift, tangent
        /// length TL, arc length Lc, apex distance AD and the four key points (chainages are set
        /// by xBuildCL). A curve whose tangents overrun the previous curve or the leg, or whose
        /// transitions turn more than the deflection, does not fit: it is flagged CurveOverLap
        /// and kept as a plain corner, and the first such row goes to Alignments.mErrIndex.
        /// Returns true when every curve fits.
        /// </summary>
        internal static bool xCalcCurves()
        {
            Alignments.mErrIndex = -1;
            int n = mLst.Count;
            foreach (LDTHIPPoint xP in mLst) xP.ReSetCurveData();
            double xPrevT = 0;
            for (int i = 1; i < n - 1; i++)
            {
                LDTHIPPoint xP = mLst[i], xA = mLst[i - 1], xB = mLst[i + 1];
                double a1 = Math.Atan2(xP.Y - xA.Y, xP.X - xA.X);
                double a2 = Math.Atan2(xB.Y - xP.Y, xB.X - xP.X);
                double d = a2 - a1;
                while (d > Math.PI) d -= 2 * Math.PI;
                while (d <= -Math.PI) d += 2 * Math.PI;
                double xDelta = Math.Abs(d);
                xP.Delta = Math.Round(xDelta * 180 / Math.PI, 6);
                xP.xSide = d > 1e-12 ? -1 : (d < -1e-12 ? 1 : 0);
                double xLegIn = Dist(xA.X, xA.Y, xP.X, xP.Y);
                double xLegOut = Dist(xP.X, xP.Y, xB.X, xB.Y);
                if (xP.R <= 0 || xDelta < 1e-9)
                {
                    xPrevT = 0;
                    continue;
                }
                double xLs = Math.Max(xP.LS1, 0);
                double xTheta = xLs / (2 * xP.R);
                double Xs = 0, Ys = 0;
                if (xLs > 0) SpiralXY(xLs, xP.R, xLs, out Xs, out Ys);
                double p = Ys - xP.R * (1 - Math.Cos(xTheta));
                double k = Xs - xP.R * Math.Sin(xTheta);
                double T = (xP.R + p) * Math.Tan(xDelta / 2) + k;
                bool xFits = 2 * xTheta <= xDelta + 1e-12 && xPrevT + T <= xLegIn + 1e-6 && (i < n - 2 || T <= xLegOut + 1e-6);
                if (!xFits)
                {
                    xP.CurveOverLap = true;
                    if (Alignments.mErrIndex < 0) Alignments.mErrIndex = i;
                    xPrevT = 0;
                    continue;
                }
                xP.Theta = Math.Round(xTheta * 180 / Math.PI, 6);
                xP.Shift = p;
                xP.TL = T;
                xP.Lc = xP.R * (xDelta - 2 * xTheta);
                xP.AD = (xP.R + p) / Math.Cos(xDelta / 2) - xP.R;
                double s = -xP.xSide;
                double tsX = xP.X - T * Math.Cos(a1), tsY = xP.Y - T * Math.Sin(a1);
                double stX = xP.X + T * Math.Cos(a2), stY = xP.Y + T * Math.Sin(a2);
                xP.mPtTanToSp = new gcPoint(0, tsX, tsY, 0);
                xP.mPtSpToArc = new gcPoint(0, tsX + Xs * Math.Cos(a1) - s * Ys * Math.Sin(a1), tsY + Xs * Math.Sin(a1) + s * Ys * Math.Cos(a1), 0);
                xP.mPtArcToSp = new gcPoint(0, stX - Xs * Math.Cos(a2) - s * Ys * Math.Sin(a2), stY - Xs * Math.Sin(a2) + s * Ys * Math.Cos(a2), 0);
                xP.mPtSpToTan = new gcPoint(0, stX, stY, 0);
                xPrevT = T;
            }
            return Alignments.mErrIndex < 0;
        }

        static bool xHasCurve(LDTHIPPoint xP)
        {
            return xP.R > 0 && xP.TL > 0 && !xP.CurveOverLap;
        }

        static void xSetKeyPoint(gcPoint xPt, double xCh, double x, double y)
        {
            xPt.CH = Math.Round(xCh, 4);
            xPt.X = x;
            xPt.Y = y;
        }

        /// <summary>
        /// The centre line from the HIPs' curve data (xCalcCurves): straights, entry spirals, arcs
        /// and exit spirals from the first HIP's chainage on. Points at every multiple of
        /// Alignments.mAlnInc, plus the start, the end, each plain corner and each curve's key
        /// points (remarks TS, SC, CS, ST, or PC and PT without transitions). Sets each HIP's key
        /// point chainages and CLCh, the chainage of the HIP itself (TS + TL on a curve).
        /// xRetainOddCh keeps the HIP file chainages at the corners (when no HIP has a radius);
        /// chainages between two corners then run evenly between theirs.
        /// </summary>
        internal static List<LDTCLPoint> xBuildCL(bool xRetainOddCh)
        {
            List<LDTCLPoint> xCL = new List<LDTCLPoint>();
            int n = mLst.Count;
            if (n < 2) return xCL;
            bool xRetain = xRetainOddCh && !mLst.Exists(p => xHasCurve(p));
            List<xElem> xEls = new List<xElem>();
            double xCh = mLst[0].CH;
            double px = mLst[0].X, py = mLst[0].Y;
            LDTHIPPoint xFirst = mLst[0];
            xFirst.CLCh = xCh;
            foreach (gcPoint g in new[] { xFirst.mPtTanToSp, xFirst.mPtSpToArc, xFirst.mPtArcToSp, xFirst.mPtSpToTan }) xSetKeyPoint(g, xCh, px, py);

            Action<double, double, string, double> xLineTo = (x, y, xRemark, xChLen) =>
            {
                double xLen = Dist(px, py, x, y);
                xElem e = new xElem() { Type = 0, Len = xLen, ChStart = xCh, ChLen = xChLen < 0 ? xLen : xChLen, X0 = px, Y0 = py, A0 = Math.Atan2(y - py, x - px), EndRemark = xRemark };
                xEls.Add(e);
                xCh += e.ChLen;
                px = x; py = y;
            };

            for (int i = 1; i < n; i++)
            {
                LDTHIPPoint xP = mLst[i];
                if (i < n - 1 && xHasCurve(xP))
                {
                    double s = -xP.xSide;
                    double xLs = Math.Max(xP.LS1, 0);
                    bool xSp = xLs > 0;
                    double a1 = Math.Atan2(xP.Y - mLst[i - 1].Y, xP.X - mLst[i - 1].X);
                    double a2 = Math.Atan2(mLst[i + 1].Y - xP.Y, mLst[i + 1].X - xP.X);
                    xLineTo(xP.mPtTanToSp.X, xP.mPtTanToSp.Y, xSp ? "TS" : "PC", -1);
                    double xChTS = xCh;
                    if (xSp)
                    {
                        xEls.Add(new xElem() { Type = 1, Len = xLs, ChStart = xCh, ChLen = xLs, X0 = px, Y0 = py, A0 = a1, R = xP.R, Ls = xLs, S = s, EndRemark = "SC" });
                        xCh += xLs;
                    }
                    double xChSC = xCh;
                    double xScAngle = a1 + s * xLs / (2 * xP.R);
                    if (xP.Lc > 1e-9)
                    {
                        xEls.Add(new xElem() { Type = 2, Len = xP.Lc, ChStart = xCh, ChLen = xP.Lc, X0 = xP.mPtSpToArc.X, Y0 = xP.mPtSpToArc.Y, A0 = xScAngle, R = xP.R, S = s, EndRemark = xSp ? "CS" : "PT" });
                        xCh += xP.Lc;
                    }
                    double xChCS = xCh;
                    if (xSp)
                    {
                        xEls.Add(new xElem() { Type = 3, Len = xLs, ChStart = xCh, ChLen = xLs, X0 = xP.mPtSpToTan.X, Y0 = xP.mPtSpToTan.Y, A0 = a2, R = xP.R, Ls = xLs, S = s, EndRemark = "ST" });
                        xCh += xLs;
                    }
                    px = xP.mPtSpToTan.X; py = xP.mPtSpToTan.Y;
                    xP.mPtTanToSp.CH = Math.Round(xChTS, 4);
                    xP.mPtSpToArc.CH = Math.Round(xChSC, 4);
                    xP.mPtArcToSp.CH = Math.Round(xChCS, 4);
                    xP.mPtSpToTan.CH = Math.Round(xCh, 4);
                    xP.CLCh = Math.Round(xChTS + xP.TL, 4);
                }
                else
                {
                    double xChLen = xRetain ? xP.CH - mLst[i - 1].CH : -1;
                    xLineTo(xP.X, xP.Y, "", xChLen);
                    xP.CLCh = Math.Round(xCh, 4);
                    foreach (gcPoint g in new[] { xP.mPtTanToSp, xP.mPtSpToArc, xP.mPtArcToSp, xP.mPtSpToTan }) xSetKeyPoint(g, xCh, xP.X, xP.Y);
                }
            }

            Action<xElem, double, string> xAdd = (e, xC, xRemark) =>
            {
                double l = e.ChLen == 0 ? 0 : (xC - e.ChStart) * e.Len / e.ChLen;
                double x, y, a;
                e.At(l, out x, out y, out a);
                LDTCLPoint xPt = new LDTCLPoint(Math.Round(xC, 4), Math.Round(x, 4), Math.Round(y, 4), 0, xRemark);
                xPt.Beta = a;
                xPt.Theta = a + Math.PI / 2;
                if (xCL.Count > 0 && Math.Abs(xCL[xCL.Count - 1].CH - xPt.CH) < 1e-4)
                {
                    if (xCL[xCL.Count - 1].Remark == "") xCL[xCL.Count - 1].Remark = xRemark;
                    return;
                }
                xCL.Add(xPt);
            };

            double xInc = Alignments.mAlnInc;
            if (xEls.Count > 0) xAdd(xEls[0], xEls[0].ChStart, "");
            foreach (xElem e in xEls)
            {
                double xEnd = e.ChStart + e.ChLen;
                if (xInc > 0)
                {
                    for (long k = (long)Math.Floor(e.ChStart / xInc + 1e-9) + 1; k * xInc < xEnd - 1e-4; k++)
                    {
                        if (k * xInc > e.ChStart + 1e-4) xAdd(e, k * xInc, "");
                    }
                }
                xAdd(e, xEnd, e.EndRemark);
            }
            return xCL;
        }

        /// <summary>
        /// Calculates the centre line of the current alignment through its HIPs: circular curves
        /// with clothoid transitions at the HIPs with a radius, points at the alignment's
        /// increment, levels from the VIPs, and the cross lines. Saves the HIPs (with their curve
        /// data and fore bearings, which the bearing tables show), the centre line and the cross
        /// lines. False, with Alignments.mErrIndex on the first HIP whose curve does not fit, when
        /// a curve does not fit (the centre line is then left to CLPoints.Create) or there are
        /// fewer than two HIPs.
        /// </summary>
        public static bool CLCalcXY(bool xRetainOddCh)
        {
            try
            {
                Alignments.mErrIndex = -1;
                if (mLst.Count < 2) return false;
                bool xFits = xCalcCurves();
                if (xFits) CLPoints.xCreate(xRetainOddCh);
                CalcBearing();
                xSerialize();
                CalcSTR();
                return xFits;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the curve data table (GetListSTR), one row per interior HIP: number, CLCh, X, Y,
        /// R, Ls, the chainages of TS, SC, CS and ST, speed, deflection, arc length, shift, e, TL,
        /// side (L/R), bearing, HIP chainage and apex distance, as text. Its block goes on the HIP.
        /// </summary>
        public static void CalcSTR()
        {
            try
            {
                mLstSTR.Clear();
                for (int i = 1; i < mLst.Count - 1; i++)
                {
                    LDTHIPPoint p = mLst[i];
                    Func<double, int, string> f = (v, d) => Convert.ToString(Math.Round(v, d));
                    string xSide = p.xSide == 1 ? "R" : (p.xSide == -1 ? "L" : "");
                    mLstSTR.Add(new LDTHIPPointSTR(Convert.ToString(i), f(p.CLCh, 3), f(p.X, 3), f(p.Y, 3), f(p.R, 3), f(p.LS1, 3), f(p.LS2, 3),
                        f(p.mPtTanToSp.CH, 3), f(p.mPtSpToArc.CH, 3), f(p.mPtArcToSp.CH, 3), f(p.mPtSpToTan.CH, 3),
                        f(p.V, 2), f(p.Delta, 4), f(p.Lc, 3), f(p.Shift, 4), f(p.E, 2), f(p.TL, 3), f(p.E, 2), xSide,
                        f(p.FB, 4), f(p.CH, 3), f(p.V, 2), f(p.AD, 3), f(p.Theta, 4)));
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region Grid, files, drawing ---------------------------------------------------------

        static readonly string[] mColumns = { "CH", "X", "Y", "R", "LS", "LS2", "V", "E", "FB", "Side", "Delta", "Theta", "TL", "Lc", "Shift", "AD", "CLCh", "ChTS", "ChSC", "ChCS", "ChST" };

        /// <summary>
        /// Fills the grid with one row per HIP (row = list index), all columns, showing those of
        /// the last format set (the registry's HIPDFormat at first).
        /// </summary>
        public static void PopGrid(DataGridView xDGV)
        {
            try
            {
                xDGV.Rows.Clear();
                if (xDGV.Columns.Count != mColumns.Length || xDGV.Columns[0].Name != "CH")
                {
                    xDGV.Columns.Clear();
                    foreach (string c in mColumns) xDGV.Columns.Add(c, c);
                }
                foreach (LDTHIPPoint p in mLst)
                {
                    xDGV.Rows.Add(Math.Round(p.CH, 4), Math.Round(p.X, 4), Math.Round(p.Y, 4), p.R, p.LS1, p.LS2, p.V, p.E, p.FB,
                        p.xSide == 1 ? "R" : (p.xSide == -1 ? "L" : ""), Math.Round(p.Delta, 4), Math.Round(p.Theta, 4), Math.Round(p.TL, 3),
                        Math.Round(p.Lc, 3), Math.Round(p.Shift, 4), Math.Round(p.AD, 3), Math.Round(p.CLCh, 3),
                        Math.Round(p.mPtTanToSp.CH, 3), Math.Round(p.mPtSpToArc.CH, 3), Math.Round(p.mPtArcToSp.CH, 3), Math.Round(p.mPtSpToTan.CH, 3));
                }
                if (mGridFormat == null) mGridFormat = Application.UserAppDataRegistry.GetValue("HIPDFormat", "X,Y").ToString();
                SetGridColumns(xDGV, mGridFormat);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the columns of a format: "X,Y" CH, X, Y; "CH,FB" CH, FB; "CH,X,Y,R,Ls,V,e" CH, X,
        /// Y, R, LS, V, E; "All" (or any other text) every column.
        /// </summary>
        public static void SetGridColumns(DataGridView xDGV, string xFormat)
        {
            try
            {
                mGridFormat = xFormat;
                string[] xShow;
                if (xFormat == "X,Y") xShow = new[] { "CH", "X", "Y" };
                else if (xFormat == "CH,FB") xShow = new[] { "CH", "FB" };
                else if (xFormat == "CH,X,Y,R,Ls,V,e") xShow = new[] { "CH", "X", "Y", "R", "LS", "V", "E" };
                else xShow = mColumns;
                foreach (DataGridViewColumn c in xDGV.Columns) c.Visible = xShow.Contains(c.Name);
            }
            catch (Exception) { }
        }

        static string xReportFile(string xPrefix)
        {
            return BelviLio.Drive + BelviLio.PrjName + "\\Reports\\" + xPrefix + Alignments.Name + ".CSV";
        }

        /// <summary>Reports\HIP-&lt;aln&gt;.CSV: CH,X,Y,R,LS,V,E (the layout Read_CH_X_Y_R_T_V_E reads).</summary>
        public static bool WriteToFileAlignment()
        {
            try
            {
                List<string> xLines = new List<string>() { "CH,X,Y,R,LS,V,E" };
                foreach (LDTHIPPoint p in mLst) xLines.Add(string.Join(",", p.CH, p.X, p.Y, p.R, p.LS1, p.V, p.E));
                System.IO.File.WriteAllLines(xReportFile("HIP-"), xLines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reports\HIP-FB-&lt;aln&gt;.CSV: CH,FB (the layout ReadBearingDataCHFB reads).</summary>
        public static bool WriteToFileAlignmentFB()
        {
            try
            {
                List<string> xLines = new List<string>() { "CH,FB" };
                foreach (LDTHIPPoint p in mLst) xLines.Add(string.Join(",", p.CH, p.FB));
                System.IO.File.WriteAllLines(xReportFile("HIP-FB-"), xLines);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Labels each HIP with the fields named in xFields (comma separated: X, Y, N, E, CH, R,
        /// LS, FB, V), in the font's style, tagged "HIP_&lt;aln&gt;_Text" (erased first when
        /// xErase is set).
        /// </summary>
        public static void DrawText(vdDocument xVDDoc, string xFields, bool xErase, gFont xFont)
        {
            try
            {
                string xTag = "HIP_" + Alignments.Name + "_Text";
                bool xZoom = xVDDoc.ActiveLayOut.Entities.Count == 0;
                if (xErase) BCFunctions.EraseByName(xVDDoc, xTag);
                vdLayer xLayer = xVDDoc.Layers.FindName(xFont.Layer);
                if (xLayer == null) xLayer = xVDDoc.Layers.Add(xFont.Layer);
                xVDDoc.ActiveLayer = xLayer;

                int xDec = xFont.Precision == "0" || !xFont.Precision.Contains(".") ? 0 : xFont.Precision.Length - xFont.Precision.IndexOf('.') - 1;
                string[] xNames = xFields.Split(',').Select(s => s.Trim()).Where(s => s != "").ToArray();
                foreach (LDTHIPPoint p in mLst)
                {
                    List<string> xParts = new List<string>();
                    foreach (string f in xNames)
                    {
                        string u = f.ToUpper();
                        if (u == "X" || u == "E") xParts.Add(Convert.ToString(Math.Round(p.X, xDec)));
                        else if (u == "Y" || u == "N") xParts.Add(Convert.ToString(Math.Round(p.Y, xDec)));
                        else if (u == "CH") xParts.Add(Convert.ToString(Math.Round(p.CH, xDec)));
                        else if (u == "R") xParts.Add(Convert.ToString(Math.Round(p.R, xDec)));
                        else if (u == "LS") xParts.Add(Convert.ToString(Math.Round(p.LS1, xDec)));
                        else if (u == "FB") xParts.Add(Convert.ToString(Math.Round(p.FB, xDec)));
                        else if (u == "V") xParts.Add(Convert.ToString(Math.Round(p.V, xDec)));
                    }
                    if (xParts.Count == 0) continue;
                    string xText = xFont.Prefix + string.Join(xFont.Seprator, xParts) + xFont.Suffix;

                    vdText xT = new vdText(xVDDoc);
                    xT.InsertionPoint = new gPoint(p.X + xFont.dX, p.Y + xFont.dY, 0);
                    if (xFont.HorAln == "Left") xT.HorJustify = VdConstHorJust.vdLeft;
                    else if (xFont.HorAln == "Center") xT.HorJustify = VdConstHorJust.vdCenter;
                    else if (xFont.HorAln == "Right") xT.HorJustify = VdConstHorJust.vdRight;
                    if (xFont.VerAln == "Bot") xT.VerJustify = VdConstVerJust.vdBaseline;
                    else if (xFont.VerAln == "Center") xT.VerJustify = VdConstVerJust.vdVerySuperscript;
                    else if (xFont.VerAln == "Top") xT.VerJustify = VdConstVerJust.vdTop;
                    xT.Height = xFont.Size;
                    xT.TextString = xText;
                    xT.Rotation = xFont.Oritentation * Math.PI / 180;
                    xT.PenColor.ColorIndex = xFont.Color;
                    xT.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                    xVDDoc.ActiveLayOut.Entities.AddItem(xT);
                }
                if (xZoom) xVDDoc.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch (Exception) { }
        }

        #endregion
    }
}
