using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Trims the current alignment to the chainages From and To: the HIPs between them are kept
    /// and each end is cut on the HIP line, with a new end HIP at that chainage. Chainages keep
    /// their values, so the VIPs still match. The HIP list is saved; the centre line is
    /// recalculated from the HIP form.
    /// </summary>
    public partial class frmLDTAlnTrim : Form
    {
        public frmLDTAlnTrim()
        {
            InitializeComponent();
            try
            {
                List<LDTHIPPoint> xHIPs = HIPPoints.GetList();
                if (xHIPs.Count == 0) return;
                string xFrom = Convert.ToString(xHIPs[0].CH);
                string xTo = Convert.ToString(xHIPs[xHIPs.Count - 1].CH);
                lblRange.Text = "Alignment " + Alignments.Name + " : CH " + xFrom + " To " + xTo;
                txtCH1.Text = xFrom;
                txtCH2.Text = xTo;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// False, changing nothing, when a chainage does not parse, From is not below To, or the
        /// range lies outside the alignment. A From before the start or a To past the end keeps
        /// that end as it is.
        /// </summary>
        internal bool xTrim()
        {
            try
            {
                double xCH1, xCH2;
                if (!double.TryParse(txtCH1.Text, out xCH1) || !double.TryParse(txtCH2.Text, out xCH2)) return false;
                List<LDTHIPPoint> xHIPs = HIPPoints.GetList();
                if (xHIPs.Count < 2 || xCH1 >= xCH2) return false;
                double xStart = xHIPs[0].CH, xEnd = xHIPs[xHIPs.Count - 1].CH;
                if (xCH1 >= xEnd || xCH2 <= xStart) return false;

                List<LDTHIPPoint> xNew = new List<LDTHIPPoint>();
                xNew.Add(xCH1 <= xStart ? xHIPs[0] : PointAt(xHIPs, xCH1));
                foreach (LDTHIPPoint xPt in xHIPs)
                {
                    if (xPt.CH > xCH1 && xPt.CH < xCH2) xNew.Add(xPt);
                }
                xNew.Add(xCH2 >= xEnd ? xHIPs[xHIPs.Count - 1] : PointAt(xHIPs, xCH2));

                xHIPs.Clear();
                xHIPs.AddRange(xNew);
                HIPPoints.xSerialize();
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// The point at chainage xCH on the HIP line, as a plain HIP (no curve), between the two
        /// HIPs whose chainages enclose it.
        /// </summary>
        private static LDTHIPPoint PointAt(List<LDTHIPPoint> xHIPs, double xCH)
        {
            int i = 0;
            while (i < xHIPs.Count - 2 && xHIPs[i + 1].CH <= xCH) i++;
            LDTHIPPoint P1 = xHIPs[i], P2 = xHIPs[i + 1];
            double t = (xCH - P1.CH) / (P2.CH - P1.CH);
            return new LDTHIPPoint(xCH, P1.X + t * (P2.X - P1.X), P1.Y + t * (P2.Y - P1.Y));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!xTrim())
                {
                    MessageBox.Show("Enter Chainages From And To Within The Alignment", "CalQuan");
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
