using System;
using System.Collections.Generic;
using System.Globalization;

namespace DrareRel.Documents
{
    /// <summary>
    /// The tutorial drawings. Each member returns the lines of a small ASCII DXF (R12) drawing made
    /// from DemoLDT's demo data, one group code or value per line, ready for DemoLDT's DXF writer.
    /// </summary>
    public static class DemoDXF
    {
        // The block of LoadPtsWithBlk and its attribute tags: level, point number, description.
        private const string mBlockName = "DEMO_PT";
        private static readonly string[] mTags = { "Z", "PTNO", "DESC" };
        private const double mTxtHeight = 0.5;
        private const double mAttHeight = 0.2;

        /// <summary>
        /// Every LoadPtsIni point as a POINT entity at its X, Y and Z, on layer DEMO_PTS.
        /// </summary>
        public static List<string> LoadPtsIni()
        {
            try
            {
                List<string> xEnt = new List<string>();
                foreach (string[] xA in xRows(DemoLDT.LoadPtsIni()))
                {
                    xPair(xEnt, 0, "POINT"); xPair(xEnt, 8, "DEMO_PTS"); xXYZ(xEnt, 10, xA[0], xA[1], xA[2]);
                }
                return xDrawing("DEMO_PTS", new List<string>(), xEnt);
            }
            catch (Exception) { return new List<string>(); }
        }

        /// <summary>
        /// Every LoadPtsIni point as a TEXT of its level, inserted at the point's X and Y (at zero
        /// elevation), on layer DEMO_PTS_TXT.
        /// </summary>
        public static List<string> LoadPtsWithTxt()
        {
            try
            {
                List<string> xEnt = new List<string>();
                foreach (string[] xA in xRows(DemoLDT.LoadPtsIni()))
                {
                    xPair(xEnt, 0, "TEXT"); xPair(xEnt, 8, "DEMO_PTS_TXT"); xXYZ(xEnt, 10, xA[0], xA[1], "0");
                    xPair(xEnt, 40, xNum(mTxtHeight)); xPair(xEnt, 1, xA[2]);
                }
                return xDrawing("DEMO_PTS_TXT", new List<string>(), xEnt);
            }
            catch (Exception) { return new List<string>(); }
        }

        /// <summary>
        /// The demo string of DemoLDT.LoadString (CH, X, Y, Z rows) as one 3D polyline through its
        /// points, on layer DEMO_STRING.
        /// </summary>
        public static List<string> LoadString()
        {
            try
            {
                List<string> xEnt = new List<string>();
                xPair(xEnt, 0, "POLYLINE"); xPair(xEnt, 8, "DEMO_STRING"); xPair(xEnt, 66, "1");
                xXYZ(xEnt, 10, "0", "0", "0"); xPair(xEnt, 70, "8");
                foreach (string[] xA in xRows(DemoLDT.LoadString()))
                {
                    xPair(xEnt, 0, "VERTEX"); xPair(xEnt, 8, "DEMO_STRING"); xXYZ(xEnt, 10, xA[1], xA[2], xA[3]);
                    xPair(xEnt, 70, "32");
                }
                xPair(xEnt, 0, "SEQEND"); xPair(xEnt, 8, "DEMO_STRING");
                return xDrawing("DEMO_STRING", new List<string>(), xEnt);
            }
            catch (Exception) { return new List<string>(); }
        }

        /// <summary>
        /// Every LoadPtsIni point as an INSERT of block DEMO_PT at its X, Y and Z, on layer
        /// DEMO_PTS_BLK, with the attributes Z (level), PTNO (running number from 1, as the point
        /// readers number the rows) and DESC (the point's code). The block, a point with the three
        /// attribute definitions, is in the BLOCKS section.
        /// </summary>
        public static List<string> LoadPtsWithBlk()
        {
            try
            {
                List<string> xBlk = new List<string>();
                xPair(xBlk, 0, "BLOCK"); xPair(xBlk, 8, "0"); xPair(xBlk, 2, mBlockName); xPair(xBlk, 70, "2");
                xXYZ(xBlk, 10, "0", "0", "0"); xPair(xBlk, 3, mBlockName);
                xPair(xBlk, 0, "POINT"); xPair(xBlk, 8, "0"); xXYZ(xBlk, 10, "0", "0", "0");
                for (int i = 0; i < mTags.Length; i++)
                {
                    xPair(xBlk, 0, "ATTDEF"); xPair(xBlk, 8, "0");
                    xXYZ(xBlk, 10, xNum(mAttHeight), xNum(mAttHeight * (1 - 1.5 * i)), "0");
                    xPair(xBlk, 40, xNum(mAttHeight)); xPair(xBlk, 1, ""); xPair(xBlk, 3, mTags[i]);
                    xPair(xBlk, 2, mTags[i]); xPair(xBlk, 70, "0");
                }
                xPair(xBlk, 0, "ENDBLK"); xPair(xBlk, 8, "0");

                List<string> xEnt = new List<string>();
                int xPtNo = 1;
                foreach (string[] xA in xRows(DemoLDT.LoadPtsIni()))
                {
                    double X = double.Parse(xA[0], CultureInfo.InvariantCulture);
                    double Y = double.Parse(xA[1], CultureInfo.InvariantCulture);
                    string[] xValues = { xA[2], Convert.ToString(xPtNo), xA[3] };
                    xPair(xEnt, 0, "INSERT"); xPair(xEnt, 8, "DEMO_PTS_BLK"); xPair(xEnt, 66, "1");
                    xPair(xEnt, 2, mBlockName); xXYZ(xEnt, 10, xA[0], xA[1], xA[2]);
                    for (int i = 0; i < mTags.Length; i++)
                    {
                        xPair(xEnt, 0, "ATTRIB"); xPair(xEnt, 8, "DEMO_PTS_BLK");
                        xXYZ(xEnt, 10, xNum(X + mAttHeight), xNum(Y + mAttHeight * (1 - 1.5 * i)), xA[2]);
                        xPair(xEnt, 40, xNum(mAttHeight)); xPair(xEnt, 1, xValues[i]);
                        xPair(xEnt, 2, mTags[i]); xPair(xEnt, 70, "0");
                    }
                    xPair(xEnt, 0, "SEQEND"); xPair(xEnt, 8, "DEMO_PTS_BLK");
                    xPtNo += 1;
                }
                return xDrawing("DEMO_PTS_BLK", xBlk, xEnt);
            }
            catch (Exception) { return new List<string>(); }
        }

        /// <summary>
        /// The demo alignment of DemoLDT.LoadHIP as a 2D polyline through its HIP points, on layer
        /// DEMO_HIP.
        /// </summary>
        public static List<string> LoadDwHIP()
        {
            try
            {
                List<string> xEnt = new List<string>();
                xPair(xEnt, 0, "POLYLINE"); xPair(xEnt, 8, "DEMO_HIP"); xPair(xEnt, 66, "1");
                xXYZ(xEnt, 10, "0", "0", "0"); xPair(xEnt, 70, "0");
                foreach (string[] xA in xRows(DemoLDT.LoadHIP()))
                {
                    xPair(xEnt, 0, "VERTEX"); xPair(xEnt, 8, "DEMO_HIP"); xXYZ(xEnt, 10, xA[1], xA[2], "0");
                }
                xPair(xEnt, 0, "SEQEND"); xPair(xEnt, 8, "DEMO_HIP");
                return xDrawing("DEMO_HIP", new List<string>(), xEnt);
            }
            catch (Exception) { return new List<string>(); }
        }

        /// <summary>
        /// The fields of the CSV rows whose first field is a number, so a header row is left out.
        /// </summary>
        private static List<string[]> xRows(List<string> xCSV)
        {
            List<string[]> xRows = new List<string[]>();
            foreach (string xLine in xCSV)
            {
                string[] xA = xLine.Split(',');
                if (double.TryParse(xA[0], NumberStyles.Float, CultureInfo.InvariantCulture, out _)) xRows.Add(xA);
            }
            return xRows;
        }

        /// <summary>
        /// The whole drawing: the R12 header, the line type and layer tables (layer 0 and the
        /// drawing's layer), the BLOCKS section with the given block lines, the ENTITIES section
        /// with the given entity lines, and EOF.
        /// </summary>
        private static List<string> xDrawing(string xLayer, List<string> xBlocks, List<string> xEntities)
        {
            List<string> xDxf = new List<string>();
            xPair(xDxf, 0, "SECTION"); xPair(xDxf, 2, "HEADER");
            xPair(xDxf, 9, "$ACADVER"); xPair(xDxf, 1, "AC1009");
            xPair(xDxf, 0, "ENDSEC");
            xPair(xDxf, 0, "SECTION"); xPair(xDxf, 2, "TABLES");
            xPair(xDxf, 0, "TABLE"); xPair(xDxf, 2, "LTYPE"); xPair(xDxf, 70, "1");
            xPair(xDxf, 0, "LTYPE"); xPair(xDxf, 2, "CONTINUOUS"); xPair(xDxf, 70, "0"); xPair(xDxf, 3, "Solid line");
            xPair(xDxf, 72, "65"); xPair(xDxf, 73, "0"); xPair(xDxf, 40, "0.0");
            xPair(xDxf, 0, "ENDTAB");
            xPair(xDxf, 0, "TABLE"); xPair(xDxf, 2, "LAYER"); xPair(xDxf, 70, "2");
            foreach (string xName in new[] { "0", xLayer })
            {
                xPair(xDxf, 0, "LAYER"); xPair(xDxf, 2, xName); xPair(xDxf, 70, "0"); xPair(xDxf, 62, "7");
                xPair(xDxf, 6, "CONTINUOUS");
            }
            xPair(xDxf, 0, "ENDTAB");
            xPair(xDxf, 0, "ENDSEC");
            xPair(xDxf, 0, "SECTION"); xPair(xDxf, 2, "BLOCKS");
            xDxf.AddRange(xBlocks);
            xPair(xDxf, 0, "ENDSEC");
            xPair(xDxf, 0, "SECTION"); xPair(xDxf, 2, "ENTITIES");
            xDxf.AddRange(xEntities);
            xPair(xDxf, 0, "ENDSEC");
            xPair(xDxf, 0, "EOF");
            return xDxf;
        }

        /// <summary>
        /// One group: the code right-aligned in three columns, then the value, each on its own line.
        /// </summary>
        private static void xPair(List<string> xLines, int xCode, string xValue)
        {
            xLines.Add(xCode.ToString(CultureInfo.InvariantCulture).PadLeft(3));
            xLines.Add(xValue);
        }

        /// <summary>
        /// A point as its three groups: X under the code, Y under code+10, Z under code+20.
        /// </summary>
        private static void xXYZ(List<string> xLines, int xCode, string X, string Y, string Z)
        {
            xPair(xLines, xCode, X); xPair(xLines, xCode + 10, Y); xPair(xLines, xCode + 20, Z);
        }

        private static string xNum(double xValue)
        {
            return xValue.ToString("0.0##", CultureInfo.InvariantCulture);
        }
    }
}
