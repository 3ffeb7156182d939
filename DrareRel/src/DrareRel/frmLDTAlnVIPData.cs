/*
 * Lets the user edit the vertical points (VIP) of the current alignment and view the centre-line
 * (CL) points in one shared grid, DGVVIP, which shows whichever list the two radio buttons select.
 * On load, saved registry choices restore the input style and view. The Add Point button, file
 * imports, KX point imports and the Assign To All menus all change the static VIPPoints or
 * CLPoints lists and then redraw the grid from them. Menu handlers reach the delete actions
 * through the btnDelete and btnDeleteAll methods. Every handler catches and discards its own
 * exceptions, so a failure leaves the form open and silent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace DrareRel
{
    public partial class frmLDTAlnVIPData : Form
    {
        #region Initialization
        /// <summary>
        /// Static, so every instance of this form shares the document passed to the most recent
        /// constructor call; it is used only when the alignment label opens the entity picker.
        /// </summary>
        private static vdDocument mDocument;
        private string mFormat;
        /// <summary>
        /// Filled as out parameters by the ValidationAddd methods from the four text boxes; which
        /// field each box feeds depends on the chosen style.
        /// </summary>
        private double mCh, mRL, mCL, mSL, mRefCh, mdCh;
        /// <summary>
        /// Hold the saved radio-button states read by GetSettings2 until PopSettings2 applies them
        /// to the controls.
        /// </summary>
        private bool mVIP, mchBasedonHIP;
        /// <summary>
        /// Saved input style read from the registry and put back into cmbStyle by PopSettings2.
        /// </summary>
        private string mVIPPointStyle;
        private int mRowNo = 0;
        double mX, mY, mZ, mFixedOSDist, mScanRadius;
        string mSpecifiedOSDist;
        string mStyle6;
        bool mGenTri;

        public frmLDTAlnVIPData(vdDocument xDocument)
        {
            try
            {
                InitializeComponent();
                // Kept so that a double click on the alignment label can open frmLDTEntities on
                // this drawing.
                mDocument = xDocument;

            }
            catch
            {
            }
        }

        private void frmLDTAlnVIPData_Load(object sender, EventArgs e)
        {
            try
            {
                string mDataString = " INC : " + Alignments.mAlnInc + "  LOS : " + Alignments.mLOS + "  ROS : " + Alignments.mROS;


                // Settings load in a fixed order: the combo must hold its four styles before
                // PopSettings2 sets its text, or the saved style has no item to match.
                GetSettings();

                PopPointStyles2();
                lblAln.Text = Alignments.Name;

                GetSettings2(); 
                PopSettings2();

                // Forces the VIP view whatever view was saved. The handler is called directly
                // because CheckedChanged fires only when the value changes, and PopSettings2 may
                // already have left this button checked.
                rbtnVIP.Checked = true;
                rbtnVIP_CheckedChanged(sender, e);
                
            }
            catch (Exception)
            {
            }
        }

        private void GetSettings()
        {
            try
            {

                // The "X,Y" default applies when the key is absent.
                mFormat = Application.UserAppDataRegistry.GetValue("HIPDFormat", "X,Y").ToString();

            }
            catch (Exception)
            {
            }
        }

        #endregion
     

        #region Controls Validation / Tag  Validation


        /// <summary>
        /// The four strings added here are the exact values that SetTxtBoxes2, btnVIPAddPoint_Click
        /// and the registry setting compare against, so renaming one breaks those matches.
        /// </summary>
        private void PopPointStyles2()
        {
            try
            {
                cmbStyle.Items.Clear();
                cmbStyle.Items.Add(("Ch-R"));
                cmbStyle.Items.Add(("dCh-S"));
                cmbStyle.Items.Add(("Ch-S"));
                cmbStyle.Items.Add(("RL-S"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only relabels the boxes. In "Ch-R" the S box is hidden, and the other three styles show
        /// it and label the first box "Ref. CH". The CLen box is shown in every style.
        /// </summary>
        private void SetTxtBoxes2()
        {
            try
            {
                if (cmbStyle.Text == "Ch-R")
                {
                    lblSL.Visible = false;
                    txt3.Visible = false;

                    lblCH.Text = "CH";
                    lblRL.Text = "Rl";
                }
                if (cmbStyle.Text == "dCh-S")
                {
                    lblCH.Text = "Ref. CH";
                    lblRL.Text = "dCH";
                    lblSL.Visible = true;
                    txt3.Visible = true;
                }
                if (cmbStyle.Text == "Ch-S")
                {
                    lblCH.Text = "Ref. CH";
                    lblRL.Text = "CH";
                    lblSL.Visible = true;
                    txt3.Visible = true;
                }
                if (cmbStyle.Text == "RL-S")
                {
                    lblCH.Text = "Ref. CH";
                    lblRL.Text = "Rl";
                    lblSL.Visible = true;
                    txt3.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void cmbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the boxes after relabelling, so values typed under one style are never
                // read under another style's meaning.
                SetTxtBoxes2();
                Reset2();
            }
            catch
            {
            }
        }


        private void btnvIPExit_Click(object sender, EventArgs e)
        {
            try
            {

                // Settings are saved only on this path, through the Exit button or the Main > Exit
                // menu. Closing the window any other way keeps the previously saved values.
                SaveSettings2();
                #region Exit


                this.Close();

                #endregion


            }
            catch
            {
            }
        }

        private void btnVIPAddPoint_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbStyle.Text == "Ch-R")
                {
                    // In "Ch-R", CH and R are required and CLen is optional. Values are rounded to
                    // three decimals, so a CH of 1234.56789 is stored as 1234.568.
                    if (!ValidationAdddChRL2()) return;
                    VIPPoints.Add( new LDTVIPPoint(Math.Round(mCh, 3), Math.Round(mRL, 3),Math.Round(mCL,3),0));
                    Reset2();

                }
                if (cmbStyle.Text == "dCh-S")
                {
                    if (!ValidationAdddDChRL2()) return;
                    double x = (mRefCh + mdCh);
                    Reset2();
                }
                if (cmbStyle.Text == "Ch-S")
                {
                    if (!ValidationAdddChSL2()) return;
                }
                if (cmbStyle.Text == "RL-S")
                {
                }

                // Runs after any style branch that did not return early, so the VIP list is
                // recalculated and the grid is redrawn even when no point was added.
                VIPPoints.Recalculatez();

                VIPPoints.PopGrid2(DGVVIP);
            }
            catch (Exception)
            {
            }



        }

        private bool ValidationAdddChRL2()
        {
            try
            {
                if (!(double.TryParse((txt1.Text.Trim()), out mCh))) return false;
                if (!(double.TryParse((txt2.Text.Trim()), out mRL))) return false;
                // A blank or non-numeric CLen is not an error here: it becomes 0, and "0" is
                // written back into the box so the user sees the value used.
                if (!(double.TryParse((txt4.Text.Trim()), out mCL))) { mCL = 0; txt4.Text = Convert.ToString(mCL); }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// All four boxes must parse, and the reference chainage must match an existing VIP CH
        /// exactly. A ref CH of 100 does not match a stored 100.0004.
        /// </summary>
        private bool ValidationAdddDChRL2()
        {
            try
            {
                if (!(double.TryParse((txt1.Text.Trim()), out mRefCh))) return false;
                if (!(double.TryParse((txt2.Text.Trim()), out mdCh))) return false;
                if (!(double.TryParse((txt3.Text.Trim()), out mSL))) return false;
                if (!(double.TryParse((txt4.Text.Trim()), out mCL))) return false;


                // Compares doubles with ==, so the typed text has to reproduce the stored chainage
                // to full precision.
                if (!(VIPPoints.GetList().Exists(p => p.CH == mRefCh)))
                {
                    MessageBox.Show("Refrence Ch Does Not Exist", "CalQuan");
                    return false;
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same checks as the dCh-S validation, except the second box is read as CH into mCh
        /// instead of as a chainage offset.
        /// </summary>
        private bool ValidationAdddChSL2()
        {
            try
            {
                if (!(double.TryParse((txt1.Text.Trim()), out mRefCh))) return false;
                if (!(double.TryParse((txt2.Text.Trim()), out mCh))) return false;
                if (!(double.TryParse((txt3.Text.Trim()), out mSL))) return false;
                if (!(double.TryParse((txt4.Text.Trim()), out mCL))) return false;

                if (!(VIPPoints.GetList().Exists(p => p.CH == mRefCh)))
                {
                    MessageBox.Show("Refrence Ch Does Not Exist", "CalQuan");
                    return false;
                }
                return true;

            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Follows the RL-S layout: the second box is read as a level into mRL, and the reference
        /// chainage must exist in the VIP list.
        /// </summary>
        private bool ValidationAdddDRLSL2()
        {
            try
            {
                if (!(double.TryParse((txt1.Text.Trim()), out mRefCh))) return false;
                if (!(double.TryParse((txt2.Text.Trim()), out mRL))) return false;
                if (!(double.TryParse((txt3.Text.Trim()), out mSL))) return false;
                if (!(double.TryParse((txt4.Text.Trim()), out mCL))) return false;

                if (!(VIPPoints.GetList().Exists(p => p.CH == mRefCh)))
                {
                    MessageBox.Show("Refrence Ch Does Not Exist", "CalQuan");
                    return false;
                }
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Clears all four input boxes, including S while it is hidden, so no stale value survives
        /// a style change or an add.
        /// </summary>
        private void Reset2()
        {
            try
            {
                txt1.Text = "";
                txt2.Text = "";
                txt4.Text = "";
                txt3.Text = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reached through the Main &gt; Delete All menu. The emptied VIP list is written out
        /// through xSerialize, CLPoints.SetZ1 is called, and the grid columns are removed instead
        /// of the grid being redrawn.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                VIPPoints.Clear();
                VIPPoints.xSerialize();
                CLPoints.SetZ1();
                DGVVIP.Columns.Clear();

            }
            catch (Exception)
            {
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {

                // Deletes by the CH value in the row of the current cell, not by row index. With
                // no current cell the address is (-1,-1), the row lookup throws, and nothing is
                // deleted.
                Point n = DGVVIP.CurrentCellAddress;
                double mCh1 = Convert.ToDouble(DGVVIP.Rows[n.Y].Cells["CH"].Value.ToString());
                // The grid must expose a column named "CH", as the VIP view built by PopGrid2 is
                // expected to do. In the CL view, deletion depends on that grid also having such a
                // column.
                VIPPoints.Delete(mCh1);

                Reset2();
                VIPPoints.PopGrid2(DGVVIP);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Recalculates the VIP list but then shows the CL points, whichever radio button is
        /// checked.
        /// </summary>
        private void btnVIPReCal_Click(object sender, EventArgs e)
        {
            try
            {

                VIPPoints.Recalculatez();
                CLPoints.PopPoints2(DGVVIP);

            }
            catch (Exception)
            {
            }
        }
        #endregion


        #region Settings
        /// <summary>
        /// Booleans are written through SetValue and read back by GetSettings2 as strings, which
        /// Convert.ToBoolean accepts in either case ("True" or "true").
        /// </summary>
        private void SaveSettings2()
        {
            try
            {
                Application.UserAppDataRegistry.SetValue("VIPPointStyle", cmbStyle.Text.Trim());

                Application.UserAppDataRegistry.SetValue("VIPRBVIP", rbtnVIP.Checked);
                Application.UserAppDataRegistry.SetValue("VIPRBCH", rbtCLCH.Checked);

            }
            catch (Exception)
            {
            }
        }

        private void GetSettings2()
        {
            try
            {
                // The defaults give the Ch-R style and the VIP view on first run.
                mVIPPointStyle = Application.UserAppDataRegistry.GetValue("VIPPointStyle", "Ch-R").ToString();

                mVIP = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("VIPRBVIP", "true").ToString());
                mchBasedonHIP = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("VIPRBCH", "false").ToString());


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Setting cmbStyle.Text to one of the items selects it, which raises SelectedIndexChanged
        /// and relabels the boxes. Setting the radio buttons can raise their CheckedChanged
        /// handlers, which redraw the grid.
        /// </summary>
        private void PopSettings2()
        {
            try
            {
                cmbStyle.Text = mVIPPointStyle;

                rbtnVIP.Checked = mVIP;

                rbtCLCH.Checked = mchBasedonHIP;


            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Radio buttons in the same panel uncheck each other, so a switch fires this handler and
        /// rbtCLCH_CheckedChanged one after the other. Each handler reads only its own button, and
        /// the last redraw wins.
        /// </summary>
        private void rbtnVIP_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnVIP.Checked)
                {
                    cmbStyle.Enabled = true;
                    VIPPoints.PopGrid2(DGVVIP);
                }
                else
                {
                    // The CL view disables the style picker and clears the boxes, because Add
                    // Point works with VIP styles only.
                    cmbStyle.Enabled = false;
                    Reset2();
                    CLPoints.PopPoints2(DGVVIP);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirror of rbtnVIP_CheckedChanged, seen from the CL button.
        /// </summary>
        private void rbtCLCH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtCLCH.Checked)
                {
                    cmbStyle.Enabled = false;
                    Reset2();
                    CLPoints.PopPoints2(DGVVIP);
                }
                else
                {

                    cmbStyle.Enabled = true;
                    VIPPoints.PopGrid2(DGVVIP);
                }

            }
            catch (Exception)
            {
            }

        }

        #region Menu Item

        private void mnuVIPMainWriteToFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes whatever the grid shows at the moment, VIP or CL rows, to
                // Reports\VIP_<alignment>.CSV under the project folder. The file is opened only if
                // the write reports success.
                string mFileName = BelviLio.Drive + BelviLio.PrjName + "\\Reports\\VIP_" + Alignments.Name + ".CSV";

                if (BCFunctions.WriteDGVToFile(DGVVIP, mFileName))
                {
                    BCFunctions.OpenFile(mFileName);

                }
            }
            catch (Exception)
            {

            }
        }

        private void vIPParToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                double mThk;
                // The last thickness used, stored in the registry, is offered as the default. On
                // first use the default is 0.05.
                mThk =  Convert.ToDouble( Application.UserAppDataRegistry.GetValue("VIPParallelToGroundThickness", "0.05").ToString());

                frmLDTInputBox iFORM = new frmLDTInputBox("VIP Parallel To Ground", "Enter Thickness Of OverLay", Convert.ToString(mThk), 1);

                iFORM.ShowDialog();
                iFORM.Dispose();
                // An empty input value ends the action; BelviLio.InputValue is the shared field
                // through which frmLDTInputBox hands back its result.
                if (BelviLio.InputValue == "")
                    return;
             
                if (!(double.TryParse(BelviLio.InputValue.Trim(), out mThk)))
                {
                    MessageBox.Show("Invalid Data", "CalQuan");
                    return;
                }
                
                // The shared input value is cleared only after a valid number, so an earlier
                // invalid entry stays in BelviLio.InputValue.
                BelviLio.InputValue = "";

                Application.UserAppDataRegistry.SetValue("VIPParallelToGroundThickness", mThk);

                // Builds the CL points from the thickness. Checking the CL button afterwards
                // redraws the grid, and the final PopPoints2 call makes sure the CL list is what
                // stays shown.
                CLPoints.CreateParToGnd(mThk);

                rbtCLCH.Checked = true;

                VIPPoints.PopGrid2(DGVVIP);
                CLPoints.PopPoints2(DGVVIP);
                DGVVIP.Refresh();

            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Wired to MouseDoubleClick on the alignment label. After the picker closes, the label and
        /// the grid are refreshed with VIP points even if the CL view is selected.
        /// </summary>
        private void lblVIPAlignment_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLDTEntities ox = new frmLDTEntities(mDocument, "ALN");

                ox.ShowDialog();
                ox.Dispose();
                lblAln.Text = Alignments.Name;
                VIPPoints.PopGrid2(DGVVIP);
            }
            catch
            {
            }
        }

        private void mnuVIPMainDelete_Click(object sender, EventArgs e)
        {
            try
            {
                btnDelete_Click(sender, e);
            }
            catch
            {
            }
        }

        private void mnuVIPMainDelAll_Click(object sender, EventArgs e)
        {
            try
            {
                btnDeleteAll_Click(sender, e);
            }
            catch
            {
            }
        }

        private void mnuAssignToAllRadius_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu is labelled "Curve Length", and the value is passed to AssignCLenToAll;
                // the stored default is 100 under the key AssignVIPRadiusAll.
                string mS =Application.UserAppDataRegistry.GetValue("AssignVIPRadiusAll" , "100").ToString() ;
                frmLDTInputBox iFORM = new frmLDTInputBox("CalQuan LDT", "Default Radius ?", mS, 1);
                iFORM.ShowDialog();
                iFORM.Dispose();



                // This starting value is always overwritten: TryParse sets mradius to 0 when
                // parsing fails, and the method then returns without changing anything.
                double mradius = 100;

                // The input string is parsed untrimmed, and the new default is saved only after it
                // parses.
                if (!(double.TryParse(BelviLio.InputValue, out mradius))) return;
                Application.UserAppDataRegistry.SetValue("AssignVIPRadiusAll", Convert.ToString(mradius));

                VIPPoints.AssignCLenToAll(mradius);
                VIPPoints.PopGrid2(DGVVIP);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as the curve-length menu, but the value goes to AssignKToAll and is stored
        /// under AssignVIPKAll.
        /// </summary>
        private void mnuAssignToAllK_Click(object sender, EventArgs e)
        {
            try
            {
                double  mk;

                string mS = Application.UserAppDataRegistry.GetValue("AssignVIPKAll", "100").ToString();
                frmLDTInputBox iFORM = new frmLDTInputBox("CalQuan LDT", "Default K ?", mS, 1);
                iFORM.ShowDialog();
                iFORM.Dispose();


                if (!(double.TryParse(BelviLio.InputValue, out mk))) return;

                Application.UserAppDataRegistry.SetValue("AssignVIPKAll", Convert.ToString(mk));

                VIPPoints.AssignKToAll(mk);
                VIPPoints.PopGrid2(DGVVIP);
            }
            catch (Exception)
            {
            }
        }

        private void mnuCHRL_Click(object sender, EventArgs e)
        {
            try
            {
                //Create a new OpenFileDialog.
                try
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.InitialDirectory = BelviLio.Drive + BelviLio.PrjName + "\\Reports";
                    dlg.Filter = "CSV|*.csv";
                    dlg.DefaultExt = "*.csv";
                    // The dialog result is not checked; an empty file name is what ends the
                    // import.
                    dlg.ShowDialog();

                    //user pressed cancel
                    string mFilename = string.Empty;
                    if (dlg.FileName == "" || dlg.FileName == null) return;
                    mFilename = dlg.FileName;
                    // The outer finally restores the cursor on every exit, including the early
                    // returns and any exception swallowed by the inner catch.
                    this.Cursor = Cursors.WaitCursor;

                    if (!VIPPoints.Read(mFilename))
                    {
                        this.Cursor = Cursors.Default;

                        return;

                    }

                    // Points read in CH, R form are recalculated before being shown.
                    VIPPoints.Recalculatez();



                    // Checking the VIP button redraws the grid only when it was not already
                    // checked, so PopGrid2 is called again to cover the case where it was.
                    rbtnVIP.Checked = true;
                    VIPPoints.PopGrid2(DGVVIP);
                    DGVVIP.Refresh();


                }
                catch (Exception)
                {
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }

        private void mnuKXPoint_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen point name comes back through BelviLio.KX.Point. If it is null or
                // empty, the method returns before the existing VIP list is cleared.
                frmKXExistingPoints ofrm = new frmKXExistingPoints();
                ofrm.ShowDialog(); 
                string mSelPtName = BelviLio.KX.Point;

                if (string.IsNullOrEmpty(mSelPtName)) return;
                // Importing replaces the whole VIP list; chainages whose cross-section has no
                // point of that name add nothing.
                VIPPoints.Clear(); 

                List<double> mChs = KXChainages.GetList(true);
                for (int i = 0; i < mChs.Count; i++)
                {
                    // Each chainage's cross-section must be loaded into KXCS before the point can
                    // be looked up by name, so the lookup always works on the section loaded in
                    // this pass.
                    KXCS.Deserialise(mChs[i]);
                    KXPoint xPT = new KXPoint();
                    if (KXCS.GetPointFromNameAnyType(mSelPtName,out xPT)) 
                    {
                        // Only the chainage and the point's level (Z) are passed for a VIP.
                        VIPPoints.Add(new LDTVIPPoint(mChs[i], xPT.Z));

                     }
 
                }

                VIPPoints.xSerialize();
                // Checking the button raises CheckedChanged, which redraws the grid. When it is
                // already checked, the grid is redrawn directly, so it is filled once either way.
                if (!rbtnVIP.Checked)
                {
                    rbtnVIP.Checked = true;
                }
                else
                {
                    VIPPoints.PopGrid2(DGVVIP);
                }



            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as the KX Point =&gt; VIP import, but the CL list is replaced, and each point
        /// keeps its X, Y and Z with an empty name.
        /// </summary>
        private void mnuReadKXPointCL_Click(object sender, EventArgs e)
        {
            try
            {
                frmKXExistingPoints ofrm = new frmKXExistingPoints();
                ofrm.ShowDialog();
                string mSelPtName = BelviLio.KX.Point;

                if (string.IsNullOrEmpty(mSelPtName)) return;
                CLPoints.Clear();
                List<double> mChs = KXChainages.GetList(true);
                for (int i = 0; i < mChs.Count; i++)
                {
                    KXCS.Deserialise(mChs[i]);
                    KXPoint xPT = new KXPoint();
                    if (KXCS.GetPointFromNameAnyType(mSelPtName, out xPT))
                    {
                        CLPoints.Add(new LDTCLPoint(mChs[i],xPT.X,xPT.Y,xPT.Z,""));

                    }

                }
                CLPoints.xSerialize();

                // Same pattern as the VIP import: either the CheckedChanged handler redraws the
                // grid or the direct call does, never both.
                if (!rbtCLCH.Checked)
                {
                    rbtCLCH.Checked = true;
                }
                else
                {
                    CLPoints.PopPoints2(DGVVIP);
                }

            }
            catch 
            {
            }

        }



        #region ValidationTagValidation

        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Same import flow as the CH, R menu, but the file is read by ReadCHXCLK and the list is
        /// not recalculated before it is shown.
        /// </summary>
        private void cHRLCLenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                //Create a new OpenFileDialog.
                try
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.InitialDirectory = BelviLio.Drive + BelviLio.PrjName + "\\Reports";
                    dlg.Filter = "CSV|*.csv";
                    dlg.DefaultExt = "*.csv";
                    dlg.ShowDialog();

                    //user pressed cancel
                    string mFilename = string.Empty;
                    if (dlg.FileName == "" || dlg.FileName == null) return;
                    mFilename = dlg.FileName;
                    this.Cursor = Cursors.WaitCursor;

                    if (!VIPPoints.ReadCHXCLK(mFilename))
                    {
                        this.Cursor = Cursors.Default;

                        return;

                    }
                    rbtnVIP.Checked = true;
                    VIPPoints.PopGrid2(DGVVIP);
                    DGVVIP.Refresh();


                }
                catch
                {
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Same import flow as the CH, R menu, with the file read by ReadDistGradient and the VIP
        /// list recalculated before it is shown.
        /// </summary>
        private void mnuVIPReadDistGradient_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.InitialDirectory = BelviLio.Drive + BelviLio.PrjName + "\\Reports";
                    dlg.Filter = "CSV|*.csv";
                    dlg.DefaultExt = "*.csv";
                    dlg.ShowDialog();

                    //user pressed cancel
                    string mFilename = string.Empty;
                    if (dlg.FileName == "" || dlg.FileName == null) return;
                    mFilename = dlg.FileName;
                    this.Cursor = Cursors.WaitCursor;

                    if (!VIPPoints.ReadDistGradient(mFilename))
                    {
                        this.Cursor = Cursors.Default;

                        return;

                    }

                    VIPPoints.Recalculatez();



                    rbtnVIP.Checked = true;
                    VIPPoints.PopGrid2(DGVVIP);
                    DGVVIP.Refresh();


                }
                catch (Exception)
                {
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }
    }
}
