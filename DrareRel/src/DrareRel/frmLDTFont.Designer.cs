using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTFont
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblNameCaption;
        internal ComboBox cboName;
        private Label lblSize;
        internal TextBox txtSize;
        private Label lblOrientation;
        internal TextBox txtOrientation;
        private Label lblDX;
        internal TextBox txtDX;
        private Label lblDY;
        internal TextBox txtDY;
        private Label lblPrecision;
        internal TextBox txtPrecision;
        private Label lblHorAln;
        internal ComboBox cboHorAln;
        private Label lblVerAln;
        internal ComboBox cboVerAln;
        private Label lblColorCaption;
        internal Label lblColor;
        private Label lblLayer;
        internal TextBox txtLayer;
        private Label lblPrefix;
        internal TextBox txtPrefix;
        private Label lblSuffix;
        internal TextBox txtSuffix;
        private Label lblSeprator;
        internal TextBox txtSeprator;
        private Button btnOK;
        private Button btnCancel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTFont));
            this.lblNameCaption = new Label();
            this.cboName = new ComboBox();
            this.lblSize = new Label();
            this.txtSize = new TextBox();
            this.lblOrientation = new Label();
            this.txtOrientation = new TextBox();
            this.lblDX = new Label();
            this.txtDX = new TextBox();
            this.lblDY = new Label();
            this.txtDY = new TextBox();
            this.lblPrecision = new Label();
            this.txtPrecision = new TextBox();
            this.lblHorAln = new Label();
            this.cboHorAln = new ComboBox();
            this.lblVerAln = new Label();
            this.cboVerAln = new ComboBox();
            this.lblColorCaption = new Label();
            this.lblColor = new Label();
            this.lblLayer = new Label();
            this.txtLayer = new TextBox();
            this.lblPrefix = new Label();
            this.txtPrefix = new TextBox();
            this.lblSuffix = new Label();
            this.txtSuffix = new TextBox();
            this.lblSeprator = new Label();
            this.txtSeprator = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblNameCaption
            //
            this.lblNameCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblNameCaption.Location = new System.Drawing.Point(12, 12);
            this.lblNameCaption.Name = "lblNameCaption";
            this.lblNameCaption.Size = new System.Drawing.Size(100, 20);
            this.lblNameCaption.TabIndex = 0;
            this.lblNameCaption.Text = "Text Style";
            this.lblNameCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboName
            //
            this.cboName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.cboName.Location = new System.Drawing.Point(116, 12);
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(150, 21);
            this.cboName.TabIndex = 1;
            this.cboName.SelectedIndexChanged += new EventHandler(this.cboName_SelectedIndexChanged);
            //
            // lblSize
            //
            this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblSize.Location = new System.Drawing.Point(12, 38);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(100, 20);
            this.lblSize.TabIndex = 2;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSize
            //
            this.txtSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtSize.Location = new System.Drawing.Point(116, 38);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(150, 20);
            this.txtSize.TabIndex = 3;
            //
            // lblOrientation
            //
            this.lblOrientation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblOrientation.Location = new System.Drawing.Point(12, 64);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(100, 20);
            this.lblOrientation.TabIndex = 4;
            this.lblOrientation.Text = "Orientation";
            this.lblOrientation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtOrientation
            //
            this.txtOrientation.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtOrientation.Location = new System.Drawing.Point(116, 64);
            this.txtOrientation.Name = "txtOrientation";
            this.txtOrientation.Size = new System.Drawing.Size(150, 20);
            this.txtOrientation.TabIndex = 5;
            //
            // lblDX
            //
            this.lblDX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblDX.Location = new System.Drawing.Point(12, 90);
            this.lblDX.Name = "lblDX";
            this.lblDX.Size = new System.Drawing.Size(100, 20);
            this.lblDX.TabIndex = 6;
            this.lblDX.Text = "Offset dX";
            this.lblDX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDX
            //
            this.txtDX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtDX.Location = new System.Drawing.Point(116, 90);
            this.txtDX.Name = "txtDX";
            this.txtDX.Size = new System.Drawing.Size(150, 20);
            this.txtDX.TabIndex = 7;
            //
            // lblDY
            //
            this.lblDY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblDY.Location = new System.Drawing.Point(12, 116);
            this.lblDY.Name = "lblDY";
            this.lblDY.Size = new System.Drawing.Size(100, 20);
            this.lblDY.TabIndex = 8;
            this.lblDY.Text = "Offset dY";
            this.lblDY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDY
            //
            this.txtDY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtDY.Location = new System.Drawing.Point(116, 116);
            this.txtDY.Name = "txtDY";
            this.txtDY.Size = new System.Drawing.Size(150, 20);
            this.txtDY.TabIndex = 9;
            //
            // lblPrecision
            //
            this.lblPrecision.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblPrecision.Location = new System.Drawing.Point(12, 142);
            this.lblPrecision.Name = "lblPrecision";
            this.lblPrecision.Size = new System.Drawing.Size(100, 20);
            this.lblPrecision.TabIndex = 10;
            this.lblPrecision.Text = "Precision";
            this.lblPrecision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtPrecision
            //
            this.txtPrecision.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtPrecision.Location = new System.Drawing.Point(116, 142);
            this.txtPrecision.Name = "txtPrecision";
            this.txtPrecision.Size = new System.Drawing.Size(150, 20);
            this.txtPrecision.TabIndex = 11;
            //
            // lblHorAln
            //
            this.lblHorAln.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblHorAln.Location = new System.Drawing.Point(12, 168);
            this.lblHorAln.Name = "lblHorAln";
            this.lblHorAln.Size = new System.Drawing.Size(100, 20);
            this.lblHorAln.TabIndex = 12;
            this.lblHorAln.Text = "Horizontal";
            this.lblHorAln.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboHorAln
            //
            this.cboHorAln.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.cboHorAln.Location = new System.Drawing.Point(116, 168);
            this.cboHorAln.Name = "cboHorAln";
            this.cboHorAln.Size = new System.Drawing.Size(150, 21);
            this.cboHorAln.TabIndex = 13;
            this.cboHorAln.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHorAln.Items.AddRange(new object[] {"Left", "Center", "Right"});
            //
            // lblVerAln
            //
            this.lblVerAln.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblVerAln.Location = new System.Drawing.Point(12, 194);
            this.lblVerAln.Name = "lblVerAln";
            this.lblVerAln.Size = new System.Drawing.Size(100, 20);
            this.lblVerAln.TabIndex = 14;
            this.lblVerAln.Text = "Vertical";
            this.lblVerAln.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboVerAln
            //
            this.cboVerAln.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.cboVerAln.Location = new System.Drawing.Point(116, 194);
            this.cboVerAln.Name = "cboVerAln";
            this.cboVerAln.Size = new System.Drawing.Size(150, 21);
            this.cboVerAln.TabIndex = 15;
            this.cboVerAln.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVerAln.Items.AddRange(new object[] {"Bot", "Center", "Top"});
            //
            // lblColorCaption
            //
            this.lblColorCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblColorCaption.Location = new System.Drawing.Point(12, 220);
            this.lblColorCaption.Name = "lblColorCaption";
            this.lblColorCaption.Size = new System.Drawing.Size(100, 20);
            this.lblColorCaption.TabIndex = 16;
            this.lblColorCaption.Text = "Colour";
            this.lblColorCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblColor
            //
            this.lblColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblColor.Location = new System.Drawing.Point(116, 220);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(150, 20);
            this.lblColor.TabIndex = 17;
            this.lblColor.Text = "6";
            this.lblColor.BorderStyle = BorderStyle.FixedSingle;
            this.lblColor.Cursor = Cursors.Hand;
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblColor.Click += new EventHandler(this.lblColor_Click);
            //
            // lblLayer
            //
            this.lblLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblLayer.Location = new System.Drawing.Point(12, 246);
            this.lblLayer.Name = "lblLayer";
            this.lblLayer.Size = new System.Drawing.Size(100, 20);
            this.lblLayer.TabIndex = 18;
            this.lblLayer.Text = "Layer";
            this.lblLayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLayer
            //
            this.txtLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtLayer.Location = new System.Drawing.Point(116, 246);
            this.txtLayer.Name = "txtLayer";
            this.txtLayer.Size = new System.Drawing.Size(150, 20);
            this.txtLayer.TabIndex = 19;
            //
            // lblPrefix
            //
            this.lblPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblPrefix.Location = new System.Drawing.Point(12, 272);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(100, 20);
            this.lblPrefix.TabIndex = 20;
            this.lblPrefix.Text = "Prefix";
            this.lblPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtPrefix
            //
            this.txtPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtPrefix.Location = new System.Drawing.Point(116, 272);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(150, 20);
            this.txtPrefix.TabIndex = 21;
            //
            // lblSuffix
            //
            this.lblSuffix.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblSuffix.Location = new System.Drawing.Point(12, 298);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(100, 20);
            this.lblSuffix.TabIndex = 22;
            this.lblSuffix.Text = "Suffix";
            this.lblSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSuffix
            //
            this.txtSuffix.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtSuffix.Location = new System.Drawing.Point(116, 298);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(150, 20);
            this.txtSuffix.TabIndex = 23;
            //
            // lblSeprator
            //
            this.lblSeprator.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblSeprator.Location = new System.Drawing.Point(12, 324);
            this.lblSeprator.Name = "lblSeprator";
            this.lblSeprator.Size = new System.Drawing.Size(100, 20);
            this.lblSeprator.TabIndex = 24;
            this.lblSeprator.Text = "Separator";
            this.lblSeprator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSeprator
            //
            this.txtSeprator.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtSeprator.Location = new System.Drawing.Point(116, 324);
            this.txtSeprator.Name = "txtSeprator";
            this.txtSeprator.Size = new System.Drawing.Size(150, 20);
            this.txtSeprator.TabIndex = 25;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(90, 354);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 26;
            this.btnOK.Text = "Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnCancel.Location = new System.Drawing.Point(181, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // frmLDTFont
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(278, 394);
            this.Controls.Add(this.lblNameCaption);
            this.Controls.Add(this.cboName);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.lblOrientation);
            this.Controls.Add(this.txtOrientation);
            this.Controls.Add(this.lblDX);
            this.Controls.Add(this.txtDX);
            this.Controls.Add(this.lblDY);
            this.Controls.Add(this.txtDY);
            this.Controls.Add(this.lblPrecision);
            this.Controls.Add(this.txtPrecision);
            this.Controls.Add(this.lblHorAln);
            this.Controls.Add(this.cboHorAln);
            this.Controls.Add(this.lblVerAln);
            this.Controls.Add(this.cboVerAln);
            this.Controls.Add(this.lblColorCaption);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.txtLayer);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.lblSuffix);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.lblSeprator);
            this.Controls.Add(this.txtSeprator);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTFont";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Text Style";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
