using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Edits a text style of the project (KXSettings.Current.mFonts). It opens on the style whose
    /// name or id is the caller's key, or on a new style of that name; another style can be picked
    /// from the list, or a new name typed. Save writes the settings file and reports the style
    /// through gFonts.FontName and FontID with FontUpdateStatus true; Cancel leaves
    /// FontUpdateStatus false.
    /// </summary>
    public partial class frmLDTFont : Form
    {
        public frmLDTFont(string xKey)
        {
            InitializeComponent();
            gFonts.FontUpdateStatus = false;
            try
            {
                List<gFont> xFonts = KXSettings.Current.mFonts;
                foreach (gFont xF in xFonts) cboName.Items.Add(xF.xName);
                gFont xFont = xFonts.Find(p => p.xName == xKey) ?? xFonts.Find(p => p.xNo == xKey);
                if (xFont == null)
                {
                    xFont = new gFont();
                    xFont.xName = xKey;
                }
                cboName.Text = xFont.xName;
                ShowFont(xFont);
            }
            catch (Exception) { }
        }

        private void ShowFont(gFont xFont)
        {
            txtSize.Text = Convert.ToString(xFont.Size);
            txtOrientation.Text = Convert.ToString(xFont.Oritentation);
            txtDX.Text = Convert.ToString(xFont.dX);
            txtDY.Text = Convert.ToString(xFont.dY);
            txtPrecision.Text = xFont.Precision;
            cboHorAln.Text = xFont.HorAln;
            cboVerAln.Text = xFont.VerAln;
            BCFunctions.SetColor(lblColor, xFont.Color);
            txtLayer.Text = xFont.Layer;
            txtPrefix.Text = xFont.Prefix;
            txtSuffix.Text = xFont.Suffix;
            txtSeprator.Text = xFont.Seprator;
        }

        private void cboName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gFont xFont = KXSettings.Current.mFonts.Find(p => p.xName == cboName.Text);
                if (xFont != null) ShowFont(xFont);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores the values shown under the name shown, adding the style when the name is new
        /// (with the next free numeric id), and saves the project settings. Returns null, changing
        /// nothing, when the name is empty or a number does not parse.
        /// </summary>
        internal gFont xSave()
        {
            try
            {
                string xName = cboName.Text.Trim();
                if (xName == "") return null;
                double xSize, xOri, xDX, xDY;
                short xColor;
                if (!double.TryParse(txtSize.Text, out xSize) || xSize <= 0) return null;
                if (!double.TryParse(txtOrientation.Text, out xOri)) return null;
                if (!double.TryParse(txtDX.Text, out xDX)) return null;
                if (!double.TryParse(txtDY.Text, out xDY)) return null;
                if (!short.TryParse(lblColor.Text, out xColor)) return null;

                List<gFont> xFonts = KXSettings.Current.mFonts;
                gFont xFont = xFonts.Find(p => p.xName == xName);
                if (xFont == null)
                {
                    int xMaxNo = 0;
                    foreach (gFont xF in xFonts)
                    {
                        int xNo;
                        if (int.TryParse(xF.xNo, out xNo) && xNo > xMaxNo) xMaxNo = xNo;
                    }
                    xFont = new gFont();
                    xFont.xName = xName;
                    // A new style takes the id its caller asked for (Draw Text asks for 121), else
                    // the next free one.
                    bool xIdFree = gFonts.FontID != "" && !xFonts.Exists(p => p.xNo == gFonts.FontID);
                    xFont.xNo = xIdFree ? gFonts.FontID : Convert.ToString(xMaxNo + 1);
                    xFonts.Add(xFont);
                }
                xFont.Size = xSize;
                xFont.Oritentation = xOri;
                xFont.dX = xDX;
                xFont.dY = xDY;
                xFont.Precision = txtPrecision.Text.Trim();
                xFont.HorAln = cboHorAln.Text;
                xFont.VerAln = cboVerAln.Text;
                xFont.Color = xColor;
                xFont.Layer = txtLayer.Text.Trim();
                xFont.Prefix = txtPrefix.Text;
                xFont.Suffix = txtSuffix.Text;
                xFont.Seprator = txtSeprator.Text;
                KXSettings.xSerialize();

                gFonts.FontName = xFont.xName;
                gFonts.FontID = xFont.xNo;
                gFonts.FontUpdateStatus = true;
                return xFont;
            }
            catch (Exception) { return null; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (xSave() == null)
                {
                    MessageBox.Show("Enter A Name And Valid Values", "CalQuan");
                    return;
                }
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception) { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            gFonts.FontUpdateStatus = false;
            Close();
        }

        private void lblColor_Click(object sender, EventArgs e)
        {
            BCFunctions.SelectColor(lblColor);
        }
    }
}
