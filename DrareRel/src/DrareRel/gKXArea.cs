using System;
using System.Collections.Generic;
using System.Linq;

namespace DrareRel
{
    /// <summary>
    /// Cut and fill between two levels of a cross section. Over the offsets both levels cover, the
    /// section is cut into strips at every point of either level and where the levels cross. Level
    /// 1 above level 2 is cut (ground over formation), below it fill. Each strip holds its offsets
    /// (OS1, OS2), level 1's RLs (RL11, RL12), level 2's RLs (RL21, RL22), its cut or fill area,
    /// its width and its heights RL1 - RL2 (H1, H2, AvgH).
    /// </summary>
    public static class gKXArea
    {
        /// <summary>
        /// The levels as lines along the offset (points taken by offset). The strips are added to
        /// xDetails left to right and the areas to xCut and xFill. False when the levels share no
        /// offsets or either has fewer than two points.
        /// </summary>
        public static bool GetAreaLayer(List<KXPoint> xLevel1, List<KXPoint> xLevel2, ref double xCut, ref double xFill, ref List<gRepAreaDetails> xDetails)
        {
            return GetArea(xLevel1.OrderBy(p => p.OS).ToList(), xLevel2.OrderBy(p => p.OS).ToList(), ref xCut, ref xFill, ref xDetails);
        }

        /// <summary>
        /// The same for misc lines, which may be drawn either way or turn back: the points are
        /// taken in their drawn order (SeqNo) and the strips come in level 1's order.
        /// </summary>
        public static bool GetAreaLayerForMisc(List<KXPoint> xLevel1, List<KXPoint> xLevel2, ref double xCut, ref double xFill, ref List<gRepAreaDetails> xDetails)
        {
            return GetArea(xLevel1.OrderBy(p => p.SeqNo).ToList(), xLevel2.OrderBy(p => p.SeqNo).ToList(), ref xCut, ref xFill, ref xDetails);
        }

        static bool GetArea(List<KXPoint> xLevel1, List<KXPoint> xLevel2, ref double xCut, ref double xFill, ref List<gRepAreaDetails> xDetails)
        {
            try
            {
                if (xLevel1.Count < 2 || xLevel2.Count < 2) return false;
                int xCount = xDetails.Count;
                // Each segment of level 1 against each segment of level 2, over the offsets both span.
                for (int i = 0; i < xLevel1.Count - 1; i++)
                {
                    for (int j = 0; j < xLevel2.Count - 1; j++)
                    {
                        AddStrips(xLevel1[i], xLevel1[i + 1], xLevel2[j], xLevel2[j + 1], ref xCut, ref xFill, xDetails);
                    }
                }
                return xDetails.Count > xCount;
            }
            catch
            {
                return false;
            }
        }

        static void AddStrips(KXPoint P1, KXPoint P2, KXPoint P3, KXPoint P4, ref double xCut, ref double xFill, List<gRepAreaDetails> xDetails)
        {
            // Segments drawn right to left are taken left to right.
            if (P1.OS > P2.OS) { KXPoint t = P1; P1 = P2; P2 = t; }
            if (P3.OS > P4.OS) { KXPoint t = P3; P3 = P4; P4 = t; }
            double xOS1 = Math.Max(P1.OS, P3.OS);
            double xOS2 = Math.Min(P2.OS, P4.OS);
            if (xOS2 - xOS1 < 0.0001) return;

            double RL11 = RLAt(P1, P2, xOS1), RL12 = RLAt(P1, P2, xOS2);
            double RL21 = RLAt(P3, P4, xOS1), RL22 = RLAt(P3, P4, xOS2);
            double H1 = RL11 - RL21, H2 = RL12 - RL22;
            if (H1 * H2 < 0)
            {
                // The levels cross: one strip each side of the crossing, which lies on both.
                double xOS = xOS1 + (xOS2 - xOS1) * H1 / (H1 - H2);
                double xRL = RLAt(P1, P2, xOS);
                AddStrip(P1.CH, xOS1, xOS, RL11, xRL, RL21, xRL, ref xCut, ref xFill, xDetails);
                AddStrip(P1.CH, xOS, xOS2, xRL, RL12, xRL, RL22, ref xCut, ref xFill, xDetails);
            }
            else
            {
                AddStrip(P1.CH, xOS1, xOS2, RL11, RL12, RL21, RL22, ref xCut, ref xFill, xDetails);
            }
        }

        static void AddStrip(double xCH, double xOS1, double xOS2, double RL11, double RL12, double RL21, double RL22, ref double xCut, ref double xFill, List<gRepAreaDetails> xDetails)
        {
            double xWidth = xOS2 - xOS1;
            double H1 = RL11 - RL21, H2 = RL12 - RL22;
            double xArea = xWidth * (H1 + H2) / 2;
            double ACut = xArea > 0 ? xArea : 0;
            double AFill = xArea < 0 ? -xArea : 0;
            xCut += ACut;
            xFill += AFill;
            xDetails.Add(new gRepAreaDetails(xCH, xOS1, xOS2, RL11, RL12, RL21, RL22, ACut, AFill, xWidth, H1, H2, (H1 + H2) / 2));
        }

        static double RLAt(KXPoint P1, KXPoint P2, double xOS)
        {
            return P1.Z + (P2.Z - P1.Z) * (xOS - P1.OS) / (P2.OS - P1.OS);
        }
    }
}
