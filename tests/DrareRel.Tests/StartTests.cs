/*
 * Starting the program with a drive and a project name should create the project's folders, plan
 * drawing, settings and entity list, and a second start should make the saved alignment and its
 * HIP points current again. The first block opens Road1 and reads HIP points from a CSV. The
 * second clears Alignments.Name and restarts through Program.Start with the same drive and name.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DrareRel.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheProjectWithItsFoldersAndSettings()
        {
            using (var xMain = TestProject.Open("Road1"))
            {
                Assert.Equal(TestProject.Drive + "Road1", BelviLio.PathProj);
                foreach (string xDir in new[] { "LDT", "Reports", "Settings", "CS", "DWG_LS", "DWG_CS", "DemoData" })
                    Assert.True(Directory.Exists(TestProject.PathOf(xDir)), xDir);
                Assert.True(File.Exists(TestProject.PathOf("DWG_PLAN", "Drawing1.DXF")));
                Assert.Contains(gSettings.mSetting, s => s.xType == "Point Group");
                Assert.True(File.Exists(TestProject.PathOf("LDT", "EntityList.XML")));
                Assert.Contains(gEntitys.mLst, e => e.gEntityType == "ALN" && e.gEntityName == "ALN1");
                Alignments.Name = "ALN1";
                // A header row plus two points, at chainage 0 and 100, which the restart must
                // bring back as X 0 and 100.
                File.WriteAllLines(TestProject.PathOf("hip.csv"), new[] { "Chainage,X,Y", "0,0,0", "100,100,0" });
                Assert.True(HIPPoints.ReadChXY(TestProject.PathOf("hip.csv")));
            }
            // A restart makes the project's saved alignment current without a form being opened.
            Alignments.Name = "";
            using (var xMain = DaldaDex.Program.Start(new[] { TestProject.Drive, "Road1" }))
            {
                Assert.Equal("ALN1", Alignments.Name);
                Assert.Equal(new[] { 0.0, 100 }, HIPPoints.GetList().Select(p => p.X));
            }
        }
    }
}
