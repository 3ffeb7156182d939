using System;
using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// The colour of each contour level, kept in LDT\ContourColors.XML. LDTContoursDraw looks a
    /// contour up by its level rounded to 2 decimals when every contour is to get its own colour.
    /// </summary>
    public static class ContourColors
    {
        static List<LDTContColor> mLst = new List<LDTContColor>();

        /// <summary>
        /// Loads the project's colours. A project without any gives the levels of the loaded
        /// contours the seven standard colours (1 red to 7 white) in turn, from the lowest level up.
        /// </summary>
        public static void xDeserialize()
        {
            try
            {
                mLst = new List<LDTContColor>();
                mLst = BCFunctions.xXMLDeSerialize<LDTContColor>("ContourColors.XML");
                if (mLst.Count > 0) return;
                List<double> xRLs = new List<double>();
                foreach (gContourPoints xP in ContourPoints.GetList())
                {
                    double xRL = Math.Round(xP.Z, 2);
                    if (!xRLs.Contains(xRL)) xRLs.Add(xRL);
                }
                xRLs.Sort();
                for (int i = 0; i < xRLs.Count; i++)
                {
                    mLst.Add(new LDTContColor(xRLs[i], (short)(i % 7 + 1)));
                }
            }
            catch
            {
            }
        }

        public static List<LDTContColor> GetList()
        {
            try
            {
                return mLst;
            }
            catch
            {
                return new List<LDTContColor>();
            }
        }
    }
}
