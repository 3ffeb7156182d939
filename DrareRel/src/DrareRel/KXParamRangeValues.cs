/*
 * Keeps one static list of parameter ranges, loaded from and saved to ParamRangeValues.XML through
 * the PTMFunctions XML helpers. Lookups interpolate a value linearly inside the first range that
 * matches.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    public class KXParamRangeValues
    {
        static List<KXParamRangeValue> mLst = new List<KXParamRangeValue>();
        static ArrayList mKmNo = new ArrayList();

        internal static void xSerialize()
        {
            string xFileName = "ParamRangeValues.XML";
            PTMFunctions.xXMLSerialize(mLst, xFileName);
        }
        public static void xDeserialize()
        {
            try
            {
                string xFileName = "ParamRangeValues.XML";
                mLst = new List<KXParamRangeValue>();
                mLst = PTMFunctions.xXMLDeSerialize<KXParamRangeValue>(xFileName);
            }
            catch
            {
            }
        }
        public static bool GetValue(string ParamName,double CH, out double xValue)
        {
            xValue = 0;
            try
            {
                // The name match ignores case, and both range ends are inclusive. When ranges
                // overlap, the first one in list order wins.
                var xP = mLst.Find(p => p.ParamName.ToLower() == ParamName.ToLower() && (CH >= p.ChFrom && CH <= p.ChTo));
                if (xP == null)
                {
                    return false;
                }
                else
                {
                    // Example: CH 100–200 mapped to values 10–30, with CH 150, gives 10 +
                    // 50*20/100 = 20.
                    xValue = xP.ValFrom + ((CH-xP.ChFrom) *(xP.ValTo-xP.ValFrom) / (xP.ChTo-xP.ChFrom));
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
