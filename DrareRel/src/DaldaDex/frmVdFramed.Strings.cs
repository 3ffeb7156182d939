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
            // The form works on the current string: the project's first one when none is current.
            if (!gEntitys.CheckEntityExist("STR", Strings.Name)) Strings.Name = gEntitys.GetDefaultEntity("STR");
            // Its offsets tab cuts the strings with the cross lines of the current alignment.
            SelectCurrentAlignment();
            using (frmLDTStringData MyFrm = new frmLDTStringData(ActiveDocument))
            {
                MyFrm.ShowDialog(this);
            }
        }
    }
}
