/*
 * Keeps named display settings in one static list shared program-wide, loaded from and saved to
 * LDT-Setting.XML through BCFunctions' generic XML helpers. When loading yields no entries, a
 * built-in default list takes their place, and xGetByType also falls back to that default list for
 * a type missing from the loaded settings. Add keeps one entry per type by replacing any older
 * one, and saves only when asked.
 */
using System.Collections.Generic;
using DrareRel;

namespace DrareRel
{
    public class gSettings
    {
        public static List<gSetting> mSetting = new List<gSetting>();
        public gSettings() { }
        internal static void xSerialize()
        {
            try
            {
                string xFileName = "LDT-Setting.XML";
                BCFunctions.xXMLSerialize<gSetting>(mSetting, xFileName);
            }
            catch { }
        }
        /// <summary>
        /// Loads the file; an empty result is replaced by the defaults in memory only, and nothing
        /// is written until xSerialize runs.
        /// </summary>
        public static void xDeserialize()
        {
            try
            {
                string xFileName = "LDT-Setting.XML";
                mSetting = new List<gSetting>();
                mSetting = BCFunctions.xXMLDeSerialize<gSetting>(xFileName);
                if (mSetting.Count == 0) LoadDefault();
            }
            catch { }
        }
        /// <summary>
        /// Builds a fresh list on each call, so changes to the returned entries do not affect later
        /// defaults.
        /// </summary>
        public static List<gSetting> DefaultList()
        {
            try
            {
                List<gSetting> xLst = new List<gSetting>();
                xLst.Add(new gSetting("Point Group", "140", "40", "0.2", "10", "10"));
                xLst.Add(new gSetting("ALN", "true",  "false", "0", "5", ""));
                xLst.Add(new gSetting("CL Text CH","81", "45", "0.5", "Left", ""));
                xLst.Add(new gSetting("CL Curve Nodes", "81", "45", "0.5", "Left", ""));
                xLst.Add(new gSetting("XLineTextCH", "3", "45", "0.5", "Left", ""));
                xLst.Add(new gSetting("Bearing Block", "19", "0", "0.5", "Left", ""));
                xLst.Add(new gSetting("Vol RL", "109", "0", "0.5", "Left", ""));
                xLst.Add(new gSetting("Cont RL Circ", "109", "0", "0.5", "Left", ""));
                return xLst;
            }
            catch { return new List<gSetting>(); }
        }
        public static void LoadDefault() {
            try
            {
                mSetting = DefaultList();
            }
            catch { }
        }
        /// <summary>
        /// Looks in the loaded settings first and then in a fresh default list, so "Vol RL" is
        /// found even when the file lacks it; a type in neither list gives null, and only an
        /// exception gives a new empty gSetting.
        /// </summary>
        public static gSetting xGetByType(string xType)
        {
            try {
                gSetting xSetting = mSetting.Find(delegate (gSetting p) { return p.xType == xType; });
                if (xSetting == null)
                {
                    List<gSetting> xDefLst = DefaultList();
                    xSetting = xDefLst.Find(delegate (gSetting p) { return p.xType == xType; });
                }
                return xSetting;
            } catch
            {
                return new gSetting();
            }
        }

        /// <summary>
        /// Removes every entry with the same type before appending, so each type appears once and a
        /// replaced entry moves to the end; xSer chooses whether to save now.
        /// </summary>
        public static void Add(gSetting xSetting, bool xSer) {

            try
            {
                mSetting.RemoveAll(delegate (gSetting p) { return p.xType == xSetting.xType; });
                mSetting.Add(xSetting);
                if (xSer) {
                    xSerialize();
                }

            }
            catch { }
        }
    }
}
