using System;
using System.Windows.Forms;

namespace DrareRel
{
    /// <summary>
    /// Asks for one value. OK leaves the text in BelviLio.InputValue with Cancel false; Cancel or
    /// closing the window leaves InputValue empty and Cancel true, which is what the callers test.
    /// </summary>
    public partial class frmLDTInputBox : Form
    {
        /// <summary>
        /// xLines is the height of the input box in text lines; 1 gives a single-line box where
        /// Enter means OK.
        /// </summary>
        public frmLDTInputBox(string xTitle, string xPrompt, string xDefault, int xLines)
        {
            InitializeComponent();
            // Set before the dialog shows, so closing it any other way than OK reads as a cancel.
            BelviLio.InputValue = "";
            BelviLio.Cancel = true;

            this.Text = xTitle;
            lblPrompt.Text = xPrompt;
            txtValue.Text = xDefault;
            if (xLines > 1)
            {
                txtValue.Multiline = true;
                txtValue.AcceptsReturn = true;
                txtValue.ScrollBars = ScrollBars.Vertical;
                int xExtra = (xLines - 1) * txtValue.Font.Height;
                txtValue.Height += xExtra;
                this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height + xExtra);
            }
        }

        internal void xAccept()
        {
            BelviLio.InputValue = txtValue.Text;
            BelviLio.Cancel = false;
        }

        internal void xCancel()
        {
            BelviLio.InputValue = "";
            BelviLio.Cancel = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                xAccept();
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception) { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                xCancel();
                Close();
            }
            catch (Exception) { }
        }

        private void frmLDTInputBox_Shown(object sender, EventArgs e)
        {
            txtValue.SelectAll();
            txtValue.Focus();
        }
    }
}
