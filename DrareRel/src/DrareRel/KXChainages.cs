using System.Collections.Generic;
using System.IO;

namespace DrareRel
{
    /// <summary>
    /// The chainages that have a cross section: one file CS\CS-&lt;ch&gt;.XML each, named as KXCS
    /// names them.
    /// </summary>
    public static class KXChainages
    {
        /// <summary>The chainages of the project's section files, ascending when xSort is set.</summary>
        public static List<double> GetList(bool xSort)
        {
            List<double> xChs = new List<double>();
            try
            {
                string xFolder = BelviLio.PathProj + "\\CS";
                if (!Directory.Exists(xFolder)) return xChs;
                foreach (string xFile in Directory.GetFiles(xFolder, "CS-*.XML"))
                {
                    double xCh;
                    // The chainage follows "CS-" as KXCS writes it with ToString().
                    if (double.TryParse(Path.GetFileNameWithoutExtension(xFile).Substring(3), out xCh))
                        xChs.Add(xCh);
                }
                if (xSort) xChs.Sort();
                return xChs;
            }
            catch
            {
                return xChs;
            }
        }
    }
}
