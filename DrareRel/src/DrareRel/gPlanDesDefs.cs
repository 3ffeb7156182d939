using System;
using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// The plan drawing's definitions (LDTPlanDesDef: V1 names the item, V2 holds its value; the
    /// "HIP_BLOCK" rows also use V3-V5), kept in the project's LDT\PlanDesDefs.XML. No form edits
    /// them, so the file is read at every lookup and a hand edit counts at the next plan draw.
    /// </summary>
    public static class gPlanDesDefs
    {
        static List<LDTPlanDesDef> xDeserialize()
        {
            return BCFunctions.xXMLDeSerialize<LDTPlanDesDef>("PlanDesDefs.XML");
        }

        /// <summary>
        /// Every definition of the item, in file order; empty when there is none.
        /// </summary>
        public static List<LDTPlanDesDef> GetListByV1(string xV1)
        {
            try
            {
                return xDeserialize().FindAll(p => p.V1 == xV1);
            }
            catch
            {
                return new List<LDTPlanDesDef>();
            }
        }

        /// <summary>
        /// The first definition of the item, or null when there is none.
        /// </summary>
        public static LDTPlanDesDef GetByV1(string xV1)
        {
            try
            {
                return xDeserialize().Find(p => p.V1 == xV1);
            }
            catch
            {
                return null;
            }
        }
    }
}
