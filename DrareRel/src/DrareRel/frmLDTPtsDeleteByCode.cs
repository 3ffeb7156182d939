using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Deletes the points of the current point group whose code is one of the codes ticked, and
    /// saves the group.
    /// </summary>
    public partial class frmLDTPtsDeleteByCode : Form
    {
        public frmLDTPtsDeleteByCode()
        {
            InitializeComponent();
            PopCodes();
        }

        private void PopCodes()
        {
            try
            {
                lblPointGroup.Text = "Point Group : " + PointGroups.Name;
                chkLstCodes.Items.Clear();
                // Codes are compared trimmed; points without a code are not offered.
                List<string> xCodes = PointGroups.GetList().Select(p => p.Code.Trim()).Distinct().ToList();
                xCodes.RemoveAll(p => p == "");
                foreach (string xCode in xCodes) chkLstCodes.Items.Add(xCode);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the number of points deleted.
        /// </summary>
        internal int xDelete()
        {
            try
            {
                List<string> xCodes = chkLstCodes.CheckedItems.Cast<object>().Select(p => p.ToString()).ToList();
                if (xCodes.Count == 0) return 0;
                List<gcPoint> xKeep = PointGroups.GetList().FindAll(p => !xCodes.Contains(p.Code.Trim()));
                int xDeleted = PointGroups.GetList().Count - xKeep.Count;
                if (xDeleted == 0) return 0;

                // Rebuilt the way the readers fill a group: cleared, added to, saved.
                PointGroups.Clear();
                foreach (gcPoint p in xKeep) PointGroups.Add(p);
                PointGroups.xSerialize();
                PopCodes();
                return xDeleted;
            }
            catch (Exception) { return 0; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkLstCodes.CheckedItems.Count == 0)
                {
                    MessageBox.Show("Tick The Codes To Delete", "CalQuan");
                    return;
                }
                DialogResult d = MessageBox.Show("Delete The Points With The Codes Ticked From " + PointGroups.Name + ", Are You Sure ..?", "CalQuan", MessageBoxButtons.YesNo);
                if (d != DialogResult.Yes) return;
                xDelete();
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
