using System;
using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// The on-screen long section's settings (KXSettings.mLDTLSDesDef): V1 names the item and V2
    /// holds its value; list items such as "String" and "KXPoint" keep one row per V2. Changes stay
    /// in memory until xSerialize writes the project settings.
    /// </summary>
    public static class LSDesDefs
    {
        public static List<LSDesDef> GetList()
        {
            try
            {
                return KXSettings.Current.mLDTLSDesDef;
            }
            catch
            {
                return new List<LSDesDef>();
            }
        }

        public static void Add(LSDesDef xDef)
        {
            try
            {
                KXSettings.Current.mLDTLSDesDef.Add(xDef);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first row of the item, or null.
        /// </summary>
        public static LSDesDef GetByV1(string xV1)
        {
            try
            {
                return KXSettings.Current.mLDTLSDesDef.Find(p => p.V1 == xV1);
            }
            catch
            {
                return null;
            }
        }

        public static LSDesDef GetByV1AndV2(string xV1, string xV2)
        {
            try
            {
                return KXSettings.Current.mLDTLSDesDef.Find(p => p.V1 == xV1 && p.V2 == xV2);
            }
            catch
            {
                return null;
            }
        }

        public static List<LSDesDef> GetlistByV1(string xV1)
        {
            try
            {
                return KXSettings.Current.mLDTLSDesDef.FindAll(p => p.V1 == xV1);
            }
            catch
            {
                return new List<LSDesDef>();
            }
        }

        /// <summary>
        /// Removes every row of the item.
        /// </summary>
        public static void DelByV1(string xV1)
        {
            try
            {
                KXSettings.Current.mLDTLSDesDef.RemoveAll(p => p.V1 == xV1);
            }
            catch
            {
            }
        }

        public static void DelByV1andV2(string xV1, string xV2)
        {
            try
            {
                KXSettings.Current.mLDTLSDesDef.RemoveAll(p => p.V1 == xV1 && p.V2 == xV2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The item's V2 as a number; the default when the item is absent or its V2 is not a
        /// whole number.
        /// </summary>
        public static short Get_Int16_V1(string xV1, short xDefault)
        {
            try
            {
                LSDesDef xDef = GetByV1(xV1);
                short xValue;
                if (xDef == null || !short.TryParse(xDef.V2, out xValue)) return xDefault;
                return xValue;
            }
            catch
            {
                return xDefault;
            }
        }

        public static void xSerialize()
        {
            KXSettings.xSerialize();
        }
    }
}
