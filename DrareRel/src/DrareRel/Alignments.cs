using System;
using System.Collections.Generic;

namespace DrareRel
{
    /// <summary>
    /// The current alignment. Setting Name to another alignment (or the same name in another
    /// project) loads its settings and data; Deserialize reloads them. The settings live in the
    /// gEntity of type "ALN" with that name; the data are one file set per alignment in the
    /// project's LDT folder: HIP_&lt;aln&gt;.XML, VIP_&lt;aln&gt;.XML, CL_&lt;aln&gt;.XML and
    /// XL_&lt;aln&gt;.XML.
    /// </summary>
    public static class Alignments
    {
        static string mName = "";
        /// <summary>Project path and name of the data last loaded, so a new project reloads.</summary>
        static string mLoadedKey = null;

        /// <summary>Chainage increment of the centre line (gInc). 0 gives key points only.</summary>
        public static double mAlnInc = 10;
        /// <summary>Left offset of the cross lines (gLOS), negative to the left.</summary>
        public static double mLOS = -30;
        /// <summary>Right offset of the cross lines (gROS).</summary>
        public static double mROS = 30;
        /// <summary>Vertical scale of the long section (gVerScale).</summary>
        public static double mVerScale = 10;
        /// <summary>Row of the first HIP whose curve does not fit, -1 when every curve fits.</summary>
        public static int mErrIndex = -1;

        public static string Name
        {
            get { return mName; }
            set
            {
                mName = value == null ? "" : value;
                if (mLoadedKey != BelviLio.PathProj + "|" + mName) Deserialize();
            }
        }

        internal static string FileName(string xPrefix)
        {
            return xPrefix + mName + ".XML";
        }

        /// <summary>
        /// Loads the settings of the current alignment from its "ALN" entity (the defaults of
        /// ALN1 when it has none) and its HIP, VIP, centre-line and cross-line lists.
        /// </summary>
        public static void Deserialize()
        {
            try
            {
                mLoadedKey = BelviLio.PathProj + "|" + mName;
                mErrIndex = -1;
                gEntity xEntity;
                if (gEntitys.GetEntityDetails("ALN", mName, out xEntity))
                {
                    mAlnInc = xEntity.gInc;
                    mLOS = xEntity.gLOS;
                    mROS = xEntity.gROS;
                    mVerScale = xEntity.gVerScale;
                }
                else
                {
                    mAlnInc = 10; mLOS = -30; mROS = 30; mVerScale = 10;
                }
                HIPPoints.xDeserialize();
                VIPPoints.xDeserialize();
                CLPoints.xDeserialize();
                XLines.xDeserialize();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empties the HIP, VIP, centre-line and cross-line lists in memory; the files stay.
        /// </summary>
        public static void Clear()
        {
            try
            {
                HIPPoints.GetList().Clear();
                HIPPoints.GetListSTR().Clear();
                VIPPoints.Clear();
                CLPoints.Clear();
                XLines.Clear();
                mErrIndex = -1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes data of the current alignment, in memory and on disk. 0: all of it (HIP, VIP,
        /// centre line, cross lines); 1: the centre line and the cross lines only.
        /// </summary>
        public static void DeleteDependancies(int xLevel)
        {
            try
            {
                List<string> xPrefixes = new List<string>() { "CL_", "XL_" };
                CLPoints.Clear();
                XLines.Clear();
                if (xLevel == 0)
                {
                    xPrefixes.Add("HIP_");
                    xPrefixes.Add("VIP_");
                    HIPPoints.GetList().Clear();
                    HIPPoints.GetListSTR().Clear();
                    VIPPoints.Clear();
                    mErrIndex = -1;
                }
                foreach (string xPrefix in xPrefixes)
                {
                    string xFile = BelviLio.PathProj + "\\LDT\\" + FileName(xPrefix);
                    if (System.IO.File.Exists(xFile)) System.IO.File.Delete(xFile);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
