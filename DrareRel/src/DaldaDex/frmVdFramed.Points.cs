using System;
using System.Windows.Forms;
using DrareRel;

namespace DaldaDex
{
    /// <summary>
    /// The Points menu: the point-group window, point text, reading points from the drawing and the
    /// X-Y grid.
    /// </summary>
    public partial class frmVdFramed
    {
        partial void AddPointsCommands()
        {
            ToolStripMenuItem xMenu = AddMenu("Points");
            AddCommand(xMenu, "Points Data", mnuPointsData_Click);
            AddCommand(xMenu, "Draw Point Text", mnuPointsDrawText_Click);
            AddCommand(xMenu, "Read From Drawing", mnuPointsReadFromDrawing_Click);
            AddCommand(xMenu, "Draw Grid", mnuPointsDrawGrid_Click);
        }

        /// <summary>
        /// The forms work on the current point group: the project's first one when none of its
        /// groups is current (as at start), so nothing is read into or drawn from a nameless group.
        /// </summary>
        static void SelectCurrentPointGroup()
        {
            if (!gEntitys.CheckEntityExist("PTS", PointGroups.Name)) PointGroups.Name = gEntitys.GetDefaultEntity("PTS");
        }

        private void mnuPointsData_Click(object sender, EventArgs e)
        {
            try
            {
                SelectCurrentPointGroup();
                using (frmLDTPtsData xForm = new frmLDTPtsData(ActiveDocument, "Points Data"))
                {
                    xForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The dialog only collects the choices: the group (PointGroups.Name), the fields
        /// (BelviLio.TextDrawParameters) and whether to erase the group's old text
        /// (BelviLio.EraseLayers); it leaves BelviLio.Cancel false when Draw was pressed. The text
        /// uses the font it prepares (gFonts.FontID, set by the dialog and edited through its Font
        /// button) in that font's colour.
        /// </summary>
        private void mnuPointsDrawText_Click(object sender, EventArgs e)
        {
            try
            {
                SelectCurrentPointGroup();
                using (frmLDTPtsDrawText xForm = new frmLDTPtsDrawText())
                {
                    xForm.ShowDialog(this);
                }
                if (BelviLio.Cancel) return;
                gFont xFont = gFonts.GetByID(gFonts.FontID);
                gcLDTDwgFunctions.DrawPointText(ActiveDocument, BelviLio.EraseLayers, BelviLio.TextDrawParameters, xFont, xFont.Color);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnuPointsReadFromDrawing_Click(object sender, EventArgs e)
        {
            try
            {
                SelectCurrentPointGroup();
                using (frmLDTDwgExtractPoints xForm = new frmLDTDwgExtractPoints(ActiveDocument))
                {
                    xForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnuPointsDrawGrid_Click(object sender, EventArgs e)
        {
            try
            {
                SelectCurrentPointGroup();
                using (frmLDTDwgDrawGrid xForm = new frmLDTDwgDrawGrid(ActiveDocument))
                {
                    xForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
