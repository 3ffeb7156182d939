using System;
using System.IO;
using DaldaDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrareRel.Tests
{
    /// <summary>
    /// Opens a fresh project in a temporary projects folder through the program's own start.
    /// </summary>
    public static class TestProject
    {
        public static string Drive { get; private set; }

        public static frmVdFramed Open(string xProject = "T")
        {
            Drive = Path.Combine(Path.GetTempPath(), "DrareRelTests", Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Drive);
            return Program.Start(new[] { Drive, xProject });
        }

        /// <summary>A file or folder of the current project, from its parts.</summary>
        public static string PathOf(params string[] xParts)
        {
            return Path.Combine(BelviLio.PathProj, Path.Combine(xParts));
        }
    }
}
