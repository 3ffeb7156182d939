/*
 * Keeps the program's drawing entities in one static list shared by all callers and mirrored in an
 * XML file, each entity identified by a type such as PTS, ALN or STR together with a name.
 * xDeSerialise loads that file; when the file is missing it first seeds and writes defaults, and
 * afterwards CheckDefaultEntities restores a default for any of the three types that is empty. The
 * add, update and delete methods change the list and then save the whole file, while the lookups
 * and Pop methods read it to fill WinForms list boxes and tree views. Exceptions are swallowed
 * throughout, so failures show only as false, empty or unchanged results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    public class gEntitys
    {
        /// <summary>
        /// The single in-memory store, kept in insertion order; that order decides
        /// GetDefaultEntity's result and the order in which controls are filled, and the update
        /// methods keep an entity at its old position.
        /// </summary>
        internal static List<gEntity> mLst = new List<gEntity>();

        public gEntitys() { }

        /// <summary>
        /// Writes the whole list as XML to the file named by
        /// BCFunctions.GetFullFileName("EntityList"). The old file is deleted first because
        /// FileMode.CreateNew throws when the file already exists; any exception is swallowed, so
        /// the caller gets no sign of a failed save.
        /// </summary>
        public static void xSerialize()
        {
            try
            {
                string xFileName = BCFunctions.GetFullFileName("EntityList");
                if (System.IO.File.Exists(xFileName))
                {
                    System.IO.File.Delete(xFileName);
                }

                System.IO.FileStream fsObj = new System.IO.FileStream(xFileName, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
                System.Xml.Serialization.XmlSerializer Ser = new System.Xml.Serialization.XmlSerializer(typeof(List<gEntity>));
                Ser.Serialize(fsObj, mLst);
                fsObj.Close();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads the list from the same file. When the file is missing, four entities (two PTS, one
        /// ALN, one STR) are written first, so the read that follows finds a file; after reading,
        /// CheckDefaultEntities adds a default for any of the three types the file lacks. On an
        /// exception the list keeps whatever it held at that point.
        /// </summary>
        public static void xDeSerialise()
        {
            string xFileName = BCFunctions.GetFullFileName("EntityList");
            try
            {
                if (!System.IO.File.Exists(xFileName))
                {
                    mLst = new List<gEntity>();
                    mLst.Add(new gEntity("PTS", "PTS1", Convert.ToInt16("0"), "34", "0.1", 999));
                    mLst.Add(new gEntity("PTS", "PTS2", Convert.ToInt16("4"), "34", "0.1", 999));
                    mLst.Add(new gEntity("ALN", "ALN1", Convert.ToInt16("2"), Convert.ToInt16("3"), "SOLID", 0, 0, 0, 10, -30, 30, 10));
                    mLst.Add(new gEntity("STR", "STR1", Convert.ToInt16("3"), "SOLID"));
                    xSerialize();
                }

                System.IO.FileStream fsObj = new System.IO.FileStream(xFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.Xml.Serialization.XmlSerializer Ser = new System.Xml.Serialization.XmlSerializer(typeof(List<gEntity>));
                mLst = (List<gEntity>)Ser.Deserialize(fsObj);
                fsObj.Close();
                CheckDefaultEntities();

            }
            catch (Exception) { }

        }
        /// <summary>
        /// Empties the list and saves at once, so the file holds an empty list; the next
        /// xDeSerialise then gets back PTS1, ALN1 and STR1 through CheckDefaultEntities.
        /// </summary>
        public static void Clear()
        {
            try
            {
                mLst.Clear();
                xSerialize();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Appends without a duplicate check and without saving; call xSerialize afterwards to keep
        /// the file in step.
        /// </summary>
        public static void Add(gEntity xEntity)
        {
            try
            {
                mLst.Add(xEntity);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Appends a new entity and saves only when no entity has both the same type and the same
        /// name; returns false for such a duplicate or on an exception. The color text is converted
        /// to a short with TryParse.
        /// </summary>
        internal static bool AddPtsEntity(string xEntityType, string xEntityName, string xEntityColor, string xEntPtStyle, string xPtSize, double xScanRadius)
        {
            try
            {
                gEntity e1 = mLst.Find(delegate (gEntity e) { return e.gEntityType == xEntityType && e.gEntityName == xEntityName; });
                if (e1 == null)
                {
                    short xColorNo = 6;
                    short.TryParse(xEntityColor, out xColorNo);
                    mLst.Insert(mLst.Count, new gEntity(xEntityType, xEntityName, xColorNo, xEntPtStyle, xPtSize, xScanRadius));
                    xSerialize();
                    return true;
                }
                return false;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Same duplicate rule as AddPtsEntity, for an entity with two colors, a line type and
        /// numeric values passed straight to gEntity; the same name under a different type is
        /// accepted.
        /// </summary>
        internal static bool AddAlnEntity(string xType, string xName, string xColor1, string xColor2, string xLineType, double xHIPR, double xHIPTL1, double xHIPTL2, double xInc, double xLos, double xRos, double xVerScale)
        {
            try
            {
                gEntity e1 = mLst.Find(delegate (gEntity e) { return e.gEntityType == xType && e.gEntityName == xName; });
                if (e1 == null)
                {
                    short xColorNo = 6;
                    short.TryParse(xColor1, out xColorNo);

                    short xColorNo2 = 6;
                    short.TryParse(xColor2, out xColorNo2);

                    mLst.Insert(mLst.Count, new gEntity(xType, xName, xColorNo, xColorNo2, xLineType, xHIPR, xHIPTL1, xHIPTL2, xInc, xLos, xRos, xVerScale));
                    xSerialize();
                    return true;
                }
                return false;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Same duplicate rule again, for an entity built from one color and a line type, as used
        /// for the STR default.
        /// </summary>
        internal static bool AddStrEntity(string xEntityType, string xEntityName, string xEntityColor, string xEntityLineType)
        {
            try
            {
                gEntity e1 = mLst.Find(delegate (gEntity e) { return e.gEntityType == xEntityType && e.gEntityName == xEntityName; });
                if (e1 == null)
                {
                    short xColorNo = 6;
                    short.TryParse(xEntityColor, out xColorNo);
                    mLst.Insert(mLst.Count, new gEntity(xEntityType, xEntityName, xColorNo, xEntityLineType));
                    xSerialize();
                    return true;
                }
                return false;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Removes only the first entity that matches both type and name, then saves; returns false
        /// without saving when nothing matches.
        /// </summary>
        internal static bool DeleteEntity(string xEntityTye, string xEntityName)
        {
            try
            {
                int xIndex = mLst.FindIndex(delegate (gEntity e) { return e.gEntityType == xEntityTye && e.gEntityName == xEntityName; });
                if (xIndex == -1) return false;
                mLst.RemoveAt(xIndex);
                xSerialize();
                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Replaces the matching entity with a new gEntity built from the arguments, inserted at
        /// the same index so list order is kept. Returns false when no entity has that type and
        /// name, and true after saving.
        /// </summary>
        internal static bool UpdatePtsEntity(string xEntityTye, string xEntityName, string xEntityColor, string xPtStyle, string xPtSize, double xScanRadius)
        {
            try
            {
                int xIndex = mLst.FindIndex(delegate (gEntity e) { return e.gEntityType == xEntityTye && e.gEntityName == xEntityName; });
                gEntity xOldEntity = mLst.Find(delegate (gEntity p) { return p.gEntityName == xEntityName; });
                if (xOldEntity == null) return false;
                short xColorNo = 6;
                short.TryParse(xEntityColor, out xColorNo);
                mLst.RemoveAt(xIndex);
                mLst.Insert(xIndex, new gEntity(xEntityTye, xEntityName, xColorNo, xPtStyle, xPtSize, xScanRadius));
                xSerialize();
                return true;
            }
            catch (Exception) { return false; }

        }
        /// <summary>
        /// Both color texts are parsed before the lookup; the rest works as in UpdatePtsEntity:
        /// replacement at the same index, false when type and name match nothing, and a save on
        /// success.
        /// </summary>
        internal static bool UpdateAlnEntity(string xEntityTye, string xEntityName, string xEntityColor, string xEntityColor2, string xEntityLineType, double xHIPR, double xHIPTL1, double xHIPTL2, double xInc, double xLOS, double xROS, double xVerScale)
        {
            try
            {
                short xColorNo = 6;
                short xColorNo2 = 6;
                short.TryParse(xEntityColor, out xColorNo);
                short.TryParse(xEntityColor2, out xColorNo2);

                int xIndex = mLst.FindIndex(delegate (gEntity e) { return e.gEntityType == xEntityTye && e.gEntityName == xEntityName; });
                gEntity xOldEntity = mLst.Find(delegate (gEntity p) { return p.gEntityName == xEntityName; });
                if (xOldEntity == null) return false;

                mLst.RemoveAt(xIndex);
                mLst.Insert(xIndex, new gEntity(xEntityTye, xEntityName, xColorNo, xColorNo2, xEntityLineType, xHIPR, xHIPTL1, xHIPTL2, xInc, xLOS, xROS, xVerScale));
                xSerialize();
                return true;
            }
            catch (Exception) { return false; }

        }
        /// <summary>
        /// Same replace-in-place rule, for entities built from one color and a line type.
        /// </summary>
        internal static bool UpdateBndStrEntity(string xEntityTye, string xEntityName, string xEntityColor, string xEntityLineType)
        {
            try
            {
                short xColorNo = 6;
                short.TryParse(xEntityColor, out xColorNo);

                int xIndex = mLst.FindIndex(delegate (gEntity e) { return e.gEntityType == xEntityTye && e.gEntityName == xEntityName; });
                gEntity xOldEntity = mLst.Find(delegate (gEntity p) { return p.gEntityName == xEntityName; });
                if (xOldEntity == null) return false;

                mLst.RemoveAt(xIndex);
                mLst.Insert(xIndex, new gEntity(xEntityTye, xEntityName, xColorNo, xEntityLineType));
                xSerialize();
                return true;
            }
            catch (Exception) { return false; }

        }
        /// <summary>
        /// Matches a substring of the name across all types, so "ALN1" also returns "ALN10" and
        /// "XALN1"; the list is new, but its items are the stored objects.
        /// </summary>
        internal static List<gEntity> GetDependantEntities(string xEntityName)
        {
            List<gEntity> e = mLst.FindAll(delegate (gEntity p) { return p.gEntityName.Contains(xEntityName); });
            return e;
        }

        /// <summary>
        /// Matches the type exactly; a type with no entities gives an empty list, never null.
        /// </summary>
        public static List<gEntity> GetEntities(string xEntityType)
        {
            try
            {
                List<gEntity> xLst = mLst.FindAll(delegate (gEntity p) { return p.gEntityType == xEntityType; });
                return xLst;
            }
            catch (Exception) { return new List<gEntity>(); }
        }
        /// <summary>
        /// Returns the stored list itself rather than a copy, so a caller's Add or Remove changes
        /// the store directly and reaches the file only on a later xSerialize.
        /// </summary>
        public static List<gEntity> GetList()
        {
            try
            {
                return mLst;
            }
            catch (Exception) { return new List<gEntity>(); }
        }
        /// <summary>
        /// When nothing matches, returns a new empty gEntity rather than null, so a null check
        /// cannot detect a missing entity; the out overload reports that case. It returns null only
        /// after an exception.
        /// </summary>
        internal static gEntity GetEntityDetails(string xEntityTye, string xEntityName)
        {
            try
            {
                gEntity xEntity = mLst.Find(delegate (gEntity e) { return e.gEntityType == xEntityTye && e.gEntityName == xEntityName; });
                if (xEntity == null) return new gEntity();
                else return xEntity;
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// Returns whether an entity matches both type and name; when none does, xxEntity ends up
        /// null, because Find's result overwrites the empty gEntity assigned first.
        /// </summary>
        internal static bool GetEntityDetails(string xEntityTye, string xEntityName, out gEntity xxEntity)
        {
            xxEntity = new gEntity();
            try
            {
                xxEntity = mLst.Find(delegate (gEntity e) { return e.gEntityType == xEntityTye && e.gEntityName == xEntityName; });
                if (xxEntity == null) return false;
                return true;
            }
            catch (Exception) { return false; }
        }
        public static bool CheckEntityExist(string xEntityType, string xEntityName)
        {
            try
            {
                if (mLst.Exists(delegate (gEntity e) { return e.gEntityType == xEntityType && e.gEntityName == xEntityName; }))
                {
                    return true;
                }
                else return false;
            }
            catch (Exception) { return false; }

        }
        /// <summary>
        /// For each of PTS, ALN and STR, adds the default entity only when that type has no
        /// entities at all; any entity of the type counts, so PTS1 is not re-added when PTS2 is
        /// present. Returns true unless an exception escapes.
        /// </summary>
        public static bool CheckDefaultEntities()
        {
            try
            {
                List<gEntity> lstPts = gEntitys.GetEntities("PTS");
                if (lstPts.Count == 0)
                {
                    AddPtsEntity("PTS", "PTS1", "0", "34", "0.1", 999);
                    xSerialize();
                }
                List<gEntity> lstAln = gEntitys.GetEntities("ALN");
                if (lstAln.Count == 0)
                {
                    AddAlnEntity("ALN", "ALN1", "2", "3", "SOLID", 0, 0, 0, 10, -30, 30, 10);
                    xSerialize();
                }
                List<gEntity> lstStr = gEntitys.GetEntities("STR");
                if (lstStr.Count == 0)
                {
                    AddStrEntity("STR", "STR1", "3", "SOLID");
                    xSerialize();
                }


                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Gives the name of the first entity of the type in list order, or an empty string when
        /// the type has none.
        /// </summary>
        public static string GetDefaultEntity(string xEntityType)
        {
            try
            {
                List<gEntity> lst = gEntitys.GetEntities(xEntityType);
                if (lst.Count == 0) return "";
                return lst[0].gEntityName;
            }
            catch (Exception) { return string.Empty; }
        }
        /// <summary>
        /// Clears the list box and adds the trimmed name of each entity of the given type, in list
        /// order.
        /// </summary>
        public static void PopLst(ListBox Lst, string xFlag)
        {
            try
            {
                Lst.Items.Clear();
                List<gEntity> xLst = gEntitys.GetEntities(xFlag);
                for (int i = 0; i < xLst.Count; i++)
                {
                    Lst.Items.Add(xLst[i].gEntityName.Trim());
                }
            }
            catch (Exception) { }
        }
        public static void PopTV(TreeView TV, string EntType)
        {
            try
            {
                // Unselected first: Mono selects the next node while clearing, and the forms'
                // AfterSelect handlers would take that node's name as the current one.
                TV.SelectedNode = null;
                TV.Nodes.Clear();
                List<gEntity> xLst = GetEntities(EntType);
                for (int i = 0; i < xLst.Count; i++)
                {
                    TV.Nodes.Add(xLst[i].gEntityName.Trim(), xLst[i].gEntityName.Trim());
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Rebuilds one node's children and uses each trimmed name as both key and text, so a child
        /// can later be found by its name.
        /// </summary>
        public static void PopNode(TreeNode xNode, string EntType)
        {
            try
            {
                xNode.Nodes.Clear();
                List<gEntity> xLst = GetEntities(EntType);
                for (int i = 0; i < xLst.Count; i++)
                {
                    xNode.Nodes.Add(xLst[i].gEntityName.Trim(), xLst[i].gEntityName.Trim());
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Works as PopLst for a CheckedListBox; because the items are rebuilt, earlier check marks
        /// are lost.
        /// </summary>
        public static void PopchkLst(CheckedListBox Lst, string xFlag)
        {
            try
            {
                Lst.Items.Clear();
                List<gEntity> xLst = gEntitys.GetEntities(xFlag);
                for (int i = 0; i < xLst.Count; i++)
                {
                    Lst.Items.Add(xLst[i].gEntityName.Trim());
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Adds the given entities after an optional clear, with no duplicate check, then saves the
        /// whole list.
        /// </summary>
        public static void AddRange(List<gEntity> xEntity, bool xClr = false)
        {
            try
            {
                if (xClr) mLst.Clear();
                mLst.AddRange(xEntity);
                xSerialize();
            }
            catch (Exception) { }
        }

    }
}
