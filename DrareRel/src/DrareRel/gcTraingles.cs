using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace DrareRel
{
    /// <summary>
    /// The TIN of the current point group, kept per group in LDT\TIN-&lt;group&gt;.XML. Setting
    /// PointGroups.Name loads the group's TIN; CreateTriangles and ReadTriangles replace and save it.
    /// </summary>
    public static class gcTraingles
    {
        static List<gcTraingle> mLst = new List<gcTraingle>();

        static string FileName()
        {
            return "TIN-" + PointGroups.Name.Trim() + ".XML";
        }

        internal static bool xSerialize()
        {
            try
            {
                BCFunctions.xXMLSerialize<gcTraingle>(mLst, FileName());
                return true;
            }
            catch
            {
                return false;
            }
        }

        internal static void xDeserialize()
        {
            try
            {
                mLst = new List<gcTraingle>();
                mLst = BCFunctions.xXMLDeSerialize<gcTraingle>(FileName());
            }
            catch
            {
            }
        }

        /// <summary>
        /// The live list: changes made through it stay unsaved until the TIN is saved again.
        /// </summary>
        public static List<gcTraingle> GetList()
        {
            return mLst;
        }

        internal static void SetList(List<gcTraingle> xList)
        {
            mLst = xList ?? new List<gcTraingle>();
        }

        /// <summary>
        /// The 3D faces of the layer become the current group's TIN (the first three corners of each
        /// face), replacing the one it had, and are saved.
        /// </summary>
        public static void ReadTriangles(vdDocument xVDDoc, string xLayerName)
        {
            try
            {
                List<gcTraingle> xList = new List<gcTraingle>();
                foreach (vdFigure xFigure in xVDDoc.ActiveLayOut.Entities)
                {
                    vd3DFace xFace = xFigure as vd3DFace;
                    if (xFace == null || xFace.Layer == null || xFace.Layer.Name != xLayerName) continue;
                    if (xFace.VertexList.Count < 3) continue;
                    var v1 = xFace.VertexList[0];
                    var v2 = xFace.VertexList[1];
                    var v3 = xFace.VertexList[2];
                    xList.Add(new gcTraingle(v1.x, v1.y, v1.z, v2.x, v2.y, v2.z, v3.x, v3.y, v3.z));
                }
                mLst = xList;
                xSerialize();
            }
            catch (Exception)
            {
            }
        }
    }
}
