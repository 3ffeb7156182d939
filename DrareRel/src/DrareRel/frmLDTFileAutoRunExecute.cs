/*
 * Runs saved command scripts against the drawing. A list of script steps is loaded from an XML
 * file when the form is built, grouped by script name, and the steps of the chosen script are
 * shown as checkable lines. Each line joins the step's sequence number, command name and six
 * values with commas. The run button splits the checked lines back apart and dispatches on the
 * command name to point, contour, grid, alignment, center line, section and string routines,
 * logging a status line for most steps. The script list, its file name and the target document are
 * static, so every instance of the form shares them, and the last selection is kept in the user
 * registry between sessions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
namespace DrareRel
{
    public partial class frmLDTFileAutoRunExecute : Form
    {
        /// <summary>
        /// Drawing that the draw commands write into; set by the constructor after the script file
        /// is read, and shared by all instances because it is static.
        /// </summary>
        private static VectorDraw.Professional.vdObjects.vdDocument mDocument;
        #region Script List
        /// <summary>
        /// All steps of all scripts, one entry per step, each carrying its own script name;
        /// replaced by DeSerializeScript and read by PopScripts and PopDefinedScriptList.
        /// </summary>
        private static List<LDTScript> mScriptList = new List<LDTScript>();
        #endregion
        #region Script File Name
        /// <summary>
        /// Resolved once when the class is first used, so every instance of the form reads the same
        /// script file.
        /// </summary>
        private static string mScriptFileName = BCFunctions.GetFullFileName("LDT-Script");
        #endregion
        public frmLDTFileAutoRunExecute(VectorDraw.Professional.vdObjects.vdDocument xDocument)
        {
            InitializeComponent();
            // If the XML read throws, DeSerializeScript returns false and this result is ignored:
            // mScriptList keeps its previous contents, which are empty on first use, and the form
            // opens with whatever was loaded before.
            DeSerializeScript();
            mDocument = xDocument;
        }

        private void frmLDTFileAutoRunExecute1_Load(object sender, EventArgs e)
        {
            // Names must be in the list before GetSettings runs, because setting ListBox.Text only
            // selects an item that already exists; that selection raises SelectedIndexChanged,
            // which fills the command list.
            PopScripts();
            GetSettings();
        }
        /// <summary>
        /// Shows the steps of the script named in lstScripts.Text in the order they sit in
        /// mScriptList, not sorted by SeqNo. After Split(','), index 0 is SeqNo, 1 the command name
        /// and 2 to 7 are V1 to V6; for example SeqNo 1, "Read Points Data", V1 "PG1", V2 "XYZC",
        /// V3 "pts.txt" and empty V4 to V6 give "1,Read Points Data,PG1,XYZC,pts.txt,,,". A comma
        /// inside any value would shift every later field. Errors are swallowed and leave a partly
        /// filled list.
        /// </summary>
        private void PopDefinedScriptList()
        {
            try
            {
                chkScriptCommands.Items.Clear();
                for (int i = 0; i < mScriptList.Count; i++)
                {
                    if (lstScripts.Text == mScriptList[i].ScriptName)
                    {
                        chkScriptCommands.Items.Add(mScriptList[i].SeqNo.ToString() + "," + mScriptList[i].CommandName + "," + mScriptList[i].V1 + "," + mScriptList[i].V2 + "," + mScriptList[i].V3 + "," + mScriptList[i].V4 + "," + mScriptList[i].V5 + "," + mScriptList[i].V6);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lists each distinct script name once, in first-seen order, so the steps of one script
        /// need not be adjacent in the file.
        /// </summary>
        private void PopScripts()
        {
            lstScripts.Items.Clear();
            for (int i = 0; i < mScriptList.Count; i++)
            {
                if (!lstScripts.Items.Contains(mScriptList[i].ScriptName))
                {
                    lstScripts.Items.Add(mScriptList[i].ScriptName);
                }
            }
        }
        private bool DeSerializeScript()
        {
            try
            {
                mScriptList = (List<LDTScript>)BCFunctions.XMLDeserialize(mScriptList, mScriptFileName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void lstScripts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so the command list is left as it is.
            if (lstScripts.SelectedIndex == -1) return;
            PopDefinedScriptList();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Settings are saved before closing; if the registry write throws, the catch
                // swallows it and the form stays open. The designer makes this the CancelButton,
                // so Escape runs the same path.
                SaveSettings();
                this.Close();
            }
            catch (Exception)
            {
            }
        }
        private void btnAutoRunExecute_Click(object sender, EventArgs e)
        {
            try
            {
                // A run needs a selected script and at least one checked step; otherwise nothing
                // happens, not even a status change.
                if (lstScripts.SelectedIndex == -1) return;
                if (chkScriptCommands.CheckedItems.Count == 0) return;
                this.Cursor = Cursors.WaitCursor;
                // Saved before any step runs, so the selection survives even if a step throws.
                SaveSettings();
                lstScriptStatus.Items.Clear();
                
                // Checked lines run in list order, top to bottom, and index 1 picks the command. A
                // command name matching no branch is skipped without a status line.
                foreach (string Ss in chkScriptCommands.CheckedItems)
                {
                    string[] arrStr = Ss.Split(',');
                    #region Read Point Data
                    if (arrStr[1] == "Read Points Data")
                    {
                        // A failed read ends the run at once, so no later checked step runs; the
                        // finally block still restores the cursor.
                        if (ReadPointsData(arrStr))
                        {
                            lstScriptStatus.Items.Add("Read Completed....Sucessfully");
                        }
                        else
                        {
                            lstScriptStatus.Items.Add("Read Failed....");
                            return;
                        }                        
                    }
                    #endregion
                    #region Draw Point Group
                    else if (arrStr[1] == "Draw Points")
                    {
                        PointGroups.DrawPointGroup(mDocument);
                        lstScriptStatus.Items.Add("Draw Points Completed....Sucessfully");
                    }
                    #endregion
                    #region DrawTextHPRZ
                    else if (arrStr[1] == "Draw Text")
                    {
                        string xStrParameter2 = string.Empty; gFont Ss1;
                        // Spreads the characters of V2 into a comma list, one character per entry:
                        // "HZ" becomes "H,Z," with a trailing comma. An empty V2 gives an empty
                        // string, and a line with fewer than four fields throws here and ends the
                        // run in the outer catch.
                        for (int i = 0; i < arrStr[3].Length; i++)
                        {
                            xStrParameter2 = xStrParameter2 + arrStr[3][i].ToString() + ","; ;
                        }
                        // Font settings are looked up by ID, and each text kind uses its own ID:
                        // 100 here, 200 for alignment text and 300 for string text.
                        Ss1 = gFonts.GetByID("100");
                        gcLDTDwgFunctions.DrawPointText(mDocument, true, xStrParameter2, Ss1,6);
                        lstScriptStatus.Items.Add("Draw Text Completed....Sucessfully");
                    }
                    #endregion
                    #region Calculate Triangles
                    else if (arrStr[1] == "Calculate Triangles")
                    {
                        PointGroups.CreateTriangles(true);
                        lstScriptStatus.Items.Add("Triangles Calculation Completed....Sucessfully");
                    }
                    #endregion
                    #region Generate Contours
                    else if (arrStr[1] == "Generate Contours")
                    {
                        // V3 is the contour interval. It is parsed with the current culture, and a
                        // non-numeric value throws, which ends the whole run in the outer catch
                        // with an error status line.
                        ContourPoints.CalculateContourIntervals(Convert.ToDouble(arrStr[4]), true, string.Empty, false);
                        // Generation and drawing rely on the interval set by the call just above,
                        // so they must stay in this order.
                        ContourPoints.GenerateContours();
                        LDTContoursDraw.xDrawContours(mDocument);
                        lstScriptStatus.Items.Add("Contour Generation Completed....Sucessfully");
                    }
                    #endregion
                    #region Calculate Grid From TIN
                    else if (arrStr[1] == "Calculate Grid From TIN")
                    {
                        // V2 and V3 are parsed as doubles with the current culture and passed as
                        // the first two arguments. A false result is only logged and the run goes
                        // on, unlike a failed read.
                        if (PointGroups.CalculateGridFromTin(Convert.ToDouble(arrStr[3]), Convert.ToDouble(arrStr[4]), false, 0, 0))
                        {
                            lstScriptStatus.Items.Add("Calculate Grid From TIN Completed....Sucessfully");
                        }
                        else
                        {
                            lstScriptStatus.Items.Add("Calculate Grid From TIN ....Failed");
                        }
                    }
                    #endregion
                    #region  Calculate Grid From Approx.Grid
                    else if (arrStr[1] == "Calculate Grid From Approx.Grid")
                    {
                        // A failure here is only logged; the run continues with the next checked
                        // step.
                        if(CalculateGridFromApproxGrid(arrStr))
                        {
                            lstScriptStatus.Items.Add("Approx.Grid Calculated ....Sucessfully");
                        }
                        else
                        {
                            lstScriptStatus.Items.Add("Approx.Grid ....Failed");
                        }
                    }
                    #endregion
                    #region Project Points On TIN
                    else if (arrStr[1] == "Project Points On TIN")
                    {
                    }
                    #endregion
                    #region Extend To Boundary
                    else if (arrStr[1] == "Extend Up To String")
                    {
                        if (ExtendUpToString(arrStr))
                        {
                            lstScriptStatus.Items.Add("Point Group Extended....Sucessfully");
                        }
                        else
                        {
                            lstScriptStatus.Items.Add("Point Group Extension....Failed");
                        }
                    }
                    #endregion
                    #region Contours Apply String
                    else if (arrStr[1] == "Contours Apply String")
                    {
                        if (ContoursApplyString(arrStr))
                        {
                            lstScriptStatus.Items.Add("String Applied....Sucessfully");
                        }
                        else
                        {
                            lstScriptStatus.Items.Add("String Applied....Failed");
                        }
                    }
                    #endregion 
                    #region Read Alignment
                    else if (arrStr[1] == "Read Alignment")
                    {
                        if (ReadAlignment(arrStr))
                        {
                            lstScriptStatus.Items.Add("Read Alignment Completed....Sucessfully");
                        }
                        else
                        {
                            lstScriptStatus.Items.Add("Read Alignment Failed....");
                            // As with points, a failed alignment read ends the whole run.
                            return;
                        }                        
                    }
                    #endregion
                    #region Draw Alignment
                    else if (arrStr[1] == "Draw Alignment")
                    {
                        
                    }
                    #endregion
                    #region Draw Alignment Text
                    else if (arrStr[1] == "Draw Alignment Text")
                    {
                        string xStrParameter2 = string.Empty; gFont Ss1;
                        for (int i = 0; i < arrStr[3].Length; i++)
                        {
                            xStrParameter2 = xStrParameter2 + arrStr[3][i].ToString() + ","; ;
                        }
                        Ss1 = gFonts.GetByID("200");
                        HIPPoints.DrawText(mDocument, xStrParameter2, true, Ss1);
                        lstScriptStatus.Items.Add("Draw Alignment Text Completed....Sucessfully");
                    }
                    #endregion
                    #region Calculate Center Line
                    else if (arrStr[1] == "Calculate Center Line")
                    {
                        HIPPoints.CLCalcXY(false);
                        lstScriptStatus.Items.Add("Center Line Calculation Completed....Sucessfully");
                    }
                    #endregion
                    #region Draw Center Line
                    else if (arrStr[1] == "Draw Center Line")
                    {
                        CLPoints.Draw(mDocument);
                        lstScriptStatus.Items.Add("Center Line Drawing Completed....Sucessfully");
                    }
                    #endregion
                    #region Draw Center Line CH Text
                    else if (arrStr[1] == "Draw Center Line Text CH")
                    {
                        CLPoints.DrawTextCH(mDocument);
                        // Logs the same message as Draw Center Line, so the two steps cannot be
                        // told apart in the status list.
                        lstScriptStatus.Items.Add("Center Line Drawing Completed....Sucessfully");
                    }
                    #endregion
                    #region Draw X Lines
                    else if (arrStr[1] == "Draw X Sections")
                    {
                        XLines.Draw(mDocument);
                        lstScriptStatus.Items.Add("X Sections Drawing Completed....Sucessfully");
                    }
                    #endregion
                    #region Draw X Lines CH Text
                    else if (arrStr[1] == "Draw X Sections Text CH")
                    {
                        XLines.DrawTextCh(mDocument);
                        lstScriptStatus.Items.Add("X Sections CH Drawing Completed....Sucessfully");
                    }
                    #endregion
                    #region Read String
                    else if (arrStr[1] == "Read String")
                    {
                        // This read is not wrapped in a helper: an exception while reading reaches
                        // the outer catch and ends the run with an error line. V1 names the string
                        // and V3 is the file name inside the folder built from BelviLio.Drive and
                        // BelviLio.PrjName.
                        Strings.Name = arrStr[2].ToString();
                        string xFileName = BelviLio.Drive + BelviLio.PrjName + "\\" + arrStr[4].ToString();
                        Strings.ReadFromFile(xFileName);
                        lstScriptStatus.Items.Add("Read String Completed....Sucessfully");
                    }
                    #endregion
                    #region Draw String
                    else if (arrStr[1] == "Draw String")
                    {
                        Strings.Draw(mDocument);
                        lstScriptStatus.Items.Add("Draw String Completed....Sucessfully");
                    }
                    #endregion
                    #region Draw String Text
                    else if (arrStr[1] == "Draw String Text")
                    {
                        string xStrParameter2 = string.Empty; gFont Ss1;
                        for (int i = 0; i < arrStr[3].Length; i++)
                        {
                            xStrParameter2 = xStrParameter2 + arrStr[3][i].ToString() + ","; ;
                        }
                        // Besides the ID, this lookup passes three more numeric settings, unlike
                        // the other text steps.
                        Ss1 = gFonts.GetByID("300", 2, 0, 6);
                        Strings.DrawText(mDocument, xStrParameter2, true, Ss1);

                        lstScriptStatus.Items.Add("Draw String Text Completed....Sucessfully");
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught inside a helper skips all remaining steps; its message
                // is logged after the statuses of the steps that finished.
                lstScriptStatus.Items.Add("Script Run Failed...." + ex.Message);
            }
            finally
            {
                // Restored in finally, because an exception anywhere in the loop leaves through
                // the catch.
                this.Cursor = Cursors.Default;
            }
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        private void SaveSettings()
        {
            // Stored under the user's application-data registry key: the selected script name and
            // the text of the selected command line. Checked states are not saved.
            Application.UserAppDataRegistry.SetValue("AREScriptName", lstScripts.Text);
            Application.UserAppDataRegistry.SetValue("AREDefinedScripts", chkScriptCommands.Text);
        }
        private void GetSettings()
        {
            // GetValue returns the "" default when a value is missing, so first use gives empty
            // text rather than null. Setting Text only selects a matching item and checks nothing,
            // so the checked set is not restored.
            lstScripts.Text = Application.UserAppDataRegistry.GetValue("AREScriptName", "").ToString();
            chkScriptCommands.Text = Application.UserAppDataRegistry.GetValue("AREDefinedScripts", "").ToString();
        }
        private bool ReadPointsData(string[] arrStr)
        {
            try
            {
                // V1 names the point group before reading, V3 is the file name inside the project
                // folder, and V2 picks which reader is used for the file's column layout.
                PointGroups.Name = arrStr[2].ToString();
                string xFileName = BelviLio.Drive + BelviLio.PrjName + "\\" + arrStr[4].ToString();
                if (arrStr[3] == "XYZC")
                {
                    gcLDTFileRead.PointsReadFromFileXYZC(xFileName);
                }
                else if (arrStr[3] == "PXYZC")
                {
                    gcLDTFileRead.PointsReadFromFilePXYZC(xFileName);
                }
                else if (arrStr[3] == "NERLC")
                {
                    gcLDTFileRead.PointsReadFromFileNERLC(xFileName);
                }
                else if (arrStr[3] == "PNERLC")
                {
                    gcLDTFileRead.PointsReadFromFilePNERLC(xFileName);
                }
                else if (arrStr[3] == "CHOSRLC")
                {
                    gcLDTFileRead.PointsReadFromFileCHOSRLCYDir(xFileName);
                }
                // An unrecognised layout code reads nothing and still returns true; only an
                // exception from a reader, or a missing field, gives false.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private bool ReadAlignment(string[] arrStr)
        {
            try
            {
                // V1 names the alignment, V2 chooses between the XY and CHFB readers and V3 is the
                // file name; any other code reads nothing and returns true.
                Alignments.Name = arrStr[2].ToString();
                string xFileName = BelviLio.Drive + BelviLio.PrjName + "\\" + arrStr[4].ToString();
                if (arrStr[3] == "XY")
                {
                    HIPPoints.ReadXYRT(xFileName);
                }
                else if (arrStr[3] == "CHFB")
                {
                    HIPPoints.ReadBearingDataCHFB(xFileName);
                }
                return true;
            }
            catch (Exception)
            {
                return false;                
            }
        }
        private bool ContoursApplyString(string[] arrStr)
        {
            try
            {
                PointGroups.Name = arrStr[2].ToString(); 
                // Fails when no contours exist yet, so Generate Contours has to run earlier in the
                // same script.
                if (ContourPoints.GetList().Count == 0) return false;
                List<string> ssParaCoord = new List<string>();
                // V3 selects the boundary kind. Outer passes the single string named in V2 with
                // mode -1, while Island gathers the names of every STR entity and passes them with
                // mode 1, failing when there are none. Both branches redraw the contours and all
                // strings afterwards; any other V3 returns true with no change.
                if (arrStr[4] == "Outer")
                {
                    ssParaCoord.Add(arrStr[3]);
                    ContourPoints.ApplyBoundary(-1, ssParaCoord);
                    LDTContoursDraw.xDrawContours(mDocument);
                    Strings.DrawAll(mDocument);
                }
                else if (arrStr[4] == "Island")
                {
                    List<gEntity> Ss = gEntitys.GetEntities("STR");
                    if (Ss.Count == 0) return false;
                    for (int i = 0; i < Ss.Count; i++)
                    {
                        ssParaCoord.Add(Ss[i].gEntityName);
                    }
                    ContourPoints.ApplyBoundary(1, ssParaCoord);
                    LDTContoursDraw.xDrawContours(mDocument);
                    Strings.DrawAll(mDocument);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private bool CalculateGridFromApproxGrid(string[] arrStr)
        {
            try
            {                
                // V2 chooses the method and V3 and V4 are parsed as its two numbers; an unknown
                // method returns true without calculating. Only the X-Y method also takes the
                // current PointGroups.mScanRadius.
                if (arrStr[3].ToString() == "X-Y Grid")
                {
                    double xScanRadius = PointGroups.mScanRadius;
                    if (!PointGroups.CalculateApproxGridXY(Convert.ToDouble(arrStr[4]), Convert.ToDouble(arrStr[5]), false, 0, 0, xScanRadius))
                        return false;
                }
                else if (arrStr[3].ToString() == "Grid RLS From Nearest Point")
                {
                    if (!PointGroups.CalcAppGridAlnRLNeareastPt(Convert.ToDouble(arrStr[4]), Convert.ToDouble(arrStr[5])))
                        return false;
                }
                else if (arrStr[3].ToString() == "Move Point To Nearest Grid Point")
                {
                    if (!PointGroups.CalcAppGridAlnMovePtToNerestGridPt(Convert.ToDouble(arrStr[4]), Convert.ToDouble(arrStr[5])))
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private bool ExtendUpToString(string[] arrStr)
        {
            try
            {
                // V4 is parsed before the string check, so a non-numeric distance fails even when
                // strings exist. At least one string must have been read; Strings.Close() runs
                // before extending, and the result of ExtendUpToBoundary with mode 1 becomes the
                // return value.
                double xExtendDist = Convert.ToDouble(arrStr[5]);
                if (Strings.Count() == 0) return false;
                Strings.Close();
                
                if (PointGroups.ExtendUpToBoundary(xExtendDist, 1))
                    return true;
                else
                    return false;
                
            }
            catch (Exception)
            {
                return false;
            }
        }

        
    }
        
}
