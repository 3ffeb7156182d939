using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// The faces of a point group's TIN split between consecutive contour levels (written by
    /// gLDTTriConvertToContFaces), kept in LDT\CONTF-&lt;group&gt;.XML. xSerialize saves to the group
    /// last loaded with xDeserialize.
    /// </summary>
    public static class ContourFaces
    {
        static List<LDTContourFace> mLst = new List<LDTContourFace>();
        static string mGroup = "";

        public static void xDeserialize(string xGroup)
        {
            try
            {
                mGroup = xGroup;
                mLst = new List<LDTContourFace>();
                mLst = BCFunctions.xXMLDeSerialize<LDTContourFace>("CONTF-" + xGroup + ".XML");
            }
            catch
            {
            }
        }

        public static void xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<LDTContourFace>(mLst, "CONTF-" + mGroup + ".XML");
            }
            catch
            {
            }
        }

        public static void Clear()
        {
            try
            {
                mLst.Clear();
            }
            catch
            {
            }
        }

        public static void Add(LDTContourFace xFace)
        {
            try
            {
                mLst.Add(xFace);
            }
            catch
            {
            }
        }
    }
}
