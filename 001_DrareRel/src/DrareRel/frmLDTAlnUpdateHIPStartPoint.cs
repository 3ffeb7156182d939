using System;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Moves the first HIP of the current alignment to a new X, Y and start chainage. The HIP
    /// chainages are then recalculated from the new start and the list is saved; the HIP form
    /// reloads it.
    /// </summary>
    public partial class frmLDTAlnUpdateHIPStartPoint : Form
    {
        public frmLDTAlnUpdateHIPStartPoint(LDTHIPPoint xFirstPoint)
        {
            InitializeComponent();
            try
            {
                txtX.Text = Convert.ToString(xFirstPoint.X);
                txtY.Text = Convert.ToString(xFirstPoint.Y);
                txtCH.Text = Convert.ToString(xFirstPoint.CH);
            }
            catch (Exception) { }
        }

        internal bool xUpdate()
        {
            try
            {
                double xX, xY, xCH;
                if (!double.TryParse(txtX.Text, out xX) || !double.TryParse(txtY.Text, out xY)) return false;
                if (!double.TryParse(txtCH.Text, out xCH)) return false;
                if (HIPPoints.GetList().Count == 0) return false;

                LDTHIPPoint xFirst = HIPPoints.GetList()[0];
                xFirst.X = xX;
                xFirst.Y = xY;
                xFirst.CH = xCH;
                // The same recalculation as the HIP form's Recalculate Chainages, from the new start.
                HIPPoints.ReCalculateCH(4, xCH);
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
