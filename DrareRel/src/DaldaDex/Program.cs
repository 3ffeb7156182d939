using System;
using System.IO;
using System.Windows.Forms;

namespace DaldaDex
{
    /// <summary>
    /// The program's start: points BelviLio.Drive at the projects folder (first argument), opens the
    /// project named by the second argument (default Demo) and runs the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Start(args));
        }

        /// <summary>
        /// Builds the main window and opens the project in it, as Main does before Application.Run.
        /// </summary>
        public static frmVdFramed Start(string[] args)
        {
            string xDrive = args.Length > 0 ? args[0] : DefaultDrive();
            string xProject = args.Length > 1 ? args[1] : "Demo";
            if (!xDrive.EndsWith(Path.DirectorySeparatorChar.ToString()) && !xDrive.EndsWith("\\"))
                xDrive += Path.DirectorySeparatorChar;
            DrareRel.BelviLio.Drive = xDrive;
            frmVdFramed xMain = new frmVdFramed();
            xMain.OpenProject(xProject);
            return xMain;
        }

        /// <summary>
        /// The code's own C:\CQ_Projects\ on Windows, CQ_Projects in the user's home folder elsewhere.
        /// </summary>
        static string DefaultDrive()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) return DrareRel.BelviLio.Drive;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "CQ_Projects") + Path.DirectorySeparatorChar;
        }
    }
}
