using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Edits one point of the current point group. The caller passes the point as read from its
    /// grid; Update writes the new values into the group's point that matches it, saves the group,
    /// copies the values into the caller's point and sets BelviLio.PointUpdateFlag.
    /// </summary>
    public partial class frmLDTPtsUpdate : Form
    {
        private gcPoint mPoint;
        private gcPoint mOld;

        public frmLDTPtsUpdate(ref gcPoint xPoint)
        {
            InitializeComponent();
            mPoint = xPoint;
            try
            {
                mOld = new gcPoint(xPoint.X, xPoint.Y, xPoint.Z, xPoint.CH, xPoint.OS, xPoint.PtNo, xPoint.Code);
                txtPtNo.Text = xPoint.PtNo;
                txtX.Text = Convert.ToString(xPoint.X);
                txtY.Text = Convert.ToString(xPoint.Y);
                txtZ.Text = Convert.ToString(xPoint.Z);
                txtCH.Text = Convert.ToString(xPoint.CH);
                txtOS.Text = Convert.ToString(xPoint.OS);
                txtCode.Text = xPoint.Code;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The grid shows the values as text, so the group's point is the one nearest to the
        /// passed values over X, Y, Z, CH and OS together. False when a value does not parse or
        /// the group is empty.
        /// </summary>
        internal bool xUpdate()
        {
            try
            {
                double xX, xY, xZ, xCH, xOS;
                if (!double.TryParse(txtX.Text, out xX) || !double.TryParse(txtY.Text, out xY)) return false;
                if (!double.TryParse(txtZ.Text, out xZ) || !double.TryParse(txtCH.Text, out xCH)) return false;
                if (!double.TryParse(txtOS.Text, out xOS)) return false;

                List<gcPoint> xPoints = PointGroups.GetList();
                gcPoint xFound = null;
                double xMin = double.MaxValue;
                foreach (gcPoint p in xPoints)
                {
                    double d = Sq(p.X - mOld.X) + Sq(p.Y - mOld.Y) + Sq(p.Z - mOld.Z) + Sq(p.CH - mOld.CH) + Sq(p.OS - mOld.OS);
                    if (d < xMin) { xMin = d; xFound = p; }
                }
                if (xFound == null) return false;

                foreach (gcPoint p in new[] { xFound, mPoint })
                {
                    p.PtNo = txtPtNo.Text.Trim();
                    p.X = xX;
                    p.Y = xY;
                    p.Z = xZ;
                    p.CH = xCH;
                    p.OS = xOS;
                    p.Code = txtCode.Text.Trim();
                }
                PointGroups.xSerialize();
                BelviLio.PointUpdateFlag = true;
                return true;
            }
            catch (Exception) { return false; }
        }

        private static double Sq(double x) { return x * x; }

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
