/*
 * Edits a list of survey process-code definitions and draws them into a VectorDraw document; a
 * second tab manages point plans. On the process-code tab the user picks Point or PLine and fills
 * the fields. The validation methods parse the boxes into the m-prefixed fields, and Add New or
 * Update copies those fields into a definition kept by ProcessCodeDefs. Draw then runs each
 * checked definition against the PointGroups points whose Code equals the definition's name: Point
 * definitions place block inserts, description text and point-number text at offsets from each
 * point, and PLine definitions chain the points by nearest neighbour into polylines. The Point
 * Plan tab passes its tree views and check boxes to gPointsPlans, which holds, draws and saves the
 * plans, while the document is held in a static field and the last used type is kept in the user
 * registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using System.Diagnostics;
using VectorDraw.Professional.vdObjects;
using System.Linq;
using System.Drawing;

namespace DrareRel
{
    public partial class frmLDTDwgProcessCodes : Form
    {
        /// <summary>
        /// Symbol block scale, rotation and X/Y offsets, filled by ValidationForPoint and copied
        /// into a definition by Add New or Update.
        /// </summary>
        private double mPtSymSca, mPtSymOri, mPtSymDX, mPtSymDY;
        /// <summary>
        /// Description text height, rotation and X/Y offsets, parsed by ValidationForPoint with a
        /// height default of 1 and other defaults of 0.
        /// </summary>
        private double mPtTxtSz, mPtTxtOri, mPtTxtDX, mPtTxtDY;
        /// <summary>
        /// Point-number text height, rotation and X/Y offsets, parsed the same way as the
        /// description values.
        /// </summary>
        private double mPtNoTxtSz, mPtNoOri, mPtNoDX, mPtNoDY;
        /// <summary>
        /// Hatch scale and angle and the maximum gap between chained points, filled by
        /// ValidationForPLine.
        /// </summary>
        private double mPlHatSca, mPlHatOri, mPlSegLen;
        /// <summary>
        /// Part flags. Each validation call sets them false first and sets them true only for
        /// checked boxes. A part that stays unchecked keeps the values an earlier call left in its
        /// fields, and the flags tell the draw code which parts to use.
        /// </summary>
        private bool mPlClosed, mPlHat, mPtSymchk, mPtTxtchk, mPtNochk;

        /// <summary>
        /// mType is "Point" or "PLine", taken from the type combo by ValidationForLstBox or read
        /// from the registry; mName and mLayer come from the code and layer boxes.
        /// </summary>
        private string mType, mName, mLayer, mPtSym, mPtSymLay; 
        private string mPtTxtLay, mPtTxtDes, mPtNo, mPtNoLay;
        private string mPlLType, mPlHatPat;
        /// <summary>
        /// mCaller is the string that SetTab compares to choose the opening tab; it starts empty,
        /// which selects no tab.
        /// </summary>
        private string mFileName, mCaller = "";
        /// <summary>
        /// Layers that xEecuteCodeForPoint finds or creates once per definition. DrawSymbol,
        /// DrawDesc and DrawPtNos make them active for every point, so those helpers depend on
        /// being called after that lookup.
        /// </summary>
        private vdLayer mSymLayer, mDescLayer, mPtNoLayer;
        /// <summary>
        /// Font name passed to gPointsPlans.Add. It is set on load, by the Font dialog, and from
        /// the plan point selected in TV.
        /// </summary>
        private string mCurFontName;
        /// <summary>
        /// Static, so all instances share one document, and each new form replaces it in its
        /// constructor.
        /// </summary>
        static private vdDocument mDocument;

        /// <summary>
        /// Takes the drawing to work on and a caller string that decides the opening tab. Any
        /// exception here, including one from InitializeComponent, is swallowed.
        /// </summary>
        public frmLDTDwgProcessCodes(vdDocument xDocument, string xCaller)
        {
            try
            {
                InitializeComponent();
                mFileName = BCFunctions.GetFullFileName("LDT-ProcessCodes");
                mCaller = xCaller;
                // Every later block, layer, line type and entity call goes through this document.
                mDocument = xDocument;
            }
            catch { }
        }
        /// <summary>
        /// Sets up both tabs. The type combo gets its fixed entries, the block combo is filled from
        /// the document, and the saved type is restored. The three check-box handlers are then run
        /// by hand so that the Enabled states match the boxes, the defined codes and plan trees are
        /// filled, and the tab is chosen from the caller.
        /// </summary>
        private void frmLDTDwgProcessCodes_Load(object sender, EventArgs e)
        {
            try
            {
                cmbPointCode.Items.Clear();
                // These two literal entries are the type names that every other method here
                // compares against.
                cmbPointCode.Items.Add("Point");
                cmbPointCode.Items.Add("PLine");
                BCFunctions.PopBlocks(mDocument, cmbBlocks);

                // GetSettings sets the combo text to the type stored by the last SaveSettings, or
                // to "Point" if none is stored.
                GetSettings();
                // The designer sets no Checked values, so no CheckedChanged event runs at
                // start-up; calling the handlers here disables the input boxes of unchecked parts.
                chkSymbolblock_CheckedChanged(sender, e);
                chkShowDesc_CheckedChanged(sender, e);
                chkShowPointNumbers_CheckedChanged(sender, e);
                ProcessCodeDefs.PopDefinedCodes(chkLstDefinedCodes);

                // TVPoints lists the points that plans pick from; TV lists the defined plans. The
                // empty string is passed as it stands to gPointsPlans.PopDefinedPlans.
                KXBuildDefs.PopPointsTVAllTypes(TVPoints);
                gPointsPlans.PopDefinedPlans("", TV);
                mCurFontName = "Point Plan";
                lblFont.Text = mCurFontName;

                SetTab();
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Chooses the tab from the caller string: "Survey Codes" opens Process Codes and "Point
        /// Plan" opens Point Plan. Any other caller leaves the designer's tab 0.
        /// </summary>
        private void SetTab()
        {
            try
            {
                if (mCaller == "Survey Codes") { TC.SelectedTab = tabProcessCodes; }
                if (mCaller == "Point Plan") { TC.SelectedTab = tabPointPlan; }
            }
            catch
            { }
        }
        #region "Range Control"
        /// <summary>
        /// Shows only the controls for the chosen type. Point shows the symbol block part (SC6
        /// lower panel) and the description and point-number part (SC9 upper panel), and hides the
        /// segment length (SC10 lower panel) and the line type and hatch part (SC9 lower panel).
        /// PLine does the reverse.
        /// </summary>
        private void cmbPointCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection leaves the visibility as it was.
                if (cmbPointCode.SelectedIndex == -1) return;
                if (cmbPointCode.Text == "Point")
                {
                    ShowHide(SC6, 2, true);
                    ShowHide(SC9, 1, true);
                    ShowHide(SC10, 2, false);
                    ShowHide(SC9, 2, false);
                }
                else if (cmbPointCode.Text == "PLine")
                {
                    // The line type and hatch combos are refilled from the document each time
                    // PLine is chosen, so they list what the document holds at that moment.
                    BCFunctions.PopLineTypes(mDocument, cmbLineTypes);
                    BCFunctions.PopHatchPatterns(mDocument, cmbHatchPatterns);
                    ShowHide(SC6, 2, false);
                    ShowHide(SC10, 2, true);
                    ShowHide(SC9, 1, false);
                    ShowHide(SC9, 2, true);
                }
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// A double-click on the colour swatch opens BCFunctions' colour picker for this label. Add
        /// New later parses the label's Text as the colour index.
        /// </summary>
        private void lblPointPlineColor_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                BCFunctions.SelectColor(lblPointPlineColor);
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Saves the current type to the registry before closing. This is the same path that Escape
        /// and the form's CancelButton take.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSettings();
                Close();
            }
            catch { }
        }
        /// <summary>
        /// Enables the block name, layer, rotation, scale and offset inputs only while the Symbol /
        /// Block box is checked. Their text is kept either way.
        /// </summary>
        private void chkSymbolblock_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSymbolblock.Checked == true)
                {
                    cmbBlocks.Enabled = true;
                    txtSymbolLayer.Enabled = true;
                    txtSymbolRotate.Enabled = true;
                    txtSymbolScale.Enabled = true;
                    txtSymboldX.Enabled = true;
                    txtSymboldY.Enabled = true;
                }
                else
                {
                    cmbBlocks.Enabled = false;
                    txtSymbolLayer.Enabled = false;
                    txtSymbolRotate.Enabled = false;
                    txtSymbolScale.Enabled = false;
                    txtSymboldX.Enabled = false;
                    txtSymboldY.Enabled = false;
                }
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Enables the description text, layer, rotation, offset and height boxes only while Show
        /// Desc is checked.
        /// </summary>
        private void chkShowDesc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkShowDesc.Checked == true)
                {
                    txtShowDesc.Enabled = true;
                    txtShowDescLayer.Enabled = true;
                    txtShowDescRotate.Enabled = true;
                    txtShowDescdX.Enabled = true;
                    txtShowDescdY.Enabled = true;
                    txtShowDescHt.Enabled = true;
                }
                else
                {
                    txtShowDesc.Enabled = false;
                    txtShowDescLayer.Enabled = false;
                    txtShowDescRotate.Enabled = false;
                    txtShowDescdX.Enabled = false;
                    txtShowDescdY.Enabled = false;
                    txtShowDescHt.Enabled = false;
                }
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Enables the point-number layer, height, rotation and offset boxes only while Show Point
        /// Numbers is checked.
        /// </summary>
        private void chkShowPointNumbers_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkShowPointNumbers.Checked == true)
                {
                    txtShowPtdX.Enabled = true;
                    txtShowPtHt.Enabled = true;
                    txtShowPtdY.Enabled = true;
                    txtShowPtNoLayer.Enabled = true;
                    txtShowPtRotate.Enabled = true;
                }
                else
                {
                    txtShowPtdX.Enabled = false;
                    txtShowPtHt.Enabled = false;
                    txtShowPtdY.Enabled = false;
                    txtShowPtNoLayer.Enabled = false;
                    txtShowPtRotate.Enabled = false;
                }
            }
            catch (Exception xErr)
            {
            }
        }
        #endregion

        #region "Button Click Events"
        /// <summary>
        /// First gate for Add New. It requires a type in the combo and stores the trimmed type text
        /// in mType, which later picks the Point or PLine validation and is what SaveSettings
        /// writes.
        /// </summary>
        private bool ValidationForLstBox()
        {
            try
            {
                if (cmbPointCode.SelectedIndex == -1)
                {
                    MessageBox.Show("Please Select Point / PLine Name", "CalQuan");
                    return false;
                }
                mType = cmbPointCode.Text.Trim();
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Adds a new definition. After the type check, the type's validation fills the m-fields
        /// and returns false, usually after a message, if input is missing. A definition with the
        /// same type and name is refused. Otherwise a new definition gets the shared fields plus
        /// only the fields of its own type, is handed to ProcessCodeDefs, the checked list is
        /// refilled, and the inputs are cleared.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidationForLstBox()) return;

                // An mType other than the two known names skips both validations and goes on with
                // whatever mName and mLayer hold.
                if (mType == "Point")
                {
                    if (!ValidationForPoint()) return;
                }
                else if (mType == "PLine")
                {
                    if (!ValidationForPLine()) return;
                }
                // The duplicate check uses both type and name, so a Point and a PLine may share a
                // name.
                LDTProcessCodeDef  xPCode = ProcessCodeDefs.GetByTypeAndName(mType, mName);
                if (xPCode == null)
                {
                    LDTProcessCodeDef  xProcessCode = new LDTProcessCodeDef ();
                    xProcessCode.Type = mType;
                    xProcessCode.Name = mName;
                    xProcessCode.Layer = mLayer;
                    // The colour index is parsed from the swatch label's text, which
                    // BCFunctions.SelectColor and SetColor maintain.
                    short xColor = 6;
                    short.TryParse(lblPointPlineColor.Text, out xColor);
                    xProcessCode.PtColIndex = xColor;

                    // Only the fields of the chosen type are copied. The other type's properties
                    // keep whatever LDTProcessCodeDef gives a new instance.
                    if (cmbPointCode.Text == "Point")
                    {
                        xProcessCode.PtSym = mPtSym;
                        xProcessCode.PtSymDX = mPtSymDX;
                        xProcessCode.PtSymDY = mPtSymDY;
                        xProcessCode.PtSymLay = mPtSymLay;
                        xProcessCode.PtSymOri = mPtSymOri;
                        xProcessCode.PtSymSca = mPtSymSca;
                        xProcessCode.PtTxtDes = mPtTxtDes;
                        xProcessCode.PtTxtDX = mPtTxtDX;
                        xProcessCode.PtTxtDY = mPtTxtDY;
                        xProcessCode.PtTxtLay = mPtTxtLay;
                        xProcessCode.PtTxtOri = mPtTxtOri;
                        xProcessCode.PtTxtSz = mPtTxtSz;
                        xProcessCode.PtNo = mPtNo;
                        xProcessCode.PtNoDX = mPtNoDX;
                        xProcessCode.PtNoDY = mPtNoDY;
                        xProcessCode.PtNoLay = mPtNoLay;
                        xProcessCode.PtNoOri = mPtNoOri;
                        xProcessCode.PtNoTxtSz = mPtNoTxtSz;
                        xProcessCode.PtSymchk = mPtSymchk;
                        xProcessCode.PtTxtchk = mPtTxtchk;
                        xProcessCode.PtNochk = mPtNochk;
                    }
                    if (cmbPointCode.Text == "PLine")
                    {
                        xProcessCode.PlClosed = mPlClosed;
                        xProcessCode.PlHat = mPlHat;
                        xProcessCode.PlHatOri = mPlHatOri;
                        xProcessCode.PlHatPat = mPlHatPat;
                        xProcessCode.PlLType = mPlLType;
                        xProcessCode.PlHatSca = mPlHatSca;
                        xProcessCode.PlSegLen = mPlSegLen;
                    }
                    ProcessCodeDefs.Add(xProcessCode, true);
                    ProcessCodeDefs.PopDefinedCodes(chkLstDefinedCodes);
                    // Reset clears only the boxes of checked Point parts, so the type, layer and
                    // PLine inputs stay for the next entry.
                    Reset();
                }
                else
                {
                    MessageBox.Show("Process Code Name Already Exist", "CalQuan");
                    return;

                }
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Reads and checks the PLine inputs into the fields. The code name and max segment length
        /// are required, and an empty layer becomes "0" and is written back to the box. A line type
        /// must be selected. The hatch inputs are read only when both Closed and Hatch are checked.
        /// </summary>
        private bool ValidationForPLine()
        {
            try
            {
                if (txtCodes.Text == "")
                {
                    MessageBox.Show("Please Enter Code Name", "CalQuan");
                    return false;
                }
                mName = txtCodes.Text.Trim();

                if (txtPointLayer.Text.Trim() == "")
                {
                    txtPointLayer.Text = "0";
                }
                mLayer = txtPointLayer.Text;

                if (txtMaxSegmentLength.Text == "")
                {
                    MessageBox.Show("Please Enter Segment Length", "CalQuan");
                    return false;
                }
                mPlSegLen = Convert.ToDouble(txtMaxSegmentLength.Text.Trim());

                if (cmbLineTypes.SelectedIndex == -1)
                {
                    MessageBox.Show("Please Select Line Type", "CalQuan");
                    return false;
                }
                mPlLType = cmbLineTypes.Text.Trim();

                // Both flags are cleared first, so an unchecked Closed box always stores an open,
                // unhatched line even if Hatch is still checked.
                mPlClosed = false;
                mPlHat = false;
                if (chkClosed.Checked == true)
                {
                    mPlClosed = true;

                    // Hatch is considered only inside the Closed branch, which matches
                    // chkClosed_CheckedChanged enabling the Hatch box only for closed lines.
                    if (chkHatch.Checked == true)
                    {
                        mPlHat = true;
                        if (cmbHatchPatterns.SelectedIndex == -1)
                        {
                            MessageBox.Show("Please Select Hatch Line Type", "CalQuan");
                            return false;
                        }
                        mPlHatPat = cmbHatchPatterns.Text.Trim();
                        // Both boxes must hold some text. Text that does not parse falls back to
                        // scale 1 or angle 0, for example "x" in the scale box becomes 1, and the
                        // parsed value is written back so the user sees what will be stored.
                        if (txtScale2.Text == "" || txtAngle2.Text == "")
                        {
                            MessageBox.Show("Please Enter Scale Or Angle", "CalQuan");
                            return false;
                        }
                        if (!Double.TryParse(txtScale2.Text.Trim(), out mPlHatSca)) mPlHatSca = 1;
                        txtScale2.Text = Convert.ToString(mPlHatSca);
                        if (!Double.TryParse(txtAngle2.Text.Trim(), out mPlHatOri)) mPlHatOri = 0;
                        txtAngle2.Text = Convert.ToString(mPlHatOri);
                    }
                }

                return true;
            }
            catch (Exception xErr)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads and checks the Point inputs into the fields. The code name is required, an empty
        /// layer becomes "0", and each checked part is parsed with defaults: offsets and rotation
        /// 0, scale and height 1. Every parsed number is written back to its box. For an unchecked
        /// part only its flag is cleared, and its fields keep earlier values.
        /// </summary>
        private bool ValidationForPoint()
        {
            try
            {
                if (txtCodes.Text == "")
                {
                    MessageBox.Show("Please Enter Code Name", "CalQuan");
                    return false;
                }
                mName = txtCodes.Text.Trim();

                if (txtPointLayer.Text.Trim() == "")
                {
                    txtPointLayer.Text = "0";
                }
                mLayer = txtPointLayer.Text;
                
                mPtSymchk = false;
                if (chkSymbolblock.Checked == true)
                {
                    mPtSymchk = true;
                    // The block name is required, but it is not checked against the document here;
                    // xEecuteCodeForPoint loads a missing block from file at draw time.
                    if (cmbBlocks.Text == "")
                    {
                        MessageBox.Show("Please Select Symbol / Block Name", "CalQuan");
                        return false;
                    }
                    mPtSym = cmbBlocks.Text.Trim();
                    // An empty symbol layer becomes "0" in both the field and the box, unlike the
                    // description and point-number layers, which get "0" only in the field.
                    if (txtSymbolLayer.Text == "")
                    {
                        txtSymbolLayer.Text = "0";
                        mPtSymLay = "0";
                    }
                    else
                    {
                        mPtSymLay = txtSymbolLayer.Text.Trim();
                    }
                    // Example: a box holding "2.5" stores 2.5; an empty or "abc" box stores 0 and
                    // the box then shows "0".
                    if (!Double.TryParse(txtSymboldX.Text.Trim(), out mPtSymDX)) mPtSymDX = 0;
                    txtSymboldX.Text = Convert.ToString(mPtSymDX);

                    if (!Double.TryParse(txtSymboldY.Text.Trim(), out mPtSymDY)) mPtSymDY = 0;
                    txtSymboldY.Text = Convert.ToString(mPtSymDY);

                    if (!Double.TryParse(txtSymbolRotate.Text.Trim(), out mPtSymOri)) mPtSymOri = 0;
                    txtSymbolRotate.Text = Convert.ToString(mPtSymOri);

                    if (!Double.TryParse(txtSymbolScale.Text.Trim(), out mPtSymSca)) mPtSymSca = 1;
                    txtSymbolScale.Text = Convert.ToString(mPtSymSca);
                }
                mPtTxtchk = false;
                if (chkShowDesc.Checked == true)
                {
                    mPtTxtchk = true;
                    // A description is required when this part is on, because DrawDesc draws this
                    // fixed string at every point of the code.
                    if (txtShowDesc.Text == "")
                    {
                        MessageBox.Show("Please Enter Description", "CalQuan");
                        return false;
                    }
                    mPtTxtDes = txtShowDesc.Text.Trim();
                    if (txtShowDescLayer.Text == "")
                    {
                        mPtTxtLay = "0";
                    }
                    else { mPtTxtLay = txtShowDescLayer.Text.Trim(); }
                    if (!Double.TryParse(txtShowDescdX.Text.Trim(), out mPtTxtDX)) mPtTxtDX = 0;
                    txtShowDescdX.Text = Convert.ToString(mPtTxtDX);

                    if (!Double.TryParse(txtShowDescdY.Text.Trim(), out mPtTxtDY)) mPtTxtDY = 0;
                    txtShowDescdY.Text = Convert.ToString(mPtTxtDY);

                    if (!Double.TryParse(txtShowDescHt.Text.Trim(), out mPtTxtSz)) mPtTxtSz = 1;
                    txtShowDescHt.Text = Convert.ToString(mPtTxtSz);

                    if (!Double.TryParse(txtShowDescRotate.Text.Trim(), out mPtTxtOri)) mPtTxtOri = 0;
                    txtShowDescRotate.Text = Convert.ToString(mPtTxtOri);
                }

                // The point-number part needs no text: DrawPtNos draws each point's own PtNo.
                // mPtNo itself is not set by this method.
                mPtNochk = false;
                if (chkShowPointNumbers.Checked == true)
                {
                    mPtNochk = true;
                    if (txtShowPtNoLayer.Text == "")
                    {
                        mPtNoLay = "0";
                    }
                    else { mPtNoLay = txtShowPtNoLayer.Text.Trim(); }
                    if (!Double.TryParse(txtShowPtdX.Text.Trim(), out mPtNoDX)) mPtNoDX = 0;
                    txtShowPtdX.Text = Convert.ToString(mPtNoDX);

                    if (!Double.TryParse(txtShowPtdY.Text.Trim(), out mPtNoDY)) mPtNoDY = 0;
                    txtShowPtdY.Text = Convert.ToString(mPtNoDY);

                    if (!Double.TryParse(txtShowPtHt.Text.Trim(), out mPtNoTxtSz)) mPtNoTxtSz = 1;
                    txtShowPtHt.Text = Convert.ToString(mPtNoTxtSz);

                    if (!Double.TryParse(txtShowPtRotate.Text.Trim(), out mPtNoOri)) mPtNoOri = 0;
                    txtShowPtRotate.Text = Convert.ToString(mPtNoOri);
                }
                return true;
            }
            catch (Exception xErr)
            {
                return false;
            }
        }
        /// <summary>
        /// Clears the code name and the input boxes of each Point part whose check box is checked.
        /// Unchecked parts, the type, layer and colour, and all PLine inputs are left as they are.
        /// </summary>
        private void Reset()
        {
            try
            {
                txtCodes.Text = "";
                if (chkSymbolblock.Checked == true)
                {
                    cmbBlocks.Text = "";
                    txtSymbolLayer.Text = "";
                    txtSymbolRotate.Text = "";
                    txtSymbolScale.Text = "";
                    txtSymboldX.Text = "";
                    txtSymboldY.Text = "";
                }
                if (chkShowPointNumbers.Checked == true)
                {
                    txtShowPtdX.Text = "";
                    txtShowPtHt.Text = "";
                    txtShowPtdY.Text = "";
                    txtShowPtNoLayer.Text = "";
                    txtShowPtRotate.Text = "";
                }
                if (chkShowDesc.Checked == true)
                {
                    txtShowDesc.Text = "";
                    txtShowDescLayer.Text = "";
                    txtShowDescRotate.Text = "";
                    txtShowDescdX.Text = "";
                    txtShowDescdY.Text = "";
                    txtShowDescHt.Text = "";
                }
            }
            catch { }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                Reset();
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Calls ProcessCodeDefs.Clear with no confirmation, then refills the empty list and clears
        /// the inputs.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessCodeDefs.Clear();
                ProcessCodeDefs.PopDefinedCodes(chkLstDefinedCodes);
                Reset();
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Deletes the selected entry. List text is read as the type and the name separated by a
        /// comma, and an entry with fewer than two parts is ignored. The passed true goes to
        /// ProcessCodeDefs.DelByTypeAndName as it stands.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkLstDefinedCodes.SelectedIndex == -1) return;
                string[] xNames = chkLstDefinedCodes.Text.Split(',');
                if (xNames.Length < 2) return;
                ProcessCodeDefs.DelByTypeAndName(xNames[0], xNames[1], true);
                ProcessCodeDefs.PopDefinedCodes(chkLstDefinedCodes);
                Reset();
            }
            catch { }
        }
        /// <summary>
        /// Loads the selected definition into the inputs. It sets the name, type and layer, colours
        /// the swatch, and then fills either the Point parts or the PLine inputs according to the
        /// type part of the entry text. A missing definition or an entry without a comma throws and
        /// is swallowed, leaving the inputs partly filled.
        /// </summary>
        private void chkLstDefinedCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkLstDefinedCodes.SelectedIndex == -1) return;
                string[] xTnames = chkLstDefinedCodes.Text.Split(',');
                LDTProcessCodeDef  xProcessCode = ProcessCodeDefs.GetByTypeAndName(xTnames[0], xTnames[1]);
                txtCodes.Text = xProcessCode.Name;
                cmbPointCode.Text = xProcessCode.Type;
                txtPointLayer.Text = xProcessCode.Layer;
                // The swatch label gets the stored colour index through BCFunctions.SetColor, so a
                // later Add New parses the same index back from it.
                BCFunctions.SetColor(lblPointPlineColor, xProcessCode.PtColIndex);
                if (xTnames[0] == "Point")
                {
                    // Section check boxes follow the definition. A disabled section keeps the old
                    // text in its boxes.
                    chkShowDesc.Checked = xProcessCode.PtTxtchk;
                    chkSymbolblock.Checked = xProcessCode.PtSymchk;
                    chkShowPointNumbers.Checked = xProcessCode.PtNochk;
                    if (xProcessCode.PtTxtchk)
                    {
                        chkShowDesc.Checked = true;
                        txtShowDesc.Text = xProcessCode.PtTxtDes;
                        txtShowDescLayer.Text = xProcessCode.PtTxtLay;
                        txtShowDescRotate.Text = System.Convert.ToString(xProcessCode.PtTxtOri);
                        txtShowDescdX.Text = System.Convert.ToString(xProcessCode.PtTxtDX);
                        txtShowDescdY.Text = System.Convert.ToString(xProcessCode.PtTxtDY);
                        txtShowDescHt.Text = System.Convert.ToString(xProcessCode.PtTxtSz);
                    }
                    if (xProcessCode.PtSymchk)
                    {
                        chkSymbolblock.Checked = true;
                        cmbBlocks.Text = xProcessCode.PtSym;
                        txtSymbolLayer.Text = xProcessCode.PtSymLay;
                        txtSymbolRotate.Text = System.Convert.ToString(xProcessCode.PtSymOri);
                        txtSymbolScale.Text = System.Convert.ToString(xProcessCode.PtSymSca);
                        txtSymboldX.Text = System.Convert.ToString(xProcessCode.PtSymDX);
                        txtSymboldY.Text = System.Convert.ToString(xProcessCode.PtSymDY);
                    }
                    if (xProcessCode.PtNochk)
                    {
                        chkShowPointNumbers.Checked = true;
                        txtShowPtdX.Text = System.Convert.ToString(xProcessCode.PtNoDX);
                        txtShowPtHt.Text = System.Convert.ToString(xProcessCode.PtNoTxtSz);
                        txtShowPtdY.Text = System.Convert.ToString(xProcessCode.PtNoDY);
                        txtShowPtNoLayer.Text = xProcessCode.PtNoLay;
                        txtShowPtRotate.Text = System.Convert.ToString(xProcessCode.PtNoOri);
                    }
                }
                // Every PLine input is filled even when Closed or Hatch is off, so the stored
                // hatch pattern, scale and angle reappear when the boxes are next checked.
                if (xTnames[0] == "PLine")
                {
                    cmbLineTypes.Text = xProcessCode.PlLType;
                    txtMaxSegmentLength.Text = System.Convert.ToString(xProcessCode.PlSegLen);
                    chkClosed.Checked = xProcessCode.PlClosed;
                    chkHatch.Checked = xProcessCode.PlHat;
                    cmbHatchPatterns.Text = xProcessCode.PlHatPat;
                    txtScale2.Text = System.Convert.ToString(xProcessCode.PlHatSca);
                    txtAngle2.Text = System.Convert.ToString(xProcessCode.PlHatOri);
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the last validated type under ProcessCodeType in the per-user application
        /// registry key. GetSettings reads it on the next load.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Application.UserAppDataRegistry.SetValue("ProcessCodeType", mType);
            }
            catch { }
        }
        /// <summary>
        /// Restores the type with "Point" as the default. Any registry failure is swallowed,
        /// leaving mType and the combo unchanged.
        /// </summary>
        private void GetSettings()
        {
            try
            {
                mType = Application.UserAppDataRegistry.GetValue("ProcessCodeType", "Point").ToString();
                cmbPointCode.Text = mType;
            }
            catch { }
        }
        /// <summary>
        /// Overwrites the selected definition with the current inputs. The type part of the list
        /// entry, not the combo, picks Point or PLine validation. The name may be changed, and no
        /// duplicate check is made for the new name. The object from GetByTypeAndName is changed
        /// and ProcessCodeDefs.xSerialize is called, so the update depends on that object being the
        /// one the store keeps.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkLstDefinedCodes.SelectedIndex == -1) return;
                string[] xNames = chkLstDefinedCodes.Text.Split(',');
                LDTProcessCodeDef  xProcessCode = ProcessCodeDefs.GetByTypeAndName(xNames[0], xNames[1]);
                // An entry whose type is neither Point nor PLine changes nothing but is still
                // serialized and the list is refilled.
                if (xNames[0] == "Point")
                {
                    if (!ValidationForPoint()) return;

                    // The type is taken from the list entry, which also picks the branch taken.
                    xProcessCode.Type = xNames[0];
                    xProcessCode.Name = mName;
                    xProcessCode.Layer = mLayer;
                    xProcessCode.PtColIndex = 6;
                    xProcessCode.PtSym = mPtSym;
                    xProcessCode.PtSymDX = mPtSymDX;
                    xProcessCode.PtSymDY = mPtSymDY;
                    xProcessCode.PtSymLay = mPtSymLay;
                    xProcessCode.PtSymOri = mPtSymOri;
                    xProcessCode.PtSymSca = mPtSymSca;
                    xProcessCode.PtTxtDes = mPtTxtDes;
                    xProcessCode.PtTxtDX = mPtTxtDX;
                    xProcessCode.PtTxtDY = mPtTxtDY;
                    xProcessCode.PtTxtLay = mPtTxtLay;
                    xProcessCode.PtTxtOri = mPtTxtOri;
                    xProcessCode.PtTxtSz = mPtTxtSz;
                    xProcessCode.PtNo = mPtNo;
                    xProcessCode.PtNoDX = mPtNoDX;
                    xProcessCode.PtNoDY = mPtNoDY;
                    xProcessCode.PtNoLay = mPtNoLay;
                    xProcessCode.PtNoOri = mPtNoOri;
                    xProcessCode.PtNoTxtSz = mPtNoTxtSz;
                    xProcessCode.PtSymchk = mPtSymchk;
                    xProcessCode.PtTxtchk = mPtTxtchk;
                    xProcessCode.PtNochk = mPtNochk;
                }
                if (xNames[0] == "PLine")
                {
                    if (!ValidationForPLine()) return;

                    xProcessCode.Type = xNames[0];
                    xProcessCode.Name = mName;
                    xProcessCode.Layer = mLayer;
                    xProcessCode.PtColIndex = 6;
                    xProcessCode.PlClosed = mPlClosed;
                    xProcessCode.PlHat = mPlHat;
                    xProcessCode.PlHatOri = mPlHatOri;
                    xProcessCode.PlHatPat = mPlHatPat;
                    xProcessCode.PlLType = mPlLType;
                    xProcessCode.PlHatSca = mPlHatSca;
                    xProcessCode.PlSegLen = mPlSegLen;
                }
                // Serialization runs after either branch; the list is refilled so a renamed entry
                // shows its new text.
                ProcessCodeDefs.xSerialize();
                ProcessCodeDefs.PopDefinedCodes(chkLstDefinedCodes);
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// The Hatch box can be used only for a closed line. Unchecking Closed disables Hatch but
        /// leaves its Checked state as it was.
        /// </summary>
        private void chkClosed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkClosed.Checked == true)
                {
                    chkHatch.Enabled = true;
                }
                else
                {
                    chkHatch.Enabled = false;
                }
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// The designer wires this to CheckStateChanged. It enables the pattern, scale and angle
        /// inputs only while Hatch is checked.
        /// </summary>
        private void chkHatch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkHatch.Checked == true)
                {
                    cmbHatchPatterns.Enabled = true;
                    txtScale2.Enabled = true;
                    txtAngle2.Enabled = true;
                }
                else
                {
                    cmbHatchPatterns.Enabled = false;
                    txtScale2.Enabled = false;
                    txtAngle2.Enabled = false;
                }
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Draws every checked definition. It saves the type, refuses an empty selection, runs
        /// xExecuteCode for each checked entry's text in list order, then closes the form, zooms to
        /// the drawing's extents and redraws it. The Enter key triggers this as the form's
        /// AcceptButton.
        /// </summary>
        private void btnDraw_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSettings();
                if (chkLstDefinedCodes.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Please Check Select Codes", "CalQuan");
                    return;
                }
                for (int i = 0; i < chkLstDefinedCodes.CheckedItems.Count; i++)
                {
                    // A definition that fails returns false inside xExecuteCode and does not stop
                    // the loop; the remaining codes still draw.
                    xExecuteCode(chkLstDefinedCodes.CheckedItems[i].ToString());
                }
                Close();
                mDocument.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(mDocument);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Splits an entry's text into type and name, looks the definition up, and sends it to the
        /// Point or PLine drawer. It returns true even when that drawer fails. A text without a
        /// comma throws on the index and returns false.
        /// </summary>
        private bool xExecuteCode(string xCode)
        {
            try
            {
                string[] xCodes = xCode.Split(',');
                LDTProcessCodeDef  xProcessCode = ProcessCodeDefs.GetByTypeAndName(xCodes[0], xCodes[1]);
                if (xCodes[0] == "Point")
                {
                    xEecuteCodeForPoint(xProcessCode);
                }
                if (xCodes[0] == "PLine")
                {
                    xEecuteCodeForPLine(xProcessCode);
                }
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Draws one Point definition at every point whose Code equals the definition name. It
        /// first makes sure the block exists by loading it from the Blocks folder if needed, and
        /// finds or creates the layers of the checked parts. It then draws each checked part at
        /// each point. With no matching points nothing is drawn and it still returns true.
        /// </summary>
        private bool xEecuteCodeForPoint(LDTProcessCodeDef  ProcessCode)
        {
            try
            {
                // Every entity from a process code gets colour index 6; the definition's
                // PtColIndex is not used when drawing.
                Int16 xColor = 6;

                if (ProcessCode.PtSymchk)
                {
                    vdBlock xTempBlk = mDocument.Blocks.FindName(ProcessCode.PtSym);
                    if (xTempBlk == null)
                    {
                        // A missing block is loaded from a DXF file named after the block under
                        // BelviLio.Drive's Blocks folder. If loading does not add it, DrawSymbol
                        // finds no block and quietly skips each insert.
                        string xBlockFullName = BelviLio.Drive +  "Blocks\\" + ProcessCode.PtSym  + ".dxf";
                        mDocument.Blocks.AddFromFile(xBlockFullName, false);
                    }
                }
                // Layers are resolved once here, before the point loop, and held in the fields
                // that the Draw helpers make active.
                if (ProcessCode.PtSymchk)
                {
                    mSymLayer = mDocument.Layers.FindName(ProcessCode.PtSymLay);
                    if (mSymLayer == null)
                    {
                        mSymLayer = mDocument.Layers.Add(ProcessCode.PtSymLay);
                    }
                }
                if (ProcessCode.PtTxtchk)
                {
                    mDescLayer = mDocument.Layers.FindName(ProcessCode.PtTxtLay);
                    if (mDescLayer == null)
                    {
                        mDescLayer = mDocument.Layers.Add(ProcessCode.PtTxtLay);
                    }
                }
                
                if (ProcessCode.PtNochk)
                {
                    mPtNoLayer = mDocument.Layers.FindName(ProcessCode.PtNoLay);
                    if (mPtNoLayer == null)
                    {
                        mPtNoLayer = mDocument.Layers.Add(ProcessCode.PtNoLay);
                    }
                }

                List<gcPoint> xPoints = new List<gcPoint>();
                // Points are matched by exact, case-sensitive equality of Code and definition
                // name. FindAll returns a new list, so the new List above is simply replaced.
                xPoints = PointGroups.GetList().FindAll(p => p.Code == ProcessCode.Name);
                for (int i = 0; i < xPoints.Count; i++)
                {
                    if (ProcessCode.PtSymchk)
                    {
                        DrawSymbol(xPoints[i], ProcessCode, xColor);
                    }
                    if (ProcessCode.PtTxtchk)
                    {
                        DrawDesc(xPoints[i], ProcessCode, xColor);
                    }
                    if (ProcessCode.PtNochk)
                    {
                        DrawPtNos(xPoints[i], ProcessCode, xColor);
                    }
                }
                return true;
            }
            catch (Exception xErr)
            {
                return false;
            }
        }
        /// <summary>
        /// Draws one PLine definition. The points with a matching code are passed to DrawPLine,
        /// which splits them into chains; with no matching points it returns false and draws
        /// nothing.
        /// </summary>
        private bool xEecuteCodeForPLine(LDTProcessCodeDef ProcessCode)
        {
            try
            {
                Int16 xColor = 6;

                List<gcPoint> xPoints = new List<gcPoint>();
                // The list from FindAll is a new list, so DrawPLine can remove items from it
                // without touching the PointGroups data.
                xPoints = PointGroups.GetList().FindAll(p => p.Code == ProcessCode.Name);
                if (xPoints.Count == 0) return false;
                DrawPLine(xPoints, ProcessCode, xColor);
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Inserts the definition's block at one point, shifted by the symbol offsets, with the
        /// stored rotation and the same scale on all three axes. It creates the block's default
        /// attributes and adds the insert to the model entities. A block that is still missing is
        /// skipped and still counts as success.
        /// </summary>
        private bool DrawSymbol(gcPoint xPoint, LDTProcessCodeDef ProcessCode, Int16 xColor)
        {
            try
            {
                mDocument.ActiveLayer = mSymLayer;
                if (mDocument.Blocks.FindName(ProcessCode.PtSym) != null)
                {
                    vdInsert xInsert = new vdInsert(mDocument);
                    xInsert.Block = mDocument.Blocks.FindName(ProcessCode.PtSym);
                    // Example: a point at (100, 200) with dX 1.5 and dY -2 puts the insert at
                    // (101.5, 198).
                    xInsert.InsertionPoint = new gPoint(xPoint.X + ProcessCode.PtSymDX, xPoint.Y + ProcessCode.PtSymDY);
                    xInsert.PenColor.ColorIndex = xColor;
                    xInsert.Rotation = ProcessCode.PtSymOri;
                    xInsert.Xscale = ProcessCode.PtSymSca;
                    xInsert.Yscale = ProcessCode.PtSymSca;
                    xInsert.Zscale = ProcessCode.PtSymSca;
                    xInsert.CreateDefaultAttributes();
                    // Inserts go to the Model's entities, while DrawDesc, DrawPtNos and DrawPLine1
                    // add to the active layout's entities.
                    mDocument.Model.Entities.AddItem(xInsert);
                }
                return true;
            }
            catch(Exception xErr)
            {
                // Unlike the text helpers, a failure here shows the exception message, and this
                // happens once per failing point.
                MessageBox.Show(xErr.Message);
                return false;
            }
        }
        /// <summary>
        /// Writes the definition's fixed description at one point plus the description offsets,
        /// with the stored height and rotation, on the description layer made active just before.
        /// </summary>
        private bool DrawDesc(gcPoint xPoint, LDTProcessCodeDef ProcessCode, Int16 xColor)
        {
            try
            {
                mDocument.ActiveLayer = mDescLayer;
                vdText mText = new vdText(mDocument);
                mText.InsertionPoint = new gPoint(xPoint.X + ProcessCode.PtTxtDX , xPoint.Y + ProcessCode.PtTxtDY );
                mText.PenColor.ColorIndex = xColor;
                mText.TextString = ProcessCode.PtTxtDes;
                mText.Rotation = ProcessCode.PtTxtOri;
                mText.Height = ProcessCode.PtTxtSz;
                mDocument.ActiveLayOut.Entities.AddItem(mText);
                return true;
            }
            catch(Exception xErr)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the point's own number (PtNo) at one point plus the number offsets, with the
        /// stored height and rotation, on the point-number layer.
        /// </summary>
        private bool DrawPtNos(gcPoint xPoint, LDTProcessCodeDef ProcessCode, Int16 xColor)
        {
            try
            {
                mDocument.ActiveLayer = mPtNoLayer;
                vdText mText = new vdText(mDocument);
                mText.InsertionPoint = new gPoint(xPoint.X + ProcessCode.PtNoDX, xPoint.Y + ProcessCode.PtNoDY);
                mText.PenColor.ColorIndex = xColor;
                mText.TextString = xPoint.PtNo;
                mText.Rotation = ProcessCode.PtNoOri;
                mText.Height = ProcessCode.PtNoTxtSz;
                mDocument.ActiveLayOut.Entities.AddItem(mText);
                return true;
            }
            catch (Exception xErr)
            {
                return false;
            }
        }
        /// <summary>
        /// Turns one ordered chain of points into one polyline. It finds or creates the
        /// definition's layer and makes it active, sets the active line type by name, and adds a
        /// vertex for each point in list order, including Z. For a closed code it repeats the first
        /// vertex, and it sets the hatch properties when hatch is on. It shows the message of any
        /// exception.
        /// </summary>
        private bool DrawPLine1(List<gcPoint> xPoints, LDTProcessCodeDef ProcessCode, Int16 xColor)
        {
            try
            {
                vdLayer mLine = mDocument.Layers.FindName(ProcessCode.Layer);
                if (mLine == null)
                {
                    mLine = mDocument.Layers.Add(ProcessCode.Layer);
                }
                mDocument.ActiveLayer = mLine;

                vdLineType xLType = mDocument.LineTypes.FindName(ProcessCode.PlLType);
                mDocument.ActiveLineType = xLType;
                vdPolyline vdLine = new vdPolyline(mDocument);
                vdLine.PenColor.ColorIndex = xColor;

                for (int i = 0; i < xPoints.Count; i++)
                {
                    vdLine.VertexList.Add(xPoints[i].X, xPoints[i].Y, xPoints[i].Z, 0.0);
                }
                if (ProcessCode.PlClosed)
                {
                    // The closing vertex is a repeat of the first one, so an A-B-C chain becomes
                    // A-B-C-A.
                    vdLine.VertexList.Add(vdLine.VertexList[0]);
                }
                // PlHat can only be true for a closed code, so a hatch is always set on a ring
                // that returns to its start.
                if (ProcessCode.PlHat)
                {
                    vdLine.HatchProperties = new vdHatchProperties();
                    vdLine.HatchProperties.FillMode = VdConstFill.VdFillModeHatch;
                    vdLine.HatchProperties.HatchPattern = mDocument.HatchPatterns.FindName(ProcessCode.PlHatPat);
                    vdLine.HatchProperties.HatchScale = ProcessCode.PlHatSca;
                    vdLine.HatchProperties.HatchAngle = ProcessCode.PlHatOri;
                }
                mDocument.ActiveLayOut.Entities.AddItem(vdLine);
                return true;
            }
            catch(Exception xErr)
            {
                MessageBox.Show(xErr.Message);
                return false;
            }
        }
        /// <summary>
        /// Splits points into polylines by growing a chain from both ends. The first point seeds
        /// one end and its nearest neighbour seeds the other. At each step the nearest remaining
        /// point to each end is found and the closer one is appended to its end if that distance is
        /// below PlSegLen. Otherwise the chain is drawn as the first end reversed followed by the
        /// second, and new seeds are taken from what remains. The input list is used up as it goes.
        /// </summary>
        private bool DrawPLine(List<gcPoint> xPoints, LDTProcessCodeDef ProcessCode, Int16 xColor)
        {
            try
            {
                List<gcPoint> xPoints1 = new List<gcPoint>();
                List<gcPoint> xPoints2 = new List<gcPoint>();
                // The two seeds are joined whatever their distance; only later additions are
                // checked against PlSegLen. With a single matching point, the nearest search on
                // the emptied list returns 0 and the next index throws, so nothing is drawn.
                xPoints1.Add(xPoints[0]);
                xPoints.RemoveAt(0);
                int xPos = ProcessCodeFindNearest(xPoints, xPoints1[0]);
                xPoints2.Add(xPoints[xPos]);
                xPoints.RemoveAt(xPos);

                // xLoop only limits the loop to 9,999,999 steps. Each step either adds or removes
                // points, so the loop normally ends through a break once the list is empty.
                int xLoop = 0;
                do
                {
                    // When the list is empty the current chain is drawn: first end reversed, then
                    // the second. For example, [B, A] and [C, D] give the vertex order A, B, C, D.
                    if (xPoints.Count == 0)
                    {
                        xPoints1.Reverse();
                        xPoints1.AddRange(xPoints2);
                        DrawPLine1(xPoints1, ProcessCode, xColor);
                        break;
                    }
                    xLoop = xLoop + 1;
                    // Both ends may pick the same remaining point; the smaller of the two
                    // straight-line distances decides which end gets it.
                    int xPt1 = ProcessCodeFindNearest(xPoints, xPoints1[xPoints1.Count - 1]);
                    int xPt2 = ProcessCodeFindNearest(xPoints, xPoints2[xPoints2.Count - 1]);

                    double Distance1 = Math.Sqrt((xPoints[xPt1].X - xPoints1[xPoints1.Count - 1].X) * (xPoints[xPt1].X - xPoints1[xPoints1.Count - 1].X) + (xPoints[xPt1].Y - xPoints1[xPoints1.Count - 1].Y) * (xPoints[xPt1].Y - xPoints1[xPoints1.Count - 1].Y));
                    double Distance2 = Math.Sqrt((xPoints[xPt2].X - xPoints2[xPoints2.Count - 1].X) * (xPoints[xPt2].X - xPoints2[xPoints2.Count - 1].X) + (xPoints[xPt2].Y - xPoints2[xPoints2.Count - 1].Y) * (xPoints[xPt2].Y - xPoints2[xPoints2.Count - 1].Y));

                    // On a tie the second end is tried. Example with PlSegLen 5 and points A(0,0),
                    // B(1,0), C(2,0), D(10,0): the seeds are A and B. C is 2 from A and 1 from B,
                    // so it joins B's end. D is 10 from A and 8 from C, and 8 is not below 5, so
                    // A, B, C is drawn.
                    if (Distance1 < Distance2)
                    {
                        // The test is strictly below, so a gap exactly equal to PlSegLen starts a
                        // new line.
                        if (Distance1 < Convert.ToDouble(ProcessCode.PlSegLen))
                        {
                            xPoints1.Add(xPoints[xPt1]);
                            xPoints.RemoveAt(xPt1);
                        }
                        else
                        {
                            // The chain is drawn and restarted from the first remaining point. In
                            // the example above D becomes the new seed, the list is then empty,
                            // and the loop ends without drawing D, because a lone leftover point
                            // never forms a line.
                            xPoints1.Reverse();
                            xPoints1.AddRange(xPoints2);
                            DrawPLine1(xPoints1, ProcessCode, xColor);
                            xPoints1 = new List<gcPoint>();
                            xPoints2 = new List<gcPoint>();
                            if (xPoints.Count == 0) break;
                            xPoints1.Add(xPoints[0]);
                            xPoints.RemoveAt(0);
                            if (xPoints.Count == 0) break;
                            int xPos1 = ProcessCodeFindNearest(xPoints, xPoints1[0]);
                            xPoints2.Add(xPoints[xPos1]);
                            xPoints.RemoveAt(xPos1);
                            if (xPoints.Count == 0)
                            {
                                xPoints1.Reverse();
                                xPoints1.AddRange(xPoints2);
                                DrawPLine1(xPoints1, ProcessCode, xColor);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Mirror of the branch above for the second end, with the same strict
                        // comparison and the same restart steps.
                        if (Distance2 < Convert.ToDouble(ProcessCode.PlSegLen))
                        {
                            xPoints2.Add(xPoints[xPt2]);
                            xPoints.RemoveAt(xPt2);
                        }
                        else
                        {

                            xPoints1.Reverse();
                            xPoints1.AddRange(xPoints2);
                            DrawPLine1(xPoints1, ProcessCode, xColor);
                            xPoints1 = new List<gcPoint>();
                            xPoints2 = new List<gcPoint>();
                            if (xPoints.Count == 0) break;
                            xPoints1.Add(xPoints[0]);
                            xPoints.RemoveAt(0);
                            if (xPoints.Count == 0) break;
                            int xPos1 = ProcessCodeFindNearest(xPoints, xPoints1[0]);
                            xPoints2.Add(xPoints[xPos1]);
                            xPoints.RemoveAt(xPos1);
                            if (xPoints.Count == 0)
                            {
                                xPoints1.Reverse();
                                xPoints1.AddRange(xPoints2);
                                DrawPLine1(xPoints1, ProcessCode, xColor);
                                break;
                            }
                        }
                    }
                }
                while (xLoop < 9999999);
                return true;
            }
            catch (Exception xErr)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the index of the point nearest to the given point in plan (X and Y; Z is
        /// ignored). It compares squared distances, which rank the same as true distances without
        /// square roots. On ties the lowest index wins. An empty list throws on the first index and
        /// returns 0 through the catch.
        /// </summary>
        private int ProcessCodeFindNearest(List<gcPoint> xPoints, gcPoint xPoint)
        {
            try
            {
                // A single-item list returns 0 at once, with no distance worked out.
                if (xPoints.Count == 1) return 0;
                int xPos = 0;
                // Example: from (0,0), points at (3,4) and (1,1) give 25 and 2, so index 1 is
                // returned.
                double xDistance = (xPoints[0].X - xPoint.X) * (xPoints[0].X - xPoint.X) + (xPoints[0].Y - xPoint.Y) * (xPoints[0].Y - xPoint.Y);

                for (int i = 1; i < xPoints.Count; i++)
                {
                    double xDistance2 = (xPoints[i].X - xPoint.X) *(xPoints[i].X - xPoint.X) + (xPoints[i].Y - xPoint.Y) * (xPoints[i].Y - xPoint.Y);
                    if (xDistance2 < xDistance)
                    {
                        xDistance = xDistance2;
                        xPos = i;
                    }
                }
                return xPos;
            }
            catch (Exception xErr)
            {
                return 0;
            }
        }

        private void writeToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Escape saves the type and closes, as the Exit button does. The form's CancelButton also
        /// maps Escape to btnExit.
        /// </summary>
        private void frmLDTDwgProcessCodes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    SaveSettings();
                    Close();
                }
            }
            catch (Exception xErr)
            {
            }
        }
        /// <summary>
        /// Keeps mPtSym in step with the block combo; ValidationForPoint sets it again from the
        /// combo text anyway.
        /// </summary>
        private void cmbBlocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                mPtSym = cmbBlocks.Text;
            }
            catch
            { }
        }

        #region "Point plan"
        /// <summary>
        /// Closes from the Point Plan tab without calling SaveSettings, unlike the process-code
        /// Exit button.
        /// </summary>
        private void btnPtPlanExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch { }
        }
        /// <summary>
        /// Passes the plan tree, the points tree, the seven display check boxes and the current
        /// font name to gPointsPlans.Add, which decides what is added where.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try 
            {
                gPointsPlans.Add(TV, TVPoints, chkCH, chkShowPoint, chkRL, chkOS, chkX, chkY, chkConnectLine, mCurFontName);
            }
            catch(Exception xErr)
            {

            }
        }

        /// <summary>
        /// Removes one point from a plan. In TV a child node is a point and its parent is the plan.
        /// A root selection returns early, and with no selection the null access throws and is
        /// swallowed.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (TV.SelectedNode.Parent == null) return;
                string xRContour = TV.SelectedNode.Parent.Text;
                string xPointNo = TV.SelectedNode.Text;
                gPointsPlans.DeleteByNameAndPtNo(xRContour, xPointNo, TV);
            }
            catch (Exception xErr)
            {

            }
        }

        /// <summary>
        /// Adds a new empty plan as a root node in TV. Node keys are numbers: the new key is one
        /// above the largest numeric key, with 100 as the floor. For example, keys "101" and "105"
        /// give "106", and an empty tree gives "101". A name matching an existing plan, ignoring
        /// case and outer spaces, is refused.
        /// </summary>
        private void btnAddNewScript_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtAddNewPlan.Text == "") return;
                int xScrKey = 100;
                for (int i = 0; i < TV.Nodes.Count; i++)
                {
                    string xScrName = TV.Nodes[i].Name;
                    int xKey = 100;
                    // A key that does not parse yields 0, which never beats the floor of 100, so
                    // non-numeric keys are ignored.
                    int.TryParse(xScrName, out xKey);
                    if (xScrKey < xKey) xScrKey = xKey;

                    if (txtAddNewPlan.Text.Trim().ToLower() == TV.Nodes[i].Text.Trim().ToLower())
                    {
                        MessageBox.Show("Plan Name Already Exist", "CalQuan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                TV.Nodes.Add(System.Convert.ToString(xScrKey + 1), txtAddNewPlan.Text);
            }
            catch { }
        }

        /// <summary>
        /// Deletes a whole plan. If a point node is selected, its parent plan is deleted.
        /// </summary>
        private void btnDeleteScript_Click(object sender, EventArgs e)
        {
            try
            {
                if (TV.SelectedNode == null) return;

                string xName = "";
                if (TV.SelectedNode.Parent == null)
                {
                    xName = TV.SelectedNode.Text;
                }
                else
                {
                    xName = TV.SelectedNode.Parent.Text; 
                }
                gPointsPlans.DeleteByName(xName, TV);
            }
            catch (Exception xErr)
            {

            }
        }
        /// <summary>
        /// Opens the font dialog in Point Plan mode and adopts its font only if gFonts reports an
        /// update after it closes. The dialog is disposed before the shared gFonts state is read.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTFont xForm = new frmLDTFont("Point Plan");
                xForm.ShowDialog();
                xForm.Dispose();
                if (gFonts.FontUpdateStatus)
                {
                    mCurFontName = gFonts.FontName;
                    lblFont.Text = mCurFontName;
                }
            }
            catch (Exception xErr)
            {
            }
        }


        /// <summary>
        /// Draws the selected plan into the document and saves the document as a DXF file. A point
        /// node selects its parent plan for the file name. gPointsPlans.CalcPointData fills the
        /// point data from TV, and an empty result stops with a message before anything is drawn or
        /// saved.
        /// </summary>
        private void btnCreatePlan_Click(object sender, EventArgs e)
        {
            try
            {
                string xName = "";
                if (TV.SelectedNode == null)
                {
                    MessageBox.Show("Select Plan to Draw");
                    return;
                }
                if (TV.SelectedNode.Parent == null)
                {
                    xName = TV.SelectedNode.Text;
                }
                else
                {
                    xName = TV.SelectedNode.Parent.Text;
                }
                List<KXPoint> xPoints = new List<KXPoint>();
                gPointsPlans.CalcPointData(TV, ref xPoints);
                if (xPoints.Count == 0)
                {
                    MessageBox.Show("InValid Alignment Data");
                    return;
                }
                gPointsPlans.DrawPointPlan(mDocument, TV, xPoints);

                string xDwgName = xName + ".DXF";
                // The file is named after the plan's root node and saved under the project's DWG_CS
                // folder. Any existing file of that name is deleted first so SaveAs can write it.
                string xFullName = BelviLio.Drive + BelviLio.PrjName + "\\DWG_CS\\" + xDwgName;
                if (System.IO.File.Exists(xFullName)) { System.IO.File.Delete(xFullName); }
                mDocument.SaveAs(xFullName);
            }
            catch (Exception xErr)
            {
            }
        }

        /// <summary>
        /// Shows the settings of the selected plan point. A root node clears all seven boxes. A
        /// point node loads its flags and font from gPointsPlans and selects the matching point in
        /// TVPoints.
        /// </summary>
        private void TV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (TV.SelectedNode.Parent == null)
                {
                    chkCH.Checked = false;
                    chkShowPoint.Checked = false;
                    chkOS.Checked = false;
                    chkRL.Checked = false;
                    chkX.Checked = false;
                    chkY.Checked = false;
                    chkConnectLine.Checked = false;
                    return;
                }
                gPointsPlan xPoints = gPointsPlans.GetByNameAndPtNo(TV.SelectedNode.Parent.Text, TV.SelectedNode.Text);
                if (xPoints == null) return;
                chkCH.Checked = xPoints.CH;
                chkShowPoint.Checked = xPoints.ShowPoint;
                chkOS.Checked = xPoints.OS;
                chkRL.Checked = xPoints.RL;
                chkX.Checked = xPoints.X;
                chkY.Checked = xPoints.Y;
                chkConnectLine.Checked = xPoints.ConnectPLine;
                // The font id is converted to text and used as the current font name, so a later
                // Add passes that text.
                mCurFontName = System.Convert.ToString(xPoints.FontId);
                lblFont.Text = mCurFontName;
                TVPoints.CollapseAll();
                // The search goes four levels deep in TVPoints and does not stop at a match, so
                // when a point number appears more than once the last match in tree order is the
                // one selected.
                foreach (TreeNode xNode in TVPoints.Nodes)
                {
                    if (xNode.Text == xPoints.PointNo)
                    {
                        TVPoints.SelectedNode = xNode;
                    }
                    foreach (TreeNode xNode1 in xNode.Nodes)
                    {
                        if (xNode1.Text == xPoints.PointNo)
                        {
                            TVPoints.SelectedNode = xNode1;
                        }
                        foreach (TreeNode xNode2 in xNode1.Nodes)
                        {
                            if (xNode2.Text == xPoints.PointNo)
                            {
                                TVPoints.SelectedNode = xNode2;
                            }
                            foreach (TreeNode xNode3 in xNode2.Nodes)
                            {
                                if (xNode3.Text == xPoints.PointNo)
                                {
                                    TVPoints.SelectedNode = xNode3;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception xErr)
            { }
        }

        /// <summary>
        /// Both tree views are owner-drawn (OwnerDrawText), so BCFunctions.TVDrawNode does the
        /// painting for each node.
        /// </summary>
        private void TV_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                BCFunctions.TVDrawNode(sender, e);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Records the selected tab index under FrmLDTDwgProcessCodesTabIndex in the user registry.
        /// SetTab chooses the opening tab from the caller string, not from this value.
        /// </summary>
        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Application.UserAppDataRegistry.SetValue("FrmLDTDwgProcessCodesTabIndex", TC.SelectedIndex.ToString());
            }
            catch { }
        }

        #region Functions
        /// <summary>
        /// Sets the visibility of every control in one panel of a split container: n of 1 means
        /// Panel1 and any other value means Panel2. The panel itself and the splitter stay visible.
        /// </summary>
        private void ShowHide(SplitContainer T, int n, bool xShow)
        {
            try
            {
                if (n == 1)
                {
                    foreach (Control xNode in T.Panel1.Controls)
                        xNode.Visible = xShow;
                }
                else
                {
                    foreach (Control xNode in T.Panel2.Controls)
                        xNode.Visible = xShow;
                }
            }
            catch { }
        }
        #endregion
    }
}
