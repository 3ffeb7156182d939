using System.Drawing;
using System.Windows.Forms;

namespace DrareRel
{
    partial class frmLDTDwgProcessCodes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTDwgProcessCodes));
            this.txtSymbolLayer = new TextBox();
            this.label16 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.cmbPointCode = new ComboBox();
            this.label2 = new Label();
            this.lblPointPlineColor = new Label();
            this.label3 = new Label();
            this.txtPointLayer = new TextBox();
            this.label4 = new Label();
            this.txtCodes = new TextBox();
            this.label1 = new Label();
            this.txtShowPtHt = new TextBox();
            this.label18 = new Label();
            this.lblPointGroup = new Label();
            this.txtShowPtNoLayer = new TextBox();
            this.txtSymbolRotate = new TextBox();
            this.txtSymboldX = new TextBox();
            this.txtSymboldY = new TextBox();
            this.label10 = new Label();
            this.chkShowPointNumbers = new CheckBox();
            this.txtShowPtRotate = new TextBox();
            this.txtShowPtdX = new TextBox();
            this.chkLstDefinedCodes = new CheckedListBox();
            this.label9 = new Label();
            this.txtSymbolScale = new TextBox();
            this.label7 = new Label();
            this.cmbBlocks = new ComboBox();
            this.label6 = new Label();
            this.label8 = new Label();
            this.chkSymbolblock = new CheckBox();
            this.txtShowPtdY = new TextBox();
            this.label17 = new Label();
            this.txtShowDescdX = new TextBox();
            this.chkShowDesc = new CheckBox();
            this.btnDeleteAll = new Button();
            this.label11 = new Label();
            this.label24 = new Label();
            this.label14 = new Label();
            this.txtShowDescRotate = new TextBox();
            this.txtScale2 = new TextBox();
            this.label23 = new Label();
            this.txtShowDescdY = new TextBox();
            this.chkHatch = new CheckBox();
            this.txtShowDescHt = new TextBox();
            this.label13 = new Label();
            this.label22 = new Label();
            this.label21 = new Label();
            this.chkClosed = new CheckBox();
            this.label12 = new Label();
            this.txtShowDesc = new TextBox();
            this.cmbHatchPatterns = new ComboBox();
            this.cmbLineTypes = new ComboBox();
            this.txtAngle2 = new TextBox();
            this.label15 = new Label();
            this.txtShowDescLayer = new TextBox();
            this.txtMaxSegmentLength = new TextBox();
            this.label25 = new Label();
            this.btnDraw = new Button();
            this.btnAddNew = new Button();
            this.btnExit = new Button();
            this.btnClear = new Button();
            this.btnDelete = new Button();
            this.btnUpdate = new Button();
            this.chkIncludeExtensions = new CheckBox();
            this.TC = new TabControl();
            this.tabProcessCodes = new TabPage();
            this.splitContainer4 = new SplitContainer();
            this.splitContainer5 = new SplitContainer();
            this.SC6 = new SplitContainer();
            this.label27 = new Label();
            this.menuStrip1 = new MenuStrip();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.readFromFileToolStripMenuItem = new ToolStripMenuItem();
            this.writeToFileToolStripMenuItem = new ToolStripMenuItem();
            this.MSHelp = new ToolStripMenuItem();
            this.refManToolStripMenuItem = new ToolStripMenuItem();
            this.egDocToolStripMenuItem = new ToolStripMenuItem();
            this.tabPointPlan = new TabPage();
            this.splitContainer1 = new SplitContainer();
            this.TVPoints = new TreeView();
            this.label26 = new Label();
            this.splitContainer2 = new SplitContainer();
            this.chkShowPoint = new CheckBox();
            this.lblFont = new Label();
            this.chkRL = new CheckBox();
            this.btnFont = new Button();
            this.chkConnectLine = new CheckBox();
            this.chkCH = new CheckBox();
            this.btnAdd = new Button();
            this.chkY = new CheckBox();
            this.btnRemove = new Button();
            this.chkOS = new CheckBox();
            this.chkX = new CheckBox();
            this.splitContainer3 = new SplitContainer();
            this.TV = new TreeView();
            this.lblScripts = new Label();
            this.txtAddNewPlan = new TextBox();
            this.btnPtPlanExit = new Button();
            this.label5 = new Label();
            this.btnCreatePlan = new Button();
            this.btnAddNewScript = new Button();
            this.btnDeleteScript = new Button();
            this.vdFramedControl1 = new vdControls.vdFramedControl();
            this.splitContainer7 = new SplitContainer();
            this.SC8 = new SplitContainer();
            this.SC9 = new SplitContainer();
            this.SC10 = new SplitContainer();
            this.TC.SuspendLayout();
            this.tabProcessCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC6)).BeginInit();
            this.SC6.Panel1.SuspendLayout();
            this.SC6.Panel2.SuspendLayout();
            this.SC6.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabPointPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC8)).BeginInit();
            this.SC8.Panel1.SuspendLayout();
            this.SC8.Panel2.SuspendLayout();
            this.SC8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC9)).BeginInit();
            this.SC9.Panel1.SuspendLayout();
            this.SC9.Panel2.SuspendLayout();
            this.SC9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC10)).BeginInit();
            this.SC10.Panel1.SuspendLayout();
            this.SC10.Panel2.SuspendLayout();
            this.SC10.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSymbolLayer
            // 
            this.txtSymbolLayer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSymbolLayer.Location = new Point(28, 101);
            this.txtSymbolLayer.MaxLength = 50;
            this.txtSymbolLayer.Multiline = true;
            this.txtSymbolLayer.Name = "txtSymbolLayer";
            this.txtSymbolLayer.Size = new Size(98, 20);
            this.txtSymbolLayer.TabIndex = 126;
            this.txtSymbolLayer.TextAlign = HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label16.Location = new Point(230, 70);
            this.label16.Name = "label16";
            this.label16.Size = new Size(33, 13);
            this.label16.TabIndex = 158;
            this.label16.Text = "Layer";
            this.label16.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label20.Location = new Point(230, 113);
            this.label20.Name = "label20";
            this.label20.Size = new Size(42, 13);
            this.label20.TabIndex = 161;
            this.label20.Text = "Text Ht";
            this.label20.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.Location = new Point(331, 113);
            this.label19.Name = "label19";
            this.label19.Size = new Size(39, 13);
            this.label19.TabIndex = 163;
            this.label19.Text = "Rotate";
            this.label19.TextAlign = ContentAlignment.BottomLeft;
            // 
            // cmbPointCode
            // 
            this.cmbPointCode.FormattingEnabled = true;
            this.cmbPointCode.Location = new Point(28, 25);
            this.cmbPointCode.Name = "cmbPointCode";
            this.cmbPointCode.Size = new Size(200, 21);
            this.cmbPointCode.TabIndex = 124;
            this.cmbPointCode.SelectedIndexChanged += new System.EventHandler(this.cmbPointCodes_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(31, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "Point / PLine";
            this.label2.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblPointPlineColor
            // 
            this.lblPointPlineColor.BackColor = Color.Red;
            this.lblPointPlineColor.BorderStyle = BorderStyle.FixedSingle;
            this.lblPointPlineColor.Location = new Point(129, 69);
            this.lblPointPlineColor.Name = "lblPointPlineColor";
            this.lblPointPlineColor.Size = new Size(98, 20);
            this.lblPointPlineColor.TabIndex = 123;
            this.lblPointPlineColor.TextAlign = ContentAlignment.MiddleCenter;
            this.lblPointPlineColor.MouseDoubleClick += new MouseEventHandler(this.lblPointPlineColor_MouseDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(31, 54);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 118;
            this.label3.Text = "Layer";
            this.label3.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtPointLayer
            // 
            this.txtPointLayer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPointLayer.Location = new Point(28, 69);
            this.txtPointLayer.MaxLength = 50;
            this.txtPointLayer.Multiline = true;
            this.txtPointLayer.Name = "txtPointLayer";
            this.txtPointLayer.Size = new Size(98, 20);
            this.txtPointLayer.TabIndex = 120;
            this.txtPointLayer.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(132, 54);
            this.label4.Name = "label4";
            this.label4.Size = new Size(31, 13);
            this.label4.TabIndex = 122;
            this.label4.Text = "Color";
            this.label4.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtCodes
            // 
            this.txtCodes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCodes.Location = new Point(20, 33);
            this.txtCodes.MaxLength = 100;
            this.txtCodes.Multiline = true;
            this.txtCodes.Name = "txtCodes";
            this.txtCodes.Size = new Size(98, 20);
            this.txtCodes.TabIndex = 184;
            this.txtCodes.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(23, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(32, 13);
            this.label1.TabIndex = 183;
            this.label1.Text = "Code";
            this.label1.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtShowPtHt
            // 
            this.txtShowPtHt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowPtHt.Location = new Point(227, 128);
            this.txtShowPtHt.MaxLength = 20;
            this.txtShowPtHt.Multiline = true;
            this.txtShowPtHt.Name = "txtShowPtHt";
            this.txtShowPtHt.Size = new Size(98, 20);
            this.txtShowPtHt.TabIndex = 166;
            this.txtShowPtHt.TextAlign = HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label18.Location = new Point(230, 157);
            this.label18.Name = "label18";
            this.label18.Size = new Size(20, 13);
            this.label18.TabIndex = 170;
            this.label18.Text = "dX";
            this.label18.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblPointGroup
            // 
            this.lblPointGroup.BorderStyle = BorderStyle.FixedSingle;
            this.lblPointGroup.Dock = DockStyle.Top;
            this.lblPointGroup.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPointGroup.Location = new Point(0, 0);
            this.lblPointGroup.Name = "lblPointGroup";
            this.lblPointGroup.Padding = new Padding(5);
            this.lblPointGroup.Size = new Size(298, 28);
            this.lblPointGroup.TabIndex = 182;
            this.lblPointGroup.Text = "Defined Codes";
            this.lblPointGroup.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtShowPtNoLayer
            // 
            this.txtShowPtNoLayer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowPtNoLayer.Location = new Point(227, 84);
            this.txtShowPtNoLayer.MaxLength = 50;
            this.txtShowPtNoLayer.Multiline = true;
            this.txtShowPtNoLayer.Name = "txtShowPtNoLayer";
            this.txtShowPtNoLayer.Size = new Size(98, 20);
            this.txtShowPtNoLayer.TabIndex = 160;
            this.txtShowPtNoLayer.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSymbolRotate
            // 
            this.txtSymbolRotate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSymbolRotate.Location = new Point(129, 145);
            this.txtSymbolRotate.MaxLength = 20;
            this.txtSymbolRotate.Multiline = true;
            this.txtSymbolRotate.Name = "txtSymbolRotate";
            this.txtSymbolRotate.Size = new Size(98, 20);
            this.txtSymbolRotate.TabIndex = 136;
            this.txtSymbolRotate.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSymboldX
            // 
            this.txtSymboldX.Location = new Point(28, 189);
            this.txtSymboldX.MaxLength = 20;
            this.txtSymboldX.Multiline = true;
            this.txtSymboldX.Name = "txtSymboldX";
            this.txtSymboldX.Size = new Size(98, 20);
            this.txtSymboldX.TabIndex = 140;
            this.txtSymboldX.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSymboldY
            // 
            this.txtSymboldY.Location = new Point(129, 189);
            this.txtSymboldY.MaxLength = 20;
            this.txtSymboldY.Multiline = true;
            this.txtSymboldY.Name = "txtSymboldY";
            this.txtSymboldY.Size = new Size(98, 20);
            this.txtSymboldY.TabIndex = 143;
            this.txtSymboldY.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(31, 174);
            this.label10.Name = "label10";
            this.label10.Size = new Size(20, 13);
            this.label10.TabIndex = 137;
            this.label10.Text = "dX";
            this.label10.TextAlign = ContentAlignment.BottomLeft;
            // 
            // chkShowPointNumbers
            // 
            this.chkShowPointNumbers.AutoSize = true;
            this.chkShowPointNumbers.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkShowPointNumbers.Location = new Point(227, 43);
            this.chkShowPointNumbers.Name = "chkShowPointNumbers";
            this.chkShowPointNumbers.Size = new Size(125, 17);
            this.chkShowPointNumbers.TabIndex = 156;
            this.chkShowPointNumbers.Text = "Show Point Numbers";
            this.chkShowPointNumbers.UseVisualStyleBackColor = true;
            this.chkShowPointNumbers.CheckedChanged += new System.EventHandler(this.chkShowPointNumbers_CheckedChanged);
            // 
            // txtShowPtRotate
            // 
            this.txtShowPtRotate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowPtRotate.Location = new Point(328, 128);
            this.txtShowPtRotate.MaxLength = 20;
            this.txtShowPtRotate.Multiline = true;
            this.txtShowPtRotate.Name = "txtShowPtRotate";
            this.txtShowPtRotate.Size = new Size(98, 20);
            this.txtShowPtRotate.TabIndex = 167;
            this.txtShowPtRotate.TextAlign = HorizontalAlignment.Center;
            // 
            // txtShowPtdX
            // 
            this.txtShowPtdX.Location = new Point(227, 172);
            this.txtShowPtdX.MaxLength = 20;
            this.txtShowPtdX.Multiline = true;
            this.txtShowPtdX.Name = "txtShowPtdX";
            this.txtShowPtdX.Size = new Size(98, 20);
            this.txtShowPtdX.TabIndex = 173;
            this.txtShowPtdX.TextAlign = HorizontalAlignment.Center;
            // 
            // chkLstDefinedCodes
            // 
            this.chkLstDefinedCodes.Dock = DockStyle.Fill;
            this.chkLstDefinedCodes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkLstDefinedCodes.FormattingEnabled = true;
            this.chkLstDefinedCodes.Location = new Point(0, 28);
            this.chkLstDefinedCodes.Name = "chkLstDefinedCodes";
            this.chkLstDefinedCodes.Size = new Size(298, 520);
            this.chkLstDefinedCodes.TabIndex = 200;
            this.chkLstDefinedCodes.SelectedIndexChanged += new System.EventHandler(this.chkLstDefinedCodes_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(132, 174);
            this.label9.Name = "label9";
            this.label9.Size = new Size(20, 13);
            this.label9.TabIndex = 149;
            this.label9.Text = "dY";
            this.label9.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtSymbolScale
            // 
            this.txtSymbolScale.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSymbolScale.Location = new Point(28, 145);
            this.txtSymbolScale.MaxLength = 20;
            this.txtSymbolScale.Multiline = true;
            this.txtSymbolScale.Name = "txtSymbolScale";
            this.txtSymbolScale.Size = new Size(98, 20);
            this.txtSymbolScale.TabIndex = 148;
            this.txtSymbolScale.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(31, 130);
            this.label7.Name = "label7";
            this.label7.Size = new Size(34, 13);
            this.label7.TabIndex = 147;
            this.label7.Text = "Scale";
            this.label7.TextAlign = ContentAlignment.BottomLeft;
            // 
            // cmbBlocks
            // 
            this.cmbBlocks.FormattingEnabled = true;
            this.cmbBlocks.Location = new Point(28, 58);
            this.cmbBlocks.Name = "cmbBlocks";
            this.cmbBlocks.Size = new Size(200, 21);
            this.cmbBlocks.TabIndex = 151;
            this.cmbBlocks.SelectedIndexChanged += new System.EventHandler(this.cmbBlocks_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(31, 86);
            this.label6.Name = "label6";
            this.label6.Size = new Size(33, 13);
            this.label6.TabIndex = 125;
            this.label6.Text = "Layer";
            this.label6.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(132, 130);
            this.label8.Name = "label8";
            this.label8.Size = new Size(39, 13);
            this.label8.TabIndex = 130;
            this.label8.Text = "Rotate";
            this.label8.TextAlign = ContentAlignment.BottomLeft;
            // 
            // chkSymbolblock
            // 
            this.chkSymbolblock.AutoSize = true;
            this.chkSymbolblock.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkSymbolblock.Location = new Point(31, 39);
            this.chkSymbolblock.Name = "chkSymbolblock";
            this.chkSymbolblock.Size = new Size(98, 17);
            this.chkSymbolblock.TabIndex = 109;
            this.chkSymbolblock.Text = "Symbol / Block";
            this.chkSymbolblock.UseVisualStyleBackColor = true;
            this.chkSymbolblock.CheckedChanged += new System.EventHandler(this.chkSymbolblock_CheckedChanged);
            // 
            // txtShowPtdY
            // 
            this.txtShowPtdY.Location = new Point(328, 172);
            this.txtShowPtdY.MaxLength = 20;
            this.txtShowPtdY.Multiline = true;
            this.txtShowPtdY.Name = "txtShowPtdY";
            this.txtShowPtdY.Size = new Size(98, 20);
            this.txtShowPtdY.TabIndex = 175;
            this.txtShowPtdY.TextAlign = HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label17.Location = new Point(331, 157);
            this.label17.Name = "label17";
            this.label17.Size = new Size(20, 13);
            this.label17.TabIndex = 172;
            this.label17.Text = "dY";
            this.label17.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtShowDescdX
            // 
            this.txtShowDescdX.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowDescdX.Location = new Point(13, 172);
            this.txtShowDescdX.MaxLength = 20;
            this.txtShowDescdX.Multiline = true;
            this.txtShowDescdX.Name = "txtShowDescdX";
            this.txtShowDescdX.Size = new Size(98, 20);
            this.txtShowDescdX.TabIndex = 154;
            this.txtShowDescdX.TextAlign = HorizontalAlignment.Center;
            // 
            // chkShowDesc
            // 
            this.chkShowDesc.AutoSize = true;
            this.chkShowDesc.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkShowDesc.Location = new Point(15, 22);
            this.chkShowDesc.Name = "chkShowDesc";
            this.chkShowDesc.Size = new Size(81, 17);
            this.chkShowDesc.TabIndex = 112;
            this.chkShowDesc.Text = "Show Desc";
            this.chkShowDesc.UseVisualStyleBackColor = true;
            this.chkShowDesc.CheckedChanged += new System.EventHandler(this.chkShowDesc_CheckedChanged);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnDeleteAll.Location = new Point(436, 26);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new Size(98, 30);
            this.btnDeleteAll.TabIndex = 194;
            this.btnDeleteAll.Text = "Delete All";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(16, 69);
            this.label11.Name = "label11";
            this.label11.Size = new Size(33, 13);
            this.label11.TabIndex = 127;
            this.label11.Text = "Layer";
            this.label11.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(122, 141);
            this.label24.Name = "label24";
            this.label24.Size = new Size(34, 13);
            this.label24.TabIndex = 148;
            this.label24.Text = "Angle";
            this.label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(117, 113);
            this.label14.Name = "label14";
            this.label14.Size = new Size(39, 13);
            this.label14.TabIndex = 147;
            this.label14.Text = "Rotate";
            this.label14.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtShowDescRotate
            // 
            this.txtShowDescRotate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowDescRotate.Location = new Point(114, 128);
            this.txtShowDescRotate.MaxLength = 20;
            this.txtShowDescRotate.Multiline = true;
            this.txtShowDescRotate.Name = "txtShowDescRotate";
            this.txtShowDescRotate.Size = new Size(98, 20);
            this.txtShowDescRotate.TabIndex = 151;
            this.txtShowDescRotate.TextAlign = HorizontalAlignment.Center;
            // 
            // txtScale2
            // 
            this.txtScale2.Enabled = false;
            this.txtScale2.Location = new Point(19, 156);
            this.txtScale2.MaxLength = 20;
            this.txtScale2.Multiline = true;
            this.txtScale2.Name = "txtScale2";
            this.txtScale2.Size = new Size(98, 20);
            this.txtScale2.TabIndex = 146;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(21, 141);
            this.label23.Name = "label23";
            this.label23.Size = new Size(34, 13);
            this.label23.TabIndex = 142;
            this.label23.Text = "Scale";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtShowDescdY
            // 
            this.txtShowDescdY.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowDescdY.Location = new Point(114, 172);
            this.txtShowDescdY.MaxLength = 20;
            this.txtShowDescdY.Multiline = true;
            this.txtShowDescdY.Name = "txtShowDescdY";
            this.txtShowDescdY.Size = new Size(98, 20);
            this.txtShowDescdY.TabIndex = 155;
            this.txtShowDescdY.TextAlign = HorizontalAlignment.Center;
            // 
            // chkHatch
            // 
            this.chkHatch.AutoSize = true;
            this.chkHatch.Enabled = false;
            this.chkHatch.Location = new Point(116, 68);
            this.chkHatch.Name = "chkHatch";
            this.chkHatch.Size = new Size(55, 17);
            this.chkHatch.TabIndex = 138;
            this.chkHatch.Text = "Hatch";
            this.chkHatch.UseVisualStyleBackColor = true;
            this.chkHatch.CheckStateChanged += new System.EventHandler(this.chkHatch_CheckedChanged);
            // 
            // txtShowDescHt
            // 
            this.txtShowDescHt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowDescHt.Location = new Point(13, 128);
            this.txtShowDescHt.MaxLength = 20;
            this.txtShowDescHt.Multiline = true;
            this.txtShowDescHt.Name = "txtShowDescHt";
            this.txtShowDescHt.Size = new Size(98, 20);
            this.txtShowDescHt.TabIndex = 150;
            this.txtShowDescHt.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(16, 157);
            this.label13.Name = "label13";
            this.label13.Size = new Size(20, 13);
            this.label13.TabIndex = 152;
            this.label13.Text = "dX";
            this.label13.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(21, 97);
            this.label22.Name = "label22";
            this.label22.Size = new Size(78, 13);
            this.label22.TabIndex = 139;
            this.label22.Text = "Hatch Patterns";
            this.label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(23, 9);
            this.label21.Name = "label21";
            this.label21.Size = new Size(54, 13);
            this.label21.TabIndex = 128;
            this.label21.Text = "Line Type";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkClosed
            // 
            this.chkClosed.AutoSize = true;
            this.chkClosed.Location = new Point(19, 68);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Size = new Size(58, 17);
            this.chkClosed.TabIndex = 135;
            this.chkClosed.Text = "Closed";
            this.chkClosed.UseVisualStyleBackColor = true;
            this.chkClosed.CheckedChanged += new System.EventHandler(this.chkClosed_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(117, 157);
            this.label12.Name = "label12";
            this.label12.Size = new Size(20, 13);
            this.label12.TabIndex = 153;
            this.label12.Text = "dY";
            this.label12.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtShowDesc
            // 
            this.txtShowDesc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowDesc.Location = new Point(13, 40);
            this.txtShowDesc.MaxLength = 100;
            this.txtShowDesc.Multiline = true;
            this.txtShowDesc.Name = "txtShowDesc";
            this.txtShowDesc.Size = new Size(98, 20);
            this.txtShowDesc.TabIndex = 124;
            // 
            // cmbHatchPatterns
            // 
            this.cmbHatchPatterns.FormattingEnabled = true;
            this.cmbHatchPatterns.Location = new Point(19, 112);
            this.cmbHatchPatterns.Name = "cmbHatchPatterns";
            this.cmbHatchPatterns.Size = new Size(200, 21);
            this.cmbHatchPatterns.TabIndex = 151;
            // 
            // cmbLineTypes
            // 
            this.cmbLineTypes.FormattingEnabled = true;
            this.cmbLineTypes.Location = new Point(19, 24);
            this.cmbLineTypes.Name = "cmbLineTypes";
            this.cmbLineTypes.Size = new Size(200, 21);
            this.cmbLineTypes.TabIndex = 150;
            // 
            // txtAngle2
            // 
            this.txtAngle2.Enabled = false;
            this.txtAngle2.Location = new Point(120, 156);
            this.txtAngle2.MaxLength = 20;
            this.txtAngle2.Multiline = true;
            this.txtAngle2.Name = "txtAngle2";
            this.txtAngle2.Size = new Size(98, 20);
            this.txtAngle2.TabIndex = 149;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(16, 113);
            this.label15.Name = "label15";
            this.label15.Size = new Size(42, 13);
            this.label15.TabIndex = 145;
            this.label15.Text = "Text Ht";
            this.label15.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtShowDescLayer
            // 
            this.txtShowDescLayer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtShowDescLayer.Location = new Point(13, 84);
            this.txtShowDescLayer.MaxLength = 50;
            this.txtShowDescLayer.Multiline = true;
            this.txtShowDescLayer.Name = "txtShowDescLayer";
            this.txtShowDescLayer.Size = new Size(98, 20);
            this.txtShowDescLayer.TabIndex = 129;
            this.txtShowDescLayer.TextAlign = HorizontalAlignment.Center;
            // 
            // txtMaxSegmentLength
            // 
            this.txtMaxSegmentLength.Location = new Point(20, 34);
            this.txtMaxSegmentLength.MaxLength = 20;
            this.txtMaxSegmentLength.Multiline = true;
            this.txtMaxSegmentLength.Name = "txtMaxSegmentLength";
            this.txtMaxSegmentLength.Size = new Size(200, 20);
            this.txtMaxSegmentLength.TabIndex = 134;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(24, 18);
            this.label25.Name = "label25";
            this.label25.Size = new Size(108, 13);
            this.label25.TabIndex = 132;
            this.label25.Text = "Max Segment Length";
            this.label25.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnDraw
            // 
            this.btnDraw.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnDraw.Location = new Point(542, 26);
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.Size = new Size(98, 30);
            this.btnDraw.TabIndex = 191;
            this.btnDraw.Text = "Draw";
            this.btnDraw.UseVisualStyleBackColor = true;
            this.btnDraw.Click += new System.EventHandler(this.btnDraw_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAddNew.Location = new Point(20, 26);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new Size(98, 30);
            this.btnAddNew.TabIndex = 188;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnExit.Location = new Point(647, 26);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(98, 30);
            this.btnExit.TabIndex = 195;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnClear.Location = new Point(228, 26);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(98, 30);
            this.btnClear.TabIndex = 192;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnDelete.Location = new Point(124, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(98, 30);
            this.btnDelete.TabIndex = 193;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnUpdate.Location = new Point(332, 26);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(98, 30);
            this.btnUpdate.TabIndex = 190;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // chkIncludeExtensions
            // 
            this.chkIncludeExtensions.AutoSize = true;
            this.chkIncludeExtensions.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkIncludeExtensions.Location = new Point(153, 35);
            this.chkIncludeExtensions.Name = "chkIncludeExtensions";
            this.chkIncludeExtensions.Size = new Size(115, 17);
            this.chkIncludeExtensions.TabIndex = 187;
            this.chkIncludeExtensions.Text = "Include Extensions";
            this.chkIncludeExtensions.UseVisualStyleBackColor = true;
            // 
            // TC
            // 
            this.TC.Controls.Add(this.tabProcessCodes);
            this.TC.Controls.Add(this.tabPointPlan);
            this.TC.Dock = DockStyle.Fill;
            this.TC.Location = new Point(0, 0);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new Size(1146, 656);
            this.TC.TabIndex = 202;
            this.TC.SelectedIndexChanged += new System.EventHandler(this.TC_SelectedIndexChanged);
            // 
            // tabProcessCodes
            // 
            this.tabProcessCodes.BorderStyle = BorderStyle.FixedSingle;
            this.tabProcessCodes.Controls.Add(this.splitContainer7);
            this.tabProcessCodes.Controls.Add(this.menuStrip1);
            this.tabProcessCodes.Location = new Point(4, 22);
            this.tabProcessCodes.Name = "tabProcessCodes";
            this.tabProcessCodes.Padding = new Padding(3);
            this.tabProcessCodes.Size = new Size(1138, 630);
            this.tabProcessCodes.TabIndex = 0;
            this.tabProcessCodes.Text = "Process Codes";
            this.tabProcessCodes.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer4.Dock = DockStyle.Fill;
            this.splitContainer4.FixedPanel = FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.chkLstDefinedCodes);
            this.splitContainer4.Panel1.Controls.Add(this.lblPointGroup);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new Size(1130, 550);
            this.splitContainer4.SplitterDistance = 300;
            this.splitContainer4.TabIndex = 203;
            // 
            // splitContainer5
            // 
            this.splitContainer5.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer5.Dock = DockStyle.Fill;
            this.splitContainer5.FixedPanel = FixedPanel.Panel1;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.SC8);
            this.splitContainer5.Panel2.Controls.Add(this.SC9);
            this.splitContainer5.Size = new Size(826, 550);
            this.splitContainer5.SplitterDistance = 300;
            this.splitContainer5.TabIndex = 200;
            // 
            // SC6
            // 
            this.SC6.BorderStyle = BorderStyle.FixedSingle;
            this.SC6.Dock = DockStyle.Fill;
            this.SC6.FixedPanel = FixedPanel.Panel1;
            this.SC6.IsSplitterFixed = true;
            this.SC6.Location = new Point(0, 0);
            this.SC6.Name = "SC6";
            this.SC6.Orientation = Orientation.Horizontal;
            this.SC6.Panel1.Controls.Add(this.cmbPointCode);
            this.SC6.Panel1.Controls.Add(this.label2);
            this.SC6.Panel1.Controls.Add(this.label4);
            this.SC6.Panel1.Controls.Add(this.lblPointPlineColor);
            this.SC6.Panel1.Controls.Add(this.txtPointLayer);
            this.SC6.Panel1.Controls.Add(this.label3);
            this.SC6.Panel2.Controls.Add(this.cmbBlocks);
            this.SC6.Panel2.Controls.Add(this.label9);
            this.SC6.Panel2.Controls.Add(this.label27);
            this.SC6.Panel2.Controls.Add(this.txtSymbolScale);
            this.SC6.Panel2.Controls.Add(this.chkSymbolblock);
            this.SC6.Panel2.Controls.Add(this.label7);
            this.SC6.Panel2.Controls.Add(this.label10);
            this.SC6.Panel2.Controls.Add(this.txtSymbolLayer);
            this.SC6.Panel2.Controls.Add(this.txtSymboldY);
            this.SC6.Panel2.Controls.Add(this.label6);
            this.SC6.Panel2.Controls.Add(this.txtSymboldX);
            this.SC6.Panel2.Controls.Add(this.label8);
            this.SC6.Panel2.Controls.Add(this.txtSymbolRotate);
            this.SC6.Size = new Size(300, 350);
            this.SC6.SplitterDistance = 100;
            this.SC6.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.BorderStyle = BorderStyle.FixedSingle;
            this.label27.Dock = DockStyle.Top;
            this.label27.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label27.Location = new Point(0, 0);
            this.label27.Name = "label27";
            this.label27.Padding = new Padding(5);
            this.label27.Size = new Size(298, 28);
            this.label27.TabIndex = 183;
            this.label27.Text = "Symbol / Blocks";
            this.label27.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = SystemColors.Control;
            this.menuStrip1.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.menuStrip1.ImageScalingSize = new Size(20, 20);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolsToolStripMenuItem,
            this.MSHelp});
            this.menuStrip1.Location = new Point(3, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1130, 24);
            this.menuStrip1.TabIndex = 202;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.readFromFileToolStripMenuItem,
            this.writeToFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(45, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // readFromFileToolStripMenuItem
            // 
            this.readFromFileToolStripMenuItem.Name = "readFromFileToolStripMenuItem";
            this.readFromFileToolStripMenuItem.Size = new Size(145, 22);
            this.readFromFileToolStripMenuItem.Text = "Read From File";
            // 
            // writeToFileToolStripMenuItem
            // 
            this.writeToFileToolStripMenuItem.Name = "writeToFileToolStripMenuItem";
            this.writeToFileToolStripMenuItem.Size = new Size(145, 22);
            this.writeToFileToolStripMenuItem.Text = "Write To File";
            this.writeToFileToolStripMenuItem.Click += new System.EventHandler(this.writeToFileToolStripMenuItem_Click);
            // 
            // MSHelp
            // 
            this.MSHelp.DropDownItems.AddRange(new ToolStripItem[] {
            this.refManToolStripMenuItem,
            this.egDocToolStripMenuItem});
            this.MSHelp.Name = "MSHelp";
            this.MSHelp.Size = new Size(41, 20);
            this.MSHelp.Text = "Help";
            // 
            // refManToolStripMenuItem
            // 
            this.refManToolStripMenuItem.Name = "refManToolStripMenuItem";
            this.refManToolStripMenuItem.Size = new Size(119, 22);
            this.refManToolStripMenuItem.Text = "Ref Man";
            // 
            // egDocToolStripMenuItem
            // 
            this.egDocToolStripMenuItem.Name = "egDocToolStripMenuItem";
            this.egDocToolStripMenuItem.Size = new Size(119, 22);
            this.egDocToolStripMenuItem.Text = "Eg - VDO";
            // 
            // tabPointPlan
            // 
            this.tabPointPlan.BorderStyle = BorderStyle.FixedSingle;
            this.tabPointPlan.Controls.Add(this.splitContainer1);
            this.tabPointPlan.Controls.Add(this.vdFramedControl1);
            this.tabPointPlan.Location = new Point(4, 22);
            this.tabPointPlan.Name = "tabPointPlan";
            this.tabPointPlan.Padding = new Padding(3);
            this.tabPointPlan.Size = new Size(1138, 630);
            this.tabPointPlan.TabIndex = 1;
            this.tabPointPlan.Text = "Point Plan";
            this.tabPointPlan.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.TVPoints);
            this.splitContainer1.Panel1.Controls.Add(this.label26);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(1130, 622);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 148;
            // 
            // TVPoints
            // 
            this.TVPoints.Dock = DockStyle.Fill;
            this.TVPoints.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.TVPoints.HideSelection = false;
            this.TVPoints.Location = new Point(0, 28);
            this.TVPoints.Name = "TVPoints";
            this.TVPoints.Size = new Size(298, 592);
            this.TVPoints.TabIndex = 145;
            this.TVPoints.DrawNode += new DrawTreeNodeEventHandler(this.TV_DrawNode);
            // 
            // label26
            // 
            this.label26.BorderStyle = BorderStyle.FixedSingle;
            this.label26.Dock = DockStyle.Top;
            this.label26.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label26.Location = new Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Padding = new Padding(5);
            this.label26.Size = new Size(298, 28);
            this.label26.TabIndex = 134;
            this.label26.Text = "Points All";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.chkShowPoint);
            this.splitContainer2.Panel1.Controls.Add(this.lblFont);
            this.splitContainer2.Panel1.Controls.Add(this.chkRL);
            this.splitContainer2.Panel1.Controls.Add(this.btnFont);
            this.splitContainer2.Panel1.Controls.Add(this.chkConnectLine);
            this.splitContainer2.Panel1.Controls.Add(this.chkCH);
            this.splitContainer2.Panel1.Controls.Add(this.btnAdd);
            this.splitContainer2.Panel1.Controls.Add(this.chkY);
            this.splitContainer2.Panel1.Controls.Add(this.btnRemove);
            this.splitContainer2.Panel1.Controls.Add(this.chkOS);
            this.splitContainer2.Panel1.Controls.Add(this.chkX);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new Size(826, 622);
            this.splitContainer2.SplitterDistance = 200;
            this.splitContainer2.TabIndex = 0;
            // 
            // chkShowPoint
            // 
            this.chkShowPoint.AutoSize = true;
            this.chkShowPoint.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkShowPoint.Location = new Point(18, 28);
            this.chkShowPoint.Name = "chkShowPoint";
            this.chkShowPoint.Size = new Size(50, 17);
            this.chkShowPoint.TabIndex = 126;
            this.chkShowPoint.Text = "Point";
            this.chkShowPoint.UseVisualStyleBackColor = true;
            // 
            // lblFont
            // 
            this.lblFont.AutoSize = true;
            this.lblFont.BorderStyle = BorderStyle.FixedSingle;
            this.lblFont.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFont.Location = new Point(21, 292);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new Size(35, 15);
            this.lblFont.TabIndex = 146;
            this.lblFont.Text = "Fonts";
            this.lblFont.TextAlign = ContentAlignment.BottomLeft;
            // 
            // chkRL
            // 
            this.chkRL.AutoSize = true;
            this.chkRL.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkRL.Location = new Point(18, 48);
            this.chkRL.Name = "chkRL";
            this.chkRL.Size = new Size(40, 17);
            this.chkRL.TabIndex = 127;
            this.chkRL.Text = "RL";
            this.chkRL.UseVisualStyleBackColor = true;
            // 
            // btnFont
            // 
            this.btnFont.Location = new Point(18, 324);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new Size(98, 30);
            this.btnFont.TabIndex = 143;
            this.btnFont.Text = "Font";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // chkConnectLine
            // 
            this.chkConnectLine.AutoSize = true;
            this.chkConnectLine.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkConnectLine.Location = new Point(18, 145);
            this.chkConnectLine.Name = "chkConnectLine";
            this.chkConnectLine.Size = new Size(53, 17);
            this.chkConnectLine.TabIndex = 132;
            this.chkConnectLine.Text = "PLine";
            this.chkConnectLine.UseVisualStyleBackColor = true;
            // 
            // chkCH
            // 
            this.chkCH.AutoSize = true;
            this.chkCH.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkCH.Location = new Point(18, 67);
            this.chkCH.Name = "chkCH";
            this.chkCH.Size = new Size(41, 17);
            this.chkCH.TabIndex = 128;
            this.chkCH.Text = "CH";
            this.chkCH.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(18, 209);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(98, 30);
            this.btnAdd.TabIndex = 140;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkY
            // 
            this.chkY.AutoSize = true;
            this.chkY.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkY.Location = new Point(18, 126);
            this.chkY.Name = "chkY";
            this.chkY.Size = new Size(33, 17);
            this.chkY.TabIndex = 131;
            this.chkY.Text = "Y";
            this.chkY.UseVisualStyleBackColor = true;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new Point(18, 245);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(98, 30);
            this.btnRemove.TabIndex = 139;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // chkOS
            // 
            this.chkOS.AutoSize = true;
            this.chkOS.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkOS.Location = new Point(18, 87);
            this.chkOS.Name = "chkOS";
            this.chkOS.Size = new Size(41, 17);
            this.chkOS.TabIndex = 129;
            this.chkOS.Text = "OS";
            this.chkOS.UseVisualStyleBackColor = true;
            // 
            // chkX
            // 
            this.chkX.AutoSize = true;
            this.chkX.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkX.Location = new Point(18, 106);
            this.chkX.Name = "chkX";
            this.chkX.Size = new Size(33, 17);
            this.chkX.TabIndex = 130;
            this.chkX.Text = "X";
            this.chkX.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.FixedPanel = FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.TV);
            this.splitContainer3.Panel1.Controls.Add(this.lblScripts);
            this.splitContainer3.Panel2.Controls.Add(this.txtAddNewPlan);
            this.splitContainer3.Panel2.Controls.Add(this.btnPtPlanExit);
            this.splitContainer3.Panel2.Controls.Add(this.label5);
            this.splitContainer3.Panel2.Controls.Add(this.btnCreatePlan);
            this.splitContainer3.Panel2.Controls.Add(this.btnAddNewScript);
            this.splitContainer3.Panel2.Controls.Add(this.btnDeleteScript);
            this.splitContainer3.Size = new Size(622, 622);
            this.splitContainer3.SplitterDistance = 300;
            this.splitContainer3.TabIndex = 0;
            // 
            // TV
            // 
            this.TV.Dock = DockStyle.Fill;
            this.TV.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.TV.HideSelection = false;
            this.TV.Location = new Point(0, 28);
            this.TV.Name = "TV";
            this.TV.Size = new Size(298, 592);
            this.TV.TabIndex = 144;
            this.TV.DrawNode += new DrawTreeNodeEventHandler(this.TV_DrawNode);
            this.TV.AfterSelect += new TreeViewEventHandler(this.TV_AfterSelect);
            // 
            // lblScripts
            // 
            this.lblScripts.BorderStyle = BorderStyle.FixedSingle;
            this.lblScripts.Dock = DockStyle.Top;
            this.lblScripts.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblScripts.Location = new Point(0, 0);
            this.lblScripts.Name = "lblScripts";
            this.lblScripts.Padding = new Padding(5);
            this.lblScripts.Size = new Size(298, 28);
            this.lblScripts.TabIndex = 133;
            this.lblScripts.Text = "Defined Plan";
            // 
            // txtAddNewPlan
            // 
            this.txtAddNewPlan.Location = new Point(18, 145);
            this.txtAddNewPlan.Name = "txtAddNewPlan";
            this.txtAddNewPlan.Size = new Size(100, 20);
            this.txtAddNewPlan.TabIndex = 136;
            // 
            // btnPtPlanExit
            // 
            this.btnPtPlanExit.DialogResult = DialogResult.Cancel;
            this.btnPtPlanExit.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPtPlanExit.Location = new Point(18, 324);
            this.btnPtPlanExit.Name = "btnPtPlanExit";
            this.btnPtPlanExit.Size = new Size(98, 30);
            this.btnPtPlanExit.TabIndex = 142;
            this.btnPtPlanExit.Text = "Exit";
            this.btnPtPlanExit.UseVisualStyleBackColor = true;
            this.btnPtPlanExit.Click += new System.EventHandler(this.btnPtPlanExit_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(22, 130);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 13);
            this.label5.TabIndex = 135;
            this.label5.Text = "New";
            this.label5.TextAlign = ContentAlignment.BottomLeft;
            // 
            // btnCreatePlan
            // 
            this.btnCreatePlan.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCreatePlan.Location = new Point(18, 245);
            this.btnCreatePlan.Name = "btnCreatePlan";
            this.btnCreatePlan.Size = new Size(98, 30);
            this.btnCreatePlan.TabIndex = 141;
            this.btnCreatePlan.Text = "Draw";
            this.btnCreatePlan.UseVisualStyleBackColor = true;
            this.btnCreatePlan.Click += new System.EventHandler(this.btnCreatePlan_Click);
            // 
            // btnAddNewScript
            // 
            this.btnAddNewScript.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAddNewScript.Location = new Point(18, 173);
            this.btnAddNewScript.Name = "btnAddNewScript";
            this.btnAddNewScript.Size = new Size(98, 30);
            this.btnAddNewScript.TabIndex = 137;
            this.btnAddNewScript.Text = "New";
            this.btnAddNewScript.UseVisualStyleBackColor = true;
            this.btnAddNewScript.Click += new System.EventHandler(this.btnAddNewScript_Click);
            // 
            // btnDeleteScript
            // 
            this.btnDeleteScript.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnDeleteScript.Location = new Point(18, 209);
            this.btnDeleteScript.Name = "btnDeleteScript";
            this.btnDeleteScript.Size = new Size(98, 30);
            this.btnDeleteScript.TabIndex = 138;
            this.btnDeleteScript.Text = "Delete";
            this.btnDeleteScript.UseVisualStyleBackColor = true;
            this.btnDeleteScript.Click += new System.EventHandler(this.btnDeleteScript_Click);
            // 
            // vdFramedControl1
            // 
            this.vdFramedControl1.AccessibleRole = AccessibleRole.Pane;
            this.vdFramedControl1.DisplayPolarCoord = false;
            this.vdFramedControl1.HistoryLines = 3U;
            this.vdFramedControl1.LoadCommandstxt = true;
            this.vdFramedControl1.LoadMenutxt = true;
            this.vdFramedControl1.Location = new Point(426, 136);
            this.vdFramedControl1.Margin = new Padding(4);
            this.vdFramedControl1.Name = "vdFramedControl1";
            this.vdFramedControl1.PropertyGridWidth = 300U;
            this.vdFramedControl1.Size = new Size(19, 31);
            this.vdFramedControl1.TabIndex = 147;
            // 
            // splitContainer7
            // 
            this.splitContainer7.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer7.Dock = DockStyle.Fill;
            this.splitContainer7.FixedPanel = FixedPanel.Panel1;
            this.splitContainer7.IsSplitterFixed = true;
            this.splitContainer7.Location = new Point(3, 27);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = Orientation.Horizontal;
            this.splitContainer7.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer7.Panel2.Controls.Add(this.btnAddNew);
            this.splitContainer7.Panel2.Controls.Add(this.btnDelete);
            this.splitContainer7.Panel2.Controls.Add(this.btnExit);
            this.splitContainer7.Panel2.Controls.Add(this.btnUpdate);
            this.splitContainer7.Panel2.Controls.Add(this.btnDeleteAll);
            this.splitContainer7.Panel2.Controls.Add(this.btnDraw);
            this.splitContainer7.Panel2.Controls.Add(this.btnClear);
            this.splitContainer7.Size = new Size(1130, 598);
            this.splitContainer7.SplitterDistance = 550;
            this.splitContainer7.TabIndex = 204;
            // 
            // SC8
            // 
            this.SC8.BorderStyle = BorderStyle.FixedSingle;
            this.SC8.Dock = DockStyle.Fill;
            this.SC8.FixedPanel = FixedPanel.Panel1;
            this.SC8.IsSplitterFixed = true;
            this.SC8.Location = new Point(0, 0);
            this.SC8.Name = "SC8";
            this.SC8.Orientation = Orientation.Horizontal;
            this.SC8.Panel1.Controls.Add(this.SC6);
            this.SC8.Panel2.Controls.Add(this.SC10);
            this.SC8.Size = new Size(300, 550);
            this.SC8.SplitterDistance = 350;
            this.SC8.TabIndex = 1;
            // 
            // SC9
            // 
            this.SC9.BorderStyle = BorderStyle.FixedSingle;
            this.SC9.Dock = DockStyle.Fill;
            this.SC9.IsSplitterFixed = true;
            this.SC9.Location = new Point(0, 0);
            this.SC9.Name = "SC9";
            this.SC9.Orientation = Orientation.Horizontal;
            this.SC9.Panel1.Controls.Add(this.chkShowDesc);
            this.SC9.Panel1.Controls.Add(this.txtShowDescdX);
            this.SC9.Panel1.Controls.Add(this.chkShowPointNumbers);
            this.SC9.Panel1.Controls.Add(this.txtShowDesc);
            this.SC9.Panel1.Controls.Add(this.txtShowDescLayer);
            this.SC9.Panel1.Controls.Add(this.label16);
            this.SC9.Panel1.Controls.Add(this.txtShowPtdY);
            this.SC9.Panel1.Controls.Add(this.label15);
            this.SC9.Panel1.Controls.Add(this.label14);
            this.SC9.Panel1.Controls.Add(this.txtShowPtNoLayer);
            this.SC9.Panel1.Controls.Add(this.label17);
            this.SC9.Panel1.Controls.Add(this.label13);
            this.SC9.Panel1.Controls.Add(this.txtShowDescRotate);
            this.SC9.Panel1.Controls.Add(this.txtShowPtRotate);
            this.SC9.Panel1.Controls.Add(this.txtShowPtdX);
            this.SC9.Panel1.Controls.Add(this.txtShowDescHt);
            this.SC9.Panel1.Controls.Add(this.label11);
            this.SC9.Panel1.Controls.Add(this.label20);
            this.SC9.Panel1.Controls.Add(this.label18);
            this.SC9.Panel1.Controls.Add(this.label19);
            this.SC9.Panel1.Controls.Add(this.txtShowDescdY);
            this.SC9.Panel1.Controls.Add(this.label12);
            this.SC9.Panel1.Controls.Add(this.txtShowPtHt);
            this.SC9.Panel2.Controls.Add(this.cmbHatchPatterns);
            this.SC9.Panel2.Controls.Add(this.cmbLineTypes);
            this.SC9.Panel2.Controls.Add(this.label24);
            this.SC9.Panel2.Controls.Add(this.label22);
            this.SC9.Panel2.Controls.Add(this.label23);
            this.SC9.Panel2.Controls.Add(this.label21);
            this.SC9.Panel2.Controls.Add(this.txtScale2);
            this.SC9.Panel2.Controls.Add(this.chkClosed);
            this.SC9.Panel2.Controls.Add(this.txtAngle2);
            this.SC9.Panel2.Controls.Add(this.chkHatch);
            this.SC9.Size = new Size(522, 550);
            this.SC9.SplitterDistance = 319;
            this.SC9.TabIndex = 176;
            // 
            // SC10
            // 
            this.SC10.BorderStyle = BorderStyle.FixedSingle;
            this.SC10.Dock = DockStyle.Fill;
            this.SC10.FixedPanel = FixedPanel.Panel1;
            this.SC10.IsSplitterFixed = true;
            this.SC10.Location = new Point(0, 0);
            this.SC10.Name = "SC10";
            this.SC10.Orientation = Orientation.Horizontal;
            this.SC10.Panel1.Controls.Add(this.txtCodes);
            this.SC10.Panel1.Controls.Add(this.chkIncludeExtensions);
            this.SC10.Panel1.Controls.Add(this.label1);
            this.SC10.Panel2.Controls.Add(this.label25);
            this.SC10.Panel2.Controls.Add(this.txtMaxSegmentLength);
            this.SC10.Size = new Size(300, 196);
            this.SC10.SplitterDistance = 80;
            this.SC10.TabIndex = 188;
            // 
            // frmLDTDwgProcessCodes
            // 
            this.AcceptButton = this.btnDraw;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(1146, 656);
            this.Controls.Add(this.TC);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTDwgProcessCodes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Process Codes";
            this.Load += new System.EventHandler(this.frmLDTDwgProcessCodes_Load);
            this.KeyDown += new KeyEventHandler(this.frmLDTDwgProcessCodes_KeyDown);
            this.TC.ResumeLayout(false);
            this.tabProcessCodes.ResumeLayout(false);
            this.tabProcessCodes.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.SC6.Panel1.ResumeLayout(false);
            this.SC6.Panel1.PerformLayout();
            this.SC6.Panel2.ResumeLayout(false);
            this.SC6.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC6)).EndInit();
            this.SC6.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPointPlan.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.SC8.Panel1.ResumeLayout(false);
            this.SC8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SC8)).EndInit();
            this.SC8.ResumeLayout(false);
            this.SC9.Panel1.ResumeLayout(false);
            this.SC9.Panel1.PerformLayout();
            this.SC9.Panel2.ResumeLayout(false);
            this.SC9.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC9)).EndInit();
            this.SC9.ResumeLayout(false);
            this.SC10.Panel1.ResumeLayout(false);
            this.SC10.Panel1.PerformLayout();
            this.SC10.Panel2.ResumeLayout(false);
            this.SC10.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC10)).EndInit();
            this.SC10.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private TextBox txtSymbolLayer;
        private Label label16;
        private Label label20;
        private Label label19;
        private Label label2;
        private Label lblPointPlineColor;
        private Label label3;
        private TextBox txtPointLayer;
        private Label label4;
        private TextBox txtCodes;
        private Label label1;
        private TextBox txtShowPtHt;
        private Label label18;
        private Label lblPointGroup;
        private TextBox txtShowPtNoLayer;
        private TextBox txtSymbolRotate;
        private TextBox txtSymboldX;
        private TextBox txtSymboldY;
        private Label label10;
        private CheckBox chkShowPointNumbers;
        private TextBox txtShowPtRotate;
        private TextBox txtShowPtdX;
        private CheckedListBox chkLstDefinedCodes;
        private Label label9;
        private TextBox txtSymbolScale;
        private Label label7;
        private Label label6;
        private Label label8;
        private CheckBox chkSymbolblock;
        private TextBox txtShowPtdY;
        private Label label17;
        private TextBox txtShowDescdX;
        private CheckBox chkShowDesc;
        private Button btnDeleteAll;
        private Label label11;
        private Label label24;
        private Label label14;
        private TextBox txtShowDescRotate;
        private TextBox txtScale2;
        private Label label23;
        private TextBox txtShowDescdY;
        private CheckBox chkHatch;
        private TextBox txtShowDescHt;
        private Label label13;
        private Label label22;
        private Label label21;
        private CheckBox chkClosed;
        private Label label12;
        private TextBox txtShowDesc;
        private TextBox txtAngle2;
        private Label label15;
        private TextBox txtShowDescLayer;
        private TextBox txtMaxSegmentLength;
        private Label label25;
        private Button btnDraw;
        private Button btnAddNew;
        private Button btnExit;
        private Button btnClear;
        private Button btnDelete;
        private Button btnUpdate;
        private CheckBox chkIncludeExtensions;
        private ComboBox cmbPointCode;
        private ComboBox cmbLineTypes;
        private ComboBox cmbHatchPatterns;
        private ComboBox cmbBlocks;
        private TabControl TC;
        private TabPage tabProcessCodes;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem readFromFileToolStripMenuItem;
        private ToolStripMenuItem writeToFileToolStripMenuItem;
        private ToolStripMenuItem MSHelp;
        private ToolStripMenuItem refManToolStripMenuItem;
        private ToolStripMenuItem egDocToolStripMenuItem;
        private TabPage tabPointPlan;
        private Label lblFont;
        private TreeView TVPoints;
        private CheckBox chkConnectLine;
        private CheckBox chkY;
        private CheckBox chkX;
        private CheckBox chkOS;
        private Button btnFont;
        private CheckBox chkCH;
        private CheckBox chkRL;
        private Button btnPtPlanExit;
        private CheckBox chkShowPoint;
        private Button btnCreatePlan;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnDeleteScript;
        private Button btnAddNewScript;
        private TextBox txtAddNewPlan;
        private Label label5;
        private Label label26;
        private TreeView TV;
        private Label lblScripts;
        private vdControls.vdFramedControl vdFramedControl1;
        private SplitContainer splitContainer4;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer5;
        private SplitContainer SC6;
        private Label label27;
        private SplitContainer splitContainer7;
        private SplitContainer SC8;
        private SplitContainer SC10;
        private SplitContainer SC9;
    }
}
