using System;
using DrareRel;

namespace DaldaDex
{
    public partial class frmVdFramed
    {
        /// <summary>
        /// The "Alignment" menu: the HIP data (plan: HIPs, curves, centre line, cross lines and the
        /// grid along the alignment) and the VIP data (levels).
        /// </summary>
        partial void AddAlignmentCommands()
        {
            System.Windows.Forms.ToolStripMenuItem xMenu = AddMenu("Alignment");
            AddCommand(xMenu, "HIP Data", mnuAlnHIPData_Click);
            AddCommand(xMenu, "VIP Data", mnuAlnVIPData_Click);
        }

        /// <summary>
        /// The forms work on the current alignment: the project's first one when none of its
        /// alignments is current, loaded fresh from its files.
        /// </summary>
        static void SelectCurrentAlignment()
        {
            if (!gEntitys.CheckEntityExist("ALN", Alignments.Name)) Alignments.Name = gEntitys.GetDefaultEntity("ALN");
            Alignments.Deserialize();
        }

        private void mnuAlnHIPData_Click(object sender, EventArgs e)
        {
            SelectCurrentAlignment();
            using (frmLDTAlnHIPData xForm = new frmLDTAlnHIPData(ActiveDocument))
            {
                xForm.ShowDialog(this);
            }
        }

        private void mnuAlnVIPData_Click(object sender, EventArgs e)
        {
            SelectCurrentAlignment();
            using (frmLDTAlnVIPData xForm = new frmLDTAlnVIPData(ActiveDocument))
            {
                xForm.ShowDialog(this);
            }
        }
    }
}
