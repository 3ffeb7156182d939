/*
 * Drives a tabbed dialog that reads and writes L-section display settings held in the LSDesDefs
 * store. Load fills every tab from stored entries through GetLSDesDef, falling back to built-in
 * defaults. Each Save button runs a validate, save, repopulate sequence, so the controls end up
 * showing what was stored. Single-valued settings are keyed by name alone and replaced whole,
 * while KX point lines and strings are list entries keyed by both a category name and an item
 * name. Chainage limits and grid increments live in fields shared by the General tab methods, and
 * the last viewed tab index is kept in the per-user registry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using VectorDraw.Professional.vdObjects;

namespace DrareRel
{
    public partial class frmLDTDwgLSDesSetup : Form
    {
        #region VDControlsAccessableFiles 
        /// <summary>
        /// X and Y grid increments written by ValidationGeneral (10 when the text is not a number)
        /// and checked there for a negative sign; SaveGeneral stores the text boxes, not these
        /// fields.
        /// </summary>
        private double mXDirInc = 0d;
        private double mYDirInc = 0d;
        /// <summary>
        /// Chainage range shared by the constructor, PopGeneral, ValidationGeneral and SaveGeneral;
        /// a 0/0 pair is treated throughout as unset and replaced by BCFunctions.FindMinMaxCh.
        /// </summary>
        private double mMinCh = 0d;
        private double mMaxCh = 0d;
        /// <summary>
        /// Static, so every instance of the form shares the document passed to the most recent
        /// constructor call; Load hands it to BCFunctions.PopLineTypes.
        /// </summary>
        static vdDocument mDocument;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// The caller's range is kept only until Load runs, because PopGeneral overwrites both
        /// fields with the stored LSMinCH and LSMaxCH values.
        /// </summary>
        public frmLDTDwgLSDesSetup(vdDocument xDocument, double xMinCh, double xMaxCh)
        {
            InitializeComponent();
            mMinCh = xMinCh;
            mMaxCh = xMaxCh;
            mDocument = xDocument;
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// Fills each tab in a fixed order and then restores the last viewed tab. Any exception not
        /// caught inside the Pop methods, such as from the line type fill or the registry read,
        /// skips the remaining steps without a message.
        /// </summary>
        private void frmLDTLsDesignDisplaySetup_Load(object sender, EventArgs e)
        {
            try
            {
                lblPointGroup.Text = PointGroups.Name;
                lblAlignment.Text = Alignments.Name;

                //Line Type Population
                BCFunctions.PopLineTypes(mDocument, cmbKXPointLineLineType);

                //Tab General
                PopGeneral();
                // This repeats the check at the end of PopGeneral; it takes effect when PopGeneral
                // stopped early, for example on a non-numeric stored chainage, and left the fields
                // at 0/0.
                if (mMinCh == 0 && mMaxCh == 0)
                {
                    BCFunctions.FindMinMaxCh(ref mMinCh, ref mMaxCh);
                }

                //Tab KX Points
                BCFunctions.SetColor(lblKXPointLineColour, (short)3);
                // Colour code 3 is applied before the list is filled; PopKXPointLine does not
                // change the colour label.
                PopKXPointLine();

                //Tab Strings
                gEntitys.PopLst(lstStrings, "STR");
                // The left list is filled by gEntitys.PopLst with the "STR" argument, the right
                // one only with names already stored as "String" entries.
                PopStringsSelected();

                //Tabd BTR
                PopBTR();

                //Tab VIP Text
                PopVIPText();

                //Remeberence of the last tab position viewed
                TC.SelectedIndex = Convert.ToInt16(Application.UserAppDataRegistry.GetValue("LDTLSSetting", "0").ToString());

            }
            catch (System.Exception)
            {
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the dialog like the Exit button; other keys are ignored.
        /// </summary>
        private void frmLDTLsDesignDisplaySetup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Persists the tab index as a string under "LDTLSSetting" in the per-user application
        /// registry; Load reads it back with a "0" default and assigns it to TC.SelectedIndex,
        /// which fires this handler again only when the index changes.
        /// </summary>
        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            Application.UserAppDataRegistry.SetValue("LDTLSSetting", Convert.ToString(TC.SelectedIndex));
        }
        #endregion

        #region TAB GENERAL
        private void PopGeneral()
        {
            try
            {
                //Populate
                txtMaxCH.Text = GetLSDesDef("LSMaxCH", "0").ToString();
                txtMinCH.Text = GetLSDesDef("LSMinCH", "0").ToString();
                txtXDirInc.Text = GetLSDesDef("LSSXDirInc", "50").ToString();
                txtYDirInc.Text = GetLSDesDef("LSSYDirInc", "5").ToString();

                mMaxCh = Convert.ToDouble(txtMaxCH.Text);
                mMinCh = Convert.ToDouble(txtMinCH.Text);

                //Interpolate OGL from Starting Ch
                chkGenIntOGLForZero.Checked = false;
                // Flags are stored by SaveGeneral as "1" or "0"; only an exact "1" checks a box.
                string Strvalue = GetLSDesDef("LSIntOGLForZero", "1").ToString();
                if (Strvalue == "1") chkGenIntOGLForZero.Checked = true;

                //Show CL
                Strvalue = "";
                Strvalue = GetLSDesDef("ShowCL", "1").ToString();
                if (Strvalue == "1") chkShowCL.Checked = true;

                //Show VIP
                Strvalue = "";
                Strvalue = GetLSDesDef("ShowVIP", "1").ToString();
                if (Strvalue == "1") chkShowVIP.Checked = true;

                short xColor;
                // A non-numeric stored colour leaves xColor at 0, because TryParse writes 0 on
                // failure, and that 0 is passed on to SetColor.
                short.TryParse(GetLSDesDef("LSSGraphColor", "6"), out xColor);
                BCFunctions.SetColor(lblGraphColor, xColor);

                // When neither a stored nor a caller range exists, the range is derived by
                // BCFunctions.FindMinMaxCh and shown in the text boxes; the stored range always
                // wins over the constructor's because the fields were just overwritten.
                if (mMinCh == 0 && mMaxCh == 0)
                {
                    BCFunctions.FindMinMaxCh(ref mMinCh, ref mMaxCh);
                    txtMaxCH.Text = Convert.ToString(mMaxCh);
                    txtMinCH.Text = Convert.ToString(mMinCh);
                }

                // Any stored style other than "Grid", including "VerOnly", selects the
                // vertical-only option.
                string xStrGraph = GetLSDesDef("LSGraphStyle", "Grid").ToString();
                if (xStrGraph == "Grid")
                {
                    rbtGraphGrid.Checked = true;
                }
                else
                {
                    rbtGraphVerOnly.Checked = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Normalises the General tab input in place and copies it into the fields. Unparseable
        /// increments become 10, while an unparseable chainage becomes 0 because TryParse zeroes
        /// its out argument, so "abc" in Min becomes "0". Only a negative increment fails; zero
        /// passes. The result gates btnGeneralSave_Click.
        /// </summary>
        private bool ValidationGeneral()
        {
            try
            {
                //Validation for number
                if (!double.TryParse(txtXDirInc.Text, out mXDirInc)) mXDirInc = 10;
                txtXDirInc.Text = Convert.ToString(mXDirInc);
                if (!double.TryParse(txtYDirInc.Text, out mYDirInc)) mYDirInc = 10;
                txtYDirInc.Text = Convert.ToString(mYDirInc);

                if (!double.TryParse(txtMinCH.Text, out mMinCh)) txtMinCH.Text = Convert.ToString(mMinCh);
                if (!double.TryParse(txtMaxCH.Text, out mMaxCh)) txtMaxCH.Text = Convert.ToString(mMaxCh);

                // Example: both boxes blank parse to 0 and 0, so the range is recomputed by
                // FindMinMaxCh and written back before SaveGeneral stores it.
                if (mMinCh == 0 && mMaxCh == 0)
                {
                    BCFunctions.FindMinMaxCh(ref mMinCh, ref mMaxCh);
                    txtMaxCH.Text = Convert.ToString(mMaxCh);
                    txtMinCH.Text = Convert.ToString(mMinCh);
                }

                if (mXDirInc < 0) return false;
                if (mYDirInc < 0) return false;

                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The two-argument AddLSDesDef replaces each single entry in memory without writing, so
        /// the store is serialized once at the end; an exception part way through leaves earlier
        /// entries changed in memory but not serialized by this call.
        /// </summary>
        private void SaveGeneral()
        {
            try
            {
                AddLSDesDef("LSMaxCH", Convert.ToString(mMaxCh));
                AddLSDesDef("LSMinCH", Convert.ToString(mMinCh));
                // PopGeneral reads this text back with short.TryParse, so it has to hold a numeric
                // colour code for the colour to survive a reload.
                AddLSDesDef("LSSGraphColor", lblGraphColor.Text);
                AddLSDesDef("LSSXDirInc", txtXDirInc.Text.Trim().ToString());
                AddLSDesDef("LSSYDirInc", txtYDirInc.Text.Trim().ToString());

                if (rbtGraphGrid.Checked)
                {
                    AddLSDesDef("LSGraphStyle", "Grid");
                }
                else
                {
                    AddLSDesDef("LSGraphStyle", "VerOnly");
                }

                //Interpolate OGL From Zero
                if (chkGenIntOGLForZero.Checked)
                {
                    AddLSDesDef("LSIntOGLForZero", "1");
                }
                else
                {
                    AddLSDesDef("LSIntOGLForZero", "0");
                }

                //Show CL
                if (chkShowCL.Checked)
                {
                    AddLSDesDef("ShowCL", "1");
                }
                else
                {
                    AddLSDesDef("ShowCL", "0");
                }

                //Show VIP
                if (chkShowVIP.Checked)
                {
                    AddLSDesDef("ShowVIP", "1");
                }
                else
                {
                    AddLSDesDef("ShowVIP", "0");
                }

                LSDesDefs.xSerialize();
            }
            catch { }
        }

        /// <summary>
        /// Validate, save, then repopulate, so the boxes show the normalised and stored values; a
        /// failed validation leaves the store untouched.
        /// </summary>
        private void btnGeneralSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidationGeneral()) return;
                SaveGeneral();
                PopGeneral();
            }
            catch { }
        }

        /// <summary>
        /// Double-clicking the swatch lets BCFunctions.SelectColor change the label, whose text
        /// SaveGeneral later stores.
        /// </summary>
        private void lblGraphColor_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                BCFunctions.SelectColor(lblGraphColor);
            }
            catch { }
        }
        #endregion

        #region TAB KX (LINES)
        /// <summary>
        /// Lists the V2 value of every "KXPoint" entry, which is the tree node text saved for that
        /// point, in the order GetlistByV1 returns them; line type and colour stay in the entries.
        /// </summary>
        private void PopKXPointLine()
        {
            try
            {
                lstPoints.Items.Clear();

                List<LSDesDef> xList = LSDesDefs.GetlistByV1("KXPoint");
                if (xList.Count > 0)
                {
                    for (int i = 0; i < xList.Count; i++)
                    {
                        lstPoints.Items.Add(xList[i].V2);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// An empty line type is replaced by "SOLID" before saving; apart from an exception this
        /// check never fails.
        /// </summary>
        private bool ValidationKXPoints()
        {
            try
            {
                if (cmbKXPointLineLineType.Text == "") cmbKXPointLineLineType.Text = "SOLID";
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Walks the tree as group, alignment, category and point levels. A category with children
        /// contributes its checked children, while a childless category is itself treated as a
        /// point. Every checked node whose text passes KXBuildDefs.PointExists gets a "KXPoint"
        /// entry with the current line type and colour label text and is then unchecked, so a
        /// second click does not add it again.
        /// </summary>
        private void SaveKXPointLine()
        {
            try
            {
                // Stays true only if no checked node was saved, which switches to the
                // single-selection fallback below.
                bool selected = true;

                //Mult Sel CheckBox
                foreach (TreeNode xNodeGroup in TVPoints.Nodes)
                {
                    foreach (TreeNode xNodeAln in xNodeGroup.Nodes)
                    {
                        foreach (TreeNode xNodeKxCate in xNodeAln.Nodes)
                        {
                            if (xNodeKxCate.Nodes.Count > 0)
                            {
                                foreach (TreeNode xNodeKx in xNodeKxCate.Nodes)
                                {
                                    if (xNodeKx.Checked)
                                    {
                                        if (KXBuildDefs.PointExists(xNodeKx.Text, false))
                                        {
                                            selected = false;

                                            // The four-argument AddLSDesDef first deletes any
                                            // entry with the same point text, so saving a point
                                            // again replaces its style instead of duplicating it,
                                            // and it serializes after each point.
                                            AddLSDesDef("KXPoint", xNodeKx.Text, cmbKXPointLineLineType.Text.ToString(), lblKXPointLineColour.Text);
                                            xNodeKx.Checked = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (xNodeKxCate.Checked)
                                {
                                    if (KXBuildDefs.PointExists(xNodeKxCate.Text, false))
                                    {
                                        selected = false;

                                        AddLSDesDef("KXPoint", xNodeKxCate.Text, cmbKXPointLineLineType.Text.ToString(), lblKXPointLineColour.Text);
                                        xNodeKxCate.Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }

                // Normal One Selection
                if (selected)
                {
                    // Fallback for the highlighted node at any depth; a group or alignment node is
                    // saved only if PointExists accepts its text.
                    if (TVPoints.SelectedNode != null)
                    {
                        if (KXBuildDefs.PointExists(TVPoints.SelectedNode.Text, false))
                        {
                            AddLSDesDef("KXPoint", TVPoints.SelectedNode.Text, cmbKXPointLineLineType.Text.ToString(), lblKXPointLineColour.Text);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void lblKXPointLineColour_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                BCFunctions.SelectColor(lblKXPointLineColour);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// The list is rebuilt afterwards because SaveKXPointLine only changes the store.
        /// </summary>
        private void btnKXPointLineSave_Click(object sender, EventArgs e)
        {
            if (!ValidationKXPoints()) return;

            SaveKXPointLine();
            PopKXPointLine();
        }

        /// <summary>
        /// Deletes the selected point's entry, serializes and rebuilds the list, then keeps the
        /// selection at the same position or the one above it. Example: removing the third of three
        /// items leaves two, so index 2 exceeds 1 and drops to 1; removing the only item gives -1
        /// and leaves nothing selected.
        /// </summary>
        private void btnKXPointRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstPoints.SelectedIndex == -1) return;
                int Index = lstPoints.SelectedIndex;
                LSDesDefs.DelByV1andV2("KXPoint", lstPoints.SelectedItem.ToString());
                LSDesDefs.xSerialize();
                PopKXPointLine();
                if (Index > (lstPoints.Items.Count - 1))
                {
                    Index--;
                }

                if (Index < 0) return;

                lstPoints.SelectedIndex = Index;

            }
            catch (System.Exception)
            {
            }
        }

        private void lstPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lstPoints.SelectedIndex == -1) return;
                // Only the stored line type (V3) is copied back to the controls; the colour label
                // keeps its current value.
                LSDesDef KxLineSet = LSDesDefs.GetByV1AndV2("KXPoint", lstPoints.SelectedItem.ToString());
                cmbKXPointLineLineType.Text = KxLineSet.V3;
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region TAB GEOMETRY & STRINGs
        /// <summary>
        /// Adds the highlighted string name as a "String" entry with empty style fields; the
        /// four-argument add replaces an existing entry of the same name and serializes, so
        /// choosing a string twice keeps one entry.
        /// </summary>
        private void SaveStrings()
        {
            try
            {
                if (lstStrings.SelectedIndex == -1) return;
                AddLSDesDef("String", lstStrings.SelectedItem.ToString(), "", "");
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the selected list afterwards; the double-click handler below only calls
        /// SaveStrings.
        /// </summary>
        private void btnStringsSave_Click(object sender, EventArgs e)
        {
            SaveStrings();
            PopStringsSelected();
        }

        private void lstStrings_DoubleClick(object sender, EventArgs e)
        {
            SaveStrings();
        }
        #endregion

        #region TAB BTR
        /// <summary>
        /// Checkbox states are stored as Boolean text, and only chainage defaults to on.
        /// Convert.ToBoolean accepts "True" or "true" but throws on anything else, and the catch
        /// then leaves the remaining boxes as they were.
        /// </summary>
        private void PopBTR()
        {
            try
            {
                chkChainage.Checked = Convert.ToBoolean(GetLSDesDef("LSBTRChainage", "true").ToString());
                chkVIPRL.Checked = Convert.ToBoolean(GetLSDesDef("LSBTRVIPRL", "false").ToString());
                chkGradiant.Checked = Convert.ToBoolean(GetLSDesDef("LSBTRGradiant", "false").ToString());
                chkFormationRL.Checked = Convert.ToBoolean(GetLSDesDef("LSBTRFormationRL", "false").ToString());
                chkStringRL.Checked = Convert.ToBoolean(GetLSDesDef("LSBTRStringRL", "false").ToString());
                chkOGLRL.Checked = Convert.ToBoolean(GetLSDesDef("LSBTROGLRL", "false").ToString());
                chkCutFill.Checked = Convert.ToBoolean(GetLSDesDef("LSBTRCutFill", "false").ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Convert.ToString(bool) writes "True" or "False", which PopBTR parses back; the store is
        /// serialized once after all seven entries.
        /// </summary>
        private void SaveBTR()
        {
            try
            {
                AddLSDesDef("LSBTRChainage", Convert.ToString(chkChainage.Checked));
                AddLSDesDef("LSBTRVIPRL", Convert.ToString(chkVIPRL.Checked));
                AddLSDesDef("LSBTRGradiant", Convert.ToString(chkGradiant.Checked));
                AddLSDesDef("LSBTRFormationRL", Convert.ToString(chkFormationRL.Checked));
                AddLSDesDef("LSBTRStringRL", Convert.ToString(chkStringRL.Checked));
                AddLSDesDef("LSBTROGLRL", Convert.ToString(chkOGLRL.Checked));
                AddLSDesDef("LSBTRCutFill", Convert.ToString(chkCutFill.Checked));
                LSDesDefs.xSerialize();
            }
            catch (Exception)
            {
            }
        }

        private void lstStringsSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lstStringsSel.SelectedIndex == -1) return;
                LSDesDef StrLineSet = LSDesDefs.GetByV1AndV2("String", lstStringsSel.SelectedItem.ToString());
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same delete, serialize, rebuild and reselect sequence as btnKXPointRemove_Click, applied
        /// to "String" entries.
        /// </summary>
        private void btnStringRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstStringsSel.SelectedIndex == -1) return;
                int Index = lstStringsSel.SelectedIndex;
                LSDesDefs.DelByV1andV2("String", lstStringsSel.SelectedItem.ToString());
                LSDesDefs.xSerialize();
                PopStringsSelected();
                if (Index > (lstStringsSel.Items.Count - 1))
                {
                    Index--;
                }

                if (Index < 0) return;

                lstStringsSel.SelectedIndex = Index;

            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Mirrors PopKXPointLine for "String" entries, listing each stored name.
        /// </summary>
        private void PopStringsSelected()
        {
            try
            {
                lstStringsSel.Items.Clear();

                List<LSDesDef> xList = LSDesDefs.GetlistByV1("String");
                if (xList.Count > 0)
                {
                    for (int i = 0; i < xList.Count; i++)
                    {
                        lstStringsSel.Items.Add(xList[i].V2);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void btnBTRSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveBTR();
                PopBTR();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the font dialog modally with the "LDT-L Sec2" key and disposes it after it closes,
        /// since ShowDialog does not dispose the form.
        /// </summary>
        private void btnBTRFont_Click(object sender, EventArgs e)
        {
            frmLDTFont LDTFont = new frmLDTFont("LDT-L Sec2");
            LDTFont.ShowDialog();
            LDTFont.Dispose();
        }

        #endregion

        #region TAB VIP Text
        /// <summary>
        /// Clears every box and prefix, then reloads them. A missing entry yields the default
        /// prefix and a checked box, while a stored empty string leaves the box unchecked and the
        /// text blank. That empty string is what ValidationVIPText writes for an unchecked prefix,
        /// so the check state survives a save and reload.
        /// </summary>
        private void PopVIPText()
        {
            try
            {
                chkVIPNoText.Checked = false;

                chkVIPTextRL.Checked = false;
                chkVIPTextCH.Checked = false;
                chkVIPTextLVC.Checked = false;
                chkVIPTextA.Checked = false;
                chkVIPTextK.Checked = false;
                chkVIPTextPVIRL.Checked = false;
                chkVIPTextPVICH.Checked = false;
                chkVIPTextLowHighRL.Checked = false;
                chkVIPTextLowHighCH.Checked = false;
                chkVIPLBetC.Checked = false;
                chkVIPSlope.Checked = false;

                txtVIPRL.Text = "";
                txtVIPCH.Text = "";
                txtVIPLVC.Text = "";
                txtVIPA.Text = "";
                txtVIPK.Text = "";
                txtVIPPVIRL.Text = "";
                txtVIPPVICH.Text = "";
                txtVIPLowHighRL.Text = "";
                txtVIPLowHighCH.Text = "";
                txtVIPLBetC.Text = "";
                txtVIPSlope.Text = "";

                //tabVIPText
                string VIPR = GetLSDesDef("LSVIPR", "R");
                if (VIPR != "")
                {
                    chkVIPTextRL.Checked = true;
                    txtVIPRL.Text = VIPR;
                }

                string VIPCH = GetLSDesDef("LSVIPCH", "CH");
                if (VIPCH != "")
                {
                    chkVIPTextCH.Checked = true;
                    txtVIPCH.Text = VIPCH;
                }

                string VIPLC = GetLSDesDef("LSVIPLVC", "LC");
                if (VIPLC != "")
                {
                    chkVIPTextLVC.Checked = true;
                    txtVIPLVC.Text = VIPLC;
                }

                string VIPA = GetLSDesDef("LSVIPA", "A");
                if (VIPA != "")
                {
                    chkVIPTextA.Checked = true;
                    txtVIPA.Text = VIPA;
                }

                string VIPK = GetLSDesDef("LSVIPK", "Kd");
                if (VIPK != "")
                {
                    chkVIPTextK.Checked = true;
                    txtVIPK.Text = VIPK;
                }

                string VIPPVIR = GetLSDesDef("LSVIPPVIR", "VIP R");
                if (VIPPVIR != "")
                {
                    chkVIPTextPVIRL.Checked = true;
                    txtVIPPVIRL.Text = VIPPVIR;
                }

                string VIPPVICH = GetLSDesDef("LSVIPPVICH", "VIP CH");
                if (VIPPVICH != "")
                {
                    chkVIPTextPVICH.Checked = true;
                    txtVIPPVICH.Text = VIPPVICH;
                }

                string VIPLowHighR = GetLSDesDef("LSVIPLowHighR", "R");
                if (VIPLowHighR != "")
                {
                    chkVIPTextLowHighRL.Checked = true;
                    txtVIPLowHighRL.Text = VIPLowHighR;
                }

                string VIPLowHighCH = GetLSDesDef("LSVIPLowHighCH", "CH");
                if (VIPLowHighCH != "")
                {
                    chkVIPTextLowHighCH.Checked = true;
                    txtVIPLowHighCH.Text = VIPLowHighCH;
                }

                string VIPLBetC = GetLSDesDef("LSVIPLBetC", "Length");
                if (VIPLBetC != "")
                {
                    chkVIPLBetC.Checked = true;
                    txtVIPLBetC.Text = VIPLBetC;
                }

                string VIPSlope = GetLSDesDef("LSVIPSlope", "Gradiant");
                if (VIPSlope != "")
                {
                    chkVIPSlope.Checked = true;
                    txtVIPSlope.Text = VIPSlope;
                }

                // Setting Checked raises chkVIPNoText_CheckedChanged when the value differs from
                // the false set above, so a stored "True" disables the tab's controls on load.
                string VIPNoText = GetLSDesDef("LSVIPNoText", "false");
                chkVIPNoText.Checked = Convert.ToBoolean(VIPNoText);

                // Length and dY default to 1 and 0 and are kept as text; ValidationVIPText is
                // where they are checked as numbers.
                txtL.Text = GetLSDesDef("LSVIPLLine", "1");
                txtdY.Text = GetLSDesDef("LSVIPdY", "0");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Ties each prefix box to its check box: unchecked clears the text, and checked with empty
        /// text restores a default prefix such as "CH" or "Length". Length and dY fall back to "1"
        /// and "0" if they do not parse as doubles. Apart from an exception there is no failing
        /// case.
        /// </summary>
        private bool ValidationVIPText()
        {
            try
            {

                if (!chkVIPTextCH.Checked)
                {
                    txtVIPCH.Text = "";
                }
                else if(txtVIPCH.Text == "" || txtVIPCH.Text == "")
                {
                    txtVIPCH.Text = "CH";
                }

                if (!chkVIPTextRL.Checked)
                {
                    txtVIPRL.Text = "";
                }
                else if (txtVIPRL.Text == "" || txtVIPRL.Text == "")
                {
                    txtVIPRL.Text = "R";
                }

                if (!chkVIPTextLVC.Checked)
                {
                    txtVIPLVC.Text = "";
                }
                else if (txtVIPLVC.Text == "" || txtVIPLVC.Text == "")
                {
                    txtVIPLVC.Text = "LC";
                }

                if (!chkVIPTextA.Checked)
                {
                    txtVIPA.Text = "";
                }
                else if (txtVIPA.Text == "" || txtVIPA.Text == "")
                {
                    txtVIPA.Text = "A";
                }

                if (!chkVIPTextK.Checked)
                {
                    txtVIPK.Text = "";
                }
                else if (txtVIPK.Text == "" || txtVIPK.Text == "")
                {
                    txtVIPK.Text = "K";
                }

                if (!chkVIPTextPVIRL.Checked)
                {
                    txtVIPPVIRL.Text = "";
                }
                else if (txtVIPPVIRL.Text == "" || txtVIPPVIRL.Text == "")
                {
                    txtVIPPVIRL.Text = "PVI R";
                }

                if (!chkVIPTextPVICH.Checked)
                {
                    txtVIPPVICH.Text = "";
                }
                else if (txtVIPPVICH.Text == "" || txtVIPPVICH.Text == "")
                {
                    txtVIPPVICH.Text = "PVI CH";
                }

                if (!chkVIPTextLowHighRL.Checked)
                {
                    txtVIPLowHighRL.Text = "";
                }
                else if (txtVIPLowHighRL.Text == "" || txtVIPLowHighRL.Text == "")
                {
                    txtVIPLowHighRL.Text = "R";
                }

                if (!chkVIPTextLowHighCH.Checked)
                {
                    txtVIPLowHighCH.Text = "";
                }
                else if (txtVIPLowHighCH.Text == "" || txtVIPLowHighCH.Text == "")
                {
                    txtVIPLowHighCH.Text = "CH";
                }

                if (!chkVIPLBetC.Checked)
                {
                    txtVIPLBetC.Text = "";
                }
                else if (txtVIPLBetC.Text == "" || txtVIPLBetC.Text == "")
                {
                    txtVIPLBetC.Text = "Length";
                }

                if (!chkVIPSlope.Checked)
                {
                    txtVIPSlope.Text = "";
                }
                else if (txtVIPSlope.Text == "" || txtVIPSlope.Text == "")
                {
                    txtVIPSlope.Text = "Gradiant";
                }

                double x = 0;
                if (!double.TryParse(txtL.Text, out x))
                {
                    txtL.Text = "1";
                }

                if (!double.TryParse(txtdY.Text, out x))
                {
                    txtdY.Text = "0";
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the No Text flag and every trimmed prefix as single entries and serializes once;
        /// blanks from ValidationVIPText are stored as empty strings, not removed.
        /// </summary>
        private void SaveVIPText()
        {
            try
            {
                //tabVIPText
                AddLSDesDef("LSVIPNoText", Convert.ToString(chkVIPNoText.Checked));
                AddLSDesDef("LSVIPR", txtVIPRL.Text.Trim().ToString());
                AddLSDesDef("LSVIPCH", txtVIPCH.Text.Trim().ToString());
                AddLSDesDef("LSVIPLVC", txtVIPLVC.Text.Trim().ToString());
                AddLSDesDef("LSVIPA", txtVIPA.Text.Trim().ToString());
                AddLSDesDef("LSVIPK", txtVIPK.Text.Trim().ToString());
                AddLSDesDef("LSVIPPVIR", txtVIPPVIRL.Text.Trim().ToString());
                AddLSDesDef("LSVIPPVICH", txtVIPPVICH.Text.Trim().ToString());
                AddLSDesDef("LSVIPLowHighR", txtVIPLowHighRL.Text.Trim().ToString());
                AddLSDesDef("LSVIPLowHighCH", txtVIPLowHighCH.Text.Trim().ToString());
                AddLSDesDef("LSVIPLLine", txtL.Text.Trim().ToString());
                AddLSDesDef("LSVIPdY", txtdY.Text.Trim().ToString());
                AddLSDesDef("LSVIPLBetC", txtVIPLBetC.Text.Trim().ToString());
                AddLSDesDef("LSVIPSlope", txtVIPSlope.Text.Trim().ToString());
                LSDesDefs.xSerialize();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Validation must run first so that unchecked prefixes are blanked before they are stored.
        /// </summary>
        private void btnVIPTextSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidationVIPText()) return;
                SaveVIPText();
                PopVIPText();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same modal font dialog as the BTR tab, opened with the "LDT-L Sec1" key.
        /// </summary>
        private void btnVIPFont_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTFont LDTFont = new frmLDTFont("LDT-L Sec1");
                LDTFont.ShowDialog();
                LDTFont.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each direct child of the VIP Text tab page is enabled only while No Text is unchecked;
        /// the box and the Save button then get Enabled set to true again so the choice can still
        /// be changed and saved.
        /// </summary>
        private void chkVIPNoText_CheckedChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control xControl in TC.TabPages["tabVIPText"].Controls)
            {
                xControl.Enabled = !chkVIPNoText.Checked;
            }

            chkVIPNoText.Enabled = true;
            btnVIPTextSave.Enabled = true;
        }

        #endregion

        #region AddGetDel_LSDesDef

        /// <summary>
        /// Single-value form: removes every entry with this V1 and adds one whose V2 holds the
        /// value, so each setting name keeps one entry. It does not serialize; callers call
        /// LSDesDefs.xSerialize after a batch.
        /// </summary>
        void AddLSDesDef(string V1, string V2)
        {
            try
            {
                LSDesDefs.DelByV1(V1);
                LSDesDefs.Add(new LSDesDef(0, V1, V2, "", "", ""));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// List form: removes only the entry matching both V1 and V2, so many entries can share a
        /// V1 such as "KXPoint" or "String". V3 and V4 carry the style values, and the store is
        /// serialized on every call.
        /// </summary>
        void AddLSDesDef(string V1, string V2, string V3, string V4)
        {
            try
            {
                LSDesDefs.DelByV1andV2(V1, V2);
                LSDesDefs.Add(new LSDesDef(0, V1, V2, V3, V4, ""));
                LSDesDefs.xSerialize();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Returns the V2 of the entry GetByV1 finds, or the default when there is none. On an
        /// exception it returns an empty string, which PopVIPText reads as an unchecked prefix and
        /// PopBTR cannot parse as a Boolean.
        /// </summary>
        string GetLSDesDef(string V1, string DefaultV2)
        {
            try
            {
                LSDesDef gLSDDef = LSDesDefs.GetByV1(V1);
                if (gLSDDef == null) return DefaultV2;
                return gLSDDef.V2;
            }
            catch (System.Exception)
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
