using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTAlnTrim
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblRange;
        private Label lblCH1;
        internal TextBox txtCH1;
        private Label lblCH2;
        internal TextBox txtCH2;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTAlnTrim));
            this.lblRange = new Label();
            this.lblCH1 = new Label();
            this.txtCH1 = new TextBox();
            this.lblCH2 = new Label();
            this.txtCH2 = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblRange
            //
            this.lblRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblRange.Location = new System.Drawing.Point(12, 12);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(254, 20);
            this.lblRange.TabIndex = 0;
            this.lblRange.Text = "Chainage";
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblCH1
            //
            this.lblCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblCH1.Location = new System.Drawing.Point(12, 38);
            this.lblCH1.Name = "lblCH1";
            this.lblCH1.Size = new System.Drawing.Size(100, 20);
            this.lblCH1.TabIndex = 1;
            this.lblCH1.Text = "From Chainage";
            this.lblCH1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtCH1
            //
            this.txtCH1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtCH1.Location = new System.Drawing.Point(116, 38);
            this.txtCH1.Name = "txtCH1";
            this.txtCH1.Size = new System.Drawing.Size(150, 20);
            this.txtCH1.TabIndex = 2;
            //
            // lblCH2
            //
            this.lblCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblCH2.Location = new System.Drawing.Point(12, 64);
            this.lblCH2.Name = "lblCH2";
            this.lblCH2.Size = new System.Drawing.Size(100, 20);
            this.lblCH2.TabIndex = 3;
            this.lblCH2.Text = "To Chainage";
            this.lblCH2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtCH2
            //
            this.txtCH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.txtCH2.Location = new System.Drawing.Point(116, 64);
            this.txtCH2.Name = "txtCH2";
            this.txtCH2.Size = new System.Drawing.Size(150, 20);
            this.txtCH2.TabIndex = 4;
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(90, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Trim";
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
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // frmLDTAlnTrim
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(278, 134);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.lblCH1);
            this.Controls.Add(this.txtCH1);
            this.Controls.Add(this.lblCH2);
            this.Controls.Add(this.txtCH2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTAlnTrim";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Trim Alignment";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
