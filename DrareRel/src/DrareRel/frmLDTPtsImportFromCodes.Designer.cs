using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTPtsImportFromCodes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lblGroupCaption;
        internal ComboBox cboPointGroup;
        private Label lblTarget;
        internal ListBox lstCodes;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTPtsImportFromCodes));
            this.lblGroupCaption = new Label();
            this.cboPointGroup = new ComboBox();
            this.lblTarget = new Label();
            this.lstCodes = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblGroupCaption
            //
            this.lblGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblGroupCaption.Location = new System.Drawing.Point(12, 12);
            this.lblGroupCaption.Name = "lblGroupCaption";
            this.lblGroupCaption.Size = new System.Drawing.Size(100, 20);
            this.lblGroupCaption.TabIndex = 0;
            this.lblGroupCaption.Text = "Point Group";
            this.lblGroupCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cboPointGroup
            //
            this.cboPointGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.cboPointGroup.Location = new System.Drawing.Point(116, 12);
            this.cboPointGroup.Name = "cboPointGroup";
            this.cboPointGroup.Size = new System.Drawing.Size(150, 21);
            this.cboPointGroup.TabIndex = 1;
            this.cboPointGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPointGroup.SelectedIndexChanged += new EventHandler(this.cboPointGroup_SelectedIndexChanged);
            //
            // lblTarget
            //
            this.lblTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblTarget.Location = new System.Drawing.Point(12, 38);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(254, 20);
            this.lblTarget.TabIndex = 2;
            this.lblTarget.Text = "Target";
            this.lblTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lstCodes
            //
            this.lstCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lstCodes.Location = new System.Drawing.Point(12, 64);
            this.lstCodes.Name = "lstCodes";
            this.lstCodes.Size = new System.Drawing.Size(254, 204);
            this.lstCodes.TabIndex = 3;
            this.lstCodes.IntegralHeight = false;
            this.lstCodes.DoubleClick += new EventHandler(this.btnOK_Click);
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnOK.Location = new System.Drawing.Point(90, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "Import";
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
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // frmLDTPtsImportFromCodes
            //
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(278, 314);
            this.Controls.Add(this.lblGroupCaption);
            this.Controls.Add(this.cboPointGroup);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.lstCodes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTPtsImportFromCodes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import From Codes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
