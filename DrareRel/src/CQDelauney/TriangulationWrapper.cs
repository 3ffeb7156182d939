using System;
using System.Collections.Generic;
using DrareRel;

namespace CQDelauney
{
    /// <summary>
    /// The TIN engine: a Delaunay triangulation on X,Y (Bowyer–Watson) with a limit on the longest
    /// edge a triangle may have. destroy() resets the limit, maxEdgeLenth sets it, receiveTriangles
    /// applies it to triangles built elsewhere, and PointGroups.CreateTriangles builds through
    /// triangulate. A limit of 0 or less means no limit: the spreadsheet tool passes 0 when its
    /// ScanR cell is empty, and dropping every triangle then would leave nothing to work on.
    /// </summary>
    public static class TriangulationWrapper
    {
        static double mMaxEdgeLen = 0;

        /// <summary>
        /// Nothing is held between calls but the edge limit, so this is safe before anything is
        /// built.
        /// </summary>
        public static void destroy()
        {
            mMaxEdgeLen = 0;
        }

        public static void maxEdgeLenth(double xLen)
        {
            mMaxEdgeLen = xLen;
        }

        /// <summary>
        /// Takes existing triangles (the current TIN) as input and drops, in place, those with an
        /// edge longer than the limit, so the caller's list is the one the later steps use.
        /// </summary>
        public static void receiveTriangles(ref List<gcTraingle> xList)
        {
            if (xList == null) xList = new List<gcTraingle>();
            xList.RemoveAll(t => TooLong(t.X1, t.Y1, t.X2, t.Y2) || TooLong(t.X2, t.Y2, t.X3, t.Y3) || TooLong(t.X3, t.Y3, t.X1, t.Y1));
        }

        static bool TooLong(double xX1, double xY1, double xX2, double xY2)
        {
            if (mMaxEdgeLen <= 0) return false;
            double xDX = xX2 - xX1, xDY = xY2 - xY1;
            return xDX * xDX + xDY * xDY > mMaxEdgeLen * mMaxEdgeLen;
        }

        struct xTri
        {
            public int A, B, C;
            public double CX, CY, R2;
        }

        /// <summary>
        /// Delaunay triangles of the points on X,Y. Points with the same X and Y are merged (the
        /// first one's Z is kept). Triangles come out counter-clockwise, without degenerate ones and
        /// without those over the edge limit. Fewer than three distinct points give none.
        /// </summary>
        internal static List<gcTraingle> triangulate(List<gcPoint> xPoints)
        {
            List<gcTraingle> xResult = new List<gcTraingle>();
            List<gcPoint> xPts = new List<gcPoint>();
            HashSet<(double, double)> xSeen = new HashSet<(double, double)>();
            foreach (gcPoint p in xPoints)
            {
                if (xSeen.Add((p.X, p.Y))) xPts.Add(p);
            }
            int n = xPts.Count;
            if (n < 3) return xResult;

            // Points are sorted on X, so a triangle whose circumcircle lies wholly left of the
            // current point can take no later point and is set aside as complete.
            xPts.Sort((a, b) => a.X != b.X ? a.X.CompareTo(b.X) : a.Y.CompareTo(b.Y));
            double xMinX = xPts[0].X, xMaxX = xPts[n - 1].X, xMinY = double.MaxValue, xMaxY = double.MinValue;
            foreach (gcPoint p in xPts)
            {
                if (p.Y < xMinY) xMinY = p.Y;
                if (p.Y > xMaxY) xMaxY = p.Y;
            }
            // Local coordinates keep the circumcircle arithmetic precise for large survey values.
            double[] xX = new double[n + 3], xY = new double[n + 3];
            for (int i = 0; i < n; i++)
            {
                xX[i] = xPts[i].X - xMinX;
                xY[i] = xPts[i].Y - xMinY;
            }
            double xSize = Math.Max(xMaxX - xMinX, xMaxY - xMinY);
            if (xSize == 0) return xResult;
            double xMidX = (xMaxX - xMinX) / 2, xMidY = (xMaxY - xMinY) / 2;
            // A super triangle far larger than the points holds them all at the start.
            xX[n] = xMidX - 100 * xSize; xY[n] = xMidY - 100 * xSize;
            xX[n + 1] = xMidX; xY[n + 1] = xMidY + 100 * xSize;
            xX[n + 2] = xMidX + 100 * xSize; xY[n + 2] = xMidY - 100 * xSize;

            List<xTri> xOpen = new List<xTri> { MakeTri(n, n + 1, n + 2, xX, xY) };
            List<xTri> xDone = new List<xTri>();
            Dictionary<long, int> xEdges = new Dictionary<long, int>();
            List<long> xEdgeOrder = new List<long>();

            for (int i = 0; i < n; i++)
            {
                double px = xX[i], py = xY[i];
                xEdges.Clear();
                xEdgeOrder.Clear();
                for (int j = xOpen.Count - 1; j >= 0; j--)
                {
                    xTri t = xOpen[j];
                    double dx = px - t.CX, dy = py - t.CY;
                    bool xRemove = false;
                    if (dx > 0 && dx * dx > t.R2)
                    {
                        xDone.Add(t);
                        xRemove = true;
                    }
                    else if (dx * dx + dy * dy < t.R2)
                    {
                        AddEdge(xEdges, xEdgeOrder, t.A, t.B);
                        AddEdge(xEdges, xEdgeOrder, t.B, t.C);
                        AddEdge(xEdges, xEdgeOrder, t.C, t.A);
                        xRemove = true;
                    }
                    if (xRemove)
                    {
                        xOpen[j] = xOpen[xOpen.Count - 1];
                        xOpen.RemoveAt(xOpen.Count - 1);
                    }
                }
                // Edges shared by two removed triangles are inside the hole; the others bound it
                // and each makes a new triangle with the point.
                foreach (long e in xEdgeOrder)
                {
                    if (xEdges[e] != 1) continue;
                    xOpen.Add(MakeTri((int)(e >> 32), (int)(e & 0xFFFFFFFF), i, xX, xY));
                }
            }
            xDone.AddRange(xOpen);

            foreach (xTri t in xDone)
            {
                if (t.A >= n || t.B >= n || t.C >= n) continue;
                double xArea2 = (xX[t.B] - xX[t.A]) * (xY[t.C] - xY[t.A]) - (xX[t.C] - xX[t.A]) * (xY[t.B] - xY[t.A]);
                if (Math.Abs(xArea2) <= 1e-12 * xSize * xSize) continue;
                gcPoint a = xPts[t.A], b = xArea2 > 0 ? xPts[t.B] : xPts[t.C], c = xArea2 > 0 ? xPts[t.C] : xPts[t.B];
                if (TooLong(a.X, a.Y, b.X, b.Y) || TooLong(b.X, b.Y, c.X, c.Y) || TooLong(c.X, c.Y, a.X, a.Y)) continue;
                xResult.Add(new gcTraingle(a, b, c));
            }
            return xResult;
        }

        static void AddEdge(Dictionary<long, int> xEdges, List<long> xOrder, int a, int b)
        {
            long e = a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;
            if (xEdges.TryGetValue(e, out int c)) xEdges[e] = c + 1;
            else
            {
                xEdges[e] = 1;
                xOrder.Add(e);
            }
        }

        static xTri MakeTri(int a, int b, int c, double[] xX, double[] xY)
        {
            xTri t = new xTri { A = a, B = b, C = c };
            double bx = xX[b] - xX[a], by = xY[b] - xY[a], cx = xX[c] - xX[a], cy = xY[c] - xY[a];
            double d = 2 * (bx * cy - by * cx);
            if (d == 0)
            {
                // A collinear triangle has no circle; an infinite one makes the next point remove
                // it.
                t.CX = xX[a];
                t.CY = xY[a];
                t.R2 = double.PositiveInfinity;
                return t;
            }
            double b2 = bx * bx + by * by, c2 = cx * cx + cy * cy;
            double ux = (cy * b2 - by * c2) / d, uy = (bx * c2 - cx * b2) / d;
            t.CX = xX[a] + ux;
            t.CY = xY[a] + uy;
            t.R2 = ux * ux + uy * uy;
            return t;
        }
    }
}
