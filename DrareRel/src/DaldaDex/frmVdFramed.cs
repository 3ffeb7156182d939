using System;
using System.Windows.Forms;
using DrareRel;
using VectorDraw.Professional.vdObjects;

namespace DaldaDex
{
    /// <summary>
    /// The main window: the CAD control filling it and a menu of the program's commands. Every form
    /// it opens works on the active document of its CAD control.
    /// </summary>
    public partial class frmVdFramed : Form
    {
        public frmVdFramed()
        {
            InitializeComponent();
            AddFileCommands();
            AddPointsCommands();
            AddAlignmentCommands();
            AddStringsCommands();
            AddContoursCommands();
            AddDrawingsCommands();
            AddCrossSectionsCommands();
            AddSheetToolsCommands();
            AddDemoCommands();
        }

        // Each group of commands is built in its own part of this class, frmVdFramed.<group>.cs.
        partial void AddFileCommands();
        partial void AddPointsCommands();
        partial void AddAlignmentCommands();
        partial void AddStringsCommands();
        partial void AddContoursCommands();
        partial void AddDrawingsCommands();
        partial void AddCrossSectionsCommands();
        partial void AddSheetToolsCommands();
        partial void AddDemoCommands();

        /// <summary>
        /// Adds a top-level menu to the main menu.
        /// </summary>
        ToolStripMenuItem AddMenu(string xText)
        {
            ToolStripMenuItem xMenu = new ToolStripMenuItem(xText);
            mnuMain.Items.Add(xMenu);
            return xMenu;
        }

        /// <summary>
        /// Adds a command to a menu.
        /// </summary>
        ToolStripMenuItem AddCommand(ToolStripMenuItem xMenu, string xText, EventHandler xClick)
        {
            ToolStripMenuItem xItem = new ToolStripMenuItem(xText, null, xClick);
            xMenu.DropDownItems.Add(xItem);
            return xItem;
        }

        public vdDocument ActiveDocument
        {
            get { return VDFC.BaseControl.ActiveDocument; }
        }

        /// <summary>
        /// Makes the project current, builds its folder tree, loads the stores that no form loads and
        /// makes the project's point group and alignment current, as the Points and Alignment menus do.
        /// </summary>
        public bool OpenProject(string xProject)
        {
            BCFunctions.SetProjectName(xProject);
            if (!PTMFunctions.CheckProjFolderStructure(ActiveDocument)) return false;
            gSettings.xDeserialize();
            gEntitys.xDeSerialise();
            ProcessCodeDefs.xDeserialize();
            gPrisms.xDeserialize();
            KXParamRangeValues.xDeserialize();
            KXSettings.xDeserialize();
            SelectCurrentPointGroup();
            SelectCurrentAlignment();
            Text = "DrareRel - " + BelviLio.PathProj;
            return true;
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
