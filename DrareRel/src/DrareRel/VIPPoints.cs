using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// The vertical intersection points (VIPs) of the current alignment, stored in
    /// LDT\VIP_&lt;aln&gt;.XML. Between VIPs the level follows straight grades; an interior VIP with
    /// a curve length CLen gets a parabolic vertical curve centred on it, from ChSC = CH - CLen/2
    /// to ChEC = CH + CLen/2. AD is the algebraic difference of the grades in percent (outgoing
    /// minus incoming), K = CLen / |AD|, V the offset from the VIP to the curve (negative on a
    /// sag, positive on a crest), xType 1 when the curve has a low point, -1 a high point, 0
    /// neither (CHMaxOrMin, ZMaxOrMin then give the lowest or highest curve end).
    /// </summary>
    public static class VIPPoints
    {
        static List<LDTVIPPoint> mLst = new List<LDTVIPPoint>();

        public static List<LDTVIPPoint> GetList()
        {
            return mLst;
        }

        public static void Add(LDTVIPPoint xPoint)
        {
            try
            {
                mLst.Add(xPoint);
            }
            catch (Exception) { }
        }

        /// <summary>Empties the list in memory.</summary>
        public static void Clear()
        {
            try
            {
                mLst.Clear();
            }
            catch (Exception) { }
        }

        public static void xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<LDTVIPPoint>(mLst, Alignments.FileName("VIP_"));
            }
            catch (Exception) { }
        }

        public static void xDeserialize()
        {
            try
            {
                mLst = BCFunctions.xXMLDeSerialize<LDTVIPPoint>(Alignments.FileName("VIP_"));
            }
            catch (Exception) { mLst = new List<LDTVIPPoint>(); }
        }

        /// <summary>
        /// Level at a chainage on the profile of the VIPs sorted by chainage: on a vertical curve
        /// z = ZSC + g1 x + (g2 - g1) x² / (2 CLen), x from the curve start; elsewhere on the grade
        /// between two VIPs. -99999 outside the VIPs.
        /// </summary>
        internal static double xLevelAt(List<LDTVIPPoint> xVIPs, double xCh)
        {
            int n = xVIPs.Count;
            if (n == 0 || xCh < xVIPs[0].CH - 1e-6 || xCh > xVIPs[n - 1].CH + 1e-6) return CLPoints.mNoLevel;
            if (n == 1) return xVIPs[0].Z;
            for (int i = 1; i < n - 1; i++)
            {
                LDTVIPPoint v = xVIPs[i];
                double h = v.CLen / 2;
                if (v.CLen > 0 && xCh >= v.CH - h && xCh <= v.CH + h)
                {
                    double g1 = (v.Z - xVIPs[i - 1].Z) / (v.CH - xVIPs[i - 1].CH);
                    double g2 = (xVIPs[i + 1].Z - v.Z) / (xVIPs[i + 1].CH - v.CH);
                    double x = xCh - (v.CH - h);
                    return Math.Round(v.Z - g1 * h + g1 * x + (g2 - g1) * x * x / (2 * v.CLen), 4);
                }
            }
            for (int i = 1; i < n; i++)
            {
                if (xCh <= xVIPs[i].CH + 1e-6)
                {
                    LDTVIPPoint a = xVIPs[i - 1], b = xVIPs[i];
                    if (b.CH == a.CH) return b.Z;
                    return Math.Round(a.Z + (b.Z - a.Z) * (xCh - a.CH) / (b.CH - a.CH), 4);
                }
            }
            return CLPoints.mNoLevel;
        }

        static double xGrade(LDTVIPPoint a, LDTVIPPoint b)
        {
            return b.CH == a.CH ? 0 : (b.Z - a.Z) / (b.CH - a.CH);
        }

        /// <summary>
        /// Sorts the VIPs by chainage and works out each one's vertical curve (the end VIPs get
        /// none, though the CLen typed on them is kept), saves them, and sets the centre line's
        /// levels from them (CLPoints.SetZ1).
        /// </summary>
        public static void Recalculatez()
        {
            try
            {
                mLst = mLst.OrderBy(p => p.CH).ToList();
                int n = mLst.Count;
                for (int i = 0; i < n; i++)
                {
                    LDTVIPPoint v = mLst[i];
                    bool xInterior = i > 0 && i < n - 1;
                    double g1 = i > 0 ? xGrade(mLst[i - 1], v) : 0;
                    double g2 = i < n - 1 ? xGrade(v, mLst[i + 1]) : 0;
                    double A = xInterior ? g2 - g1 : 0;
                    double L = xInterior ? v.CLen : 0;
                    v.AD = Math.Round(A * 100, 4);
                    v.ChSC = v.CH - L / 2; v.ChEC = v.CH + L / 2;
                    v.ZSC = Math.Round(v.Z - g1 * L / 2, 4); v.ZEC = Math.Round(v.Z + g2 * L / 2, 4);
                    v.K = (L > 0 && A != 0) ? Math.Round(L / Math.Abs(A * 100), 4) : 0;
                    v.V = Math.Round(-A * L / 8, 4);
                    v.CHMaxOrMin = v.CH; v.ZMaxOrMin = v.Z; v.xType = 0;
                    if (L > 0 && A != 0)
                    {
                        double x = -g1 * L / A;
                        if (x > 0 && x < L)
                        {
                            v.xType = A > 0 ? 1 : -1;
                            v.CHMaxOrMin = Math.Round(v.ChSC + x, 4);
                            v.ZMaxOrMin = Math.Round(v.ZSC + g1 * x + A * x * x / (2 * L), 4);
                        }
                        else
                        {
                            bool xStartExtreme = A > 0 ? v.ZSC <= v.ZEC : v.ZSC >= v.ZEC;
                            v.CHMaxOrMin = xStartExtreme ? v.ChSC : v.ChEC;
                            v.ZMaxOrMin = xStartExtreme ? v.ZSC : v.ZEC;
                        }
                    }
                }
                xSerialize();
                CLPoints.SetZ1();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Curve length from K (CLen = K |AD|, AD in percent) for each interior VIP with xOnlyEmpty
        /// false, or only for those with no curve length when it is true.
        /// </summary>
        static void xCLenFromK(bool xOnlyEmpty)
        {
            mLst = mLst.OrderBy(p => p.CH).ToList();
            for (int i = 1; i < mLst.Count - 1; i++)
            {
                LDTVIPPoint v = mLst[i];
                if (v.K <= 0 || (xOnlyEmpty && v.CLen > 0)) continue;
                double A = xGrade(v, mLst[i + 1]) - xGrade(mLst[i - 1], v);
                v.CLen = Math.Round(v.K * Math.Abs(A * 100), 4);
            }
        }

        /// <summary>Curve length of every interior VIP, then recalculates.</summary>
        public static void AssignCLenToAll(double xCLen)
        {
            try
            {
                foreach (LDTVIPPoint v in mLst) v.CLen = xCLen;
                Recalculatez();
            }
            catch (Exception) { }
        }

        /// <summary>K of every interior VIP, the curve lengths from it, then recalculates.</summary>
        public static void AssignKToAll(double xK)
        {
            try
            {
                foreach (LDTVIPPoint v in mLst) v.K = xK;
                xCLenFromK(false);
                Recalculatez();
            }
            catch (Exception) { }
        }

        /// <summary>Removes the VIP at that chainage (to 0.001), then recalculates.</summary>
        public static void Delete(double xCh)
        {
            try
            {
                mLst.RemoveAll(p => Math.Abs(p.CH - xCh) < 0.001);
                Recalculatez();
            }
            catch (Exception) { }
        }

        /// <summary>CH,RL rows, replacing the VIPs and saving them. False when none is read.</summary>
        public static bool Read(string xFileName)
        {
            try
            {
                List<double[]> xRows = HIPPoints.xReadRows(xFileName, 2);
                if (xRows.Count == 0) return false;
                mLst = xRows.Select(r => new LDTVIPPoint(r[0], r[1])).ToList();
                xSerialize();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// CH,RL,CLen,K rows (CLen and K may be missing). A VIP with K but no CLen gets CLen from
        /// K, which needs the grades, so the profile is recalculated here.
        /// </summary>
        public static bool ReadCHXCLK(string xFileName)
        {
            try
            {
                List<double[]> xRows = HIPPoints.xReadRows(xFileName, 2);
                if (xRows.Count == 0) return false;
                mLst = xRows.Select(r => new LDTVIPPoint(r[0], r[1], r.Length > 2 ? r[2] : 0) { K = r.Length > 3 ? r[3] : 0 }).ToList();
                xCLenFromK(true);
                Recalculatez();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The first row gives the start CH,RL; each following row a distance and the grade in
        /// percent over it, giving the next VIP. Replaces the VIPs and saves them.
        /// </summary>
        public static bool ReadDistGradient(string xFileName)
        {
            try
            {
                List<double[]> xRows = HIPPoints.xReadRows(xFileName, 2);
                if (xRows.Count == 0) return false;
                List<LDTVIPPoint> xNew = new List<LDTVIPPoint>();
                double xCh = xRows[0][0], z = xRows[0][1];
                xNew.Add(new LDTVIPPoint(xCh, z));
                for (int i = 1; i < xRows.Count; i++)
                {
                    xCh = Math.Round(xCh + xRows[i][0], 4);
                    z = Math.Round(z + xRows[i][0] * xRows[i][1] / 100, 4);
                    xNew.Add(new LDTVIPPoint(xCh, z));
                }
                mLst = xNew;
                xSerialize();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Columns CH, RL, CLen, K, AD, V, ChSC, ZSC, ChEC, ZEC, CHMaxOrMin, ZMaxOrMin (the first
        /// four in the layout ReadCHXCLK reads, for Write To File).
        /// </summary>
        public static void PopGrid2(DataGridView xDGV)
        {
            try
            {
                xDGV.Rows.Clear();
                xDGV.Columns.Clear();
                foreach (string c in new[] { "CH", "RL", "CLen", "K", "AD", "V", "ChSC", "ZSC", "ChEC", "ZEC", "CHMaxOrMin", "ZMaxOrMin" }) xDGV.Columns.Add(c, c);
                foreach (LDTVIPPoint v in mLst)
                {
                    xDGV.Rows.Add(v.CH, v.Z, v.CLen, v.K, v.AD, v.V, Math.Round(v.ChSC, 4), v.ZSC, Math.Round(v.ChEC, 4), v.ZEC, v.CHMaxOrMin, v.ZMaxOrMin);
                }
            }
            catch (Exception) { }
        }
    }
}
