namespace DrareRel
{
    partial class frmLDTDwgExtractPoints
    {
        private System.ComponentModel.IContainer components = null;

        // Declare controls
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rbtnText;
        private System.Windows.Forms.RadioButton rbtnZValeOfPoint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnReadDrawing;
        private System.Windows.Forms.CheckBox chkDeleteExisting;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPoints;
        private System.Windows.Forms.TabPage tabBlock;
        private System.Windows.Forms.ComboBox cmbDesc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbPointNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbZValueOfBlock;
        private System.Windows.Forms.CheckBox chkDeleteExistingData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBlkExit;
        private System.Windows.Forms.Button btnReadDrawingBlock;
        private System.Windows.Forms.TabPage tabTIN; // TIN tab
        private System.Windows.Forms.Label label5; // TIN label
        private System.Windows.Forms.Button btnTINRead; // TIN read button
        private System.Windows.Forms.Button btnTINExit; // TIN exit button
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TreeView TVPts;
        private System.Windows.Forms.TreeView TVBlocks;
        private System.Windows.Forms.TreeView TVTIN;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer Code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTDwgExtractPoints));
            serialPort1 = new System.IO.Ports.SerialPort(components);
            label11 = new System.Windows.Forms.Label();
            rbtnText = new System.Windows.Forms.RadioButton();
            rbtnZValeOfPoint = new System.Windows.Forms.RadioButton();
            btnExit = new System.Windows.Forms.Button();
            btnReadDrawing = new System.Windows.Forms.Button();
            chkDeleteExisting = new System.Windows.Forms.CheckBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPoints = new System.Windows.Forms.TabPage();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            TVPts = new System.Windows.Forms.TreeView();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            label7 = new System.Windows.Forms.Label();
            tabBlock = new System.Windows.Forms.TabPage();
            splitContainer3 = new System.Windows.Forms.SplitContainer();
            label6 = new System.Windows.Forms.Label();
            cmbZValueOfBlock = new System.Windows.Forms.ComboBox();
            btnBlkExit = new System.Windows.Forms.Button();
            cmbDesc = new System.Windows.Forms.ComboBox();
            btnReadDrawingBlock = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            chkDeleteExistingData = new System.Windows.Forms.CheckBox();
            cmbPointNo = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            tabTIN = new System.Windows.Forms.TabPage();
            splitContainer4 = new System.Windows.Forms.SplitContainer();
            label5 = new System.Windows.Forms.Label();
            btnTINRead = new System.Windows.Forms.Button();
            btnTINExit = new System.Windows.Forms.Button();
            TVBlocks = new System.Windows.Forms.TreeView();
            TVTIN = new System.Windows.Forms.TreeView();
            tabControl1.SuspendLayout();
            tabPoints.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.SuspendLayout();
            tabBlock.SuspendLayout();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
            splitContainer3.SuspendLayout();
            tabTIN.SuspendLayout();
            splitContainer4.Panel1.SuspendLayout();
            splitContainer4.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer4).BeginInit();
            splitContainer4.SuspendLayout();
            SuspendLayout();
            // 
            // label11
            // 
            label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label11.Dock = System.Windows.Forms.DockStyle.Top;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label11.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            label11.Location = new System.Drawing.Point(0, 0);
            label11.Name = "label11";
            label11.Padding = new System.Windows.Forms.Padding(5);
            label11.Size = new System.Drawing.Size(298, 28);
            label11.TabIndex = 140;
            label11.Text = "Layers";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbtnText
            // 
            rbtnText.AutoSize = true;
            rbtnText.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            rbtnText.Location = new System.Drawing.Point(25, 50);
            rbtnText.Name = "rbtnText";
            rbtnText.Size = new System.Drawing.Size(46, 17);
            rbtnText.TabIndex = 1;
            rbtnText.Text = "Text";
            rbtnText.UseVisualStyleBackColor = true;
            // 
            // rbtnZValeOfPoint
            // 
            rbtnZValeOfPoint.AutoSize = true;
            rbtnZValeOfPoint.Checked = true;
            rbtnZValeOfPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            rbtnZValeOfPoint.Location = new System.Drawing.Point(124, 50);
            rbtnZValeOfPoint.Name = "rbtnZValeOfPoint";
            rbtnZValeOfPoint.Size = new System.Drawing.Size(103, 17);
            rbtnZValeOfPoint.TabIndex = 0;
            rbtnZValeOfPoint.TabStop = true;
            rbtnZValeOfPoint.Text = "Z Value Of Point";
            rbtnZValeOfPoint.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnExit.Location = new System.Drawing.Point(129, 145);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(98, 30);
            btnExit.TabIndex = 138;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnReadDrawing
            // 
            btnReadDrawing.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnReadDrawing.Location = new System.Drawing.Point(25, 145);
            btnReadDrawing.Name = "btnReadDrawing";
            btnReadDrawing.Size = new System.Drawing.Size(98, 30);
            btnReadDrawing.TabIndex = 137;
            btnReadDrawing.Text = "Read";
            btnReadDrawing.UseVisualStyleBackColor = true;
            btnReadDrawing.Click += new System.EventHandler(btnReadDrawing_Click);
            // 
            // chkDeleteExisting
            // 
            chkDeleteExisting.AutoSize = true;
            chkDeleteExisting.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            chkDeleteExisting.Location = new System.Drawing.Point(25, 111);
            chkDeleteExisting.Name = "chkDeleteExisting";
            chkDeleteExisting.Size = new System.Drawing.Size(122, 17);
            chkDeleteExisting.TabIndex = 136;
            chkDeleteExisting.Text = "Delete Existing Data";
            chkDeleteExisting.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPoints);
            tabControl1.Controls.Add(tabBlock);
            tabControl1.Controls.Add(tabTIN);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(576, 344);
            tabControl1.TabIndex = 144;
            // 
            // tabPoints
            // 
            tabPoints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPoints.Controls.Add(splitContainer1);
            tabPoints.Location = new System.Drawing.Point(4, 22);
            tabPoints.Name = "tabPoints";
            tabPoints.Padding = new System.Windows.Forms.Padding(3);
            tabPoints.Size = new System.Drawing.Size(568, 318);
            tabPoints.TabIndex = 0;
            tabPoints.Text = "Points";
            tabPoints.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new System.Drawing.Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(TVPts);
            splitContainer1.Panel1.Controls.Add(label11);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new System.Drawing.Size(560, 310);
            splitContainer1.SplitterDistance = 300;
            splitContainer1.TabIndex = 142;
            // 
            // TVPts
            // 
            TVPts.Dock = System.Windows.Forms.DockStyle.Fill;
            TVPts.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            TVPts.HideSelection = false;
            TVPts.Location = new System.Drawing.Point(0, 28);
            TVPts.Name = "TVPts";
            TVPts.Size = new System.Drawing.Size(298, 280);
            TVPts.TabIndex = 141;
            TVPts.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(TV_DrawNode);
            // 
            // splitContainer2
            // 
            splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer2.IsSplitterFixed = true;
            splitContainer2.Location = new System.Drawing.Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(label7);
            splitContainer2.Panel1.Controls.Add(rbtnText);
            splitContainer2.Panel1.Controls.Add(rbtnZValeOfPoint);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(chkDeleteExisting);
            splitContainer2.Panel2.Controls.Add(btnExit);
            splitContainer2.Panel2.Controls.Add(btnReadDrawing);
            splitContainer2.Size = new System.Drawing.Size(256, 310);
            splitContainer2.SplitterDistance = 100;
            splitContainer2.TabIndex = 144;
            // 
            // label7
            // 
            label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label7.Dock = System.Windows.Forms.DockStyle.Top;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label7.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            label7.Location = new System.Drawing.Point(0, 0);
            label7.Name = "label7";
            label7.Padding = new System.Windows.Forms.Padding(5);
            label7.Size = new System.Drawing.Size(254, 28);
            label7.TabIndex = 144;
            label7.Text = "Extract Point Z From";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabBlock
            // 
            tabBlock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabBlock.Controls.Add(splitContainer3);
            tabBlock.Location = new System.Drawing.Point(4, 22);
            tabBlock.Name = "tabBlock";
            tabBlock.Padding = new System.Windows.Forms.Padding(3);
            tabBlock.Size = new System.Drawing.Size(568, 318);
            tabBlock.TabIndex = 1;
            tabBlock.Text = "Block";
            tabBlock.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer3.IsSplitterFixed = true;
            splitContainer3.Location = new System.Drawing.Point(3, 3);
            splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            splitContainer3.Panel1.Controls.Add(TVBlocks);
            splitContainer3.Panel1.Controls.Add(label6);
            // 
            // splitContainer3.Panel2
            // 
            splitContainer3.Panel2.Controls.Add(cmbZValueOfBlock);
            splitContainer3.Panel2.Controls.Add(btnBlkExit);
            splitContainer3.Panel2.Controls.Add(cmbDesc);
            splitContainer3.Panel2.Controls.Add(btnReadDrawingBlock);
            splitContainer3.Panel2.Controls.Add(label2);
            splitContainer3.Panel2.Controls.Add(label4);
            splitContainer3.Panel2.Controls.Add(chkDeleteExistingData);
            splitContainer3.Panel2.Controls.Add(cmbPointNo);
            splitContainer3.Panel2.Controls.Add(label3);
            splitContainer3.Size = new System.Drawing.Size(560, 310);
            splitContainer3.SplitterDistance = 300;
            splitContainer3.TabIndex = 144;
            // 
            // label6
            // 
            label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label6.Dock = System.Windows.Forms.DockStyle.Top;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label6.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            label6.Location = new System.Drawing.Point(0, 0);
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(5);
            label6.Size = new System.Drawing.Size(298, 28);
            label6.TabIndex = 141;
            label6.Text = "Blocks";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbZValueOfBlock
            // 
            cmbZValueOfBlock.DropDownHeight = 120;
            cmbZValueOfBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbZValueOfBlock.FormattingEnabled = true;
            cmbZValueOfBlock.IntegralHeight = false;
            cmbZValueOfBlock.Location = new System.Drawing.Point(25, 28);
            cmbZValueOfBlock.Name = "cmbZValueOfBlock";
            cmbZValueOfBlock.Size = new System.Drawing.Size(100, 21);
            cmbZValueOfBlock.TabIndex = 139;
            // 
            // btnBlkExit
            // 
            btnBlkExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnBlkExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnBlkExit.Location = new System.Drawing.Point(129, 250);
            btnBlkExit.Name = "btnBlkExit";
            btnBlkExit.Size = new System.Drawing.Size(98, 30);
            btnBlkExit.TabIndex = 136;
            btnBlkExit.Text = "Exit";
            btnBlkExit.UseVisualStyleBackColor = true;
            btnBlkExit.Click += new System.EventHandler(btnBlkExit_Click);
            // 
            // cmbDesc
            // 
            cmbDesc.AllowDrop = true;
            cmbDesc.DropDownHeight = 120;
            cmbDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDesc.FormattingEnabled = true;
            cmbDesc.IntegralHeight = false;
            cmbDesc.Location = new System.Drawing.Point(25, 116);
            cmbDesc.Name = "cmbDesc";
            cmbDesc.Size = new System.Drawing.Size(100, 21);
            cmbDesc.TabIndex = 143;
            // 
            // btnReadDrawingBlock
            // 
            btnReadDrawingBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnReadDrawingBlock.Location = new System.Drawing.Point(25, 250);
            btnReadDrawingBlock.Name = "btnReadDrawingBlock";
            btnReadDrawingBlock.Size = new System.Drawing.Size(98, 30);
            btnReadDrawingBlock.TabIndex = 135;
            btnReadDrawingBlock.Text = "Read";
            btnReadDrawingBlock.UseVisualStyleBackColor = true;
            btnReadDrawingBlock.Click += new System.EventHandler(btnReadDrawingBlock_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label2.Location = new System.Drawing.Point(28, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 137;
            label2.Text = "Z Value";
            label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label4.Location = new System.Drawing.Point(28, 101);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(32, 13);
            label4.TabIndex = 142;
            label4.Text = "Desc";
            label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // chkDeleteExistingData
            // 
            chkDeleteExistingData.AutoSize = true;
            chkDeleteExistingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            chkDeleteExistingData.Location = new System.Drawing.Point(25, 157);
            chkDeleteExistingData.Name = "chkDeleteExistingData";
            chkDeleteExistingData.Size = new System.Drawing.Size(122, 17);
            chkDeleteExistingData.TabIndex = 138;
            chkDeleteExistingData.Text = "Delete Existing Data";
            chkDeleteExistingData.UseVisualStyleBackColor = true;
            // 
            // cmbPointNo
            // 
            cmbPointNo.AllowDrop = true;
            cmbPointNo.DropDownHeight = 120;
            cmbPointNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPointNo.FormattingEnabled = true;
            cmbPointNo.IntegralHeight = false;
            cmbPointNo.Location = new System.Drawing.Point(25, 72);
            cmbPointNo.Name = "cmbPointNo";
            cmbPointNo.Size = new System.Drawing.Size(100, 21);
            cmbPointNo.TabIndex = 141;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label3.Location = new System.Drawing.Point(28, 57);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 13);
            label3.TabIndex = 140;
            label3.Text = "Point No";
            label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tabTIN
            // 
            tabTIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabTIN.Controls.Add(splitContainer4);
            tabTIN.Location = new System.Drawing.Point(4, 22);
            tabTIN.Name = "tabTIN";
            tabTIN.Padding = new System.Windows.Forms.Padding(3);
            tabTIN.Size = new System.Drawing.Size(568, 318);
            tabTIN.TabIndex = 2;
            tabTIN.Text = "TIN";
            tabTIN.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer4.IsSplitterFixed = true;
            splitContainer4.Location = new System.Drawing.Point(3, 3);
            splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            splitContainer4.Panel1.Controls.Add(TVTIN);
            splitContainer4.Panel1.Controls.Add(label5);
            // 
            // splitContainer4.Panel2
            // 
            splitContainer4.Panel2.Controls.Add(btnTINRead);
            splitContainer4.Panel2.Controls.Add(btnTINExit);
            splitContainer4.Size = new System.Drawing.Size(560, 310);
            splitContainer4.SplitterDistance = 300;
            splitContainer4.TabIndex = 145;
            // 
            // label5
            // 
            label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label5.Dock = System.Windows.Forms.DockStyle.Top;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label5.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            label5.Location = new System.Drawing.Point(0, 0);
            label5.Name = "label5";
            label5.Padding = new System.Windows.Forms.Padding(5);
            label5.Size = new System.Drawing.Size(298, 28);
            label5.TabIndex = 144;
            label5.Text = "Layers";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTINRead
            // 
            btnTINRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnTINRead.Location = new System.Drawing.Point(25, 250);
            btnTINRead.Name = "btnTINRead";
            btnTINRead.Size = new System.Drawing.Size(98, 30);
            btnTINRead.TabIndex = 142;
            btnTINRead.Text = "Read";
            btnTINRead.UseVisualStyleBackColor = true;
            btnTINRead.Click += new System.EventHandler(btnTINRead_Click);
            // 
            // btnTINExit
            // 
            btnTINExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnTINExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            btnTINExit.Location = new System.Drawing.Point(129, 250);
            btnTINExit.Name = "btnTINExit";
            btnTINExit.Size = new System.Drawing.Size(98, 30);
            btnTINExit.TabIndex = 143;
            btnTINExit.Text = "Exit";
            btnTINExit.UseVisualStyleBackColor = true;
            btnTINExit.Click += new System.EventHandler(btnTINExit_Click);
            // 
            // TVBlocks
            // 
            TVBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            TVBlocks.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            TVBlocks.HideSelection = false;
            TVBlocks.Location = new System.Drawing.Point(0, 28);
            TVBlocks.Name = "TVBlocks";
            TVBlocks.Size = new System.Drawing.Size(298, 280);
            TVBlocks.TabIndex = 142;
            TVBlocks.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(TV_DrawNode);
            TVBlocks.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(TVBlocks_AfterSelect);
            // 
            // TVTIN
            // 
            TVTIN.Dock = System.Windows.Forms.DockStyle.Fill;
            TVTIN.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            TVTIN.HideSelection = false;
            TVTIN.Location = new System.Drawing.Point(0, 28);
            TVTIN.Name = "TVTIN";
            TVTIN.Size = new System.Drawing.Size(298, 280);
            TVTIN.TabIndex = 145;
            TVTIN.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(TV_DrawNode);
            // 
            // frmLDTDwgExtractPoints
            // 
            AcceptButton = btnReadDrawing;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(576, 344);
            Controls.Add(tabControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLDTDwgExtractPoints";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Read  Data From Drawing";
            Load += new System.EventHandler(frmLDTPtsReadDWGPoints_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmReadDWGPoints_KeyDown);
            tabControl1.ResumeLayout(false);
            tabPoints.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel1.PerformLayout();
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            tabBlock.ResumeLayout(false);
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel2.ResumeLayout(false);
            splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer3).EndInit();
            splitContainer3.ResumeLayout(false);
            tabTIN.ResumeLayout(false);
            splitContainer4.Panel1.ResumeLayout(false);
            splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer4).EndInit();
            splitContainer4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
