using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// The named cross-section points (KXSettings.mBuildDefs): type xType, key xBDKey and point
    /// name V2, the PtNo the cross sections give the point.
    /// </summary>
    public static class KXBuildDefs
    {
        public static List<KXBuildDef> GetList()
        {
            try
            {
                return KXSettings.Current.mBuildDefs;
            }
            catch
            {
                return new List<KXBuildDef>();
            }
        }

        /// <summary>
        /// True when a point of that name is defined; with xShowMessage a missing name is also
        /// reported.
        /// </summary>
        public static bool PointExists(string xName, bool xShowMessage)
        {
            try
            {
                if (KXSettings.Current.mBuildDefs.Exists(p => p.V2 == xName)) return true;
                if (xShowMessage) MessageBox.Show("Point " + xName + " is not defined", "CalQuan");
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// One root node per type (its two-digit number), holding a node per point of that type,
        /// keyed by xBDKey and showing the point name.
        /// </summary>
        public static void PopPointsTVAllTypes(TreeView TV)
        {
            try
            {
                TV.Nodes.Clear();
                foreach (long xType in KXSettings.Current.mBuildDefs.Select(p => p.xType).Distinct().OrderBy(p => p))
                {
                    TreeNode xNode = TV.Nodes.Add(xType.ToString("00"), xType.ToString("00"));
                    foreach (KXBuildDef xDef in KXSettings.Current.mBuildDefs.FindAll(p => p.xType == xType))
                    {
                        xNode.Nodes.Add(xDef.xBDKey, xDef.V2);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
