/*
 * Adds a Contours menu whose single Auto Run command opens the script-running form as a modal
 * dialog on the active document.
 */
using System;
using DrareRel;

namespace DaldaDex
{
    public partial class frmVdFramed
    {
        partial void AddContoursCommands()
        {
            var xMenu = AddMenu("Contours");
            AddCommand(xMenu, "Auto Run", mnuContoursAutoRun_Click);
        }

        /// <summary>
        /// Runs the scripts of LDT\LDT-Script.XML on the active document.
        /// </summary>
        private void mnuContoursAutoRun_Click(object sender, EventArgs e)
        {
            // A new form is built on each click and disposed when its dialog closes.
            using (frmLDTFileAutoRunExecute xForm = new frmLDTFileAutoRunExecute(ActiveDocument))
            {
                xForm.ShowDialog(this);
            }
        }
    }
}
