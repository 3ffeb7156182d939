/*
 * Exercises the demo data feature from end to end. Each test opens a project through TestProject
 * and fills the demo folder, either through the main window's Demo menu or by calling DemoLDT
 * directly. It then feeds the written files to the program's readers and checks counts or
 * contents. The helpers locate files under BelviLio.PathDemoData, count non-empty lines, list the
 * folder in ordinal order and split DXF files into code/value pairs. This way the assertions are
 * measured against the files that were just written. The readers (PointGroups, Strings, HIPPoints,
 * VIPPoints) are used through static members, so each test reads a file and then inspects that
 * store's list straight away.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DaldaDex;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace DrareRel.Tests
{
    public class DemoTests
    {
        /// <summary>
        /// The exact set of names Create Demo Data must leave in the folder. The point reader test
        /// also takes its point files from here, using the names that start with "10". Order here
        /// does not matter, because comparisons sort both sides ordinally.
        /// </summary>
        static readonly string[] mAllFiles =
        {
            "101_Demo_Pts_Ini_XYZ.CSV", "102_Demo_Pts_Fin_XYZ.CSV", "103_Demo_Pts_Demo_XYZ.CSV",
            "104_Demo_PtsAppGridAln_XYZ.CSV", "105_Demo_PtsAppGridXY_XYZ.CSV", "106_Demo_Pts_ZeroRL_XYZ.CSV",
            "111_Demo_Boundary_ChXY.CSV", "112_Demo_String_ChXYZ.CSV", "113_Demo_HIP_ChXY.CSV",
            "114_Demo_ALN_AppGrid_ChXY.CSV", "121_Demo_String_CL.CSV", "122_Demo_String_RE.CSV",
            "123_Demo_String_LE.CSV", "131_Demo_TIN_P1P2P3.CSV", "201_Demo_Pts.DXF",
            "202_Demo_PtsWithText.DXF", "203_Demo_String.DXF", "204_Demo_PtsWithBlk.DXF",
        };

        /// <summary>
        /// The stored demo path uses backslashes, which are swapped for the platform separator so
        /// the tests also run where "/" is used. Demo("") gives the folder itself, which DemoFiles
        /// lists.
        /// </summary>
        static string Demo(string xName) => Path.Combine(BelviLio.PathDemoData.Replace('\\', Path.DirectorySeparatorChar), xName);

        /// <summary>Opens a project and runs Demo > Create Demo Data in its main window.</summary>
        static frmVdFramed OpenWithDemoData() => CreateDemoData(TestProject.Open());

        /// <summary>
        /// Finds the top-level "Demo" menu and its "Create Demo Data" item by their text. Single
        /// throws if either is missing or appears twice, so a renamed menu item fails the test
        /// rather than being skipped. The same window is returned so the call can be chained after
        /// TestProject.Open.
        /// </summary>
        static frmVdFramed CreateDemoData(frmVdFramed xMain)
        {
            var xDemo = (ToolStripMenuItem)xMain.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Demo");
            xDemo.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Create Demo Data").PerformClick();
            return xMain;
        }

        /// <summary>
        /// Counts lines that are not exactly empty, so a trailing blank line is ignored but a line
        /// holding only spaces still counts.
        /// </summary>
        static int Rows(string xName) => File.ReadAllLines(Demo(xName)).Count(l => l != "");

        /// <summary>
        /// Bare file names, sorted ordinally so the comparison does not depend on culture or on the
        /// order the file system returns.
        /// </summary>
        static IEnumerable<string> DemoFiles() => Directory.GetFiles(Demo("")).Select(Path.GetFileName).OrderBy(n => n, System.StringComparer.Ordinal);

        [Fact]
        public void CreateDemoDataFillsTheDemoDataFolderWithEveryFile()
        {
            // Only the exact-equality check below shows that the stray file written next was
            // deleted; a missing demo file or an extra one both fail it.
            using (frmVdFramed xMain = TestProject.Open())
            {
                // Files already there are cleared first.
                File.WriteAllText(Demo("old.txt"), "x");
                CreateDemoData(xMain);
                Assert.Equal(mAllFiles.OrderBy(n => n, System.StringComparer.Ordinal), DemoFiles());
            }
        }

        [Fact]
        public void DemoPointFilesAreTakenByThePointReaderAndTheTrianglesUseTheDemoPoints()
        {
            using (OpenWithDemoData())
            {
                // The six point files 101 to 106. The count is checked after each read, so each
                // read must leave only that file's rows, one line fewer than its non-empty lines,
                // and not add to the previous file's points.
                foreach (string xName in mAllFiles.Where(n => n.StartsWith("10")))
                {
                    gcLDTFileRead.PointsReadFromFileXYZC(Demo(xName));
                    Assert.Equal(Rows(xName) - 1, PointGroups.GetList().Count);
                }
                // The initial points are read again so the set holds exactly them. Both this set
                // and the corner keys below join doubles with default formatting, so equal values
                // give equal strings.
                gcLDTFileRead.PointsReadFromFileXYZC(Demo("101_Demo_Pts_Ini_XYZ.CSV"));
                var xPts = new HashSet<string>(PointGroups.GetList().Select(p => p.X + "," + p.Y + "," + p.Z));
                // Skip(1) drops the header. Each remaining row holds nine numbers: X, Y, Z of
                // corner P1, then of P2 and P3.
                var xCorners = File.ReadAllLines(Demo("131_Demo_TIN_P1P2P3.CSV")).Skip(1).Where(l => l != "")
                    .Select(l => l.Split(',').Select(double.Parse).ToArray()).ToList();
                Assert.Equal(318, xCorners.Count);
                // Every corner of all 318 triangles must be one of the initial demo points; i
                // steps 0, 3, 6 over the three corners.
                foreach (double[] xT in xCorners)
                    for (int i = 0; i < 9; i += 3) Assert.Contains(xT[i] + "," + xT[i + 1] + "," + xT[i + 2], xPts);
            }
        }

        [Fact]
        public void DemoStringFilesAreTakenByTheStringReader()
        {
            using (OpenWithDemoData())
            {
                // Unlike the point files, these are compared with every non-empty line. The
                // current string name is taken from the file name before each read.
                foreach (string xName in new[] { "111_Demo_Boundary_ChXY.CSV", "112_Demo_String_ChXYZ.CSV",
                    "121_Demo_String_CL.CSV", "122_Demo_String_RE.CSV", "123_Demo_String_LE.CSV" })
                {
                    Strings.Name = Path.GetFileNameWithoutExtension(xName);
                    Assert.True(Strings.ReadFromFile(Demo(xName)), xName);
                    Assert.Equal(Rows(xName), Strings.Count());
                }
            }
        }

        [Fact]
        public void DemoAlignmentFilesAreTakenByTheAlignmentReaders()
        {
            using (OpenWithDemoData())
            {
                // These two calls write the extra files "Demo AlnXYRTL.CSV" and "Demo VIP.CSV"
                // read below, which the menu command does not create.
                DemoLDT.xCreatHIPCurvRTL(BelviLio.PathDemoData);
                DemoLDT.xCreateReadFrmFileAlnVIP(BelviLio.PathDemoData);
                Alignments.Name = "ALN1";
                // Each of the three HIP reads leaves four HIPs in ALN1, so a read replaces the
                // list rather than appending to it.
                Assert.True(HIPPoints.ReadChXY(Demo("114_Demo_ALN_AppGrid_ChXY.CSV")));
                Assert.Equal(4, HIPPoints.GetList().Count);
                Assert.True(HIPPoints.ReadXYRT(Demo("Demo AlnXYRTL.CSV")));
                Assert.Equal(4, HIPPoints.GetList().Count);
                Assert.True(HIPPoints.ReadChXY(Demo("113_Demo_HIP_ChXY.CSV")));
                Assert.Equal(4, HIPPoints.GetList().Count);
                Assert.True(VIPPoints.Read(Demo("Demo VIP.CSV")));
                Assert.Equal(27, VIPPoints.GetList().Count);
            }
        }

        /// <summary>The entity types of a DXF by count, after checking its pairs, sections and blocks.</summary>
        static Dictionary<string, int> DxfEntities(string xFile)
        {
            // An ASCII DXF is a run of group-code/value line pairs, so an odd line count fails at
            // once. Codes are trimmed before parsing because they may be padded with spaces.
            string[] xL = File.ReadAllLines(xFile);
            Assert.True(xL.Length % 2 == 0);
            var xPairs = Enumerable.Range(0, xL.Length / 2).Select(i => (Code: int.Parse(xL[2 * i].Trim()), Value: xL[2 * i + 1])).ToList();
            Assert.Equal((0, "EOF"), xPairs.Last());
            // The value right after each (0, SECTION) pair is the section name. The file must have
            // exactly these four sections, in this order.
            var xSections = xPairs.Where((p, i) => i > 0 && xPairs[i - 1] == (0, "SECTION")).Select(p => p.Value);
            Assert.Equal(new[] { "HEADER", "TABLES", "BLOCKS", "ENTITIES" }, xSections);
            // Block names come from the BLOCK records; every INSERT must name one of them.
            var xBlocks = new List<string>();
            // xType holds the type of the last code-0 record, so a code-2 name is attributed to
            // the BLOCK or INSERT it follows. The check relies on BLOCKS coming before ENTITIES,
            // which the section assertion above has already ensured.
            string xType = "";
            foreach (var p in xPairs)
            {
                if (p.Code == 0) xType = p.Value;
                else if (p.Code == 2 && xType == "BLOCK") xBlocks.Add(p.Value);
                else if (p.Code == 2 && xType == "INSERT") Assert.Contains(p.Value, xBlocks);
            }
            // Takes the pairs after (2, ENTITIES) up to ENDSEC and counts the code-0 records by
            // type. For example, 203 gives POLYLINE 1, VERTEX 11 and SEQEND 1: one polyline with
            // eleven vertices closed by its end marker.
            var xEntities = xPairs.Skip(xPairs.IndexOf((2, "ENTITIES")) + 1).TakeWhile(p => p != (0, "ENDSEC"));
            return xEntities.Where(p => p.Code == 0).GroupBy(p => p.Value).ToDictionary(g => g.Key, g => g.Count());
        }

        [Fact]
        public void DemoDxfFilesParseAsDxfWithTheirEntities()
        {
            using (OpenWithDemoData())
            {
                // This call writes "Demo HIP.DXF", checked last, which is not among the menu's
                // files.
                DemoLDT.xCreateReadFrmDwgAlnHIP(BelviLio.PathDemoData);
                Assert.Equal(new Dictionary<string, int> { { "POINT", 164 } }, DxfEntities(Demo("201_Demo_Pts.DXF")));
                Assert.Equal(new Dictionary<string, int> { { "TEXT", 164 } }, DxfEntities(Demo("202_Demo_PtsWithText.DXF")));
                Assert.Equal(new Dictionary<string, int> { { "POLYLINE", 1 }, { "VERTEX", 11 }, { "SEQEND", 1 } }, DxfEntities(Demo("203_Demo_String.DXF")));
                // 492 attributes over 164 inserts is three per point, with each insert closed by
                // its own SEQEND.
                Assert.Equal(new Dictionary<string, int> { { "INSERT", 164 }, { "ATTRIB", 492 }, { "SEQEND", 164 } }, DxfEntities(Demo("204_Demo_PtsWithBlk.DXF")));
                Assert.Equal(new Dictionary<string, int> { { "POLYLINE", 1 }, { "VERTEX", 4 }, { "SEQEND", 1 } }, DxfEntities(Demo("Demo HIP.DXF")));
            }
        }

        [Fact]
        public void DemoDrawingsOpenedInTheMainWindowAreReadByReadFromDrawing()
        {
            using (frmVdFramed xMain = TestProject.Open())
            {
                // The files are written directly, without the Demo menu; the return value must be
                // true.
                Assert.True(DemoLDT.xCreateAllFile(BelviLio.PathDemoData));
                // Rows of the initial points without their header. Column 2 is parsed as Z with
                // the invariant culture, and column 3 is the point code.
                var xRows = DemoLDT.LoadPtsIni().Skip(1).Select(l => l.Split(',')).ToList();
                var xZ = xRows.Select(a => double.Parse(a[2], CultureInfo.InvariantCulture)).ToList();
                vdDocument xDoc = xMain.ActiveDocument;
                Assert.True(xDoc.Open(Demo("201_Demo_Pts.DXF")));
                // The group is cleared first so the list holds only what this read finds.
                PointGroups.Clear();
                Assert.True(PointGroups.ReadZValueOfPoint(xDoc, "DEMO_PTS"));
                Assert.Equal(xZ, PointGroups.GetList().Select(p => p.Z));
                // The block drawing replaces the points drawing; its attributes give Z, number and code.
                Assert.True(xDoc.Open(Demo("204_Demo_PtsWithBlk.DXF")));
                Assert.False(PointGroups.ReadZValueOfPoint(xDoc, "DEMO_PTS"));
                Assert.True(PointGroups.ReadDrawingBlock(xDoc, true, "DEMO_PT", "Z", "PTNO", "DESC"));
                Assert.Equal(xZ, PointGroups.GetList().Select(p => p.Z));
                // Point numbers are expected to be the 1-based row positions of the initial
                // points, each paired with that row's code.
                Assert.Equal(xRows.Select((a, i) => (i + 1) + " " + a[3]), PointGroups.GetList().Select(p => p.PtNo + " " + p.Code));
                // Opening a file that does not exist returns false instead of throwing.
                Assert.False(xDoc.Open(Demo("none.DXF")));
            }
        }

        [Fact]
        public void ChoosingATopicWritesThatTopicsFiles()
        {
            using (frmVdFramed xMain = TestProject.Open())
            {
                // Searches all nested controls; Single requires exactly one control named TVDemo.
                TreeView xTV = (TreeView)xMain.Controls.Find("TVDemo", true).Single();
                // The tree reports a choice once it is on screen.
                xMain.Show();
                // The keys are tree node names found by Find. Each value is the exact, ordinally
                // sorted list of files its topic must write, so any extra or missing file fails.
                var xTopics = new Dictionary<string, string[]>
                {
                    { "102103", new[] { "Demo Pts Ini.CSV", "Demo TIN.CSV" } },
                    { "104103", new[] { "Demo ALN App Grid.CSV", "Demo HIP.CSV", "Demo PtsAppGridAln.CSV" } },
                    { "201101", new[] { "Demo HIP.DXF", "Demo Pts Ini.DXF" } },
                };
                foreach (var xTopic in xTopics)
                {
                    // The folder is emptied before each choice, so the listing shows only the
                    // files that this topic wrote.
                    DemoLDT.xDeleteAllFile(BelviLio.PathDemoData);
                    xTV.SelectedNode = xTV.Nodes.Find(xTopic.Key, true).Single();
                    Assert.Equal(xTopic.Value, DemoFiles());
                }
            }
        }
    }
}
