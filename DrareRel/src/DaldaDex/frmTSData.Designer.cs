using DrareRel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DaldaDex
{
    public partial class frmTSData : System.Windows.Forms.Form
    {
        /// <summary>
        /// These lists are static, so every frmTSData instance shares them and their contents
        /// outlive any one form.
        /// </summary>
        private static List<string> mLstCodes = new List<string>();
        private static List<gcPoint> mLstPoints = new List<gcPoint>();
        private static List<gcPoint> mLstCalcPoints = new List<gcPoint>();
        private static List<LDTHIPPoint> mLstCL = new List<LDTHIPPoint>();
        private static List<gStringPoint> mLstStrPts = new List<gStringPoint>();
        private static List<gcTraingle> mLstTriangles = new List<gcTraingle>();
        /// <summary>
        /// Tabs show in the order added to TC, not by their TabIndex values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTSData));
            this.TC = new System.Windows.Forms.TabControl();
            this.tabSurveyData = new System.Windows.Forms.TabPage();
            this.SpShPoints = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabCL = new System.Windows.Forms.TabPage();
            this.SpShCL = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabChOsRl = new System.Windows.Forms.TabPage();
            this.SpShChOsRl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabDrawing = new System.Windows.Forms.TabPage();
            this.VDFC = new vdControls.vdFramedControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.SpShStr = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.SpShSettings = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTIN = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuString = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAppGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLoadDemoData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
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
            this.MnuDrawpointsCHOSXYRL = new System.Windows.Forms.ToolStripMenuItem();
            this.TC.SuspendLayout();
            this.tabSurveyData.SuspendLayout();
            this.tabCL.SuspendLayout();
            this.tabChOsRl.SuspendLayout();
            this.tabDrawing.SuspendLayout();
            this.tabData.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TC
            // 
            this.TC.Controls.Add(this.tabSurveyData);
            this.TC.Controls.Add(this.tabCL);
            this.TC.Controls.Add(this.tabChOsRl);
            this.TC.Controls.Add(this.tabDrawing);
            this.TC.Controls.Add(this.tabData);
            this.TC.Controls.Add(this.tabSettings);
            this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC.Location = new System.Drawing.Point(0, 24);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new System.Drawing.Size(800, 426);
            this.TC.TabIndex = 0;
            this.TC.SelectedIndexChanged += new System.EventHandler(this.TC_SelectedIndexChanged);
            this.TC.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TC_Deselecting);
            // 
            // tabSurveyData
            // 
            this.tabSurveyData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabSurveyData.Controls.Add(this.SpShPoints);
            this.tabSurveyData.Location = new System.Drawing.Point(4, 22);
            this.tabSurveyData.Name = "tabSurveyData";
            this.tabSurveyData.Padding = new System.Windows.Forms.Padding(3);
            this.tabSurveyData.Size = new System.Drawing.Size(792, 400);
            this.tabSurveyData.TabIndex = 0;
            this.tabSurveyData.Text = "Survey Data (Points)";
            this.tabSurveyData.UseVisualStyleBackColor = true;
            // 
            // SpShPoints
            // 
            this.SpShPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShPoints.Location = new System.Drawing.Point(3, 3);
            this.SpShPoints.Name = "SpShPoints";
            this.SpShPoints.Size = new System.Drawing.Size(784, 392);
            this.SpShPoints.TabIndex = 0;
            this.SpShPoints.PopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.SpShPoints_PopupMenuShowing);
            // 
            // tabCL
            // 
            this.tabCL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabCL.Controls.Add(this.SpShCL);
            this.tabCL.Location = new System.Drawing.Point(4, 22);
            this.tabCL.Name = "tabCL";
            this.tabCL.Padding = new System.Windows.Forms.Padding(3);
            this.tabCL.Size = new System.Drawing.Size(792, 400);
            this.tabCL.TabIndex = 1;
            this.tabCL.Text = "Center Line";
            this.tabCL.UseVisualStyleBackColor = true;
            // 
            // SpShCL
            // 
            this.SpShCL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShCL.Location = new System.Drawing.Point(3, 3);
            this.SpShCL.Name = "SpShCL";
            this.SpShCL.Size = new System.Drawing.Size(784, 392);
            this.SpShCL.TabIndex = 1;
            this.SpShCL.PopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.SpShCL_PopupMenuShowing);
            // 
            // tabChOsRl
            // 
            this.tabChOsRl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabChOsRl.Controls.Add(this.SpShChOsRl);
            this.tabChOsRl.Location = new System.Drawing.Point(4, 22);
            this.tabChOsRl.Name = "tabChOsRl";
            this.tabChOsRl.Padding = new System.Windows.Forms.Padding(3);
            this.tabChOsRl.Size = new System.Drawing.Size(792, 400);
            this.tabChOsRl.TabIndex = 3;
            this.tabChOsRl.Text = "CH-OS-RL";
            this.tabChOsRl.UseVisualStyleBackColor = true;
            // 
            // SpShChOsRl
            // 
            this.SpShChOsRl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShChOsRl.Location = new System.Drawing.Point(3, 3);
            this.SpShChOsRl.Name = "SpShChOsRl";
            this.SpShChOsRl.Size = new System.Drawing.Size(784, 392);
            this.SpShChOsRl.TabIndex = 1;
            this.SpShChOsRl.PopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.SpShChOsRl_PopupMenuShowing);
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
            // tabData
            // 
            this.tabData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabData.Controls.Add(this.SpShStr);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(792, 400);
            this.tabData.TabIndex = 2;
            this.tabData.Text = "---";
            this.tabData.UseVisualStyleBackColor = true;
            // 
            // SpShStr
            // 
            this.SpShStr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpShStr.Location = new System.Drawing.Point(3, 3);
            this.SpShStr.Name = "SpShStr";
            this.SpShStr.Size = new System.Drawing.Size(784, 392);
            this.SpShStr.TabIndex = 1;
            this.SpShStr.Text = "SpShString";
            this.SpShStr.PopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.SpShStr_PopupMenuShowing);
            // 
            // tabSettings
            // 
            this.tabSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabSettings.Controls.Add(SpShSettings);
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
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTIN,
            this.mnuString,
            this.mnuAppGrid,
            this.toolStripSeparator2,
            this.mnuLoadDemoData,
            this.toolStripMenuItem1,
            this.watchVideoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.helpToolStripMenuItem.Text = "Main";
            // 
            // mnuTIN
            // 
            this.mnuTIN.Name = "mnuTIN";
            this.mnuTIN.ShowShortcutKeys = false;
            this.mnuTIN.Size = new System.Drawing.Size(168, 22);
            this.mnuTIN.Text = "TIN Cutting";
            this.mnuTIN.Click += new System.EventHandler(this.mnuTIN_Click);
            // 
            // mnuString
            // 
            this.mnuString.Name = "mnuString";
            this.mnuString.Size = new System.Drawing.Size(168, 22);
            this.mnuString.Text = "String Cutting";
            this.mnuString.Click += new System.EventHandler(this.mnuString_Click);
            // 
            // mnuAppGrid
            // 
            this.mnuAppGrid.Name = "mnuAppGrid";
            this.mnuAppGrid.Size = new System.Drawing.Size(168, 22);
            this.mnuAppGrid.Text = "Approximate Grid";
            this.mnuAppGrid.Click += new System.EventHandler(this.mnuAppGrid_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // mnuLoadDemoData
            // 
            this.mnuLoadDemoData.Name = "mnuLoadDemoData";
            this.mnuLoadDemoData.Size = new System.Drawing.Size(168, 22);
            this.mnuLoadDemoData.Text = "Load Demo Data";
            this.mnuLoadDemoData.Click += new System.EventHandler(this.mnuLoadDemoData_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(165, 6);
            // 
            // watchVideoToolStripMenuItem
            // 
            this.watchVideoToolStripMenuItem.Name = "watchVideoToolStripMenuItem";
            this.watchVideoToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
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
            this.mnuDrawClearAll.Click += new System.EventHandler(this.mnuDrawClearAll_Click);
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
            this.mnuDrawPoints.Click += new System.EventHandler(this.mnuDrawPoints_Click);
            // 
            // mnuDrawCL
            // 
            this.mnuDrawCL.Name = "mnuDrawCL";
            this.mnuDrawCL.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawCL.Text = "Center Line";
            this.mnuDrawCL.Click += new System.EventHandler(this.mnuDrawCL_Click);
            // 
            // mnuDrawXLines
            // 
            this.mnuDrawXLines.Name = "mnuDrawXLines";
            this.mnuDrawXLines.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawXLines.Text = "X Lines";
            this.mnuDrawXLines.Click += new System.EventHandler(this.mnuDrawXLines_Click);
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
            this.mnuDrawCHOSRLPoints.Click += new System.EventHandler(this.mnuDrawCHOSRLPoints_Click);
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
            this.mnuDrawStrings.Click += new System.EventHandler(this.mnuDrawStrings_Click);
            // 
            // mnuDrawTIN
            // 
            this.mnuDrawTIN.Name = "mnuDrawTIN";
            this.mnuDrawTIN.Size = new System.Drawing.Size(167, 22);
            this.mnuDrawTIN.Text = "TIN";
            this.mnuDrawTIN.Click += new System.EventHandler(this.mnuDrawTIN_Click);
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
            this.MnuDrawpointsCHOSXYRL});
            this.drawTextToolStripMenuItem.Name = "drawTextToolStripMenuItem";
            this.drawTextToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.drawTextToolStripMenuItem.Text = "Draw Text";
            // 
            // MnuDrawTxtClear
            // 
            this.MnuDrawTxtClear.Name = "MnuDrawTxtClear";
            this.MnuDrawTxtClear.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtClear.Text = "Clear Text";
            this.MnuDrawTxtClear.Click += new System.EventHandler(this.MnuDrawTxtClear_Click);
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
            this.MnuDrawTxtSurveyPointRL.Click += new System.EventHandler(this.MnuDrawTxtSurveyPointRL_Click);
            // 
            // MnuDrawTxtSurveyPointXY
            // 
            this.MnuDrawTxtSurveyPointXY.Name = "MnuDrawTxtSurveyPointXY";
            this.MnuDrawTxtSurveyPointXY.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtSurveyPointXY.Text = "Survey Point - X,Y,RL";
            this.MnuDrawTxtSurveyPointXY.Click += new System.EventHandler(this.MnuDrawTxtSurveyPointXY_Click);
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
            this.MnuDrawTxtXLineCH.Click += new System.EventHandler(this.MnuDrawTxtXLineCH_Click);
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
            this.MnuDrawTxtCHOSRLRL.Click += new System.EventHandler(this.MnuDrawTxtCHOSRLRL_Click);
            // 
            // MnuDrawTxtPointsCHOSRL
            // 
            this.MnuDrawTxtPointsCHOSRL.Name = "MnuDrawTxtPointsCHOSRL";
            this.MnuDrawTxtPointsCHOSRL.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtPointsCHOSRL.Text = "Points-CH-OS-RL";
            this.MnuDrawTxtPointsCHOSRL.Click += new System.EventHandler(this.MnuDrawTxtPointsCHOSRL_Click);
            // 
            // MnuDrawTxtPointsXY
            // 
            this.MnuDrawTxtPointsXY.Name = "MnuDrawTxtPointsXY";
            this.MnuDrawTxtPointsXY.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawTxtPointsXY.Text = "Points-X-Y-RL";
            this.MnuDrawTxtPointsXY.Click += new System.EventHandler(this.MnuDrawTxtPointsXY_Click);
            // 
            // MnuDrawpointsCHOSXYRL
            // 
            this.MnuDrawpointsCHOSXYRL.Name = "MnuDrawpointsCHOSXYRL";
            this.MnuDrawpointsCHOSXYRL.Size = new System.Drawing.Size(191, 22);
            this.MnuDrawpointsCHOSXYRL.Text = "Points-CH-OS-X-Y-RL";
            this.MnuDrawpointsCHOSXYRL.Click += new System.EventHandler(this.pointsCHOSXYRLToolStripMenuItem_Click);
            // 
            // frmTSData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.TC);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmTSData";
            this.Text = "PelbeLia Survey - String Cutting Along Alignment";
            this.Load += new System.EventHandler(this.frmTSData_Load);
            this.TC.ResumeLayout(false);
            this.tabSurveyData.ResumeLayout(false);
            this.tabCL.ResumeLayout(false);
            this.tabChOsRl.ResumeLayout(false);
            this.tabDrawing.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
