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
        }

        public vdDocument ActiveDocument
        {
            get { return VDFC.BaseControl.ActiveDocument; }
        }

        /// <summary>
        /// Makes the project current, builds its folder tree and loads the stores that no form loads.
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
            Text = "DrareRel - " + BelviLio.PathProj;
            return true;
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
