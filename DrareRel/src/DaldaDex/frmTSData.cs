/*
 * Runs a survey-data form whose tabs hold input spreadsheets, a results sheet, a drawing and a
 * settings sheet, and uses tab changes to trigger its work. Leaving the settings tab writes that
 * sheet's cells to the per-user application registry. Entering the results, data or drawing tab
 * runs the calculation, fills a sheet or draws. The points, CL, string, computed-point and
 * triangle lists are static, so every instance of the form shares them, and ClearLists resets them
 * together. The demo loaders write fixed CSV text into the project folder and open it in the
 * points and CL sheets, and every method here except the constructor and the tab-change handler
 * swallows exceptions without notice.
 */
using DrareRel;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DaldaDex
{
    public partial class frmTSData : Form
    {
        private TabControl TC;
        private TabPage tabSurveyData;
        private TabPage tabCL;
        private TabPage tabData;
        private TabPage tabChOsRl;
        private TabPage tabDrawing;
        private TabPage tabSettings;
        private vdControls.vdFramedControl VDFC;
        private SpreadsheetControl SpShPoints;
        private SpreadsheetControl SpShCL;
        private SpreadsheetControl SpShStr;
        private SpreadsheetControl SpShChOsRl;
        private SpreadsheetControl SpShSettings;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem mnuLoadDemoData;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem watchVideoToolStripMenuItem;
        private ToolStripMenuItem drawToolStripMenuItem;
        private ToolStripMenuItem mnuDrawClearAll;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuDrawPoints;
        private ToolStripMenuItem mnuDrawCL;
        private ToolStripMenuItem mnuDrawStrings;
        private ToolStripMenuItem mnuDrawCHOSRLPoints;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuDrawXLines;
        private ToolStripMenuItem mnuTIN;
        private ToolStripMenuItem mnuString;
        private ToolStripMenuItem mnuAppGrid;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuDrawTIN;
        private ToolStripMenuItem drawTextToolStripMenuItem;
        private ToolStripMenuItem MnuDrawTxtClear;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem MnuDrawTxtSurveyPointRL;
        private ToolStripMenuItem MnuDrawTxtSurveyPointXY;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MnuDrawTxtXLineCH;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem MnuDrawTxtCHOSRLRL;
        private ToolStripMenuItem MnuDrawTxtPointsCHOSRL;
        private ToolStripMenuItem MnuDrawTxtPointsXY;
        private ToolStripMenuItem MnuDrawpointsCHOSXYRL;
        /// <summary>
        /// Name of the calculation method. TC_SelectedIndexChanged compares it only to "String",
        /// "AppGrid" and "TIN", so any other value runs no calculation before the results sheet is
        /// filled.
        /// </summary>
        private string mProcess = "TIN";
        private IContainer components = null;

        public frmTSData()
        {
            this.InitializeComponent();
        }

        private void frmTSData_Load(object sender, EventArgs e)
        {
            try
            {
                // The window is maximised before the menu and settings are set up, so the sheets
                // are laid out at full size.
                base.WindowState = FormWindowState.Maximized;
                // Registry key KX_XYCL holds the last method name. When the key is absent the
                // default "TIN" is passed, which matches mProcess's initial value.
                this.ChkMenu(Application.UserAppDataRegistry.GetValue("KX_XYCL", "TIN").ToString());
                // GetSetting shares ChkMenu's try block, so if ChkMenu throws, the settings sheet
                // is never filled and no error is shown.
                this.GetSetting();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The results tab recomputes on every visit using the method picked in mProcess, so edits
        /// to the input sheets take effect without an explicit run. Any failure in a calculation or
        /// a draw is reported to the user in a message box.
        /// </summary>
        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.TC.SelectedTab == this.tabChOsRl)
                {
                    if (this.mProcess == "String")
                    {
                        this.ProcessString();
                    }
                    else if (this.mProcess == "AppGrid")
                    {
                        this.ProcessAppGrid();
                    }
                    else if (this.mProcess == "TIN")
                    {
                        this.ProcessTIN();
                    }
                    // This runs after whichever branch above was taken, and also when mProcess
                    // matches none of them. In that case the sheet shows whatever mLstCalcPoints
                    // already holds.
                    this.PopCHOSRL(frmTSData.mLstCalcPoints);
                }
                else
                {
                    if (this.TC.SelectedTab == this.tabData)
                    {
                        // "AppGrid" has no branch on this tab, so the data tab is left as it was
                        // for that method.
                        if (this.mProcess == "String")
                        {
                            this.PopStrings();
                        }
                        if (this.mProcess == "TIN")
                        {
                            this.PopTIN();
                        }
                    }
                    else
                    {
                        if (this.TC.SelectedTab == this.tabDrawing)
                        {
                            this.Draw();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The tab switch has already taken effect by this point. Only the message reports
                // that the calculation, fill or draw failed.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetSetting()
        {
            try
            {
                // Reads back the same cells that GetSetting fills: B1 to B3 for the left offset,
                // right offset and scan radius, row 4 from column B for the offset list, and rows
                // 7 to 9, columns B to D, for text styles. If Sheet1 is missing, this throws
                // before anything is saved.
                Worksheet worksheet = this.SpShSettings.Document.Worksheets["Sheet1"];
                // Each value is stored as the cell's string form whatever its type, and GetSetting
                // later reads it back as a string.
                Application.UserAppDataRegistry.SetValue("XYCL_LeftOS", worksheet.Rows[0][1].Value.ToString());
                Application.UserAppDataRegistry.SetValue("XYCL_RightOS", worksheet.Rows[1][1].Value.ToString());
                Application.UserAppDataRegistry.SetValue("XYCL_ScanR", worksheet.Rows[2][1].Value.ToString());
                Row row = worksheet.Rows[3];
                int i = 1;
                double num = 0.0;
                string text = "";
                // Collects numbers from B4 rightwards and stops at the first cell that does not
                // parse. For example, B4=2, C4=5 and D4 blank give ",2,5". A blank or text cell in
                // the middle ends the list there, so later values are dropped.
                while (double.TryParse(row[i].Value.ToString(), out num))
                {
                    text = text + "," + num.ToString();
                    i++;
                }
                if (string.IsNullOrEmpty(text))
                {
                    // With no numeric cells, the list falls back to ",5", which after trimming
                    // becomes "5", the same default GetSetting uses.
                    text = ",5";
                }
                // Substring(1) removes the leading comma left by the loop, so ",2,5" is stored as
                // "2,5".
                Application.UserAppDataRegistry.SetValue("XYCL_OS", text.Substring(1));
                // Rows 6 to 8 are sheet rows 7 to 9 (Survey Points, Calc Points, X Lines CH).
                // Columns 1 to 3 are Text Size, Color and Orientation, matching the headers
                // GetSetting writes in row 6.
                Application.UserAppDataRegistry.SetValue("SurveyTxtsize", worksheet.Rows[6][1].Value.ToString());
                Application.UserAppDataRegistry.SetValue("SurveyColor", worksheet.Rows[6][2].Value.ToString());
                Application.UserAppDataRegistry.SetValue("SurveyOrientation", worksheet.Rows[6][3].Value.ToString());
                Application.UserAppDataRegistry.SetValue("CalTxtsize", worksheet.Rows[7][1].Value.ToString());
                Application.UserAppDataRegistry.SetValue("CalColor", worksheet.Rows[7][2].Value.ToString());
                Application.UserAppDataRegistry.SetValue("CalOrientation", worksheet.Rows[7][3].Value.ToString());
                Application.UserAppDataRegistry.SetValue("XLineTxtsize", worksheet.Rows[8][1].Value.ToString());
                Application.UserAppDataRegistry.SetValue("XLineColor", worksheet.Rows[8][2].Value.ToString());
                Application.UserAppDataRegistry.SetValue("XLineOrientation", worksheet.Rows[8][3].Value.ToString());
            }
            catch
            {
            }
        }

        private void GetSetting()
        {
            try
            {
                Worksheet worksheet = this.SpShSettings.Document.Worksheets["Sheet1"];
                // Labels are written into column A on every load, so the sheet layout is rebuilt
                // each time from code rather than kept from earlier edits.
                worksheet.Rows[0][0].Value = "Left OffSet";
                worksheet.Rows[1][0].Value = "Right OffSet";
                worksheet.Rows[2][0].Value = "Scan Radius";
                worksheet.Rows[3][0].Value = "OS (CSV)";
                worksheet.Rows[0][0].Font.Bold = true;
                worksheet.Rows[1][0].Font.Bold = true;
                worksheet.Rows[2][0].Font.Bold = true;
                worksheet.Rows[3][0].Font.Bold = true;
                worksheet.Rows[5][1].Value = "Text Size";
                worksheet.Rows[5][2].Value = "Color";
                worksheet.Rows[5][3].Value = "Orientation";
                worksheet.Rows[5][1].Font.Bold = true;
                worksheet.Rows[5][2].Font.Bold = true;
                worksheet.Rows[5][3].Font.Bold = true;
                worksheet.Rows[6][0].Value = "Survey Points";
                worksheet.Rows[7][0].Value = "Calc Points";
                worksheet.Rows[8][0].Value = "X Lines CH";
                worksheet.Rows[6][0].Font.Bold = true;
                worksheet.Rows[7][0].Font.Bold = true;
                worksheet.Rows[8][0].Font.Bold = true;
                // Widens every column so the labels and values fit. The unit is whatever the
                // spreadsheet control uses for DefaultColumnWidth.
                worksheet.DefaultColumnWidth = 500f;
                // Each value comes from the same registry key that SetSetting writes, with a
                // string default used when the key is absent.
                worksheet.Rows[0][1].Value = Application.UserAppDataRegistry.GetValue("XYCL_LeftOS", "-25").ToString();
                worksheet.Rows[1][1].Value = Application.UserAppDataRegistry.GetValue("XYCL_RightOS", "25").ToString();
                worksheet.Rows[2][1].Value = Application.UserAppDataRegistry.GetValue("XYCL_ScanR", "999").ToString();
                string text = Application.UserAppDataRegistry.GetValue("XYCL_OS", "5").ToString();
                Row row = worksheet.Rows[3];
                // Splits the stored list on commas and writes one piece per column from B4. For
                // example, "2,5" puts 2 in B4 and 5 in C4. The pieces go in as text, and
                // SetSetting's TryParse still reads numeric text back.
                List<string> list = text.Split(new char[] { ',' }).ToList<string>();
                for (int i = 0; i < list.Count; i++)
                {
                    row[i + 1].Value = list[i];
                }
                // Text-style defaults are written as strings into rows 7 to 9, columns B to D, in
                // the same cells that SetSetting reads.
                worksheet.Rows[6][1].Value = Application.UserAppDataRegistry.GetValue("SurveyTxtsize", "999").ToString();
                worksheet.Rows[6][2].Value = Application.UserAppDataRegistry.GetValue("SurveyColor", "111").ToString();
                worksheet.Rows[6][3].Value = Application.UserAppDataRegistry.GetValue("SurveyOrientation", "111").ToString();
                worksheet.Rows[7][1].Value = Application.UserAppDataRegistry.GetValue("CalTxtsize", "999").ToString();
                worksheet.Rows[7][2].Value = Application.UserAppDataRegistry.GetValue("CalColor", "111").ToString();
                worksheet.Rows[7][3].Value = Application.UserAppDataRegistry.GetValue("CalOrientation", "111").ToString();
                worksheet.Rows[8][1].Value = Application.UserAppDataRegistry.GetValue("XLineTxtsize", "999").ToString();
                worksheet.Rows[8][2].Value = Application.UserAppDataRegistry.GetValue("XLineColor", "111").ToString();
                worksheet.Rows[8][3].Value = Application.UserAppDataRegistry.GetValue("XLineOrientation", "111").ToString();
            }
            catch
            {
            }
        }

        private void TC_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // Deselecting fires before the new tab's SelectedIndexChanged. This means values
                // edited on the settings sheet reach the registry before the newly chosen tab's
                // calculation or draw runs.
                if (e.TabPage == this.tabSettings)
                {
                    this.SetSetting();
                }
            }
            catch
            {
            }
        }

        private void ClearLists()
        {
            try
            {
                // Each field gets a new empty list instead of clearing the old one. Any reference
                // taken earlier still points to the old list and keeps its contents.
                frmTSData.mLstCodes = new List<string>();
                frmTSData.mLstPoints = new List<gcPoint>();
                frmTSData.mLstCL = new List<LDTHIPPoint>();
                frmTSData.mLstStrPts = new List<gStringPoint>();
                frmTSData.mLstCalcPoints = new List<gcPoint>();
                frmTSData.mLstTriangles = new List<gcTraingle>();
            }
            catch
            {
            }
        }

        private void LoadDemoPts_String()
        {
            try
            {
                // The first line is a header, so after loading, row 1 of the points sheet holds
                // the column names X, Y, Z and Code, and the data starts on row 2.
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("X,Y,Z,Code");
                // Points are grouped by code: twelve LE, then twelve LT, nine RE and eleven RT,
                // with 44 rows in all.
                stringBuilder.AppendLine("17.0768,25.1843,612.15,LE");
                stringBuilder.AppendLine("21.4779,37.8007,611.87,LE");
                stringBuilder.AppendLine("32.6273,49.5369,611.93,LE");
                stringBuilder.AppendLine("40.2558,63.3269,612.21,LE");
                stringBuilder.AppendLine("51.1118,71.8356,612.12,LE");
                stringBuilder.AppendLine("68.1292,80.0509,611.11,LE");
                stringBuilder.AppendLine("88.3741,89.7333,611.56,LE");
                stringBuilder.AppendLine("105.3916,95.6014,611.76,LE");
                stringBuilder.AppendLine("132.0914,96.1882,612.13,LE");
                stringBuilder.AppendLine("150.8692,94.1344,612.14,LE");
                stringBuilder.AppendLine("170.5273,93.5475,611.89,LE");
                stringBuilder.AppendLine("184.0239,93.2541,611.97,LE");
                stringBuilder.AppendLine("4.1671,26.0645,610.13,LT");
                stringBuilder.AppendLine("10.9154,45.4292,609.79,LT");
                stringBuilder.AppendLine("21.4779,63.6203,609.97,LT");
                stringBuilder.AppendLine("32.6273,73.596,610.14,LT");
                stringBuilder.AppendLine("55.5128,86.5058,610.19,LT");
                stringBuilder.AppendLine("74.5841,92.6673,609.76,LT");
                stringBuilder.AppendLine("91.6016,101.4695,609.98,LT");
                stringBuilder.AppendLine("110.086,104.1101,610.11,LT");
                stringBuilder.AppendLine("130.0375,104.1101,609.89,LT");
                stringBuilder.AppendLine("148.8154,102.6431,610.12,LT");
                stringBuilder.AppendLine("159.0846,102.9365,610.15,LT");
                stringBuilder.AppendLine("184.9041,101.1761,609.79,LT");
                stringBuilder.AppendLine("27.346,18.1426,611.15,RE");
                stringBuilder.AppendLine("36.7349,34.8667,612.19,RE");
                stringBuilder.AppendLine("46.4173,50.4171,612.12,RE");
                stringBuilder.AppendLine("56.9798,62.4467,611.91,RE");
                stringBuilder.AppendLine("75.7577,70.9554,611.93,RE");
                stringBuilder.AppendLine("95.1224,77.1169,611.96,RE");
                stringBuilder.AppendLine("116.8343,82.985,612.13,RE");
                stringBuilder.AppendLine("140.6001,83.5718,611.89,RE");
                stringBuilder.AppendLine("179.9163,81.2246,612.17,RE");
                stringBuilder.AppendLine("29.1064,11.1009,610.16,RT");
                stringBuilder.AppendLine("36.4415,24.5975,609.92,RT");
                stringBuilder.AppendLine("46.1239,39.8545,610.11,RT");
                stringBuilder.AppendLine("57.2732,51.5907,609.95,RT");
                stringBuilder.AppendLine("69.8896,58.339,610.14,RT");
                stringBuilder.AppendLine("88.6675,65.6741,610.17,RT");
                stringBuilder.AppendLine("107.4454,72.4224,609.93,RT");
                stringBuilder.AppendLine("129.4507,74.4763,609.94,RT");
                stringBuilder.AppendLine("147.055,74.4763,609.96,RT");
                stringBuilder.AppendLine("167.5933,72.7158,610.15,RT");
                stringBuilder.AppendLine("181.6767,71.2488,610.11,RT");
                // The file is written to the project folder under a fixed name. Any existing copy
                // is deleted first, so each demo load starts from this exact text.
                string text = BelviLio.PathProj + "\\DemoPts.csv";
                if (File.Exists(text))
                {
                    File.Delete(text);
                }
                // The writer is closed before LoadDocument runs, so the text has been written to
                // the file before the sheet control opens it.
                StreamWriter streamWriter = new StreamWriter(text);
                streamWriter.Write(stringBuilder.ToString());
                streamWriter.Close();
                Worksheet activeWorksheet = this.SpShPoints.ActiveWorksheet;
                // Clears the used range of the current sheet before the CSV document is loaded
                // into the control.
                activeWorksheet.GetUsedRange().Clear();
                // If writing or loading fails, the catch below hides it, and the points sheet may
                // be left cleared or unchanged.
                this.SpShPoints.LoadDocument(text);
            }
            catch
            {
            }
        }

        private void LoadDemoCL_String()
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Header CH, X, Y, followed by 18 rows with CH from 0 to 170 in steps of 10.
                stringBuilder.AppendLine("CH,X,Y");
                stringBuilder.AppendLine("0,25.2922,24.0107");
                stringBuilder.AppendLine("10,29.7378,32.9682");
                stringBuilder.AppendLine("20,34.1834,41.9257");
                stringBuilder.AppendLine("30,38.6289,50.8832");
                stringBuilder.AppendLine("40,43.0745,59.8407");
                stringBuilder.AppendLine("50,50.1312,66.184");
                stringBuilder.AppendLine("60,59.0939,70.6192");
                stringBuilder.AppendLine("70,68.0566,75.0543");
                stringBuilder.AppendLine("80,77.0192,79.4895");
                stringBuilder.AppendLine("90,85.9819,83.9246");
                stringBuilder.AppendLine("100,94.9446,88.3597");
                stringBuilder.AppendLine("110,104.1387,91.6477");
                stringBuilder.AppendLine("120,114.1198,91.0341");
                stringBuilder.AppendLine("130,124.101,90.4205");
                stringBuilder.AppendLine("140,134.0822,89.8069");
                stringBuilder.AppendLine("150,144.0633,89.1933");
                stringBuilder.AppendLine("160,154.0445,88.5797");
                stringBuilder.AppendLine("170,164.0256,87.9662");
                // Same write-then-load sequence as the points demo, using its own file name so the
                // two demo files do not overwrite each other.
                string text = BelviLio.PathProj + "\\DemoCL.csv";
                if (File.Exists(text))
                {
                    File.Delete(text);
                }
                StreamWriter streamWriter = new StreamWriter(text);
                streamWriter.Write(stringBuilder.ToString());
                streamWriter.Close();
                Worksheet activeWorksheet = this.SpShCL.ActiveWorksheet;
                // The CL sheet's used range is cleared first. If writing or loading throws, the
                // catch hides it and the sheet may be left cleared or unchanged.
                activeWorksheet.GetUsedRange().Clear();
                this.SpShCL.LoadDocument(text);
            }
            catch
            {
            }
        }
    }
}
