using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTEntities
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        internal ListBox lstEntities;
        private Label lblName;
        internal TextBox txtName;
        private Label lblColorCaption;
        internal Label lblColor;
        private Label lblLineType;
        internal ComboBox cboLineType;
        private Label lblPtStyle;
        internal TextBox txtPtStyle;
        private Label lblColor2Caption;
        internal Label lblColor2;
        private Label lblPtSize;
        internal TextBox txtPtSize;
        private Label lblHIPR;
        internal TextBox txtHIPR;
        private Label lblScanRadius;
        internal TextBox txtScanRadius;
        private Label lblLS1;
        internal TextBox txtLS1;
        private Label lblLS2;
        internal TextBox txtLS2;
        private Label lblInc;
        internal TextBox txtInc;
        private Label lblLOS;
        internal TextBox txtLOS;
        private Label lblROS;
        internal TextBox txtROS;
        private Label lblVerScale;
        internal TextBox txtVerScale;
        private Button btnSelect;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnDelete;
        private Button btnClose;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTEntities));
            this.lstEntities = new ListBox();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblColorCaption = new Label();
            this.lblColor = new Label();
            this.lblLineType = new Label();
            this.cboLineType = new ComboBox();
            this.lblPtStyle = new Label();
            this.txtPtStyle = new TextBox();
            this.lblColor2Caption = new Label();
            this.lblColor2 = new Label();
            this.lblPtSize = new Label();
            this.txtPtSize = new TextBox();
            this.lblHIPR = new Label();
            this.txtHIPR = new TextBox();
            this.lblScanRadius = new Label();
            this.txtScanRadius = new TextBox();
            this.lblLS1 = new Label();
            this.txtLS1 = new TextBox();
            this.lblLS2 = new Label();
            this.txtLS2 = new TextBox();
            this.lblInc = new Label();
            this.txtInc = new TextBox();
            this.lblLOS = new Label();
            this.txtLOS = new TextBox();
            this.lblROS = new Label();
            this.txtROS = new TextBox();
            this.lblVerScale = new Label();
            this.txtVerScale = new TextBox();
            this.btnSelect = new Button();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            //
            // lstEntities
            //
            this.lstEntities.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lstEntities.Location = new System.Drawing.Point(12, 12);
            this.lstEntities.Name = "lstEntities";
            this.lstEntities.Size = new System.Drawing.Size(180, 280);
            this.lstEntities.TabIndex = 0;
            this.lstEntities.IntegralHeight = false;
            this.lstEntities.SelectedIndexChanged += new EventHandler(this.lstEntities_SelectedIndexChanged);
            this.lstEntities.DoubleClick += new EventHandler(this.btnSelect_Click);
            //
            // lblName
            //
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblName.Location = new System.Drawing.Point(204, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 20);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtName
            //
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtName.Location = new System.Drawing.Point(308, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 20);
            this.txtName.TabIndex = 2;
            //
            // lblColorCaption
            //
            this.lblColorCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblColorCaption.Location = new System.Drawing.Point(204, 38);
            this.lblColorCaption.Name = "lblColorCaption";
            this.lblColorCaption.Size = new System.Drawing.Size(100, 20);
            this.lblColorCaption.TabIndex = 3;
            this.lblColorCaption.Text = "Colour";
            this.lblColorCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblColor
            //
            this.lblColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblColor.Location = new System.Drawing.Point(308, 38);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(150, 20);
            this.lblColor.TabIndex = 4;
            this.lblColor.Text = "6";
            this.lblColor.BorderStyle = BorderStyle.FixedSingle;
            this.lblColor.Cursor = Cursors.Hand;
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColor.Click += new EventHandler(this.lblColor_Click);
            //
            // lblLineType
            //
            this.lblLineType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblLineType.Location = new System.Drawing.Point(204, 64);
            this.lblLineType.Name = "lblLineType";
            this.lblLineType.Size = new System.Drawing.Size(100, 20);
            this.lblLineType.TabIndex = 5;
            this.lblLineType.Text = "Line Type";
            this.lblLineType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboLineType
            //
            this.cboLineType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.cboLineType.Location = new System.Drawing.Point(308, 64);
            this.cboLineType.Name = "cboLineType";
            this.cboLineType.Size = new System.Drawing.Size(150, 21);
            this.cboLineType.TabIndex = 6;
            //
            // lblPtStyle
            //
            this.lblPtStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblPtStyle.Location = new System.Drawing.Point(204, 64);
            this.lblPtStyle.Name = "lblPtStyle";
            this.lblPtStyle.Size = new System.Drawing.Size(100, 20);
            this.lblPtStyle.TabIndex = 7;
            this.lblPtStyle.Text = "Point Style";
            this.lblPtStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtPtStyle
            //
            this.txtPtStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtPtStyle.Location = new System.Drawing.Point(308, 64);
            this.txtPtStyle.Name = "txtPtStyle";
            this.txtPtStyle.Size = new System.Drawing.Size(150, 20);
            this.txtPtStyle.TabIndex = 8;
            //
            // lblColor2Caption
            //
            this.lblColor2Caption.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblColor2Caption.Location = new System.Drawing.Point(204, 90);
            this.lblColor2Caption.Name = "lblColor2Caption";
            this.lblColor2Caption.Size = new System.Drawing.Size(100, 20);
            this.lblColor2Caption.TabIndex = 9;
            this.lblColor2Caption.Text = "CL Colour";
            this.lblColor2Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblColor2
            //
            this.lblColor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblColor2.Location = new System.Drawing.Point(308, 90);
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.Size = new System.Drawing.Size(150, 20);
            this.lblColor2.TabIndex = 10;
            this.lblColor2.Text = "6";
            this.lblColor2.BorderStyle = BorderStyle.FixedSingle;
            this.lblColor2.Cursor = Cursors.Hand;
            this.lblColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColor2.Click += new EventHandler(this.lblColor_Click);
            //
            // lblPtSize
            //
            this.lblPtSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblPtSize.Location = new System.Drawing.Point(204, 90);
            this.lblPtSize.Name = "lblPtSize";
            this.lblPtSize.Size = new System.Drawing.Size(100, 20);
            this.lblPtSize.TabIndex = 11;
            this.lblPtSize.Text = "Point Size";
            this.lblPtSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtPtSize
            //
            this.txtPtSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtPtSize.Location = new System.Drawing.Point(308, 90);
            this.txtPtSize.Name = "txtPtSize";
            this.txtPtSize.Size = new System.Drawing.Size(150, 20);
            this.txtPtSize.TabIndex = 12;
            //
            // lblHIPR
            //
            this.lblHIPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblHIPR.Location = new System.Drawing.Point(204, 116);
            this.lblHIPR.Name = "lblHIPR";
            this.lblHIPR.Size = new System.Drawing.Size(100, 20);
            this.lblHIPR.TabIndex = 13;
            this.lblHIPR.Text = "HIP Radius";
            this.lblHIPR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtHIPR
            //
            this.txtHIPR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtHIPR.Location = new System.Drawing.Point(308, 116);
            this.txtHIPR.Name = "txtHIPR";
            this.txtHIPR.Size = new System.Drawing.Size(150, 20);
            this.txtHIPR.TabIndex = 14;
            //
            // lblScanRadius
            //
            this.lblScanRadius.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblScanRadius.Location = new System.Drawing.Point(204, 116);
            this.lblScanRadius.Name = "lblScanRadius";
            this.lblScanRadius.Size = new System.Drawing.Size(100, 20);
            this.lblScanRadius.TabIndex = 15;
            this.lblScanRadius.Text = "Scan Radius";
            this.lblScanRadius.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtScanRadius
            //
            this.txtScanRadius.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtScanRadius.Location = new System.Drawing.Point(308, 116);
            this.txtScanRadius.Name = "txtScanRadius";
            this.txtScanRadius.Size = new System.Drawing.Size(150, 20);
            this.txtScanRadius.TabIndex = 16;
            //
            // lblLS1
            //
            this.lblLS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblLS1.Location = new System.Drawing.Point(204, 142);
            this.lblLS1.Name = "lblLS1";
            this.lblLS1.Size = new System.Drawing.Size(100, 20);
            this.lblLS1.TabIndex = 17;
            this.lblLS1.Text = "Transition 1";
            this.lblLS1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLS1
            //
            this.txtLS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtLS1.Location = new System.Drawing.Point(308, 142);
            this.txtLS1.Name = "txtLS1";
            this.txtLS1.Size = new System.Drawing.Size(150, 20);
            this.txtLS1.TabIndex = 18;
            //
            // lblLS2
            //
            this.lblLS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblLS2.Location = new System.Drawing.Point(204, 168);
            this.lblLS2.Name = "lblLS2";
            this.lblLS2.Size = new System.Drawing.Size(100, 20);
            this.lblLS2.TabIndex = 19;
            this.lblLS2.Text = "Transition 2";
            this.lblLS2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLS2
            //
            this.txtLS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtLS2.Location = new System.Drawing.Point(308, 168);
            this.txtLS2.Name = "txtLS2";
            this.txtLS2.Size = new System.Drawing.Size(150, 20);
            this.txtLS2.TabIndex = 20;
            //
            // lblInc
            //
            this.lblInc.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblInc.Location = new System.Drawing.Point(204, 194);
            this.lblInc.Name = "lblInc";
            this.lblInc.Size = new System.Drawing.Size(100, 20);
            this.lblInc.TabIndex = 21;
            this.lblInc.Text = "CL Interval";
            this.lblInc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtInc
            //
            this.txtInc.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtInc.Location = new System.Drawing.Point(308, 194);
            this.txtInc.Name = "txtInc";
            this.txtInc.Size = new System.Drawing.Size(150, 20);
            this.txtInc.TabIndex = 22;
            //
            // lblLOS
            //
            this.lblLOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblLOS.Location = new System.Drawing.Point(204, 220);
            this.lblLOS.Name = "lblLOS";
            this.lblLOS.Size = new System.Drawing.Size(100, 20);
            this.lblLOS.TabIndex = 23;
            this.lblLOS.Text = "Left Offset";
            this.lblLOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLOS
            //
            this.txtLOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtLOS.Location = new System.Drawing.Point(308, 220);
            this.txtLOS.Name = "txtLOS";
            this.txtLOS.Size = new System.Drawing.Size(150, 20);
            this.txtLOS.TabIndex = 24;
            //
            // lblROS
            //
            this.lblROS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblROS.Location = new System.Drawing.Point(204, 246);
            this.lblROS.Name = "lblROS";
            this.lblROS.Size = new System.Drawing.Size(100, 20);
            this.lblROS.TabIndex = 25;
            this.lblROS.Text = "Right Offset";
            this.lblROS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtROS
            //
            this.txtROS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtROS.Location = new System.Drawing.Point(308, 246);
            this.txtROS.Name = "txtROS";
            this.txtROS.Size = new System.Drawing.Size(150, 20);
            this.txtROS.TabIndex = 26;
            //
            // lblVerScale
            //
            this.lblVerScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblVerScale.Location = new System.Drawing.Point(204, 272);
            this.lblVerScale.Name = "lblVerScale";
            this.lblVerScale.Size = new System.Drawing.Size(100, 20);
            this.lblVerScale.TabIndex = 27;
            this.lblVerScale.Text = "Vertical Scale";
            this.lblVerScale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtVerScale
            //
            this.txtVerScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtVerScale.Location = new System.Drawing.Point(308, 272);
            this.txtVerScale.Name = "txtVerScale";
            this.txtVerScale.Size = new System.Drawing.Size(150, 20);
            this.txtVerScale.TabIndex = 28;
            //
            // btnSelect
            //
            this.btnSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnSelect.Location = new System.Drawing.Point(12, 304);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(85, 28);
            this.btnSelect.TabIndex = 29;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            //
            // btnAdd
            //
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnAdd.Location = new System.Drawing.Point(103, 304);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 28);
            this.btnAdd.TabIndex = 30;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            //
            // btnUpdate
            //
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnUpdate.Location = new System.Drawing.Point(194, 304);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 28);
            this.btnUpdate.TabIndex = 31;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            //
            // btnDelete
            //
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnDelete.Location = new System.Drawing.Point(285, 304);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            //
            // btnClose
            //
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnClose.Location = new System.Drawing.Point(376, 304);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 33;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // frmLDTEntities
            //
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(473, 344);
            this.Controls.Add(this.lstEntities);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblColorCaption);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblLineType);
            this.Controls.Add(this.cboLineType);
            this.Controls.Add(this.lblPtStyle);
            this.Controls.Add(this.txtPtStyle);
            this.Controls.Add(this.lblColor2Caption);
            this.Controls.Add(this.lblColor2);
            this.Controls.Add(this.lblPtSize);
            this.Controls.Add(this.txtPtSize);
            this.Controls.Add(this.lblHIPR);
            this.Controls.Add(this.txtHIPR);
            this.Controls.Add(this.lblScanRadius);
            this.Controls.Add(this.txtScanRadius);
            this.Controls.Add(this.lblLS1);
            this.Controls.Add(this.txtLS1);
            this.Controls.Add(this.lblLS2);
            this.Controls.Add(this.txtLS2);
            this.Controls.Add(this.lblInc);
            this.Controls.Add(this.txtInc);
            this.Controls.Add(this.lblLOS);
            this.Controls.Add(this.txtLOS);
            this.Controls.Add(this.lblROS);
            this.Controls.Add(this.txtROS);
            this.Controls.Add(this.lblVerScale);
            this.Controls.Add(this.txtVerScale);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTEntities";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Entities";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
