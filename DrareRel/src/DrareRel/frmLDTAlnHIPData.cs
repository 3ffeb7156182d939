/*
 * A three-tab window for editing one road alignment. Its data lives in shared static stores such
 * as HIPPoints, CLPoints, VIPPoints, Alignments, XLines and PointGroups. The HIP tab imports
 * points from CSV files, point codes or drawn strings, bulk-assigns their values and computes the
 * center line. The X-Line tab reads, writes and deletes cross lines, and the Aln_Grid tab cuts new
 * points along an alignment from a triangulated point group. Handlers first change the shared
 * stores and then refill the grids from them, so each grid shows the store's current state rather
 * than data held by the form. The HIP column format, odd-chainage retention and the grid-cutting
 * options persist in the per-user application registry between sessions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace DrareRel
{
    public class frmLDTAlnHIPData : Form
    {


        #region GloabalVariables  ------------------------------------------------------------------------

        /// <summary>
        /// Column layout key for DGVHIP; this file sets it to "X,Y", "CH,FB", "CH,X,Y,R,Ls,V,e" or
        /// "All". It is passed to HIPPoints.SetGridColumns, picks the writer in
        /// MSWriteToFile_Click, and SaveSettings stores it under HIPDFormat.
        /// </summary>
        String mFormat;

        /// <summary>
        /// Drawing document handed to the constructor. Because the field is static, all instances
        /// share it, so opening a second form replaces the document the first one uses for pickers
        /// and erasing.
        /// </summary>
        static vdDocument mDocument;
        /// <summary>
        /// Controls created, laid out and wired by InitializeComponent; the handlers below only
        /// read and update them.
        /// </summary>
        ToolStripMenuItem toolStripMenuItem1;
        ToolStripMenuItem mnuAssignRadius;
        ToolStripMenuItem mnuAssignTL;
        ToolStripMenuItem mnuAssignTLCalc;
        ToolStripMenuItem mnuAssignSpeed;
        ToolStripMenuItem mnuAssignE;
        ToolStripMenuItem calculatedEToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem4;
        ToolStripMenuItem MSCenterLine;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem MSGridRLs;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem ReCalculateCHToolStripMenuItem;
        ToolStripMenuItem reverseCHDirectionToolStripMenuItem;
        ToolStripMenuItem updateStartPointToolStripMenuItem;
        ToolStripMenuItem MSTrim;
        ToolStripSeparator toolStripSeparator4;
        ToolStripMenuItem reorderHIPsToolStripMenuItem;
        ToolStripSeparator toolStripSeparator3;
        ToolStripMenuItem MSHIPCalcBearing;
        StatusStrip statusStrip1;
        ToolStripStatusLabel SStripLabel;
        ToolStripStatusLabel TSStatusLabel;
        RadioButton RbtnXYCL;
        RadioButton RbtnHIP;
        Label lblAlignment;
        CheckBox chkRetainOddChange;
        ToolStripMenuItem showAllToolStripMenuItem;
        Button btnCalculateCL;
        Label lblAlnProp;
        DataGridView DGVHIP;
        MenuStrip MSHIPData;
        ToolStripMenuItem toolStripMenuItem5;
        ToolStripMenuItem MSWriteToFile;
        ToolStripSeparator toolStripSeparator5;
        ToolStripMenuItem MSDeleteAln;
        ToolStripMenuItem TSMSDeleteCL;
        ToolStripSeparator toolStripSeparator8;
        ToolStripMenuItem mnuMainHIPExit;
        ToolStripMenuItem readFormatToolStripMenuItem;
        ToolStripMenuItem mnuHIPReadCHFB;
        ToolStripMenuItem mnuHIPReadCHXY;
        ToolStripMenuItem mnuHIPReadCHXYZ;
        ToolStripSeparator toolStripSeparator10;
        ToolStripMenuItem mnuHIPReadFromPtCode;
        ToolStripMenuItem mnuHIPReadFromStrings;
        ToolStripMenuItem showFormatToolStripMenuItem;
        ToolStripMenuItem mnuHIPShowCHXY;
        ToolStripMenuItem mnuHIPShowCHFB;
        TabControl TC;
        TabPage tabHIPData;
        TabPage tabXLineData;
        DataGridView DGVXLines;
        MenuStrip MSDataXLines;
        ToolStripMenuItem toolStripMenuItem10;
        ToolStripMenuItem mnuXLineMainReadFromFile;
        ToolStripMenuItem mnuXLineMainWriteToFile;
        ToolStripMenuItem mnuXLineMainDelAll;
        ToolStripMenuItem mnuXLineExit;
        StatusStrip statusStrip4;
        ToolStripStatusLabel toolStripStatusLabel3;
        Button btnXLineDelete;
        Label lblXLinesAlignment;
        TabPage tabAlnGrid;
        StatusStrip statusStrip6;
        ToolStripStatusLabel SS1;
        Button btnCalcRLsExit;
        Button btnCutXSections;
        TextBox txtSpecifiedOffsetDist;
        Label label8;
        TextBox txtMaxRLZ;
        TextBox txtMinRLZ;
        Label label7;
        Label label9;
        TextBox txtScanRadius;
        TextBox txtFixedOSDist;

        MenuStrip menuStrip4;
        ToolStripMenuItem toolStripMenuItem12;
        ToolStripMenuItem mnuCalcRLsMainSelPtsGrp;
        ToolStripMenuItem MnuCalcRLsWriteToFile;
        ToolStripMenuItem mnuCalcRLsExit;
        Label label10;
        Label label11;
        Label label13;
        Label label14;
        CheckBox chkGenerateTriangles;
        DataGridView DGVGrid;
        SplitContainer splitContainer1;
        SplitContainer splitContainer6;
        SplitContainer splitContainer8;
        SplitContainer splitContainer9;
        SplitContainer splitContainer10;
        ToolStripMenuItem mnuHIPReadCHXYRLSE;
        ToolStripMenuItem mnuHIPReadXYRT;
        Button btnNext;
        Button btnPre;
        TreeView TVGridAln;
        TreeView TVGridPts;
        TreeView TVGridStyle;
        SplitContainer splitContainer2;
        Label label12;

        /// <summary>
        /// Row offset for the Aln_Grid point table. TVGridPts_AfterSelect passes it by ref to
        /// PointGroups.PopDGVByFormat, and the &lt; and &gt; buttons move it in steps of 50.
        /// </summary>
        private int mRowNo = 0;

        /// <summary>
        /// Container of designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion




        /// <summary>
        /// Builds the controls and keeps the document in the static field. Any exception from
        /// either step is swallowed, so a failed build gives a form with missing controls rather
        /// than an error.
        /// </summary>
        public frmLDTAlnHIPData(vdDocument xDocument)
        {
            try
            {
                InitializeComponent();
                mDocument = xDocument;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the HIP tab when the form first shows. TC.SelectedIndex is set to 0 before
        /// TC_SelectedIndexChanged is attached, so that handler never runs for the first tab. The
        /// properties label reads, for example, " INC : 20  LOS : 10  ROS : 10", built from
        /// Alignments.mAlnInc, mLOS and mROS.
        /// </summary>
        private void frmLDTAlnHIPData_Load(object sender, EventArgs e)
        {
            try
            {
                #region HipFormData  ------------------------------------------

                lblAlignment.Text = Alignments.Name;
                string r = " INC : " + Convert.ToString(Alignments.mAlnInc) + "  LOS : " + Convert.ToString(Alignments.mLOS) + "  ROS : " + Convert.ToString(Alignments.mROS);
                lblAlnProp.Text = r;

                // Settings are read before the grid is filled, so the checkbox and mFormat are
                // already in place when the rows appear.
                GetSettings();
                HIPPoints.PopGrid(DGVHIP);

                #endregion


            }
            catch (Exception)
            {

            }
        }










        #region Control_ToolStripEvents  ---------------------------------------------------------

        private void MSHelp_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {

            }
        }


        #endregion





        #region Control_HIP_Events  -------------------------------------------------------

        /// <summary>
        /// Writes mFormat and the odd-chainage checkbox to the per-user registry. The checkbox is
        /// stored as the text "TRUE" or "FALSE", which GetSettings compares exactly. Only
        /// btnCalculateCL_Click calls this method.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Application.UserAppDataRegistry.SetValue("HIPDFormat", mFormat);

                String s = "FALSE";
                if (chkRetainOddChange.Checked) s = "TRUE";
                Application.UserAppDataRegistry.SetValue("HIPRetOddCh", s);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Reads back what SaveSettings wrote, using "X,Y" and "FALSE" when a value is missing.
        /// Only the exact text "TRUE" ticks the checkbox; "true" or any other text leaves it clear.
        /// </summary>
        private void GetSettings()
        {
            try
            {
                mFormat = Application.UserAppDataRegistry.GetValue("HIPDFormat", "X,Y").ToString();

                String HIPRetOddCh = Application.UserAppDataRegistry.GetValue("HIPRetOddCh", "FALSE").ToString();
                if (HIPRetOddCh == "TRUE")
                {
                    chkRetainOddChange.Checked = true;
                }
                else
                {
                    chkRetainOddChange.Checked = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// In HIP mode, a double-click opens frmLDTAlnUpdateNode for the row of the first selected
        /// cell and then reloads the grid. In center-line mode the grid is only repainted.
        /// </summary>
        private void DGVHIPData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                int RowId = DGVHIP.SelectedCells[0].RowIndex;
                if (RbtnHIP.Checked)
                {
                    frmLDTAlnUpdateNode fNode = new frmLDTAlnUpdateNode(RowId);
                    fNode.ShowDialog();
                    fNode.Dispose();
                    HIPPoints.PopGrid(DGVHIP);
                    // A value of Alignments.mErrIndex above -1 is used as a row index for the
                    // current cell; at -1 the selection stays where it is.
                    if (Alignments.mErrIndex > -1)
                    {
                        DGVHIP.CurrentCell = DGVHIP.Rows[Alignments.mErrIndex].Cells[0];
                    }
                }
                DGVHIP.Refresh();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Saves the settings, checks the odd-chainage rule, then runs HIPPoints.CLCalcXY with the
        /// checkbox state. The finally block restores the default cursor, including after the early
        /// return from the validation message.
        /// </summary>
        private void btnCalculateCL_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SaveSettings();

                #region Validation  --------------------------------------------------------------

                // Odd chainages may be kept only when no HIP has a radius. A single point with R
                // of 300 among zeros is enough to stop the calculation with a message.
                if (chkRetainOddChange.Checked)
                {
                    if (HIPPoints.GetList().FindAll(p => p.R > 0).Count > 0)
                    {
                        MessageBox.Show("Odd Chainages Can Be Retained Only if Radius is set To Zero.");
                        return;
                    }
                }


                #endregion



                // When CLCalcXY returns true, ticking RbtnXYCL raises its CheckedChanged, which
                // shows the center-line points. When it returns false, CLPoints.Create runs and
                // the HIP grid is reloaded instead.
                if (HIPPoints.CLCalcXY(chkRetainOddChange.Checked))
                {
                    RbtnXYCL.Checked = true;
                }
                else
                {
                    CLPoints.Create();
                    HIPPoints.PopGrid(DGVHIP);
                }


                // Any reported error row becomes the current cell, so the user lands on it.
                if (Alignments.mErrIndex > -1)
                {
                    DGVHIP.CurrentCell = DGVHIP.Rows[Alignments.mErrIndex].Cells[0];
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice flips, so each handler acts
        /// only for the button that became checked. The readers call this handler directly, because
        /// setting Checked to true on a button that is already checked raises no event.
        /// </summary>
        private void RbtnHIP_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (RbtnHIP.Checked)
                {
                    btnCalculateCL.Enabled = true;
                    // Columns are cleared before reloading, so the HIP layout replaces any
                    // center-line columns left in DGVHIP.
                    DGVHIP.Columns.Clear();
                    Alignments.Deserialize();
                    HIPPoints.PopGrid(DGVHIP);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Center-line mode disables the Calculate button, reloads the alignment through
        /// Alignments.Deserialize and fills the same grid from CLPoints.
        /// </summary>
        private void RbtnXYCL_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (RbtnXYCL.Checked)
                {
                    btnCalculateCL.Enabled = false;
                    Alignments.Deserialize();
                    CLPoints.PopGrid(DGVHIP);
                    DGVHIP.Refresh();
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// Lets the user pick another alignment through frmLDTEntities in "ALN" mode, then
        /// refreshes both labels and the grid. PopGrid is called even though RbtnHIP is set first,
        /// because no event fires when HIP mode was already on.
        /// </summary>
        private void lblAlignment_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLDTEntities fenrt = new frmLDTEntities(mDocument, "ALN");
                fenrt.ShowDialog();
                fenrt.Dispose();

                lblAlignment.Text = Alignments.Name;
                string ss = "INC : " + Convert.ToString(Alignments.mAlnInc) + " LOS : " + Convert.ToString(Alignments.mLOS) + " ROS : " + Convert.ToString(Alignments.mROS);
                lblAlnProp.Text = ss;
                RbtnHIP.Checked = true;
                HIPPoints.PopGrid(DGVHIP);

            }
            catch
            {

            }

        }

        /// <summary>
        /// Draws a 1-based, zero-padded row number in each row header, padded to the digit count of
        /// RowCount. With 120 rows, row index 4 shows "005".
        /// </summary>
        private void DGVHIPData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                String SNo = (e.RowIndex + 1).ToString();
                while (SNo.Length < DGVHIP.RowCount.ToString().Length) { SNo = "0" + SNo; }
                SizeF size = e.Graphics.MeasureString(SNo, this.Font);

                // The header only grows: it widens to the text width plus 25 pixels when it is
                // narrower, and it is never narrowed again.
                if (DGVHIP.RowHeadersWidth < (int)(size.Width + 25)) DGVHIP.RowHeadersWidth = (int)(size.Width + 25);

                System.Drawing.Brush b = SystemBrushes.ControlText;
                // The number is placed 21 pixels from the row's left edge and centered vertically
                // in the row.
                e.Graphics.DrawString(SNo, this.Font, b, e.RowBounds.Location.X + 21, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switches to HIP mode, reverses the chainage direction, reloads the grid and then
        /// recomputes the center line. Here the result of CLCalcXY is not used to switch views, as
        /// it is in btnCalculateCL_Click.
        /// </summary>
        private void reverseCHDirectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RbtnHIP.Checked = true;
                HIPPoints.ReverseCH();
                HIPPoints.PopGrid(DGVHIP);
                HIPPoints.CLCalcXY(false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Imports HIPs through frmLDTPtsImportFromCodes in "ALN" mode, then reloads the grid.
        /// </summary>
        private void mnuHIPReadFromPtCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTPtsImportFromCodes fases = new frmLDTPtsImportFromCodes(mDocument, "ALN");
                fases.ShowDialog();
                fases.Dispose();
                HIPPoints.PopGrid(DGVHIP);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same sequence as the reverse command, with HIPPoints.ReOrder as the change.
        /// </summary>
        private void reorderHIPsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RbtnHIP.Checked = true;
                HIPPoints.ReOrder();
                HIPPoints.PopGrid(DGVHIP);
                HIPPoints.CLCalcXY(false);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Steps shared by the CSV readers: clear the columns, call
        /// Alignments.DeleteDependancies(0) and Deserialize, ask for a file, and read it only when
        /// a name came back. The readers then refresh through RbtnHIP_CheckedChanged and apply the
        /// column format. A cancelled dialog still removes the dependants and refreshes the grid.
        /// </summary>
        private void mnuHIPReadCHFB_Click(object sender, EventArgs e)
        {
            try
            {
                DGVHIP.Columns.Clear();
                Alignments.DeleteDependancies(0);
                Alignments.Deserialize();

                String FileName = xOpenFileDialog();
                this.Cursor = Cursors.WaitCursor;
                if (FileName != "")
                {
                    if (HIPPoints.ReadBearingDataCHFB(FileName))
                    {
                        SStripLabel.Text = "File Loaded : " + FileName;
                    }
                }

                this.RbtnHIP_CheckedChanged(sender, e);

                // The format is set to "CH,FB" so the grid shows the chainage and bearing columns
                // just read.
                mFormat = "CH,FB";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
                DGVHIP.Refresh();
            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Acts only in HIP mode. It computes bearings and saves the HIPs with xSerialize before
        /// recomputing the center line, then reloads the grid with the "CH,FB" layout so the new
        /// bearings are visible.
        /// </summary>
        private void MSHIPCalcBearing_Click(object sender, EventArgs e)
        {
            try
            {
                if (RbtnHIP.Checked)
                {
                    HIPPoints.CalcBearing();
                    HIPPoints.xSerialize();
                    HIPPoints.CLCalcXY(false);

                    HIPPoints.PopGrid(DGVHIP);
                    mFormat = "CH,FB";
                    HIPPoints.SetGridColumns(DGVHIP, mFormat);
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Show Format entry that changes only the displayed columns; the HIP data is untouched,
        /// and the choice is saved by the next Calculate.
        /// </summary>
        private void chXYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                mFormat = "X,Y";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Same as the handler above, with the "CH,FB" layout.
        /// </summary>
        private void chFBToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                mFormat = "CH,FB";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Recalculates chainages from the current start chainage, passing 4 as the first argument.
        /// DGVHIP is then repainted without being reloaded from HIPPoints.
        /// </summary>
        private void ReCalculateCHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                double StartCh = HIPPoints.GetStartCH();
                HIPPoints.ReCalculateCH(4, StartCh);
                DGVHIP.Refresh();
                SStripLabel.Text = "Chainages Recalculated";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Edits the first HIP in frmLDTAlnUpdateHIPStartPoint, then reloads the alignment. In HIP
        /// mode the grid is refilled here; otherwise checking RbtnHIP raises its handler, which
        /// does the refill.
        /// </summary>
        private void updateStartPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                LDTHIPPoint FirstPoint = HIPPoints.GetFirstPoint();

                frmLDTAlnUpdateHIPStartPoint s = new frmLDTAlnUpdateHIPStartPoint(FirstPoint);
                s.ShowDialog();
                s.Dispose();
                Alignments.Deserialize();
                if (RbtnHIP.Checked)
                {
                    HIPPoints.PopGrid(DGVHIP);
                }
                else
                {
                    RbtnHIP.Checked = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a new alignment from a picked string. Each string point becomes a HIP at its X
        /// and Y and a VIP at its Z, both at the running plan distance along the string. For
        /// example, points (0,0), (3,4) and (6,8) give chainages 0, 5 and 10. As in most handlers
        /// here, any exception is swallowed by the catch.
        /// </summary>
        private void mnuHIPReadFromStrings_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTEntities fentt = new frmLDTEntities(mDocument, "STR");
                fentt.ShowDialog();
                fentt.Dispose();

                // When the picker leaves no strings, nothing is cleared and the existing alignment
                // stays as it was.
                if (Strings.Count() == 0) return;

                Alignments.DeleteDependancies(0);
                Alignments.Clear();
                double CX, CY, PX, PY;
                double CH = 0;
                List<gStringPoint> Pts = Strings.GetList();
                CX = Pts[0].X;
                CY = Pts[0].Y;
                HIPPoints.Add(new LDTHIPPoint(0, CX, CY));
                VIPPoints.Add(new LDTVIPPoint(0, Pts[0].Z));
                for (int i = 1; i < Pts.Count; i++)
                {
                    PX = CX;
                    PY = CY;
                    CX = Pts[i].X;
                    CY = Pts[i].Y;

                    double A = PX - CX;
                    double B = PY - CY;
                    // The running total keeps full precision and only the stored chainages are
                    // rounded to 3 decimals, so rounding errors do not build up along the string.
                    CH = CH + Math.Sqrt(A * A + B * B);
                    HIPPoints.Add(new LDTHIPPoint(Math.Round(CH, 3), CX, CY));
                    VIPPoints.Add(new LDTVIPPoint(Math.Round(CH, 3), Pts[i].Z));
                }
                // Both lists are saved before Deserialize reloads the alignment. The center line
                // and the levels are then recomputed from the reloaded data.
                HIPPoints.xSerialize();
                VIPPoints.xSerialize();
                Alignments.Deserialize();
                HIPPoints.CLCalcXY(false);
                VIPPoints.Recalculatez();
                HIPPoints.PopGrid(DGVHIP);
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
            }
            catch (Exception)
            {
            }
        }



        private void MSGridRLs_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Asks two separate questions. The first removes the alignment's stored dependants with
        /// DeleteDependancies(0), and the second erases its drawing entities. The second question
        /// is asked whatever the answer to the first was.
        /// </summary>
        private void MSDeleteAln_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult d = MessageBox.Show("Delete All Data For Alignment " + Alignments.Name + " Are You Sure ..?", "CalQuan", MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    Alignments.DeleteDependancies(0);
                    RbtnHIP.Checked = true;
                    Alignments.Deserialize();
                    HIPPoints.PopGrid(DGVHIP);
                    HIPPoints.SetGridColumns(DGVHIP, mFormat);
                }

                d = MessageBox.Show("Do You Wan't To Delete All Data Related To " + Alignments.Name + "HIP From Drawing..? ",
                               "CalQuan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    // Entities are erased by name: the prefixes HIP_, CL_, CL_Text_, XL_, XL_Text_
                    // and HIP_BLOCK_ joined to the alignment name, for example HIP_A1 for
                    // alignment A1. The document is then cleared and redrawn.
                    BCFunctions.EraseByName(mDocument, "HIP_" + Alignments.Name);

                    BCFunctions.EraseByName(mDocument, "CL_" + Alignments.Name);
                    BCFunctions.EraseByName(mDocument, "CL_Text_" + Alignments.Name);
                    BCFunctions.EraseByName(mDocument, "XL_" + Alignments.Name);
                    BCFunctions.EraseByName(mDocument, "XL_Text_" + Alignments.Name);
                    BCFunctions.EraseByName(mDocument, "HIP_BLOCK_" + Alignments.Name);
                    BCFunctions.gvdDocumentClearNDraw(mDocument);
                }

            }
            catch
            {
            }

        }

        private void mnuMainHIPExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// In HIP mode, WriteToFileAlignmentFB is used when mFormat is exactly "CH,FB" and
        /// WriteToFileAlignment for every other layout. In center-line mode CLPoints is written. An
        /// empty list writes nothing.
        /// </summary>
        private void MSWriteToFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (RbtnHIP.Checked)
                {
                    if (HIPPoints.GetList().Count == 0) return;
                    if (mFormat == "CH,FB")
                    {
                        if (HIPPoints.WriteToFileAlignmentFB()) TSStatusLabel.Text = "File Created : ";
                    }
                    else
                    {
                        if (HIPPoints.WriteToFileAlignment()) TSStatusLabel.Text = "File Created : ";
                    }
                }
                else
                {
                    if (CLPoints.GetList().Count == 0) return;
                    if (CLPoints.WriteToFile())
                    {
                        TSStatusLabel.Text = "File Created :  ";
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Menu twin of the Calculate button. It acts only in HIP mode, the mode in which the
        /// button is enabled.
        /// </summary>
        private void MSCenterLine_Click(object sender, EventArgs e)
        {
            try
            {
                if (RbtnHIP.Checked)
                {
                    btnCalculateCL_Click(sender, e);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Works like MSDeleteAln_Click but for the center line. DeleteDependancies gets 1 instead
        /// of 0, and only the entities ending in _CenterLine, _CLTextCH, _XLines and _XLineTextCH
        /// are erased.
        /// </summary>
        private void TSMSDeleteCL_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult d = MessageBox.Show("Delete All Data For Alignment " + Alignments.Name + "Are You Sure ..?",
                     "CalQuan", MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    Alignments.DeleteDependancies(1);
                    RbtnHIP.Checked = true;
                    Alignments.Deserialize();
                    HIPPoints.PopGrid(DGVHIP);
                    HIPPoints.SetGridColumns(DGVHIP, mFormat);
                }
                d = MessageBox.Show("Do You Wan't To Delete All Data Related To " + Alignments.Name + " Center Line From Drawing..? ",
                               "CalQuan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    BCFunctions.EraseByName(mDocument, "CL_" + Alignments.Name + "_CenterLine");
                    BCFunctions.EraseByName(mDocument, "CL_" + Alignments.Name + "_CLTextCH");
                    BCFunctions.EraseByName(mDocument, "XL_" + Alignments.Name + "_XLines");
                    BCFunctions.EraseByName(mDocument, "XL_" + Alignments.Name + "_XLineTextCH");
                    BCFunctions.gvdDocumentClearNDraw(mDocument);
                }
            }
            catch
            {
            }
        }



        #endregion



        #region HIP_Reading_Ch_XY  ---------------------------------------------------------

        /// <summary>
        /// A double-click on the properties label does the same as a click on the alignment label:
        /// pick an alignment, refresh both labels and show the HIPs.
        /// </summary>
        private void lblAlnProp_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLDTEntities fenrt = new frmLDTEntities(mDocument, "ALN");
                fenrt.ShowDialog();
                fenrt.Dispose();

                lblAlignment.Text = Alignments.Name;
                string ss = "INC : " + Convert.ToString(Alignments.mAlnInc) + " LOS : " + Convert.ToString(Alignments.mLOS) + " ROS : " + Convert.ToString(Alignments.mROS);
                lblAlnProp.Text = ss;

                RbtnHIP.Checked = true;
                HIPPoints.PopGrid(DGVHIP);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reader for chainage, X, Y files. It follows the shared reader steps and sets the "X,Y"
        /// layout.
        /// </summary>
        private void mnuHIPReadCHXY_Click(object sender, EventArgs e)
        {
            try
            {
                DGVHIP.Columns.Clear();
                Alignments.DeleteDependancies(0);
                Alignments.Deserialize();
                String FileName = xOpenFileDialog();
                this.Cursor = Cursors.WaitCursor;
                if (FileName != "")
                {
                    if (HIPPoints.ReadChXY(FileName))
                    {
                        SStripLabel.Text = "File Loaded : " + FileName;
                    }
                }
                this.RbtnHIP_CheckedChanged(sender, e);
                mFormat = "X,Y";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
                DGVHIP.Refresh();
            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;

            }

        }

        /// <summary>
        /// Reader for chainage, X, Y, Z files. Here the file dialog runs before the existing
        /// dependants are removed, and the layout becomes "X,Y".
        /// </summary>
        private void mnuHIPReadCHXYZ_Click(object sender, EventArgs e)
        {
            try
            {
                DGVHIP.Columns.Clear();
                String FileName = xOpenFileDialog();

                Alignments.DeleteDependancies(0);
                Alignments.Deserialize();

                this.Cursor = Cursors.WaitCursor;
                if (FileName != "")
                {
                    if (HIPPoints.ReadChXYZ(FileName))
                    {
                        SStripLabel.Text = "File Loaded : " + FileName;
                    }
                }

                this.RbtnHIP_CheckedChanged(sender, e);
                mFormat = "X,Y";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
                DGVHIP.Refresh();
            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens frmLDTAlnTrim and reloads the HIP grid once it closes.
        /// </summary>
        private void MSTrim_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTAlnTrim fTrim = new frmLDTAlnTrim();
                fTrim.ShowDialog();
                fTrim.Dispose();
                HIPPoints.PopGrid(DGVHIP);
            }
            catch (Exception)
            {
            }
        }




        #endregion



        #region Edits_AssignTool_CLFilesLoad  ----------------------------------------------------

        /// <summary>
        /// Prompts for one radius for every HIP, prefilled with the last value stored under
        /// AssignHIPRadiusAll (1000 the first time). The answer is read from BelviLio.InputValue
        /// after the input box closes. Text that is not a number ends the command with nothing
        /// saved or changed.
        /// </summary>
        private void mnuAssignRadiusToAll_Click(object sender, EventArgs e)
        {
            try
            {

                string sValue = Application.UserAppDataRegistry.GetValue("AssignHIPRadiusAll", "1000").ToString();
                frmLDTInputBox fInput = new frmLDTInputBox("CalQuan LDT", "Default Radius ?", sValue, 1);
                fInput.ShowDialog();
                fInput.Dispose();
                double Value = 1000;
                if (!Double.TryParse(BelviLio.InputValue, out Value)) return;


                Application.UserAppDataRegistry.SetValue("AssignHIPRadiusAll", System.Convert.ToString(Value));
                // The odd-chainage box is cleared because Calculate refuses to retain odd
                // chainages once any radius is above zero.
                this.chkRetainOddChange.Checked = false;
                HIPPoints.AssignRadusToAll(Value);

                HIPPoints.PopGrid(DGVHIP);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same prompt flow for the transition length, keyed AssignHIPTLAll; this one also clears
        /// the odd-chainage box.
        /// </summary>
        private void mnuAssignTLToAll_Click(object sender, EventArgs e)
        {
            try
            {

                string sValue = Application.UserAppDataRegistry.GetValue("AssignHIPTLAll", "1000").ToString();
                frmLDTInputBox fInput = new frmLDTInputBox("CalQuan LDT", "Default Transition Length ?", sValue, 1);
                fInput.ShowDialog();
                fInput.Dispose();

                double Value = 100;
                if (!Double.TryParse(BelviLio.InputValue, out Value)) return;


                Application.UserAppDataRegistry.SetValue("AssignHIPTLAll", Convert.ToString(Value));
                HIPPoints.AssignTLToAll(Value);
                this.chkRetainOddChange.Checked = false;
                HIPPoints.PopGrid(DGVHIP);


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reader for X, Y, R, T files. It follows the shared reader steps but keeps the current
        /// mFormat for the columns.
        /// </summary>
        private void mnuHIPReadXYR_Click(object sender, EventArgs e)
        {
            try
            {
                DGVHIP.Columns.Clear();
                Alignments.DeleteDependancies(0);
                Alignments.Deserialize();

                String FileName = xOpenFileDialog();

                this.Cursor = Cursors.WaitCursor;
                if (FileName != "")
                {
                    if (HIPPoints.ReadXYRT(FileName))
                    {
                        SStripLabel.Text = "File Loaded : " + FileName;
                    }
                }
                this.RbtnHIP_CheckedChanged(sender, e);

                HIPPoints.SetGridColumns(DGVHIP, mFormat);
                DGVHIP.Refresh();
            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a CSV open dialog in the project folder, BelviLio.Drive plus BelviLio.PrjName, and
        /// returns the chosen path. After a cancel FileName is empty, which callers treat as no
        /// file; an exception also returns an empty string.
        /// </summary>
        private String xOpenFileDialog()
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                fd.Filter = "CSV|*.csv";
                fd.DefaultExt = "*.csv";
                fd.ShowDialog();
                String xFileName = fd.FileName;
                return xFileName;
            }
            catch (Exception)
            {
                return string.Empty;

            }
        }

        /// <summary>
        /// Same prompt flow for superelevation, keyed AssignHIPEAll with 5 as the first default.
        /// </summary>
        private void mnuAssignEToAll_Click(object sender, EventArgs e)
        {
            try
            {

                string sValue = Application.UserAppDataRegistry.GetValue("AssignHIPEAll", "5").ToString();
                frmLDTInputBox fInput = new frmLDTInputBox("CalQuan LDT", "Default Super Elevation ?", sValue, 1);
                fInput.ShowDialog();
                fInput.Dispose();
                double Value = 5;
                if (!Double.TryParse(BelviLio.InputValue, out Value)) return;


                Application.UserAppDataRegistry.SetValue("AssignHIPEAll", Convert.ToString(Value));
                HIPPoints.AssignEToAll(Value);

                HIPPoints.PopGrid(DGVHIP);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same prompt flow for speed, keyed AssignHIPSpeedAll with 100 as the first default.
        /// </summary>
        private void mnuAssignSpeedToAll_Click(object sender, EventArgs e)
        {
            try
            {

                string sValue = Application.UserAppDataRegistry.GetValue("AssignHIPSpeedAll", "100").ToString();
                frmLDTInputBox fInput = new frmLDTInputBox("CalQuan LDT", "Default Speed?", sValue, 1);
                fInput.ShowDialog();
                fInput.Dispose();
                double Value = 100;
                if (!Double.TryParse(BelviLio.InputValue, out Value)) return;

                Application.UserAppDataRegistry.SetValue("AssignHIPSpeedAll", Convert.ToString(Value));
                HIPPoints.AssignSpeedToAll(Value);
                HIPPoints.PopGrid(DGVHIP);


            }
            catch (Exception)
            {
            }
        }

        private void mnuShowChXYRLsVe_Click(object sender, EventArgs e)
        {
            try
            {
                mFormat = "CH,X,Y,R,Ls,V,e";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows every HIP column by setting the "All" layout.
        /// </summary>
        private void showAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                mFormat = "All";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
            }
            catch
            {
            }
        }

        private void mnuReadXYRTlVe_Click(object sender, EventArgs e)
        {
            try
            {
                DGVHIP.Columns.Clear();
                Alignments.DeleteDependancies(0);
                Alignments.Deserialize();

                String FileName = xOpenFileDialog();

                this.Cursor = Cursors.WaitCursor;
                if (FileName != "")
                {
                    if (HIPPoints.ReadXYRT(FileName))
                    {
                        SStripLabel.Text = "File Loaded : " + FileName;
                    }
                }
                this.RbtnHIP_CheckedChanged(sender, e);

                HIPPoints.SetGridColumns(DGVHIP, mFormat);
                DGVHIP.Refresh();
            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Computes E for all HIPs through HIPPoints.CalcEAll, then reloads the grid.
        /// </summary>
        private void calculatedEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                HIPPoints.CalcEAll();
                HIPPoints.PopGrid(DGVHIP);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to the Ls (Calculated) menu item; it runs HIPPoints.CalE and reloads the grid.
        /// </summary>
        private void mnuAssignTLCalc_Click(object sender, EventArgs e)
        {
            try
            {
                HIPPoints.CalE();
                HIPPoints.PopGrid(DGVHIP);
            }
            catch
            {
            }
        }
        #endregion


        #region Control_XLines  
        /// <summary>
        /// Refreshes the newly selected tab from the shared stores, then stores the tab index under
        /// FrmLDTAlnHIPDataTabIndex.
        /// </summary>
        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (TC.SelectedTab == tabHIPData)
                {
                    // HIP tab: the same refresh as the Load handler, including rereading the saved
                    // settings.
                    lblAlignment.Text = Alignments.Name;
                    string ss = " INC : " + Convert.ToString(Alignments.mAlnInc) + "  LOS : " + Convert.ToString(Alignments.mLOS) + "  ROS : " + Convert.ToString(Alignments.mROS);
                    lblAlnProp.Text = ss;
                    GetSettings();
                    HIPPoints.PopGrid(DGVHIP);

                }
                else if (TC.SelectedTab == tabXLineData)
                {
                    // X-Line tab: reloads the alignment before filling the cross-line grid and its
                    // label.
                    Alignments.Deserialize();
                    XLines.PopDGV(DGVXLines);
                    lblXLinesAlignment.Text = Alignments.Name;

                }
                else if (TC.SelectedTab == tabAlnGrid)
                {
                    // Styles are built before GetSettingsCutGrid runs, because that method selects
                    // a style node by key and would find nothing in an empty tree.
                    PopCutGridStyle();
                    gEntitys.PopTV(TVGridAln, "ALN");

                    gEntitys.PopTV(TVGridPts, "PTS");
                    this.GetSettingsCutGrid();

                    // Nodes are looked up by key. When no node carries the current group or
                    // alignment name, the indexer returns null and the tree is left without a
                    // selection.
                    TVGridPts.SelectedNode = TVGridPts.Nodes[PointGroups.Name];
                    TVGridAln.SelectedNode = TVGridAln.Nodes[Alignments.Name];


                    // This check runs after the saved settings are applied, so when no triangles
                    // exist the box is ticked whatever was stored.
                    if (gcTraingles.GetList().Count == 0)
                    {
                        this.chkGenerateTriangles.Checked = true;
                    }

                }
                Application.UserAppDataRegistry.SetValue("FrmLDTAlnHIPDataTabIndex", TC.SelectedIndex.ToString());
            }
            catch
            {


            }
        }

        /// <summary>
        /// Picks another alignment, then reloads the X-Line grid and its label.
        /// </summary>
        private void lblXLinesAlignment_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLDTEntities fEnt = new frmLDTEntities(mDocument, "ALN");
                fEnt.ShowDialog();

                XLines.PopDGV(DGVXLines);
                lblXLinesAlignment.Text = Alignments.Name;

            }
            catch
            {


            }
        }

        /// <summary>
        /// Asks two questions, as MSDeleteAln_Click does. The first clears XLines, deletes its file
        /// at the path from BCFunctions.GetFullFileName and empties the grid. The second erases the
        /// _XLines and _XLineTextCH entities. File.Delete does nothing when the file is absent.
        /// </summary>
        private void mnuXLineMainDelAll_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult d = MessageBox.Show("Delete All Data For " + Alignments.Name + " X Lines Are You Sure ..?", "CalQuan", MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes)
                {
                    XLines.Clear();
                    string sFile = BCFunctions.GetFullFileName("XL_" + Alignments.Name);
                    System.IO.File.Delete(sFile);
                    DGVXLines.Columns.Clear();
                }

                d = MessageBox.Show("Do You Wan't To Delete All Data Related To " + Alignments.Name + "X Lines From Drawing..? ",
                               "CalQuan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    BCFunctions.EraseByName(mDocument, "XL_" + Alignments.Name + "_XLines");
                    BCFunctions.EraseByName(mDocument, "XL_" + Alignments.Name + "_XLineTextCH");
                    BCFunctions.gvdDocumentClearNDraw(mDocument);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Writes the cross lines to Reports\XLines-&lt;alignment&gt;.CSV under the project folder,
        /// for example XLines-A1.CSV, and opens the file once it is written.
        /// </summary>
        private void mnuXLineMainWriteToFile_Click(object sender, EventArgs e)
        {
            try
            {
                String sFile = BelviLio.Drive + BelviLio.PrjName + "\\Reports\\" + "XLines-" + Alignments.Name + ".CSV";
                if (XLines.WriteToFile(sFile))
                {
                    SStripLabel.Text = "File Created : " + sFile;
                    BCFunctions.OpenFile(sFile);
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads a chosen CSV from the project's Reports folder. The alignment is reloaded and the
        /// grid refilled whether or not a file was read.
        /// </summary>
        private void mnuXLineMainReadFromFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = BelviLio.Drive + BelviLio.PrjName + "\\Reports";
                fd.Filter = "CSV|*.csv";
                fd.DefaultExt = "*.csv";
                fd.ShowDialog();
                String sFile = String.Empty;
                if (!String.IsNullOrEmpty(fd.FileName))
                {
                    sFile = fd.FileName;
                    if (XLines.Read(sFile))
                    {
                        SStripLabel.Text = "File Loaded : " + sFile;
                    }

                }
                Alignments.Deserialize();
                XLines.PopDGV(DGVXLines);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The button runs the same two-question delete as the menu item.
        /// </summary>
        private void btnXLineDelete_Click(object sender, EventArgs e)
        {
            try
            {
                mnuXLineMainDelAll_Click(sender, e);

            }
            catch (Exception)
            {
            }
        }

        private void mnuXLineExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        #endregion



        #region Control_GridCalcType_RLs

        /// <summary>
        /// Fills the style tree with four styles, using the same text as node key and label.
        /// GetSettingsCutGrid, ValidataionCutGrid and the handlers below rely on these exact
        /// strings.
        /// </summary>
        private void PopCutGridStyle()
        {
            try
            {
                List<String> Styles = new List<string>() { "Triangle Intersects", "Fixed Offset Distance", "Both Tri Inter. And Fixed OS", "Specified OS Distance" };
                TVGridStyle.Nodes.Clear();
                for (int i = 0; i < Styles.Count; i++)
                {
                    TVGridStyle.Nodes.Add(Styles[i], Styles[i]);
                }
            }
            catch (Exception)
            {
            }

        }

        private void lstCalcRLsPointGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Saves the cut-grid options. The style is stored by node key, or as an empty string when
        /// nothing is selected, and the checkbox is stored as the text "True" or "False".
        /// </summary>
        private void SaveSettingsCutGrid()
        {
            try
            {
                String StyleIndex = "";
                if (TVGridStyle.SelectedNode != null) StyleIndex = TVGridStyle.SelectedNode.Name; 

                Application.UserAppDataRegistry.SetValue("XSStyle", StyleIndex);
                Application.UserAppDataRegistry.SetValue("XSGenTri", chkGenerateTriangles.Checked.ToString());
                Application.UserAppDataRegistry.SetValue("XSFixedOSDist", txtFixedOSDist.Text);
                Application.UserAppDataRegistry.SetValue("XSScanRadius", txtScanRadius.Text);
                Application.UserAppDataRegistry.SetValue("XSSpecifiedOSDist", txtSpecifiedOffsetDist.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the cut-grid options. Defaults are Triangle Intersects, generate triangles on,
        /// PointGroups.mScanRadius, fixed offset 2 and specified offset 5. A stored style with no
        /// matching node leaves the current selection unchanged.
        /// </summary>
        private void GetSettingsCutGrid()
        {
            try
            {
                String StyleIndex = Application.UserAppDataRegistry.GetValue("XSStyle", "Triangle Intersects").ToString();
                if (TVGridStyle.Nodes[StyleIndex] != null) TVGridStyle.SelectedNode = TVGridStyle.Nodes[StyleIndex];
                // Convert.ToBoolean accepts only true or false in any letter case. Any other
                // stored text throws, and the catch leaves the three text boxes below unchanged.
                chkGenerateTriangles.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("XSGenTri", "true").ToString());
                txtScanRadius.Text = Application.UserAppDataRegistry.GetValue("XSScanRadius", PointGroups.mScanRadius).ToString();
                txtFixedOSDist.Text = Application.UserAppDataRegistry.GetValue("XSFixedOSDist", "2").ToString();
                txtSpecifiedOffsetDist.Text = Application.UserAppDataRegistry.GetValue("XSSpecifiedOSDist", "5").ToString();

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Checks and normalises the inputs for btnCutXSections_Click, and copies the selected
        /// point group and alignment keys into PointGroups.Name and Alignments.Name. It shows a
        /// message and returns false when a selection is missing or the group is a grid. Bad
        /// numbers are replaced with defaults rather than rejected.
        /// </summary>
        private Boolean ValidataionCutGrid()
        {
            try
            {


                if (TVGridPts.SelectedNode == null)
                {
                    MessageBox.Show("Please Select Point Group", "CalQaun");
                    return false;
                }

                // Point groups whose key ends in _Grid are refused as a source.
                if (TVGridPts.SelectedNode.Name.EndsWith("_Grid"))
                {
                    DialogResult d = MessageBox.Show("The Selected Point Group Is a Grid.", "CalQuan");
                    return false;
                }
                // Because the key is assigned here, before the alignment check, a failed check
                // still leaves the new point group name in place.
                PointGroups.Name = TVGridPts.SelectedNode.Name;

                if (TVGridAln.SelectedNode == null)
                {
                    MessageBox.Show("Please Select Alignment", "CalQuan");
                    return false;
                }
                Alignments.Name = TVGridAln.SelectedNode.Name;

                // With no style chosen, the first style, Triangle Intersects, is used.
                if (TVGridStyle.SelectedNode == null) TVGridStyle.SelectedNode = TVGridStyle.Nodes[0];

                double Value;

                // Scan radius: text that is not a number becomes 999, and a value below 1 becomes
                // 1, so "abc" gives 999 and "0.5" gives 1.
                if (!Double.TryParse(txtScanRadius.Text.Trim(), out Value)) txtScanRadius.Text = "999";

                if (Convert.ToDouble(txtScanRadius.Text) < 1) txtScanRadius.Text = "1";
                // An empty offset list gets eleven default offsets, from -10 to 10 in steps of 2.
                if (txtSpecifiedOffsetDist.Text == "") txtSpecifiedOffsetDist.Text = "0,2,4,6,8,10,-2,-4,-6,-8,-10";

                // Fixed offset: text that is not a number becomes 2, and a value below 0.01
                // becomes 1.
                if (!Double.TryParse(txtFixedOSDist.Text.Trim(), out Value)) txtFixedOSDist.Text = "2";

                if (Convert.ToDouble(txtFixedOSDist.Text) < 0.01) txtFixedOSDist.Text = "1";

                return true;

            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The wait cursor is set on every exit, including a false result; the caller's
                // finally restores the default.
                this.Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Reader for CH, X, Y, R, Ls, V, E files. It follows the shared reader steps and switches
        /// to the matching "CH,X,Y,R,Ls,V,e" layout.
        /// </summary>
        private void mnuReadCHXYRLSE_Click(object sender, EventArgs e)
        {
            try
            {
                DGVHIP.Columns.Clear();
                Alignments.DeleteDependancies(0);
                Alignments.Deserialize();
                String FileName = xOpenFileDialog();

                this.Cursor = Cursors.WaitCursor;
                if (FileName != "")
                {
                    if (HIPPoints.Read_CH_X_Y_R_T_V_E(FileName))
                    {
                        SStripLabel.Text = "File Loaded : " + FileName;
                    }
                }
                this.RbtnHIP_CheckedChanged(sender, e);
                mFormat = "CH,X,Y,R,Ls,V,e";
                HIPPoints.SetGridColumns(DGVHIP, mFormat);
                DGVHIP.Refresh();
            }
            catch (Exception)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }






        #endregion





        /// <summary>
        /// Uses the node's Text as the alignment name, whereas ValidataionCutGrid uses the node's
        /// Name, and fills DGVGrid from CLPoints.
        /// </summary>
        private void TVGridAln_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (TVGridAln.SelectedNode == null) return;
                Alignments.Name = TVGridAln.SelectedNode.Text;
                CLPoints.PopGrid(DGVGrid);
                DGVHIP.Refresh();

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Owner-draw handler shared by the three tree views, which use OwnerDrawText. Drawing is
        /// left to BCFunctions.TVDrawNode.
        /// </summary>
        private void TV_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                BCFunctions.TVDrawNode(sender, e);
                                 
                
            }
            catch (Exception)
            {

                
            }
        }

        /// <summary>
        /// Enables only the inputs the chosen style uses. Triangle Intersects uses neither box.
        /// Fixed Offset Distance and Both Tri Inter. And Fixed OS use the fixed offset, and
        /// Specified OS Distance uses the offset list.
        /// </summary>
        private void TVGridStyle_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (TVGridStyle.SelectedNode == null) return;
                if (TVGridStyle.SelectedNode.Text == "Triangle Intersects")
                {
                    txtFixedOSDist.Enabled = false;
                    txtSpecifiedOffsetDist.Enabled = false;
                }
                if (TVGridStyle.SelectedNode.Text == "Fixed Offset Distance")
                {
                    txtSpecifiedOffsetDist.Enabled = false;
                    txtFixedOSDist.Enabled = true;
                }
                if (TVGridStyle.SelectedNode.Text == "Both Tri Inter. And Fixed OS")
                {
                    txtSpecifiedOffsetDist.Enabled = false;
                    txtFixedOSDist.Enabled = true;
                }
                if (TVGridStyle.SelectedNode.Text == "Specified OS Distance")
                {
                    txtSpecifiedOffsetDist.Enabled = true;
                    txtFixedOSDist.Enabled = false;
                }
            }
            catch (Exception)
            {


            }

        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                mRowNo = mRowNo - 50;
                this.lstCalcRLsPointGroups_SelectedIndexChanged(sender, e);

            }
            catch (Exception)
            {
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                mRowNo = mRowNo + 50;
                this.lstCalcRLsPointGroups_SelectedIndexChanged(sender, e);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cuts new points along the chosen alignment. It validates and saves the options, builds
        /// the offset list for the style and prepares the triangulation, then runs
        /// XLines.CalcPoints.
        /// </summary>
        private void btnCutXSections_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (!ValidataionCutGrid()) return;
                SaveSettingsCutGrid();
                List<double> OffsetDists = new List<double>();

                String OffsetStyle = TVGridStyle.SelectedNode.Text;

                if (OffsetStyle == "Specified OS Distance")
                {
                    // Specified offsets: each comma-separated part that parses is kept and the
                    // rest are skipped, so "0,2,x,-2" gives 0, 2 and -2.
                    String[] p = txtSpecifiedOffsetDist.Text.Split(',');
                    for (int i = 0; i < p.Length; i++)
                    {
                        double D;
                        if (Double.TryParse(p[i], out D)) OffsetDists.Add(D);
                    }

                }
                else if (OffsetStyle == "Triangle Intersects")
                {

                }
                else
                {
                    // Triangle Intersects leaves the list empty. The two remaining styles pass the
                    // single fixed offset, which ValidataionCutGrid has already made numeric.
                    OffsetDists.Add(Convert.ToDouble(txtFixedOSDist.Text));
                }


                // When ticked, the triangulation wrapper is reset and the point group is
                // triangulated afresh. When unticked, the wrapper is reset, its maximum edge
                // length is set to the scan radius and the stored triangles are handed over.
                // Without stored triangles the command stops there.
                if (chkGenerateTriangles.Checked)
                {
                    CQDelauney.TriangulationWrapper.destroy();
                    PointGroups.CreateTriangles(true);
                }
                else
                {
                    CQDelauney.TriangulationWrapper.destroy();
                    CQDelauney.TriangulationWrapper.maxEdgeLenth(Convert.ToDouble(txtScanRadius.Text));
                    if (gcTraingles.GetList().Count == 0)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    List<gcTraingle> Triangles = gcTraingles.GetList();
                    CQDelauney.TriangulationWrapper.receiveTriangles(ref Triangles);
                }

                // On success the point tree is rebuilt and the current PointGroups.Name
                // reselected. When a matching node is found, this raises TVGridPts_AfterSelect,
                // which refills the point table.
                if (XLines.CalcPoints(OffsetDists, OffsetStyle, true))
                {
                    gEntitys.PopTV(TVGridPts, "PTS");
                    TVGridPts.SelectedNode = TVGridPts.Nodes[PointGroups.Name];
                }

                this.Cursor = Cursors.Default;
                SS1.Text = "Grid Calculated!...";


            }
            catch
            {

            }

            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Makes the selected node's Text the current point group and fills DGVGrid in the
        /// "CHOSRLXYC" format, starting from row offset mRowNo. It then shows the group's lowest
        /// and highest Z. Generate Triangles is ticked only when no triangles are stored.
        /// </summary>
        private void TVGridPts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (TVGridPts.SelectedNode == null) return;
                PointGroups.Name = TVGridPts.SelectedNode.Text;
                PointGroups.PopDGVByFormat(DGVGrid, SStripLabel, "CHOSRLXYC", ref mRowNo);

                if (TVGridPts.SelectedNode == null) return;

                gcPoint P1 = new gcPoint();
                gcPoint P2 = new gcPoint();
                PointGroups.FindMinMaxXYZ(ref P1, ref P2);
                txtMinRLZ.Text = Convert.ToString(P1.Z);
                txtMaxRLZ.Text = Convert.ToString(P2.Z);

                if (gcTraingles.GetList().Count != 0)
                {
                    chkGenerateTriangles.Checked = false;
                }
                else
                {
                    chkGenerateTriangles.Checked = true;
                }


            }
            catch
            {


            }

        }









        /// <summary>
        /// Picks a point group through frmLDTEntities in "PTS" mode, then rebuilds the tree and
        /// selects the current group.
        /// </summary>
        private void mnuCalcRLsMainSelPtsGrp_Click(object sender, EventArgs e)
        {
            try
            {

                frmLDTEntities fentt = new frmLDTEntities(mDocument, "PTS");
                fentt.ShowDialog();

                gEntitys.PopTV(TVGridPts, "PTS");
                TVGridPts.SelectedNode = TVGridPts.Nodes[PointGroups.Name];

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the form; the tab's Exit menu item is wired to this handler too.
        /// </summary>
        private void btnCalcRLsExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
                this.Close();
            }
       
        }

        private void lstCalcRLsAlignments_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lstCalcRLsStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SetGridColumns6()
        {
            try
            {
                DGVGrid.Columns["PtNo"].Visible = false;
                DGVGrid.Columns["Code"].Visible = false;
            }
            catch
            {


            }

        }

        /// <summary>
        /// Writes the current point group to Reports\&lt;group&gt;.CSV with the columns CH, OS, RL,
        /// X, Y and Code, then opens the file. The group name is trimmed for both the path and the
        /// status text.
        /// </summary>
        private void MnuCalcRLsWriteToFile_Click(object sender, EventArgs e)
        {
            try
            {

                String sFile = BelviLio.Drive + BelviLio.PrjName + "\\Reports\\" + PointGroups.Name.Trim() + ".CSV";
                if (PointGroups.WriteToFilePoints(sFile, "CH,OS,RL,X,Y,Code"))
                {
                    SS1.Text = "File Created : " + PointGroups.Name.Trim();
                    BCFunctions.OpenFile(sFile);
                }




            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Releases the designer components before the base Form disposes its controls.
        /// </summary>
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
        /// Lays out the three tabs, HIP, X-Line and Aln_Grid, each with a menu strip, a split panel
        /// and a status strip, and wires the control events to the handlers above. RbtnHIP.Checked
        /// and TC.SelectedIndex are set before their change handlers are attached, so neither
        /// handler runs during construction.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLDTAlnHIPData));
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignRadius = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignTL = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignTLCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAssignE = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatedEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MSCenterLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MSGridRLs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ReCalculateCHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reverseCHDirectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateStartPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MSTrim = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.reorderHIPsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MSHIPCalcBearing = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.RbtnXYCL = new System.Windows.Forms.RadioButton();
            this.RbtnHIP = new System.Windows.Forms.RadioButton();
            this.lblAlignment = new System.Windows.Forms.Label();
            this.chkRetainOddChange = new System.Windows.Forms.CheckBox();
            this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCalculateCL = new System.Windows.Forms.Button();
            this.lblAlnProp = new System.Windows.Forms.Label();
            this.DGVHIP = new System.Windows.Forms.DataGridView();
            this.MSHIPData = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MSWriteToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MSDeleteAln = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMSDeleteCL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMainHIPExit = new System.Windows.Forms.ToolStripMenuItem();
            this.readFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPReadCHFB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPReadCHXY = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPReadCHXYZ = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPReadCHXYRLSE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPReadXYRT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHIPReadFromPtCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPReadFromStrings = new System.Windows.Forms.ToolStripMenuItem();
            this.showFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPShowCHXY = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIPShowCHFB = new System.Windows.Forms.ToolStripMenuItem();
            this.TC = new System.Windows.Forms.TabControl();
            this.tabHIPData = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabXLineData = new System.Windows.Forms.TabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.lblXLinesAlignment = new System.Windows.Forms.Label();
            this.btnXLineDelete = new System.Windows.Forms.Button();
            this.DGVXLines = new System.Windows.Forms.DataGridView();
            this.MSDataXLines = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXLineMainReadFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXLineMainWriteToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXLineMainDelAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXLineExit = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip4 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabAlnGrid = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btnCalcRLsExit = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.txtFixedOSDist = new System.Windows.Forms.TextBox();
            this.btnCutXSections = new System.Windows.Forms.Button();
            this.chkGenerateTriangles = new System.Windows.Forms.CheckBox();
            this.txtSpecifiedOffsetDist = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtScanRadius = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMaxRLZ = new System.Windows.Forms.TextBox();
            this.txtMinRLZ = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.DGVGrid = new System.Windows.Forms.DataGridView();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.TVGridAln = new System.Windows.Forms.TreeView();
            this.label13 = new System.Windows.Forms.Label();
            this.splitContainer10 = new System.Windows.Forms.SplitContainer();
            this.TVGridPts = new System.Windows.Forms.TreeView();
            this.label14 = new System.Windows.Forms.Label();
            this.TVGridStyle = new System.Windows.Forms.TreeView();
            this.label12 = new System.Windows.Forms.Label();
            this.statusStrip6 = new System.Windows.Forms.StatusStrip();
            this.SS1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip4 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalcRLsMainSelPtsGrp = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuCalcRLsWriteToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalcRLsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVHIP)).BeginInit();
            this.MSHIPData.SuspendLayout();
            this.TC.SuspendLayout();
            this.tabHIPData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabXLineData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVXLines)).BeginInit();
            this.MSDataXLines.SuspendLayout();
            this.statusStrip4.SuspendLayout();
            this.tabAlnGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).BeginInit();
            this.splitContainer10.Panel1.SuspendLayout();
            this.splitContainer10.Panel2.SuspendLayout();
            this.splitContainer10.SuspendLayout();
            this.statusStrip6.SuspendLayout();
            this.menuStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAssignRadius,
            this.mnuAssignTL,
            this.mnuAssignTLCalc,
            this.mnuAssignSpeed,
            this.mnuAssignE,
            this.calculatedEToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(80, 20);
            this.toolStripMenuItem1.Text = "Assign To All";
            // 
            // mnuAssignRadius
            // 
            this.mnuAssignRadius.Name = "mnuAssignRadius";
            this.mnuAssignRadius.Size = new System.Drawing.Size(156, 22);
            this.mnuAssignRadius.Text = "Radius";
            this.mnuAssignRadius.Click += new System.EventHandler(this.mnuAssignRadiusToAll_Click);
            // 
            // mnuAssignTL
            // 
            this.mnuAssignTL.Name = "mnuAssignTL";
            this.mnuAssignTL.Size = new System.Drawing.Size(156, 22);
            this.mnuAssignTL.Text = "Ls (Spiral Length)";
            this.mnuAssignTL.Click += new System.EventHandler(this.mnuAssignTLToAll_Click);
            // 
            // mnuAssignTLCalc
            // 
            this.mnuAssignTLCalc.Name = "mnuAssignTLCalc";
            this.mnuAssignTLCalc.Size = new System.Drawing.Size(156, 22);
            this.mnuAssignTLCalc.Text = "Ls (Calculated)";
            this.mnuAssignTLCalc.Click += new System.EventHandler(this.mnuAssignTLCalc_Click);
            // 
            // mnuAssignSpeed
            // 
            this.mnuAssignSpeed.Name = "mnuAssignSpeed";
            this.mnuAssignSpeed.Size = new System.Drawing.Size(156, 22);
            this.mnuAssignSpeed.Text = "Speed";
            this.mnuAssignSpeed.Click += new System.EventHandler(this.mnuAssignSpeedToAll_Click);
            // 
            // mnuAssignE
            // 
            this.mnuAssignE.Name = "mnuAssignE";
            this.mnuAssignE.Size = new System.Drawing.Size(156, 22);
            this.mnuAssignE.Text = "E";
            this.mnuAssignE.Click += new System.EventHandler(this.mnuAssignEToAll_Click);
            // 
            // calculatedEToolStripMenuItem
            // 
            this.calculatedEToolStripMenuItem.Name = "calculatedEToolStripMenuItem";
            this.calculatedEToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.calculatedEToolStripMenuItem.Text = "E (Calculated)";
            this.calculatedEToolStripMenuItem.Click += new System.EventHandler(this.calculatedEToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MSCenterLine,
            this.toolStripSeparator1,
            this.MSGridRLs,
            this.toolStripSeparator2,
            this.ReCalculateCHToolStripMenuItem,
            this.reverseCHDirectionToolStripMenuItem,
            this.updateStartPointToolStripMenuItem,
            this.MSTrim,
            this.toolStripSeparator4,
            this.reorderHIPsToolStripMenuItem,
            this.toolStripSeparator3,
            this.MSHIPCalcBearing});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(45, 20);
            this.toolStripMenuItem4.Text = "Tools";
            // 
            // MSCenterLine
            // 
            this.MSCenterLine.Name = "MSCenterLine";
            this.MSCenterLine.Size = new System.Drawing.Size(184, 22);
            this.MSCenterLine.Text = "Center Line";
            this.MSCenterLine.Click += new System.EventHandler(this.MSCenterLine_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // MSGridRLs
            // 
            this.MSGridRLs.Name = "MSGridRLs";
            this.MSGridRLs.Size = new System.Drawing.Size(184, 22);
            this.MSGridRLs.Text = "Grid RLs";
            this.MSGridRLs.Click += new System.EventHandler(this.MSGridRLs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // ReCalculateCHToolStripMenuItem
            // 
            this.ReCalculateCHToolStripMenuItem.Name = "ReCalculateCHToolStripMenuItem";
            this.ReCalculateCHToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.ReCalculateCHToolStripMenuItem.Text = "Recalculate Chainages";
            this.ReCalculateCHToolStripMenuItem.Click += new System.EventHandler(this.ReCalculateCHToolStripMenuItem_Click);
            // 
            // reverseCHDirectionToolStripMenuItem
            // 
            this.reverseCHDirectionToolStripMenuItem.Name = "reverseCHDirectionToolStripMenuItem";
            this.reverseCHDirectionToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.reverseCHDirectionToolStripMenuItem.Text = "Reverse CH Direction";
            this.reverseCHDirectionToolStripMenuItem.Click += new System.EventHandler(this.reverseCHDirectionToolStripMenuItem_Click);
            // 
            // updateStartPointToolStripMenuItem
            // 
            this.updateStartPointToolStripMenuItem.Name = "updateStartPointToolStripMenuItem";
            this.updateStartPointToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.updateStartPointToolStripMenuItem.Text = "Update Start Chainage";
            this.updateStartPointToolStripMenuItem.Click += new System.EventHandler(this.updateStartPointToolStripMenuItem_Click);
            // 
            // MSTrim
            // 
            this.MSTrim.Name = "MSTrim";
            this.MSTrim.Size = new System.Drawing.Size(184, 22);
            this.MSTrim.Text = "Trim";
            this.MSTrim.Click += new System.EventHandler(this.MSTrim_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(181, 6);
            // 
            // reorderHIPsToolStripMenuItem
            // 
            this.reorderHIPsToolStripMenuItem.Name = "reorderHIPsToolStripMenuItem";
            this.reorderHIPsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.reorderHIPsToolStripMenuItem.Text = "Reorder HIPs";
            this.reorderHIPsToolStripMenuItem.Click += new System.EventHandler(this.reorderHIPsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // MSHIPCalcBearing
            // 
            this.MSHIPCalcBearing.Name = "MSHIPCalcBearing";
            this.MSHIPCalcBearing.Size = new System.Drawing.Size(184, 22);
            this.MSHIPCalcBearing.Text = "Calculate Bearings";
            this.MSHIPCalcBearing.Click += new System.EventHandler(this.MSHIPCalcBearing_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SStripLabel,
            this.TSStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(3, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(998, 22);
            this.statusStrip1.TabIndex = 106;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SStripLabel
            // 
            this.SStripLabel.Name = "SStripLabel";
            this.SStripLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // TSStatusLabel
            // 
            this.TSStatusLabel.Name = "TSStatusLabel";
            this.TSStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // RbtnXYCL
            // 
            this.RbtnXYCL.AutoSize = true;
            this.RbtnXYCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RbtnXYCL.Location = new System.Drawing.Point(382, 19);
            this.RbtnXYCL.Name = "RbtnXYCL";
            this.RbtnXYCL.Size = new System.Drawing.Size(52, 17);
            this.RbtnXYCL.TabIndex = 105;
            this.RbtnXYCL.Text = "X Y C";
            this.RbtnXYCL.UseVisualStyleBackColor = true;
            this.RbtnXYCL.CheckedChanged += new System.EventHandler(this.RbtnXYCL_CheckedChanged);
            // 
            // RbtnHIP
            // 
            this.RbtnHIP.AutoSize = true;
            this.RbtnHIP.Checked = true;
            this.RbtnHIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RbtnHIP.Location = new System.Drawing.Point(329, 19);
            this.RbtnHIP.Name = "RbtnHIP";
            this.RbtnHIP.Size = new System.Drawing.Size(43, 17);
            this.RbtnHIP.TabIndex = 104;
            this.RbtnHIP.TabStop = true;
            this.RbtnHIP.Text = "HIP";
            this.RbtnHIP.UseVisualStyleBackColor = true;
            this.RbtnHIP.CheckedChanged += new System.EventHandler(this.RbtnHIP_CheckedChanged);
            // 
            // lblAlignment
            // 
            this.lblAlignment.BackColor = System.Drawing.Color.White;
            this.lblAlignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAlignment.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlignment.Location = new System.Drawing.Point(3, 17);
            this.lblAlignment.Name = "lblAlignment";
            this.lblAlignment.Size = new System.Drawing.Size(98, 20);
            this.lblAlignment.TabIndex = 103;
            this.lblAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAlignment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblAlignment_MouseClick);
            // 
            // chkRetainOddChange
            // 
            this.chkRetainOddChange.AutoSize = true;
            this.chkRetainOddChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetainOddChange.Location = new System.Drawing.Point(445, 19);
            this.chkRetainOddChange.Name = "chkRetainOddChange";
            this.chkRetainOddChange.Size = new System.Drawing.Size(133, 17);
            this.chkRetainOddChange.TabIndex = 109;
            this.chkRetainOddChange.Text = "Retain Odd Chainages";
            this.chkRetainOddChange.UseVisualStyleBackColor = true;
            // 
            // showAllToolStripMenuItem
            // 
            this.showAllToolStripMenuItem.Name = "showAllToolStripMenuItem";
            this.showAllToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.showAllToolStripMenuItem.Text = "Show All";
            this.showAllToolStripMenuItem.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
            // 
            // btnCalculateCL
            // 
            this.btnCalculateCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculateCL.Location = new System.Drawing.Point(614, 12);
            this.btnCalculateCL.Name = "btnCalculateCL";
            this.btnCalculateCL.Size = new System.Drawing.Size(98, 30);
            this.btnCalculateCL.TabIndex = 101;
            this.btnCalculateCL.Text = "Calculate C";
            this.btnCalculateCL.UseVisualStyleBackColor = true;
            this.btnCalculateCL.Click += new System.EventHandler(this.btnCalculateCL_Click);
            // 
            // lblAlnProp
            // 
            this.lblAlnProp.BackColor = System.Drawing.Color.White;
            this.lblAlnProp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAlnProp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlnProp.Location = new System.Drawing.Point(107, 17);
            this.lblAlnProp.Name = "lblAlnProp";
            this.lblAlnProp.Size = new System.Drawing.Size(210, 20);
            this.lblAlnProp.TabIndex = 100;
            this.lblAlnProp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlnProp.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblAlnProp_MouseDoubleClick);
            // 
            // DGVHIP
            // 
            this.DGVHIP.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVHIP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVHIP.ColumnHeadersHeight = 25;
            this.DGVHIP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVHIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVHIP.Location = new System.Drawing.Point(0, 0);
            this.DGVHIP.Name = "DGVHIP";
            this.DGVHIP.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVHIP.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DGVHIP.Size = new System.Drawing.Size(996, 489);
            this.DGVHIP.TabIndex = 107;
            this.DGVHIP.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVHIPData_CellMouseDoubleClick);
            this.DGVHIP.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGVHIPData_RowPostPaint);
            // 
            // MSHIPData
            // 
            this.MSHIPData.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MSHIPData.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MSHIPData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.readFormatToolStripMenuItem,
            this.showFormatToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem4});
            this.MSHIPData.Location = new System.Drawing.Point(3, 3);
            this.MSHIPData.Name = "MSHIPData";
            this.MSHIPData.Size = new System.Drawing.Size(998, 24);
            this.MSHIPData.TabIndex = 102;
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MSWriteToFile,
            this.toolStripSeparator5,
            this.MSDeleteAln,
            this.TSMSDeleteCL,
            this.toolStripSeparator8,
            this.mnuMainHIPExit});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(42, 20);
            this.toolStripMenuItem5.Text = "Main";
            // 
            // MSWriteToFile
            // 
            this.MSWriteToFile.Name = "MSWriteToFile";
            this.MSWriteToFile.Size = new System.Drawing.Size(162, 22);
            this.MSWriteToFile.Text = "Write To File";
            this.MSWriteToFile.Click += new System.EventHandler(this.MSWriteToFile_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(159, 6);
            // 
            // MSDeleteAln
            // 
            this.MSDeleteAln.Name = "MSDeleteAln";
            this.MSDeleteAln.Size = new System.Drawing.Size(162, 22);
            this.MSDeleteAln.Text = "Delete Alignment";
            this.MSDeleteAln.Click += new System.EventHandler(this.MSDeleteAln_Click);
            // 
            // TSMSDeleteCL
            // 
            this.TSMSDeleteCL.Name = "TSMSDeleteCL";
            this.TSMSDeleteCL.Size = new System.Drawing.Size(162, 22);
            this.TSMSDeleteCL.Text = "Delete Center Line";
            this.TSMSDeleteCL.Click += new System.EventHandler(this.TSMSDeleteCL_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(159, 6);
            // 
            // mnuMainHIPExit
            // 
            this.mnuMainHIPExit.Name = "mnuMainHIPExit";
            this.mnuMainHIPExit.Size = new System.Drawing.Size(162, 22);
            this.mnuMainHIPExit.Text = "Exit";
            this.mnuMainHIPExit.Click += new System.EventHandler(this.mnuMainHIPExit_Click);
            // 
            // readFormatToolStripMenuItem
            // 
            this.readFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHIPReadCHFB,
            this.mnuHIPReadCHXY,
            this.mnuHIPReadCHXYZ,
            this.mnuHIPReadCHXYRLSE,
            this.mnuHIPReadXYRT,
            this.toolStripSeparator10,
            this.mnuHIPReadFromPtCode,
            this.mnuHIPReadFromStrings});
            this.readFormatToolStripMenuItem.Name = "readFormatToolStripMenuItem";
            this.readFormatToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.readFormatToolStripMenuItem.Text = "Read / Import";
            // 
            // mnuHIPReadCHFB
            // 
            this.mnuHIPReadCHFB.Name = "mnuHIPReadCHFB";
            this.mnuHIPReadCHFB.Size = new System.Drawing.Size(180, 22);
            this.mnuHIPReadCHFB.Text = "Ch , FB";
            this.mnuHIPReadCHFB.Click += new System.EventHandler(this.mnuHIPReadCHFB_Click);
            // 
            // mnuHIPReadCHXY
            // 
            this.mnuHIPReadCHXY.Name = "mnuHIPReadCHXY";
            this.mnuHIPReadCHXY.Size = new System.Drawing.Size(180, 22);
            this.mnuHIPReadCHXY.Text = "Ch , X , Y";
            this.mnuHIPReadCHXY.Click += new System.EventHandler(this.mnuHIPReadCHXY_Click);
            // 
            // mnuHIPReadCHXYZ
            // 
            this.mnuHIPReadCHXYZ.Name = "mnuHIPReadCHXYZ";
            this.mnuHIPReadCHXYZ.Size = new System.Drawing.Size(180, 22);
            this.mnuHIPReadCHXYZ.Text = "Ch , X , Y , Z";
            this.mnuHIPReadCHXYZ.Click += new System.EventHandler(this.mnuHIPReadCHXYZ_Click);
            // 
            // mnuHIPReadCHXYRLSE
            // 
            this.mnuHIPReadCHXYRLSE.Name = "mnuHIPReadCHXYRLSE";
            this.mnuHIPReadCHXYRLSE.Size = new System.Drawing.Size(180, 22);
            this.mnuHIPReadCHXYRLSE.Text = "CH, X, Y, R, LS, E";
            this.mnuHIPReadCHXYRLSE.Click += new System.EventHandler(this.mnuReadCHXYRLSE_Click);
            // 
            // mnuHIPReadXYRT
            // 
            this.mnuHIPReadXYRT.Name = "mnuHIPReadXYRT";
            this.mnuHIPReadXYRT.Size = new System.Drawing.Size(180, 22);
            this.mnuHIPReadXYRT.Text = "X , Y , R , T";
            this.mnuHIPReadXYRT.Click += new System.EventHandler(this.mnuHIPReadXYR_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuHIPReadFromPtCode
            // 
            this.mnuHIPReadFromPtCode.Name = "mnuHIPReadFromPtCode";
            this.mnuHIPReadFromPtCode.Size = new System.Drawing.Size(180, 22);
            this.mnuHIPReadFromPtCode.Text = "From Point Codes";
            this.mnuHIPReadFromPtCode.Click += new System.EventHandler(this.mnuHIPReadFromPtCode_Click);
            // 
            // mnuHIPReadFromStrings
            // 
            this.mnuHIPReadFromStrings.Name = "mnuHIPReadFromStrings";
            this.mnuHIPReadFromStrings.Size = new System.Drawing.Size(180, 22);
            this.mnuHIPReadFromStrings.Text = "From Strings";
            this.mnuHIPReadFromStrings.Click += new System.EventHandler(this.mnuHIPReadFromStrings_Click);
            // 
            // showFormatToolStripMenuItem
            // 
            this.showFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHIPShowCHXY,
            this.mnuHIPShowCHFB,
            this.showAllToolStripMenuItem});
            this.showFormatToolStripMenuItem.Name = "showFormatToolStripMenuItem";
            this.showFormatToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.showFormatToolStripMenuItem.Text = "Show Format";
            // 
            // mnuHIPShowCHXY
            // 
            this.mnuHIPShowCHXY.Name = "mnuHIPShowCHXY";
            this.mnuHIPShowCHXY.Size = new System.Drawing.Size(119, 22);
            this.mnuHIPShowCHXY.Text = "Ch , X , Y";
            this.mnuHIPShowCHXY.Click += new System.EventHandler(this.chXYToolStripMenuItem_Click);
            // 
            // mnuHIPShowCHFB
            // 
            this.mnuHIPShowCHFB.Name = "mnuHIPShowCHFB";
            this.mnuHIPShowCHFB.Size = new System.Drawing.Size(119, 22);
            this.mnuHIPShowCHFB.Text = "Ch, FB";
            this.mnuHIPShowCHFB.Click += new System.EventHandler(this.chFBToolStripMenuItem1_Click);
            // 
            // TC
            // 
            this.TC.Controls.Add(this.tabHIPData);
            this.TC.Controls.Add(this.tabXLineData);
            this.TC.Controls.Add(this.tabAlnGrid);
            this.TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC.Location = new System.Drawing.Point(0, 0);
            this.TC.Name = "TC";
            this.TC.SelectedIndex = 0;
            this.TC.Size = new System.Drawing.Size(1014, 631);
            this.TC.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TC.TabIndex = 110;
            this.TC.SelectedIndexChanged += new System.EventHandler(this.TC_SelectedIndexChanged);
            // 
            // tabHIPData
            // 
            this.tabHIPData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabHIPData.Controls.Add(this.splitContainer1);
            this.tabHIPData.Controls.Add(this.MSHIPData);
            this.tabHIPData.Controls.Add(this.statusStrip1);
            this.tabHIPData.Location = new System.Drawing.Point(4, 22);
            this.tabHIPData.Name = "tabHIPData";
            this.tabHIPData.Padding = new System.Windows.Forms.Padding(3);
            this.tabHIPData.Size = new System.Drawing.Size(1006, 605);
            this.tabHIPData.TabIndex = 0;
            this.tabHIPData.Text = "HIP";
            this.tabHIPData.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 27);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblAlignment);
            this.splitContainer1.Panel1.Controls.Add(this.lblAlnProp);
            this.splitContainer1.Panel1.Controls.Add(this.RbtnXYCL);
            this.splitContainer1.Panel1.Controls.Add(this.chkRetainOddChange);
            this.splitContainer1.Panel1.Controls.Add(this.btnCalculateCL);
            this.splitContainer1.Panel1.Controls.Add(this.RbtnHIP);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DGVHIP);
            this.splitContainer1.Size = new System.Drawing.Size(998, 551);
            this.splitContainer1.SplitterDistance = 56;
            this.splitContainer1.TabIndex = 110;
            // 
            // tabXLineData
            // 
            this.tabXLineData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabXLineData.Controls.Add(this.splitContainer6);
            this.tabXLineData.Controls.Add(this.MSDataXLines);
            this.tabXLineData.Controls.Add(this.statusStrip4);
            this.tabXLineData.Location = new System.Drawing.Point(4, 22);
            this.tabXLineData.Name = "tabXLineData";
            this.tabXLineData.Padding = new System.Windows.Forms.Padding(3);
            this.tabXLineData.Size = new System.Drawing.Size(1006, 605);
            this.tabXLineData.TabIndex = 3;
            this.tabXLineData.Text = "X-Line";
            this.tabXLineData.UseVisualStyleBackColor = true;
            // 
            // splitContainer6
            // 
            this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.Location = new System.Drawing.Point(3, 27);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.lblXLinesAlignment);
            this.splitContainer6.Panel1.Controls.Add(this.btnXLineDelete);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.DGVXLines);
            this.splitContainer6.Size = new System.Drawing.Size(998, 551);
            this.splitContainer6.SplitterDistance = 56;
            this.splitContainer6.TabIndex = 109;
            // 
            // lblXLinesAlignment
            // 
            this.lblXLinesAlignment.BackColor = System.Drawing.Color.White;
            this.lblXLinesAlignment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblXLinesAlignment.Location = new System.Drawing.Point(3, 17);
            this.lblXLinesAlignment.Name = "lblXLinesAlignment";
            this.lblXLinesAlignment.Size = new System.Drawing.Size(200, 20);
            this.lblXLinesAlignment.TabIndex = 105;
            this.lblXLinesAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblXLinesAlignment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblXLinesAlignment_MouseClick);
            // 
            // btnXLineDelete
            // 
            this.btnXLineDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXLineDelete.Location = new System.Drawing.Point(222, 12);
            this.btnXLineDelete.Name = "btnXLineDelete";
            this.btnXLineDelete.Size = new System.Drawing.Size(98, 30);
            this.btnXLineDelete.TabIndex = 106;
            this.btnXLineDelete.Text = "Delete All";
            this.btnXLineDelete.UseVisualStyleBackColor = true;
            this.btnXLineDelete.Click += new System.EventHandler(this.btnXLineDelete_Click);
            // 
            // DGVXLines
            // 
            this.DGVXLines.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVXLines.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVXLines.ColumnHeadersHeight = 25;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVXLines.DefaultCellStyle = dataGridViewCellStyle4;
            this.DGVXLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVXLines.Location = new System.Drawing.Point(0, 0);
            this.DGVXLines.Name = "DGVXLines";
            this.DGVXLines.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVXLines.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DGVXLines.Size = new System.Drawing.Size(996, 489);
            this.DGVXLines.TabIndex = 104;
            // 
            // MSDataXLines
            // 
            this.MSDataXLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MSDataXLines.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MSDataXLines.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10});
            this.MSDataXLines.Location = new System.Drawing.Point(3, 3);
            this.MSDataXLines.Name = "MSDataXLines";
            this.MSDataXLines.Size = new System.Drawing.Size(998, 24);
            this.MSDataXLines.TabIndex = 102;
            this.MSDataXLines.Text = "menuStrip1";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuXLineMainReadFromFile,
            this.mnuXLineMainWriteToFile,
            this.mnuXLineMainDelAll,
            this.mnuXLineExit});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(42, 20);
            this.toolStripMenuItem10.Text = "Main";
            // 
            // mnuXLineMainReadFromFile
            // 
            this.mnuXLineMainReadFromFile.Name = "mnuXLineMainReadFromFile";
            this.mnuXLineMainReadFromFile.Size = new System.Drawing.Size(145, 22);
            this.mnuXLineMainReadFromFile.Text = "Read From File";
            this.mnuXLineMainReadFromFile.Click += new System.EventHandler(this.mnuXLineMainReadFromFile_Click);
            // 
            // mnuXLineMainWriteToFile
            // 
            this.mnuXLineMainWriteToFile.Name = "mnuXLineMainWriteToFile";
            this.mnuXLineMainWriteToFile.Size = new System.Drawing.Size(145, 22);
            this.mnuXLineMainWriteToFile.Text = "Write To File";
            this.mnuXLineMainWriteToFile.Click += new System.EventHandler(this.mnuXLineMainWriteToFile_Click);
            // 
            // mnuXLineMainDelAll
            // 
            this.mnuXLineMainDelAll.Name = "mnuXLineMainDelAll";
            this.mnuXLineMainDelAll.Size = new System.Drawing.Size(145, 22);
            this.mnuXLineMainDelAll.Text = "Delete All";
            this.mnuXLineMainDelAll.Click += new System.EventHandler(this.mnuXLineMainDelAll_Click);
            // 
            // mnuXLineExit
            // 
            this.mnuXLineExit.Name = "mnuXLineExit";
            this.mnuXLineExit.Size = new System.Drawing.Size(145, 22);
            this.mnuXLineExit.Text = "Exit";
            this.mnuXLineExit.Click += new System.EventHandler(this.mnuXLineExit_Click);
            // 
            // statusStrip4
            // 
            this.statusStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3});
            this.statusStrip4.Location = new System.Drawing.Point(3, 578);
            this.statusStrip4.Name = "statusStrip4";
            this.statusStrip4.Size = new System.Drawing.Size(998, 22);
            this.statusStrip4.TabIndex = 108;
            this.statusStrip4.Text = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // tabAlnGrid
            // 
            this.tabAlnGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAlnGrid.Controls.Add(this.splitContainer2);
            this.tabAlnGrid.Controls.Add(this.statusStrip6);
            this.tabAlnGrid.Controls.Add(this.menuStrip4);
            this.tabAlnGrid.Location = new System.Drawing.Point(4, 22);
            this.tabAlnGrid.Name = "tabAlnGrid";
            this.tabAlnGrid.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlnGrid.Size = new System.Drawing.Size(1006, 605);
            this.tabAlnGrid.TabIndex = 5;
            this.tabAlnGrid.Text = "Aln_Grid";
            this.tabAlnGrid.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 27);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btnCalcRLsExit);
            this.splitContainer2.Panel1.Controls.Add(this.btnNext);
            this.splitContainer2.Panel1.Controls.Add(this.btnPre);
            this.splitContainer2.Panel1.Controls.Add(this.txtFixedOSDist);
            this.splitContainer2.Panel1.Controls.Add(this.btnCutXSections);
            this.splitContainer2.Panel1.Controls.Add(this.chkGenerateTriangles);
            this.splitContainer2.Panel1.Controls.Add(this.txtSpecifiedOffsetDist);
            this.splitContainer2.Panel1.Controls.Add(this.label8);
            this.splitContainer2.Panel1.Controls.Add(this.label11);
            this.splitContainer2.Panel1.Controls.Add(this.txtScanRadius);
            this.splitContainer2.Panel1.Controls.Add(this.label9);
            this.splitContainer2.Panel1.Controls.Add(this.label10);
            this.splitContainer2.Panel1.Controls.Add(this.txtMaxRLZ);
            this.splitContainer2.Panel1.Controls.Add(this.txtMinRLZ);
            this.splitContainer2.Panel1.Controls.Add(this.label7);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer2.Size = new System.Drawing.Size(998, 551);
            this.splitContainer2.SplitterDistance = 60;
            this.splitContainer2.TabIndex = 143;
            // 
            // btnCalcRLsExit
            // 
            this.btnCalcRLsExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCalcRLsExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcRLsExit.Location = new System.Drawing.Point(886, 13);
            this.btnCalcRLsExit.Name = "btnCalcRLsExit";
            this.btnCalcRLsExit.Size = new System.Drawing.Size(98, 30);
            this.btnCalcRLsExit.TabIndex = 139;
            this.btnCalcRLsExit.Text = "Exit";
            this.btnCalcRLsExit.UseVisualStyleBackColor = true;
            this.btnCalcRLsExit.Click += new System.EventHandler(this.btnCalcRLsExit_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(743, 15);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(33, 30);
            this.btnNext.TabIndex = 144;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Location = new System.Drawing.Point(704, 15);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(33, 30);
            this.btnPre.TabIndex = 143;
            this.btnPre.Text = "<";
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // txtFixedOSDist
            // 
            this.txtFixedOSDist.Location = new System.Drawing.Point(145, 23);
            this.txtFixedOSDist.MaxLength = 20;
            this.txtFixedOSDist.Multiline = true;
            this.txtFixedOSDist.Name = "txtFixedOSDist";
            this.txtFixedOSDist.Size = new System.Drawing.Size(68, 20);
            this.txtFixedOSDist.TabIndex = 130;
            this.txtFixedOSDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCutXSections
            // 
            this.btnCutXSections.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCutXSections.Location = new System.Drawing.Point(782, 13);
            this.btnCutXSections.Name = "btnCutXSections";
            this.btnCutXSections.Size = new System.Drawing.Size(98, 30);
            this.btnCutXSections.TabIndex = 138;
            this.btnCutXSections.Text = "Calculate";
            this.btnCutXSections.UseVisualStyleBackColor = true;
            this.btnCutXSections.Click += new System.EventHandler(this.btnCutXSections_Click);
            // 
            // chkGenerateTriangles
            // 
            this.chkGenerateTriangles.AutoSize = true;
            this.chkGenerateTriangles.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGenerateTriangles.Location = new System.Drawing.Point(23, 23);
            this.chkGenerateTriangles.Name = "chkGenerateTriangles";
            this.chkGenerateTriangles.Size = new System.Drawing.Size(116, 17);
            this.chkGenerateTriangles.TabIndex = 127;
            this.chkGenerateTriangles.Text = "Generate Triangles";
            this.chkGenerateTriangles.UseVisualStyleBackColor = true;
            // 
            // txtSpecifiedOffsetDist
            // 
            this.txtSpecifiedOffsetDist.Location = new System.Drawing.Point(441, 23);
            this.txtSpecifiedOffsetDist.MaxLength = 2000;
            this.txtSpecifiedOffsetDist.Multiline = true;
            this.txtSpecifiedOffsetDist.Name = "txtSpecifiedOffsetDist";
            this.txtSpecifiedOffsetDist.Size = new System.Drawing.Size(257, 20);
            this.txtSpecifiedOffsetDist.TabIndex = 137;
            this.txtSpecifiedOffsetDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(444, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(128, 13);
            this.label8.TabIndex = 136;
            this.label8.Text = "Sp. OS Dist. (comma sep)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(148, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 128;
            this.label11.Text = "Fix. OS Dist";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtScanRadius
            // 
            this.txtScanRadius.Location = new System.Drawing.Point(219, 23);
            this.txtScanRadius.MaxLength = 20;
            this.txtScanRadius.Multiline = true;
            this.txtScanRadius.Name = "txtScanRadius";
            this.txtScanRadius.Size = new System.Drawing.Size(68, 20);
            this.txtScanRadius.TabIndex = 131;
            this.txtScanRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(296, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 132;
            this.label9.Text = "Min RL / Z";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(222, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 129;
            this.label10.Text = "Scan R";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtMaxRLZ
            // 
            this.txtMaxRLZ.Location = new System.Drawing.Point(367, 23);
            this.txtMaxRLZ.MaxLength = 20;
            this.txtMaxRLZ.Multiline = true;
            this.txtMaxRLZ.Name = "txtMaxRLZ";
            this.txtMaxRLZ.Size = new System.Drawing.Size(68, 20);
            this.txtMaxRLZ.TabIndex = 135;
            this.txtMaxRLZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMinRLZ
            // 
            this.txtMinRLZ.Location = new System.Drawing.Point(293, 23);
            this.txtMinRLZ.MaxLength = 20;
            this.txtMinRLZ.Multiline = true;
            this.txtMinRLZ.Name = "txtMinRLZ";
            this.txtMinRLZ.Size = new System.Drawing.Size(68, 20);
            this.txtMinRLZ.TabIndex = 134;
            this.txtMinRLZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(370, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 133;
            this.label7.Text = "Max RL / Z";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // splitContainer8
            // 
            this.splitContainer8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer8.IsSplitterFixed = true;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.Controls.Add(this.DGVGrid);
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.Controls.Add(this.splitContainer9);
            this.splitContainer8.Size = new System.Drawing.Size(998, 487);
            this.splitContainer8.SplitterDistance = 700;
            this.splitContainer8.TabIndex = 142;
            // 
            // DGVGrid
            // 
            this.DGVGrid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DGVGrid.ColumnHeadersHeight = 25;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVGrid.DefaultCellStyle = dataGridViewCellStyle7;
            this.DGVGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVGrid.Location = new System.Drawing.Point(0, 0);
            this.DGVGrid.Name = "DGVGrid";
            this.DGVGrid.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVGrid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.DGVGrid.Size = new System.Drawing.Size(698, 485);
            this.DGVGrid.TabIndex = 120;
            // 
            // splitContainer9
            // 
            this.splitContainer9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Location = new System.Drawing.Point(0, 0);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer9.Panel1
            // 
            this.splitContainer9.Panel1.Controls.Add(this.TVGridAln);
            this.splitContainer9.Panel1.Controls.Add(this.label13);
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2.Controls.Add(this.splitContainer10);
            this.splitContainer9.Size = new System.Drawing.Size(294, 487);
            this.splitContainer9.SplitterDistance = 150;
            this.splitContainer9.TabIndex = 0;
            // 
            // TVGridAln
            // 
            this.TVGridAln.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVGridAln.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.TVGridAln.HideSelection = false;
            this.TVGridAln.Location = new System.Drawing.Point(0, 28);
            this.TVGridAln.Name = "TVGridAln";
            this.TVGridAln.Size = new System.Drawing.Size(292, 120);
            this.TVGridAln.TabIndex = 122;
            this.TVGridAln.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TV_DrawNode);
            this.TVGridAln.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVGridAln_AfterSelect);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(5);
            this.label13.Size = new System.Drawing.Size(292, 28);
            this.label13.TabIndex = 121;
            this.label13.Text = "Alignments";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer10
            // 
            this.splitContainer10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer10.Location = new System.Drawing.Point(0, 0);
            this.splitContainer10.Name = "splitContainer10";
            this.splitContainer10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer10.Panel1
            // 
            this.splitContainer10.Panel1.Controls.Add(this.TVGridPts);
            this.splitContainer10.Panel1.Controls.Add(this.label14);
            // 
            // splitContainer10.Panel2
            // 
            this.splitContainer10.Panel2.Controls.Add(this.TVGridStyle);
            this.splitContainer10.Panel2.Controls.Add(this.label12);
            this.splitContainer10.Size = new System.Drawing.Size(294, 333);
            this.splitContainer10.SplitterDistance = 150;
            this.splitContainer10.TabIndex = 0;
            // 
            // TVGridPts
            // 
            this.TVGridPts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVGridPts.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.TVGridPts.HideSelection = false;
            this.TVGridPts.Location = new System.Drawing.Point(0, 28);
            this.TVGridPts.Name = "TVGridPts";
            this.TVGridPts.Size = new System.Drawing.Size(292, 120);
            this.TVGridPts.TabIndex = 145;
            this.TVGridPts.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TV_DrawNode);
            this.TVGridPts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVGridPts_AfterSelect);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(5);
            this.label14.Size = new System.Drawing.Size(292, 28);
            this.label14.TabIndex = 123;
            this.label14.Text = "Point Group";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TVGridStyle
            // 
            this.TVGridStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVGridStyle.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.TVGridStyle.HideSelection = false;
            this.TVGridStyle.Location = new System.Drawing.Point(0, 28);
            this.TVGridStyle.Name = "TVGridStyle";
            this.TVGridStyle.Size = new System.Drawing.Size(292, 149);
            this.TVGridStyle.TabIndex = 146;
            this.TVGridStyle.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.TV_DrawNode);
            this.TVGridStyle.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TVGridStyle_AfterSelect);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(5);
            this.label12.Size = new System.Drawing.Size(292, 28);
            this.label12.TabIndex = 126;
            this.label12.Text = "New Points At";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip6
            // 
            this.statusStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SS1});
            this.statusStrip6.Location = new System.Drawing.Point(3, 578);
            this.statusStrip6.Name = "statusStrip6";
            this.statusStrip6.Size = new System.Drawing.Size(998, 22);
            this.statusStrip6.TabIndex = 140;
            this.statusStrip6.Text = "statusStrip6";
            // 
            // SS1
            // 
            this.SS1.Name = "SS1";
            this.SS1.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip4
            // 
            this.menuStrip4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12});
            this.menuStrip4.Location = new System.Drawing.Point(3, 3);
            this.menuStrip4.Name = "menuStrip4";
            this.menuStrip4.Size = new System.Drawing.Size(998, 24);
            this.menuStrip4.TabIndex = 141;
            this.menuStrip4.Text = "menuStrip1";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalcRLsMainSelPtsGrp,
            this.MnuCalcRLsWriteToFile,
            this.mnuCalcRLsExit});
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(42, 20);
            this.toolStripMenuItem12.Text = "Main";
            // 
            // mnuCalcRLsMainSelPtsGrp
            // 
            this.mnuCalcRLsMainSelPtsGrp.Name = "mnuCalcRLsMainSelPtsGrp";
            this.mnuCalcRLsMainSelPtsGrp.Size = new System.Drawing.Size(163, 22);
            this.mnuCalcRLsMainSelPtsGrp.Text = "Select Point Group";
            this.mnuCalcRLsMainSelPtsGrp.Click += new System.EventHandler(this.mnuCalcRLsMainSelPtsGrp_Click);
            // 
            // MnuCalcRLsWriteToFile
            // 
            this.MnuCalcRLsWriteToFile.Name = "MnuCalcRLsWriteToFile";
            this.MnuCalcRLsWriteToFile.Size = new System.Drawing.Size(163, 22);
            this.MnuCalcRLsWriteToFile.Text = "Write To Fiile";
            this.MnuCalcRLsWriteToFile.Click += new System.EventHandler(this.MnuCalcRLsWriteToFile_Click);
            // 
            // mnuCalcRLsExit
            // 
            this.mnuCalcRLsExit.Name = "mnuCalcRLsExit";
            this.mnuCalcRLsExit.Size = new System.Drawing.Size(163, 22);
            this.mnuCalcRLsExit.Text = "Exit";
            this.mnuCalcRLsExit.Click += new System.EventHandler(this.btnCalcRLsExit_Click);
            // 
            // frmLDTAlnHIPData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1014, 631);
            this.Controls.Add(this.TC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLDTAlnHIPData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HIP Data";
            this.Load += new System.EventHandler(this.frmLDTAlnHIPData_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVHIP)).EndInit();
            this.MSHIPData.ResumeLayout(false);
            this.MSHIPData.PerformLayout();
            this.TC.ResumeLayout(false);
            this.tabHIPData.ResumeLayout(false);
            this.tabHIPData.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabXLineData.ResumeLayout(false);
            this.tabXLineData.PerformLayout();
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVXLines)).EndInit();
            this.MSDataXLines.ResumeLayout(false);
            this.MSDataXLines.PerformLayout();
            this.statusStrip4.ResumeLayout(false);
            this.statusStrip4.PerformLayout();
            this.tabAlnGrid.ResumeLayout(false);
            this.tabAlnGrid.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVGrid)).EndInit();
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.splitContainer10.Panel1.ResumeLayout(false);
            this.splitContainer10.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer10)).EndInit();
            this.splitContainer10.ResumeLayout(false);
            this.statusStrip6.ResumeLayout(false);
            this.statusStrip6.PerformLayout();
            this.menuStrip4.ResumeLayout(false);
            this.menuStrip4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
