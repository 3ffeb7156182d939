/*
 * Holds default drawing settings in static fields and builds the form's layout: a tab control with
 * spreadsheet pages, a drawing page and a settings page, plus a three-menu strip whose menu items
 * and tab events are wired to this class's handlers.
 */
using System;
using System.Windows.Forms;

namespace DaldaDex
{
    /// <summary> Summary description for frmLSec. </summary>
    public partial class frmKXLSec : System.Windows.Forms.Form
    {

        #region "Variables"
        /// <summary>
        /// These fields are static, so all instances of the form share them, and a change made
        /// through one instance is seen by every other.
        /// </summary>
        private static double mOverLap = 10;
        private static string mSingleLS = "";
        private static double mLenPerDwg = 100;
        private static double mHorScale = 10.0;
        private static double mVerScale = 1.0;
        private static double mChFrom = 0.0;
        private static double mChTo = 1000.0;
        private static double mLeftMargin = 1.0;
        private static double mRightMargin = 1.0;
        private static double mTopMargin = 1.0;
        private static double mBottomMargin = 1.0;

        private static double mGraphTopRL = 0.0;
        private static double mGraphBotRL = 0.0;
        private static double mGraphHorDistBetVerLines = 10.0;
        private static double mGraphVerDistBetHorLines = 1.0;
        private static short mGraphColor = 136;
        private static string mGraphLineType = "SOLID";

        private static double mGraphRLInc = 1.0;
        #endregion

        #region "Drawing Variables"
        #region "Main Title Variables"
        private static double mCHTitleFontSize= 1.0;
        private static short mCHTitleFontColor = 1;
        #endregion
        #region "Datum Variables"
        private static double mDatumFontSize = 0.3;
        private static short mDatumFontColor = 1;
        #endregion
        #region "TTR Variables"
        private static double mTTRFontSize = 0.3;
        private static short mTTRFontColor = 1;
        #endregion
        #region "Leader Line"
        private static double mLeaderLen = 1.0;
        private static double mCHSp = 200.0;
        private static double mLeaderFontSize = 0.2;
        private static short mLeaderFontColor = 1;
        #endregion
        #endregion


        #region " Windows Form Designer generated code "

        /// <summary>
        /// Layout is suspended on each container before setup and resumed afterward, so the
        /// property changes do not trigger repeated relayouts. The menu strip is added to Controls
        /// after TC, so it is docked first and TC fills the area below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKXLSec));
            this.TC = new System.Windows.Forms.TabControl();
            this.tabLines = new System.Windows.Forms.TabPage();
            this.SpShLines = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabBTR = new System.Windows.Forms.TabPage();
            this.SpShBTR = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabTTR = new System.Windows.Forms.TabPage();
            this.SpShTTR = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabVIP = new System.Windows.Forms.TabPage();
            this.SpShVIP = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabSE = new System.Windows.Forms.TabPage();
            this.SpShSE = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabHIP = new System.Windows.Forms.TabPage();
            this.SpShHIP = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabStr = new System.Windows.Forms.TabPage();
            this.SpShStr = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabDrawing = new System.Windows.Forms.TabPage();
            this.VDFC = new vdControls.vdFramedControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.SpShSettings = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadDemoData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainClearDemoData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.watchVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDrawClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDrawPoints = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDrawCL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDrawXLines = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDrawCHOSRLPoints = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDrawStrings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDrawTIN = new System.Windows.Forms.ToolStripMenuItem();
            this.drawTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDrawTxtClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuDrawTxtSurveyPointRL = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDrawTxtSurveyPointXY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuDrawTxtXLineCH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuDrawTxtCHOSRLRL = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDrawTxtPointsCHOSRL = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDrawTxtPointsXY = new System.Windows.Forms.ToolStripMenuItem();
            this.pointsCHOSXYRLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumainSaveAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumainLoadAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.TC.SuspendLayout();
            this.tabLines.SuspendLayout();
            this.tabBTR.SuspendLayout();
            this.tabTTR.SuspendLayout();
            this.tabVIP.SuspendLayout();
            this.tabSE.SuspendLayout();
            this.tabHIP.SuspendLayout();
            this.tabStr.SuspendLayout();
            this.tabDrawing.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            // TC

            this.TC.Controls.Add(this.tabLines);
            this.TC.Controls.Add(this.tabBTR);
            this.TC.Controls.Add(this.tabTTR);
            this.TC.Controls.Add(this.tabVIP);
            this.TC.Controls.Add(this.tabSE);
            this.TC.Controls.Add(this.tabHIP);
            this.TC.Controls.Add(this.tabStr);
            this.TC.Controls.Add(this.tabDrawing);
            this.TC.Controls.Add(this.tabSettings);
            this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC.Location = new System.Drawing.Point(0, 24);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new System.Drawing.Size(800, 426);
            this.TC.TabIndex = 2;
            this.TC.SelectedIndexChanged += new System.EventHandler(this.TC_SelectedIndexChanged);
            this.TC.Deselected += new TabControlEventHandler(this.TC_Deselected);
            // 
            // tabLines
            // 
            this.tabLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabLines.Controls.Add(this.SpShLines);
            this.tabLines.Location = new System.Drawing.Point(4, 22);
            this.tabLines.Name = "tabLines";
            this.tabLines.Padding = new System.Windows.Forms.Padding(3);
            this.tabLines.Size = new System.Drawing.Size(792, 400);
            this.tabLines.TabIndex = 0;
            this.tabLines.Text = "Lines";
            this.tabLines.UseVisualStyleBackColor = true;
            // 
            // SpShLines
            // 
            this.SpShLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShLines.Location = new System.Drawing.Point(3, 3);
            this.SpShLines.Name = "SpShLines";
            this.SpShLines.Size = new System.Drawing.Size(784, 392);
            this.SpShLines.TabIndex = 0;
            // 
            // tabBTR
            // 
            this.tabBTR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabBTR.Controls.Add(this.SpShBTR);
            this.tabBTR.Location = new System.Drawing.Point(4, 22);
            this.tabBTR.Name = "tabBTR";
            this.tabBTR.Padding = new System.Windows.Forms.Padding(3);
            this.tabBTR.Size = new System.Drawing.Size(792, 400);
            this.tabBTR.TabIndex = 1;
            this.tabBTR.Text = "BTR";
            this.tabBTR.UseVisualStyleBackColor = true;
            // 
            // SpShBTR
            // 
            this.SpShBTR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShBTR.Location = new System.Drawing.Point(3, 3);
            this.SpShBTR.Name = "SpShBTR";
            this.SpShBTR.Size = new System.Drawing.Size(784, 392);
            this.SpShBTR.TabIndex = 1;
            // 
            // tabTTR
            // 
            this.tabTTR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabTTR.Controls.Add(this.SpShTTR);
            this.tabTTR.Location = new System.Drawing.Point(4, 22);
            this.tabTTR.Name = "tabTTR";
            this.tabTTR.Padding = new System.Windows.Forms.Padding(3);
            this.tabTTR.Size = new System.Drawing.Size(792, 400);
            this.tabTTR.TabIndex = 10;
            this.tabTTR.Text = "TTR";
            this.tabTTR.UseVisualStyleBackColor = true;
            // 
            // SpShTTR
            // 
            this.SpShTTR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShTTR.Location = new System.Drawing.Point(3, 3);
            this.SpShTTR.Name = "SpShTTR";
            this.SpShTTR.Size = new System.Drawing.Size(784, 392);
            this.SpShTTR.TabIndex = 2;
            // 
            // tabVIP
            // 
            this.tabVIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabVIP.Controls.Add(this.SpShVIP);
            this.tabVIP.Location = new System.Drawing.Point(4, 22);
            this.tabVIP.Name = "tabVIP";
            this.tabVIP.Padding = new System.Windows.Forms.Padding(3);
            this.tabVIP.Size = new System.Drawing.Size(792, 400);
            this.tabVIP.TabIndex = 7;
            this.tabVIP.Text = "VIP";
            this.tabVIP.UseVisualStyleBackColor = true;
            // 
            // SpShVIP
            // 
            this.SpShVIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShVIP.Location = new System.Drawing.Point(3, 3);
            this.SpShVIP.Name = "SpShVIP";
            this.SpShVIP.Size = new System.Drawing.Size(784, 392);
            this.SpShVIP.TabIndex = 3;
            this.SpShVIP.PopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.SpShVIP_PopupMenuShowing);
            // 
            // tabSE
            // 
            this.tabSE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabSE.Controls.Add(this.SpShSE);
            this.tabSE.Location = new System.Drawing.Point(4, 22);
            this.tabSE.Name = "tabSE";
            this.tabSE.Padding = new System.Windows.Forms.Padding(3);
            this.tabSE.Size = new System.Drawing.Size(792, 400);
            this.tabSE.TabIndex = 9;
            this.tabSE.Text = "SE";
            this.tabSE.UseVisualStyleBackColor = true;
            // 
            // SpShSE
            // 
            this.SpShSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShSE.Location = new System.Drawing.Point(3, 3);
            this.SpShSE.Name = "SpShSE";
            this.SpShSE.Size = new System.Drawing.Size(784, 392);
            this.SpShSE.TabIndex = 5;
            this.SpShSE.PopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.SpShSE_PopupMenuShowing);
            // 
            // tabHIP
            // 
            this.tabHIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabHIP.Controls.Add(this.SpShHIP);
            this.tabHIP.Location = new System.Drawing.Point(4, 22);
            this.tabHIP.Name = "tabHIP";
            this.tabHIP.Padding = new System.Windows.Forms.Padding(3);
            this.tabHIP.Size = new System.Drawing.Size(792, 400);
            this.tabHIP.TabIndex = 8;
            this.tabHIP.Text = "HIP";
            this.tabHIP.UseVisualStyleBackColor = true;
            // 
            // SpShHIP
            // 
            this.SpShHIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShHIP.Location = new System.Drawing.Point(3, 3);
            this.SpShHIP.Name = "SpShHIP";
            this.SpShHIP.Size = new System.Drawing.Size(784, 392);
            this.SpShHIP.TabIndex = 4;
            this.SpShHIP.PopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.SpShHIP_PopupMenuShowing);
            // 
            // tabStr
            // 
            this.tabStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabStr.Controls.Add(this.SpShStr);
            this.tabStr.Location = new System.Drawing.Point(4, 22);
            this.tabStr.Name = "tabStr";
            this.tabStr.Padding = new System.Windows.Forms.Padding(3);
            this.tabStr.Size = new System.Drawing.Size(792, 400);
            this.tabStr.TabIndex = 6;
            this.tabStr.Text = "Structures";
            this.tabStr.UseVisualStyleBackColor = true;
            // 
            // SpShStr
            // 
            this.SpShStr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShStr.Location = new System.Drawing.Point(3, 3);
            this.SpShStr.Name = "SpShStr";
            this.SpShStr.Size = new System.Drawing.Size(784, 392);
            this.SpShStr.TabIndex = 2;
            // 
            // tabDrawing
            // 
            this.tabDrawing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDrawing.Controls.Add(this.VDFC);
            this.tabDrawing.Location = new System.Drawing.Point(4, 22);
            this.tabDrawing.Name = "tabDrawing";
            this.tabDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.tabDrawing.Size = new System.Drawing.Size(792, 400);
            this.tabDrawing.TabIndex = 4;
            this.tabDrawing.Text = "Drawing";
            this.tabDrawing.UseVisualStyleBackColor = true;
            // 
            // VDFC
            // 
            this.VDFC.AccessibleRole = System.Windows.Forms.AccessibleRole.Pane;
            this.VDFC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VDFC.DisplayPolarCoord = false;
            this.VDFC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VDFC.HistoryLines = ((uint)(1u));
            this.VDFC.Location = new System.Drawing.Point(3, 3);
            this.VDFC.Margin = new System.Windows.Forms.Padding(4);
            this.VDFC.Name = "VDFC";
            this.VDFC.Padding = new System.Windows.Forms.Padding(3);
            this.VDFC.PropertyGridWidth = ((uint)(300u));
            this.VDFC.Size = new System.Drawing.Size(784, 392);
            this.VDFC.TabIndex = 98;
            // 
            // tabSettings
            // 
            this.tabSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabSettings.Controls.Add(this.SpShSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(792, 400);
            this.tabSettings.TabIndex = 5;
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // SpShSettings
            // 
            this.SpShSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShSettings.Location = new System.Drawing.Point(3, 3);
            this.SpShSettings.Name = "SpShSettings";
            this.SpShSettings.Size = new System.Drawing.Size(784, 392);
            this.SpShSettings.TabIndex = 1;
            this.SpShSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(SpShSettings_MouseClick);
            this.SpShSettings.MouseDoubleClick += new MouseEventHandler(this.SpShSettings_MouseDoubleClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.drawToolStripMenuItem,
            this.drawTextToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLoadDemoData,
            this.toolStripMenuItem1,
            this.mnuMainClearDemoData,
            this.toolStripSeparator2,
            this.watchVideoToolStripMenuItem,
            this.mnumainSaveAllData,
            this.mnumainLoadAllData});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.helpToolStripMenuItem.Text = "Main";
            // 
            // mnuLoadDemoData
            // 
            this.mnuLoadDemoData.Name = "mnuLoadDemoData";
            this.mnuLoadDemoData.Size = new System.Drawing.Size(180, 22);
            this.mnuLoadDemoData.Text = "Load Demo Data";
            this.mnuLoadDemoData.Click += new System.EventHandler(this.mnuLoadDemoData_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuMainClearDemoData
            // 
            this.mnuMainClearDemoData.Name = "mnuMainClearDemoData";
            this.mnuMainClearDemoData.Size = new System.Drawing.Size(180, 22);
            this.mnuMainClearDemoData.Text = "Clear Demo Data";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // watchVideoToolStripMenuItem
            // 
            this.watchVideoToolStripMenuItem.Name = "watchVideoToolStripMenuItem";
            this.watchVideoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.watchVideoToolStripMenuItem.Text = "Watch Video";
            // 
            // drawToolStripMenuItem
            // 
            this.drawToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDrawClearAll,
            this.toolStripMenuItem2,
            this.mnuDrawPoints,
            this.mnuDrawCL,
            this.mnuDrawXLines,
            this.toolStripSeparator1,
            this.mnuDrawCHOSRLPoints,
            this.toolStripMenuItem3,
            this.mnuDrawStrings,
            this.mnuDrawTIN});
            this.drawToolStripMenuItem.Name = "drawToolStripMenuItem";
            this.drawToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.drawToolStripMenuItem.Text = "Draw";
            // 
            // mnuDrawClearAll
            // 
            this.mnuDrawClearAll.Name = "mnuDrawClearAll";
            this.mnuDrawClearAll.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawClearAll.Text = "Clear All";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuDrawPoints
            // 
            this.mnuDrawPoints.Name = "mnuDrawPoints";
            this.mnuDrawPoints.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawPoints.Text = "Points Survey";
            // 
            // mnuDrawCL
            // 
            this.mnuDrawCL.Name = "mnuDrawCL";
            this.mnuDrawCL.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawCL.Text = "Center Line";
            // 
            // mnuDrawXLines
            // 
            this.mnuDrawXLines.Name = "mnuDrawXLines";
            this.mnuDrawXLines.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawXLines.Text = "X Lines";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuDrawCHOSRLPoints
            // 
            this.mnuDrawCHOSRLPoints.Name = "mnuDrawCHOSRLPoints";
            this.mnuDrawCHOSRLPoints.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawCHOSRLPoints.Text = "Points-CH-OS-RL";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuDrawStrings
            // 
            this.mnuDrawStrings.Name = "mnuDrawStrings";
            this.mnuDrawStrings.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawStrings.Text = "Strings";
            // 
            // mnuDrawTIN
            // 
            this.mnuDrawTIN.Name = "mnuDrawTIN";
            this.mnuDrawTIN.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawTIN.Text = "TIN";
            // 
            // drawTextToolStripMenuItem
            // 
            this.drawTextToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuDrawTxtClear,
            this.toolStripSeparator4,
            this.MnuDrawTxtSurveyPointRL,
            this.MnuDrawTxtSurveyPointXY,
            this.toolStripSeparator3,
            this.MnuDrawTxtXLineCH,
            this.toolStripMenuItem4,
            this.MnuDrawTxtCHOSRLRL,
            this.MnuDrawTxtPointsCHOSRL,
            this.MnuDrawTxtPointsXY,
            this.pointsCHOSXYRLToolStripMenuItem});
            this.drawTextToolStripMenuItem.Name = "drawTextToolStripMenuItem";
            this.drawTextToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.drawTextToolStripMenuItem.Text = "Draw Text";
            // 
            // MnuDrawTxtClear
            // 
            this.MnuDrawTxtClear.Name = "MnuDrawTxtClear";
            this.MnuDrawTxtClear.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtClear.Text = "Clear Text";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(188, 6);
            // 
            // MnuDrawTxtSurveyPointRL
            // 
            this.MnuDrawTxtSurveyPointRL.Name = "MnuDrawTxtSurveyPointRL";
            this.MnuDrawTxtSurveyPointRL.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtSurveyPointRL.Text = "Survey Point - RL";
            // 
            // MnuDrawTxtSurveyPointXY
            // 
            this.MnuDrawTxtSurveyPointXY.Name = "MnuDrawTxtSurveyPointXY";
            this.MnuDrawTxtSurveyPointXY.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtSurveyPointXY.Text = "Survey Point - X,Y,RL";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(188, 6);
            // 
            // MnuDrawTxtXLineCH
            // 
            this.MnuDrawTxtXLineCH.Name = "MnuDrawTxtXLineCH";
            this.MnuDrawTxtXLineCH.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtXLineCH.Text = "X Line CH";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(188, 6);
            // 
            // MnuDrawTxtCHOSRLRL
            // 
            this.MnuDrawTxtCHOSRLRL.Name = "MnuDrawTxtCHOSRLRL";
            this.MnuDrawTxtCHOSRLRL.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtCHOSRLRL.Text = "Points-RL";
            // 
            // MnuDrawTxtPointsCHOSRL
            // 
            this.MnuDrawTxtPointsCHOSRL.Name = "MnuDrawTxtPointsCHOSRL";
            this.MnuDrawTxtPointsCHOSRL.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtPointsCHOSRL.Text = "Points-CH-OS-RL";
            // 
            // MnuDrawTxtPointsXY
            // 
            this.MnuDrawTxtPointsXY.Name = "MnuDrawTxtPointsXY";
            this.MnuDrawTxtPointsXY.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtPointsXY.Text = "Points-X-Y-RL";
            // 
            // pointsCHOSXYRLToolStripMenuItem
            // 
            this.pointsCHOSXYRLToolStripMenuItem.Name = "pointsCHOSXYRLToolStripMenuItem";
            this.pointsCHOSXYRLToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.pointsCHOSXYRLToolStripMenuItem.Text = "Points-CH-OS-X-Y-RL";
            // 
            // mnumainSaveAllData
            // 
            this.mnumainSaveAllData.Name = "mnumainSaveAllData";
            this.mnumainSaveAllData.Size = new System.Drawing.Size(180, 22);
            this.mnumainSaveAllData.Text = "Save All Data";
            this.mnumainSaveAllData.Click += new System.EventHandler(this.mnumainSaveAllData_Click);
            // 
            // mnumainLoadAllData
            // 
            this.mnumainLoadAllData.Name = "mnumainLoadAllData";
            this.mnumainLoadAllData.Size = new System.Drawing.Size(180, 22);
            this.mnumainLoadAllData.Text = "Load All Data";
            this.mnumainLoadAllData.Click += new System.EventHandler(this.mnumainLoadAllData_Click);
            // 
            // frmKXLSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.TC);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmKXLSec";
            this.Text = "L Section";
            this.Load += new System.EventHandler(this.frmLSec_Load);
            this.TC.ResumeLayout(false);
            this.tabLines.ResumeLayout(false);
            this.tabBTR.ResumeLayout(false);
            this.tabTTR.ResumeLayout(false);
            this.tabVIP.ResumeLayout(false);
            this.tabSE.ResumeLayout(false);
            this.tabHIP.ResumeLayout(false);
            this.tabStr.ResumeLayout(false);
            this.tabDrawing.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
