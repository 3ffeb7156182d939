using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTPtsUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblPtNo;
        internal TextBox txtPtNo;
        private Label lblX;
        internal TextBox txtX;
        private Label lblY;
        internal TextBox txtY;
        private Label lblZ;
        internal TextBox txtZ;
        private Label lblCH;
        internal TextBox txtCH;
        private Label lblOS;
        internal TextBox txtOS;
        private Label lblCode;
        internal TextBox txtCode;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTPtsUpdate));
            this.lblPtNo = new Label();
            this.txtPtNo = new TextBox();
            this.lblX = new Label();
            this.txtX = new TextBox();
            this.lblY = new Label();
            this.txtY = new TextBox();
            this.lblZ = new Label();
            this.txtZ = new TextBox();
            this.lblCH = new Label();
            this.txtCH = new TextBox();
            this.lblOS = new Label();
            this.txtOS = new TextBox();
            this.lblCode = new Label();
            this.txtCode = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblPtNo
            //
            this.lblPtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblPtNo.Location = new System.Drawing.Point(12, 12);
            this.lblPtNo.Name = "lblPtNo";
            this.lblPtNo.Size = new System.Drawing.Size(100, 20);
            this.lblPtNo.TabIndex = 0;
            this.lblPtNo.Text = "Point No";
            this.lblPtNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtPtNo
            //
            this.txtPtNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtPtNo.Location = new System.Drawing.Point(116, 12);
            this.txtPtNo.Name = "txtPtNo";
            this.txtPtNo.Size = new System.Drawing.Size(150, 20);
            this.txtPtNo.TabIndex = 1;
            //
            // lblX
            //
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblX.Location = new System.Drawing.Point(12, 38);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(100, 20);
            this.lblX.TabIndex = 2;
            this.lblX.Text = "X";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtX
            //
            this.txtX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtX.Location = new System.Drawing.Point(116, 38);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(150, 20);
            this.txtX.TabIndex = 3;
            //
            // lblY
            //
            this.lblY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblY.Location = new System.Drawing.Point(12, 64);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(100, 20);
            this.lblY.TabIndex = 4;
            this.lblY.Text = "Y";
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtY
            //
            this.txtY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtY.Location = new System.Drawing.Point(116, 64);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(150, 20);
            this.txtY.TabIndex = 5;
            //
            // lblZ
            //
            this.lblZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblZ.Location = new System.Drawing.Point(12, 90);
            this.lblZ.Name = "lblZ";
            this.lblZ.Size = new System.Drawing.Size(100, 20);
            this.lblZ.TabIndex = 6;
            this.lblZ.Text = "Z";
            this.lblZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtZ
            //
            this.txtZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtZ.Location = new System.Drawing.Point(116, 90);
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(150, 20);
            this.txtZ.TabIndex = 7;
            //
            // lblCH
            //
            this.lblCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblCH.Location = new System.Drawing.Point(12, 116);
            this.lblCH.Name = "lblCH";
            this.lblCH.Size = new System.Drawing.Size(100, 20);
            this.lblCH.TabIndex = 8;
            this.lblCH.Text = "Chainage";
            this.lblCH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtCH
            //
            this.txtCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtCH.Location = new System.Drawing.Point(116, 116);
            this.txtCH.Name = "txtCH";
            this.txtCH.Size = new System.Drawing.Size(150, 20);
            this.txtCH.TabIndex = 9;
            //
            // lblOS
            //
            this.lblOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblOS.Location = new System.Drawing.Point(12, 142);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(100, 20);
            this.lblOS.TabIndex = 10;
            this.lblOS.Text = "Offset";
            this.lblOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtOS
            //
            this.txtOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtOS.Location = new System.Drawing.Point(116, 142);
            this.txtOS.Name = "txtOS";
            this.txtOS.Size = new System.Drawing.Size(150, 20);
            this.txtOS.TabIndex = 11;
            //
            // lblCode
            //
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblCode.Location = new System.Drawing.Point(12, 168);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(100, 20);
            this.lblCode.TabIndex = 12;
            this.lblCode.Text = "Code";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtCode
            //
            this.txtCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtCode.Location = new System.Drawing.Point(116, 168);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(150, 20);
            this.txtCode.TabIndex = 13;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(90, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "Update";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnCancel.Location = new System.Drawing.Point(181, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // frmLDTPtsUpdate
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(278, 238);
            this.Controls.Add(this.lblPtNo);
            this.Controls.Add(this.txtPtNo);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.txtY);
            this.Controls.Add(this.lblZ);
            this.Controls.Add(this.txtZ);
            this.Controls.Add(this.lblCH);
            this.Controls.Add(this.txtCH);
            this.Controls.Add(this.lblOS);
            this.Controls.Add(this.txtOS);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTPtsUpdate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Update Point";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
