using System;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Moves the current alignment so that its first HIP lies at a new X, Y and start chainage:
    /// every HIP shifts by the same amount (an alignment read from bearings starts at 0,0 and is
    /// placed this way). The HIP chainages are then recalculated from the new start and the list
    /// is saved; the HIP form reloads it. A single HIP is moved through the node editor.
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
                double xDX = xX - xFirst.X, xDY = xY - xFirst.Y;
                foreach (LDTHIPPoint p in HIPPoints.GetList())
                {
                    p.X += xDX;
                    p.Y += xDY;
                }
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
