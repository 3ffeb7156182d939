using System;
using System.Windows.Forms;

namespace DaldaDex
{
    public partial class frmVdFramed
    {
        partial void AddSheetToolsCommands()
        {
            ToolStripMenuItem xMenu = AddMenu("Sheet Tools");
            AddCommand(xMenu, "L Section", mnuLSection_Click);
            AddCommand(xMenu, "String / TIN Cutting", mnuTSData_Click);
        }

        // Each tool has its own CAD control and sheets and keeps to the project made current at
        // start, so it is shown beside the main window rather than over its document.
        private void mnuLSection_Click(object sender, EventArgs e)
        {
            new frmKXLSec().Show();
        }

        // The cutting tool calculates in a point group and alignment of its own; the project's
        // current ones are made current again when it closes.
        private void mnuTSData_Click(object sender, EventArgs e)
        {
            string xGroup = DrareRel.PointGroups.Name, xAln = DrareRel.Alignments.Name;
            frmTSData xForm = new frmTSData();
            xForm.FormClosed += (s, a) => { DrareRel.PointGroups.Name = xGroup; DrareRel.Alignments.Name = xAln; };
            xForm.Show();
        }
    }
}
