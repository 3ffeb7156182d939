using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// The areas of the misc polylines drawn on the cross sections, one per line and chainage
    /// (mName holds the line number), kept in LDT\MPLineAreas.XML. Areas are gathered while a
    /// section is drawn and written together.
    /// </summary>
    public static class MPLineAreas
    {
        static List<KXRepArea> mLst = new List<KXRepArea>();
        const string mFileName = "MPLineAreas.XML";

        /// <summary>Holds the area of line xLineNo at chainage xCH, in place of an earlier one; written at once when xSave is set.</summary>
        public static void xADD(double xLineNo, double xCH, double xArea, bool xSave)
        {
            mLst.RemoveAll(p => p.mCH == xCH && p.mName == xLineNo.ToString());
            mLst.Add(new KXRepArea(xCH, xArea, xLineNo.ToString()));
            if (xSave) xSerialize();
        }

        /// <summary>Writes the gathered areas into the file, replacing the same lines at the same chainages.</summary>
        public static void xSerialize()
        {
            try
            {
                List<KXRepArea> xLst = BCFunctions.xXMLDeSerialize<KXRepArea>(mFileName);
                xLst.RemoveAll(p => mLst.Exists(q => q.mCH == p.mCH && q.mName == p.mName));
                xLst.AddRange(mLst);
                BCFunctions.xXMLSerialize(xLst, mFileName);
                mLst.Clear();
            }
            catch
            {
            }
        }
    }
}
