/*
 * Keeps an in-memory list of process code definitions, each keyed by Type and Name, and mirrors it
 * to ProcessCodes.XML through BCFunctions. xDeserialize loads the list. The other methods change
 * the shared list and then save it, either always or when their xSer flag asks for it. If an
 * existing file cannot be read, a flag stops later saves from writing over it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    public static class ProcessCodeDefs
    {
        static List<LDTProcessCodeDef> mLst = new List<LDTProcessCodeDef>();
        /// <summary>
        /// True only after xDeserialize failed on a file that exists. While it is set, xSerialize
        /// refuses to write, so the unread file is not replaced by whatever the list holds in
        /// memory.
        /// </summary>
        static bool mLoadFailed = false;

        internal static void xSerialize()
        {
            try
            {
                string xName = "ProcessCodes.XML";
                if (mLoadFailed)
                {
                    MessageBox.Show("ProcessCodes.XML could not be read, so changes were not saved to it.");
                    return;
                }
                BCFunctions.xXMLSerialize<LDTProcessCodeDef>(mLst, xName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not save ProcessCodes.XML: " + ex.Message);
            }
        }

        internal static void xDeserialize()
        {
            string xName = "ProcessCodes.XML";
            try
            {
                // The list is reset before reading, so if the read throws, the list is empty
                // rather than holding the previous contents.
                mLst = new List<LDTProcessCodeDef>();

                mLst = BCFunctions.xXMLDeSerialize<LDTProcessCodeDef>(xName);
                mLoadFailed = false;
            }
            catch (Exception ex)
            {
                // A missing file is not treated as a failure: the flag stays false and later saves
                // are allowed.
                mLoadFailed = System.IO.File.Exists(BCFunctions.GetFilePath(xName));
                if (mLoadFailed) MessageBox.Show("Could not read ProcessCodes.XML: " + ex.Message);
            }
        }

        internal static List<LDTProcessCodeDef> GetList()
        {
            try
            {
                // Returns the live list rather than a copy, so changes made by callers reach what
                // xSerialize writes.
                return mLst;
            }
            catch
            {
                return new List<LDTProcessCodeDef>();
            }
        }

        /// <summary>
        /// With xSer false, callers can add several items and save once afterwards. AddRange and
        /// Clear always save.
        /// </summary>
        internal static void Add(LDTProcessCodeDef xTemp, bool xSer)
        {
            try
            {
                mLst.Add(xTemp);
                if(xSer) xSerialize();
            }
            catch
            {
            }
        }

        internal static void AddRange(List<LDTProcessCodeDef> xTemp)
        {
            try
            {
                mLst.AddRange(xTemp);

                xSerialize();
            }
            catch
            {
            }
        }

        internal static void Clear()
        {
            try
            {
                mLst.Clear();
                xSerialize();
            }
            catch
            {
            }
        }

        internal static void PopDefinedCodes(CheckedListBox chkLst)
        {
            try
            {
                chkLst.Items.Clear();
                for (int i = 0; i < mLst.Count; i++)
                {
                    // Each entry is shown as "Type,Name", with no space.
                    chkLst.Items.Add(mLst[i].Type + "," + mLst[i].Name);
                }
            }
            catch (Exception)
            {
            }
        }

        internal static LDTProcessCodeDef GetByTypeAndName(string xType, string xName)
        {
            try
            {
                // Returns the first entry that matches, or null when none does.
                return mLst.Find(p => p.Type == xType && p.Name == xName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static void DelByTypeAndName(string xType, string xName, bool xSer)
        {
            try
            {
                // Removes every entry with this Type and Name, so duplicates are deleted together.
                mLst.RemoveAll(p => p.Type == xType && p.Name == xName);
                if (xSer) xSerialize();
            }
            catch (Exception)
            {
            }
        }
    }
}
