using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace DrareRel
{
    /// <summary>
    /// Builds the current alignment ("ALN") or the current string ("STR") from the points of a
    /// point group that carry the code chosen. The points are put in line order by nearest
    /// neighbour, and chainage is the running plan distance from 0. An alignment is replaced the
    /// way the HIP form's import from a string replaces it (HIPs, VIPs from the levels, centre
    /// line); a string gets the points in place of its own.
    /// </summary>
    public partial class frmLDTPtsImportFromCodes : Form
    {
        private vdDocument mDocument;
        private string mType;

        public frmLDTPtsImportFromCodes(vdDocument xDocument, string xType)
        {
            InitializeComponent();
            mDocument = xDocument;
            mType = xType;
            try
            {
                lblTarget.Text = mType == "ALN" ? "Alignment : " + Alignments.Name : "String : " + Strings.Name;
                foreach (gEntity xEnt in gEntitys.GetEntities("PTS")) cboPointGroup.Items.Add(xEnt.gEntityName.Trim());
                // Selecting the current group raises no reload, as the handler skips it.
                cboPointGroup.SelectedItem = PointGroups.Name;
                PopCodes();
            }
            catch (Exception) { }
        }

        private void PopCodes()
        {
            lstCodes.Items.Clear();
            List<string> xCodes = PointGroups.GetList().Select(p => p.Code.Trim()).Distinct().ToList();
            xCodes.RemoveAll(p => p == "");
            foreach (string xCode in xCodes) lstCodes.Items.Add(xCode);
        }

        private void cboPointGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboPointGroup.SelectedItem == null) return;
                string xName = cboPointGroup.SelectedItem.ToString();
                if (xName == PointGroups.Name) return;
                PointGroups.Name = xName;
                PopCodes();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// False when there is no current alignment or string, no code is chosen, or fewer than
        /// two points carry it.
        /// </summary>
        internal bool xImport()
        {
            try
            {
                if ((mType == "ALN" ? Alignments.Name : Strings.Name) == "") return false;
                if (lstCodes.SelectedItem == null) return false;
                string xCode = lstCodes.SelectedItem.ToString();
                List<gcPoint> xPoints = PointGroups.GetList().FindAll(p => p.Code.Trim() == xCode);
                if (xPoints.Count < 2) return false;
                List<gcPoint> xOrdered = new List<gcPoint>();
                if (!BCFunctions.ReorderPoints(xPoints, ref xOrdered)) return false;

                List<double> xCH = new List<double>();
                double CH = 0;
                xCH.Add(0);
                for (int i = 1; i < xOrdered.Count; i++)
                {
                    double A = xOrdered[i].X - xOrdered[i - 1].X;
                    double B = xOrdered[i].Y - xOrdered[i - 1].Y;
                    CH = CH + Math.Sqrt(A * A + B * B);
                    xCH.Add(Math.Round(CH, 3));
                }

                if (mType == "ALN")
                {
                    Alignments.DeleteDependancies(0);
                    Alignments.Clear();
                    for (int i = 0; i < xOrdered.Count; i++)
                    {
                        HIPPoints.Add(new LDTHIPPoint(xCH[i], xOrdered[i].X, xOrdered[i].Y));
                        VIPPoints.Add(new LDTVIPPoint(xCH[i], xOrdered[i].Z));
                    }
                    HIPPoints.xSerialize();
                    VIPPoints.xSerialize();
                    Alignments.Deserialize();
                    HIPPoints.CLCalcXY(false);
                    VIPPoints.Recalculatez();
                }
                else
                {
                    Strings.Clear(false);
                    for (int i = 0; i < xOrdered.Count; i++)
                    {
                        Strings.Add(new gStringPoint(xCH[i], xOrdered[i].X, xOrdered[i].Y, xOrdered[i].Z, xCode));
                    }
                    Strings.xSerialize();
                }
                return true;
            }
            catch (Exception) { return false; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!xImport())
                {
                    MessageBox.Show("Select The " + (mType == "ALN" ? "Alignment" : "String") + " First, And A Code Carried By Two Points Or More", "CalQuan");
                    return;
                }
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception) { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
