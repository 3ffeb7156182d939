/*
 * Adds a Cross Sections command that asks for a chainage, loads that section, draws it into the
 * active document and saves it as DXF; the input box gives its answer through BelviLio.Cancel and
 * BelviLio.InputValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrareRel;

namespace DaldaDex
{
    public partial class frmVdFramed
    {
        partial void AddCrossSectionsCommands()
        {
            ToolStripMenuItem xMenu = AddMenu("Cross Sections");
            AddCommand(xMenu, "Draw Cross Section ...", mnuDrawCrossSection_Click);
        }

        private void mnuDrawCrossSection_Click(object sender, EventArgs e)
        {
            List<double> xChs = KXChainages.GetList(true);
            // The box offers the first listed chainage, or "0" when the list is empty.
            frmLDTInputBox fInput = new frmLDTInputBox("Cross Sections", "Chainage ?", xChs.Count > 0 ? xChs[0].ToString() : "0", 1);
            fInput.ShowDialog();
            fInput.Dispose();
            double xCh;
            // Cancel or an unparsable entry ends silently; only a failed draw or save shows a
            // message.
            if (BelviLio.Cancel || !double.TryParse(BelviLio.InputValue, out xCh)) return;
            if (!DrawCrossSection(xCh))
                MessageBox.Show("No cross section drawn at chainage " + xCh + ".", "Cross Sections");
        }

        /// <summary>
        /// Draws the section at chainage xCh (CS\CS-&lt;ch&gt;.XML) into the active document and saves it
        /// as DWG_CS\CS-&lt;ch&gt;.DXF (KXCS.Deserialise converts a section written as XML).
        /// </summary>
        internal bool DrawCrossSection(double xCh)
        {
            KXCS.Deserialise(xCh);
            // An empty section returns before New(), so the open drawing is kept.
            if (KXCS.CS.mPoints.Count == 0) return false;
            ActiveDocument.New();
            KXDwg.mVDDocument = ActiveDocument;
            KXDwg.mCh = xCh;
            KXDwg.mDwgDetails = KXDwg.mTypeDwgDetails = KXSettings.Current.mDwgDetails;
            KXDwg.mDwgDetails1 = KXDwg.mTypeDwgDetails1 = KXSettings.Current.mDwgDetails1s;
            KXDwg.ResetDwgVariables();
            if (!KXDwg.DrawCSDwg(xCh)) return false;
            return KXDwg.SaveDwgForSingleDwgMultiLayer(BelviLio.PathProj + "\\DWG_CS\\CS-" + xCh + ".DXF");
        }
    }
}
