using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Appends the points of another point group to the current one and saves it. The other
    /// group stays as it is.
    /// </summary>
    public partial class frmLDTPtsAppend : Form
    {
        public frmLDTPtsAppend()
        {
            InitializeComponent();
            try
            {
                lblPointGroup.Text = "Append To : " + PointGroups.Name;
                gEntitys.PopLst(lstGroups, "PTS");
                lstGroups.Items.Remove(PointGroups.Name);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the number of points appended.
        /// </summary>
        internal int xAppend()
        {
            try
            {
                if (lstGroups.SelectedItem == null) return 0;
                string xOther = lstGroups.SelectedItem.ToString();
                string xCurrent = PointGroups.Name;
                if (xOther == xCurrent) return 0;

                // Setting the name loads that group, so the other group is read and the current
                // one loaded back before the points are added.
                PointGroups.Name = xOther;
                List<gcPoint> xPoints = new List<gcPoint>(PointGroups.GetList());
                PointGroups.Name = xCurrent;
                if (xPoints.Count == 0) return 0;
                PointGroups.AddPoints(xPoints, true);
                PointGroups.xSerialize();
                return xPoints.Count;
            }
            catch (Exception) { return 0; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstGroups.SelectedItem == null)
                {
                    MessageBox.Show("Select The Point Group To Append", "CalQuan");
                    return;
                }
                xAppend();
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
