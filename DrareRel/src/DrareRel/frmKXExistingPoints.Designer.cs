using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmKXExistingPoints
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblPoints;
        internal ListBox lstPoints;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKXExistingPoints));
            this.lblPoints = new Label();
            this.lstPoints = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblPoints
            //
            this.lblPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblPoints.Location = new System.Drawing.Point(12, 12);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(254, 20);
            this.lblPoints.TabIndex = 0;
            this.lblPoints.Text = "Cross Section Points";
            this.lblPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lstPoints
            //
            this.lstPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lstPoints.Location = new System.Drawing.Point(12, 38);
            this.lstPoints.Name = "lstPoints";
            this.lstPoints.Size = new System.Drawing.Size(254, 230);
            this.lstPoints.TabIndex = 1;
            this.lstPoints.IntegralHeight = false;
            this.lstPoints.DoubleClick += new EventHandler(this.btnOK_Click);
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(90, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnCancel.Location = new System.Drawing.Point(181, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // frmKXExistingPoints
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(278, 314);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.lstPoints);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKXExistingPoints";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cross Section Points";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
