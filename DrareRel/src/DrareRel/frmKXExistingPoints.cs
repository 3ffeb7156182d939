using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Picks the name of a point that the project's cross sections hold. The name is returned in
    /// BelviLio.KX.Point; Cancel or closing the window leaves it empty.
    /// </summary>
    public partial class frmKXExistingPoints : Form
    {
        public frmKXExistingPoints()
        {
            InitializeComponent();
            BelviLio.KX.Point = "";
            try
            {
                // Every section is read once; each name is listed at its first appearance.
                List<string> xNames = new List<string>();
                foreach (double xCh in KXChainages.GetList(true))
                {
                    KXCS.Deserialise(xCh);
                    foreach (KXPoint xPt in KXCS.CS.mPoints)
                    {
                        if (string.IsNullOrEmpty(xPt.PtNo) || xNames.Contains(xPt.PtNo)) continue;
                        xNames.Add(xPt.PtNo);
                        lstPoints.Items.Add(xPt.PtNo);
                    }
                }
            }
            catch (Exception) { }
        }

        internal bool xAccept()
        {
            if (lstPoints.SelectedItem == null) return false;
            BelviLio.KX.Point = lstPoints.SelectedItem.ToString();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!xAccept()) return;
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception) { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            BelviLio.KX.Point = "";
            Close();
        }
    }
}
