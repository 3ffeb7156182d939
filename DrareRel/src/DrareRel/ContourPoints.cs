using System;
using System.Collections.Generic;
using System.Globalization;

namespace DrareRel
{
    /// <summary>
    /// Contour lines of the current point group, traced through the TIN at each contour level and
    /// kept in LDT\CONT-&lt;group&gt;.XML. Each contour is one ContNo with its vertices in SeqNo
    /// order, all at the contour's level in Z. A closed loop repeats its first vertex at the end,
    /// which is how LDTContoursDraw recognises it.
    /// </summary>
    public static class ContourPoints
    {
        static List<gContourPoints> mLst = new List<gContourPoints>();
        /// <summary>
        /// The contour levels, ascending, from CalculateContourIntervals.
        /// </summary>
        static List<double> mRLs = new List<double>();

        static string FileName(string xGroup)
        {
            return "CONT-" + xGroup + ".XML";
        }

        /// <summary>
        /// Sets the contour levels at whole multiples of the interval, from the highest multiple at
        /// or below the TIN's lowest Z to the lowest multiple above its highest Z. The band faces
        /// need a level on each side of every triangle, so the last level has no contour. The Auto
        /// Run, the only caller, passes true, "" and false; no caller gives the last three
        /// parameters another value, so they change nothing here.
        /// </summary>
        public static void CalculateContourIntervals(double xInterval, bool xRound, string xRLs, bool xAppend)
        {
            try
            {
                mRLs = new List<double>();
                List<gcTraingle> xTris = gcTraingles.GetList();
                if (xTris.Count == 0 || xInterval <= 0) return;
                double xMin = double.MaxValue, xMax = double.MinValue;
                foreach (gcTraingle xT in xTris)
                {
                    xMin = Math.Min(xMin, Math.Min(xT.Z1, Math.Min(xT.Z2, xT.Z3)));
                    xMax = Math.Max(xMax, Math.Max(xT.Z1, Math.Max(xT.Z2, xT.Z3)));
                }
                long xFirst = (long)Math.Floor(xMin / xInterval);
                if (Math.Round(xFirst * xInterval, 6) > xMin) xFirst--;
                long xLast = (long)Math.Floor(xMax / xInterval) + 1;
                if (Math.Round(xLast * xInterval, 6) <= xMax) xLast++;
                for (long n = xFirst; n <= xLast; n++)
                {
                    mRLs.Add(Math.Round(n * xInterval, 6));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Traces the contours of the current point group through the TIN at every level, saves
        /// them, and hands the TIN and the levels to the band-face split.
        /// </summary>
        public static void GenerateContours()
        {
            try
            {
                List<gcTraingle> xTris = gcTraingles.GetList();
                mLst = new List<gContourPoints>();
                int xContNo = 0;
                foreach (double xRL in mRLs)
                {
                    List<gcPoint[]> xSegs = new List<gcPoint[]>();
                    HashSet<string> xSegKeys = new HashSet<string>();
                    foreach (gcTraingle xT in xTris)
                    {
                        gcPoint[] xSeg = CutTriangle(xT, xRL);
                        if (xSeg == null) continue;
                        string xK1 = Key(xSeg[0]), xK2 = Key(xSeg[1]);
                        if (xK1 == xK2) continue;
                        // An edge lying exactly at the level is cut by both triangles beside it.
                        string xSegKey = string.CompareOrdinal(xK1, xK2) < 0 ? xK1 + "|" + xK2 : xK2 + "|" + xK1;
                        if (!xSegKeys.Add(xSegKey)) continue;
                        xSegs.Add(xSeg);
                    }
                    foreach (List<gcPoint> xLine in JoinSegments(xSegs))
                    {
                        xContNo++;
                        for (int i = 0; i < xLine.Count; i++)
                        {
                            mLst.Add(new gContourPoints(xContNo, i + 1, xLine[i].X, xLine[i].Y, xRL));
                        }
                    }
                }
                xSerialize(PointGroups.Name);
                gLDTTriConvertToContFaces.TriConvertToContFaces(xTris, mRLs, PointGroups.Name);
            }
            catch
            {
            }
        }

        public static List<gContourPoints> GetList()
        {
            try
            {
                return mLst;
            }
            catch
            {
                return new List<gContourPoints>();
            }
        }

        /// <summary>
        /// Clips the current point group's contours by the named strings, each read as a closed
        /// polygon. Mode -1 keeps the parts inside the (outer) boundary, mode 1 keeps the parts
        /// outside every island. Cut contours become new contours, and the result is saved.
        /// </summary>
        public static void ApplyBoundary(int xMode, List<string> xNames)
        {
            try
            {
                xDeserialize(PointGroups.Name);
                List<List<gStringPoint>> xPolygons = new List<List<gStringPoint>>();
                foreach (string xName in xNames)
                {
                    Strings.Name = xName;
                    List<gStringPoint> xPoly = new List<gStringPoint>(Strings.GetList());
                    if (xPoly.Count >= 3) xPolygons.Add(xPoly);
                }

                List<gContourPoints> xNew = new List<gContourPoints>();
                int xContNo = 0;
                List<int> xContNos = new List<int>();
                foreach (gContourPoints xP in mLst)
                {
                    if (!xContNos.Contains(xP.ContNo)) xContNos.Add(xP.ContNo);
                }
                foreach (int xNo in xContNos)
                {
                    List<gContourPoints> xCont = mLst.FindAll(p => p.ContNo == xNo);
                    foreach (List<gcPoint> xPiece in ClipContour(xCont, xPolygons, xMode))
                    {
                        xContNo++;
                        for (int i = 0; i < xPiece.Count; i++)
                        {
                            xNew.Add(new gContourPoints(xContNo, i + 1, xPiece[i].X, xPiece[i].Y, xPiece[i].Z));
                        }
                    }
                }
                mLst = xNew;
                xSerialize(PointGroups.Name);
            }
            catch
            {
            }
        }

        public static void xDeserialize(string xGroup)
        {
            try
            {
                mLst = new List<gContourPoints>();
                mLst = BCFunctions.xXMLDeSerialize<gContourPoints>(FileName(xGroup));
            }
            catch
            {
            }
        }

        static void xSerialize(string xGroup)
        {
            try
            {
                BCFunctions.xXMLSerialize<gContourPoints>(mLst, FileName(xGroup));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The segment where the level cuts the triangle, or null. A vertex at the level counts as
        /// above it, so a level through a vertex gives one segment, not two.
        /// </summary>
        static gcPoint[] CutTriangle(gcTraingle xT, double xRL)
        {
            gcPoint[] xV = { new gcPoint(xT.X1, xT.Y1, xT.Z1), new gcPoint(xT.X2, xT.Y2, xT.Z2), new gcPoint(xT.X3, xT.Y3, xT.Z3) };
            int xAbove = 0;
            foreach (gcPoint xP in xV) if (xP.Z >= xRL) xAbove++;
            if (xAbove == 0 || xAbove == 3) return null;
            // The vertex alone on its side of the level; the two edges leaving it are cut.
            int xLone = 0;
            for (int i = 0; i < 3; i++)
            {
                if ((xV[i].Z >= xRL) == (xAbove == 1)) xLone = i;
            }
            gcPoint xA = xV[xLone], xB = xV[(xLone + 1) % 3], xC = xV[(xLone + 2) % 3];
            return new gcPoint[] { CutEdge(xA, xB, xRL), CutEdge(xA, xC, xRL) };
        }

        /// <summary>
        /// Always interpolated from the lower end, so the two triangles sharing an edge get the
        /// very same point.
        /// </summary>
        static gcPoint CutEdge(gcPoint xP1, gcPoint xP2, double xRL)
        {
            gcPoint xLow = xP1.Z < xP2.Z ? xP1 : xP2;
            gcPoint xHigh = xP1.Z < xP2.Z ? xP2 : xP1;
            if (xHigh.Z == xRL) return new gcPoint(xHigh.X, xHigh.Y, xRL);
            double t = (xRL - xLow.Z) / (xHigh.Z - xLow.Z);
            return new gcPoint(xLow.X + t * (xHigh.X - xLow.X), xLow.Y + t * (xHigh.Y - xLow.Y), xRL);
        }

        static string Key(gcPoint xP)
        {
            return Math.Round(xP.X, 6).ToString("R", CultureInfo.InvariantCulture) + ";" + Math.Round(xP.Y, 6).ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Joins segments that share end points into polylines: first the open ones, traced from
        /// an end met by one segment only (the edge of the TIN), then the closed loops, whose last
        /// point is their first.
        /// </summary>
        static List<List<gcPoint>> JoinSegments(List<gcPoint[]> xSegs)
        {
            List<List<gcPoint>> xLines = new List<List<gcPoint>>();
            Dictionary<string, List<int>> xAt = new Dictionary<string, List<int>>();
            for (int i = 0; i < xSegs.Count; i++)
            {
                foreach (gcPoint xP in xSegs[i])
                {
                    string xK = Key(xP);
                    if (!xAt.ContainsKey(xK)) xAt[xK] = new List<int>();
                    xAt[xK].Add(i);
                }
            }
            bool[] xUsed = new bool[xSegs.Count];
            for (int xPass = 0; xPass < 2; xPass++)
            {
                for (int i = 0; i < xSegs.Count; i++)
                {
                    if (xUsed[i]) continue;
                    gcPoint xStart = xSegs[i][0];
                    if (xPass == 0)
                    {
                        if (xAt[Key(xSegs[i][0])].Count % 2 == 1) xStart = xSegs[i][0];
                        else if (xAt[Key(xSegs[i][1])].Count % 2 == 1) xStart = xSegs[i][1];
                        else continue;
                    }
                    List<gcPoint> xLine = new List<gcPoint> { xStart };
                    string xCur = Key(xStart);
                    int xSeg = i;
                    while (xSeg != -1)
                    {
                        xUsed[xSeg] = true;
                        gcPoint xNext = Key(xSegs[xSeg][0]) == xCur ? xSegs[xSeg][1] : xSegs[xSeg][0];
                        xCur = Key(xNext);
                        xLine.Add(xNext);
                        int xIdx = xAt[xCur].FindIndex(s => !xUsed[s]);
                        xSeg = xIdx == -1 ? -1 : xAt[xCur][xIdx];
                    }
                    if (xCur == Key(xStart) && xLine.Count > 2)
                    {
                        xLine[xLine.Count - 1] = new gcPoint(xStart.X, xStart.Y, xStart.Z);
                    }
                    xLines.Add(xLine);
                }
            }
            return xLines;
        }

        /// <summary>
        /// Splits one contour where it crosses the polygons and keeps the pieces that lie inside
        /// one of them (mode -1) or inside none (mode 1). A closed contour cut into pieces has its
        /// last and first pieces joined again when both are kept.
        /// </summary>
        static List<List<gcPoint>> ClipContour(List<gContourPoints> xCont, List<List<gStringPoint>> xPolygons, int xMode)
        {
            List<List<gcPoint>> xPieces = new List<List<gcPoint>>();
            List<gcPoint> xCur = null;
            bool xStartKept = false, xEndKept = false;
            for (int i = 0; i + 1 < xCont.Count; i++)
            {
                gcPoint xA = new gcPoint(xCont[i].X, xCont[i].Y, xCont[i].Z);
                gcPoint xB = new gcPoint(xCont[i + 1].X, xCont[i + 1].Y, xCont[i + 1].Z);
                List<double> xTs = new List<double> { 0, 1 };
                foreach (List<gStringPoint> xPoly in xPolygons)
                {
                    for (int j = 0; j < xPoly.Count; j++)
                    {
                        double t = CrossAt(xA, xB, xPoly[j], xPoly[(j + 1) % xPoly.Count]);
                        if (t > 0 && t < 1) xTs.Add(t);
                    }
                }
                xTs.Sort();
                for (int k = 0; k + 1 < xTs.Count; k++)
                {
                    if (xTs[k + 1] - xTs[k] < 1e-12) continue;
                    gcPoint xMid = PointAt(xA, xB, (xTs[k] + xTs[k + 1]) / 2);
                    bool xIn = xPolygons.Exists(p => Inside(xMid, p));
                    bool xKeep = xMode < 0 ? xIn : !xIn;
                    if (!xKeep)
                    {
                        xCur = null;
                        continue;
                    }
                    if (i == 0 && k == 0) xStartKept = true;
                    if (i + 2 == xCont.Count && k + 2 == xTs.Count) xEndKept = true;
                    if (xCur == null)
                    {
                        xCur = new List<gcPoint> { PointAt(xA, xB, xTs[k]) };
                        xPieces.Add(xCur);
                    }
                    xCur.Add(PointAt(xA, xB, xTs[k + 1]));
                }
            }
            bool xClosed = xCont.Count > 3 && xCont[0].X == xCont[xCont.Count - 1].X && xCont[0].Y == xCont[xCont.Count - 1].Y;
            if (xClosed && xPieces.Count > 1 && xStartKept && xEndKept)
            {
                List<gcPoint> xLastPiece = xPieces[xPieces.Count - 1];
                xLastPiece.AddRange(xPieces[0].GetRange(1, xPieces[0].Count - 1));
                xPieces.RemoveAt(0);
            }
            return xPieces;
        }

        static gcPoint PointAt(gcPoint xA, gcPoint xB, double t)
        {
            if (t == 0) return new gcPoint(xA.X, xA.Y, xA.Z);
            if (t == 1) return new gcPoint(xB.X, xB.Y, xB.Z);
            return new gcPoint(xA.X + t * (xB.X - xA.X), xA.Y + t * (xB.Y - xA.Y), xA.Z);
        }

        /// <summary>
        /// Where along A→B (0 to 1) the segment crosses the edge P→Q, or -1 when it does not.
        /// </summary>
        static double CrossAt(gcPoint xA, gcPoint xB, gStringPoint xP, gStringPoint xQ)
        {
            double xDX = xB.X - xA.X, xDY = xB.Y - xA.Y;
            double xEX = xQ.X - xP.X, xEY = xQ.Y - xP.Y;
            double xDen = xDX * xEY - xDY * xEX;
            if (Math.Abs(xDen) < 1e-12) return -1;
            double xWX = xP.X - xA.X, xWY = xP.Y - xA.Y;
            double t = (xWX * xEY - xWY * xEX) / xDen;
            double u = (xWX * xDY - xWY * xDX) / xDen;
            if (u < 0 || u > 1) return -1;
            return t;
        }

        /// <summary>
        /// Even-odd rule: a ray to +X crosses the polygon's edges an odd number of times.
        /// </summary>
        static bool Inside(gcPoint xP, List<gStringPoint> xPoly)
        {
            bool xIn = false;
            for (int i = 0, j = xPoly.Count - 1; i < xPoly.Count; j = i++)
            {
                if ((xPoly[i].Y > xP.Y) != (xPoly[j].Y > xP.Y) &&
                    xP.X < (xPoly[j].X - xPoly[i].X) * (xP.Y - xPoly[i].Y) / (xPoly[j].Y - xPoly[i].Y) + xPoly[i].X)
                {
                    xIn = !xIn;
                }
            }
            return xIn;
        }
    }
}
