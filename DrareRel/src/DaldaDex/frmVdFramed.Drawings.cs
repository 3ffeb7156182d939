using System.Windows.Forms;
using DrareRel;

namespace DaldaDex
{
    public partial class frmVdFramed
    {
        /// <summary>
        /// The Drawings menu: the plan, the long section on screen and its settings, the
        /// long-section sheets of a set-up, HIP bearing tables, prisms, and the process codes form
        /// opened on its survey-code or point-plan tab. Each works on the current alignment, point
        /// group and active document.
        /// </summary>
        partial void AddDrawingsCommands()
        {
            ToolStripMenuItem xMenu = AddMenu("Drawings");
            AddCommand(xMenu, "Plan", (s, e) => gLDTDrawPlan.DrawPlan(ActiveDocument));
            AddCommand(xMenu, "L Section", (s, e) => gLDTDrawLS.DrawLSections(ActiveDocument));
            AddCommand(xMenu, "L Section Display Settings", (s, e) => { using (Form xForm = new frmLDTDwgLSDesSetup(ActiveDocument, 0, 0)) xForm.ShowDialog(); });
            AddCommand(xMenu, "L Section Sheets", (s, e) => DrawingsCreateLS());
            AddCommand(xMenu, "HIP Bearing Tables", (s, e) => gcLDTDwgFunctions.DrawBearingBlock(ActiveDocument));
            AddCommand(xMenu, "Prisms", (s, e) => gcLDTDwgFunctions.DrawPrisms(ActiveDocument, gPrisms.GetList(), 1, "6"));
            AddCommand(xMenu, "Process Codes", (s, e) => { using (Form xForm = new frmLDTDwgProcessCodes(ActiveDocument, "Survey Codes")) xForm.ShowDialog(); });
            AddCommand(xMenu, "Point Plan", (s, e) => { using (Form xForm = new frmLDTDwgProcessCodes(ActiveDocument, "Point Plan")) xForm.ShowDialog(); });
        }

        /// <summary>
        /// Asks the 3-digit id of a long-section set-up and draws its sheets, each saved in DWG_LS;
        /// the last one stays in the window.
        /// </summary>
        void DrawingsCreateLS()
        {
            using (frmLDTInputBox xForm = new frmLDTInputBox("Long Section Sheets", "Set-up Id (3 digits) ?", "", 1)) xForm.ShowDialog();
            if (BelviLio.Cancel) return;
            if (LSDwgDefs.GetById(BelviLio.InputValue) == null)
            {
                MessageBox.Show("No long-section set-up " + BelviLio.InputValue, "CalQuan");
                return;
            }
            gLDTLSectionDrawing.Reset(ActiveDocument);
            gLDTLSectionDrawing.CreateLS(BelviLio.InputValue);
        }
    }
}
