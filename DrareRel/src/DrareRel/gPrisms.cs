/*
 * Holds the shared list of gPrism records and saves or loads it as Prisms.XML through BCFunctions,
 * swallowing every error. Only AddRange writes the file. Add and Clear change memory alone, so
 * xSerialize must be called afterwards to keep their changes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using System.Xml.Serialization;

namespace DrareRel
{
    internal static class gPrisms
    {
        static List<gPrism> mLst = new List<gPrism>();

        internal static void xSerialize()
        {
            try
            {
                string xName = "Prisms.XML";
                BCFunctions.xXMLSerialize<gPrism>(mLst, xName);
            }
            catch
            {
            }
        }

        public static void xDeserialize()
        {
            try
            {
                string xName = "Prisms.XML";
                // The list is reset first, so a failed read leaves it empty rather than holding
                // the previous contents.
                mLst = new List<gPrism>();
                mLst = BCFunctions.xXMLDeSerialize<gPrism>(xName);
            }
            catch
            {
            }
        }

        public static List<gPrism> GetList()
        {
            try
            {
                // Returns the live list rather than a copy, so changes made by callers are what
                // xSerialize saves.
                return mLst;
            }
            catch
            {
                return new List<gPrism>();
            }
        }

        public static void Add(gPrism xTemp)
        {
            try
            {
                mLst.Add(xTemp);
            }
            catch
            {
            }
        }

        public static void AddRange(List<gPrism> xTemp)
        {
            try
            {
                mLst.AddRange(xTemp);

                xSerialize();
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
    }
}
