using System.Collections.Generic;
using System.Linq;

namespace DrareRel
{
    /// <summary>
    /// The project's cross-section levels (KXSettings.mLevels). A level number of three digits is a
    /// group; a line of the group carries six digits, the group's three first (101 holds 101001,
    /// 101002 …), and only lines hold points. A project without levels gets a plain ground line and
    /// formation line.
    /// </summary>
    public static class KXLevels
    {
        /// <summary>Every level, groups and lines, in the order the project keeps them.</summary>
        public static List<KXLevel> GetList()
        {
            try
            {
                if (KXSettings.Current.mLevels.Count > 0) return KXSettings.Current.mLevels;
                return new List<KXLevel>
                {
                    new KXLevel { xNo = 101001, xName = "Ground", xShow = true, xLock = true, xColor = 3 },
                    new KXLevel { xNo = 201001, xName = "Formation", xShow = true, xColor = 1 }
                };
            }
            catch
            {
                return new List<KXLevel>();
            }
        }

        /// <summary>The lines (six-digit numbers), the levels a section's points lie on and that are drawn.</summary>
        public static List<KXLevel> GetList6()
        {
            return GetList().FindAll(p => p.xNo.ToString().Length == 6);
        }

        /// <summary>Every level, groups and lines, by number.</summary>
        public static List<KXLevel> GetLevelNames()
        {
            return GetList().OrderBy(p => p.xNo).ToList();
        }

        /// <summary>The level numbered xNo, or null.</summary>
        public static KXLevel GetByNo(int xNo)
        {
            return GetList().Find(p => p.xNo == xNo);
        }

        public static KXLevel GetLevelFromNo(int xNo)
        {
            return GetByNo(xNo);
        }

        /// <summary>The level whose number reads xNo, or null.</summary>
        public static KXLevel GetLevelFromNo(string xNo)
        {
            return GetList().Find(p => p.xNo.ToString() == xNo);
        }
    }
}
