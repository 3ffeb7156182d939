using System;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Edits one HIP of the current alignment (X, Y, radius, transition length, speed and super
    /// elevation) and saves the HIP list. The centre line is recalculated from the HIP form.
    /// </summary>
    public partial class frmLDTAlnUpdateNode : Form
    {
        private int mRow;

        public frmLDTAlnUpdateNode(int xRow)
        {
            InitializeComponent();
            mRow = xRow;
            try
            {
                LDTHIPPoint xPt = HIPPoints.GetList()[mRow];
                lblNode.Text = "HIP " + Convert.ToString(mRow + 1) + "   CH : " + Convert.ToString(xPt.CH);
                txtX.Text = Convert.ToString(xPt.X);
                txtY.Text = Convert.ToString(xPt.Y);
                txtR.Text = Convert.ToString(xPt.R);
                txtLs.Text = Convert.ToString(xPt.LS1);
                txtV.Text = Convert.ToString(xPt.V);
                txtE.Text = Convert.ToString(xPt.E);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// False, changing nothing, when a value does not parse or is negative where it cannot be.
        /// </summary>
        internal bool xUpdate()
        {
            try
            {
                double xX, xY, xR, xLs, xV, xE;
                if (!double.TryParse(txtX.Text, out xX) || !double.TryParse(txtY.Text, out xY)) return false;
                if (!double.TryParse(txtR.Text, out xR) || !double.TryParse(txtLs.Text, out xLs)) return false;
                if (!double.TryParse(txtV.Text, out xV) || !double.TryParse(txtE.Text, out xE)) return false;
                if (xR < 0 || xLs < 0) return false;

                LDTHIPPoint xPt = HIPPoints.GetList()[mRow];
                xPt.X = xX;
                xPt.Y = xY;
                xPt.R = xR;
                xPt.LS1 = xLs;
                xPt.LS2 = xLs;
                xPt.V = xV;
                xPt.E = xE;
                HIPPoints.xSerialize();
                return true;
            }
            catch (Exception) { return false; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!xUpdate())
                {
                    MessageBox.Show("Invalid Data", "CalQuan");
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
