using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrareRel;

namespace DaldaDex
{
    public partial class frmVdFramed
    {
        // The DemoLDT writer of each tutorial topic of DemoLDT.PopTVLDT, by node key. The group
        // nodes and the topics that no writer's name matches write nothing. "Extract From Drawing"
        // reads the same drawings as "Read From Drawing": points, the string polyline and the
        // block drawing, the only one with blocks.
        private static readonly Dictionary<string, Action<string>> mDemoTopicWriters = new Dictionary<string, Action<string>>
        {
            { "101101", DemoLDT.xCreateReadFile },
            { "101102", DemoLDT.xCreateDrawPts },
            { "101103", DemoLDT.xCreateEditPts },
            { "101104", DemoLDT.xCreatePtsFrmString },
            { "102101", DemoLDT.xCreateContours },
            { "102102", DemoLDT.xCreateContoursDwgDtls },
            { "102103", DemoLDT.xCreateTIN },
            { "103101", DemoLDT.xCreateVolByGrid },
            { "103102", DemoLDT.xCreateVolByCS },
            { "103103", DemoLDT.xCreateVolByTIN },
            { "103104", DemoLDT.xCreateVolByTINWithBnd },
            { "104102", DemoLDT.xCreateAppGridXY },
            { "104103", DemoLDT.xCreateAppGridAln },
            { "105101", DemoLDT.xCreateReadFrmDwgPts },
            { "105102", DemoLDT.xCreateReadFrmDwgTxt },
            { "105103", DemoLDT.xCreateReadFrmDwgStr },
            { "105104", DemoLDT.xCreateReadFrmDwgAln },
            { "106101", DemoLDT.xCreateReadFrmDwgPts },
            { "106102", DemoLDT.xCreateReadFrmDwgStr },
            { "106103", DemoLDT.xCreateReadFrmDwgBlk },
            { "201101", DemoLDT.xCreateReadFrmDwgAlnHIP },
            { "201102", DemoLDT.xCreateReadFrmFileAlnHIP },
            { "201103", DemoLDT.xCreateEditHIPOnDwg },
            { "201104", DemoLDT.xCreatHIPCurvRTL },
            { "202102", DemoLDT.xCreateReadFrmFileAlnVIP },
            { "203101", DemoLDT.xCreateReadFrmDwgStr },
        };

        private TreeView TVDemo;

        /// <summary>
        /// The Demo menu with Create Demo Data, and the tutorial tree docked at the left of the
        /// window: choosing a topic writes its demo files into the project's DemoData folder.
        /// </summary>
        partial void AddDemoCommands()
        {
            ToolStripMenuItem xMenu = AddMenu("Demo");
            AddCommand(xMenu, "Create Demo Data", mnuCreateDemoData_Click);

            TVDemo = new TreeView();
            TVDemo.Name = "TVDemo";
            TVDemo.Dock = DockStyle.Left;
            TVDemo.Width = 300;
            TVDemo.HideSelection = false;
            TVDemo.AfterSelect += TVDemo_AfterSelect;
            DemoLDT.PopTVLDT(TVDemo);
            Controls.Add(TVDemo);
            // Docked after the menu and before the drawing, so the tree sits below the menu.
            Controls.SetChildIndex(TVDemo, 1);
        }

        private void mnuCreateDemoData_Click(object sender, EventArgs e)
        {
            if (!DemoLDT.xCreateAllFile(BelviLio.PathDemoData))
                MessageBox.Show("The demo data could not be written to " + BelviLio.PathDemoData, "Demo");
        }

        private void TVDemo_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null || !mDemoTopicWriters.TryGetValue(e.Node.Name, out Action<string> xWriter)) return;
                xWriter(BelviLio.PathDemoData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Demo");
            }
        }
    }
}
