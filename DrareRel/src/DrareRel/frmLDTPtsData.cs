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
    /// <summary>
    /// Window for one point group. The tree on the left selects the group, and the grid on the
    /// right shows its points in the chosen format, list or grid.
    /// </summary>
    public class frmLDTPtsData : Form
    {
        #region  Variables Declaration

        private static VectorDraw.Professional.vdObjects.vdDocument mDocument;
        private static bool mApproximateGrid = false;
        /// <summary>
        /// Static, so these values are shared by every instance of this form and outlive a closed
        /// window. A reopened window starts on the page last viewed.
        /// </summary>
        private static int mRowNo = 0;
        private static string mCaller = "";
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem mnuMainWriteToFile;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuMainExit;
        private ToolStripMenuItem readFromFileToolStripMenuItem;
        private ToolStripMenuItem mnuReadXYZCode;
        private ToolStripMenuItem mnuReadPTNOXYZC;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuReadCORC;
        private ToolStripMenuItem mnuReadXDirLeftDown;
        private ToolStripMenuItem mnuReadCHOSRLCYDir;
        private ToolStripMenuItem mnuReadChOsRLH;
        private ToolStripMenuItem shToolStripMenuItem;
        private ToolStripMenuItem mnuShowFormatXYZ;
        private ToolStripMenuItem mnuShowFormatXYZC;
        private ToolStripMenuItem mnuShowFormatPTXYZC;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuShowFormatCOR;
        private ToolStripMenuItem mnuShowFormatCHORC;
        private ToolStripMenuItem mnuShowFormatCHORXYC;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuShowFormatGrid;
        private ToolStripMenuItem deletePointToolStripMenuItem;
        private ToolStripMenuItem mnuDelAll;
        private ToolStripMenuItem mnuDelCurr;
        private ToolStripMenuItem mnuDelSelected;
        private ToolStripMenuItem mnuDelByCode;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem deleteXYToolStripMenuItem;
        private ToolStripMenuItem mnuDelCHOS;
        private ToolStripMenuItem miscellaneousToolStripMenuItem;
        private ToolStripMenuItem mnuToolsAppAln;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuUpDatePoint;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem mnuToolsRoundTo05;
        private ToolStripMenuItem mnuToolsSwapOSDir;
        private ToolStripMenuItem mnuToolsSwapCHOS;
        private ToolStripMenuItem mnuToolsScaleDataXY;
        private ToolStripMenuItem mnuToolsMoveDataXYZCHOS;
        private ToolStripMenuItem mnuToolsAppend;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem MSPtDataAdjstClErr;
        private IContainer components = null;
        private MenuStrip MSPointsData;
        private SaveFileDialog SFD;
        private OpenFileDialog OFD;

        private ToolStripMenuItem mnuShowFormatGridOS;
        private ToolStripMenuItem mnuShowFormatGridRL;
        private ToolStripMenuItem mnuShowFormatGridX;
        private ToolStripMenuItem mnuShowFormatGridY;
        private ToolStripMenuItem nextToolStripMenuItem;
        private ToolStripMenuItem previousToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel SStripLabel;
        private ToolStripStatusLabel TSStatusLabel;



        private ToolStripStatusLabel TSLbl;

        private DataGridView DGVPointsData;
        private SplitContainer splitContainer1;
        private TreeView TVPts;

        #endregion

        #region  Instance Declaration

        /// <summary>
        /// The document and caller are stored in static fields, so the last constructed window's
        /// values apply to every instance.
        /// </summary>
        public frmLDTPtsData(vdDocument xDocument, string xCaller)
        {
            try
            {
                InitializeComponent();
                mainToolStripMenuItem.DropDownItems.Insert(0, new ToolStripMenuItem("Point Groups", null, mnumainSelectPtGp_Click));
                mCaller = xCaller;
                mDocument = xDocument;
            }
            catch
            {
            }
        }

        #endregion

        #region  Control Events

        #region For frmPointsData

        private void frmLDTPtsPointsData_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting SelectedNode raises AfterSelect, which sets PointGroups.Name and fills
                // the grid with the current BelviLio.PointFormat before the lines below run.
                // Nodes[key] looks the node up by its Name and yields null when none matches.
                gEntitys.PopTV(TVPts, "PTS"); 
                TVPts.SelectedNode = TVPts.Nodes[PointGroups.Name]; 
                // For grid groups this only sets the format used by later refreshes. The rows now
                // shown are the ones AfterSelect filled.
                if (PointGroups.Name.Contains("Grid"))
                {
                    BelviLio.PointFormat = "CHOSRLXYC";
                }
                else
                {
                     // Non-grid groups always open in the XYZC view, but BelviLio.PointFormat is
                     // left unchanged.
                     PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "XYZC", ref mRowNo);
                }
            }
            catch (Exception)
            {
            }
        }
        private void mnumainSelectPtGp_Click(object sender, EventArgs e)
        {
            try
            {
                TSStatusLabel.Text = "";
                // The dialog is modal. The grid and title are refilled afterwards from whatever
                // PointGroups holds.
                frmLDTEntities xFn = new frmLDTEntities(mDocument, "PTS");
                xFn.ShowDialog();
                xFn.Dispose();
                // The picker may have added, renamed or deleted groups: the tree lists them anew.
                gEntitys.PopTV(TVPts, "PTS");
                TVPts.SelectedNode = TVPts.Nodes[PointGroups.Name];
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                this.Text = PointGroups.Name.Trim().ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The CHOSRLXYC fill here does not change BelviLio.PointFormat. The menu handler refills
        /// straight away in the stored format, which replaces this view. Errors are shown and
        /// swallowed here, so the caller goes on.
        /// </summary>
        private void xApplyAlignment()
        {
            try
            {
                PointGroups.ApplyCenterLine(mDocument);
                this.Text = PointGroups.Name;
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "CHOSRLXYC", ref mRowNo);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

        }
        private void mnuShowFormatXYZ_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "XYZ";
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch (Exception)
            {
            }
        }
        private void mnuShowFormatXYZC_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "XYZC";
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch (Exception)
            {
            }
        }
        private void mnuShowFormatPTXYZC_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "PXYZC";
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch (Exception)
            {
            }
        }
        private void mnuShowFormatCOR_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "CHOSRL";
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch (Exception)
            {

            }
        }
        private void mnuShowFormatCHORC_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "CHOSRLC";
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch (Exception)
            {
            }
        }
        private void mnuShowFormatCHORXYC_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "CHOSRLXYC";
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch (Exception)
            {
            }
        }

        private void mnuReadXYZCode_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // This local dialog hides the OFD field. A fresh dialog starts with an empty
                    // FileName, which lets the check below detect Cancel.
                    OpenFileDialog OFD = new OpenFileDialog();
                    OFD.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                    OFD.Filter = "CSV|*.csv";
                    OFD.DefaultExt = "*.csv";
                    OFD.ShowDialog();
                    // This return sits inside the try whose finally resets the cursor, so an early
                    // exit leaves no wait cursor behind.
                    if (OFD.FileName == "") return;



                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // The group is cleared first, so an import replaces its points rather than
                    // adding to them. Duplicates are then removed from what was read.
                    PointGroups.Clear();
                    gcLDTFileRead.PointsReadFromFileXYZC(OFD.FileName.Trim());
                    PointGroups.RemoveDupPts();
                    PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "XYZC", ref mRowNo);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        private void mnuDelAll_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult xResult = MessageBox.Show("Delete All Points, Are you Sure ?", "CalQuan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (xResult == DialogResult.No) return;
                // The points are cleared even if the user then declines to erase the drawing
                // entities.
                PointGroups.Clear();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);


                // The second prompt only appears when the drawing holds an entity named "PTS_"
                // plus the group name.
                if (!BCFunctions.CheckEntityExist(mDocument, "PTS_" + PointGroups.Name)) return;
                xResult = MessageBox.Show("Do You Want To Delete All Entities From Drawing Related To " + PointGroups.Name, "CalQuan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (xResult == DialogResult.No) return;

                BCFunctions.EraseByName(mDocument, "PTS_" + PointGroups.Name);
                BCFunctions.EraseByName(mDocument, "PTS_" + PointGroups.Name + "_Grid");
                BCFunctions.EraseByName(mDocument, "PTS_" + PointGroups.Name + "_Text");
                BCFunctions.EraseByName(mDocument, "PTS_" + PointGroups.Name + "_Triangles");
                BCFunctions.EraseByName(mDocument, "PTS_" + PointGroups.Name + "-3DFaces");
                BCFunctions.EraseByName(mDocument, "CONT_" + PointGroups.Name);
                // Redraws the document so the erased entities disappear from view.
                BCFunctions.gvdDocumentClearNDraw(mDocument);
            }
            catch (Exception)
            {
            }
        }
        private void mnuReadPTNOXYZC_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OFD = new OpenFileDialog();
                OFD.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                OFD.Filter = "CSV|*.csv";
                OFD.DefaultExt = "*.csv";
                OFD.ShowDialog();

                if ( OFD.FileName == "") return;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                PointGroups.Clear();
                gcLDTFileRead.PointsReadFromFilePXYZC(OFD.FileName.Trim() );
                PointGroups.RemoveDupPts();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "PXYZC", ref mRowNo);
            }
            catch (Exception)
            {
            }
            // This reset sits after the try rather than in a finally. The catch swallows every
            // exception, so it runs on failure too. The Cancel return above exits before the wait
            // cursor is set.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void mnuReadCORC_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    OpenFileDialog OFD = new OpenFileDialog();
                    OFD.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                    OFD.Filter = "CSV|*.csv";
                    OFD.DefaultExt = "*.csv";
                    OFD.ShowDialog();
                    if (OFD.FileName == "") return;
                   
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    PointGroups.Clear();
                    gcLDTFileRead.PointsReadFromFileCHOSRLCXDirLeftUp(OFD.FileName.Trim());
                    PointGroups.RemoveDupPts();
                    PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "CHOSRLXYC", ref mRowNo);

                    // Alignments is emptied before new alignment points are built from the
                    // imported chainages.
                    Alignments.Clear();
                    List<double> xCH;
                    // One alignment point per distinct chainage, in ascending order. List.Find
                    // takes the first point in list order with that exact chainage, and its X is
                    // used. For example, chainages 10, 0, 10, 20 give points at 0, 10 and 20.
                    xCH = PointGroups.GetList().Select(p => p.CH).Distinct().OrderBy(p => p).ToList<double>();
                    for (int i = 0; i < xCH.Count(); i++)
                    {
                        // This reader passes the point's X as the second constructor argument and
                        // 0 as the third. The Left Down reader passes X as the third argument
                        // instead, and the Y Dir reader passes Y as the third.
                        double x = PointGroups.GetList().Find(p => p.CH == xCH[i]).X;
                        HIPPoints.Add(new LDTHIPPoint(xCH[i], x, 0));
                    }


                    // The grid was filled above, so the rows shown are the points as read from
                    // file. This step and CLCalcXY only work on the alignment points collected in
                    // the loop.
                    HIPPoints.xSerialize();
                    HIPPoints.CLCalcXY(false);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        private void mnuToolsRoundTo05_Click(object sender, EventArgs e)
        {
            try
            {
                PointGroups.RoundTo05();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                // Appends to the status text that PopDGVByFormat wrote into this label.
                SStripLabel.Text += " Points Z Rounded";
            }
            catch (Exception)
            {
            }
        }

        private void mnuDelCurr_Click(object sender, EventArgs e)
        {
            try
            {
                string[] RS = new string[5];
                System.Drawing.Point sd = DGVPointsData.CurrentCellAddress;
                // Reading stops at the first column the current view lacks. In an X,Y,Z view the
                // PtNo lookup throws, but X, Y and Z are already read by then.
                try
                {
                    RS[0] = DGVPointsData.Rows[sd.Y].Cells["X"].Value.ToString();
                    RS[1] = DGVPointsData.Rows[sd.Y].Cells["Y"].Value.ToString();
                    RS[2] = DGVPointsData.Rows[sd.Y].Cells["Z"].Value.ToString();
                    RS[3] = DGVPointsData.Rows[sd.Y].Cells["PtNo"].Value.ToString();
                    RS[4] = DGVPointsData.Rows[sd.Y].Cells["Code"].Value.ToString();
                }
                catch (Exception)
                {
                }
                // The point is matched on X and Y only. A view without them throws here, so
                // nothing is deleted and no deletion is reported.
                PointGroups.DeletePoint(double.Parse(RS[0]), double.Parse(RS[1]));

                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += " Current Point Deleted";
            }
            catch (Exception)
            {
            }
        }
        private void mnuMainWriteToFile_Click(object sender, EventArgs e)
        {
            try
            {
                
                // The path is built by plain concatenation. For example, Drive "C:\Data\", PrjName
                // "Road1" and group "G1" give "C:\Data\Road1\Reports\G1.CSV".
                string xFName = BelviLio.Drive + BelviLio.PrjName + "\\Reports\\" + PointGroups.Name.Trim() + ".CSV";

                // Only the exact value "GRID" writes the grid as displayed. The other grid views
                // (GRIDOS, GRIDRL, GRIDX) reach SetWriteFormat, which maps them to "X,Y,Z".
                if (BelviLio.PointFormat == "GRID")
                {
                    if (BCFunctions.WriteDGVToFile(DGVPointsData, xFName))
                    {
                        TSStatusLabel.Text = "File Created : " + PointGroups.Name.Trim();
                    }
                }
                else
                {
                    if (PointGroups.WriteToFilePoints(xFName, SetWriteFormat(BelviLio.PointFormat)))
                    {
                        TSStatusLabel.Text = "File Created : " + PointGroups.Name.Trim(); 
                    }
                }
                // The file is opened whichever branch ran and whether or not the write reported
                // success.
                BCFunctions.OpenFile(xFName);
            }
            catch (Exception)
            {
            }
        }
        private void mnuDelSelected_Click(object sender, EventArgs e)
        {
            try
            {
                double x;
                double y;
                double z;
                // SelectedRows only holds fully selected rows, so cells picked without their row
                // header are ignored. Points are matched on X, Y and Z.
                foreach (DataGridViewRow dgvRows in DGVPointsData.SelectedRows)
                {
                    x = Convert.ToDouble(dgvRows.Cells["X"].Value.ToString());
                    y = Convert.ToDouble(dgvRows.Cells["Y"].Value.ToString());
                    z = Convert.ToDouble(dgvRows.Cells["Z"].Value.ToString());
                    gcPoint xPoint = new gcPoint(x, y, z);
                    PointGroups.DeletePoint1(xPoint);
                }
                // Serialized once after the loop rather than once for each deleted point.
                PointGroups.xSerialize();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += " Selected Points Deleted";
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Maps a display format code to the column list passed to WriteToFilePoints. Any code not
        /// listed, and any exception, gives "X,Y,Z".
        /// </summary>
        private string SetWriteFormat(string xxFormat)
        {
            try
            {

                if (xxFormat == "XYZ") { return "X,Y,Z"; }
                if (xxFormat == "XYZC") { return "X,Y,Z,Code"; }
                if (xxFormat == "PXYZC") { return "PtNo,X,Y,Z,Code"; }
                if (xxFormat == "NERL") { return "N,E,RL"; }
                if (xxFormat == "NERLC") { return "N,E,RL,Code"; }
                if (xxFormat == "PNERLC") { return "PtNo,N,E,RL,Code"; }
                if (xxFormat == "CHOSRL") { return "CH,OS,RL"; }
                if (xxFormat == "CHOSRLC") { return "CH,OS,RL,Code"; }
                if (xxFormat == "CHOSRLXYC") { return "CH,OS,RL,X,Y,Code"; }
                return "X,Y,Z";
            }
            catch (Exception)
            {
                return "X,Y,Z";
            }
        }
        private void mnuMainExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }
        private void mnuDelByCode_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTPtsDeleteByCode xFn = new frmLDTPtsDeleteByCode();
                xFn.ShowDialog();
                xFn.Dispose();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch (Exception)
            {
            }
        }
        private void mnuDelXY_Click(object sender, EventArgs e)
        {
            try
            {
                PointGroups.ResetXY();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += " Points Deleted";
            }
            catch (Exception)
            {
            }
        }
        private void mnuToolsSwapOSDir_Click(object sender, EventArgs e)
        {
            try
            {
                PointGroups.SwapOsDir();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += " Points Swapped";
            }
            catch (Exception)
            {
            }
        }
        private void mnuToolsMoveDataXYZCHOS_Click(object sender, EventArgs e)
        {
            try
            {
                PointGroups.MoveData();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += " Points  Moved";
            }
            catch (Exception)
            {
            }
        }
        private void mnuToolsScaleDataXY_Click(object sender, EventArgs e)
        {
            try
            {
                PointGroups.ScaleData();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += " Points Moved";
            }
            catch (Exception)
            {
            }
        }
        private void frmPointsData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }
        private void mnuDelCHOS_Click(object sender, EventArgs e)
        {
            try
            {
                PointGroups.ResetCHOS();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += " Points Deleted";
            }
            catch (Exception)
            {
            }
        }
        private void MSPtDataAdjstClErr_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }
        private void mnuUpDatePoint_Click(object sender, EventArgs e)
        {
            try
            {
                // Every named cell must exist in the current grid. A missing column throws before
                // the update dialog opens, and the catch ends the action.
                System.Drawing.Point xCell = DGVPointsData.CurrentCellAddress;
                gcPoint xPoint = new gcPoint();
                xPoint.X = Convert.ToDouble(DGVPointsData.Rows[xCell.Y].Cells["X"].Value.ToString());
                xPoint.Y = Convert.ToDouble(DGVPointsData.Rows[xCell.Y].Cells["Y"].Value.ToString());
                xPoint.Z = Convert.ToDouble(DGVPointsData.Rows[xCell.Y].Cells["Z"].Value.ToString());
                xPoint.CH = Convert.ToDouble(DGVPointsData.Rows[xCell.Y].Cells["CH"].Value.ToString());
                xPoint.OS = Convert.ToDouble(DGVPointsData.Rows[xCell.Y].Cells["OS"].Value.ToString());
                xPoint.Code = Convert.ToString(DGVPointsData.Rows[xCell.Y].Cells["Code"].Value);
                xPoint.PtNo = Convert.ToString(DGVPointsData.Rows[xCell.Y].Cells["PtNo"].Value);
                // The point goes to the dialog by ref. The grid is refilled from PointGroups after
                // the dialog closes.
                frmLDTPtsUpdate xFN = new frmLDTPtsUpdate(ref xPoint);
                xFN.ShowDialog();
                xFN.Dispose();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                // Cleared only after the dialog closes and the grid is refilled.
                BelviLio.PointUpdateFlag = false;
            }
            catch (Exception)
            {
            }
        }
        private void mnuToolsSwapCHOS_Click(object sender, EventArgs e)
        {
            try
            {
                PointGroups.SwapCHOS();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                SStripLabel.Text += "  Points Swapped";
            }
            catch (Exception)
            {
            }
        }
        private void mnuReadChOsRLH_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OFD = new OpenFileDialog();
                OFD.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                OFD.Filter = "CSV|*.csv";
                OFD.DefaultExt = "*.csv";
                OFD.ShowDialog();
               
                if (OFD.FileName == "") return;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                PointGroups.Clear();
                gcLDTFileRead.PointsReadFromFileCHOSRL_H(OFD.FileName.Trim());
                PointGroups.RemoveDupPts();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "CHOSRLC", ref mRowNo);
            }
            catch (Exception)
            {
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void mnuReadXDirLeftDown_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    OpenFileDialog OFD = new OpenFileDialog();
                    OFD.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                    OFD.Filter = "CSV|*.csv";
                    OFD.DefaultExt = "*.csv";
                    OFD.ShowDialog();

                    if (OFD.FileName == "") return;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    PointGroups.Clear();
                    gcLDTFileRead.PointsReadFromFileCHOSRLCXDirLeftDown(OFD.FileName.Trim());
                    PointGroups.RemoveDupPts();
                    PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "CHOSRLXYC", ref mRowNo);

                    Alignments.Clear();
                    List<double> xCH;
                    xCH = PointGroups.GetList().Select(p => p.CH).Distinct().OrderBy(p => p).ToList<double>();
                    for (int i = 0; i < xCH.Count(); i++)
                    {
                        // The X of the first point at this chainage goes into the third
                        // constructor argument. The Left Up reader passes it as the second.
                        double y = PointGroups.GetList().Find(p => p.CH == xCH[i]).X;
                        HIPPoints.Add(new LDTHIPPoint(xCH[i], 0, y));
                    }


                    HIPPoints.xSerialize();
                    HIPPoints.CLCalcXY(false);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        private void mnuReadCHOSRLCYDir_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    OpenFileDialog OFD = new OpenFileDialog();
                    OFD.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                    OFD.Filter = "CSV|*.csv";
                    OFD.DefaultExt = "*.csv";
                    OFD.ShowDialog();
                    if (OFD.FileName == "") return;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    PointGroups.Clear();
                    gcLDTFileRead.PointsReadFromFileCHOSRLCYDir(OFD.FileName.Trim());
                    PointGroups.RemoveDupPts();
                    PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, "CHOSRLXYC", ref mRowNo);

                    Alignments.Clear();
                    List<double> xCH;
                    xCH = PointGroups.GetList().Select(p => p.CH).Distinct().OrderBy(p => p).ToList<double>();
                    for (int i = 0; i < xCH.Count(); i++)
                    {
                        // Unlike both X Dir readers, this one takes the point's Y.
                        double y = PointGroups.GetList().Find(p => p.CH == xCH[i]).Y;
                        HIPPoints.Add(new LDTHIPPoint(xCH[i], 0, y));
                    }


                    HIPPoints.xSerialize();
                    HIPPoints.CLCalcXY(false);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void mnuToolsAppAln_Click(object sender, EventArgs e)
        {
            try
            {
                xApplyAlignment();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                this.Text = PointGroups.Name.Trim().ToString();
                SStripLabel.Text = "Alignment Applied";

            }
            catch
            {

            }
        }
        private void mnuShowFormatGrid_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "GRID";
                PopDataGrid();
            }
            catch (Exception)
            {
            }
        }
        private void PopDataGrid()
        {
            try
            {
                // Rows are the distinct chainages and columns the distinct offsets, both
                // ascending. Each cell holds the Z of the first point matching that row and
                // column, and stays blank where no point matches. For example, (CH 0, OS -5, Z
                // 10), (CH 0, OS 5, Z 11) and (CH 10, OS 5, Z 12) give columns CH, -5, 5 with rows
                // "0: 10, 11" and "10: blank, 12".
                var qxCH = PointGroups.GetList().Select(p => p.CH).Distinct().OrderBy(p => p).ToList<double>(); 
                var qxOS = PointGroups.GetList().Select(p => p.OS).Distinct().OrderBy(p => p).ToList<double>(); 
                DGVPointsData.Columns.Clear();
                DGVPointsData.Columns.Add("CH", "CH");
                // A frozen first column keeps the chainage in view while wide offset grids scroll
                // sideways.
                DGVPointsData.Columns["CH"].Frozen = true;
                for (int i = 0; i < qxOS.Count(); i++)
                {
                    DGVPointsData.Columns.Add("OS" + Convert.ToString(qxOS[i]), Convert.ToString(qxOS[i]));
                }

                for (int i = 0; i < qxCH.Count(); i++)
                {
                    int RowNo = DGVPointsData.Rows.Add();
                    DGVPointsData.Rows[RowNo].Cells[0].Value = qxCH[i].ToString();
                    var qxx = PointGroups.GetList().FindAll(p => p.CH == qxCH[i]);
                    for (int j = 0; j < qxOS.Count(); j++)
                    {
                        gcPoint qx = qxx.Find(p => p.OS == qxOS[j]);
                        if (qx == null) { continue; }
                        // Data columns start at index 1 because column 0 holds the chainage.
                        DGVPointsData.Rows[RowNo].Cells[j + 1].Value = qx.Z.ToString();
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        /// <summary>
        /// Builds a chainage-by-code grid from a copy of the point list, so removing blank-coded
        /// points here leaves PointGroups untouched. Column headers are the distinct codes in
        /// ascending order.
        /// </summary>
        private void PopDataGridOS(string xFlag)
        {
            try
            {
                var xList = PointGroups.GetList().ToList<gcPoint>();
                // Columns are keyed by code, so points with a blank code have no column to go in.
                // A point whose Code is null throws here, and the catch below reports it in a
                // message box.
                xList.RemoveAll( p => p.Code.Trim() == "");
                var qxCH = xList.Select(p => p.CH).Distinct().OrderBy(p => p).ToList<double>();
                var qxCode = xList.Select(p => p.Code).Distinct().OrderBy(p => p).ToList<string>();
                
                DGVPointsData.Columns.Clear();
                DGVPointsData.Columns.Add("CH", "CH");
                DGVPointsData.Columns["CH"].Frozen = true;
                for (int i = 0; i < qxCode.Count(); i++)
                {
                    DGVPointsData.Columns.Add("X" + qxCode[i], qxCode[i]);
                }

                for (int i = 0; i < qxCH.Count(); i++)
                {
                    int RowNo = DGVPointsData.Rows.Add();
                    DGVPointsData.Rows[RowNo].Cells[0].Value = qxCH[i].ToString();
                    List<gcPoint> qxx = xList.FindAll(p => p.CH == qxCH[i]);
                    for (int j = 0; j < qxCode.Count(); j++)
                    {
                        // When several points share a chainage and code, only the first in list
                        // order is shown.
                        gcPoint qx = qxx.Find(p => p.Code == qxCode[j]);
                        if (qx == null) { continue; }
                        string xTemp = "";
                        // A flag not listed here leaves the cell as an empty string.
                        if(xFlag == "OS") xTemp = qx.OS.ToString();
                        else if (xFlag == "RL") xTemp = qx.Z.ToString();
                        else if (xFlag == "X") xTemp = qx.X.ToString();
                        else if (xFlag == "Y") xTemp = qx.Y.ToString();

                        DGVPointsData.Rows[RowNo].Cells[j + 1].Value = xTemp;
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        private void mnuToolsAppend_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTPtsAppend xFN = new frmLDTPtsAppend();
                xFN.ShowDialog();
                xFN.Dispose();
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
                this.Text = PointGroups.Name.Trim().ToString();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }

        }
        private void mnuShowFormatGridOS_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "GRIDOS";
              
                PopDataGridOS("OS");
            }
            catch (Exception)
            {

            }
        }
        private void mnuShowFormatGridRL_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "GRIDRL";
               
                PopDataGridOS("RL");
            }
            catch (Exception)
            {

            }
        }
        private void mnuShowFormatGridX_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "GRIDX";

                PopDataGridOS("X");
            }
            catch (Exception)
            {

            }
        }

        private void mnuShowFormatGridY_Click(object sender, EventArgs e)
        {
            try
            {
                BelviLio.PointFormat = "GRIDY";

                PopDataGridOS("Y");
            }
            catch (Exception)
            {

            }
        }

        private void readFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void nextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Pages are 50 rows. mRowNo is passed by ref, so PopDGVByFormat may change the
                // value kept here.
                mRowNo = mRowNo + 50;
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch
            {
            }
        }
        private void previousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                mRowNo = mRowNo - 50;
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);
            }
            catch
            {

            }
        }

        private void shToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void TVPts_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                // TVPts uses OwnerDrawText, so every node's text is drawn through this call.
                BCFunctions.TVDrawNode(sender, e);

            }
            catch { }
        }

        private void TVPts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // AfterSelect can arrive with no selected node. The guard keeps PointGroups.Name
                // from being read off a null node.
                if (TVPts.SelectedNode == null) return;
                PointGroups.Name = TVPts.SelectedNode.Text;
                PointGroups.PopDGVByFormat(DGVPointsData, SStripLabel, BelviLio.PointFormat, ref mRowNo);

            }
            catch
            {
            }
        }

        #endregion

        #endregion

        #region Remaining    Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLDTPtsData)); 
            MSPointsData = new MenuStrip();
            mainToolStripMenuItem = new ToolStripMenuItem();
            mnuMainWriteToFile = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            nextToolStripMenuItem = new ToolStripMenuItem();
            previousToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            mnuMainExit = new ToolStripMenuItem();
            readFromFileToolStripMenuItem = new ToolStripMenuItem();
            mnuReadXYZCode = new ToolStripMenuItem();
            mnuReadPTNOXYZC = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            mnuReadCORC = new ToolStripMenuItem();
            mnuReadXDirLeftDown = new ToolStripMenuItem();
            mnuReadCHOSRLCYDir = new ToolStripMenuItem();
            mnuReadChOsRLH = new ToolStripMenuItem();
            shToolStripMenuItem = new ToolStripMenuItem();
            mnuShowFormatXYZ = new ToolStripMenuItem();
            mnuShowFormatXYZC = new ToolStripMenuItem();
            mnuShowFormatPTXYZC = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            mnuShowFormatCOR = new ToolStripMenuItem();
            mnuShowFormatCHORC = new ToolStripMenuItem();
            mnuShowFormatCHORXYC = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            mnuShowFormatGrid = new ToolStripMenuItem();
            mnuShowFormatGridOS = new ToolStripMenuItem();
            mnuShowFormatGridRL = new ToolStripMenuItem();
            mnuShowFormatGridX = new ToolStripMenuItem();
            mnuShowFormatGridY = new ToolStripMenuItem();
            deletePointToolStripMenuItem = new ToolStripMenuItem();
            mnuDelAll = new ToolStripMenuItem();
            mnuDelCurr = new ToolStripMenuItem();
            mnuDelSelected = new ToolStripMenuItem();
            mnuDelByCode = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            deleteXYToolStripMenuItem = new ToolStripMenuItem();
            mnuDelCHOS = new ToolStripMenuItem();
            miscellaneousToolStripMenuItem = new ToolStripMenuItem();
            mnuToolsAppAln = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mnuUpDatePoint = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            mnuToolsRoundTo05 = new ToolStripMenuItem();
            mnuToolsSwapOSDir = new ToolStripMenuItem();
            mnuToolsSwapCHOS = new ToolStripMenuItem();
            mnuToolsScaleDataXY = new ToolStripMenuItem();
            mnuToolsMoveDataXYZCHOS = new ToolStripMenuItem();
            mnuToolsAppend = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            MSPtDataAdjstClErr = new ToolStripMenuItem();
            SFD = new SaveFileDialog();
            OFD = new OpenFileDialog();
            statusStrip1 = new StatusStrip();
            SStripLabel = new ToolStripStatusLabel();
            TSStatusLabel = new ToolStripStatusLabel();
            TSLbl = new ToolStripStatusLabel();
            DGVPointsData = new DataGridView();
            splitContainer1 = new SplitContainer();
            TVPts = new TreeView();
            MSPointsData.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGVPointsData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // MSPointsData
            // 
            MSPointsData.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MSPointsData.ImageScalingSize = new Size(20, 20);
            MSPointsData.Items.AddRange(new ToolStripItem[] { mainToolStripMenuItem, readFromFileToolStripMenuItem, shToolStripMenuItem, deletePointToolStripMenuItem, miscellaneousToolStripMenuItem });
            MSPointsData.Location = new Point(3, 3);
            MSPointsData.Name = "MSPointsData";
            MSPointsData.Size = new Size(960, 24);
            MSPointsData.TabIndex = 51;
            MSPointsData.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuMainWriteToFile, toolStripMenuItem3, nextToolStripMenuItem, previousToolStripMenuItem, toolStripMenuItem5, mnuMainExit });
            mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            mainToolStripMenuItem.Size = new Size(42, 20);
            mainToolStripMenuItem.Text = "Main";
            // 
            // mnuMainWriteToFile
            // 
            mnuMainWriteToFile.Name = "mnuMainWriteToFile";
            mnuMainWriteToFile.Size = new Size(180, 22);
            mnuMainWriteToFile.Text = "Write To File ";
            mnuMainWriteToFile.Click += mnuMainWriteToFile_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(177, 6);
            // 
            // nextToolStripMenuItem
            // 
            nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            nextToolStripMenuItem.ShortcutKeys = Keys.N | Keys.Control;
            nextToolStripMenuItem.Size = new Size(180, 22);
            nextToolStripMenuItem.Text = "Next";
            nextToolStripMenuItem.Click += nextToolStripMenuItem_Click;
            // 
            // previousToolStripMenuItem
            // 
            previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            previousToolStripMenuItem.ShortcutKeys = Keys.P | Keys.Control;
            previousToolStripMenuItem.Size = new Size(180, 22);
            previousToolStripMenuItem.Text = "Previous";
            previousToolStripMenuItem.Click += previousToolStripMenuItem_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(177, 6);
            // 
            // mnuMainExit
            // 
            mnuMainExit.Name = "mnuMainExit";
            mnuMainExit.Size = new Size(180, 22);
            mnuMainExit.Text = "Exit";
            mnuMainExit.Click += mnuMainExit_Click;
            // 
            // readFromFileToolStripMenuItem
            // 
            readFromFileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuReadXYZCode, mnuReadPTNOXYZC, toolStripSeparator4, mnuReadCORC, mnuReadXDirLeftDown, mnuReadCHOSRLCYDir, mnuReadChOsRLH });
            readFromFileToolStripMenuItem.Font = new Font("Segoe UI", 9F);
            readFromFileToolStripMenuItem.Name = "readFromFileToolStripMenuItem";
            readFromFileToolStripMenuItem.Size = new Size(92, 20);
            readFromFileToolStripMenuItem.Text = "Read / Import";
            readFromFileToolStripMenuItem.Click += readFromFileToolStripMenuItem_Click;
            // 
            // mnuReadXYZCode
            // 
            mnuReadXYZCode.Font = new Font("Segoe UI", 9F);
            mnuReadXYZCode.Name = "mnuReadXYZCode";
            mnuReadXYZCode.Size = new Size(273, 22);
            mnuReadXYZCode.Text = "X , Y , Z , Code";
            mnuReadXYZCode.Click += mnuReadXYZCode_Click;
            // 
            // mnuReadPTNOXYZC
            // 
            mnuReadPTNOXYZC.Font = new Font("Segoe UI", 9F);
            mnuReadPTNOXYZC.Name = "mnuReadPTNOXYZC";
            mnuReadPTNOXYZC.Size = new Size(273, 22);
            mnuReadPTNOXYZC.Text = "Pt No , X , Y, Z , Code";
            mnuReadPTNOXYZC.Click += mnuReadPTNOXYZC_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(270, 6);
            // 
            // mnuReadCORC
            // 
            mnuReadCORC.Font = new Font("Segoe UI", 9F);
            mnuReadCORC.Name = "mnuReadCORC";
            mnuReadCORC.Size = new Size(273, 22);
            mnuReadCORC.Text = "Ch , Os , Rl, Code - V -X Dir Left Up";
            mnuReadCORC.Click += mnuReadCORC_Click;
            // 
            // mnuReadXDirLeftDown
            // 
            mnuReadXDirLeftDown.Font = new Font("Segoe UI", 9F);
            mnuReadXDirLeftDown.Name = "mnuReadXDirLeftDown";
            mnuReadXDirLeftDown.Size = new Size(273, 22);
            mnuReadXDirLeftDown.Text = "Ch , Os , Rl, Code - V -X Dir Left Down";
            mnuReadXDirLeftDown.Click += mnuReadXDirLeftDown_Click;
            // 
            // mnuReadCHOSRLCYDir
            // 
            mnuReadCHOSRLCYDir.Font = new Font("Segoe UI", 9F);
            mnuReadCHOSRLCYDir.Name = "mnuReadCHOSRLCYDir";
            mnuReadCHOSRLCYDir.Size = new Size(273, 22);
            mnuReadCHOSRLCYDir.Text = "Ch , Os , RL, Code - V - Y Dir";
            mnuReadCHOSRLCYDir.Click += mnuReadCHOSRLCYDir_Click;
            // 
            // mnuReadChOsRLH
            // 
            mnuReadChOsRLH.Font = new Font("Segoe UI", 9F);
            mnuReadChOsRLH.Name = "mnuReadChOsRLH";
            mnuReadChOsRLH.Size = new Size(273, 22);
            mnuReadChOsRLH.Text = "Ch , Os , RL, Code - H";
            mnuReadChOsRLH.Click += mnuReadChOsRLH_Click;
            // 
            // shToolStripMenuItem
            // 
            shToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuShowFormatXYZ, mnuShowFormatXYZC, mnuShowFormatPTXYZC, toolStripSeparator5, mnuShowFormatCOR, mnuShowFormatCHORC, mnuShowFormatCHORXYC, toolStripMenuItem2, mnuShowFormatGrid, mnuShowFormatGridOS, mnuShowFormatGridRL, mnuShowFormatGridX, mnuShowFormatGridY });
            shToolStripMenuItem.Name = "shToolStripMenuItem";
            shToolStripMenuItem.Size = new Size(81, 20);
            shToolStripMenuItem.Text = "Show Format";
            shToolStripMenuItem.Click += shToolStripMenuItem_Click;
            // 
            // mnuShowFormatXYZ
            // 
            mnuShowFormatXYZ.Name = "mnuShowFormatXYZ";
            mnuShowFormatXYZ.Size = new Size(194, 22);
            mnuShowFormatXYZ.Text = "X , Y , Z";
            mnuShowFormatXYZ.Click += mnuShowFormatXYZ_Click;
            // 
            // mnuShowFormatXYZC
            // 
            mnuShowFormatXYZC.Name = "mnuShowFormatXYZC";
            mnuShowFormatXYZC.Size = new Size(194, 22);
            mnuShowFormatXYZC.Text = "X , Y, Z , Code";
            mnuShowFormatXYZC.Click += mnuShowFormatXYZC_Click;
            // 
            // mnuShowFormatPTXYZC
            // 
            mnuShowFormatPTXYZC.Name = "mnuShowFormatPTXYZC";
            mnuShowFormatPTXYZC.Size = new Size(194, 22);
            mnuShowFormatPTXYZC.Text = "Pt No , X , Y , Z , Code";
            mnuShowFormatPTXYZC.Click += mnuShowFormatPTXYZC_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(191, 6);
            // 
            // mnuShowFormatCOR
            // 
            mnuShowFormatCOR.Name = "mnuShowFormatCOR";
            mnuShowFormatCOR.Size = new Size(194, 22);
            mnuShowFormatCOR.Text = "Ch , Os , Rl";
            mnuShowFormatCOR.Click += mnuShowFormatCOR_Click;
            // 
            // mnuShowFormatCHORC
            // 
            mnuShowFormatCHORC.Name = "mnuShowFormatCHORC";
            mnuShowFormatCHORC.Size = new Size(194, 22);
            mnuShowFormatCHORC.Text = "Ch , Os , Rl , Code";
            mnuShowFormatCHORC.Click += mnuShowFormatCHORC_Click;
            // 
            // mnuShowFormatCHORXYC
            // 
            mnuShowFormatCHORXYC.Name = "mnuShowFormatCHORXYC";
            mnuShowFormatCHORXYC.Size = new Size(194, 22);
            mnuShowFormatCHORXYC.Text = "Ch , Os , Rl , X , Y , Code";
            mnuShowFormatCHORXYC.Click += mnuShowFormatCHORXYC_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(191, 6);
            // 
            // mnuShowFormatGrid
            // 
            mnuShowFormatGrid.Name = "mnuShowFormatGrid";
            mnuShowFormatGrid.Size = new Size(194, 22);
            mnuShowFormatGrid.Text = "Grid - OS";
            mnuShowFormatGrid.Click += mnuShowFormatGrid_Click;
            // 
            // mnuShowFormatGridOS
            // 
            mnuShowFormatGridOS.Enabled = false;
            mnuShowFormatGridOS.Name = "mnuShowFormatGridOS";
            mnuShowFormatGridOS.Size = new Size(194, 22);
            mnuShowFormatGridOS.Text = "Grid - Code - OS";
            mnuShowFormatGridOS.Click += mnuShowFormatGridOS_Click;
            // 
            // mnuShowFormatGridRL
            // 
            mnuShowFormatGridRL.Name = "mnuShowFormatGridRL";
            mnuShowFormatGridRL.Size = new Size(194, 22);
            mnuShowFormatGridRL.Text = "Grid - Code - RL";
            mnuShowFormatGridRL.Click += mnuShowFormatGridRL_Click;
            // 
            // mnuShowFormatGridX
            // 
            mnuShowFormatGridX.Name = "mnuShowFormatGridX";
            mnuShowFormatGridX.Size = new Size(194, 22);
            mnuShowFormatGridX.Text = "Grid - Code - X";
            mnuShowFormatGridX.Click += mnuShowFormatGridX_Click;
            // 
            // mnuShowFormatGridY
            // 
            mnuShowFormatGridY.Name = "mnuShowFormatGridY";
            mnuShowFormatGridY.Size = new Size(194, 22);
            mnuShowFormatGridY.Text = "Grid - Code - Y";
            mnuShowFormatGridY.Click += mnuShowFormatGridY_Click;
            // 
            // deletePointToolStripMenuItem
            // 
            deletePointToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuDelAll, mnuDelCurr, mnuDelSelected, mnuDelByCode, toolStripSeparator7, deleteXYToolStripMenuItem, mnuDelCHOS });
            deletePointToolStripMenuItem.Name = "deletePointToolStripMenuItem";
            deletePointToolStripMenuItem.Size = new Size(53, 20);
            deletePointToolStripMenuItem.Text = "Delete ";
            // 
            // mnuDelAll
            // 
            mnuDelAll.Name = "mnuDelAll";
            mnuDelAll.Size = new Size(150, 22);
            mnuDelAll.Text = "All";
            mnuDelAll.Click += mnuDelAll_Click;
            // 
            // mnuDelCurr
            // 
            mnuDelCurr.Name = "mnuDelCurr";
            mnuDelCurr.Size = new Size(150, 22);
            mnuDelCurr.Text = "Current";
            mnuDelCurr.Click += mnuDelCurr_Click;
            // 
            // mnuDelSelected
            // 
            mnuDelSelected.Name = "mnuDelSelected";
            mnuDelSelected.Size = new Size(150, 22);
            mnuDelSelected.Text = "Selected Rows";
            mnuDelSelected.Click += mnuDelSelected_Click;
            // 
            // mnuDelByCode
            // 
            mnuDelByCode.Name = "mnuDelByCode";
            mnuDelByCode.Size = new Size(150, 22);
            mnuDelByCode.Text = "By Code";
            mnuDelByCode.Click += mnuDelByCode_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(147, 6);
            // 
            // deleteXYToolStripMenuItem
            // 
            deleteXYToolStripMenuItem.Name = "deleteXYToolStripMenuItem";
            deleteXYToolStripMenuItem.Size = new Size(150, 22);
            deleteXYToolStripMenuItem.Text = "Delete  X , Y";
            deleteXYToolStripMenuItem.Click += mnuDelXY_Click;
            // 
            // mnuDelCHOS
            // 
            mnuDelCHOS.Name = "mnuDelCHOS";
            mnuDelCHOS.Size = new Size(150, 22);
            mnuDelCHOS.Text = "Delete  CH , OS";
            mnuDelCHOS.Click += mnuDelCHOS_Click;
            // 
            // miscellaneousToolStripMenuItem
            // 
            miscellaneousToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuToolsAppAln, toolStripSeparator1, mnuUpDatePoint, toolStripMenuItem6, mnuToolsRoundTo05, mnuToolsSwapOSDir, mnuToolsSwapCHOS, mnuToolsScaleDataXY, mnuToolsMoveDataXYZCHOS, mnuToolsAppend, toolStripMenuItem4, MSPtDataAdjstClErr });
            miscellaneousToolStripMenuItem.Name = "miscellaneousToolStripMenuItem";
            miscellaneousToolStripMenuItem.Size = new Size(45, 20);
            miscellaneousToolStripMenuItem.Text = "Tools";
            // 
            // mnuToolsAppAln
            // 
            mnuToolsAppAln.Font = new Font("Segoe UI", 9F);
            mnuToolsAppAln.Name = "mnuToolsAppAln";
            mnuToolsAppAln.Size = new Size(217, 22);
            mnuToolsAppAln.Text = "Apply Alignment";
            mnuToolsAppAln.Click += mnuToolsAppAln_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(214, 6);
            // 
            // mnuUpDatePoint
            // 
            mnuUpDatePoint.Name = "mnuUpDatePoint";
            mnuUpDatePoint.Size = new Size(217, 22);
            mnuUpDatePoint.Text = "Update Point";
            mnuUpDatePoint.Click += mnuUpDatePoint_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(214, 6);
            // 
            // mnuToolsRoundTo05
            // 
            mnuToolsRoundTo05.Name = "mnuToolsRoundTo05";
            mnuToolsRoundTo05.Size = new Size(217, 22);
            mnuToolsRoundTo05.Text = "Round Z To 0.005";
            mnuToolsRoundTo05.Click += mnuToolsRoundTo05_Click;
            // 
            // mnuToolsSwapOSDir
            // 
            mnuToolsSwapOSDir.Name = "mnuToolsSwapOSDir";
            mnuToolsSwapOSDir.Size = new Size(217, 22);
            mnuToolsSwapOSDir.Text = "Swap OS Direction";
            mnuToolsSwapOSDir.Click += mnuToolsSwapOSDir_Click;
            // 
            // mnuToolsSwapCHOS
            // 
            mnuToolsSwapCHOS.Name = "mnuToolsSwapCHOS";
            mnuToolsSwapCHOS.Size = new Size(217, 22);
            mnuToolsSwapCHOS.Text = "Swap CH . OS";
            mnuToolsSwapCHOS.Click += mnuToolsSwapCHOS_Click;
            // 
            // mnuToolsScaleDataXY
            // 
            mnuToolsScaleDataXY.Name = "mnuToolsScaleDataXY";
            mnuToolsScaleDataXY.Size = new Size(217, 22);
            mnuToolsScaleDataXY.Text = "Scale Data X , Y, Z , CH , OS ";
            mnuToolsScaleDataXY.Click += mnuToolsScaleDataXY_Click;
            // 
            // mnuToolsMoveDataXYZCHOS
            // 
            mnuToolsMoveDataXYZCHOS.Name = "mnuToolsMoveDataXYZCHOS";
            mnuToolsMoveDataXYZCHOS.Size = new Size(217, 22);
            mnuToolsMoveDataXYZCHOS.Text = "Move Data X , Y , Z , CH ,OS";
            mnuToolsMoveDataXYZCHOS.Click += mnuToolsMoveDataXYZCHOS_Click;
            // 
            // mnuToolsAppend
            // 
            mnuToolsAppend.Name = "mnuToolsAppend";
            mnuToolsAppend.Size = new Size(217, 22);
            mnuToolsAppend.Text = "Append Another Point Group";
            mnuToolsAppend.Click += mnuToolsAppend_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(214, 6);
            toolStripMenuItem4.Visible = false;
            // 
            // MSPtDataAdjstClErr
            // 
            MSPtDataAdjstClErr.Name = "MSPtDataAdjstClErr";
            MSPtDataAdjstClErr.Size = new Size(217, 22);
            MSPtDataAdjstClErr.Text = "Adjust Closing Error";
            MSPtDataAdjstClErr.Visible = false;
            MSPtDataAdjstClErr.Click += MSPtDataAdjstClErr_Click;
            // 
            // OFD
            // 
            OFD.FileName = "openFileDialog1";
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { SStripLabel, TSStatusLabel, TSLbl });
            statusStrip1.Location = new Point(3, 522);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(960, 22);
            statusStrip1.TabIndex = 55;
            statusStrip1.Text = "statusStrip1";
            // 
            // SStripLabel
            // 
            SStripLabel.Name = "SStripLabel";
            SStripLabel.Size = new Size(0, 17);
            // 
            // TSStatusLabel
            // 
            TSStatusLabel.Name = "TSStatusLabel";
            TSStatusLabel.Size = new Size(0, 17);
            // 
            // TSLbl
            // 
            TSLbl.Name = "TSLbl";
            TSLbl.Size = new Size(12, 17);
            TSLbl.Text = "";
            // 
            // DGVPointsData
            // 
            DGVPointsData.AllowUserToOrderColumns = true;
            DGVPointsData.BackgroundColor = Color.White;
            DGVPointsData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVPointsData.Dock = DockStyle.Fill;
            DGVPointsData.Location = new Point(0, 0);
            DGVPointsData.Name = "DGVPointsData";
            DGVPointsData.RowTemplate.ReadOnly = true;
            DGVPointsData.Size = new Size(654, 493);
            DGVPointsData.TabIndex = 53;
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new Point(3, 27);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(TVPts);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(DGVPointsData);
            splitContainer1.Size = new Size(960, 495);
            splitContainer1.SplitterDistance = 300;
            splitContainer1.TabIndex = 56;
            // 
            // TVPts
            // 
            TVPts.Dock = DockStyle.Fill;
            TVPts.DrawMode = TreeViewDrawMode.OwnerDrawText;
            TVPts.HideSelection = false;
            TVPts.Location = new Point(0, 0);
            TVPts.Name = "TVPts";
            TVPts.Size = new Size(298, 493);
            TVPts.TabIndex = 0;
            TVPts.DrawNode += TVPts_DrawNode;
            TVPts.AfterSelect += TVPts_AfterSelect;
            // 
            // frmLDTPtsData
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(966, 547);
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            Controls.Add(MSPointsData);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLDTPtsData";
            Padding = new Padding(3);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Data";
            Load += frmLDTPtsPointsData_Load;
            KeyDown += frmPointsData_KeyDown;
            MSPointsData.ResumeLayout(false);
            MSPointsData.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DGVPointsData).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
