/*
 * Fills point groups or triangle data from the VectorDraw document given to the constructor,
 * through three tabs that each have a tree, options and a Read button. On load, the two layer
 * trees and the block tree are filled and the saved block-tab choices are restored. The Points tab
 * passes the selected layer name to PointGroups, reading either point Z values or text. On the
 * Block tab, choosing a block refills the attribute combos; Read then checks and copies the
 * choices into fields, saves them to the per-user registry and calls PointGroups.ReadDrawingBlock.
 * The TIN tab passes the selected layer name to gcTraingles.ReadTriangles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using VectorDraw.Professional.vdObjects;

namespace DrareRel
{
    public partial class frmLDTDwgExtractPoints : Form
    {
        #region Fields

        private double mBlockZValue;
        /// <summary>
        /// Validation2 fills these from the block tree and attribute combos, and
        /// btnReadDrawingBlock_Click passes them on. An attribute field holds "None" when its combo
        /// has no selection.
        /// </summary>
        private string mBlockName;
        private string mAttZValue;
        private string mAttPointNo;
        private string mAttDesc;
        /// <summary>
        /// Per instance, so each form reads from the document passed to its own constructor.
        /// </summary>
        private vdDocument mDocument;

        #endregion Fields

        #region Constructors

        public frmLDTDwgExtractPoints(vdDocument xDocument)
        {
            InitializeComponent();
            // Load only fires once the form is shown, so the document is set before the trees are
            // filled from it.
            mDocument = xDocument;
        }

        #endregion Constructors

        #region Methods

        private void frmLDTPtsReadDWGPoints_Load(object sender, EventArgs e)
        {
            try
            {
                // The title shows the name of the point group the read data goes into.
                Text = "Read From Drawing, Point Group :  " + PointGroups.Name;
                BCFunctions.PopTVLayers(mDocument, TVPts);
                BCFunctions.PopBlocks(mDocument, TVBlocks);
                GetSettings2();
                BCFunctions.PopTVLayers(mDocument, TVTIN);
            }
            catch (System.Exception ex)
            {
            }
        }

        private void frmReadDWGPoints_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        #region Read Points

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (System.Exception ex)
            {
            }
        }

        private void btnReadDrawing_Click(object sender, EventArgs e)
        {
            try
            {
                // With no layer selected, nothing is cleared or read.
                if (TVPts.SelectedNode == null) return;
                string xLayerName = TVPts.SelectedNode.Text;
                // Clearing comes before the read, so earlier data is gone even if the read below
                // returns false.
                if (chkDeleteExisting.Checked)
                {
                    PointGroups.Clear();
                }
                Cursor = Cursors.WaitCursor;
                // Both radio buttons sit in the same panel, so at most one of these branches runs;
                // "Z Value Of Point" is checked by default.
                if (rbtnZValeOfPoint.Checked)
                {
                    if (!PointGroups.ReadZValueOfPoint(mDocument, xLayerName))
                    {
                        // Resetting here is repeated by the finally block, which also covers the
                        // success and exception paths.
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                if (rbtnText.Checked)
                {
                    if (!PointGroups.ReadDataFromText(mDocument, xLayerName))
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "CalQuan");
            }
            finally { Cursor = Cursors.Default; }
        }

        private void btnReadDrawingBlock_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result means no block is selected (a message has been shown) or an
                // exception was caught; nothing is saved or read then.
                if (!Validation2()) return;
                // Settings are written before the read, so they persist even if the read throws.
                SaveSettings2();
                Cursor = Cursors.WaitCursor;
                PointGroups.ReadDrawingBlock(mDocument, chkDeleteExistingData.Checked, mBlockName, mAttZValue, mAttPointNo, mAttDesc);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "CalQuan");
            }
            finally { Cursor = Cursors.Default; }
        }

        #endregion Read Points

        private bool Validation2()
        {
            try
            {
                // The block name comes from the selected tree node's text and is used as given.
                if (TVBlocks.SelectedNode == null)
                {
                    MessageBox.Show("Please Select Block", "CalQuan");
                    return false;
                }
                mBlockName = TVBlocks.SelectedNode.Text;
                // SelectedIndex below zero means nothing was picked; for example, an untouched
                // Point No combo yields "None", while picking "PTNO " yields "PTNO". Picking the
                // "None" item gives the same value as no pick.
                if (cmbZValueOfBlock.SelectedIndex < 0)
                {
                    mAttZValue = "None";
                }
                else
                {
                    mAttZValue = cmbZValueOfBlock.Text.Trim();
                }
                if (cmbPointNo.SelectedIndex < 0)
                {
                    mAttPointNo = "None";
                }
                else
                {
                    mAttPointNo = cmbPointNo.Text.Trim();
                }
                if (cmbDesc.SelectedIndex < 0)
                {
                    mAttDesc = "None";
                }
                else
                {
                    mAttDesc = cmbDesc.Text.Trim();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The attribute combos offer the chosen block's attribute tags, and None.
        /// </summary>
        private void TVBlocks_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The block is looked up by the node text, so the tree text must match a name in
                // the document's block table.
                VectorDraw.Professional.vdPrimaries.vdBlock xBlock = mDocument.Blocks.FindName(TVBlocks.SelectedNode.Text);
                foreach (ComboBox xCmb in new[] { cmbZValueOfBlock, cmbPointNo, cmbDesc })
                {
                    // Clearing the items also drops the previous pick, so each combo has no
                    // selection until the user picks again.
                    xCmb.Items.Clear();
                    xCmb.Items.Add("None");
                    foreach (object xFigure in xBlock.Entities)
                    {
                        // Only attribute definitions in the block contribute; their tag strings
                        // become the choices, in entity order after "None".
                        if (xFigure is VectorDraw.Professional.vdFigures.vdAttribDef xDef) xCmb.Items.Add(xDef.TagString);
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void btnBlkExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SaveSettings2()
        {
            try
            {
                // Values are stored as strings; the delete flag is stored as "True" or "False",
                // which GetSettings2 parses back with Convert.ToBoolean.
                Application.UserAppDataRegistry.SetValue("ReadDwgBlocksZVal", cmbZValueOfBlock.Text.ToString());
                Application.UserAppDataRegistry.SetValue("ReadDwgBlocksDes", cmbDesc.Text.ToString());
                Application.UserAppDataRegistry.SetValue("ReadDwgBlocksPtNo", cmbPointNo.Text.ToString());
                // The block name is saved here, but GetSettings2 does not read it back.
                Application.UserAppDataRegistry.SetValue("ReadDwgBlocksName", TVBlocks.SelectedNode.Text.ToString());
                Application.UserAppDataRegistry.SetValue("ReadDwgBlocksDelete", chkDeleteExistingData.Checked.ToString());
            }
            catch (System.Exception ex)
            {
            }
        }

        private void GetSettings2()
        {
            try
            {
                // Missing keys fall back to an empty string, and to "False" for the delete flag.
                // The combos are drop-down lists, so a restored text only takes effect if a
                // matching item is present.
                cmbZValueOfBlock.Text = Application.UserAppDataRegistry.GetValue("ReadDwgBlocksZVal", "").ToString();
                cmbDesc.Text = Application.UserAppDataRegistry.GetValue("ReadDwgBlocksDes", "").ToString();
                cmbPointNo.Text = Application.UserAppDataRegistry.GetValue("ReadDwgBlocksPtNo", "").ToString();
                chkDeleteExistingData.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue("ReadDwgBlocksDelete", "False").ToString());
            }
            catch (System.Exception ex)
            {
            }
        }

        private void btnTINExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTINRead_Click(object sender, EventArgs e)
        {
            try
            {
                // With no layer selected, nothing is read.
                if (TVTIN.SelectedNode == null) return;
                Cursor = Cursors.WaitCursor;
                // The cursor is reset on both the success and exception paths, since this handler
                // has no finally block.
                gcTraingles.ReadTriangles(mDocument, TVTIN.SelectedNode.Text);
                Cursor = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "CalQuan");
            }
        }

        /// <summary>
        /// Shared owner-draw handler for the point, block and TIN layer trees.
        /// </summary>
        private void TV_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                // All drawing work is passed to BCFunctions.TVDrawNode along with the sender tree.
                BCFunctions.TVDrawNode(sender, e);
            }
            catch (System.Exception ex)
            {
            }
        }

        #endregion Methods
    }
}
