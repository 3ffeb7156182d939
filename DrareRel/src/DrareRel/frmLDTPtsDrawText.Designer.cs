using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTPtsDrawText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label label12;
        private Label lblPointGroup;
        private Button btnPointDrawText;
        private Button btnSetFont;
        private Button btnExit;
        private CheckBox chkEraseCurrentLayer;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Label lblFont;
        private TreeView TVPoints;
        private TreeView TVParam;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTPtsDrawText));
            this.label12 = new Label();
            this.lblPointGroup = new Label();
            this.btnPointDrawText = new Button();
            this.btnSetFont = new Button();
            this.btnExit = new Button();
            this.chkEraseCurrentLayer = new CheckBox();
            this.splitContainer1 = new SplitContainer();
            this.TVPoints = new TreeView();
            this.splitContainer2 = new SplitContainer();
            this.TVParam = new TreeView();
            this.lblFont = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            //
            // label12
            //
            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Dock = DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Padding = new Padding(5);
            this.label12.Size = new System.Drawing.Size(216, 28);
            this.label12.TabIndex = 84;
            this.label12.Text = "Parameters";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblPointGroup
            //
            this.lblPointGroup.BorderStyle = BorderStyle.FixedSingle;
            this.lblPointGroup.Dock = DockStyle.Top;
            this.lblPointGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblPointGroup.Location = new System.Drawing.Point(0, 0);
            this.lblPointGroup.Name = "lblPointGroup";
            this.lblPointGroup.Padding = new Padding(5);
            this.lblPointGroup.Size = new System.Drawing.Size(229, 28);
            this.lblPointGroup.TabIndex = 83;
            this.lblPointGroup.Text = "Point Group";
            this.lblPointGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnPointDrawText
            //
            this.btnPointDrawText.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnPointDrawText.Location = new System.Drawing.Point(18, 321);
            this.btnPointDrawText.Name = "btnPointDrawText";
            this.btnPointDrawText.Size = new System.Drawing.Size(98, 30);
            this.btnPointDrawText.TabIndex = 79;
            this.btnPointDrawText.Text = "Draw";
            this.btnPointDrawText.UseVisualStyleBackColor = true;
            this.btnPointDrawText.Click += new EventHandler(this.btnPointDrawText_Click);
            //
            // btnSetFont
            //
            this.btnSetFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnSetFont.Location = new System.Drawing.Point(18, 285);
            this.btnSetFont.Name = "btnSetFont";
            this.btnSetFont.Size = new System.Drawing.Size(98, 30);
            this.btnSetFont.TabIndex = 81;
            this.btnSetFont.Text = " Font";
            this.btnSetFont.UseVisualStyleBackColor = true;
            this.btnSetFont.Click += new EventHandler(this.btnSetFont_Click);
            //
            // btnExit
            //
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnExit.Location = new System.Drawing.Point(18, 357);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 30);
            this.btnExit.TabIndex = 80;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            //
            // chkEraseCurrentLayer
            //
            this.chkEraseCurrentLayer.AutoSize = true;
            this.chkEraseCurrentLayer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.chkEraseCurrentLayer.Location = new System.Drawing.Point(18, 43);
            this.chkEraseCurrentLayer.Name = "chkEraseCurrentLayer";
            this.chkEraseCurrentLayer.Size = new System.Drawing.Size(114, 17);
            this.chkEraseCurrentLayer.TabIndex = 82;
            this.chkEraseCurrentLayer.Text = "Erase Current Text";
            this.chkEraseCurrentLayer.UseVisualStyleBackColor = true;
            //
            // splitContainer1
            //
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 5);
            this.splitContainer1.Name = "splitContainer1";
            //
            // splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.TVPoints);
            this.splitContainer1.Panel1.Controls.Add(this.lblPointGroup);
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(695, 408);
            this.splitContainer1.SplitterDistance = 231;
            this.splitContainer1.TabIndex = 87;
            //
            // TVPoints
            //
            this.TVPoints.Dock = DockStyle.Fill;
            this.TVPoints.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.TVPoints.HideSelection = false;
            this.TVPoints.Location = new System.Drawing.Point(0, 28);
            this.TVPoints.Name = "TVPoints";
            this.TVPoints.Size = new System.Drawing.Size(229, 378);
            this.TVPoints.TabIndex = 145;
            this.TVPoints.DrawNode += new DrawTreeNodeEventHandler(this.TV_DrawNode);
            this.TVPoints.AfterSelect += new TreeViewEventHandler(TVPoints_AfterSelect);
            //
            // splitContainer2
            //
            this.splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            //
            // splitContainer2.Panel1
            //
            this.splitContainer2.Panel1.Controls.Add(this.TVParam);
            this.splitContainer2.Panel1.Controls.Add(this.label12);
            //
            // splitContainer2.Panel2
            //
            this.splitContainer2.Panel2.Controls.Add(this.lblFont);
            this.splitContainer2.Panel2.Controls.Add(this.chkEraseCurrentLayer);
            this.splitContainer2.Panel2.Controls.Add(this.btnSetFont);
            this.splitContainer2.Panel2.Controls.Add(this.btnExit);
            this.splitContainer2.Panel2.Controls.Add(this.btnPointDrawText);
            this.splitContainer2.Size = new System.Drawing.Size(460, 408);
            this.splitContainer2.SplitterDistance = 218;
            this.splitContainer2.TabIndex = 0;
            //
            // TVParam
            //
            this.TVParam.Dock = DockStyle.Fill;
            this.TVParam.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.TVParam.HideSelection = false;
            this.TVParam.Location = new System.Drawing.Point(0, 28);
            this.TVParam.Name = "TVParam";
            this.TVParam.Size = new System.Drawing.Size(216, 378);
            this.TVParam.TabIndex = 146;
            this.TVParam.DrawNode += new DrawTreeNodeEventHandler(this.TV_DrawNode);
            //
            // lblFont
            //
            this.lblFont.BorderStyle = BorderStyle.FixedSingle;
            this.lblFont.Dock = DockStyle.Top;
            this.lblFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.80F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblFont.Location = new System.Drawing.Point(0, 0);
            this.lblFont.Name = "lblFont";
            this.lblFont.Padding = new Padding(5);
            this.lblFont.Size = new System.Drawing.Size(236, 28);
            this.lblFont.TabIndex = 84;
            this.lblFont.Text = "Font : ";
            this.lblFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // frmLDTPtsDrawText
            //
            this.AcceptButton = this.btnPointDrawText;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(705, 418);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTPtsDrawText";
            this.Padding = new Padding(5);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Draw Text";
            this.Load += new EventHandler(this.frmLDTPtsDrawText_Load);
            this.KeyDown += new KeyEventHandler(this.frmPointsDrawText_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
