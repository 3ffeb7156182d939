using System;
using System.Windows.Forms;
using DrareRel;

namespace DaldaDex
{
    /// <summary>
    /// The File menu's Open Drawing command: a DXF drawing opened into the active document, which
    /// the forms (e.g. Points > Read From Drawing) then read; and Save Drawing As, which writes it.
    /// </summary>
    public partial class frmVdFramed
    {
        partial void AddFileCommands()
        {
            ToolStripMenuItem xItem = new ToolStripMenuItem("Open Drawing...", null, mnuFileOpenDrawing_Click);
            mnuFile.DropDownItems.Insert(mnuFile.DropDownItems.IndexOf(mnuExit), xItem);
            xItem = new ToolStripMenuItem("Save Drawing As...", null, mnuFileSaveDrawing_Click);
            mnuFile.DropDownItems.Insert(mnuFile.DropDownItems.IndexOf(mnuExit), xItem);
        }

        /// <summary>
        /// Saves the active document as a DXF file (the drawing area shows nothing, so this is how
        /// a drawn plan or long section is kept and looked at).
        /// </summary>
        private void mnuFileSaveDrawing_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog xDialog = new SaveFileDialog())
                {
                    xDialog.Filter = "Drawing (*.dxf)|*.dxf";
                    xDialog.InitialDirectory = BelviLio.PathProj;
                    if (xDialog.ShowDialog(this) != DialogResult.OK) return;
                    if (!ActiveDocument.SaveAs(xDialog.FileName)) MessageBox.Show("Cannot save " + xDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for a DXF file, starting in the project folder, and opens it in place of the
        /// drawing the document held.
        /// </summary>
        private void mnuFileOpenDrawing_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog xDialog = new OpenFileDialog())
                {
                    xDialog.Filter = "Drawing (*.dxf)|*.dxf";
                    xDialog.InitialDirectory = BelviLio.PathProj;
                    if (xDialog.ShowDialog(this) != DialogResult.OK) return;
                    if (!ActiveDocument.Open(xDialog.FileName))
                    {
                        MessageBox.Show("Cannot open " + xDialog.FileName);
                        return;
                    }
                }
                ActiveDocument.ZoomExtents();
                ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
