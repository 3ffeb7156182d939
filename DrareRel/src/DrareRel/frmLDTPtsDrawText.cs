/*
 * Runs a dialog where the user picks a point group, a text parameter set and whether to erase
 * current text, then copies those choices into the shared BelviLio state and the user registry.
 * Load fills both trees, reads stored settings into BelviLio, then selects nodes from those
 * values. BelviLio.Cancel is set true on load and cleared only by a successful Draw, so Exit or
 * Escape closes with it still true, after saving any valid choices. Every handler swallows its
 * exceptions.
 */
using System;
using System.Windows.Forms;

namespace DrareRel
{
    public partial class frmLDTPtsDrawText : Form
    {
        public frmLDTPtsDrawText()
        {
            InitializeComponent();
        }

        private void frmLDTPtsDrawText_Load(object sender, EventArgs e)
        {
            try
            {
                gFonts.FontID = "121";
                // Stays true unless btnPointDrawText_Click passes validation.
                BelviLio.Cancel = true;
                PopEntities();
                PopParameterLists();
                // GetSettings must run first, because PopSettings selects nodes from the values
                // GetSettings stored in BelviLio.
                GetSettings();
                PopSettings();

                // The string indexer returns null when no key matches, which leaves no point group
                // selected.
                TVPoints.SelectedNode = TVPoints.Nodes[PointGroups.Name];

                lblFont.Text = "Font : " + gFonts.FontName;

            }
            catch (Exception) { }
        }

        private void PopEntities()
        {
            try
            {
                TVPoints.Nodes.Clear();
                var PEnts = gEntitys.GetEntities("PTS");
                for (var i = 0; i < PEnts.Count; i++)
                {
                    // Key and text are both the trimmed entity name, so the lookup by
                    // PointGroups.Name on load finds a group whose name matches that trimmed text.
                    TVPoints.Nodes.Add(PEnts[i].gEntityName.Trim(), PEnts[i].gEntityName.Trim());
                }
            }
            catch (Exception) { }
        }

        private void PopParameterLists()
        {
            try
            {
                TVParam.Nodes.Clear();
                // Each entry is both key and text, so PopSettings can select by the stored string.
                // Key lookup ignores case, so the registry default "OS" selects "Os".
                var Params = new[] { "RL", "Code", "X,Y,RL", "N,E,RL", "X,Y,RL,Code", "N,E,RL,Code", "X,Y", "N,E", "PtNo", "Ch", "Os", "Ch,Os" };
                for (var i = 0; i < Params.Length; i++)
                {
                    TVParam.Nodes.Add(Params[i], Params[i]);
                }
            }
            catch (Exception) { }
        }

        private void SaveSettings()
        {
            try
            {
                // Stored as "True" or "False", which Convert.ToBoolean reads back, as it does the
                // default "true".
                Application.UserAppDataRegistry.SetValue("DTChkEraseCurrentLayer", chkEraseCurrentLayer.Checked.ToString());
                // With no parameter node selected this throws and the catch skips it, after the
                // erase flag is already saved.
                Application.UserAppDataRegistry.SetValue("DTParameters", TVParam.SelectedNode.Text.Trim());
            }
            catch (Exception) { }
        }

        private void GetSettings()
        {
            try
            {
                BelviLio.TextDrawParameters = Application.UserAppDataRegistry.GetValue("DTParameters", "OS").ToString();
                // A stored value that is not a boolean string throws here, leaving EraseLayers
                // unchanged while TextDrawParameters has already been read.
                BelviLio.EraseLayers = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("DTChkEraseCurrentLayer", "true").ToString());
            }
            catch (Exception) { }
        }

        private void PopSettings()
        {
            try
            {
                TVParam.SelectedNode = TVParam.Nodes[BelviLio.TextDrawParameters];
                chkEraseCurrentLayer.Checked = BelviLio.EraseLayers;
            }
            catch (Exception) { }
        }

        private void frmPointsDrawText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    // Settings are saved only when the selections are valid; the dialog closes
                    // either way with Cancel still true.
                    if (Validation()) { SaveSettings(); }
                    Close();
                }
            }
            catch (Exception) { }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation()) { SaveSettings(); }
                Close();
            }
            catch (Exception) { }
        }

        private bool Validation()
        {
            try
            {
                // With no node selected this access throws, and the catch returns false without a
                // message.
                if (TVPoints.SelectedNode.Text == "")
                {
                    MessageBox.Show("Select Point Group", "CalQuan LDT");
                    return false;
                }
                if (TVParam.SelectedNode == null)
                {
                    MessageBox.Show("Select Parameter", "CalQuan LDT");
                    return false;
                }

                // Validation also copies the choices into BelviLio, so it must run before
                // SaveSettings.
                BelviLio.TextDrawParameters = TVParam.SelectedNode.Text.Trim();
                BelviLio.EraseLayers = chkEraseCurrentLayer.Checked;
                return true;
            }
            catch (Exception) { return false; }
        }

        private void btnSetFont_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally and disposed once it closes.
                var FFont = new frmLDTFont("LDT-Pt Group");
                FFont.ShowDialog();
                FFont.Dispose();
            }
            catch (Exception) { }
        }

        private void btnPointDrawText_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation())
                {
                    // Set before closing so the result reads as confirmed.
                    BelviLio.Cancel = false;
                    SaveSettings();
                    Close();
                }
            }
            catch (Exception) { }
        }

        private void TV_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Both trees route owner drawing through this one handler.
            try { BCFunctions.TVDrawNode(sender, e); }
            catch { }
        }

        private void TVPoints_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (TVPoints.SelectedNode == null) return;
                // Kept in PointGroups.Name so the next load reselects this group.
                PointGroups.Name = TVPoints.SelectedNode.Text;
            }
            catch { }
        }
    }
}
