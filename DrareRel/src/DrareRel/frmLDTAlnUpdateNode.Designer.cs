using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTAlnUpdateNode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblNode;
        private Label lblX;
        internal TextBox txtX;
        private Label lblY;
        internal TextBox txtY;
        private Label lblR;
        internal TextBox txtR;
        private Label lblLs;
        internal TextBox txtLs;
        private Label lblV;
        internal TextBox txtV;
        private Label lblE;
        internal TextBox txtE;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTAlnUpdateNode));
            this.lblNode = new Label();
            this.lblX = new Label();
            this.txtX = new TextBox();
            this.lblY = new Label();
            this.txtY = new TextBox();
            this.lblR = new Label();
            this.txtR = new TextBox();
            this.lblLs = new Label();
            this.txtLs = new TextBox();
            this.lblV = new Label();
            this.txtV = new TextBox();
            this.lblE = new Label();
            this.txtE = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblNode
            //
            this.lblNode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblNode.Location = new System.Drawing.Point(12, 12);
            this.lblNode.Name = "lblNode";
            this.lblNode.Size = new System.Drawing.Size(254, 20);
            this.lblNode.TabIndex = 0;
            this.lblNode.Text = "HIP";
            this.lblNode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblX
            //
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblX.Location = new System.Drawing.Point(12, 38);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(100, 20);
            this.lblX.TabIndex = 1;
            this.lblX.Text = "X";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtX
            //
            this.txtX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtX.Location = new System.Drawing.Point(116, 38);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(150, 20);
            this.txtX.TabIndex = 2;
            //
            // lblY
            //
            this.lblY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblY.Location = new System.Drawing.Point(12, 64);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(100, 20);
            this.lblY.TabIndex = 3;
            this.lblY.Text = "Y";
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtY
            //
            this.txtY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtY.Location = new System.Drawing.Point(116, 64);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(150, 20);
            this.txtY.TabIndex = 4;
            //
            // lblR
            //
            this.lblR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblR.Location = new System.Drawing.Point(12, 90);
            this.lblR.Name = "lblR";
            this.lblR.Size = new System.Drawing.Size(100, 20);
            this.lblR.TabIndex = 5;
            this.lblR.Text = "Radius";
            this.lblR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtR
            //
            this.txtR.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtR.Location = new System.Drawing.Point(116, 90);
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(150, 20);
            this.txtR.TabIndex = 6;
            //
            // lblLs
            //
            this.lblLs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblLs.Location = new System.Drawing.Point(12, 116);
            this.lblLs.Name = "lblLs";
            this.lblLs.Size = new System.Drawing.Size(100, 20);
            this.lblLs.TabIndex = 7;
            this.lblLs.Text = "Transition Length";
            this.lblLs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtLs
            //
            this.txtLs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtLs.Location = new System.Drawing.Point(116, 116);
            this.txtLs.Name = "txtLs";
            this.txtLs.Size = new System.Drawing.Size(150, 20);
            this.txtLs.TabIndex = 8;
            //
            // lblV
            //
            this.lblV.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblV.Location = new System.Drawing.Point(12, 142);
            this.lblV.Name = "lblV";
            this.lblV.Size = new System.Drawing.Size(100, 20);
            this.lblV.TabIndex = 9;
            this.lblV.Text = "Speed";
            this.lblV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtV
            //
            this.txtV.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtV.Location = new System.Drawing.Point(116, 142);
            this.txtV.Name = "txtV";
            this.txtV.Size = new System.Drawing.Size(150, 20);
            this.txtV.TabIndex = 10;
            //
            // lblE
            //
            this.lblE.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblE.Location = new System.Drawing.Point(12, 168);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(100, 20);
            this.lblE.TabIndex = 11;
            this.lblE.Text = "Super Elevation";
            this.lblE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtE
            //
            this.txtE.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtE.Location = new System.Drawing.Point(116, 168);
            this.txtE.Name = "txtE";
            this.txtE.Size = new System.Drawing.Size(150, 20);
            this.txtE.TabIndex = 12;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(90, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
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
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // frmLDTAlnUpdateNode
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(278, 238);
            this.Controls.Add(this.lblNode);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.txtY);
            this.Controls.Add(this.lblR);
            this.Controls.Add(this.txtR);
            this.Controls.Add(this.lblLs);
            this.Controls.Add(this.txtLs);
            this.Controls.Add(this.lblV);
            this.Controls.Add(this.txtV);
            this.Controls.Add(this.lblE);
            this.Controls.Add(this.txtE);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTAlnUpdateNode";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Update HIP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
