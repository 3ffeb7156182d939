namespace DrareRel
{
    partial class frmLDTAlnVIPData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTAlnVIPData));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbStyle = new System.Windows.Forms.ComboBox();
            this.btnvIPExit = new System.Windows.Forms.Button();
            this.btnVIPAddPoint = new System.Windows.Forms.Button();
            this.lblAln = new System.Windows.Forms.Label();
            this.rbtnVIP = new System.Windows.Forms.RadioButton();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.rbtCLCH = new System.Windows.Forms.RadioButton();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.lblCL = new System.Windows.Forms.Label();
            this.lblSL = new System.Windows.Forms.Label();
            this.btnVIPReCal = new System.Windows.Forms.Button();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.lblCH = new System.Windows.Forms.Label();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.lblRL = new System.Windows.Forms.Label();
            this.DGVVIP = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVIPMainWriteToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuVIPMainDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVIPMainDelAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuVIPMainExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCHRL = new System.Windows.Forms.ToolStripMenuItem();
            this.cHRLCLenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVIPReadDistGradient = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKXPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReadKXPointCL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignToAllRadius = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignToAllK = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.vIPParToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVVIP)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(3, 27);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            this.splitContainer2.Panel1.Controls.Add(this.cmbStyle);
            this.splitContainer2.Panel1.Controls.Add(this.btnvIPExit);
            this.splitContainer2.Panel1.Controls.Add(this.btnVIPAddPoint);
            this.splitContainer2.Panel1.Controls.Add(this.lblAln);
            this.splitContainer2.Panel1.Controls.Add(this.rbtnVIP);
            this.splitContainer2.Panel1.Controls.Add(this.txt3);
            this.splitContainer2.Panel1.Controls.Add(this.rbtCLCH);
            this.splitContainer2.Panel1.Controls.Add(this.txt4);
            this.splitContainer2.Panel1.Controls.Add(this.lblCL);
            this.splitContainer2.Panel1.Controls.Add(this.lblSL);
            this.splitContainer2.Panel1.Controls.Add(this.btnVIPReCal);
            this.splitContainer2.Panel1.Controls.Add(this.txt1);
            this.splitContainer2.Panel1.Controls.Add(this.lblCH);
            this.splitContainer2.Panel1.Controls.Add(this.txt2);
            this.splitContainer2.Panel1.Controls.Add(this.lblRL);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.DGVVIP);
            this.splitContainer2.Size = new System.Drawing.Size(1115, 601);
            this.splitContainer2.SplitterDistance = 56;
            this.splitContainer2.TabIndex = 179;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 179;
            this.label1.Text = "Alignment";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(416, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 160;
            this.label3.Text = "Add Style";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cmbStyle
            // 
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Location = new System.Drawing.Point(413, 20);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(85, 21);
            this.cmbStyle.TabIndex = 178;
            this.cmbStyle.SelectedIndexChanged += new System.EventHandler(this.cmbStyle_SelectedIndexChanged);
            // 
            // btnvIPExit
            // 
            this.btnvIPExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnvIPExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnvIPExit.Location = new System.Drawing.Point(1000, 14);
            this.btnvIPExit.Name = "btnvIPExit";
            this.btnvIPExit.Size = new System.Drawing.Size(98, 30);
            this.btnvIPExit.TabIndex = 176;
            this.btnvIPExit.Text = "Exit";
            this.btnvIPExit.UseVisualStyleBackColor = true;
            this.btnvIPExit.Click += new System.EventHandler(this.btnvIPExit_Click);
            // 
            // btnVIPAddPoint
            // 
            this.btnVIPAddPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVIPAddPoint.Location = new System.Drawing.Point(896, 14);
            this.btnVIPAddPoint.Name = "btnVIPAddPoint";
            this.btnVIPAddPoint.Size = new System.Drawing.Size(98, 30);
            this.btnVIPAddPoint.TabIndex = 171;
            this.btnVIPAddPoint.Text = "Add Point";
            this.btnVIPAddPoint.UseVisualStyleBackColor = true;
            this.btnVIPAddPoint.Click += new System.EventHandler(this.btnVIPAddPoint_Click);
            // 
            // lblAln
            // 
            this.lblAln.BackColor = System.Drawing.Color.White;
            this.lblAln.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAln.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAln.Location = new System.Drawing.Point(9, 20);
            this.lblAln.Name = "lblAln";
            this.lblAln.Size = new System.Drawing.Size(212, 20);
            this.lblAln.TabIndex = 177;
            this.lblAln.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAln.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblVIPAlignment_MouseClick);
            // 
            // rbtnVIP
            // 
            this.rbtnVIP.AutoSize = true;
            this.rbtnVIP.Checked = true;
            this.rbtnVIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnVIP.Location = new System.Drawing.Point(235, 24);
            this.rbtnVIP.Name = "rbtnVIP";
            this.rbtnVIP.Size = new System.Drawing.Size(42, 17);
            this.rbtnVIP.TabIndex = 157;
            this.rbtnVIP.TabStop = true;
            this.rbtnVIP.Text = "VIP";
            this.rbtnVIP.UseVisualStyleBackColor = true;
            this.rbtnVIP.CheckedChanged += new System.EventHandler(this.rbtnVIP_CheckedChanged);
            // 
            // txt3
            // 
            this.txt3.Location = new System.Drawing.Point(643, 21);
            this.txt3.MaxLength = 50;
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(63, 20);
            this.txt3.TabIndex = 170;
            this.txt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbtCLCH
            // 
            this.rbtCLCH.AutoSize = true;
            this.rbtCLCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtCLCH.Location = new System.Drawing.Point(298, 23);
            this.rbtCLCH.Name = "rbtCLCH";
            this.rbtCLCH.Size = new System.Drawing.Size(97, 17);
            this.rbtCLCH.TabIndex = 158;
            this.rbtCLCH.Text = "Center Line CH";
            this.rbtCLCH.UseVisualStyleBackColor = true;
            this.rbtCLCH.CheckedChanged += new System.EventHandler(this.rbtCLCH_CheckedChanged);
            // 
            // txt4
            // 
            this.txt4.Location = new System.Drawing.Point(712, 20);
            this.txt4.MaxLength = 50;
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(63, 20);
            this.txt4.TabIndex = 168;
            this.txt4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCL
            // 
            this.lblCL.AutoSize = true;
            this.lblCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCL.Location = new System.Drawing.Point(716, 5);
            this.lblCL.Name = "lblCL";
            this.lblCL.Size = new System.Drawing.Size(32, 13);
            this.lblCL.TabIndex = 167;
            this.lblCL.Text = "CLen";
            this.lblCL.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblSL
            // 
            this.lblSL.AutoSize = true;
            this.lblSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSL.Location = new System.Drawing.Point(646, 6);
            this.lblSL.Name = "lblSL";
            this.lblSL.Size = new System.Drawing.Size(14, 13);
            this.lblSL.TabIndex = 169;
            this.lblSL.Text = "S";
            this.lblSL.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnVIPReCal
            // 
            this.btnVIPReCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVIPReCal.Location = new System.Drawing.Point(792, 13);
            this.btnVIPReCal.Name = "btnVIPReCal";
            this.btnVIPReCal.Size = new System.Drawing.Size(98, 30);
            this.btnVIPReCal.TabIndex = 174;
            this.btnVIPReCal.Text = "ReCalculate";
            this.btnVIPReCal.UseVisualStyleBackColor = true;
            this.btnVIPReCal.Click += new System.EventHandler(this.btnVIPReCal_Click);
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(504, 21);
            this.txt1.MaxLength = 50;
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(63, 20);
            this.txt1.TabIndex = 164;
            this.txt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCH
            // 
            this.lblCH.AutoSize = true;
            this.lblCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCH.Location = new System.Drawing.Point(507, 6);
            this.lblCH.Name = "lblCH";
            this.lblCH.Size = new System.Drawing.Size(22, 13);
            this.lblCH.TabIndex = 163;
            this.lblCH.Text = "CH";
            this.lblCH.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txt2
            // 
            this.txt2.Location = new System.Drawing.Point(574, 20);
            this.txt2.MaxLength = 50;
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(63, 20);
            this.txt2.TabIndex = 166;
            this.txt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRL
            // 
            this.lblRL.AutoSize = true;
            this.lblRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRL.Location = new System.Drawing.Point(577, 5);
            this.lblRL.Name = "lblRL";
            this.lblRL.Size = new System.Drawing.Size(15, 13);
            this.lblRL.TabIndex = 165;
            this.lblRL.Text = "R";
            this.lblRL.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // DGVVIP
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVVIP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVVIP.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVVIP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVVIP.ColumnHeadersHeight = 25;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVVIP.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGVVIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVVIP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGVVIP.Location = new System.Drawing.Point(0, 0);
            this.DGVVIP.Name = "DGVVIP";
            this.DGVVIP.Size = new System.Drawing.Size(1113, 539);
            this.DGVVIP.TabIndex = 159;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExit,
            this.mnuReadFile,
            this.toolStripMenuItem2,
            this.toolStripMenuItem6});
            this.menuStrip1.Location = new System.Drawing.Point(3, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1115, 24);
            this.menuStrip1.TabIndex = 178;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuExit
            // 
            this.mnuExit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVIPMainWriteToFile,
            this.toolStripSeparator11,
            this.mnuVIPMainDelete,
            this.mnuVIPMainDelAll,
            this.toolStripMenuItem3,
            this.mnuVIPMainExit});
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(42, 20);
            this.mnuExit.Text = "Main";
            // 
            // mnuVIPMainWriteToFile
            // 
            this.mnuVIPMainWriteToFile.Name = "mnuVIPMainWriteToFile";
            this.mnuVIPMainWriteToFile.Size = new System.Drawing.Size(134, 22);
            this.mnuVIPMainWriteToFile.Text = "Write To File";
            this.mnuVIPMainWriteToFile.Click += new System.EventHandler(this.mnuVIPMainWriteToFile_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(131, 6);
            // 
            // mnuVIPMainDelete
            // 
            this.mnuVIPMainDelete.Name = "mnuVIPMainDelete";
            this.mnuVIPMainDelete.Size = new System.Drawing.Size(134, 22);
            this.mnuVIPMainDelete.Text = "Delete";
            this.mnuVIPMainDelete.Click += new System.EventHandler(this.mnuVIPMainDelete_Click);
            // 
            // mnuVIPMainDelAll
            // 
            this.mnuVIPMainDelAll.Name = "mnuVIPMainDelAll";
            this.mnuVIPMainDelAll.Size = new System.Drawing.Size(134, 22);
            this.mnuVIPMainDelAll.Text = "Delete All";
            this.mnuVIPMainDelAll.Click += new System.EventHandler(this.mnuVIPMainDelAll_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(131, 6);
            // 
            // mnuVIPMainExit
            // 
            this.mnuVIPMainExit.Name = "mnuVIPMainExit";
            this.mnuVIPMainExit.Size = new System.Drawing.Size(134, 22);
            this.mnuVIPMainExit.Text = "Exit";
            this.mnuVIPMainExit.Click += new System.EventHandler(this.btnvIPExit_Click);
            // 
            // mnuReadFile
            // 
            this.mnuReadFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCHRL,
            this.cHRLCLenToolStripMenuItem,
            this.mnuVIPReadDistGradient,
            this.toolStripSeparator6,
            this.mnuKXPoint,
            this.mnuReadKXPointCL});
            this.mnuReadFile.Name = "mnuReadFile";
            this.mnuReadFile.Size = new System.Drawing.Size(85, 20);
            this.mnuReadFile.Text = "Read / Import";
            // 
            // mnuCHRL
            // 
            this.mnuCHRL.Name = "mnuCHRL";
            this.mnuCHRL.Size = new System.Drawing.Size(150, 22);
            this.mnuCHRL.Text = "CH, R";
            this.mnuCHRL.Click += new System.EventHandler(this.mnuCHRL_Click);
            // 
            // cHRLCLenToolStripMenuItem
            // 
            this.cHRLCLenToolStripMenuItem.Name = "cHRLCLenToolStripMenuItem";
            this.cHRLCLenToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.cHRLCLenToolStripMenuItem.Text = "CH, RL, CLen,K";
            this.cHRLCLenToolStripMenuItem.Click += new System.EventHandler(this.cHRLCLenToolStripMenuItem_Click);
            // 
            // mnuVIPReadDistGradient
            // 
            this.mnuVIPReadDistGradient.Name = "mnuVIPReadDistGradient";
            this.mnuVIPReadDistGradient.Size = new System.Drawing.Size(150, 22);
            this.mnuVIPReadDistGradient.Text = "Dist. - Gradient";
            this.mnuVIPReadDistGradient.Click += new System.EventHandler(this.mnuVIPReadDistGradient_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(147, 6);
            // 
            // mnuKXPoint
            // 
            this.mnuKXPoint.Name = "mnuKXPoint";
            this.mnuKXPoint.Size = new System.Drawing.Size(150, 22);
            this.mnuKXPoint.Text = "KX Point => VIP";
            this.mnuKXPoint.Click += new System.EventHandler(this.mnuKXPoint_Click);
            // 
            // mnuReadKXPointCL
            // 
            this.mnuReadKXPointCL.Name = "mnuReadKXPointCL";
            this.mnuReadKXPointCL.Size = new System.Drawing.Size(150, 22);
            this.mnuReadKXPointCL.Text = "KX Point => CL";
            this.mnuReadKXPointCL.Click += new System.EventHandler(this.mnuReadKXPointCL_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAssignToAllRadius,
            this.mnuAssignToAllK});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(80, 20);
            this.toolStripMenuItem2.Text = "Assign To All";
            // 
            // mnuAssignToAllRadius
            // 
            this.mnuAssignToAllRadius.Name = "mnuAssignToAllRadius";
            this.mnuAssignToAllRadius.Size = new System.Drawing.Size(142, 22);
            this.mnuAssignToAllRadius.Text = "Curve Length";
            this.mnuAssignToAllRadius.Click += new System.EventHandler(this.mnuAssignToAllRadius_Click);
            // 
            // mnuAssignToAllK
            // 
            this.mnuAssignToAllK.Name = "mnuAssignToAllK";
            this.mnuAssignToAllK.Size = new System.Drawing.Size(142, 22);
            this.mnuAssignToAllK.Text = "K (Calc C Len)";
            this.mnuAssignToAllK.Click += new System.EventHandler(this.mnuAssignToAllK_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vIPParToolStripMenuItem,
            this.exVideoToolStripMenuItem});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(45, 20);
            this.toolStripMenuItem6.Text = "Tools";
            // 
            // vIPParToolStripMenuItem
            // 
            this.vIPParToolStripMenuItem.Name = "vIPParToolStripMenuItem";
            this.vIPParToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.vIPParToolStripMenuItem.Text = "VIP Parallel To Ground";
            this.vIPParToolStripMenuItem.Click += new System.EventHandler(this.vIPParToolStripMenuItem_Click);
            // 
            // exVideoToolStripMenuItem
            // 
            this.exVideoToolStripMenuItem.Name = "exVideoToolStripMenuItem";
            this.exVideoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.exVideoToolStripMenuItem.Text = "Ex - Video";
            // 
            // frmLDTAlnVIPData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1121, 631);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTAlnVIPData";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VIP Data";
            this.Load += new System.EventHandler(this.frmLDTAlnVIPData_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVVIP)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuVIPMainWriteToFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuVIPMainDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuVIPMainDelAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuVIPMainExit;
        private System.Windows.Forms.ToolStripMenuItem mnuReadFile;
        private System.Windows.Forms.ToolStripMenuItem mnuCHRL;
        private System.Windows.Forms.ToolStripMenuItem cHRLCLenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuKXPoint;
        private System.Windows.Forms.ToolStripMenuItem mnuReadKXPointCL;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignToAllRadius;
        private System.Windows.Forms.ToolStripMenuItem mnuAssignToAllK;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem vIPParToolStripMenuItem;
        private System.Windows.Forms.Label lblAln;
        private System.Windows.Forms.Button btnvIPExit;
        private System.Windows.Forms.Button btnVIPAddPoint;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.Label lblSL;
        private System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.Label lblCL;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label lblRL;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label lblCH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbtCLCH;
        private System.Windows.Forms.RadioButton rbtnVIP;
        private System.Windows.Forms.Button btnVIPReCal;
        private System.Windows.Forms.DataGridView DGVVIP;
        private System.Windows.Forms.ToolStripMenuItem exVideoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuVIPReadDistGradient;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ComboBox cmbStyle;
        private System.Windows.Forms.Label label1;
    }
}
