/*
 * Shows a two-tab dialog for drawing grids into a VectorDraw document: an X-Y grid around the
 * current point group, and an alignment grid. Each tab's settings move in a fixed cycle. They are
 * read from the per-user application registry store into fields, copied into the controls, read
 * back from the controls by the validation routines (which put defaults in place of text that
 * won't parse), and then written to the registry again. The selected tab decides which half of the
 * state each step touches. The X-Y grid is built here from lines and text on a layer named
 * "PtsGrid". Every entity is tagged with that name, so the Erase button and the next redraw can
 * remove them as a group. Alignment drawing is passed to XLines.DrawAlnGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Resources;
using System.Windows.Forms;

using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;


namespace DrareRel
{
    /// <summary>
    /// Fields hold the working copy of both tabs' settings. Each group is filled by GetSettings or
    /// by a validation routine, depending on which tab is selected when that runs.
    /// </summary>
    public class frmLDTDwgDrawGrid : System.Windows.Forms.Form
    {
        /// <summary>
        /// Round-off pattern such as "0.00", taken from cmbRoundOffDigits. DrawPtsGrid turns it
        /// into a decimal-place count by counting the characters after the '.'.
        /// </summary>
        private string mRoundOfDigit;
        /// <summary>
        /// Alignment-tab counterpart of the round-off pattern. It is only loaded and saved under
        /// "DGAlnRoundOff"; no drawing code here reads it.
        /// </summary>
        private string mAlnRoundOfDigit;
        /// <summary>
        /// Line type name. DrawPtsGrid looks it up in the document's LineTypes table by this exact
        /// text.
        /// </summary>
        private string mLineType;
        private string mAlnLineType;

        /// <summary>
        /// Bounds of the X-Y grid in drawing units. The draw loops step from the minimum up to and
        /// including the maximum.
        /// </summary>
        private double mMinX;
        private double mMaxX;
        private double mMinY;
        private double mMaxY;
        /// <summary>
        /// Spacing between grid lines. DrawPtsGrid draws lines along an axis only when its
        /// increment is greater than zero.
        /// </summary>
        private double mXInc;
        private double mYInc;
        /// <summary>
        /// Text height used for every X-Y grid label.
        /// </summary>
        private double mSize;
        /// <summary>
        /// Angle in degrees, saved and restored with the other settings. The label calls in
        /// DrawPtsGrid pass fixed angles instead of this value.
        /// </summary>
        private double mRotation;
        /// <summary>
        /// Distances that push the labels outward from the grid edges: dX for the Y labels left and
        /// right, dY for the X labels below and above.
        /// </summary>
        private double mdX;
        private double mdY;

        /// <summary>
        /// Alignment-tab settings. They are validated and persisted here; XLines.DrawAlnGrid
        /// receives only the document.
        /// </summary>
        private double mAlnFixedOSDist;
        private double mAlndX;
        private double mAlndY;
        private double mAlnTxtSz;

        /// <summary>
        /// Point-group bounds that SetPtsXY snaps to the increments and then shows in the min/max
        /// text boxes.
        /// </summary>
        private gcPoint mMinP;
        private gcPoint mMaxP;

        /// <summary>
        /// Static, so every instance of the form and every drawing helper works on the document
        /// passed to the most recent constructor call.
        /// </summary>
        private static VectorDraw.Professional.vdObjects.vdDocument mDocument;

        private System.Windows.Forms.ComboBox cmbRoundOffDigits;
        private System.Windows.Forms.TabControl TC;
        private System.Windows.Forms.TabPage TPPointGroup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblPointGroup;
        private System.Windows.Forms.TextBox txtMinX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtMaxX;
        private System.Windows.Forms.TextBox txtdY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtXIncrement;
        private System.Windows.Forms.TextBox txtdX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMinY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMaxY;
        private System.Windows.Forms.TextBox txtYIncrement;
        private System.Windows.Forms.Label lblXYGridColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbLineType;
        private System.Windows.Forms.TextBox txtSZ;
        private System.Windows.Forms.TabPage TPAlignment;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtCHIncrement;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtROS;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtLOS;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFixedOSDist;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAlnMarginY;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAlnMarginX;
        private System.Windows.Forms.Label lblAlnGridColor;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbAlnLineType;
        private System.Windows.Forms.TextBox txtAlnTextSize;
        private System.Windows.Forms.Label lblAlignment;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDrawGrid;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel SStripLabel;
        private System.Windows.Forms.Button btnEraseGrid;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbAlnRoundOffDigits;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtAlnRotation;
        private System.Windows.Forms.TextBox txtRotation;
        private System.Windows.Forms.Label label11;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Takes the target document. Settings are loaded later, by the Load handler, once the
        /// controls exist.
        /// </summary>
        public frmLDTDwgDrawGrid(vdDocument xDocument)
        {
            InitializeComponent();
            mDocument = xDocument;
        }
        /// <summary>
        /// Reopens the tab that was last saved. An unreadable index jumps to the catch and leaves
        /// the designer's tab 0 selected.
        /// </summary>
        private void frmLDTDwgDrawGrid_Load(object sender, EventArgs e)
        {
            try
            {
                // "DGTabIndex" is written as "0" or "1" by SaveSettings. The default "0" covers a
                // first run.
                TC.SelectedIndex = System.Convert.ToInt32(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGTabIndex", "0").ToString());
                // Called directly so the populate sequence runs even when the restored index
                // equals the current one and no change event fires.
                TC_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Fills the X-Y bound text boxes from the current point group's extents, widened outward
        /// to the grid increments by the BCFunctions helpers. It reads mXInc and mYInc, so
        /// GetSettings must run first. Only the text boxes change; the mMin/mMax fields pick up
        /// these values at the next validation.
        /// </summary>
        private void SetPtsXY()
        {
            try
            {
                this.mMinP = new gcPoint();
                this.mMaxP = new gcPoint();
                // Fills both points with the smallest and largest coordinates of the active point
                // group.
                PointGroups.FindMinMaxXYZ(ref this.mMinP, ref this.mMaxP);
                // Minimums go through the floor helper and maximums through the ceiling helper, so
                // the snapped range encloses the original extents.
                this.mMinP.X = BCFunctions.MyZeroFloor(this.mMinP.X, mXInc);
                this.mMinP.Y = BCFunctions.MyZeroFloor(this.mMinP.Y, mYInc);
                this.mMaxP.X = BCFunctions.MyZeroCeiling(this.mMaxP.X, mXInc);
                this.mMaxP.Y = BCFunctions.MyZeroCeiling(this.mMaxP.Y, mYInc);
                this.txtMinX.Text = System.Convert.ToString(this.mMinP.X);
                this.txtMinY.Text = System.Convert.ToString(this.mMinP.Y);
                this.txtMaxX.Text = System.Convert.ToString(this.mMaxP.X);
                this.txtMaxY.Text = System.Convert.ToString(this.mMaxP.Y);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Exit button: copies the visible tab's controls into fields, persists them, then closes.
        /// The next Load then restores this tab and these values.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validation())
                {
                    this.Close();
                }
                SaveSettings();
                this.Close();
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Double-clicking the X-Y color swatch opens the color picker for it. The label's Text is
        /// what later serves as the color index.
        /// </summary>
        private void lblColour_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                BCFunctions.SelectColor(lblXYGridColor);
            }
            catch (Exception ex)
            {
            }

        }
        private void SaveSettings()
        {
            try
            {
                if (TC.SelectedIndex == 0)
                {
                    // The color is stored as the label text that BCFunctions.SetColor later reads
                    // back.
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGColorIndex", lblXYGridColor.Text);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGLineType", mLineType);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGMinX", mMinX);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGMaxX", mMaxX);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGXInc", mXInc);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGMinY", mMinY);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGMaxY", mMaxY);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGYInc", mYInc);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGSize", mSize);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGRotation", mRotation);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGdX", mdX);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGdY", mdY);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGRoundOff", mRoundOfDigit);
                    // Recording the tab lets the next Load reopen the same tab.
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGTabIndex", "0");
                }
                else if (TC.SelectedIndex == 1)
                {
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGAlnColorIndex", lblAlnGridColor.Text);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGAlnLineType", mAlnLineType);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGAlnRoundOff", mAlnRoundOfDigit);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGAlndX", mAlndX);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGAlndY", mAlndY);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGAlnSize", mAlnTxtSz);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGAlnOSDist", mAlnFixedOSDist);
                    System.Windows.Forms.Application.UserAppDataRegistry.SetValue("DGTabIndex", "1");
                }
            }
            catch (Exception ex)
            {
            }

        }
        private void GetSettings()
        {
            try
            {
                if (TC.SelectedIndex == 0)
                {
                    // With nothing stored, the X-Y grid defaults to a "SOLID" line, color "6", a
                    // 0–120 extent on both axes, text size 1, rotation 45, zero offsets and a
                    // "0.00" round-off.
                    mLineType = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGLineType", "SOLID").ToString();
                    BCFunctions.SetColor(lblXYGridColor, System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGColorIndex", "6").ToString());
                    mMinX = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGMinX", "0").ToString());
                    mMaxX = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGMaxX", "120").ToString());
                    // The default increments come from the "Point Group" entry of gSettings (V4
                    // for X, V5 for Y), not from a literal.
                    mXInc = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGXInc", gSettings.xGetByType("Point Group").V4).ToString());
                    mMinY = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGMinY", "0").ToString());
                    mMaxY = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGMaxY", "120").ToString());
                    mYInc = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGYInc", gSettings.xGetByType("Point Group").V5).ToString());
                    mSize = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGSize", "1").ToString());
                    mRotation = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGRotation", "45").ToString());
                    mdX = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGdX", "0").ToString());
                    mdY = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGdY", "0").ToString());
                    mRoundOfDigit = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGRoundOff", "0.00").ToString();
                }
                else if (TC.SelectedIndex == 1)
                {
                    // With nothing stored, the alignment defaults are a "SOLID" line, color "6",
                    // zero margins, text size 0.5, fixed offset distance 2 and a "0.00" round-off.
                    mAlnLineType = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGAlnLineType", "SOLID").ToString();
                    BCFunctions.SetColor(lblAlnGridColor, System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGAlnColorIndex", "6").ToString());
                    mAlndX = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGAlndX", "0").ToString());
                    mAlndY = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGAlndY", "0").ToString());
                    mAlnTxtSz = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGAlnSize", "0.5").ToString());
                    mAlnFixedOSDist = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGAlnOSDist", "2").ToString());
                    mAlnRoundOfDigit = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DGAlnRoundOff", "0.00").ToString();
                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Pushes the selected tab's fields into its controls. The line-type combos are
        /// DropDownList, so PopLineTypes must have filled them first for the stored name to match
        /// an item.
        /// </summary>
        private void PopSettings()
        {
            try
            {
                if (TC.SelectedIndex == 0)
                {
                    cmbLineType.Text = mLineType;
                    this.txtMinX.Text = System.Convert.ToString(mMinX);
                    this.txtMaxX.Text = System.Convert.ToString(mMaxX);
                    this.txtMinY.Text = System.Convert.ToString(mMinY);
                    this.txtMaxY.Text = System.Convert.ToString(mMaxY);
                    this.txtXIncrement.Text = System.Convert.ToString(mXInc);
                    this.txtYIncrement.Text = System.Convert.ToString(mYInc);
                    this.txtdX.Text = System.Convert.ToString(mdX);
                    this.txtdY.Text = System.Convert.ToString(mdY);
                    this.txtRotation.Text = System.Convert.ToString(mRotation);
                    this.txtSZ.Text = System.Convert.ToString(mSize);
                    this.cmbRoundOffDigits.Text = mRoundOfDigit;
                }
                else if (TC.SelectedIndex == 1)
                {
                    this.cmbAlnLineType.Text = mAlnLineType;
                    this.txtAlnMarginX.Text = System.Convert.ToString(mAlndX);
                    this.txtAlnMarginY.Text = System.Convert.ToString(mAlndY);
                    this.txtAlnTextSize.Text = System.Convert.ToString(mAlnTxtSz);
                    this.cmbAlnRoundOffDigits.Text = mAlnRoundOfDigit;
                    this.txtFixedOSDist.Text = System.Convert.ToString(mAlnFixedOSDist);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Routes to the validator for the visible tab. The sub-validators' return values are not
        /// inspected, so this returns false only when an exception escapes them.
        /// </summary>
        private bool Validation()
        {
            try
            {
                if (TC.SelectedIndex == 0)
                {
                    ValidationXYGrid();
                }
                else if (TC.SelectedIndex == 1)
                {
                    ValidationAlnGrid();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies the X-Y controls into fields. A combo with no selection gets its first item, and
        /// each text box that fails double.TryParse gets a default written to both the field and
        /// the box, so the user sees what was used. Example: txtMaxX holding "abc" makes mMaxX 120
        /// and the box shows "120". Setting SelectedIndex 0 on an empty combo throws, which lands
        /// in the catch and returns false with the later fields untouched.
        /// </summary>
        private bool ValidationXYGrid()
        {
            try
            {
                if (this.cmbLineType.SelectedIndex == -1)
                {
                    this.cmbLineType.SelectedIndex = 0;
                    this.mLineType = this.cmbLineType.Text.Trim();
                }
                else
                {
                    this.mLineType = this.cmbLineType.Text.Trim();
                }
                if (this.cmbRoundOffDigits.SelectedIndex == -1)
                {
                    this.cmbRoundOffDigits.SelectedIndex = 0;
                    this.mRoundOfDigit = this.cmbRoundOffDigits.Text.Trim();
                }
                else
                {
                    this.mRoundOfDigit = this.cmbRoundOffDigits.Text.Trim();
                }

                // TryParse uses the current culture's number format, which is the same format
                // Convert.ToString uses when filling the boxes.
                if (!double.TryParse(this.txtMinX.Text.Trim(), out this.mMinX))
                {
                    this.mMinX = 0;
                    this.txtMinX.Text = System.Convert.ToString(mMinX);
                }
                if (!double.TryParse(this.txtMaxX.Text.Trim(), out this.mMaxX))
                {
                    this.mMaxX = 120;
                    this.txtMaxX.Text = System.Convert.ToString(mMaxX);
                }
                if (!double.TryParse(this.txtMinY.Text.Trim(), out this.mMinY))
                {
                    this.mMinY = 0;
                    this.txtMinY.Text = System.Convert.ToString(mMinY);
                }
                if (!double.TryParse(this.txtMaxY.Text.Trim(), out this.mMaxY))
                {
                    this.mMaxY = 120;
                    this.txtMaxY.Text = System.Convert.ToString(mMaxY);
                }
                if (!double.TryParse(this.txtXIncrement.Text.Trim(), out this.mXInc))
                {
                    this.mXInc = 10;
                    this.txtXIncrement.Text = System.Convert.ToString(mXInc);
                }
                if (!double.TryParse(this.txtYIncrement.Text.Trim(), out this.mYInc))
                {
                    this.mYInc = 10;
                    this.txtYIncrement.Text = System.Convert.ToString(mYInc);
                }
                if (!double.TryParse(this.txtdX.Text.Trim(), out this.mdX))
                {
                    this.mdX = 0;
                    this.txtdX.Text = System.Convert.ToString(mdX);
                }
                if (!double.TryParse(this.txtdY.Text.Trim(), out this.mdY))
                {
                    this.mdY = 0;
                    this.txtdY.Text = System.Convert.ToString(mdY);
                }
                // These fallbacks (rotation 0, size 0) differ from GetSettings' registry defaults
                // (45 and 1). They apply only when a box holds text that won't parse.
                if (!double.TryParse(this.txtRotation.Text.Trim(), out this.mRotation))
                {
                    this.mRotation = 0;
                    this.txtRotation.Text = System.Convert.ToString(mRotation);
                }
                if (!double.TryParse(this.txtSZ.Text.Trim(), out this.mSize))
                {
                    this.mSize = 0;
                    this.txtSZ.Text = System.Convert.ToString(mSize);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Alignment-tab validator. It follows the same pattern: the first combo item when nothing
        /// is selected, zero margins and size, and a fixed offset of 2 when the text won't parse.
        /// </summary>
        private bool ValidationAlnGrid()
        {
            try
            {
                if (this.cmbAlnLineType.SelectedIndex == -1)
                {
                    this.cmbAlnLineType.SelectedIndex = 0;
                    this.mAlnLineType = this.cmbAlnLineType.Text.Trim();
                }
                else
                {
                    this.mAlnLineType = this.cmbAlnLineType.Text.Trim();
                }
                if (this.cmbAlnRoundOffDigits.SelectedIndex == -1)
                {
                    this.cmbAlnRoundOffDigits.SelectedIndex = 0;
                    this.mAlnRoundOfDigit = this.cmbAlnRoundOffDigits.Text.Trim();
                }
                else
                {
                    this.mAlnRoundOfDigit = this.cmbAlnRoundOffDigits.Text.Trim();
                }

                if (!double.TryParse(this.txtAlnMarginX.Text.Trim(), out this.mAlndX))
                {
                    this.mAlndX = 0;
                    this.txtAlnMarginX.Text = System.Convert.ToString(mAlndX);
                }
                if (!double.TryParse(this.txtAlnMarginY.Text.Trim(), out this.mAlndY))
                {
                    this.mAlndY = 0;
                    this.txtAlnMarginY.Text = System.Convert.ToString(mAlndY);
                }
                if (!double.TryParse(this.txtAlnTextSize.Text.Trim(), out this.mAlnTxtSz))
                {
                    this.mAlnTxtSz = 0;
                    this.txtAlnTextSize.Text = System.Convert.ToString(mAlnTxtSz);
                }
                if (!double.TryParse(this.txtFixedOSDist.Text.Trim(), out this.mAlnFixedOSDist))
                {
                    this.mAlnFixedOSDist = 2;
                    this.txtFixedOSDist.Text = System.Convert.ToString(mAlnFixedOSDist);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Fills the selected tab's combos. Line types come from the document through BCFunctions.
        /// Round-off items are patterns for zero to four decimals and are cleared first, so
        /// switching tabs repeatedly does not duplicate them.
        /// </summary>
        private void PopLineTypes()
        {
            try
            {
                if (TC.SelectedIndex == 0)
                {
                    BCFunctions.PopLineTypes(mDocument, cmbLineType);

                    cmbRoundOffDigits.Items.Clear();
                    cmbRoundOffDigits.Items.Add("0");
                    cmbRoundOffDigits.Items.Add("0.0");
                    cmbRoundOffDigits.Items.Add("0.00");
                    cmbRoundOffDigits.Items.Add("0.000");
                    cmbRoundOffDigits.Items.Add("0.0000");
                }
                else if (TC.SelectedIndex == 1)
                {
                    BCFunctions.PopLineTypes(mDocument, cmbAlnLineType);
                    cmbAlnRoundOffDigits.Items.Clear();
                    cmbAlnRoundOffDigits.Items.Add("0");
                    cmbAlnRoundOffDigits.Items.Add("0.0");
                    cmbAlnRoundOffDigits.Items.Add("0.00");
                    cmbAlnRoundOffDigits.Items.Add("0.000");
                    cmbAlnRoundOffDigits.Items.Add("0.0000");
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Draw button: validates and saves the visible tab, draws that tab's grid, then closes the
        /// form. Saving happens before drawing, so the settings are kept even if drawing fails.
        /// </summary>
        private void btnDrawGrid_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validation()) return;
                SaveSettings();
                if (TC.SelectedIndex == 0)
                {
                    DrawPtsGrid();
                }
                else if (TC.SelectedIndex == 1)
                {
                    XLines.DrawAlnGrid(mDocument);
                }
                this.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Redraws the X-Y grid: it erases the old tagged entities, selects or creates the
        /// "PtsGrid" layer and the chosen line type, adds vertical then horizontal lines with
        /// labels at both ends, and zooms to fit.
        /// </summary>
        private void DrawPtsGrid()
        {
            try
            {
                // Removing the previous grid first means repeated draws replace the grid rather
                // than stacking copies.
                BCFunctions.EraseByName(mDocument, "PtsGrid");
                vdLayer vdLayer = mDocument.Layers.FindName("PtsGrid");
                if (vdLayer == null)
                {
                    vdLayer = mDocument.Layers.Add("PtsGrid");
                }
                // Entities created after this point go onto the grid layer, because it is now the
                // active layer.
                mDocument.ActiveLayer = vdLayer;

                vdLineType xLnType = mDocument.LineTypes.FindName(mLineType);
                mDocument.ActiveLineType = xLnType;

                int xDigits = 0;
                this.mRoundOfDigit.Trim();

                if (this.mRoundOfDigit == "0")
                {
                    xDigits = 0;
                }
                else
                {
                    // For "0.00", IndexOf('.') is 1, so Substring(2) is "00" and xDigits is 2. The
                    // plain "0" pattern has no dot and is handled by the branch above.
                    string StrFSplit = this.mRoundOfDigit.Substring(this.mRoundOfDigit.IndexOf('.') + 1);
                    xDigits = StrFSplit.Length;
                }

                short SColor = 6;
                // The color index comes from the swatch label's text, which is where SelectColor
                // and SetColor keep it.
                short.TryParse(lblXYGridColor.Text, out SColor);

                // Example: min 0, max 120, increment 10 gives 13 vertical lines at 0, 10, …, 120.
                // The mXInc > 0 test keeps a zero or negative increment from looping forever.
                for (double dX = this.mMinX; this.mXInc > 0 && dX <= this.mMaxX; dX = dX + this.mXInc)
                {
                    DrawGridLines(dX, mMinY, dX, mMaxY, "PtsGrid", SColor);

                    // The lower label is right-justified and turned 90°, so its text ends at mMinY
                    // - mdY and runs down away from the grid. The upper label is left-justified,
                    // starts at mMaxY + mdY and runs upward.
                    DrawText(Math.Round(dX, xDigits), mMinY - mdY, Convert.ToString(dX), 1, 90, "PtsGrid", SColor, mSize);
                    DrawText(dX, mMaxY + mdY, Convert.ToString(dX), 0, 90, "PtsGrid", SColor, mSize);

                }

                // Horizontal lines follow the same stepping rule on Y, guarded by mYInc > 0.
                for (double dY = this.mMinY; this.mYInc > 0 && dY <= this.mMaxY; dY = dY + this.mYInc)
                {
                    DrawGridLines(mMinX, dY, mMaxX, dY, "PtsGrid", SColor);
                    // The Y labels are horizontal. The left one is right-justified to end at mMinX
                    // - mdX, and the right one starts at mMaxX + mdX, so both extend outward.
                    DrawText(mMinX - mdX, Math.Round(dY, xDigits), Convert.ToString(dY), 1, 0, "PtsGrid", SColor, mSize);
                    DrawText(mMaxX + mdX, dY, Convert.ToString(dY), 0, 0, "PtsGrid", SColor, mSize);
                }
                // Zooming to extents before the redraw brings the whole new grid into view.
                mDocument.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(mDocument);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Variant that trims each grid line to the triangles it crosses rather than running it
        /// across the full rectangle. It snaps the four bounds with MyZeroFloor, sorts each
        /// triangle's vertices by X, then at each station collects the triangles spanning it and
        /// draws between their extreme coordinates. Stations run while strictly below the maximum.
        /// </summary>
        private void DrawPtsGrid1()
        {
            try
            {
                BCFunctions.EraseByName(mDocument, "PtsGrid");
                vdLayer vdLayer = mDocument.Layers.FindName("PtsGrid");
                if (vdLayer == null)
                {
                    vdLayer = mDocument.Layers.Add("PtsGrid");
                }
                mDocument.ActiveLayer = vdLayer;

                vdLineType xLnType = mDocument.LineTypes.FindName(mLineType);
                mDocument.ActiveLineType = xLnType;

                int xDigits = 0;
                this.mRoundOfDigit.Trim();

                if (this.mRoundOfDigit == "0")
                {
                    xDigits = 0;
                }
                else
                {
                    string StrFSplit = this.mRoundOfDigit.Substring(this.mRoundOfDigit.IndexOf('.') + 1);
                    xDigits = StrFSplit.Length;
                }

                this.mMinX = BCFunctions.MyZeroFloor(this.mMinX, mXInc);
                this.mMaxX = BCFunctions.MyZeroFloor(this.mMaxX, mXInc);
                this.mMinY = BCFunctions.MyZeroFloor(this.mMinY, mYInc);
                this.mMaxY = BCFunctions.MyZeroFloor(this.mMaxY, mYInc);

                // Triangles come from the shared gcTraingles list, not from the point group.
                List<gcTraingle> xTriList = gcTraingles.GetList();

                //reorienting the tri in x dir
                for (int I = 0; I < xTriList.Count; I++)
                {
                    gcTraingle xTri = xTriList[I];
                    ReOrientTriInXDir(ref xTri);
                    // Written back because ReOrientTriInXDir replaces the triangle with a new
                    // instance rather than editing the one in the list.
                    xTriList[I] = xTri;
                }

                short SColor = 6;
                short.TryParse(lblXYGridColor.Text, out SColor);
                for (double dX = this.mMinX; dX < this.mMaxX; dX = dX + this.mXInc)
                {
                    // These locals hide the fields of the same name inside the loop body. The loop
                    // bounds use this.mMinX and this.mMaxX explicitly.
                    double mMaxY = 0, mMinY = 0;
                    // After reorientation X1 ≤ X2 ≤ X3, so this test selects the triangles whose X
                    // span contains the station dX.
                    List<gcTraingle> xCutTriangles = xTriList.FindAll(s => s.X1 <= dX && s.X3 >= dX);
                    if (xCutTriangles.Count > 0)
                    {
                        FindMinMaxY(xCutTriangles, ref mMinY, ref mMaxY);
                        DrawGridLines(dX, mMinY, dX, mMaxY, "PtsGrid", SColor);
                        DrawText(dX, mMinY, Convert.ToString(dX), 1, 0, "PtsGrid", SColor, mSize);
                        DrawText(dX, mMaxY, Convert.ToString(dX), 0, 0, "PtsGrid", SColor, mSize);
                    }
                }

                for (double dY = this.mMinY; dY < this.mMaxY; dY = dY + this.mYInc)
                {
                    // The locals again hide the fields. Iteration uses this.mMinY and this.mMaxY.
                    double mMinX = 0, mMaxX = 0;
                    List<gcTraingle> xCutTriangles = xTriList.FindAll(s => s.Y1 <= dY && s.Y3 >= dY);
                    if (xCutTriangles.Count > 0)
                    {
                        FindMinMaxX(xCutTriangles, ref mMinX, ref mMaxX);
                        DrawGridLines(mMinX, dY, mMaxX, dY, "PtsGrid", SColor);
                        DrawText(mMinX, dY, Convert.ToString(dY), 1, 0, "PtsGrid", SColor, mSize);
                        DrawText(mMaxX, dY, Convert.ToString(dY), 0, 0, "PtsGrid", SColor, mSize);
                    }
                }
                mDocument.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(mDocument);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Scans all three Y values of every triangle, seeding both results from the first
        /// triangle's Y1. Its caller passes only non-empty lists; an empty one would throw on [0]
        /// and be swallowed, leaving the ref values at the 0 the caller set.
        /// </summary>
        private void FindMinMaxY(List<gcTraingle> xCutTriangles, ref double MinY, ref double MaxY)
        {
            try
            {
                MaxY = xCutTriangles[0].Y1; MinY = xCutTriangles[0].Y1;
                for (int I = 0; I < xCutTriangles.Count; I++)
                {
                    if (MinY < xCutTriangles[I].Y1) MinY = xCutTriangles[I].Y1;
                    if (MinY < xCutTriangles[I].Y2) MinY = xCutTriangles[I].Y2;
                    if (MinY < xCutTriangles[I].Y3) MinY = xCutTriangles[I].Y3;

                    if (MaxY > xCutTriangles[I].Y1) MaxY = xCutTriangles[I].Y1;
                    if (MaxY > xCutTriangles[I].Y2) MaxY = xCutTriangles[I].Y2;
                    if (MaxY > xCutTriangles[I].Y3) MaxY = xCutTriangles[I].Y3;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same scan as FindMinMaxY over the X values, with the same seeding and the same non-empty
        /// requirement.
        /// </summary>
        private void FindMinMaxX(List<gcTraingle> xCutTriangles, ref double MinX, ref double MaxX)
        {
            try
            {
                MaxX = xCutTriangles[0].X1; MinX = xCutTriangles[0].X1;
                for (int I = 0; I < xCutTriangles.Count; I++)
                {
                    if (MinX < xCutTriangles[I].X1) MinX = xCutTriangles[I].X1;
                    if (MinX < xCutTriangles[I].X2) MinX = xCutTriangles[I].X2;
                    if (MinX < xCutTriangles[I].X3) MinX = xCutTriangles[I].X3;

                    if (MaxX > xCutTriangles[I].X1) MaxX = xCutTriangles[I].X1;
                    if (MaxX > xCutTriangles[I].X2) MaxX = xCutTriangles[I].X2;
                    if (MaxX > xCutTriangles[I].X3) MaxX = xCutTriangles[I].X3;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sorts a triangle's vertices by ascending X with three compare-and-swaps, carrying each
        /// vertex's Y and Z along. Example: X = (9, 4, 1) becomes (4, 9, 1), then (1, 9, 4), then
        /// (1, 4, 9). A failure leaves the ref argument unchanged.
        /// </summary>
        private void ReOrientTriInXDir(ref gcTraingle xTri)
        {
            try
            {
                double dX1 = xTri.X1;
                double dX2 = xTri.X2;
                double dX3 = xTri.X3;

                double dY1 = xTri.Y1;
                double dY2 = xTri.Y2;
                double dY3 = xTri.Y3;

                double dZ1 = xTri.Z1;
                double dZ2 = xTri.Z2;
                double dZ3 = xTri.Z3;

                double dTempX;
                double dTempY;
                double dTempZ;

                if (dX1 > dX2)
                {
                    dTempX = dX2; dTempY = dY2; dTempZ = dZ2;
                    dX2 = dX1; dY2 = dY1; dZ2 = dZ1;
                    dX1 = dTempX; dY1 = dTempY; dZ1 = dTempZ;
                }

                if (dX1 > dX3)
                {
                    dTempX = dX3; dTempY = dY3; dTempZ = dZ3;
                    dX3 = dX1; dY3 = dY1; dZ3 = dZ1;
                    dX1 = dTempX; dY1 = dTempY; dZ1 = dTempZ;
                }

                if (dX2 > dX3)
                {
                    dTempX = dX3; dTempY = dY3; dTempZ = dZ3;
                    dX3 = dX2; dY3 = dY2; dZ3 = dZ2;
                    dX2 = dTempX; dY2 = dTempY; dZ2 = dTempZ;
                }

                // A new triangle replaces the caller's reference; the original is not modified.
                xTri = new gcTraingle(dX1, dY1, dZ1, dX2, dY2, dZ2, dX3, dY3, dZ3);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Adds one line to the active layout with the given ends and color index. Z is left at its
        /// default. The line is tagged through BCFunctions.SetProperty with PropVal, the same name
        /// later given to EraseByName.
        /// </summary>
        private void DrawGridLines(double StartX, double StartY, double EndX, double EndY, string PropVal, short xColor)
        {
            try
            {
                vdLine xLine = new vdLine(mDocument);
                xLine.StartPoint.x = StartX;
                xLine.StartPoint.y = StartY;
                xLine.EndPoint.x = EndX;
                xLine.EndPoint.y = EndY;
                xLine.PenColor.ColorIndex = xColor;

                xLine.XProperties.AddItem(BCFunctions.SetProperty(PropVal));
                mDocument.ActiveLayOut.Entities.AddItem(xLine);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Adds one text entity at (X, Y). The rotation is converted from degrees to radians: 90
        /// becomes π/2 ≈ 1.5708. xAln picks the justification: 0 left, 1 right, 3 baseline, and 2
        /// and 5 set raw enum values. Any other code keeps the entity's default justification. The
        /// text is tagged like the grid lines so it is erased with them.
        /// </summary>
        private void DrawText(double X, double Y, string xStr, int xAln, double xRotation, string PropVal, short xColor, double xTxtSz)
        {
            try
            {
                vdText xText = new vdText(mDocument);
                xText.InsertionPoint = new gPoint(X, Y);
                xText.TextString = xStr;
                xText.PenColor.ColorIndex = xColor;
                xText.Rotation = (xRotation * Math.PI) / 180;
                if (xAln == 0)
                    xText.HorJustify = VdConstHorJust.VdTextHorLeft;
                else if (xAln == 1)
                    xText.HorJustify = VdConstHorJust.VdTextHorRight;
                else if (xAln == 2)
                    xText.HorJustify = (VdConstHorJust)6;
                else if (xAln == 3)
                    xText.VerJustify = VdConstVerJust.VdTextVerBaseLine;
                else if (xAln == 5)
                {
                    xText.HorJustify = (VdConstHorJust)6;
                    xText.VerJustify = (VdConstVerJust)100;
                }

                // Height is the text size in drawing units.
                xText.Height = xTxtSz;

                xText.XProperties.AddItem(BCFunctions.SetProperty(PropVal));
                mDocument.ActiveLayOut.Entities.AddItem(xText);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Double-clicking the point-group caption opens the entity chooser in "PTS" mode.
        /// Afterwards it recomputes the bound boxes from the group that is current at that point
        /// and shows its name.
        /// </summary>
        private void lblPointGroup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLDTEntities xfrmLDTEnt = new frmLDTEntities(mDocument, "PTS");
                xfrmLDTEnt.ShowDialog();
                xfrmLDTEnt.Dispose();
                SetPtsXY();
                lblPointGroup.Text = "Point Group = " + PointGroups.Name;
            }
            catch (Exception ex)
            {
            }
        }
        private void MSHelp_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Double-clicking the alignment color swatch opens the color picker for it.
        /// </summary>
        private void lblAlnGridColor_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                BCFunctions.SelectColor(lblAlnGridColor);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Runs on every tab change, and in this order: combos are filled before PopSettings so the
        /// stored names can match items; GetSettings runs before PopSettings so the fields hold
        /// this tab's values; SetPtsXY comes last, needing the loaded increments and replacing the
        /// restored min/max boxes with the point group's bounds. Nothing is saved for the tab being
        /// left.
        /// </summary>
        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                PopLineTypes();
                GetSettings();
                PopSettings();

                if (TC.SelectedIndex == 0)
                {
                    SetPtsXY();
                    lblPointGroup.Text = "Point Group : " + PointGroups.Name;
                }
                else if (TC.SelectedIndex == 1)
                {
                    SetAlnProp();
                    lblAlignment.Text = "Alignmnet : " + Alignments.Name;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows the current alignment's LOS, ROS and chainage increment in the disabled boxes.
        /// These are read from Alignments each time and are never persisted by this form.
        /// </summary>
        private void SetAlnProp()
        {
            try
            {
                this.txtLOS.Text = Convert.ToString(Alignments.mLOS);
                this.txtROS.Text = Convert.ToString(Alignments.mROS);
                this.txtCHIncrement.Text = Convert.ToString(Alignments.mAlnInc);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Double-clicking the alignment caption opens the entity chooser in "ALN" mode, then
        /// refreshes the read-only fields and the caption.
        /// </summary>
        private void lblAlignment_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLDTEntities xfrmLDTEnt = new frmLDTEntities(mDocument, "ALN");
                xfrmLDTEnt.ShowDialog();
                xfrmLDTEnt.Dispose();
                SetAlnProp();
                lblAlignment.Text = "Alignment = " + Alignments.Name;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Erase button: removes every entity tagged "PtsGrid", whichever tab is showing, and
        /// redraws without closing the form.
        /// </summary>
        private void btnEraseGrid_Click(object sender, EventArgs e)
        {
            try
            {
                BCFunctions.EraseByName(mDocument, "PtsGrid");
                BCFunctions.gvdDocumentClearNDraw(mDocument);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The Escape key runs the same validate, save and close sequence as the Exit button, which
        /// is also the form's CancelButton.
        /// </summary>
        private void frmLDTDwgDrawGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (!Validation())
                    {
                        this.Close();
                    }
                    SaveSettings();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Releases designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. Most inputs sit on the two tab pages inside splitContainer1, with the
        /// Draw, Erase and Exit buttons in its lower panel. The round-off and rotation controls are
        /// added straight to the form at X positions of 605 and above, outside the 430-wide client
        /// size, and the settings code still reads and writes them. Draw is the AcceptButton and
        /// Exit the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTDwgDrawGrid));
            this.cmbRoundOffDigits = new System.Windows.Forms.ComboBox();
            this.TC = new System.Windows.Forms.TabControl();
            this.TPPointGroup = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPointGroup = new System.Windows.Forms.Label();
            this.txtMinX = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMaxX = new System.Windows.Forms.TextBox();
            this.txtdY = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtXIncrement = new System.Windows.Forms.TextBox();
            this.txtdX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMinY = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMaxY = new System.Windows.Forms.TextBox();
            this.txtYIncrement = new System.Windows.Forms.TextBox();
            this.lblXYGridColor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.txtSZ = new System.Windows.Forms.TextBox();
            this.TPAlignment = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCHIncrement = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtROS = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLOS = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFixedOSDist = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAlnMarginY = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAlnMarginX = new System.Windows.Forms.TextBox();
            this.lblAlnGridColor = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbAlnLineType = new System.Windows.Forms.ComboBox();
            this.txtAlnTextSize = new System.Windows.Forms.TextBox();
            this.lblAlignment = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDrawGrid = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnEraseGrid = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbAlnRoundOffDigits = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAlnRotation = new System.Windows.Forms.TextBox();
            this.txtRotation = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TC.SuspendLayout();
            this.TPPointGroup.SuspendLayout();
            this.TPAlignment.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbRoundOffDigits
            // 
            this.cmbRoundOffDigits.FormattingEnabled = true;
            this.cmbRoundOffDigits.Location = new System.Drawing.Point(605, 223);
            this.cmbRoundOffDigits.Name = "cmbRoundOffDigits";
            this.cmbRoundOffDigits.Size = new System.Drawing.Size(180, 21);
            this.cmbRoundOffDigits.TabIndex = 137;
            // 
            // TC
            // 
            this.TC.Controls.Add(this.TPPointGroup);
            this.TC.Controls.Add(this.TPAlignment);
            this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC.Location = new System.Drawing.Point(0, 0);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new System.Drawing.Size(422, 212);
            this.TC.TabIndex = 140;
            this.TC.SelectedIndexChanged += new System.EventHandler(this.TC_SelectedIndexChanged);
            // 
            // TPPointGroup
            // 
            this.TPPointGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TPPointGroup.Controls.Add(this.label4);
            this.TPPointGroup.Controls.Add(this.lblPointGroup);
            this.TPPointGroup.Controls.Add(this.txtMinX);
            this.TPPointGroup.Controls.Add(this.label8);
            this.TPPointGroup.Controls.Add(this.label13);
            this.TPPointGroup.Controls.Add(this.txtMaxX);
            this.TPPointGroup.Controls.Add(this.txtdY);
            this.TPPointGroup.Controls.Add(this.label1);
            this.TPPointGroup.Controls.Add(this.label12);
            this.TPPointGroup.Controls.Add(this.txtXIncrement);
            this.TPPointGroup.Controls.Add(this.txtdX);
            this.TPPointGroup.Controls.Add(this.label2);
            this.TPPointGroup.Controls.Add(this.txtMinY);
            this.TPPointGroup.Controls.Add(this.label5);
            this.TPPointGroup.Controls.Add(this.txtMaxY);
            this.TPPointGroup.Controls.Add(this.txtYIncrement);
            this.TPPointGroup.Controls.Add(this.lblXYGridColor);
            this.TPPointGroup.Controls.Add(this.label3);
            this.TPPointGroup.Controls.Add(this.label9);
            this.TPPointGroup.Controls.Add(this.label6);
            this.TPPointGroup.Controls.Add(this.label7);
            this.TPPointGroup.Controls.Add(this.cmbLineType);
            this.TPPointGroup.Controls.Add(this.txtSZ);
            this.TPPointGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TPPointGroup.Location = new System.Drawing.Point(4, 22);
            this.TPPointGroup.Name = "TPPointGroup";
            this.TPPointGroup.Padding = new System.Windows.Forms.Padding(3);
            this.TPPointGroup.Size = new System.Drawing.Size(414, 186);
            this.TPPointGroup.TabIndex = 0;
            this.TPPointGroup.Text = "X-Y-Grid";
            this.TPPointGroup.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(110, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 96;
            this.label4.Text = "Maximum Y";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPointGroup
            // 
            this.lblPointGroup.BackColor = System.Drawing.Color.White;
            this.lblPointGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPointGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPointGroup.Location = new System.Drawing.Point(8, 8);
            this.lblPointGroup.Name = "lblPointGroup";
            this.lblPointGroup.Size = new System.Drawing.Size(398, 20);
            this.lblPointGroup.TabIndex = 85;
            this.lblPointGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPointGroup.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblPointGroup_MouseDoubleClick);
            // 
            // txtMinX
            // 
            this.txtMinX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinX.Location = new System.Drawing.Point(8, 52);
            this.txtMinX.MaxLength = 20;
            this.txtMinX.Multiline = true;
            this.txtMinX.Name = "txtMinX";
            this.txtMinX.Size = new System.Drawing.Size(98, 20);
            this.txtMinX.TabIndex = 87;
            this.txtMinX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(11, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 88;
            this.label8.Text = "Minimum X";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(210, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 113;
            this.label13.Text = "Margin Y";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtMaxX
            // 
            this.txtMaxX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxX.Location = new System.Drawing.Point(107, 52);
            this.txtMaxX.MaxLength = 20;
            this.txtMaxX.Multiline = true;
            this.txtMaxX.Name = "txtMaxX";
            this.txtMaxX.Size = new System.Drawing.Size(98, 20);
            this.txtMaxX.TabIndex = 89;
            this.txtMaxX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtdY
            // 
            this.txtdY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdY.Location = new System.Drawing.Point(207, 140);
            this.txtdY.MaxLength = 20;
            this.txtdY.Multiline = true;
            this.txtdY.Name = "txtdY";
            this.txtdY.Size = new System.Drawing.Size(98, 20);
            this.txtdY.TabIndex = 112;
            this.txtdY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(110, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "Maximum X";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(110, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 111;
            this.label12.Text = "Margin X";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtXIncrement
            // 
            this.txtXIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXIncrement.Location = new System.Drawing.Point(207, 52);
            this.txtXIncrement.MaxLength = 20;
            this.txtXIncrement.Multiline = true;
            this.txtXIncrement.Name = "txtXIncrement";
            this.txtXIncrement.Size = new System.Drawing.Size(98, 20);
            this.txtXIncrement.TabIndex = 91;
            this.txtXIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtdX
            // 
            this.txtdX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdX.Location = new System.Drawing.Point(107, 140);
            this.txtdX.MaxLength = 20;
            this.txtdX.Multiline = true;
            this.txtdX.Name = "txtdX";
            this.txtdX.Size = new System.Drawing.Size(98, 20);
            this.txtdX.TabIndex = 110;
            this.txtdX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(210, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = " X Increment";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtMinY
            // 
            this.txtMinY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinY.Location = new System.Drawing.Point(8, 96);
            this.txtMinY.MaxLength = 20;
            this.txtMinY.Multiline = true;
            this.txtMinY.Name = "txtMinY";
            this.txtMinY.Size = new System.Drawing.Size(98, 20);
            this.txtMinY.TabIndex = 93;
            this.txtMinY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 94;
            this.label5.Text = "Minimum Y";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtMaxY
            // 
            this.txtMaxY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxY.Location = new System.Drawing.Point(107, 96);
            this.txtMaxY.MaxLength = 20;
            this.txtMaxY.Multiline = true;
            this.txtMaxY.Name = "txtMaxY";
            this.txtMaxY.Size = new System.Drawing.Size(98, 20);
            this.txtMaxY.TabIndex = 95;
            this.txtMaxY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtYIncrement
            // 
            this.txtYIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYIncrement.Location = new System.Drawing.Point(207, 96);
            this.txtYIncrement.MaxLength = 20;
            this.txtYIncrement.Multiline = true;
            this.txtYIncrement.Name = "txtYIncrement";
            this.txtYIncrement.Size = new System.Drawing.Size(98, 20);
            this.txtYIncrement.TabIndex = 97;
            this.txtYIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblXYGridColor
            // 
            this.lblXYGridColor.BackColor = System.Drawing.Color.Red;
            this.lblXYGridColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblXYGridColor.Location = new System.Drawing.Point(307, 140);
            this.lblXYGridColor.Name = "lblXYGridColor";
            this.lblXYGridColor.Size = new System.Drawing.Size(98, 20);
            this.lblXYGridColor.TabIndex = 105;
            this.lblXYGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblXYGridColor.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblColour_MouseDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(210, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 98;
            this.label3.Text = "Y Increment";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(310, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 104;
            this.label9.Text = "Color";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(310, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 99;
            this.label6.Text = "Line Type";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(310, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 102;
            this.label7.Text = "Text Size";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cmbLineType
            // 
            this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.Location = new System.Drawing.Point(307, 52);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(98, 21);
            this.cmbLineType.TabIndex = 100;
            // 
            // txtSZ
            // 
            this.txtSZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSZ.Location = new System.Drawing.Point(307, 96);
            this.txtSZ.MaxLength = 20;
            this.txtSZ.Multiline = true;
            this.txtSZ.Name = "txtSZ";
            this.txtSZ.Size = new System.Drawing.Size(98, 20);
            this.txtSZ.TabIndex = 101;
            this.txtSZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TPAlignment
            // 
            this.TPAlignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TPAlignment.Controls.Add(this.label25);
            this.TPAlignment.Controls.Add(this.txtCHIncrement);
            this.TPAlignment.Controls.Add(this.label24);
            this.TPAlignment.Controls.Add(this.txtROS);
            this.TPAlignment.Controls.Add(this.label23);
            this.TPAlignment.Controls.Add(this.txtLOS);
            this.TPAlignment.Controls.Add(this.label19);
            this.TPAlignment.Controls.Add(this.txtFixedOSDist);
            this.TPAlignment.Controls.Add(this.label16);
            this.TPAlignment.Controls.Add(this.txtAlnMarginY);
            this.TPAlignment.Controls.Add(this.label17);
            this.TPAlignment.Controls.Add(this.txtAlnMarginX);
            this.TPAlignment.Controls.Add(this.lblAlnGridColor);
            this.TPAlignment.Controls.Add(this.label20);
            this.TPAlignment.Controls.Add(this.label21);
            this.TPAlignment.Controls.Add(this.label22);
            this.TPAlignment.Controls.Add(this.cmbAlnLineType);
            this.TPAlignment.Controls.Add(this.txtAlnTextSize);
            this.TPAlignment.Controls.Add(this.lblAlignment);
            this.TPAlignment.Location = new System.Drawing.Point(4, 22);
            this.TPAlignment.Name = "TPAlignment";
            this.TPAlignment.Padding = new System.Windows.Forms.Padding(3);
            this.TPAlignment.Size = new System.Drawing.Size(414, 186);
            this.TPAlignment.TabIndex = 1;
            this.TPAlignment.Text = "ALN_Grid";
            this.TPAlignment.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(210, 37);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 137;
            this.label25.Text = "CH Increment";
            this.label25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtCHIncrement
            // 
            this.txtCHIncrement.Enabled = false;
            this.txtCHIncrement.Location = new System.Drawing.Point(207, 52);
            this.txtCHIncrement.MaxLength = 20;
            this.txtCHIncrement.Multiline = true;
            this.txtCHIncrement.Name = "txtCHIncrement";
            this.txtCHIncrement.Size = new System.Drawing.Size(98, 20);
            this.txtCHIncrement.TabIndex = 136;
            this.txtCHIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.White;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(110, 37);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 135;
            this.label24.Text = "ROS";
            this.label24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtROS
            // 
            this.txtROS.Enabled = false;
            this.txtROS.Location = new System.Drawing.Point(107, 52);
            this.txtROS.MaxLength = 20;
            this.txtROS.Multiline = true;
            this.txtROS.Name = "txtROS";
            this.txtROS.Size = new System.Drawing.Size(98, 20);
            this.txtROS.TabIndex = 134;
            this.txtROS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.White;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(11, 37);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 13);
            this.label23.TabIndex = 133;
            this.label23.Text = "LOS";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtLOS
            // 
            this.txtLOS.Enabled = false;
            this.txtLOS.Location = new System.Drawing.Point(8, 52);
            this.txtLOS.MaxLength = 20;
            this.txtLOS.Multiline = true;
            this.txtLOS.Name = "txtLOS";
            this.txtLOS.Size = new System.Drawing.Size(98, 20);
            this.txtLOS.TabIndex = 132;
            this.txtLOS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(11, 81);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 13);
            this.label19.TabIndex = 131;
            this.label19.Text = "Fixed OS Dist";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtFixedOSDist
            // 
            this.txtFixedOSDist.Location = new System.Drawing.Point(8, 96);
            this.txtFixedOSDist.MaxLength = 20;
            this.txtFixedOSDist.Multiline = true;
            this.txtFixedOSDist.Name = "txtFixedOSDist";
            this.txtFixedOSDist.Size = new System.Drawing.Size(98, 20);
            this.txtFixedOSDist.TabIndex = 130;
            this.txtFixedOSDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(210, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 127;
            this.label16.Text = "Margin Y";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtAlnMarginY
            // 
            this.txtAlnMarginY.Location = new System.Drawing.Point(207, 140);
            this.txtAlnMarginY.MaxLength = 20;
            this.txtAlnMarginY.Multiline = true;
            this.txtAlnMarginY.Name = "txtAlnMarginY";
            this.txtAlnMarginY.Size = new System.Drawing.Size(98, 20);
            this.txtAlnMarginY.TabIndex = 126;
            this.txtAlnMarginY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(110, 125);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 125;
            this.label17.Text = "Margin X";
            this.label17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtAlnMarginX
            // 
            this.txtAlnMarginX.Location = new System.Drawing.Point(107, 140);
            this.txtAlnMarginX.MaxLength = 20;
            this.txtAlnMarginX.Multiline = true;
            this.txtAlnMarginX.Name = "txtAlnMarginX";
            this.txtAlnMarginX.Size = new System.Drawing.Size(98, 20);
            this.txtAlnMarginX.TabIndex = 124;
            this.txtAlnMarginX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAlnGridColor
            // 
            this.lblAlnGridColor.BackColor = System.Drawing.Color.Red;
            this.lblAlnGridColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAlnGridColor.Location = new System.Drawing.Point(307, 140);
            this.lblAlnGridColor.Name = "lblAlnGridColor";
            this.lblAlnGridColor.Size = new System.Drawing.Size(98, 20);
            this.lblAlnGridColor.TabIndex = 121;
            this.lblAlnGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAlnGridColor.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblAlnGridColor_MouseDoubleClick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(310, 125);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 120;
            this.label20.Text = "Color";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(310, 37);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(54, 13);
            this.label21.TabIndex = 116;
            this.label21.Text = "Line Type";
            this.label21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(110, 81);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 13);
            this.label22.TabIndex = 119;
            this.label22.Text = "Text Size";
            this.label22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cmbAlnLineType
            // 
            this.cmbAlnLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlnLineType.FormattingEnabled = true;
            this.cmbAlnLineType.Location = new System.Drawing.Point(307, 52);
            this.cmbAlnLineType.Name = "cmbAlnLineType";
            this.cmbAlnLineType.Size = new System.Drawing.Size(98, 21);
            this.cmbAlnLineType.TabIndex = 117;
            // 
            // txtAlnTextSize
            // 
            this.txtAlnTextSize.Location = new System.Drawing.Point(107, 96);
            this.txtAlnTextSize.MaxLength = 20;
            this.txtAlnTextSize.Multiline = true;
            this.txtAlnTextSize.Name = "txtAlnTextSize";
            this.txtAlnTextSize.Size = new System.Drawing.Size(98, 20);
            this.txtAlnTextSize.TabIndex = 118;
            this.txtAlnTextSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAlignment
            // 
            this.lblAlignment.BackColor = System.Drawing.Color.White;
            this.lblAlignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAlignment.Location = new System.Drawing.Point(8, 8);
            this.lblAlignment.Name = "lblAlignment";
            this.lblAlignment.Size = new System.Drawing.Size(398, 20);
            this.lblAlignment.TabIndex = 86;
            this.lblAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAlignment.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblAlignment_MouseDoubleClick);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(268, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 30);
            this.btnExit.TabIndex = 133;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDrawGrid
            // 
            this.btnDrawGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrawGrid.Location = new System.Drawing.Point(69, 3);
            this.btnDrawGrid.Name = "btnDrawGrid";
            this.btnDrawGrid.Size = new System.Drawing.Size(98, 30);
            this.btnDrawGrid.TabIndex = 132;
            this.btnDrawGrid.Text = "Draw";
            this.btnDrawGrid.UseVisualStyleBackColor = true;
            this.btnDrawGrid.Click += new System.EventHandler(this.btnDrawGrid_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SStripLabel});
            this.statusStrip1.Location = new System.Drawing.Point(3, 265);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(424, 22);
            this.statusStrip1.TabIndex = 131;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SStripLabel
            // 
            this.SStripLabel.Name = "SStripLabel";
            this.SStripLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // btnEraseGrid
            // 
            this.btnEraseGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEraseGrid.Location = new System.Drawing.Point(168, 3);
            this.btnEraseGrid.Name = "btnEraseGrid";
            this.btnEraseGrid.Size = new System.Drawing.Size(98, 30);
            this.btnEraseGrid.TabIndex = 145;
            this.btnEraseGrid.Text = "Erase";
            this.btnEraseGrid.UseVisualStyleBackColor = true;
            this.btnEraseGrid.Click += new System.EventHandler(this.btnEraseGrid_Click);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(605, 196);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(180, 25);
            this.label14.TabIndex = 136;
            this.label14.Text = "RoudOf Digits";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAlnRoundOffDigits
            // 
            this.cmbAlnRoundOffDigits.FormattingEnabled = true;
            this.cmbAlnRoundOffDigits.Location = new System.Drawing.Point(723, 107);
            this.cmbAlnRoundOffDigits.Name = "cmbAlnRoundOffDigits";
            this.cmbAlnRoundOffDigits.Size = new System.Drawing.Size(180, 21);
            this.cmbAlnRoundOffDigits.TabIndex = 144;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(723, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(180, 25);
            this.label15.TabIndex = 143;
            this.label15.Text = "RoudOf Digits";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(605, 81);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 25);
            this.label18.TabIndex = 142;
            this.label18.Text = "Rotation";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAlnRotation
            // 
            this.txtAlnRotation.Location = new System.Drawing.Point(605, 107);
            this.txtAlnRotation.MaxLength = 20;
            this.txtAlnRotation.Multiline = true;
            this.txtAlnRotation.Name = "txtAlnRotation";
            this.txtAlnRotation.Size = new System.Drawing.Size(100, 25);
            this.txtAlnRotation.TabIndex = 141;
            this.txtAlnRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRotation
            // 
            this.txtRotation.Location = new System.Drawing.Point(792, 223);
            this.txtRotation.MaxLength = 20;
            this.txtRotation.Multiline = true;
            this.txtRotation.Name = "txtRotation";
            this.txtRotation.Size = new System.Drawing.Size(100, 25);
            this.txtRotation.TabIndex = 134;
            this.txtRotation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(792, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 25);
            this.label11.TabIndex = 135;
            this.label11.Text = "Rotation";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TC);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnDrawGrid);
            this.splitContainer1.Panel2.Controls.Add(this.btnEraseGrid);
            this.splitContainer1.Panel2.Controls.Add(this.btnExit);
            this.splitContainer1.Size = new System.Drawing.Size(424, 262);
            this.splitContainer1.SplitterDistance = 214;
            this.splitContainer1.TabIndex = 147;
            // 
            // frmLDTDwgDrawGrid
            // 
            this.AcceptButton = this.btnDrawGrid;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(430, 290);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cmbRoundOffDigits);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbAlnRoundOffDigits);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtAlnRotation);
            this.Controls.Add(this.txtRotation);
            this.Controls.Add(this.label11);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTDwgDrawGrid";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Draw Grid";
            this.Load += new System.EventHandler(this.frmLDTDwgDrawGrid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLDTDwgDrawGrid_KeyDown);
            this.TC.ResumeLayout(false);
            this.TPPointGroup.ResumeLayout(false);
            this.TPPointGroup.PerformLayout();
            this.TPAlignment.ResumeLayout(false);
            this.TPAlignment.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
