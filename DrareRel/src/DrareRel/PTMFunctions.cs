/*
 * Static helpers shared across the program: generic XML save and load of lists in the project's
 * Settings folder, creation of the project and drive-level folder trees, lookup of a packed ARGB
 * integer for a 0–255 color index, and deletion of a settings file. CheckProjFolderStructure has
 * to run before the file helpers, because it sets BelviLio.PathSettings, which GetFilePath and
 * xDeleteFile put in front of bare file names. xXMLSerialize and xXMLDeSerialize are a matched
 * pair: both apply the same .cqd-to-.xml rename and both use List<T> as the XML root type. Errors
 * while writing are shown in a message box, and errors while parsing fall back to an empty list,
 * but a failure to open the file stream reaches the caller.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
namespace DrareRel
{
    public static class PTMFunctions
    {
        #region XML Serialization
        /// <summary>
        /// Plain concatenation with no separator added. The result lands inside the Settings folder
        /// once CheckProjFolderStructure has set PathSettings, which it ends with a backslash.
        /// </summary>
        public static string GetFilePath(string xFileName)
        {
            return BelviLio.PathSettings + xFileName;
        }
        /// <summary>
        /// Writes the whole list as one XML document whose root is the list's runtime type,
        /// replacing whatever the file held before.
        /// </summary>
        public static void xXMLSerialize<T>(List<T> xLst, string xFileName)
        {
            // Only a case-sensitive ".cqd" in the name is rewritten to ".xml", so a name such as
            // "ParamRangeValues.XML" passes through unchanged. xXMLDeSerialize applies the same
            // rewrite, so save and load resolve to the same file.
            string xSerializationFilePath = GetFilePath(xFileName).Replace(".cqd", ".xml");
            // The stream is opened before the try, so an error here, such as a missing folder, a
            // locked file or denied access, propagates to the caller instead of reaching the
            // message box.
            FileStream filestream = new FileStream(xSerializationFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            try
            {
                // OpenOrCreate keeps the existing bytes, so the length is cut to zero first.
                // Without this, a shorter new document would leave the tail of the old one after
                // its end, and the file would no longer parse.
                filestream.SetLength(0);
                // Built from xLst.GetType(), which is List<T>, the same root type xXMLDeSerialize
                // expects, so a file written here loads back with the same T.
                XmlSerializer xmlSerializer = new XmlSerializer(xLst.GetType());
                xmlSerializer.Serialize(filestream, xLst);
            }
            catch (System.Exception exception)
            {
                // The error is shown to the user and not rethrown, so the caller cannot tell that
                // the save failed.
                MessageBox.Show(exception.Message);
                // The finally block still runs after this return, so the stream is flushed and
                // disposed on the error path too.
                return;
            }
            finally
            {
                // Runs on success and failure alike. Dispose releases the file handle so the next
                // load or save can open the file.
                filestream.Flush();
                filestream.Dispose();
            }
        }
        /// <summary>
        /// Unlike xXMLSerialize, this takes a full path as given, with no GetFilePath and no .cqd
        /// rewrite, and serializes a single object of any type.
        /// </summary>
        public static void xXmlSerialize(object xObject, string xxFileName)
        {
            try
            {

                // CreateNew below throws if the file already exists, so an existing file is
                // removed first to allow overwriting.
                if (File.Exists(xxFileName))
                {
                    File.Delete(xxFileName);
                }
                FileStream fs = new FileStream(xxFileName, FileMode.CreateNew, FileAccess.Write);
                // The serializer follows the runtime type, so a derived object is written as its
                // own type. A null object fails at GetType and ends in the message box.
                XmlSerializer xs = new XmlSerializer(xObject.GetType());
                xs.Serialize(fs, xObject);
                fs.Close();
            }
            catch (Exception exception)
            {
                // Any failure, from the delete through the write, is reported in a message box and
                // swallowed.
                MessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// Reads back a list written by xXMLSerialize from the Settings folder. A missing file
        /// gives an empty list rather than an error.
        /// </summary>
        public static List<T> xXMLDeSerialize<T>(string xFileName)
        {
            string xSerializationFilePath = GetFilePath(xFileName).Replace(".cqd", ".xml");
            // This empty list is also what comes back when deserialization throws, because the
            // assignment from the cast below never happens in that case.
            List<T> xLst= new List<T>();
            // File.Exists returns false both for a missing file and when the path cannot be
            // checked, so both cases take this early empty return.
            if(!File.Exists(xSerializationFilePath))
            {
                xLst = new List<T>();
                return xLst;
            }
            // Opened outside the try, so an open failure propagates to the caller.
            // KXParamRangeValues.xDeserialize wraps its call in its own catch.
            FileStream filestream = new FileStream(xSerializationFilePath, FileMode.Open, FileAccess.ReadWrite);
            try
            {
                // Uses List<T>, the same root type xXMLSerialize writes. A document whose root
                // does not match a list of this T makes Deserialize throw, and the empty list is
                // kept.
                XmlSerializer xmlSerializer = new XmlSerializer(xLst.GetType());
                xLst = (List<T>)xmlSerializer.Deserialize(filestream);
            }
            catch
            {
            }
            finally
            {
                // Flush and Dispose run whether or not parsing succeeded, releasing the file
                // handle.
                filestream.Flush();
                filestream.Dispose();
            }
            // Returns either the loaded list or, after a parse error, the empty list created
            // above.
            return xLst;
        }
        #endregion

        /// <summary>
        /// Makes sure six folders exist directly under BelviLio.Drive, creating only those that are
        /// missing. Returns false for an empty Drive or on any exception, without telling the user.
        /// </summary>
        public static bool CheckProjFolderStructureForServer()
        {
            try
            {
                // An empty Drive stops the method before any folder is touched.
                if (BelviLio.Drive == "") return false;
                // Paths are plain concatenations onto Drive. This one alone adds its own backslash
                // before the folder name; the other five are appended directly.
                string xLocalPrjFileName = BelviLio.Drive + "\\MyBook";
                string xServerFileName = BelviLio.Drive + "Blocks";
                string xPrjServertFileName = BelviLio.Drive + "ReCycleBin";
                string xMyBooks = BelviLio.Drive + "MyBooks";
                string xCommon = BelviLio.Drive + "Common";
                string xMasters= BelviLio.Drive + "Masters";

                // Directory.CreateDirectory also creates any missing parent folders along the
                // path.
                if (!Directory.Exists(xServerFileName)) Directory.CreateDirectory(xServerFileName);

                if (!Directory.Exists(xPrjServertFileName)) Directory.CreateDirectory(xPrjServertFileName);

                if (!Directory.Exists(xLocalPrjFileName)) Directory.CreateDirectory(xLocalPrjFileName);

                if (!Directory.Exists(xMyBooks)) Directory.CreateDirectory(xMyBooks);

                if (!Directory.Exists(xCommon)) Directory.CreateDirectory(xCommon);

                if (!Directory.Exists(xMasters)) Directory.CreateDirectory(xMasters);
                // Reached only when all six folders already existed or were created.
                return true;
            }
            catch
            {
                // Any exception, such as access denied or an invalid drive, yields false with no
                // message.
                return false;
            }

        }
        /// <summary>
        /// Sets BelviLio.PathSettings and PathDemoData from the current Drive and PrjName, then
        /// builds the project folder tree. It seeds empty DXF drawings when a document is supplied,
        /// and finally checks the drive-level folders.
        /// </summary>
        public static bool CheckProjFolderStructure(vdDocument xVDDoc)
        {
            string e = "0";
            try
            {
                // Drive and PrjName must both be non-empty. Otherwise nothing is set or created,
                // and the path properties keep their earlier values.
                if (BelviLio.Drive == "" || BelviLio.PrjName == "") return false;
                // Set before any folder is created, so these shared paths change even if a later
                // step fails. The trailing backslash lets GetFilePath and xDeleteFile append bare
                // file names; for example, Drive D:\ and PrjName P1 give D:\P1\Settings\.
                BelviLio.PathSettings = BelviLio.Drive + BelviLio.PrjName + "\\Settings\\";
                BelviLio.PathDemoData= BelviLio.Drive + BelviLio.PrjName + "\\DemoData\\";
                string xDataFileName = BelviLio.Drive + BelviLio.PrjName + "\\Datafile";
                string xDrawingsFileName = BelviLio.Drive + BelviLio.PrjName + "\\Drawings";
                string xLogFileName = BelviLio.Drive + BelviLio.PrjName + "\\ErrorLog";
                // Project root. Drive and PrjName are joined with no separator between them, as in
                // every path built here.
                string xPrjFileName = BelviLio.Drive + BelviLio.PrjName;
                string xReportsFileName = BelviLio.Drive + BelviLio.PrjName + "\\Reports";
                string xPlanOutputsFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_PLAN";
                string xLSOutputsFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_LS";
                string xCSOutputsFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_CS";
                string xFFOutputsFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_FF";
                string xMIOutputsFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_MI";
                string xCSFileName = BelviLio.Drive + BelviLio.PrjName + "\\CS";
                // The same folder as PathSettings, without the trailing backslash.
                string xSettings = BelviLio.Drive + BelviLio.PrjName + "\\Settings";
                string xData = BelviLio.Drive + BelviLio.PrjName + "\\Data";
                string xLDT = BelviLio.Drive + BelviLio.PrjName + "\\LDT";

                // The root is created first, so the subfolder checks below start from an existing
                // project folder.
                if (!Directory.Exists(xPrjFileName)) Directory.CreateDirectory(xPrjFileName);

                if (!Directory.Exists(xReportsFileName)) Directory.CreateDirectory(xReportsFileName);

                if (!Directory.Exists(xMIOutputsFileName)) Directory.CreateDirectory(xMIOutputsFileName);

                if (!Directory.Exists(xFFOutputsFileName)) Directory.CreateDirectory(xFFOutputsFileName);

                if (!Directory.Exists(xCSFileName)) Directory.CreateDirectory(xCSFileName);

                if (!Directory.Exists(xSettings)) Directory.CreateDirectory(xSettings);

                if (!Directory.Exists(xData)) Directory.CreateDirectory(xData);

                if (!Directory.Exists(xLDT)) Directory.CreateDirectory(xLDT);

                if (!Directory.Exists(xDataFileName)) Directory.CreateDirectory(xDataFileName);

                if (!Directory.Exists(xDrawingsFileName)) Directory.CreateDirectory(xDrawingsFileName);

                if (!Directory.Exists(xLogFileName)) Directory.CreateDirectory(xLogFileName);

                if (!Directory.Exists(xPlanOutputsFileName)) Directory.CreateDirectory(xPlanOutputsFileName);
                // PathDemoData keeps its trailing backslash here, which the Directory calls
                // accept.
                if (!Directory.Exists(BelviLio.PathDemoData)) Directory.CreateDirectory(BelviLio.PathDemoData);
                if (!Directory.Exists(xLSOutputsFileName)) Directory.CreateDirectory(xLSOutputsFileName);

                if (!Directory.Exists(xCSOutputsFileName)) Directory.CreateDirectory(xCSOutputsFileName);

                // Drawings are seeded only when a document object is given. Passing null just
                // builds the folders.
                if (xVDDoc != null)
                {
                    // Each seed step reuses the caller's document: New is called on it and it is
                    // saved as Drawing1.DXF. This happens only when that file is missing, so an
                    // existing drawing is never overwritten.
                    string xDrawingFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_PLAN\\Drawing1.DXF";
                    if (!File.Exists(xDrawingFileName))
                    {
                        xVDDoc.New();
                        xVDDoc.SaveAs(xDrawingFileName);
                    }

                    xDrawingFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_LS\\Drawing1.DXF";
                    if (!File.Exists(xDrawingFileName))
                    {
                        xVDDoc.New();
                        xVDDoc.SaveAs(xDrawingFileName);
                    }

                    xDrawingFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_CS\\Drawing1.DXF";
                    if (!File.Exists(xDrawingFileName))
                    {
                        xVDDoc.New();
                        xVDDoc.SaveAs(xDrawingFileName);
                    }


                    xDrawingFileName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_PLAN\\Drawing1.DXF";
                    if (!File.Exists(xDrawingFileName))
                    {
                        xVDDoc.New();
                        xVDDoc.SaveAs(xDrawingFileName);
                    }
                }


                // The drive-level folders are checked on every project check. The bool this call
                // returns is not used, so this method still returns true when that call fails.
                CheckProjFolderStructureForServer();
                return true;
            }
            catch
            {
                // Any exception, from setting the paths through the drawing saves, is shown in a
                // message box and yields false.
                MessageBox.Show("Error : " + e);
                return false;
            }
        }
        /// <summary>
        /// Maps a color index to a packed 32-bit ARGB value through a fixed table with one case for
        /// each index from 0 to 255.
        /// </summary>
        public static int xGetARGBColor(short xVDColorIndex)
        {
            try
            {
                // Stays 0 when no case matches, which is the result for negative indexes and those
                // above 255, since the switch has no default branch.
                int xARGBColor = 0;
                switch (xVDColorIndex)
                {
                    case 0:
                        {
                            // Each literal exceeds int.MaxValue as an unsigned constant, so
                            // unchecked is needed to reinterpret its bits as a negative int. For
                            // example, 0xFFFF0000 is 4294901760, which becomes 4294901760 −
                            // 4294967296 = −65536.
                            xARGBColor = unchecked((int)(0xFFFF0000));
                            break;
                        }
                    case 1:
                        {
                            xARGBColor = unchecked((int)(0xFFFFFF00));
                            break;
                        }
                    case 2:
                        {
                            xARGBColor = unchecked((int)(0xFF00FF00));
                            break;
                        }
                    case 3:
                        {
                            xARGBColor = unchecked((int)(0xFF00FFFF));
                            break;
                        }
                    case 4:
                        {
                            xARGBColor = unchecked((int)(0xFF0000FF));
                            break;
                        }
                    case 5:
                        {
                            xARGBColor = unchecked((int)(0xFFFF00FF));
                            break;
                        }
                    case 6:
                        {
                            // Same value as the one the catch block returns.
                            xARGBColor = unchecked((int)(0xFF000000));
                            break;
                        }
                    case 7:
                        {
                            xARGBColor = unchecked((int)(0xFF808080));
                            break;
                        }
                    case 8:
                        {
                            xARGBColor = unchecked((int)(0xFFC0C0C0));
                            break;
                        }
                    case 9:
                        {
                            // Same value as case 0.
                            xARGBColor = unchecked((int)(0xFFFF0000));
                            break;
                        }
                    case 10:
                        {
                            xARGBColor = unchecked((int)(0xFFFF7F7F));
                            break;
                        }
                    case 11:
                        {
                            xARGBColor = unchecked((int)(0xFFCC0000));
                            break;
                        }
                    case 12:
                        {
                            xARGBColor = unchecked((int)(0xFFCC6666));
                            break;
                        }
                    case 13:
                        {
                            xARGBColor = unchecked((int)(0xFF990000));
                            break;
                        }
                    case 14:
                        {
                            xARGBColor = unchecked((int)(0xFF994C4C));
                            break;
                        }
                    case 15:
                        {
                            xARGBColor = unchecked((int)(0xFF7F0000));
                            break;
                        }
                    case 16:
                        {
                            xARGBColor = unchecked((int)(0xFF7F3F3F));
                            break;
                        }
                    case 17:
                        {
                            xARGBColor = unchecked((int)(0xFF4C0000));
                            break;
                        }
                    case 18:
                        {
                            xARGBColor = unchecked((int)(0xFF4C2626));
                            break;
                        }
                    case 19:
                        {
                            xARGBColor = unchecked((int)(0xFFFF3F00));
                            break;
                        }
                    case 20:
                        {
                            xARGBColor = unchecked((int)(0xFFFF9F7F));
                            break;
                        }
                    case 21:
                        {
                            xARGBColor = unchecked((int)(0xFFCC3300));
                            break;
                        }
                    case 22:
                        {
                            xARGBColor = unchecked((int)(0xFFCC7F66));
                            break;
                        }
                    case 23:
                        {
                            xARGBColor = unchecked((int)(0xFF992600));
                            break;
                        }
                    case 24:
                        {
                            xARGBColor = unchecked((int)(0xFF995F4C));
                            break;
                        }
                    case 25:
                        {
                            xARGBColor = unchecked((int)(0xFF7F1F00));
                            break;
                        }
                    case 26:
                        {
                            xARGBColor = unchecked((int)(0xFF7F4F3F));
                            break;
                        }
                    case 27:
                        {
                            xARGBColor = unchecked((int)(0xFF4C1300));
                            break;
                        }
                    case 28:
                        {
                            xARGBColor = unchecked((int)(0xFF4C2F26));
                            break;
                        }
                    case 29:
                        {
                            xARGBColor = unchecked((int)(0xFFFF7F00));
                            break;
                        }
                    case 30:
                        {
                            xARGBColor = unchecked((int)(0xFFFFBF7F));
                            break;
                        }
                    case 31:
                        {
                            xARGBColor = unchecked((int)(0xFFCC6600));
                            break;
                        }
                    case 32:
                        {
                            xARGBColor = unchecked((int)(0xFFCC9966));
                            break;
                        }
                    case 33:
                        {
                            xARGBColor = unchecked((int)(0xFF994C00));
                            break;
                        }
                    case 34:
                        {
                            xARGBColor = unchecked((int)(0xFF99724C));
                            break;
                        }
                    case 35:
                        {
                            xARGBColor = unchecked((int)(0xFF7F3F00));
                            break;
                        }
                    case 36:
                        {
                            xARGBColor = unchecked((int)(0xFF7F5F3F));
                            break;
                        }
                    case 37:
                        {
                            xARGBColor = unchecked((int)(0xFF4C2600));
                            break;
                        }
                    case 38:
                        {
                            xARGBColor = unchecked((int)(0xFF4C3926));
                            break;
                        }
                    case 39:
                        {
                            xARGBColor = unchecked((int)(0xFFFFBF00));
                            break;
                        }
                    case 40:
                        {
                            xARGBColor = unchecked((int)(0xFFFFDF7F));
                            break;
                        }
                    case 41:
                        {
                            xARGBColor = unchecked((int)(0xFFCC9900));
                            break;
                        }
                    case 42:
                        {
                            xARGBColor = unchecked((int)(0xFFCCB266));
                            break;
                        }
                    case 43:
                        {
                            xARGBColor = unchecked((int)(0xFF997200));
                            break;
                        }
                    case 44:
                        {
                            xARGBColor = unchecked((int)(0xFF99854C));
                            break;
                        }
                    case 45:
                        {
                            xARGBColor = unchecked((int)(0xFF7F5F00));
                            break;
                        }
                    case 46:
                        {
                            xARGBColor = unchecked((int)(0xFF7F6F3F));
                            break;
                        }
                    case 47:
                        {
                            xARGBColor = unchecked((int)(0xFF4C3900));
                            break;
                        }
                    case 48:
                        {
                            xARGBColor = unchecked((int)(0xFF4C4226));
                            break;
                        }
                    case 49:
                        {
                            // Same value as case 1.
                            xARGBColor = unchecked((int)(0xFFFFFF00));
                            break;
                        }
                    case 50:
                        {
                            xARGBColor = unchecked((int)(0xFFFFFF7F));
                            break;
                        }
                    case 51:
                        {
                            xARGBColor = unchecked((int)(0xFFCCCC00));
                            break;
                        }
                    case 52:
                        {
                            xARGBColor = unchecked((int)(0xFFCCCC66));
                            break;
                        }
                    case 53:
                        {
                            xARGBColor = unchecked((int)(0xFF999900));
                            break;
                        }
                    case 54:
                        {
                            xARGBColor = unchecked((int)(0xFF99994C));
                            break;
                        }
                    case 55:
                        {
                            xARGBColor = unchecked((int)(0xFF7F7F00));
                            break;
                        }
                    case 56:
                        {
                            xARGBColor = unchecked((int)(0xFF7F7F3F));
                            break;
                        }
                    case 57:
                        {
                            xARGBColor = unchecked((int)(0xFF4C4C00));
                            break;
                        }
                    case 58:
                        {
                            xARGBColor = unchecked((int)(0xFF4C4C26));
                            break;
                        }
                    case 59:
                        {
                            xARGBColor = unchecked((int)(0xFFBFFF00));
                            break;
                        }
                    case 60:
                        {
                            xARGBColor = unchecked((int)(0xFFDFFF7F));
                            break;
                        }
                    case 61:
                        {
                            xARGBColor = unchecked((int)(0xFF99CC00));
                            break;
                        }
                    case 62:
                        {
                            xARGBColor = unchecked((int)(0xFFB2CC66));
                            break;
                        }
                    case 63:
                        {
                            xARGBColor = unchecked((int)(0xFF729900));
                            break;
                        }
                    case 64:
                        {
                            xARGBColor = unchecked((int)(0xFF85994C));
                            break;
                        }
                    case 65:
                        {
                            xARGBColor = unchecked((int)(0xFF5F7F00));
                            break;
                        }
                    case 66:
                        {
                            xARGBColor = unchecked((int)(0xFF6F7F3F));
                            break;
                        }
                    case 67:
                        {
                            xARGBColor = unchecked((int)(0xFF394C00));
                            break;
                        }
                    case 68:
                        {
                            xARGBColor = unchecked((int)(0xFF424C26));
                            break;
                        }
                    case 69:
                        {
                            xARGBColor = unchecked((int)(0xFF7FFF00));
                            break;
                        }
                    case 70:
                        {
                            xARGBColor = unchecked((int)(0xFFBFFF7F));
                            break;
                        }
                    case 71:
                        {
                            xARGBColor = unchecked((int)(0xFF66CC00));
                            break;
                        }
                    case 72:
                        {
                            xARGBColor = unchecked((int)(0xFF99CC66));
                            break;
                        }
                    case 73:
                        {
                            xARGBColor = unchecked((int)(0xFF4C9900));
                            break;
                        }
                    case 74:
                        {
                            xARGBColor = unchecked((int)(0xFF72994C));
                            break;
                        }
                    case 75:
                        {
                            xARGBColor = unchecked((int)(0xFF3F7F00));
                            break;
                        }
                    case 76:
                        {
                            xARGBColor = unchecked((int)(0xFF5F7F3F));
                            break;
                        }
                    case 77:
                        {
                            xARGBColor = unchecked((int)(0xFF264C00));
                            break;
                        }
                    case 78:
                        {
                            xARGBColor = unchecked((int)(0xFF394C26));
                            break;
                        }
                    case 79:
                        {
                            xARGBColor = unchecked((int)(0xFF3FFF00));
                            break;
                        }
                    case 80:
                        {
                            xARGBColor = unchecked((int)(0xFF9FFF7F));
                            break;
                        }
                    case 81:
                        {
                            xARGBColor = unchecked((int)(0xFF33CC00));
                            break;
                        }
                    case 82:
                        {
                            xARGBColor = unchecked((int)(0xFF7FCC66));
                            break;
                        }
                    case 83:
                        {
                            xARGBColor = unchecked((int)(0xFF269900));
                            break;
                        }
                    case 84:
                        {
                            xARGBColor = unchecked((int)(0xFF5F994C));
                            break;
                        }
                    case 85:
                        {
                            xARGBColor = unchecked((int)(0xFF1F7F00));
                            break;
                        }
                    case 86:
                        {
                            xARGBColor = unchecked((int)(0xFF4F7F3F));
                            break;
                        }
                    case 87:
                        {
                            xARGBColor = unchecked((int)(0xFF134C00));
                            break;
                        }
                    case 88:
                        {
                            xARGBColor = unchecked((int)(0xFF2F4C26));
                            break;
                        }
                    case 89:
                        {
                            // Same value as case 2.
                            xARGBColor = unchecked((int)(0xFF00FF00));
                            break;
                        }
                    case 90:
                        {
                            xARGBColor = unchecked((int)(0xFF7FFF7F));
                            break;
                        }
                    case 91:
                        {
                            xARGBColor = unchecked((int)(0xFF00CC00));
                            break;
                        }
                    case 92:
                        {
                            xARGBColor = unchecked((int)(0xFF66CC66));
                            break;
                        }
                    case 93:
                        {
                            xARGBColor = unchecked((int)(0xFF009900));
                            break;
                        }
                    case 94:
                        {
                            xARGBColor = unchecked((int)(0xFF4C994C));
                            break;
                        }
                    case 95:
                        {
                            xARGBColor = unchecked((int)(0xFF007F00));
                            break;
                        }
                    case 96:
                        {
                            xARGBColor = unchecked((int)(0xFF3F7F3F));
                            break;
                        }
                    case 97:
                        {
                            xARGBColor = unchecked((int)(0xFF004C00));
                            break;
                        }
                    case 98:
                        {
                            xARGBColor = unchecked((int)(0xFF264C26));
                            break;
                        }
                    case 99:
                        {
                            xARGBColor = unchecked((int)(0xFF00FF3F));
                            break;
                        }
                    case 100:
                        {
                            xARGBColor = unchecked((int)(0xFF7FFF9F));
                            break;
                        }
                    case 101:
                        {
                            xARGBColor = unchecked((int)(0xFF00CC33));
                            break;
                        }
                    case 102:
                        {
                            xARGBColor = unchecked((int)(0xFF66CC7F));
                            break;
                        }
                    case 103:
                        {
                            xARGBColor = unchecked((int)(0xFF009926));
                            break;
                        }
                    case 104:
                        {
                            xARGBColor = unchecked((int)(0xFF4C995F));
                            break;
                        }
                    case 105:
                        {
                            xARGBColor = unchecked((int)(0xFF007F1F));
                            break;
                        }
                    case 106:
                        {
                            xARGBColor = unchecked((int)(0xFF3F7F4F));
                            break;
                        }
                    case 107:
                        {
                            xARGBColor = unchecked((int)(0xFF004C13));
                            break;
                        }
                    case 108:
                        {
                            xARGBColor = unchecked((int)(0xFF264C2F));
                            break;
                        }
                    case 109:
                        {
                            xARGBColor = unchecked((int)(0xFF00FF7F));
                            break;
                        }
                    case 110:
                        {
                            xARGBColor = unchecked((int)(0xFF7FFFBF));
                            break;
                        }
                    case 111:
                        {
                            xARGBColor = unchecked((int)(0xFF00CC66));
                            break;
                        }
                    case 112:
                        {
                            xARGBColor = unchecked((int)(0xFF66CC99));
                            break;
                        }
                    case 113:
                        {
                            xARGBColor = unchecked((int)(0xFF00994C));
                            break;
                        }
                    case 114:
                        {
                            xARGBColor = unchecked((int)(0xFF4C9972));
                            break;
                        }
                    case 115:
                        {
                            xARGBColor = unchecked((int)(0xFF007F3F));
                            break;
                        }
                    case 116:
                        {
                            xARGBColor = unchecked((int)(0xFF3F7F5F));
                            break;
                        }
                    case 117:
                        {
                            xARGBColor = unchecked((int)(0xFF004C26));
                            break;
                        }
                    case 118:
                        {
                            xARGBColor = unchecked((int)(0xFF264C39));
                            break;
                        }
                    case 119:
                        {
                            xARGBColor = unchecked((int)(0xFF00FFBF));
                            break;
                        }
                    case 120:
                        {
                            xARGBColor = unchecked((int)(0xFF7FFFDF));
                            break;
                        }
                    case 121:
                        {
                            xARGBColor = unchecked((int)(0xFF00CC99));
                            break;
                        }
                    case 122:
                        {
                            xARGBColor = unchecked((int)(0xFF66CCB2));
                            break;
                        }
                    case 123:
                        {
                            xARGBColor = unchecked((int)(0xFF009972));
                            break;
                        }
                    case 124:
                        {
                            xARGBColor = unchecked((int)(0xFF4C9985));
                            break;
                        }
                    case 125:
                        {
                            xARGBColor = unchecked((int)(0xFF007F5F));
                            break;
                        }
                    case 126:
                        {
                            xARGBColor = unchecked((int)(0xFF3F7F6F));
                            break;
                        }
                    case 127:
                        {
                            xARGBColor = unchecked((int)(0xFF004C39));
                            break;
                        }
                    case 128:
                        {
                            xARGBColor = unchecked((int)(0xFF264C42));
                            break;
                        }
                    case 129:
                        {
                            // Same value as case 3.
                            xARGBColor = unchecked((int)(0xFF00FFFF));
                            break;
                        }
                    case 130:
                        {
                            xARGBColor = unchecked((int)(0xFF7FFFFF));
                            break;
                        }
                    case 131:
                        {
                            xARGBColor = unchecked((int)(0xFF00CCCC));
                            break;
                        }
                    case 132:
                        {
                            xARGBColor = unchecked((int)(0xFF66CCCC));
                            break;
                        }
                    case 133:
                        {
                            xARGBColor = unchecked((int)(0xFF009999));
                            break;
                        }
                    case 134:
                        {
                            xARGBColor = unchecked((int)(0xFF4C9999));
                            break;
                        }
                    case 135:
                        {
                            xARGBColor = unchecked((int)(0xFF007F7F));
                            break;
                        }
                    case 136:
                        {
                            xARGBColor = unchecked((int)(0xFF3F7F7F));
                            break;
                        }
                    case 137:
                        {
                            xARGBColor = unchecked((int)(0xFF004C4C));
                            break;
                        }
                    case 138:
                        {
                            xARGBColor = unchecked((int)(0xFF264C4C));
                            break;
                        }
                    case 139:
                        {
                            xARGBColor = unchecked((int)(0xFF00BFFF));
                            break;
                        }
                    case 140:
                        {
                            xARGBColor = unchecked((int)(0xFF7FDFFF));
                            break;
                        }
                    case 141:
                        {
                            xARGBColor = unchecked((int)(0xFF0099CC));
                            break;
                        }
                    case 142:
                        {
                            xARGBColor = unchecked((int)(0xFF66B2CC));
                            break;
                        }
                    case 143:
                        {
                            xARGBColor = unchecked((int)(0xFF007299));
                            break;
                        }
                    case 144:
                        {
                            xARGBColor = unchecked((int)(0xFF4C8599));
                            break;
                        }
                    case 145:
                        {
                            xARGBColor = unchecked((int)(0xFF005F7F));
                            break;
                        }
                    case 146:
                        {
                            xARGBColor = unchecked((int)(0xFF3F6F7F));
                            break;
                        }
                    case 147:
                        {
                            xARGBColor = unchecked((int)(0xFF00394C));
                            break;
                        }
                    case 148:
                        {
                            xARGBColor = unchecked((int)(0xFF26424C));
                            break;
                        }
                    case 149:
                        {
                            xARGBColor = unchecked((int)(0xFF007FFF));
                            break;
                        }
                    case 150:
                        {
                            xARGBColor = unchecked((int)(0xFF7FBFFF));
                            break;
                        }
                    case 151:
                        {
                            xARGBColor = unchecked((int)(0xFF0066CC));
                            break;
                        }
                    case 152:
                        {
                            xARGBColor = unchecked((int)(0xFF6699CC));
                            break;
                        }
                    case 153:
                        {
                            xARGBColor = unchecked((int)(0xFF004C99));
                            break;
                        }
                    case 154:
                        {
                            xARGBColor = unchecked((int)(0xFF4C7299));
                            break;
                        }
                    case 155:
                        {
                            xARGBColor = unchecked((int)(0xFF003F7F));
                            break;
                        }
                    case 156:
                        {
                            xARGBColor = unchecked((int)(0xFF3F5F7F));
                            break;
                        }
                    case 157:
                        {
                            xARGBColor = unchecked((int)(0xFF00264C));
                            break;
                        }
                    case 158:
                        {
                            xARGBColor = unchecked((int)(0xFF26394C));
                            break;
                        }
                    case 159:
                        {
                            xARGBColor = unchecked((int)(0xFF003FFF));
                            break;
                        }
                    case 160:
                        {
                            xARGBColor = unchecked((int)(0xFF7F9FFF));
                            break;
                        }
                    case 161:
                        {
                            xARGBColor = unchecked((int)(0xFF0033CC));
                            break;
                        }
                    case 162:
                        {
                            xARGBColor = unchecked((int)(0xFF667FCC));
                            break;
                        }
                    case 163:
                        {
                            xARGBColor = unchecked((int)(0xFF002699));
                            break;
                        }
                    case 164:
                        {
                            xARGBColor = unchecked((int)(0xFF4C5F99));
                            break;
                        }
                    case 165:
                        {
                            xARGBColor = unchecked((int)(0xFF001F7F));
                            break;
                        }
                    case 166:
                        {
                            xARGBColor = unchecked((int)(0xFF3F4F7F));
                            break;
                        }
                    case 167:
                        {
                            xARGBColor = unchecked((int)(0xFF00134C));
                            break;
                        }
                    case 168:
                        {
                            xARGBColor = unchecked((int)(0xFF262F4C));
                            break;
                        }
                    case 169:
                        {
                            // Same value as case 4.
                            xARGBColor = unchecked((int)(0xFF0000FF));
                            break;
                        }
                    case 170:
                        {
                            xARGBColor = unchecked((int)(0xFF7F7FFF));
                            break;
                        }
                    case 171:
                        {
                            xARGBColor = unchecked((int)(0xFF0000CC));
                            break;
                        }
                    case 172:
                        {
                            xARGBColor = unchecked((int)(0xFF6666CC));
                            break;
                        }
                    case 173:
                        {
                            xARGBColor = unchecked((int)(0xFF000099));
                            break;
                        }
                    case 174:
                        {
                            xARGBColor = unchecked((int)(0xFF4C4C99));
                            break;
                        }
                    case 175:
                        {
                            xARGBColor = unchecked((int)(0xFF00007F));
                            break;
                        }
                    case 176:
                        {
                            xARGBColor = unchecked((int)(0xFF3F3F7F));
                            break;
                        }
                    case 177:
                        {
                            xARGBColor = unchecked((int)(0xFF00004C));
                            break;
                        }
                    case 178:
                        {
                            xARGBColor = unchecked((int)(0xFF26264C));
                            break;
                        }
                    case 179:
                        {
                            xARGBColor = unchecked((int)(0xFF3F00FF));
                            break;
                        }
                    case 180:
                        {
                            xARGBColor = unchecked((int)(0xFF9F7FFF));
                            break;
                        }
                    case 181:
                        {
                            xARGBColor = unchecked((int)(0xFF3300CC));
                            break;
                        }
                    case 182:
                        {
                            xARGBColor = unchecked((int)(0xFF7F66CC));
                            break;
                        }
                    case 183:
                        {
                            xARGBColor = unchecked((int)(0xFF260099));
                            break;
                        }
                    case 184:
                        {
                            xARGBColor = unchecked((int)(0xFF5F4C99));
                            break;
                        }
                    case 185:
                        {
                            xARGBColor = unchecked((int)(0xFF1F007F));
                            break;
                        }
                    case 186:
                        {
                            xARGBColor = unchecked((int)(0xFF4F3F7F));
                            break;
                        }
                    case 187:
                        {
                            xARGBColor = unchecked((int)(0xFF13004C));
                            break;
                        }
                    case 188:
                        {
                            xARGBColor = unchecked((int)(0xFF2F264C));
                            break;
                        }
                    case 189:
                        {
                            xARGBColor = unchecked((int)(0xFF7F00FF));
                            break;
                        }
                    case 190:
                        {
                            xARGBColor = unchecked((int)(0xFFBF7FFF));
                            break;
                        }
                    case 191:
                        {
                            xARGBColor = unchecked((int)(0xFF6600CC));
                            break;
                        }
                    case 192:
                        {
                            xARGBColor = unchecked((int)(0xFF9966CC));
                            break;
                        }
                    case 193:
                        {
                            xARGBColor = unchecked((int)(0xFF4C0099));
                            break;
                        }
                    case 194:
                        {
                            xARGBColor = unchecked((int)(0xFF724C99));
                            break;
                        }
                    case 195:
                        {
                            xARGBColor = unchecked((int)(0xFF3F007F));
                            break;
                        }
                    case 196:
                        {
                            xARGBColor = unchecked((int)(0xFF5F3F7F));
                            break;
                        }
                    case 197:
                        {
                            xARGBColor = unchecked((int)(0xFF26004C));
                            break;
                        }
                    case 198:
                        {
                            xARGBColor = unchecked((int)(0xFF39264C));
                            break;
                        }
                    case 199:
                        {
                            xARGBColor = unchecked((int)(0xFFBF00FF));
                            break;
                        }
                    case 200:
                        {
                            xARGBColor = unchecked((int)(0xFFDF7FFF));
                            break;
                        }
                    case 201:
                        {
                            xARGBColor = unchecked((int)(0xFF9900CC));
                            break;
                        }
                    case 202:
                        {
                            xARGBColor = unchecked((int)(0xFFB266CC));
                            break;
                        }
                    case 203:
                        {
                            xARGBColor = unchecked((int)(0xFF720099));
                            break;
                        }
                    case 204:
                        {
                            xARGBColor = unchecked((int)(0xFF854C99));
                            break;
                        }
                    case 205:
                        {
                            xARGBColor = unchecked((int)(0xFF5F007F));
                            break;
                        }
                    case 206:
                        {
                            xARGBColor = unchecked((int)(0xFF6F3F7F));
                            break;
                        }
                    case 207:
                        {
                            xARGBColor = unchecked((int)(0xFF39004C));
                            break;
                        }
                    case 208:
                        {
                            xARGBColor = unchecked((int)(0xFF42264C));
                            break;
                        }
                    case 209:
                        {
                            // Same value as case 5.
                            xARGBColor = unchecked((int)(0xFFFF00FF));
                            break;
                        }
                    case 210:
                        {
                            xARGBColor = unchecked((int)(0xFFFF7FFF));
                            break;
                        }
                    case 211:
                        {
                            xARGBColor = unchecked((int)(0xFFCC00CC));
                            break;
                        }
                    case 212:
                        {
                            xARGBColor = unchecked((int)(0xFFCC66CC));
                            break;
                        }
                    case 213:
                        {
                            xARGBColor = unchecked((int)(0xFF990099));
                            break;
                        }
                    case 214:
                        {
                            xARGBColor = unchecked((int)(0xFF994C99));
                            break;
                        }
                    case 215:
                        {
                            xARGBColor = unchecked((int)(0xFF7F007F));
                            break;
                        }
                    case 216:
                        {
                            xARGBColor = unchecked((int)(0xFF7F3F7F));
                            break;
                        }
                    case 217:
                        {
                            xARGBColor = unchecked((int)(0xFF4C004C));
                            break;
                        }
                    case 218:
                        {
                            xARGBColor = unchecked((int)(0xFF4C264C));
                            break;
                        }
                    case 219:
                        {
                            xARGBColor = unchecked((int)(0xFFFF00BF));
                            break;
                        }
                    case 220:
                        {
                            xARGBColor = unchecked((int)(0xFFFF7FDF));
                            break;
                        }
                    case 221:
                        {
                            xARGBColor = unchecked((int)(0xFFCC0099));
                            break;
                        }
                    case 222:
                        {
                            xARGBColor = unchecked((int)(0xFFCC66B2));
                            break;
                        }
                    case 223:
                        {
                            xARGBColor = unchecked((int)(0xFF990072));
                            break;
                        }
                    case 224:
                        {
                            xARGBColor = unchecked((int)(0xFF994C85));
                            break;
                        }
                    case 225:
                        {
                            xARGBColor = unchecked((int)(0xFF7F005F));
                            break;
                        }
                    case 226:
                        {
                            xARGBColor = unchecked((int)(0xFF7F3F6F));
                            break;
                        }
                    case 227:
                        {
                            xARGBColor = unchecked((int)(0xFF4C0039));
                            break;
                        }
                    case 228:
                        {
                            xARGBColor = unchecked((int)(0xFF4C2642));
                            break;
                        }
                    case 229:
                        {
                            xARGBColor = unchecked((int)(0xFFFF007F));
                            break;
                        }
                    case 230:
                        {
                            xARGBColor = unchecked((int)(0xFFFF7FBF));
                            break;
                        }
                    case 231:
                        {
                            xARGBColor = unchecked((int)(0xFFCC0066));
                            break;
                        }
                    case 232:
                        {
                            xARGBColor = unchecked((int)(0xFFCC6699));
                            break;
                        }
                    case 233:
                        {
                            xARGBColor = unchecked((int)(0xFF99004C));
                            break;
                        }
                    case 234:
                        {
                            xARGBColor = unchecked((int)(0xFF994C72));
                            break;
                        }
                    case 235:
                        {
                            xARGBColor = unchecked((int)(0xFF7F003F));
                            break;
                        }
                    case 236:
                        {
                            xARGBColor = unchecked((int)(0xFF7F3F5F));
                            break;
                        }
                    case 237:
                        {
                            xARGBColor = unchecked((int)(0xFF4C0026));
                            break;
                        }
                    case 238:
                        {
                            xARGBColor = unchecked((int)(0xFF4C2639));
                            break;
                        }
                    case 239:
                        {
                            xARGBColor = unchecked((int)(0xFFFF003F));
                            break;
                        }
                    case 240:
                        {
                            xARGBColor = unchecked((int)(0xFFFF7F9F));
                            break;
                        }
                    case 241:
                        {
                            xARGBColor = unchecked((int)(0xFFCC0033));
                            break;
                        }
                    case 242:
                        {
                            xARGBColor = unchecked((int)(0xFFCC667F));
                            break;
                        }
                    case 243:
                        {
                            xARGBColor = unchecked((int)(0xFF990026));
                            break;
                        }
                    case 244:
                        {
                            xARGBColor = unchecked((int)(0xFF994C5F));
                            break;
                        }
                    case 245:
                        {
                            xARGBColor = unchecked((int)(0xFF7F001F));
                            break;
                        }
                    case 246:
                        {
                            xARGBColor = unchecked((int)(0xFF7F3F4F));
                            break;
                        }
                    case 247:
                        {
                            xARGBColor = unchecked((int)(0xFF4C0013));
                            break;
                        }
                    case 248:
                        {
                            xARGBColor = unchecked((int)(0xFF4C262F));
                            break;
                        }
                    case 249:
                        {
                            xARGBColor = unchecked((int)(0xFF333333));
                            break;
                        }
                    case 250:
                        {
                            xARGBColor = unchecked((int)(0xFF5B5B5B));
                            break;
                        }
                    case 251:
                        {
                            xARGBColor = unchecked((int)(0xFF848484));
                            break;
                        }
                    case 252:
                        {
                            xARGBColor = unchecked((int)(0xFFADADAD));
                            break;
                        }
                    case 253:
                        {
                            xARGBColor = unchecked((int)(0xFFD6D6D6));
                            break;
                        }
                    case 254:
                        {
                            xARGBColor = unchecked((int)(0xFFFFFFFF));
                            break;
                        }
                    case 255:
                        {
                            // Same value as case 254.
                            xARGBColor = unchecked((int)(0xFFFFFFFF));
                            break;
                        }
                }
                return xARGBColor;
            }
            catch
            {
                return unchecked((int)(0xFF000000)); //black
            }
        }
        /// <summary>
        /// Deletes a file from the Settings folder by plain concatenation onto PathSettings. Unlike
        /// the XML helpers, no .cqd rewrite is applied, so the exact stored file name must be
        /// passed.
        /// </summary>
        public static void xDeleteFile(string xFileName)
        {
            try
            {
                string xSerializationFilePath = BelviLio.PathSettings + xFileName;
                  // File.Delete does nothing when the file does not exist. Other failures, such as
                  // a locked file or denied access, are swallowed, so the caller gets no sign that
                  // the delete failed.
                  File.Delete(xSerializationFilePath);
            }
            catch
            { }
        }
    }
}
