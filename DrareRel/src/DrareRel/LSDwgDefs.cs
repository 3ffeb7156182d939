using System;
using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// The long-section sheet set-ups (KXSettings.mLDTLSDwgDef). A set-up is a header row whose ID
    /// is its 3-digit id and whose V1 starts the sheet file names, and rows whose ID starts with
    /// that id and a record type (101 graph, 102 lines, 103 bottom table, 104 chainage range,
    /// 105 blocks, 106 reference text, 107 structures), as gLDTLSectionDrawing reads them.
    /// </summary>
    public static class LSDwgDefs
    {
        public static List<LSDwgDef> GetList()
        {
            try
            {
                return KXSettings.Current.mLDTLSDwgDef;
            }
            catch
            {
                return new List<LSDwgDef>();
            }
        }

        /// <summary>
        /// The row whose whole ID is xID (the set-up header for a 3-digit id), or null.
        /// </summary>
        public static LSDwgDef GetById(string xID)
        {
            try
            {
                return KXSettings.Current.mLDTLSDwgDef.Find(p => p.ID.ToString() == xID);
            }
            catch
            {
                return null;
            }
        }
    }
}
