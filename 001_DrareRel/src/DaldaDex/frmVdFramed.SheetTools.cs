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

        private void mnuTSData_Click(object sender, EventArgs e)
        {
            new frmTSData().Show();
        }
    }
}
