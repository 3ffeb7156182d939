/*
 * Hosts a tabbed window of spreadsheets (lines, BTR, structure, TTR, VIP, HIP, SE and settings)
 * alongside a VectorDraw drawing tab. On load it maximises the window, reads a settings list from
 * an XML file in the project folder, and caches column references from the settings workbook.
 * After that, switching tabs drives the work. Entering the drawing tab takes the active VectorDraw
 * document, runs the LoadXxxNames routines and then draws. Entering a data tab bolds its header
 * row, and entering the settings tab runs the loaders and then PopSettings. Leaving a data tab
 * reruns that tab's loader, and leaving the settings tab calls SaveSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DrareRel;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using VectorDraw.Professional.vdObjects;
using vdControls;
using VectorDraw.Professional.vdPrimaries;


namespace DaldaDex
{
    public partial class frmKXLSec : Form
    {
        /// <summary>
        /// Static, so its value is shared by every instance of this form rather than reset when a
        /// new one opens.
        /// </summary>
        private static bool mFirstForMinMaxX = false;

        #region Variables

        /// <summary>
        /// Reassigned from VDFC.BaseControl.ActiveDocument each time the drawing tab is selected,
        /// just before LoadData and Draw run.
        /// </summary>
        private vdDocument mDocument;

        /// <summary>
        /// Cached by LoadCols from columns 0 to 3 of the "General" worksheet; they stay null if
        /// LoadCols fails before reaching them.
        /// </summary>
        private Column mGenCol0;
        private Column mGenCol1;
        private Column mGenCol2;
        private Column mGenCol3;

        #region LSLines
        /// <summary>
        /// Columns 0 to 2 of the "LSLines" settings worksheet, cached by LoadCols.
        /// </summary>
        private Column mLSLinCol0;
        private Column mLSLinCol1;
        private Column mLSLinCol2;
        #endregion
        #region BTR
        /// <summary>
        /// Columns 0 to 4 of the "BTR" settings worksheet, cached by LoadCols.
        /// </summary>
        private Column mBTRCol0;
        private Column mBTRCol1;
        private Column mBTRCol2;
        private Column mBTRCol3;
        private Column mBTRCol4;
        #endregion

        /// <summary>
        /// Columns 0 to 3 of the "HIP_VIP" settings worksheet, cached by LoadCols.
        /// </summary>
        private Column mHIPVIPCol0;
        private Column mHIPVIPCol1;
        private Column mHIPVIPCol2;
        private Column mHIPVIPCol3;

        /// <summary>
        /// Only columns 0, 1, 3, 4, 6, 7, 9 and 10 of "BTR_Seq" are cached; columns 2, 5 and 8 have
        /// no field.
        /// </summary>
        private Column mBTRSEQCol0;
        private Column mBTRSEQCol1;
        private Column mBTRSEQCol3;
        private Column mBTRSEQCol4;
        private Column mBTRSEQCol6;
        private Column mBTRSEQCol7;
        private Column mBTRSEQCol9;
        private Column mBTRSEQCol10;

        #endregion

        #region Controls

        private TabControl TC;
        private TabPage tabLines;
        private SpreadsheetControl SpShLines;
        private TabPage tabBTR;
        private SpreadsheetControl SpShBTR;
        private TabPage tabDrawing;
        private vdFramedControl VDFC;
        private TabPage tabSettings;
        private SpreadsheetControl SpShSettings;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem watchVideoToolStripMenuItem;
        private ToolStripMenuItem drawToolStripMenuItem;
        private ToolStripMenuItem mnuDrawClearAll;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuDrawPoints;
        private ToolStripMenuItem mnuDrawCL;
        private ToolStripMenuItem mnuDrawXLines;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuDrawCHOSRLPoints;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuDrawStrings;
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
        private ToolStripMenuItem pointsCHOSXYRLToolStripMenuItem;
        private ToolStripMenuItem mnuLoadDemoData;
        private TabPage tabStr;
        private SpreadsheetControl SpShStr;
        private TabPage tabVIP;
        private SpreadsheetControl SpShVIP;
        private TabPage tabHIP;
        private SpreadsheetControl SpShHIP;
        private TabPage tabSE;
        private SpreadsheetControl SpShSE;
        private TabPage tabTTR;
        private SpreadsheetControl SpShTTR;
        private ToolStripMenuItem mnuMainClearDemoData;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnumainSaveAllData;
        private ToolStripMenuItem mnumainLoadAllData;
        private IContainer components = null;

        #endregion

        /// <summary>
        /// Stays empty until the Load handler builds it from BelviLio.PathProj plus
        /// "\LS_Settings.XML".
        /// </summary>
        private string mSettingFileName = "";
        /// <summary>
        /// Starts empty and is replaced by the deserialized list only when the settings file
        /// exists; a null result is turned back into an empty list, so later code can count on a
        /// non-null list.
        /// </summary>
        private List<CQKeyValuePair> mLstSettings = new List<CQKeyValuePair>();

        #region Core Settings

        private List<string> mLstLineNames = new List<string>() { };
		private List<short> mLstLineColour = new List<short>() { };
		private List<string> mLstLineLineType = new List<string>() { };
		private List<string> mLstBTRNames = new List<string>() { };
		private List<string> mLstVIPNames = new List<string>() { };
		private List<string> mLstHIPNames = new List<string>() { };
		private List<string> mLstSENames = new List<string>() { };
		private List<short> mLstBTRColour = new List<short>() { };
		private List<double> mLstBTRFontSize = new List<double>() { };
		private List<double> mLstBTRFontOr = new List<double>() { };
		private List<double> mLstBTRMargin = new List<double>() { };

		private vdLineType mLineTypeSolid = new vdLineType();
		List<LDTVIPPoint> mLstVIP = new List<LDTVIPPoint>() { };
		private short mBTRFontColorVIP = 1;
		private short mBTRFontColorHIP = 2;
		private short mBTRFontColorSE = 3;

		private double mBTRFontSizeVIP = 0.2;
		private double mBTRFontSizeHIP = 0.2;
		private double mBTRFontSizeSE = 0.2;
		private double mMarginVIP = 1.5;
		private double mMarginHIP = 1.5;
		private double mMarginSE = 1.5;
		private double mDefaultE = -2.5;
		private double mTTRLen = 1;

		/// <summary>
		/// All four extents start at 0 on each new form instance.
		/// </summary>
		private double mMinX = 0;
		private double mMaxX = 0;
		private double mMinY = 0;
		private double mMaxY = 0;

		#endregion

		#region Initialisation

		/// <summary>
		/// Only builds the designer controls; the settings list and the cached columns are not
		/// ready until the Load handler has run.
		/// </summary>
		public frmKXLSec()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here: the settings file is read before LoadCols. Any exception is
        /// swallowed silently, so a failed read leaves the form open with the columns uncached.
        /// </summary>
        private void frmLSec_Load(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Maximized;
                mSettingFileName = BelviLio.PathProj + "\\LS_Settings.XML";
                if (File.Exists(mSettingFileName))
                    mLstSettings = (List<CQKeyValuePair>)BCFunctions.Deserialize(mLstSettings, mSettingFileName);
                // Covers the deserializer handing back null. When the file is absent the initial
                // empty list is simply kept.
                if (mLstSettings == null)
                    mLstSettings = new List<CQKeyValuePair>() { };

                LoadCols();
            }
            catch (Exception ex)
            { }

        }
        /// <summary>
        /// Calls ChkSettingWS before any worksheet is looked up by name. The empty catch means the
        /// first failure stops the caching at that point. Fields assigned earlier keep their
        /// references and the rest stay null.
        /// </summary>
        private void LoadCols()
        {
            try
            {
                ChkSettingWS();

                #region General Tab
                mGenCol0 = SpShSettings.Document.Worksheets["General"].Columns[0];
                mGenCol1 = SpShSettings.Document.Worksheets["General"].Columns[1];
                mGenCol2 = SpShSettings.Document.Worksheets["General"].Columns[2];
                mGenCol3 = SpShSettings.Document.Worksheets["General"].Columns[3];
                #endregion
                #region LS LInes
                // Bolds the header row of the LSLines sheet once, at load time, rather than on
                // each tab visit.
                SpShSettings.Document.Worksheets["LSLines"].Rows[0].Font.Bold = true;
                mLSLinCol0 = SpShSettings.Document.Worksheets["LSLines"].Columns[0];
                mLSLinCol1 = SpShSettings.Document.Worksheets["LSLines"].Columns[1];
                mLSLinCol2 = SpShSettings.Document.Worksheets["LSLines"].Columns[2];
                #endregion
                #region BTR
                SpShSettings.Document.Worksheets["BTR"].Rows[0].Font.Bold = true;
                mBTRCol0 = SpShSettings.Document.Worksheets["BTR"].Columns[0];
                mBTRCol1 = SpShSettings.Document.Worksheets["BTR"].Columns[1];
                mBTRCol2 = SpShSettings.Document.Worksheets["BTR"].Columns[2];
                mBTRCol3 = SpShSettings.Document.Worksheets["BTR"].Columns[3];
                mBTRCol4 = SpShSettings.Document.Worksheets["BTR"].Columns[4];
                #endregion

                #region VIP - HIP
                SpShSettings.Document.Worksheets["HIP_VIP"].Rows[0].Font.Bold = true;
                // HIP_VIP is the only settings sheet whose first column is bolded as well as its
                // header row.
                SpShSettings.Document.Worksheets["HIP_VIP"].Columns[0].Font.Bold = true;
                mHIPVIPCol0 = SpShSettings.Document.Worksheets["HIP_VIP"].Columns[0];
                mHIPVIPCol1 = SpShSettings.Document.Worksheets["HIP_VIP"].Columns[1];
                mHIPVIPCol2 = SpShSettings.Document.Worksheets["HIP_VIP"].Columns[2];
                mHIPVIPCol3 = SpShSettings.Document.Worksheets["HIP_VIP"].Columns[3];
                #endregion
                #region BTR Sequence
                mBTRSEQCol0 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[0];
                mBTRSEQCol1 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[1];
                mBTRSEQCol3 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[3];
                mBTRSEQCol4 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[4];
                mBTRSEQCol6 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[6];
                mBTRSEQCol7 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[7];
                mBTRSEQCol9 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[9];
                mBTRSEQCol10 = SpShSettings.Document.Worksheets["BTR_Seq"].Columns[10];
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Runs each time the visible tab changes. For the drawing tab the order is: take the
        /// active document, run LoadData, then Draw, passing the same sender and event arguments
        /// through. The data tabs only re-bold row 0 of their active worksheet, on every visit.
        /// Errors that reach this handler are shown in a message box.
        /// </summary>
        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (TC.SelectedTab == tabDrawing)
                {
                    mDocument = VDFC.BaseControl.ActiveDocument;
                    LoadData();
                    Draw(sender, e);
                }
                else if (TC.SelectedTab == tabLines)
                {
                    SpShLines.ActiveWorksheet.Rows[0].Font.Bold = true;
                }
                else if (TC.SelectedTab == tabBTR)
                {
                    SpShBTR.ActiveWorksheet.Rows[0].Font.Bold = true;
                }
                else if (TC.SelectedTab == tabTTR)
                {
                    SpShTTR.ActiveWorksheet.Rows[0].Font.Bold = true;
                }
                else if (TC.SelectedTab == tabVIP)
                {
                    SpShVIP.ActiveWorksheet.Rows[0].Font.Bold = true;
                }
                else if (TC.SelectedTab == tabHIP)
                {
                    SpShHIP.ActiveWorksheet.Rows[0].Font.Bold = true;
                }
                else if (TC.SelectedTab == tabSE)
                {
                    SpShSE.ActiveWorksheet.Rows[0].Font.Bold = true;
                }
                else if (TC.SelectedTab == tabStr)
                {
                    SpShStr.ActiveWorksheet.Rows[0].Font.Bold = true;
                }
                else if (TC.SelectedTab == tabSettings)
                {
                    // LoadData runs before PopSettings, so the settings view is filled after the
                    // name routines have run.
                    LoadData();
                    PopSettings();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the five name loaders in a fixed order. The first one that throws stops the rest,
        /// and its message is shown here instead of reaching the caller. TTR and structure have no
        /// loader in this sequence.
        /// </summary>
        private void LoadData()
        {
            try
            {
                LoadLineNames();
                LoadBTRNames();
                LoadVIPNames();
                LoadHIPNames();
                LoadSENames();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fires for the tab being left, so only that tab's loader reruns. Leaving the drawing,
        /// structure or TTR tab does nothing. Leaving the settings tab calls SaveSetting. All
        /// exceptions are dropped without a message.
        /// </summary>
        private void TC_Deselected(object sender, TabControlEventArgs e)
        {
            try
            {
                if (e.TabPage == tabLines)
                {
                    LoadLineNames();
                }
                else if (e.TabPage == tabBTR)
                {
                    LoadBTRNames();
                }
                else if (e.TabPage == tabVIP)
                {
                    LoadVIPNames();
                }
                else if (e.TabPage == tabHIP)
                {
                    LoadHIPNames();
                }
                else if (e.TabPage == tabSE)
                {
                    LoadSENames();
                }
                else if (e.TabPage == tabSettings)
                {
                    SaveSetting();
                }
            }
            catch { }
        }

        #region Main Menu
        /// <summary>
        /// Loads the seven demo sheets in order: lines, BTR, structure, TTR, VIP, HIP, SE. The
        /// first exception silently stops the sequence, so the sheets filled before it keep their
        /// demo data.
        /// </summary>
        private void mnuLoadDemoData_Click(object sender, EventArgs e)
        {
            try
            {
                LoadDemo_LS_Lines();
                LoadDemo_LS_BTR();
                LoadDemo_LS_Structure();
                LoadDemo_LS_TTR();
                LoadDemo_LS_VIP();
                LoadDemo_LS_HIP();
                LoadDemo_LS_SE();
            }
            catch { }
        }

        #endregion

        #endregion
    }

}
