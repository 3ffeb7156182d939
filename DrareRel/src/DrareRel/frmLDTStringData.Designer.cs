namespace DrareRel
{
    partial class frmLDTStringData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTStringData));
            this.TC = new System.Windows.Forms.TabControl();
            this.tabStringData = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.btnUpdateNode = new System.Windows.Forms.Button();
            this.btnCloseString = new System.Windows.Forms.Button();
            this.btnStrExit = new System.Windows.Forms.Button();
            this.txtZ = new System.Windows.Forms.TextBox();
            this.txtX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.TVString = new System.Windows.Forms.TreeView();
            this.label3 = new System.Windows.Forms.Label();
            this.DGVStringData = new System.Windows.Forms.DataGridView();
            this.statusStrip3 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStrMainSelStr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStrMainWriteToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MStripWriteToFileAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStrMainDeleteNode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStrMainDeleteStrings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStrExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.readFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportLandXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.importFromCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReadCodesAlongAln = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MSAutoGenerateBoundary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSAssignZValue = new System.Windows.Forms.ToolStripMenuItem();
            this.MSCalcZFromTinNearest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.reverseDirectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reorderPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.MSScaleXYZ = new System.Windows.Forms.ToolStripMenuItem();
            this.MSMoveXYZ = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCalcOS = new System.Windows.Forms.TabPage();
            this.splitContainer12 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCalculateOS = new System.Windows.Forms.Button();
            this.lblCalcOSAlignment = new System.Windows.Forms.Label();
            this.btnCalcOSExit = new System.Windows.Forms.Button();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.TVOS = new System.Windows.Forms.TreeView();
            this.lblPointGroup = new System.Windows.Forms.Label();
            this.DGVPointsCalcOff = new System.Windows.Forms.DataGridView();
            this.statusStrip5 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalcOSToolsCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalcOsToolsWriteToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalcOSToolsDelAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TC.SuspendLayout();
            this.tabStringData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVStringData)).BeginInit();
            this.statusStrip3.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.tabCalcOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer12)).BeginInit();
            this.splitContainer12.Panel1.SuspendLayout();
            this.splitContainer12.Panel2.SuspendLayout();
            this.splitContainer12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPointsCalcOff)).BeginInit();
            this.statusStrip5.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TC
            // 
            this.TC.Controls.Add(this.tabStringData);
            this.TC.Controls.Add(this.tabCalcOS);
            this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC.Location = new System.Drawing.Point(0, 0);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new System.Drawing.Size(976, 631);
            this.TC.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TC.TabIndex = 110;
            this.TC.SelectedIndexChanged += new System.EventHandler(this.TC_SelectedIndexChanged);
            // 
            // tabStringData
            // 
            this.tabStringData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabStringData.Controls.Add(this.splitContainer4);
            this.tabStringData.Controls.Add(this.statusStrip3);
            this.tabStringData.Controls.Add(this.menuStrip2);
            this.tabStringData.Location = new System.Drawing.Point(4, 22);
            this.tabStringData.Name = "tabStringData";
            this.tabStringData.Padding = new System.Windows.Forms.Padding(3);
            this.tabStringData.Size = new System.Drawing.Size(968, 605);
            this.tabStringData.TabIndex = 2;
            this.tabStringData.Text = "String";
            this.tabStringData.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Location = new System.Drawing.Point(3, 27);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.btnUpdateNode);
            this.splitContainer4.Panel1.Controls.Add(this.btnCloseString);
            this.splitContainer4.Panel1.Controls.Add(this.btnStrExit);
            this.splitContainer4.Panel1.Controls.Add(this.txtZ);
            this.splitContainer4.Panel1.Controls.Add(this.txtX);
            this.splitContainer4.Panel1.Controls.Add(this.label5);
            this.splitContainer4.Panel1.Controls.Add(this.label1);
            this.splitContainer4.Panel1.Controls.Add(this.txtY);
            this.splitContainer4.Panel1.Controls.Add(this.label4);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(960, 551);
            this.splitContainer4.SplitterDistance = 60;
            this.splitContainer4.TabIndex = 131;
            // 
            // btnUpdateNode
            // 
            this.btnUpdateNode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateNode.Location = new System.Drawing.Point(304, 20);
            this.btnUpdateNode.Name = "btnUpdateNode";
            this.btnUpdateNode.Size = new System.Drawing.Size(98, 30);
            this.btnUpdateNode.TabIndex = 128;
            this.btnUpdateNode.Tag = " ";
            this.btnUpdateNode.Text = "UpDate";
            this.btnUpdateNode.UseVisualStyleBackColor = true;
            this.btnUpdateNode.Click += new System.EventHandler(this.btnUpdateNode_Click);
            // 
            // btnCloseString
            // 
            this.btnCloseString.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseString.Location = new System.Drawing.Point(408, 20);
            this.btnCloseString.Name = "btnCloseString";
            this.btnCloseString.Size = new System.Drawing.Size(98, 30);
            this.btnCloseString.TabIndex = 121;
            this.btnCloseString.Text = "Close Str";
            this.btnCloseString.UseVisualStyleBackColor = true;
            this.btnCloseString.Click += new System.EventHandler(this.btnCloseString_Click);
            // 
            // btnStrExit
            // 
            this.btnStrExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStrExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStrExit.Location = new System.Drawing.Point(512, 20);
            this.btnStrExit.Name = "btnStrExit";
            this.btnStrExit.Size = new System.Drawing.Size(98, 30);
            this.btnStrExit.TabIndex = 115;
            this.btnStrExit.Text = "Exit";
            this.btnStrExit.UseVisualStyleBackColor = true;
            this.btnStrExit.Click += new System.EventHandler(this.btnStrExit_Click);
            // 
            // txtZ
            // 
            this.txtZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZ.Location = new System.Drawing.Point(169, 25);
            this.txtZ.MaxLength = 20;
            this.txtZ.Multiline = true;
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(71, 20);
            this.txtZ.TabIndex = 127;
            this.txtZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtX
            // 
            this.txtX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtX.Location = new System.Drawing.Point(15, 25);
            this.txtX.MaxLength = 20;
            this.txtX.Multiline = true;
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(71, 20);
            this.txtX.TabIndex = 122;
            this.txtX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(172, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 126;
            this.label5.Text = "Z";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 123;
            this.label1.Text = "X";
            // 
            // txtY
            // 
            this.txtY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtY.Location = new System.Drawing.Point(92, 25);
            this.txtY.MaxLength = 20;
            this.txtY.Multiline = true;
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(71, 20);
            this.txtY.TabIndex = 125;
            this.txtY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(95, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 124;
            this.label4.Text = "Y";
            // 
            // splitContainer5
            // 
            this.splitContainer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.TVString);
            this.splitContainer5.Panel1.Controls.Add(this.label3);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.DGVStringData);
            this.splitContainer5.Size = new System.Drawing.Size(960, 487);
            this.splitContainer5.SplitterDistance = 300;
            this.splitContainer5.TabIndex = 0;
            // 
            // TVString
            // 
            this.TVString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVString.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.TVString.HideSelection = false;
            this.TVString.Location = new System.Drawing.Point(0, 24);
            this.TVString.Name = "TVString";
            this.TVString.Size = new System.Drawing.Size(298, 461);
            this.TVString.TabIndex = 114;
            this.TVString.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TVString_DrawNode);
            this.TVString.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVString_AfterSelect);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(298, 24);
            this.label3.TabIndex = 113;
            this.label3.Text = "Strings";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DGVStringData
            // 
            this.DGVStringData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVStringData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.DGVStringData.ColumnHeadersHeight = 25;
            this.DGVStringData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVStringData.Location = new System.Drawing.Point(0, 0);
            this.DGVStringData.Name = "DGVStringData";
            this.DGVStringData.ReadOnly = true;
            this.DGVStringData.RowHeadersVisible = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVStringData.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.DGVStringData.Size = new System.Drawing.Size(654, 485);
            this.DGVStringData.TabIndex = 118;
            this.DGVStringData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVStringData_CellMouseClick);
            // 
            // statusStrip3
            // 
            this.statusStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip3.Location = new System.Drawing.Point(3, 578);
            this.statusStrip3.Name = "statusStrip3";
            this.statusStrip3.Size = new System.Drawing.Size(960, 22);
            this.statusStrip3.TabIndex = 119;
            this.statusStrip3.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem9,
            this.toolsToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(3, 3);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(960, 24);
            this.menuStrip2.TabIndex = 130;
            this.menuStrip2.Text = "menuStrip1";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStrMainSelStr,
            this.toolStripSeparator17,
            this.mnuStrMainWriteToFile,
            this.MStripWriteToFileAll,
            this.toolStripSeparator16,
            this.mnuStrMainDeleteNode,
            this.mnuStrMainDeleteStrings,
            this.toolStripMenuItem8,
            this.mnuStrExit});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(42, 20);
            this.toolStripMenuItem7.Text = "Main";
            // 
            // mnuStrMainSelStr
            // 
            this.mnuStrMainSelStr.Name = "mnuStrMainSelStr";
            this.mnuStrMainSelStr.Size = new System.Drawing.Size(179, 22);
            this.mnuStrMainSelStr.Text = "Select String";
            this.mnuStrMainSelStr.Click += new System.EventHandler(this.mnuStrMainSelStr_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuStrMainWriteToFile
            // 
            this.mnuStrMainWriteToFile.Name = "mnuStrMainWriteToFile";
            this.mnuStrMainWriteToFile.Size = new System.Drawing.Size(179, 22);
            this.mnuStrMainWriteToFile.Text = "Write To File";
            this.mnuStrMainWriteToFile.Click += new System.EventHandler(this.mnuStrMainWriteToFile_Click);
            // 
            // MStripWriteToFileAll
            // 
            this.MStripWriteToFileAll.Name = "MStripWriteToFileAll";
            this.MStripWriteToFileAll.Size = new System.Drawing.Size(179, 22);
            this.MStripWriteToFileAll.Text = "Write Selected Strings";
            this.MStripWriteToFileAll.Click += new System.EventHandler(this.MStripWriteToFileAll_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuStrMainDeleteNode
            // 
            this.mnuStrMainDeleteNode.Name = "mnuStrMainDeleteNode";
            this.mnuStrMainDeleteNode.Size = new System.Drawing.Size(179, 22);
            this.mnuStrMainDeleteNode.Text = "Delete Node";
            this.mnuStrMainDeleteNode.Click += new System.EventHandler(this.mnuStrMainDeleteNode_Click);
            // 
            // mnuStrMainDeleteStrings
            // 
            this.mnuStrMainDeleteStrings.Name = "mnuStrMainDeleteStrings";
            this.mnuStrMainDeleteStrings.Size = new System.Drawing.Size(179, 22);
            this.mnuStrMainDeleteStrings.Text = "Delete Strings";
            this.mnuStrMainDeleteStrings.Click += new System.EventHandler(this.mnuStrMainDeleteStrings_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuStrExit
            // 
            this.mnuStrExit.Name = "mnuStrExit";
            this.mnuStrExit.Size = new System.Drawing.Size(179, 22);
            this.mnuStrExit.Text = "Exit";
            this.mnuStrExit.Click += new System.EventHandler(this.mnuStrExit_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readFromFileToolStripMenuItem,
            this.mnuImportLandXML,
            this.toolStripSeparator12,
            this.importFromCodesToolStripMenuItem,
            this.mnuReadCodesAlongAln});
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(85, 20);
            this.toolStripMenuItem9.Text = "Read / Import";
            // 
            // readFromFileToolStripMenuItem
            // 
            this.readFromFileToolStripMenuItem.Name = "readFromFileToolStripMenuItem";
            this.readFromFileToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.readFromFileToolStripMenuItem.Text = "Read File - No, X, Y, (Z), (Code)";
            this.readFromFileToolStripMenuItem.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // mnuImportLandXML
            // 
            this.mnuImportLandXML.Name = "mnuImportLandXML";
            this.mnuImportLandXML.Size = new System.Drawing.Size(224, 22);
            this.mnuImportLandXML.Text = "Read From LandXM";
            this.mnuImportLandXML.Click += new System.EventHandler(this.mnuImportLandXML_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(221, 6);
            // 
            // importFromCodesToolStripMenuItem
            // 
            this.importFromCodesToolStripMenuItem.Name = "importFromCodesToolStripMenuItem";
            this.importFromCodesToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.importFromCodesToolStripMenuItem.Text = "Import From Codes";
            this.importFromCodesToolStripMenuItem.Click += new System.EventHandler(this.importFromCodesToolStripMenuItem_Click);
            // 
            // mnuReadCodesAlongAln
            // 
            this.mnuReadCodesAlongAln.Name = "mnuReadCodesAlongAln";
            this.mnuReadCodesAlongAln.Size = new System.Drawing.Size(224, 22);
            this.mnuReadCodesAlongAln.Text = "Import From Codes ( Along Aln )";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MSAutoGenerateBoundary,
            this.toolStripSeparator13,
            this.updateToolStripMenuItem,
            this.TSAssignZValue,
            this.MSCalcZFromTinNearest,
            this.toolStripSeparator14,
            this.reverseDirectionToolStripMenuItem,
            this.reorderPointsToolStripMenuItem,
            this.toolStripSeparator15,
            this.MSScaleXYZ,
            this.MSMoveXYZ});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // MSAutoGenerateBoundary
            // 
            this.MSAutoGenerateBoundary.Name = "MSAutoGenerateBoundary";
            this.MSAutoGenerateBoundary.Size = new System.Drawing.Size(201, 22);
            this.MSAutoGenerateBoundary.Text = "Auto Generate Boundary";
            this.MSAutoGenerateBoundary.Click += new System.EventHandler(this.MSAutoGenerateBoundary_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(198, 6);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // TSAssignZValue
            // 
            this.TSAssignZValue.Name = "TSAssignZValue";
            this.TSAssignZValue.Size = new System.Drawing.Size(201, 22);
            this.TSAssignZValue.Text = "Assign Z Value";
            this.TSAssignZValue.Click += new System.EventHandler(this.TSAssignZValue_Click);
            // 
            // MSCalcZFromTinNearest
            // 
            this.MSCalcZFromTinNearest.Name = "MSCalcZFromTinNearest";
            this.MSCalcZFromTinNearest.Size = new System.Drawing.Size(201, 22);
            this.MSCalcZFromTinNearest.Text = "Calc. Z From TIN , Nearest";
            this.MSCalcZFromTinNearest.Click += new System.EventHandler(this.MSCalcZFromTinNearest_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(198, 6);
            // 
            // reverseDirectionToolStripMenuItem
            // 
            this.reverseDirectionToolStripMenuItem.Name = "reverseDirectionToolStripMenuItem";
            this.reverseDirectionToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.reverseDirectionToolStripMenuItem.Text = "Reverse Direction ";
            this.reverseDirectionToolStripMenuItem.Click += new System.EventHandler(this.reverseDirectionToolStripMenuItem_Click);
            // 
            // reorderPointsToolStripMenuItem
            // 
            this.reorderPointsToolStripMenuItem.Name = "reorderPointsToolStripMenuItem";
            this.reorderPointsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.reorderPointsToolStripMenuItem.Text = "Reorder Points";
            this.reorderPointsToolStripMenuItem.Click += new System.EventHandler(this.reorderPointsToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(198, 6);
            // 
            // MSScaleXYZ
            // 
            this.MSScaleXYZ.Name = "MSScaleXYZ";
            this.MSScaleXYZ.Size = new System.Drawing.Size(201, 22);
            this.MSScaleXYZ.Text = "Scale X , Y , Z";
            this.MSScaleXYZ.Click += new System.EventHandler(this.MSScaleXYZ_Click);
            // 
            // MSMoveXYZ
            // 
            this.MSMoveXYZ.Name = "MSMoveXYZ";
            this.MSMoveXYZ.Size = new System.Drawing.Size(201, 22);
            this.MSMoveXYZ.Text = "Move X , Y , Z";
            this.MSMoveXYZ.Click += new System.EventHandler(this.MSMoveXYZ_Click);
            // 
            // tabCalcOS
            // 
            this.tabCalcOS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabCalcOS.Controls.Add(this.splitContainer12);
            this.tabCalcOS.Controls.Add(this.statusStrip5);
            this.tabCalcOS.Controls.Add(this.menuStrip3);
            this.tabCalcOS.Location = new System.Drawing.Point(4, 22);
            this.tabCalcOS.Name = "tabCalcOS";
            this.tabCalcOS.Padding = new System.Windows.Forms.Padding(3);
            this.tabCalcOS.Size = new System.Drawing.Size(968, 605);
            this.tabCalcOS.TabIndex = 4;
            this.tabCalcOS.Text = "String OS";
            this.tabCalcOS.UseVisualStyleBackColor = true;
            // 
            // splitContainer12
            // 
            this.splitContainer12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer12.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer12.IsSplitterFixed = true;
            this.splitContainer12.Location = new System.Drawing.Point(3, 27);
            this.splitContainer12.Name = "splitContainer12";
            this.splitContainer12.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer12.Panel1
            // 
            this.splitContainer12.Panel1.Controls.Add(this.label2);
            this.splitContainer12.Panel1.Controls.Add(this.btnCalculateOS);
            this.splitContainer12.Panel1.Controls.Add(this.lblCalcOSAlignment);
            this.splitContainer12.Panel1.Controls.Add(this.btnCalcOSExit);
            // 
            // splitContainer12.Panel2
            // 
            this.splitContainer12.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer12.Size = new System.Drawing.Size(960, 551);
            this.splitContainer12.SplitterDistance = 60;
            this.splitContainer12.TabIndex = 105;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 105;
            this.label2.Text = "Alignment";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCalculateOS
            // 
            this.btnCalculateOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculateOS.Location = new System.Drawing.Point(408, 20);
            this.btnCalculateOS.Name = "btnCalculateOS";
            this.btnCalculateOS.Size = new System.Drawing.Size(98, 30);
            this.btnCalculateOS.TabIndex = 103;
            this.btnCalculateOS.Text = "Calculate";
            this.btnCalculateOS.UseVisualStyleBackColor = true;
            this.btnCalculateOS.Click += new System.EventHandler(this.btnCalculateOS_Click);
            // 
            // lblCalcOSAlignment
            // 
            this.lblCalcOSAlignment.BackColor = System.Drawing.Color.White;
            this.lblCalcOSAlignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCalcOSAlignment.Location = new System.Drawing.Point(15, 25);
            this.lblCalcOSAlignment.Name = "lblCalcOSAlignment";
            this.lblCalcOSAlignment.Size = new System.Drawing.Size(270, 20);
            this.lblCalcOSAlignment.TabIndex = 101;
            this.lblCalcOSAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCalcOSAlignment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblCalcOSAlignment_MouseClick);
            // 
            // btnCalcOSExit
            // 
            this.btnCalcOSExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCalcOSExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcOSExit.Location = new System.Drawing.Point(304, 20);
            this.btnCalcOSExit.Name = "btnCalcOSExit";
            this.btnCalcOSExit.Size = new System.Drawing.Size(98, 30);
            this.btnCalcOSExit.TabIndex = 104;
            this.btnCalcOSExit.Text = "Exit";
            this.btnCalcOSExit.UseVisualStyleBackColor = true;
            this.btnCalcOSExit.Click += new System.EventHandler(this.btnCalcOSExit_Click);
            // 
            // splitContainer7
            // 
            this.splitContainer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.IsSplitterFixed = true;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.TVOS);
            this.splitContainer7.Panel1.Controls.Add(this.lblPointGroup);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.DGVPointsCalcOff);
            this.splitContainer7.Size = new System.Drawing.Size(960, 487);
            this.splitContainer7.SplitterDistance = 300;
            this.splitContainer7.TabIndex = 108;
            // 
            // TVOS
            // 
            this.TVOS.CheckBoxes = true;
            this.TVOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVOS.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.TVOS.HideSelection = false;
            this.TVOS.Location = new System.Drawing.Point(0, 24);
            this.TVOS.Name = "TVOS";
            this.TVOS.Size = new System.Drawing.Size(298, 461);
            this.TVOS.TabIndex = 115;
            this.TVOS.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TVString_DrawNode);
            this.TVOS.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVOS_AfterSelect);
            // 
            // lblPointGroup
            // 
            this.lblPointGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPointGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPointGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPointGroup.Location = new System.Drawing.Point(0, 0);
            this.lblPointGroup.Name = "lblPointGroup";
            this.lblPointGroup.Size = new System.Drawing.Size(298, 24);
            this.lblPointGroup.TabIndex = 99;
            this.lblPointGroup.Text = "Strings To Cut";
            this.lblPointGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DGVPointsCalcOff
            // 
            this.DGVPointsCalcOff.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVPointsCalcOff.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.DGVPointsCalcOff.ColumnHeadersHeight = 25;
            this.DGVPointsCalcOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVPointsCalcOff.Location = new System.Drawing.Point(0, 0);
            this.DGVPointsCalcOff.Name = "DGVPointsCalcOff";
            this.DGVPointsCalcOff.ReadOnly = true;
            this.DGVPointsCalcOff.RowHeadersVisible = false;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVPointsCalcOff.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.DGVPointsCalcOff.Size = new System.Drawing.Size(654, 485);
            this.DGVPointsCalcOff.TabIndex = 105;
            // 
            // statusStrip5
            // 
            this.statusStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel4,
            this.TSLabel});
            this.statusStrip5.Location = new System.Drawing.Point(3, 578);
            this.statusStrip5.Name = "statusStrip5";
            this.statusStrip5.Size = new System.Drawing.Size(960, 22);
            this.statusStrip5.TabIndex = 106;
            this.statusStrip5.Text = "statusStrip1";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
            // 
            // TSLabel
            // 
            this.TSLabel.Name = "TSLabel";
            this.TSLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip3
            // 
            this.menuStrip3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11});
            this.menuStrip3.Location = new System.Drawing.Point(3, 3);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(960, 24);
            this.menuStrip3.TabIndex = 107;
            this.menuStrip3.Text = "menuStrip1";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalcOSToolsCalc,
            this.mnuCalcOsToolsWriteToFile,
            this.mnuCalcOSToolsDelAll});
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(45, 20);
            this.toolStripMenuItem11.Text = "Tools";
            // 
            // mnuCalcOSToolsCalc
            // 
            this.mnuCalcOSToolsCalc.Name = "mnuCalcOSToolsCalc";
            this.mnuCalcOSToolsCalc.Size = new System.Drawing.Size(166, 22);
            this.mnuCalcOSToolsCalc.Text = "Calculate";
            this.mnuCalcOSToolsCalc.Click += new System.EventHandler(this.mnuCalcOSToolsCalc_Click);
            // 
            // mnuCalcOsToolsWriteToFile
            // 
            this.mnuCalcOsToolsWriteToFile.Name = "mnuCalcOsToolsWriteToFile";
            this.mnuCalcOsToolsWriteToFile.Size = new System.Drawing.Size(166, 22);
            this.mnuCalcOsToolsWriteToFile.Text = "Write Points To File";
            this.mnuCalcOsToolsWriteToFile.Click += new System.EventHandler(this.mnuCalcOsToolsWriteToFile_Click);
            // 
            // mnuCalcOSToolsDelAll
            // 
            this.mnuCalcOSToolsDelAll.Name = "mnuCalcOSToolsDelAll";
            this.mnuCalcOSToolsDelAll.Size = new System.Drawing.Size(166, 22);
            this.mnuCalcOSToolsDelAll.Text = "Delete All";
            this.mnuCalcOSToolsDelAll.Click += new System.EventHandler(this.mnuCalcOSToolsDelAll_Click);
            // 
            // frmLDTStringData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(976, 631);
            this.Controls.Add(this.TC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTStringData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "String Data";
            this.Load += new System.EventHandler(this.frmLDTStringData_Load);
            this.TC.ResumeLayout(false);
            this.tabStringData.ResumeLayout(false);
            this.tabStringData.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVStringData)).EndInit();
            this.statusStrip3.ResumeLayout(false);
            this.statusStrip3.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.tabCalcOS.ResumeLayout(false);
            this.tabCalcOS.PerformLayout();
            this.splitContainer12.Panel1.ResumeLayout(false);
            this.splitContainer12.Panel1.PerformLayout();
            this.splitContainer12.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer12)).EndInit();
            this.splitContainer12.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVPointsCalcOff)).EndInit();
            this.statusStrip5.ResumeLayout(false);
            this.statusStrip5.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl TC;
        private System.Windows.Forms.TabPage tabStringData;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Button btnUpdateNode;
        private System.Windows.Forms.Button btnCloseString;
        private System.Windows.Forms.TextBox txtZ;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnStrExit;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.TreeView TVString;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView DGVStringData;
        private System.Windows.Forms.StatusStrip statusStrip3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuStrMainSelStr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem mnuStrMainWriteToFile;
        private System.Windows.Forms.ToolStripMenuItem MStripWriteToFileAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem mnuStrMainDeleteNode;
        private System.Windows.Forms.ToolStripMenuItem mnuStrMainDeleteStrings;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuStrExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem readFromFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuImportLandXML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem importFromCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuReadCodesAlongAln;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MSAutoGenerateBoundary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSAssignZValue;
        private System.Windows.Forms.ToolStripMenuItem MSCalcZFromTinNearest;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem reverseDirectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reorderPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem MSScaleXYZ;
        private System.Windows.Forms.ToolStripMenuItem MSMoveXYZ;
        private System.Windows.Forms.TabPage tabCalcOS;
        private System.Windows.Forms.SplitContainer splitContainer12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCalculateOS;
        private System.Windows.Forms.Label lblCalcOSAlignment;
        private System.Windows.Forms.Button btnCalcOSExit;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.TreeView TVOS;
        private System.Windows.Forms.Label lblPointGroup;
        private System.Windows.Forms.DataGridView DGVPointsCalcOff;
        private System.Windows.Forms.StatusStrip statusStrip5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel TSLabel;
        private System.Windows.Forms.MenuStrip menuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem mnuCalcOSToolsCalc;
        private System.Windows.Forms.ToolStripMenuItem mnuCalcOsToolsWriteToFile;
        private System.Windows.Forms.ToolStripMenuItem mnuCalcOSToolsDelAll;
    }
}
