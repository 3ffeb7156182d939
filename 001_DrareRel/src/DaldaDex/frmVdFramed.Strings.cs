using System;
using DrareRel;

namespace DaldaDex
{
    public partial class frmVdFramed
    {
        /// <summary>
        /// Strings: the string data form (read, import, edit, close and draw strings, the automatic
        /// boundary of the current point group, and the offsets of strings against the cross lines).
        /// </summary>
        partial void AddStringsCommands()
        {
            var xMenu = AddMenu("Strings");
            AddCommand(xMenu, "String Data", mnuStringData_Click);
        }

        private void mnuStringData_Click(object sender, EventArgs e)
        {
            using (frmLDTStringData MyFrm = new frmLDTStringData(ActiveDocument))
            {
                MyFrm.ShowDialog(this);
            }
        }
    }
}
