using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTAlnUpdateHIPStartPoint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblX;
        internal TextBox txtX;
        private Label lblY;
        internal TextBox txtY;
        private Label lblCH;
        internal TextBox txtCH;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTAlnUpdateHIPStartPoint));
            this.lblX = new Label();
            this.txtX = new TextBox();
            this.lblY = new Label();
            this.txtY = new TextBox();
            this.lblCH = new Label();
            this.txtCH = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblX
            //
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblX.Location = new System.Drawing.Point(12, 12);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(100, 20);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "X";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtX
            //
            this.txtX.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtX.Location = new System.Drawing.Point(116, 12);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(150, 20);
            this.txtX.TabIndex = 1;
            //
            // lblY
            //
            this.lblY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblY.Location = new System.Drawing.Point(12, 38);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(100, 20);
            this.lblY.TabIndex = 2;
            this.lblY.Text = "Y";
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtY
            //
            this.txtY.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtY.Location = new System.Drawing.Point(116, 38);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(150, 20);
            this.txtY.TabIndex = 3;
            //
            // lblCH
            //
            this.lblCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblCH.Location = new System.Drawing.Point(12, 64);
            this.lblCH.Name = "lblCH";
            this.lblCH.Size = new System.Drawing.Size(100, 20);
            this.lblCH.TabIndex = 4;
            this.lblCH.Text = "Chainage";
            this.lblCH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtCH
            //
            this.txtCH.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtCH.Location = new System.Drawing.Point(116, 64);
            this.txtCH.Name = "txtCH";
            this.txtCH.Size = new System.Drawing.Size(150, 20);
            this.txtCH.TabIndex = 5;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(90, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnCancel.Location = new System.Drawing.Point(181, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // frmLDTAlnUpdateHIPStartPoint
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(278, 134);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.txtY);
            this.Controls.Add(this.lblCH);
            this.Controls.Add(this.txtCH);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTAlnUpdateHIPStartPoint";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "HIP Start Point";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
