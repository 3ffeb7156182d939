namespace DrareRel
{
    partial class frmLDTDwgLSDesSetup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTDwgLSDesSetup));
            this.chkVIPNoText = new System.Windows.Forms.CheckBox();
            this.txtVIPSlope = new System.Windows.Forms.TextBox();
            this.txtVIPLBetC = new System.Windows.Forms.TextBox();
            this.chkVIPSlope = new System.Windows.Forms.CheckBox();
            this.chkVIPLBetC = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tabVIPText = new System.Windows.Forms.TabPage();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.chkVIPTextCH = new System.Windows.Forms.CheckBox();
            this.chkVIPTextK = new System.Windows.Forms.CheckBox();
            this.chkVIPTextLVC = new System.Windows.Forms.CheckBox();
            this.chkVIPTextRL = new System.Windows.Forms.CheckBox();
            this.chkVIPTextPVIRL = new System.Windows.Forms.CheckBox();
            this.chkVIPTextA = new System.Windows.Forms.CheckBox();
            this.txtVIPCH = new System.Windows.Forms.TextBox();
            this.chkVIPTextLowHighRL = new System.Windows.Forms.CheckBox();
            this.chkVIPTextLowHighCH = new System.Windows.Forms.CheckBox();
            this.chkVIPTextPVICH = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtVIPRL = new System.Windows.Forms.TextBox();
            this.txtVIPLowHighCH = new System.Windows.Forms.TextBox();
            this.txtVIPLVC = new System.Windows.Forms.TextBox();
            this.txtVIPLowHighRL = new System.Windows.Forms.TextBox();
            this.txtVIPA = new System.Windows.Forms.TextBox();
            this.txtVIPPVICH = new System.Windows.Forms.TextBox();
            this.txtVIPK = new System.Windows.Forms.TextBox();
            this.txtVIPPVIRL = new System.Windows.Forms.TextBox();
            this.txtL = new System.Windows.Forms.TextBox();
            this.btnVIPFont = new System.Windows.Forms.Button();
            this.btnVIPTextSave = new System.Windows.Forms.Button();
            this.txtdY = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkStringRL = new System.Windows.Forms.CheckBox();
            this.btnBTRFont = new System.Windows.Forms.Button();
            this.btnBTRSave = new System.Windows.Forms.Button();
            this.chkChainage = new System.Windows.Forms.CheckBox();
            this.chkGradiant = new System.Windows.Forms.CheckBox();
            this.chkCutFill = new System.Windows.Forms.CheckBox();
            this.chkVIPRL = new System.Windows.Forms.CheckBox();
            this.chkFormationRL = new System.Windows.Forms.CheckBox();
            this.chkOGLRL = new System.Windows.Forms.CheckBox();
            this.tabBTR = new System.Windows.Forms.TabPage();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.lstStringsSel = new System.Windows.Forms.ListBox();
            this.btnStringRemove = new System.Windows.Forms.Button();
            this.btnStringsSave = new System.Windows.Forms.Button();
            this.lstPoints = new System.Windows.Forms.ListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnKXPointRemove = new System.Windows.Forms.Button();
            this.btnKXPointLineSave = new System.Windows.Forms.Button();
            this.tabStrings = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lstStrings = new System.Windows.Forms.ListBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.btnExit = new System.Windows.Forms.Button();
            this.cmbKXPointLineLineType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rbtGraphVerOnly = new System.Windows.Forms.RadioButton();
            this.rbtGraphGrid = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.lblGraphColor = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtYDirInc = new System.Windows.Forms.TextBox();
            this.txtXDirInc = new System.Windows.Forms.TextBox();
            this.lblPointGroup = new System.Windows.Forms.Label();
            this.lblAlignment = new System.Windows.Forms.Label();
            this.SStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.txtMinCH = new System.Windows.Forms.TextBox();
            this.txtMaxCH = new System.Windows.Forms.TextBox();
            this.lblKXPointLineColour = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.splitContainer10 = new System.Windows.Forms.SplitContainer();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkShowCL = new System.Windows.Forms.CheckBox();
            this.chkGenIntOGLForZero = new System.Windows.Forms.CheckBox();
            this.chkShowVIP = new System.Windows.Forms.CheckBox();
            this.btnGeneralSave = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tabLines = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.TVPoints = new System.Windows.Forms.TreeView();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.TC = new System.Windows.Forms.TabControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabVIPText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            this.tabBTR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.tabStrings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).BeginInit();
            this.splitContainer10.Panel1.SuspendLayout();
            this.splitContainer10.Panel2.SuspendLayout();
            this.splitContainer10.SuspendLayout();
            this.tabLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.TC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkVIPNoText
            // 
            this.chkVIPNoText.AutoSize = true;
            this.chkVIPNoText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPNoText.Location = new System.Drawing.Point(14, 271);
            this.chkVIPNoText.Name = "chkVIPNoText";
            this.chkVIPNoText.Size = new System.Drawing.Size(64, 17);
            this.chkVIPNoText.TabIndex = 162;
            this.chkVIPNoText.Text = "No Text";
            this.chkVIPNoText.UseVisualStyleBackColor = true;
            this.chkVIPNoText.CheckedChanged += new System.EventHandler(this.chkVIPNoText_CheckedChanged);
            // 
            // txtVIPSlope
            // 
            this.txtVIPSlope.Location = new System.Drawing.Point(170, 269);
            this.txtVIPSlope.Name = "txtVIPSlope";
            this.txtVIPSlope.Size = new System.Drawing.Size(75, 20);
            this.txtVIPSlope.TabIndex = 160;
            // 
            // txtVIPLBetC
            // 
            this.txtVIPLBetC.Location = new System.Drawing.Point(170, 246);
            this.txtVIPLBetC.Name = "txtVIPLBetC";
            this.txtVIPLBetC.Size = new System.Drawing.Size(75, 20);
            this.txtVIPLBetC.TabIndex = 159;
            // 
            // chkVIPSlope
            // 
            this.chkVIPSlope.AutoSize = true;
            this.chkVIPSlope.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPSlope.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPSlope.Location = new System.Drawing.Point(51, 269);
            this.chkVIPSlope.Name = "chkVIPSlope";
            this.chkVIPSlope.Size = new System.Drawing.Size(96, 17);
            this.chkVIPSlope.TabIndex = 158;
            this.chkVIPSlope.Text = "Gradiant Slope";
            this.chkVIPSlope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPSlope.UseVisualStyleBackColor = true;
            // 
            // chkVIPLBetC
            // 
            this.chkVIPLBetC.AutoSize = true;
            this.chkVIPLBetC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPLBetC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPLBetC.Location = new System.Drawing.Point(45, 246);
            this.chkVIPLBetC.Name = "chkVIPLBetC";
            this.chkVIPLBetC.Size = new System.Drawing.Size(102, 17);
            this.chkVIPLBetC.TabIndex = 157;
            this.chkVIPLBetC.Text = "Len. Bet Curves";
            this.chkVIPLBetC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPLBetC.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 182);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 13);
            this.label18.TabIndex = 155;
            this.label18.Text = "Len. of Ver Line";
            // 
            // tabVIPText
            // 
            this.tabVIPText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabVIPText.Controls.Add(this.splitContainer9);
            this.tabVIPText.Location = new System.Drawing.Point(4, 22);
            this.tabVIPText.Name = "tabVIPText";
            this.tabVIPText.Padding = new System.Windows.Forms.Padding(3);
            this.tabVIPText.Size = new System.Drawing.Size(672, 352);
            this.tabVIPText.TabIndex = 4;
            this.tabVIPText.Text = "VIP Text";
            this.tabVIPText.UseVisualStyleBackColor = true;
            // 
            // splitContainer9
            // 
            this.splitContainer9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer9.IsSplitterFixed = true;
            this.splitContainer9.Location = new System.Drawing.Point(3, 3);
            this.splitContainer9.Name = "splitContainer9";
            // 
            // splitContainer9.Panel1
            // 
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextCH);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextK);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPSlope);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextLVC);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPLBetC);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextRL);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPSlope);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextPVIRL);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPLBetC);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextA);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPCH);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextLowHighRL);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextLowHighCH);
            this.splitContainer9.Panel1.Controls.Add(this.chkVIPTextPVICH);
            this.splitContainer9.Panel1.Controls.Add(this.label17);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPRL);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPLowHighCH);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPLVC);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPLowHighRL);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPA);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPPVICH);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPK);
            this.splitContainer9.Panel1.Controls.Add(this.txtVIPPVIRL);
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2.Controls.Add(this.txtL);
            this.splitContainer9.Panel2.Controls.Add(this.btnVIPFont);
            this.splitContainer9.Panel2.Controls.Add(this.btnVIPTextSave);
            this.splitContainer9.Panel2.Controls.Add(this.chkVIPNoText);
            this.splitContainer9.Panel2.Controls.Add(this.txtdY);
            this.splitContainer9.Panel2.Controls.Add(this.label19);
            this.splitContainer9.Panel2.Controls.Add(this.label18);
            this.splitContainer9.Size = new System.Drawing.Size(664, 344);
            this.splitContainer9.SplitterDistance = 300;
            this.splitContainer9.TabIndex = 163;
            // 
            // chkVIPTextCH
            // 
            this.chkVIPTextCH.AutoSize = true;
            this.chkVIPTextCH.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextCH.Location = new System.Drawing.Point(76, 39);
            this.chkVIPTextCH.Name = "chkVIPTextCH";
            this.chkVIPTextCH.Size = new System.Drawing.Size(71, 17);
            this.chkVIPTextCH.TabIndex = 130;
            this.chkVIPTextCH.Text = "Chainage";
            this.chkVIPTextCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextCH.UseVisualStyleBackColor = true;
            // 
            // chkVIPTextK
            // 
            this.chkVIPTextK.AutoSize = true;
            this.chkVIPTextK.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextK.Location = new System.Drawing.Point(114, 131);
            this.chkVIPTextK.Name = "chkVIPTextK";
            this.chkVIPTextK.Size = new System.Drawing.Size(33, 17);
            this.chkVIPTextK.TabIndex = 131;
            this.chkVIPTextK.Text = "K";
            this.chkVIPTextK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextK.UseVisualStyleBackColor = true;
            // 
            // chkVIPTextLVC
            // 
            this.chkVIPTextLVC.AutoSize = true;
            this.chkVIPTextLVC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextLVC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextLVC.Location = new System.Drawing.Point(69, 85);
            this.chkVIPTextLVC.Name = "chkVIPTextLVC";
            this.chkVIPTextLVC.Size = new System.Drawing.Size(78, 17);
            this.chkVIPTextLVC.TabIndex = 133;
            this.chkVIPTextLVC.Text = "Curve Len.";
            this.chkVIPTextLVC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextLVC.UseVisualStyleBackColor = true;
            // 
            // chkVIPTextRL
            // 
            this.chkVIPTextRL.AutoSize = true;
            this.chkVIPTextRL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextRL.Location = new System.Drawing.Point(107, 62);
            this.chkVIPTextRL.Name = "chkVIPTextRL";
            this.chkVIPTextRL.Size = new System.Drawing.Size(40, 17);
            this.chkVIPTextRL.TabIndex = 132;
            this.chkVIPTextRL.Text = "RL";
            this.chkVIPTextRL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextRL.UseVisualStyleBackColor = true;
            // 
            // chkVIPTextPVIRL
            // 
            this.chkVIPTextPVIRL.AutoSize = true;
            this.chkVIPTextPVIRL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextPVIRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextPVIRL.Location = new System.Drawing.Point(87, 154);
            this.chkVIPTextPVIRL.Name = "chkVIPTextPVIRL";
            this.chkVIPTextPVIRL.Size = new System.Drawing.Size(60, 17);
            this.chkVIPTextPVIRL.TabIndex = 134;
            this.chkVIPTextPVIRL.Text = "PVI RL";
            this.chkVIPTextPVIRL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextPVIRL.UseVisualStyleBackColor = true;
            // 
            // chkVIPTextA
            // 
            this.chkVIPTextA.AutoSize = true;
            this.chkVIPTextA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextA.Location = new System.Drawing.Point(114, 108);
            this.chkVIPTextA.Name = "chkVIPTextA";
            this.chkVIPTextA.Size = new System.Drawing.Size(33, 17);
            this.chkVIPTextA.TabIndex = 135;
            this.chkVIPTextA.Text = "A";
            this.chkVIPTextA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextA.UseVisualStyleBackColor = true;
            // 
            // txtVIPCH
            // 
            this.txtVIPCH.Location = new System.Drawing.Point(170, 39);
            this.txtVIPCH.Name = "txtVIPCH";
            this.txtVIPCH.Size = new System.Drawing.Size(75, 20);
            this.txtVIPCH.TabIndex = 136;
            // 
            // chkVIPTextLowHighRL
            // 
            this.chkVIPTextLowHighRL.AutoSize = true;
            this.chkVIPTextLowHighRL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextLowHighRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextLowHighRL.Location = new System.Drawing.Point(51, 200);
            this.chkVIPTextLowHighRL.Name = "chkVIPTextLowHighRL";
            this.chkVIPTextLowHighRL.Size = new System.Drawing.Size(96, 17);
            this.chkVIPTextLowHighRL.TabIndex = 137;
            this.chkVIPTextLowHighRL.Text = "Low / High RL";
            this.chkVIPTextLowHighRL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextLowHighRL.UseVisualStyleBackColor = true;
            // 
            // chkVIPTextLowHighCH
            // 
            this.chkVIPTextLowHighCH.AutoSize = true;
            this.chkVIPTextLowHighCH.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextLowHighCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextLowHighCH.Location = new System.Drawing.Point(52, 223);
            this.chkVIPTextLowHighCH.Name = "chkVIPTextLowHighCH";
            this.chkVIPTextLowHighCH.Size = new System.Drawing.Size(95, 17);
            this.chkVIPTextLowHighCH.TabIndex = 138;
            this.chkVIPTextLowHighCH.Text = "Low / High Ch";
            this.chkVIPTextLowHighCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextLowHighCH.UseVisualStyleBackColor = true;
            // 
            // chkVIPTextPVICH
            // 
            this.chkVIPTextPVICH.AutoSize = true;
            this.chkVIPTextPVICH.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextPVICH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPTextPVICH.Location = new System.Drawing.Point(88, 177);
            this.chkVIPTextPVICH.Name = "chkVIPTextPVICH";
            this.chkVIPTextPVICH.Size = new System.Drawing.Size(59, 17);
            this.chkVIPTextPVICH.TabIndex = 139;
            this.chkVIPTextPVICH.Text = "PVI Ch";
            this.chkVIPTextPVICH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVIPTextPVICH.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(173, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(36, 13);
            this.label17.TabIndex = 140;
            this.label17.Text = "PreFix";
            // 
            // txtVIPRL
            // 
            this.txtVIPRL.Location = new System.Drawing.Point(170, 62);
            this.txtVIPRL.Name = "txtVIPRL";
            this.txtVIPRL.Size = new System.Drawing.Size(75, 20);
            this.txtVIPRL.TabIndex = 141;
            // 
            // txtVIPLowHighCH
            // 
            this.txtVIPLowHighCH.Location = new System.Drawing.Point(170, 223);
            this.txtVIPLowHighCH.Name = "txtVIPLowHighCH";
            this.txtVIPLowHighCH.Size = new System.Drawing.Size(75, 20);
            this.txtVIPLowHighCH.TabIndex = 148;
            // 
            // txtVIPLVC
            // 
            this.txtVIPLVC.Location = new System.Drawing.Point(170, 85);
            this.txtVIPLVC.Name = "txtVIPLVC";
            this.txtVIPLVC.Size = new System.Drawing.Size(75, 20);
            this.txtVIPLVC.TabIndex = 142;
            // 
            // txtVIPLowHighRL
            // 
            this.txtVIPLowHighRL.Location = new System.Drawing.Point(170, 200);
            this.txtVIPLowHighRL.Name = "txtVIPLowHighRL";
            this.txtVIPLowHighRL.Size = new System.Drawing.Size(75, 20);
            this.txtVIPLowHighRL.TabIndex = 147;
            // 
            // txtVIPA
            // 
            this.txtVIPA.Location = new System.Drawing.Point(170, 108);
            this.txtVIPA.Name = "txtVIPA";
            this.txtVIPA.Size = new System.Drawing.Size(75, 20);
            this.txtVIPA.TabIndex = 143;
            // 
            // txtVIPPVICH
            // 
            this.txtVIPPVICH.Location = new System.Drawing.Point(170, 177);
            this.txtVIPPVICH.Name = "txtVIPPVICH";
            this.txtVIPPVICH.Size = new System.Drawing.Size(75, 20);
            this.txtVIPPVICH.TabIndex = 146;
            // 
            // txtVIPK
            // 
            this.txtVIPK.Location = new System.Drawing.Point(170, 131);
            this.txtVIPK.Name = "txtVIPK";
            this.txtVIPK.Size = new System.Drawing.Size(75, 20);
            this.txtVIPK.TabIndex = 144;
            // 
            // txtVIPPVIRL
            // 
            this.txtVIPPVIRL.Location = new System.Drawing.Point(170, 154);
            this.txtVIPPVIRL.Name = "txtVIPPVIRL";
            this.txtVIPPVIRL.Size = new System.Drawing.Size(75, 20);
            this.txtVIPPVIRL.TabIndex = 145;
            // 
            // txtL
            // 
            this.txtL.Location = new System.Drawing.Point(14, 197);
            this.txtL.Name = "txtL";
            this.txtL.Size = new System.Drawing.Size(75, 20);
            this.txtL.TabIndex = 151;
            // 
            // btnVIPFont
            // 
            this.btnVIPFont.Location = new System.Drawing.Point(15, 300);
            this.btnVIPFont.Name = "btnVIPFont";
            this.btnVIPFont.Size = new System.Drawing.Size(98, 30);
            this.btnVIPFont.TabIndex = 150;
            this.btnVIPFont.Text = "Font";
            this.btnVIPFont.UseVisualStyleBackColor = true;
            this.btnVIPFont.Click += new System.EventHandler(this.btnVIPFont_Click);
            // 
            // btnVIPTextSave
            // 
            this.btnVIPTextSave.Location = new System.Drawing.Point(119, 300);
            this.btnVIPTextSave.Name = "btnVIPTextSave";
            this.btnVIPTextSave.Size = new System.Drawing.Size(98, 30);
            this.btnVIPTextSave.TabIndex = 149;
            this.btnVIPTextSave.Text = "Save";
            this.btnVIPTextSave.UseVisualStyleBackColor = true;
            this.btnVIPTextSave.Click += new System.EventHandler(this.btnVIPTextSave_Click);
            // 
            // txtdY
            // 
            this.txtdY.Location = new System.Drawing.Point(15, 243);
            this.txtdY.Name = "txtdY";
            this.txtdY.Size = new System.Drawing.Size(75, 20);
            this.txtdY.TabIndex = 152;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(19, 227);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 13);
            this.label19.TabIndex = 156;
            this.label19.Text = "dY";
            // 
            // chkStringRL
            // 
            this.chkStringRL.AutoSize = true;
            this.chkStringRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStringRL.Location = new System.Drawing.Point(35, 224);
            this.chkStringRL.Name = "chkStringRL";
            this.chkStringRL.Size = new System.Drawing.Size(75, 17);
            this.chkStringRL.TabIndex = 130;
            this.chkStringRL.Text = "Strings RL";
            this.chkStringRL.UseVisualStyleBackColor = true;
            // 
            // btnBTRFont
            // 
            this.btnBTRFont.Location = new System.Drawing.Point(15, 300);
            this.btnBTRFont.Name = "btnBTRFont";
            this.btnBTRFont.Size = new System.Drawing.Size(98, 30);
            this.btnBTRFont.TabIndex = 151;
            this.btnBTRFont.Text = "Font";
            this.btnBTRFont.UseVisualStyleBackColor = true;
            this.btnBTRFont.Click += new System.EventHandler(this.btnBTRFont_Click);
            // 
            // btnBTRSave
            // 
            this.btnBTRSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBTRSave.Location = new System.Drawing.Point(119, 300);
            this.btnBTRSave.Name = "btnBTRSave";
            this.btnBTRSave.Size = new System.Drawing.Size(98, 30);
            this.btnBTRSave.TabIndex = 135;
            this.btnBTRSave.Text = "Save";
            this.btnBTRSave.UseVisualStyleBackColor = true;
            this.btnBTRSave.Click += new System.EventHandler(this.btnBTRSave_Click);
            // 
            // chkChainage
            // 
            this.chkChainage.AutoSize = true;
            this.chkChainage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkChainage.Location = new System.Drawing.Point(35, 62);
            this.chkChainage.Name = "chkChainage";
            this.chkChainage.Size = new System.Drawing.Size(71, 17);
            this.chkChainage.TabIndex = 124;
            this.chkChainage.Text = "Chainage";
            this.chkChainage.UseVisualStyleBackColor = true;
            // 
            // chkGradiant
            // 
            this.chkGradiant.AutoSize = true;
            this.chkGradiant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGradiant.Location = new System.Drawing.Point(35, 143);
            this.chkGradiant.Name = "chkGradiant";
            this.chkGradiant.Size = new System.Drawing.Size(66, 17);
            this.chkGradiant.TabIndex = 129;
            this.chkGradiant.Text = "Gradiant";
            this.chkGradiant.UseVisualStyleBackColor = true;
            // 
            // chkCutFill
            // 
            this.chkCutFill.AutoSize = true;
            this.chkCutFill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCutFill.Location = new System.Drawing.Point(35, 197);
            this.chkCutFill.Name = "chkCutFill";
            this.chkCutFill.Size = new System.Drawing.Size(60, 17);
            this.chkCutFill.TabIndex = 128;
            this.chkCutFill.Text = "Cut Fill ";
            this.chkCutFill.UseVisualStyleBackColor = true;
            // 
            // chkVIPRL
            // 
            this.chkVIPRL.AutoSize = true;
            this.chkVIPRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVIPRL.Location = new System.Drawing.Point(35, 89);
            this.chkVIPRL.Name = "chkVIPRL";
            this.chkVIPRL.Size = new System.Drawing.Size(60, 17);
            this.chkVIPRL.TabIndex = 126;
            this.chkVIPRL.Text = "VIP RL";
            this.chkVIPRL.UseVisualStyleBackColor = true;
            // 
            // chkFormationRL
            // 
            this.chkFormationRL.AutoSize = true;
            this.chkFormationRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFormationRL.Location = new System.Drawing.Point(35, 116);
            this.chkFormationRL.Name = "chkFormationRL";
            this.chkFormationRL.Size = new System.Drawing.Size(89, 17);
            this.chkFormationRL.TabIndex = 127;
            this.chkFormationRL.Text = "Formation RL";
            this.chkFormationRL.UseVisualStyleBackColor = true;
            // 
            // chkOGLRL
            // 
            this.chkOGLRL.AutoSize = true;
            this.chkOGLRL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOGLRL.Location = new System.Drawing.Point(35, 170);
            this.chkOGLRL.Name = "chkOGLRL";
            this.chkOGLRL.Size = new System.Drawing.Size(65, 17);
            this.chkOGLRL.TabIndex = 125;
            this.chkOGLRL.Text = "OGL RL";
            this.chkOGLRL.UseVisualStyleBackColor = true;
            // 
            // tabBTR
            // 
            this.tabBTR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabBTR.Controls.Add(this.splitContainer8);
            this.tabBTR.Location = new System.Drawing.Point(4, 22);
            this.tabBTR.Name = "tabBTR";
            this.tabBTR.Padding = new System.Windows.Forms.Padding(3);
            this.tabBTR.Size = new System.Drawing.Size(672, 352);
            this.tabBTR.TabIndex = 2;
            this.tabBTR.Text = "BTR";
            this.tabBTR.UseVisualStyleBackColor = true;
            // 
            // splitContainer8
            // 
            this.splitContainer8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer8.IsSplitterFixed = true;
            this.splitContainer8.Location = new System.Drawing.Point(3, 3);
            this.splitContainer8.Name = "splitContainer8";
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.Controls.Add(this.chkStringRL);
            this.splitContainer8.Panel1.Controls.Add(this.chkChainage);
            this.splitContainer8.Panel1.Controls.Add(this.chkOGLRL);
            this.splitContainer8.Panel1.Controls.Add(this.chkGradiant);
            this.splitContainer8.Panel1.Controls.Add(this.chkFormationRL);
            this.splitContainer8.Panel1.Controls.Add(this.chkCutFill);
            this.splitContainer8.Panel1.Controls.Add(this.chkVIPRL);
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.Controls.Add(this.btnBTRFont);
            this.splitContainer8.Panel2.Controls.Add(this.btnBTRSave);
            this.splitContainer8.Size = new System.Drawing.Size(664, 344);
            this.splitContainer8.SplitterDistance = 300;
            this.splitContainer8.TabIndex = 152;
            // 
            // lstStringsSel
            // 
            this.lstStringsSel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStringsSel.FormattingEnabled = true;
            this.lstStringsSel.Location = new System.Drawing.Point(0, 0);
            this.lstStringsSel.Name = "lstStringsSel";
            this.lstStringsSel.Size = new System.Drawing.Size(294, 342);
            this.lstStringsSel.TabIndex = 149;
            this.lstStringsSel.SelectedIndexChanged += new System.EventHandler(this.lstStringsSel_SelectedIndexChanged);
            // 
            // btnStringRemove
            // 
            this.btnStringRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStringRemove.Location = new System.Drawing.Point(5, 58);
            this.btnStringRemove.Name = "btnStringRemove";
            this.btnStringRemove.Size = new System.Drawing.Size(50, 25);
            this.btnStringRemove.TabIndex = 147;
            this.btnStringRemove.Text = "<<";
            this.btnStringRemove.UseVisualStyleBackColor = true;
            this.btnStringRemove.Click += new System.EventHandler(this.btnStringRemove_Click);
            // 
            // btnStringsSave
            // 
            this.btnStringsSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStringsSave.Location = new System.Drawing.Point(5, 27);
            this.btnStringsSave.Name = "btnStringsSave";
            this.btnStringsSave.Size = new System.Drawing.Size(50, 25);
            this.btnStringsSave.TabIndex = 145;
            this.btnStringsSave.Text = ">>";
            this.btnStringsSave.UseVisualStyleBackColor = true;
            this.btnStringsSave.Click += new System.EventHandler(this.btnStringsSave_Click);
            // 
            // lstPoints
            // 
            this.lstPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPoints.FormattingEnabled = true;
            this.lstPoints.Location = new System.Drawing.Point(0, 0);
            this.lstPoints.Name = "lstPoints";
            this.lstPoints.Size = new System.Drawing.Size(294, 279);
            this.lstPoints.TabIndex = 144;
            this.lstPoints.SelectedIndexChanged += new System.EventHandler(this.lstPoints_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(5);
            this.label13.Size = new System.Drawing.Size(294, 28);
            this.label13.TabIndex = 143;
            this.label13.Text = "Line Type";
            // 
            // btnKXPointRemove
            // 
            this.btnKXPointRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKXPointRemove.Location = new System.Drawing.Point(5, 89);
            this.btnKXPointRemove.Name = "btnKXPointRemove";
            this.btnKXPointRemove.Size = new System.Drawing.Size(50, 25);
            this.btnKXPointRemove.TabIndex = 142;
            this.btnKXPointRemove.Text = "<<";
            this.btnKXPointRemove.UseVisualStyleBackColor = true;
            this.btnKXPointRemove.Click += new System.EventHandler(this.btnKXPointRemove_Click);
            // 
            // btnKXPointLineSave
            // 
            this.btnKXPointLineSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKXPointLineSave.Location = new System.Drawing.Point(5, 58);
            this.btnKXPointLineSave.Name = "btnKXPointLineSave";
            this.btnKXPointLineSave.Size = new System.Drawing.Size(50, 25);
            this.btnKXPointLineSave.TabIndex = 141;
            this.btnKXPointLineSave.Text = ">>";
            this.btnKXPointLineSave.UseVisualStyleBackColor = true;
            this.btnKXPointLineSave.Click += new System.EventHandler(this.btnKXPointLineSave_Click);
            // 
            // tabStrings
            // 
            this.tabStrings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabStrings.Controls.Add(this.splitContainer2);
            this.tabStrings.Location = new System.Drawing.Point(4, 22);
            this.tabStrings.Name = "tabStrings";
            this.tabStrings.Padding = new System.Windows.Forms.Padding(3);
            this.tabStrings.Size = new System.Drawing.Size(672, 352);
            this.tabStrings.TabIndex = 3;
            this.tabStrings.Text = "Strings";
            this.tabStrings.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.lstStrings);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(664, 344);
            this.splitContainer2.SplitterDistance = 300;
            this.splitContainer2.TabIndex = 151;
            // 
            // lstStrings
            // 
            this.lstStrings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStrings.FormattingEnabled = true;
            this.lstStrings.Location = new System.Drawing.Point(0, 0);
            this.lstStrings.Name = "lstStrings";
            this.lstStrings.Size = new System.Drawing.Size(298, 342);
            this.lstStrings.TabIndex = 150;
            this.lstStrings.DoubleClick += new System.EventHandler(this.lstStrings_DoubleClick);
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.btnStringsSave);
            this.splitContainer3.Panel1.Controls.Add(this.btnStringRemove);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.lstStringsSel);
            this.splitContainer3.Size = new System.Drawing.Size(360, 344);
            this.splitContainer3.SplitterDistance = 60;
            this.splitContainer3.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(569, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 147;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cmbKXPointLineLineType
            // 
            this.cmbKXPointLineLineType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmbKXPointLineLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKXPointLineLineType.FormattingEnabled = true;
            this.cmbKXPointLineLineType.Location = new System.Drawing.Point(0, 36);
            this.cmbKXPointLineLineType.Name = "cmbKXPointLineLineType";
            this.cmbKXPointLineLineType.Size = new System.Drawing.Size(294, 21);
            this.cmbKXPointLineLineType.TabIndex = 140;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 122;
            this.label3.Text = "Min";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // rbtGraphVerOnly
            // 
            this.rbtGraphVerOnly.AutoSize = true;
            this.rbtGraphVerOnly.Checked = true;
            this.rbtGraphVerOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtGraphVerOnly.Location = new System.Drawing.Point(128, 44);
            this.rbtGraphVerOnly.Name = "rbtGraphVerOnly";
            this.rbtGraphVerOnly.Size = new System.Drawing.Size(65, 17);
            this.rbtGraphVerOnly.TabIndex = 124;
            this.rbtGraphVerOnly.TabStop = true;
            this.rbtGraphVerOnly.Text = "Ver Only";
            this.rbtGraphVerOnly.UseVisualStyleBackColor = true;
            // 
            // rbtGraphGrid
            // 
            this.rbtGraphGrid.AutoSize = true;
            this.rbtGraphGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtGraphGrid.Location = new System.Drawing.Point(20, 44);
            this.rbtGraphGrid.Name = "rbtGraphGrid";
            this.rbtGraphGrid.Size = new System.Drawing.Size(44, 17);
            this.rbtGraphGrid.TabIndex = 123;
            this.rbtGraphGrid.Text = "Grid";
            this.rbtGraphGrid.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(20, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 122;
            this.label11.Text = "Color";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblGraphColor
            // 
            this.lblGraphColor.BackColor = System.Drawing.Color.DarkKhaki;
            this.lblGraphColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGraphColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphColor.Location = new System.Drawing.Point(17, 138);
            this.lblGraphColor.Name = "lblGraphColor";
            this.lblGraphColor.Size = new System.Drawing.Size(100, 20);
            this.lblGraphColor.TabIndex = 121;
            this.lblGraphColor.Text = " ";
            this.lblGraphColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGraphColor.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblGraphColor_MouseDoubleClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 100;
            this.label8.Text = "X Dir Inc";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(124, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Y Dir Inc";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtYDirInc
            // 
            this.txtYDirInc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYDirInc.Location = new System.Drawing.Point(121, 96);
            this.txtYDirInc.MaxLength = 20;
            this.txtYDirInc.Name = "txtYDirInc";
            this.txtYDirInc.Size = new System.Drawing.Size(100, 20);
            this.txtYDirInc.TabIndex = 106;
            this.txtYDirInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtXDirInc
            // 
            this.txtXDirInc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXDirInc.Location = new System.Drawing.Point(15, 96);
            this.txtXDirInc.MaxLength = 20;
            this.txtXDirInc.Name = "txtXDirInc";
            this.txtXDirInc.Size = new System.Drawing.Size(100, 20);
            this.txtXDirInc.TabIndex = 104;
            this.txtXDirInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPointGroup
            // 
            this.lblPointGroup.BackColor = System.Drawing.Color.White;
            this.lblPointGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPointGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPointGroup.Location = new System.Drawing.Point(288, 15);
            this.lblPointGroup.Name = "lblPointGroup";
            this.lblPointGroup.Size = new System.Drawing.Size(257, 25);
            this.lblPointGroup.TabIndex = 143;
            this.lblPointGroup.Text = "Point Group";
            this.lblPointGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAlignment
            // 
            this.lblAlignment.BackColor = System.Drawing.Color.White;
            this.lblAlignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAlignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlignment.Location = new System.Drawing.Point(25, 15);
            this.lblAlignment.Name = "lblAlignment";
            this.lblAlignment.Size = new System.Drawing.Size(257, 25);
            this.lblAlignment.TabIndex = 142;
            this.lblAlignment.Text = "ALN";
            this.lblAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SStripLabel
            // 
            this.SStripLabel.Name = "SStripLabel";
            this.SStripLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SStripLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 444);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(682, 22);
            this.statusStrip1.TabIndex = 141;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // txtMinCH
            // 
            this.txtMinCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinCH.Location = new System.Drawing.Point(15, 60);
            this.txtMinCH.MaxLength = 20;
            this.txtMinCH.Name = "txtMinCH";
            this.txtMinCH.Size = new System.Drawing.Size(100, 20);
            this.txtMinCH.TabIndex = 105;
            this.txtMinCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMaxCH
            // 
            this.txtMaxCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxCH.Location = new System.Drawing.Point(121, 60);
            this.txtMaxCH.MaxLength = 20;
            this.txtMaxCH.Name = "txtMaxCH";
            this.txtMaxCH.Size = new System.Drawing.Size(100, 20);
            this.txtMaxCH.TabIndex = 107;
            this.txtMaxCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblKXPointLineColour
            // 
            this.lblKXPointLineColour.BackColor = System.Drawing.Color.DarkKhaki;
            this.lblKXPointLineColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblKXPointLineColour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKXPointLineColour.Location = new System.Drawing.Point(5, 25);
            this.lblKXPointLineColour.Name = "lblKXPointLineColour";
            this.lblKXPointLineColour.Size = new System.Drawing.Size(50, 21);
            this.lblKXPointLineColour.TabIndex = 138;
            this.lblKXPointLineColour.Text = " ";
            this.lblKXPointLineColour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKXPointLineColour.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblKXPointLineColour_MouseDoubleClick);
            // 
            // tabMain
            // 
            this.tabMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMain.Controls.Add(this.splitContainer7);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(672, 352);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "General";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // splitContainer7
            // 
            this.splitContainer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.IsSplitterFixed = true;
            this.splitContainer7.Location = new System.Drawing.Point(3, 3);
            this.splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.splitContainer10);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.chkShowCL);
            this.splitContainer7.Panel2.Controls.Add(this.chkGenIntOGLForZero);
            this.splitContainer7.Panel2.Controls.Add(this.chkShowVIP);
            this.splitContainer7.Panel2.Controls.Add(this.btnGeneralSave);
            this.splitContainer7.Size = new System.Drawing.Size(664, 344);
            this.splitContainer7.SplitterDistance = 300;
            this.splitContainer7.TabIndex = 145;
            // 
            // splitContainer10
            // 
            this.splitContainer10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer10.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer10.IsSplitterFixed = true;
            this.splitContainer10.Location = new System.Drawing.Point(0, 0);
            this.splitContainer10.Name = "splitContainer10";
            this.splitContainer10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer10.Panel1
            // 
            this.splitContainer10.Panel1.Controls.Add(this.label4);
            this.splitContainer10.Panel1.Controls.Add(this.txtMaxCH);
            this.splitContainer10.Panel1.Controls.Add(this.label3);
            this.splitContainer10.Panel1.Controls.Add(this.txtMinCH);
            this.splitContainer10.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer10.Panel2
            // 
            this.splitContainer10.Panel2.Controls.Add(this.label5);
            this.splitContainer10.Panel2.Controls.Add(this.rbtGraphVerOnly);
            this.splitContainer10.Panel2.Controls.Add(this.rbtGraphGrid);
            this.splitContainer10.Panel2.Controls.Add(this.txtXDirInc);
            this.splitContainer10.Panel2.Controls.Add(this.label11);
            this.splitContainer10.Panel2.Controls.Add(this.txtYDirInc);
            this.splitContainer10.Panel2.Controls.Add(this.lblGraphColor);
            this.splitContainer10.Panel2.Controls.Add(this.label2);
            this.splitContainer10.Panel2.Controls.Add(this.label8);
            this.splitContainer10.Size = new System.Drawing.Size(300, 344);
            this.splitContainer10.SplitterDistance = 100;
            this.splitContainer10.TabIndex = 139;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(125, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "Max";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(298, 25);
            this.label1.TabIndex = 143;
            this.label1.Text = "Range ( Chainages )";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(298, 25);
            this.label5.TabIndex = 143;
            this.label5.Text = "Graph";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkShowCL
            // 
            this.chkShowCL.AutoSize = true;
            this.chkShowCL.Location = new System.Drawing.Point(14, 13);
            this.chkShowCL.Name = "chkShowCL";
            this.chkShowCL.Size = new System.Drawing.Size(69, 17);
            this.chkShowCL.TabIndex = 144;
            this.chkShowCL.Text = "Show CL";
            this.chkShowCL.UseVisualStyleBackColor = true;
            // 
            // chkGenIntOGLForZero
            // 
            this.chkGenIntOGLForZero.AutoSize = true;
            this.chkGenIntOGLForZero.Location = new System.Drawing.Point(14, 63);
            this.chkGenIntOGLForZero.Name = "chkGenIntOGLForZero";
            this.chkGenIntOGLForZero.Size = new System.Drawing.Size(162, 17);
            this.chkGenIntOGLForZero.TabIndex = 142;
            this.chkGenIntOGLForZero.Text = "Interpolate OGL For Zero OS";
            this.chkGenIntOGLForZero.UseVisualStyleBackColor = true;
            // 
            // chkShowVIP
            // 
            this.chkShowVIP.AutoSize = true;
            this.chkShowVIP.Location = new System.Drawing.Point(14, 36);
            this.chkShowVIP.Name = "chkShowVIP";
            this.chkShowVIP.Size = new System.Drawing.Size(73, 17);
            this.chkShowVIP.TabIndex = 143;
            this.chkShowVIP.Text = "Show VIP";
            this.chkShowVIP.UseVisualStyleBackColor = true;
            // 
            // btnGeneralSave
            // 
            this.btnGeneralSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGeneralSave.Location = new System.Drawing.Point(15, 300);
            this.btnGeneralSave.Name = "btnGeneralSave";
            this.btnGeneralSave.Size = new System.Drawing.Size(98, 30);
            this.btnGeneralSave.TabIndex = 139;
            this.btnGeneralSave.Text = "Save";
            this.btnGeneralSave.UseVisualStyleBackColor = true;
            this.btnGeneralSave.Click += new System.EventHandler(this.btnGeneralSave_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(8, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 139;
            this.label12.Text = "Color";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tabLines
            // 
            this.tabLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabLines.Controls.Add(this.splitContainer4);
            this.tabLines.Location = new System.Drawing.Point(4, 22);
            this.tabLines.Name = "tabLines";
            this.tabLines.Padding = new System.Windows.Forms.Padding(3);
            this.tabLines.Size = new System.Drawing.Size(672, 352);
            this.tabLines.TabIndex = 1;
            this.tabLines.Text = "Lines (KX Points)";
            this.tabLines.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.TVPoints);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(664, 344);
            this.splitContainer4.SplitterDistance = 300;
            this.splitContainer4.TabIndex = 145;
            // 
            // TVPoints
            // 
            this.TVPoints.CheckBoxes = true;
            this.TVPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVPoints.Location = new System.Drawing.Point(0, 0);
            this.TVPoints.Name = "TVPoints";
            this.TVPoints.Size = new System.Drawing.Size(298, 342);
            this.TVPoints.TabIndex = 136;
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
            this.splitContainer5.Panel1.Controls.Add(this.lblKXPointLineColour);
            this.splitContainer5.Panel1.Controls.Add(this.label12);
            this.splitContainer5.Panel1.Controls.Add(this.btnKXPointLineSave);
            this.splitContainer5.Panel1.Controls.Add(this.btnKXPointRemove);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer5.Size = new System.Drawing.Size(360, 344);
            this.splitContainer5.SplitterDistance = 60;
            this.splitContainer5.TabIndex = 0;
            // 
            // splitContainer6
            // 
            this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.label13);
            this.splitContainer6.Panel1.Controls.Add(this.cmbKXPointLineLineType);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.lstPoints);
            this.splitContainer6.Size = new System.Drawing.Size(296, 344);
            this.splitContainer6.SplitterDistance = 59;
            this.splitContainer6.TabIndex = 0;
            // 
            // TC
            // 
            this.TC.Controls.Add(this.tabMain);
            this.TC.Controls.Add(this.tabLines);
            this.TC.Controls.Add(this.tabStrings);
            this.TC.Controls.Add(this.tabBTR);
            this.TC.Controls.Add(this.tabVIPText);
            this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC.Location = new System.Drawing.Point(0, 0);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new System.Drawing.Size(680, 378);
            this.TC.TabIndex = 146;
            this.TC.SelectedIndexChanged += new System.EventHandler(this.TC_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblAlignment);
            this.splitContainer1.Panel1.Controls.Add(this.lblPointGroup);
            this.splitContainer1.Panel1.Controls.Add(this.btnExit);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.TC);
            this.splitContainer1.Size = new System.Drawing.Size(682, 444);
            this.splitContainer1.SplitterDistance = 60;
            this.splitContainer1.TabIndex = 149;
            // 
            // frmLDTDwgLSDesSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(682, 466);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTDwgLSDesSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "L Section Display Settings";
            this.Load += new System.EventHandler(this.frmLDTLsDesignDisplaySetup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLDTLsDesignDisplaySetup_KeyDown);
            this.tabVIPText.ResumeLayout(false);
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel1.PerformLayout();
            this.splitContainer9.Panel2.ResumeLayout(false);
            this.splitContainer9.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.tabBTR.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel1.PerformLayout();
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.tabStrings.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer10.Panel1.ResumeLayout(false);
            this.splitContainer10.Panel1.PerformLayout();
            this.splitContainer10.Panel2.ResumeLayout(false);
            this.splitContainer10.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).EndInit();
            this.splitContainer10.ResumeLayout(false);
            this.tabLines.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.TC.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkVIPNoText;
        private System.Windows.Forms.TextBox txtVIPSlope;
        private System.Windows.Forms.TextBox txtVIPLBetC;
        private System.Windows.Forms.CheckBox chkVIPSlope;
        private System.Windows.Forms.CheckBox chkVIPLBetC;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabVIPText;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtdY;
        private System.Windows.Forms.TextBox txtL;
        private System.Windows.Forms.Button btnVIPFont;
        private System.Windows.Forms.Button btnVIPTextSave;
        private System.Windows.Forms.TextBox txtVIPLowHighCH;
        private System.Windows.Forms.TextBox txtVIPLowHighRL;
        private System.Windows.Forms.TextBox txtVIPPVICH;
        private System.Windows.Forms.TextBox txtVIPPVIRL;
        private System.Windows.Forms.TextBox txtVIPK;
        private System.Windows.Forms.TextBox txtVIPA;
        private System.Windows.Forms.TextBox txtVIPLVC;
        private System.Windows.Forms.TextBox txtVIPRL;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkVIPTextPVICH;
        private System.Windows.Forms.CheckBox chkVIPTextLowHighCH;
        private System.Windows.Forms.CheckBox chkVIPTextLowHighRL;
        private System.Windows.Forms.TextBox txtVIPCH;
        private System.Windows.Forms.CheckBox chkVIPTextCH;
        private System.Windows.Forms.CheckBox chkVIPTextA;
        private System.Windows.Forms.CheckBox chkVIPTextPVIRL;
        private System.Windows.Forms.CheckBox chkVIPTextRL;
        private System.Windows.Forms.CheckBox chkVIPTextLVC;
        private System.Windows.Forms.CheckBox chkVIPTextK;
        private System.Windows.Forms.CheckBox chkStringRL;
        private System.Windows.Forms.Button btnBTRFont;
        private System.Windows.Forms.Button btnBTRSave;
        private System.Windows.Forms.CheckBox chkChainage;
        private System.Windows.Forms.CheckBox chkGradiant;
        private System.Windows.Forms.CheckBox chkCutFill;
        private System.Windows.Forms.CheckBox chkVIPRL;
        private System.Windows.Forms.CheckBox chkFormationRL;
        private System.Windows.Forms.CheckBox chkOGLRL;
        private System.Windows.Forms.TabPage tabBTR;
        private System.Windows.Forms.ListBox lstStringsSel;
        private System.Windows.Forms.Button btnStringRemove;
        private System.Windows.Forms.Button btnStringsSave;
        private System.Windows.Forms.ListBox lstPoints;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnKXPointRemove;
        private System.Windows.Forms.Button btnKXPointLineSave;
        private System.Windows.Forms.TabPage tabStrings;
        private System.Windows.Forms.ListBox lstStrings;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox cmbKXPointLineLineType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbtGraphVerOnly;
        private System.Windows.Forms.RadioButton rbtGraphGrid;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtYDirInc;
        private System.Windows.Forms.TextBox txtXDirInc;
        private System.Windows.Forms.Label lblPointGroup;
        private System.Windows.Forms.Label lblAlignment;
        private System.Windows.Forms.ToolStripStatusLabel SStripLabel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TextBox txtMinCH;
        private System.Windows.Forms.TextBox txtMaxCH;
        private System.Windows.Forms.Label lblKXPointLineColour;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.CheckBox chkShowCL;
        private System.Windows.Forms.CheckBox chkShowVIP;
        private System.Windows.Forms.CheckBox chkGenIntOGLForZero;
        private System.Windows.Forms.Button btnGeneralSave;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabLines;
        private System.Windows.Forms.TreeView TVPoints;
        private System.Windows.Forms.TabControl TC;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
    }
}
