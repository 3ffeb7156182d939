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
            }
        }
    }
}
