/*
 * Tests for the point-group store: reading point files, showing pages of a group in a grid,
 * editing and saving, drawing into and reading back from a VectorDraw document, and building TINs,
 * grids and sections. Each test opens a project with TestProject.Open in a using block and works
 * through static stores such as PointGroups, Alignments, XLines, Strings, CLPoints and
 * gcTraingles. Setting PointGroups.Name selects the current group, and the tests rely on setting
 * it again to reload what was saved. The helpers P and NewGroup build points and refill a named
 * group. Private form handlers and controls are reached by reflection with NonPublic and Instance
 * flags, and handlers are invoked with a null sender.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CQDelauney;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace DrareRel.Tests
{
    /// <summary>
    /// Everything the tests read or change lives in static stores, so each test names the group or
    /// alignment it uses before acting on it.
    /// </summary>
    public class PointsTests
    {
        /// <summary>
        /// Passes its arguments to the gcPoint constructor in the same order, so chainage, offset,
        /// number and code default to zero and empty when a test gives only coordinates.
        /// </summary>
        static gcPoint P(double x, double y, double z, double ch = 0, double os = 0, string no = "", string code = "")
        {
            return new gcPoint(x, y, z, ch, os, no, code);
        }

        /// <summary>
        /// Name is set first so that Clear and AddPoints act on the named group rather than
        /// whatever group was current before.
        /// </summary>
        static void NewGroup(string xName, params gcPoint[] xPoints)
        {
            PointGroups.Name = xName;
            PointGroups.Clear();
            PointGroups.AddPoints(xPoints.ToList(), true);
        }

        [Fact]
        public void EachFileFormatComesIntoTheCurrentGroupAndIsSavedWithIt()
        {
            using (TestProject.Open())
            {
                PointGroups.Name = "PTS1";
                Alignments.Name = "ALN1";
                string xFile = TestProject.PathOf("pts.csv");
                // Writes the text to one shared file, runs the given reader on it and returns the
                // current group, so every format lands in PTS1 unless the reader switches groups.
                Func<string, Action<string>, List<gcPoint>> Read = (xText, xReader) =>
                {
                    File.WriteAllText(xFile, xText);
                    xReader(xFile);
                    return PointGroups.GetList();
                };

                // The row starting with "x" is skipped and numbering counts only accepted rows, so
                // the third line gets number 2 and an empty code.
                var xPts = Read("1,2,3,A\nx,1,1\n4,5,6\n", gcLDTFileRead.PointsReadFromFileXYZC);
                Assert.Equal(new[] { "1|1|2|3|A", "2|4|5|6|" }, xPts.Select(p => p.PtNo + "|" + p.X + "|" + p.Y + "|" + p.Z + "|" + p.Code));
                // Dot decimals are read as such also where the dot separates thousands.
                var xCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // German culture treats the comma as the decimal sign, and the finally block puts
                // the thread's culture back even if the reader throws, so later asserts and tests
                // run under the original culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try { xPts = Read("1.5,2.25,3\n", gcLDTFileRead.PointsReadFromFileXYZC); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = xCulture; }
                Assert.Equal(new[] { 1.5, 2.25 }, new[] { xPts.Single().X, xPts.Single().Y });
                // The first field becomes the point number as text, "P7", and the last becomes the
                // code.
                xPts = Read("P7,1,2,3,Desc\n", gcLDTFileRead.PointsReadFromFilePXYZC);
                Assert.Equal("P7|Desc", xPts.Single().PtNo + "|" + xPts.Single().Code);
                // Northing comes first, so 100 goes to Y and 200 to X.
                xPts = Read("100,200,5,C\n", gcLDTFileRead.PointsReadFromFileNERLC);
                Assert.Equal(new[] { 200d, 100d }, new[] { xPts.Single().X, xPts.Single().Y });
                // Both rows have the same northing and easting, so only one point remains, holding
                // Z 5 from the first row.
                xPts = Read("1,100,200,5\n2,100,200,6\n", gcLDTFileRead.PointsReadFromFilePNERLC);
                Assert.Equal(5, xPts.Single().Z);
                // Chainage 10 and offset -5 are kept as given.
                xPts = Read("10,-5,100\n", gcLDTFileRead.PointsReadFromFileCHOSRLCXDirLeftDown);
                Assert.Equal(new[] { 10d, -5d }, new[] { xPts.Single().CH, xPts.Single().OS });
                // Offset -5 becomes X and chainage 10 becomes Y, while CH and OS keep the file
                // values.
                xPts = Read("10,-5,100\n", gcLDTFileRead.PointsReadFromFileCHOSRLCYDir);
                Assert.Equal(new[] { -5d, 10d, 10d, -5d }, new[] { xPts.Single().X, xPts.Single().Y, xPts.Single().CH, xPts.Single().OS });
                // The header row lists offsets 0 and 5 after an empty first cell; each later row
                // gives a chainage and one RL per offset, so chainage 10 yields (10,0,100) and
                // (10,5,101).
                xPts = Read(",0,5\n10,100,101\n", gcLDTFileRead.PointsReadFromFileCHOSRL_H);
                Assert.Equal(new[] { "10,0,100", "10,5,101" }, xPts.Select(p => p.X + "," + p.Y + "," + p.Z));

                // Left Up saves under PTS1 and again under the grid group, which becomes current.
                xPts = Read("5,2,10\n", gcLDTFileRead.PointsReadFromFileCHOSRLCXDirLeftUp);
                // The grid group name joins the point group name, the alignment name and "Grid".
                Assert.Equal("PTS1_ALN1_Grid", PointGroups.Name);
                // An offset of 2 in the file is stored as -2 by this reader.
                Assert.Equal(-2, xPts.Single().OS);
                // The grid group is saved as LDT/PTS-<group>.XML under the project folder.
                Assert.True(File.Exists(TestProject.PathOf("LDT", "PTS-PTS1_ALN1_Grid.XML")));

                // Selecting a group loads its saved points.
                PointGroups.Name = "PTS2";
                // PTS2 was never filled, so loading it gives an empty list.
                Assert.Empty(PointGroups.GetList());
                PointGroups.Name = "PTS1";
                // The copy saved under PTS1 holds the Left Up point with X 5, Y 2 and Z 10.
                Assert.Equal("5,2,10", PointGroups.GetList().Select(p => p.X + "," + p.Y + "," + p.Z).Single());
            }
        }

        [Fact]
        public void TheGridShowsOnePageInTheColumnsOfTheFormat()
        {
            using (TestProject.Open())
            {
                // Point i has X i, Y 2i, Z 3i, CH 10i, OS -i, number "Pi" and code "C", so any row
                // can be traced back to its point.
                NewGroup("PTS1", Enumerable.Range(1, 120).Select(i => P(i, 2 * i, 3 * i, 10 * i, -i, "P" + i, "C")).ToArray());
                DataGridView xDGV = new DataGridView { AllowUserToAddRows = false };
                ToolStripStatusLabel xLabel = new ToolStripStatusLabel();
                // Fills the grid from the given start row and returns the start row after
                // adjustment, the number of rows and the names of the visible columns, joined by
                // colons.
                Func<string, int, string> Show = (xFormat, xRow) =>
                {
                    PointGroups.PopDGVByFormat(xDGV, xLabel, xFormat, ref xRow);
                    return xRow + ":" + xDGV.Rows.Count + ":" + string.Join(",", xDGV.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                };

                // Pages hold 50 rows, so starting at 0 shows points 1 to 50.
                Assert.Equal("0:50:PtNo,X,Y,Z,Code", Show("PXYZC", 0));
                // The status label reports the group total of 120.
                Assert.Contains("120", xLabel.Text);
                // From row 100 only points 101 to 120 remain, giving 20 rows.
                Assert.Equal("100:20:X,Y,Z,Code", Show("XYZC", 100));
                // Row 0 on this page is point 101, so X is 101.
                Assert.Equal(101d, xDGV.Rows[0].Cells["X"].Value);
                // The other fields ride along hidden, for the window's Update Point and Delete Current.
                Assert.Equal(new object[] { 1010d, -101d, "P101" }, new[] { "CH", "OS", "PtNo" }.Select(c => xDGV.Rows[0].Cells[c].Value));
                // A start of 150 lies past the end and is moved back to 100, showing the last 20
                // rows again.
                Assert.Equal("100:20:X,Y,Z", Show("XYZ", 150));
                // A negative start is raised to 0.
                Assert.Equal("0:50:CH,OS,Z", Show("CHOSRL", -50));
                Assert.Equal("0:50:CH,OS,Z,Code", Show("CHOSRLC", 0));
                Assert.Equal("0:50:CH,OS,Z,X,Y,Code", Show("CHOSRLXYC", 0));
                // In chainage formats the Z column is headed "RL".
                Assert.Equal("RL", xDGV.Columns["Z"].HeaderText);
                // Row 0 is point 1, whose Z is 3.
                Assert.Equal(3d, xDGV.Rows[0].Cells["Z"].Value);
                Assert.Equal("0:50:X,Y,Z", Show("GRID", 0));
            }
        }

        [Fact]
        public void DeleteCurrentInAChainageByCodeGridDeletesNoPoint()
        {
            using (var xMain = TestProject.Open())
            {
                // The second point has chainage 0 and offset 5; the first sits at the origin.
                NewGroup("PTS1", P(0, 0, 10, 0, 0, "1", "A"), P(5, 5, 11, 0, 5, "2", "B"));
                // The form's handlers and its grid field are private instance members.
                const System.Reflection.BindingFlags xAny = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                using (var xForm = new frmLDTPtsData(xMain.ActiveDocument, "Points Data"))
                {
                    // Each handler is invoked with a null sender and empty event args.
                    void Call(string xName) => typeof(frmLDTPtsData).GetMethod(xName, xAny).Invoke(xForm, new object[] { null, EventArgs.Empty });
                    Call("mnuShowFormatGridRL_Click");
                    DataGridView xDGV = (DataGridView)typeof(frmLDTPtsData).GetField("DGVPointsData", xAny).GetValue(xForm);
                    // Makes the third cell of the first row current, so Delete Current has a row
                    // to act on.
                    xDGV.CurrentCell = xDGV.Rows[0].Cells[2];
                    // The grid has no X and Y to match a point on, so the point at the origin stays.
                    Call("mnuDelCurr_Click");
                }
                // The form is disposed by now; reloading PTS1 shows what was saved, and both
                // points are still there.
                PointGroups.Name = "PTS1";
                Assert.Equal(2, PointGroups.GetList().Count);
            }
        }

        [Fact]
        public void EditsAreSavedAndTheGroupIsWrittenToReports()
        {
            using (TestProject.Open())
            {
                // Two points share X 1 and Y 1, with Z 10.123 and 11; only the first one carries
                // chainage, offset, number and code.
                NewGroup("PTS1", P(1, 1, 10.123, 5, -2, "1", "A"), P(1, 1, 11), P(2, 2, 12.0074), P(3, 3, 13));
                // Of the two points at (1,1), the one with Z 10.123 is kept.
                PointGroups.RemoveDupPts();
                // The point at (3,3) is removed even though the X given is 3.0000001.
                PointGroups.DeletePoint(3.0000001, 3);
                // Removes the point at (2,2) by passing an equal point, leaving one.
                PointGroups.DeletePoint1(new gcPoint(2, 2, 12.0074));
                Assert.Equal("1|10.123", PointGroups.GetList().Select(p => p.X + "|" + p.Z).Single());
                // Z goes from 10.123 to 10.125 here, and MoveData then adds 1 to reach 11.125.
                PointGroups.RoundTo05();
                // The offset -2 becomes 2.
                PointGroups.SwapOsDir();
                // CH 5 and OS 2 trade places, giving CH 2 and OS 5.
                PointGroups.SwapCHOS();
                PointGroups.MoveData("Z", 1);
                // X 1 times 2 gives 2.
                PointGroups.ScaleData("X", 2);

                // Reloading the group shows that every edit above was saved.
                PointGroups.Name = "PTS1";
                gcPoint xP = PointGroups.GetList().Single();
                Assert.Equal(new[] { 2, 1, 11.125, 2, 5 }, new[] { xP.X, xP.Y, xP.Z, xP.CH, xP.OS });

                string xFile = TestProject.PathOf("Reports", "PTS1.CSV");
                // Columns are written in the order given, with RL taken from Z.
                Assert.True(PointGroups.WriteToFilePoints(xFile, "CH,OS,RL,X,Y,Code"));
                Assert.Equal(new[] { "CH,OS,RL,X,Y,Code", "2,5,11.125,2,1,A" }, File.ReadAllLines(xFile));

                // Zeroes X, Y, CH and OS and leaves Z at 11.125, as the reload below shows.
                PointGroups.ResetXY();
                PointGroups.ResetCHOS();
                PointGroups.Name = "PTS1";
                xP = PointGroups.GetList().Single();
                Assert.Equal(new[] { 0, 0, 11.125, 0, 0 }, new[] { xP.X, xP.Y, xP.Z, xP.CH, xP.OS });
            }
        }

        [Fact]
        public void DrawGridWithAZeroXIncrementDrawsOnlyTheRows()
        {
            using (var xMain = TestProject.Open())
            {
                const System.Reflection.BindingFlags xAny = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                using (var xForm = new frmLDTDwgDrawGrid(xMain.ActiveDocument))
                {
                    T Field<T>(string xName) => (T)typeof(frmLDTDwgDrawGrid).GetField(xName, xAny).GetValue(xForm);
                    void Call(string xName) => typeof(frmLDTDwgDrawGrid).GetMethod(xName, xAny).Invoke(xForm, new object[] { null, EventArgs.Empty });
                    // The Load handler runs first so the form's controls are set up before the
                    // text boxes are filled.
                    Call("frmLDTDwgDrawGrid_Load");
                    Field<TabControl>("TC").SelectedIndex = 0;
                    // X runs 0 to 20 with an increment of 0, and Y runs 0 to 20 with an increment
                    // of 10.
                    foreach (var (xBox, xText) in new[] { ("txtMinX", "0"), ("txtMaxX", "20"), ("txtMinY", "0"), ("txtMaxY", "20"), ("txtXIncrement", "0"), ("txtYIncrement", "10") })
                        Field<TextBox>(xBox).Text = xText;
                    Call("btnDrawGrid_Click");
                }
                // Only three lines are drawn, at Y 0, 10 and 20, and each is horizontal; the zero
                // X increment adds no vertical lines.
                List<vdLine> xLines = xMain.ActiveDocument.ActiveLayOut.Entities.Cast<vdFigure>().OfType<vdLine>().ToList();
                Assert.Equal(new[] { 0.0, 10, 20 }, xLines.Select(l => l.StartPoint.y));
                Assert.All(xLines, l => Assert.Equal(l.StartPoint.y, l.EndPoint.y));
            }
        }

        [Fact]
        public void PointTextAndPointsAreDrawnIntoTheDocument()
        {
            using (var xMain = TestProject.Open())
            {
                var xDoc = xMain.ActiveDocument;
                // The second point's RL 101.256 checks how levels are rounded in the text.
                NewGroup("PTS1", P(10, 20, 100.5, 0, 0, "1", "TREE"), P(30, 40, 101.256, 0, 0, "2", "WALL"));
                gFont xFont = gFonts.GetByID("121");
                // Called twice, yet only two texts result, so a second call does not add another
                // set.
                Assert.True(gcLDTDwgFunctions.DrawPointText(xDoc, true, "RL,Code", xFont, xFont.Color));
                Assert.True(gcLDTDwgFunctions.DrawPointText(xDoc, true, "RL,Code", xFont, xFont.Color));
                var xTexts = xDoc.ActiveLayOut.Entities.OfType<vdText>().ToList();
                // RL and code are joined with no separator, and 101.256 appears as 101.26.
                Assert.Equal(new[] { "100.5TREE", "101.26WALL" }, xTexts.Select(t => t.TextString));
                // Each text is placed at its point, here X 30.
                Assert.Equal(30, xTexts[1].InsertionPoint.x);

                // Called twice as well, and still only two points exist, both on the layer named
                // "PTS_" plus the group name.
                PointGroups.DrawPointGroup(xDoc);
                PointGroups.DrawPointGroup(xDoc);
                var xPoints = xDoc.ActiveLayOut.Entities.OfType<vdPoint>().ToList();
                Assert.Equal(2, xPoints.Count);
                Assert.All(xPoints, p => Assert.Equal("PTS_PTS1", p.Layer.Name));
                Assert.Equal(new gPoint(30, 40, 101.256), xPoints[1].InsertionPoint);
            }
        }

        [Fact]
        public void PointsLevelsAndTrianglesAreReadBackFromTheDrawing()
        {
            using (var xMain = TestProject.Open())
            {
                var xDoc = xMain.ActiveDocument;
                // The SURVEY layer gets a point, two texts and a 3D face; the point added later
                // goes on layer 0.
                xDoc.ActiveLayer = xDoc.Layers.Add("SURVEY");
                xDoc.ActiveLayOut.Entities.AddItem(new vdPoint(xDoc) { InsertionPoint = new gPoint(1, 2, 3) });
                // The spaces around " 6.5 " do not stop it being read as level 6.5.
                xDoc.ActiveLayOut.Entities.AddItem(new vdText(xDoc) { InsertionPoint = new gPoint(4, 5, 0), TextString = " 6.5 " });
                // "MH" is not a number and yields no point.
                xDoc.ActiveLayOut.Entities.AddItem(new vdText(xDoc) { InsertionPoint = new gPoint(7, 8, 0), TextString = "MH" });
                var xFace = new vd3DFace(xDoc);
                // The fourth vertex repeats the first, so the face is a triangle.
                foreach (var v in new[] { new gPoint(0, 0, 1), new gPoint(1, 0, 2), new gPoint(0, 1, 3), new gPoint(0, 0, 1) }) xFace.VertexList.Add(v);
                xDoc.ActiveLayOut.Entities.AddItem(xFace);
                xDoc.ActiveLayer = xDoc.Layers.FindName("0");
                xDoc.ActiveLayOut.Entities.AddItem(new vdPoint(xDoc) { InsertionPoint = new gPoint(9, 9, 9) });
                // Block LEVEL defines attributes RL and NO, and its insert at (5,6) sets them to
                // 55.5 and A1.
                var xBlock = xDoc.Blocks.Add("LEVEL");
                foreach (string xTag in new[] { "RL", "NO" }) xBlock.Entities.AddItem(new vdAttribDef(xDoc) { TagString = xTag });
                var xInsert = new vdInsert(xDoc) { Block = xBlock, InsertionPoint = new gPoint(5, 6, 0) };
                xInsert.CreateDefaultAttributes();
                xInsert.Attributes.FindTagName("RL").ValueString = "55.5";
                xInsert.Attributes.FindTagName("NO").ValueString = "A1";
                xDoc.ActiveLayOut.Entities.AddItem(xInsert);

                // With no points given, PTS2 becomes an empty current group.
                NewGroup("PTS2");
                // The SURVEY point becomes number 1 at (1,2,3); the text read next is appended as
                // number 2 at (4,5) with Z 6.5.
                Assert.True(PointGroups.ReadZValueOfPoint(xDoc, "SURVEY"));
                Assert.True(PointGroups.ReadDataFromText(xDoc, "SURVEY"));
                // A layer with no points returns false.
                Assert.False(PointGroups.ReadZValueOfPoint(xDoc, "EMPTY"));
                PointGroups.Name = "PTS2";
                Assert.Equal(new[] { "1|1,2,3", "2|4,5,6.5" }, PointGroups.GetList().Select(p => p.PtNo + "|" + p.X + "," + p.Y + "," + p.Z));

                // Replaces the group's points with the one insert: number A1 from NO and Z 55.5
                // from RL.
                Assert.True(PointGroups.ReadDrawingBlock(xDoc, true, "LEVEL", "RL", "NO", "None"));
                Assert.Equal("A1|5,6,55.5", PointGroups.GetList().Select(p => p.PtNo + "|" + p.X + "," + p.Y + "," + p.Z).Single());
                // Lower-case "level" still finds the block; with "None" for both attributes the
                // point gets Z 0 and number 1.
                Assert.True(PointGroups.ReadDrawingBlock(xDoc, true, "level", "None", "None", "None"));
                Assert.Equal("1|5,6,0", PointGroups.GetList().Select(p => p.PtNo + "|" + p.X + "," + p.Y + "," + p.Z).Single());

                // The triangles are stored with the current group, PTS2, which is why PTS1 has
                // none.
                gcTraingles.ReadTriangles(xDoc, "SURVEY");
                PointGroups.Name = "PTS1";
                Assert.Empty(gcTraingles.GetList());
                PointGroups.Name = "PTS2";
                gcTraingle t = gcTraingles.GetList().Single();
                // Vertices keep the face's order.
                Assert.Equal(new[] { 0, 0, 1, 1, 0, 2, 0, 1, 3d }, new[] { t.X1, t.Y1, t.Z1, t.X2, t.Y2, t.Z2, t.X3, t.Y3, t.Z3 });
            }
        }

        [Fact]
        public void ReadFromDrawingOffersTheBlocksAttributesAndReadsThroughThem()
        {
            using (var xMain = TestProject.Open())
            {
                var xDoc = xMain.ActiveDocument;
                var xBlock = xDoc.Blocks.Add("LEVEL");
                foreach (string xTag in new[] { "RL", "NO" }) xBlock.Entities.AddItem(new vdAttribDef(xDoc) { TagString = xTag });
                var xInsert = new vdInsert(xDoc) { Block = xBlock, InsertionPoint = new gPoint(5, 6, 0) };
                xInsert.CreateDefaultAttributes();
                xInsert.Attributes.FindTagName("RL").ValueString = "55.5";
                xInsert.Attributes.FindTagName("NO").ValueString = "A1";
                xDoc.ActiveLayOut.Entities.AddItem(xInsert);
                NewGroup("PTS2");

                const System.Reflection.BindingFlags xAny = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                using (var xForm = new frmLDTDwgExtractPoints(xDoc))
                {
                    T Field<T>(string xName) => (T)typeof(frmLDTDwgExtractPoints).GetField(xName, xAny).GetValue(xForm);
                    void Call(string xName, EventArgs xArgs) => typeof(frmLDTDwgExtractPoints).GetMethod(xName, xAny).Invoke(xForm, new object[] { null, xArgs });
                    // The Load handler fills TVBlocks with the document's blocks.
                    Call("frmLDTPtsReadDWGPoints_Load", EventArgs.Empty);
                    TreeView xBlocks = Field<TreeView>("TVBlocks");
                    xBlocks.SelectedNode = xBlocks.Nodes[0];
                    // The AfterSelect handler is called directly with the node so the attribute
                    // combo boxes are filled.
                    Call("TVBlocks_AfterSelect", new TreeViewEventArgs(xBlocks.Nodes[0]));
                    ComboBox xZ = Field<ComboBox>("cmbZValueOfBlock"), xNo = Field<ComboBox>("cmbPointNo");
                    // "None" comes first, then the block's tags in the order they were defined.
                    Assert.Equal(new[] { "None", "RL", "NO" }, xZ.Items.Cast<string>());
                    xZ.SelectedItem = "RL";
                    xNo.SelectedItem = "NO";
                    Call("btnReadDrawingBlock_Click", EventArgs.Empty);
                }
                Assert.Equal("A1|5,6,55.5", PointGroups.GetList().Select(p => p.PtNo + "|" + p.X + "," + p.Y + "," + p.Z).Single());
            }
        }

        /// <summary>
        /// Half the cross product of two edges: positive when the vertices run counterclockwise.
        /// For (0,0), (10,0), (10,10) it gives (10*10 - 10*0)/2 = 50.
        /// </summary>
        static double Area(gcTraingle t)
        {
            return ((t.X2 - t.X1) * (t.Y3 - t.Y1) - (t.X3 - t.X1) * (t.Y2 - t.Y1)) / 2;
        }

        [Fact]
        public void TheTinIsADelaunayTriangulationWithTheEdgeLimitAndIsSavedPerGroup()
        {
            using (TestProject.Open())
            {
                // The wrapper keeps an edge limit between calls, as maxEdgeLenth shows below, so
                // destroy is called before each separate triangulation.
                TriangulationWrapper.destroy();
                // The fifth point repeats the corner (0,0) with Z 5, and no triangle uses it; the
                // square splits into two triangles of area 50, both counterclockwise.
                NewGroup("PTS1", P(0, 0, 0), P(10, 0, 0), P(10, 10, 10), P(0, 10, 10), P(0, 0, 5));
                PointGroups.CreateTriangles(true);
                var xTris = gcTraingles.GetList();
                Assert.Equal(2, xTris.Count);
                Assert.All(xTris, t => Assert.Equal(50, Area(t), 9));
                Assert.DoesNotContain(xTris, t => t.Z1 == 5 || t.Z2 == 5 || t.Z3 == 5);

                // The far point makes long triangles, which the edge limit drops; 0 is no limit.
                PointGroups.AddPoints(new List<gcPoint> { P(5, 5, 5), P(40, 5, 0) }, true);
                PointGroups.CreateTriangles(true);
                Assert.Equal(5, gcTraingles.GetList().Count);
                TriangulationWrapper.maxEdgeLenth(15);
                PointGroups.CreateTriangles(false);
                Assert.Equal(4, gcTraingles.GetList().Count);
                // With a limit of 15 the long triangle to X 40 is dropped, and each of the four
                // left uses the centre point at X 5.
                Assert.All(gcTraingles.GetList(), t => Assert.Contains(5d, new[] { t.X1, t.X2, t.X3 }));
                TriangulationWrapper.maxEdgeLenth(0);
                PointGroups.CreateTriangles(false);
                Assert.Equal(5, gcTraingles.GetList().Count);

                // Handing the TIN back with a limit filters it in place; the saved one is kept.
                TriangulationWrapper.maxEdgeLenth(15);
                var xList = gcTraingles.GetList();
                // The list is filtered in place down to 4, but the copy saved under PTS1 still has
                // 5 when the group is reloaded.
                TriangulationWrapper.receiveTriangles(ref xList);
                Assert.Equal(4, gcTraingles.GetList().Count);
                PointGroups.Name = "PTS2";
                Assert.Empty(gcTraingles.GetList());
                PointGroups.Name = "PTS1";
                Assert.Equal(5, gcTraingles.GetList().Count);
                TriangulationWrapper.destroy();

                // A jittered 6x6 grid: no point inside any triangle's circle, no gap, no overlap.
                Random xRnd = new Random(7);
                var xGrid = new List<gcPoint>();
                for (int i = 0; i <= 5; i++)
                    for (int j = 0; j <= 5; j++)
                    {
                        // Boundary points are not moved, so the hull stays the exact 5 by 5 square
                        // and its 20 points all lie on it.
                        bool xEdge = i == 0 || j == 0 || i == 5 || j == 5;
                        // Large base coordinates test precision far from the origin; Z is i*j.
                        xGrid.Add(P(1000000 + i + (xEdge ? 0 : xRnd.NextDouble() * 0.4 - 0.2), 5000000 + j + (xEdge ? 0 : xRnd.NextDouble() * 0.4 - 0.2), i * j));
                    }
                NewGroup("PTS2", xGrid.ToArray());
                PointGroups.CreateTriangles(false);
                xTris = gcTraingles.GetList();
                // A triangulation of n points with h on the hull has 2n - h - 2 triangles: 72 - 20
                // - 2 = 50.
                Assert.Equal(2 * 36 - 20 - 2, xTris.Count);
                // The triangles cover the 5 by 5 square exactly, so their areas add up to 25.
                Assert.Equal(25, xTris.Sum(t => Area(t)), 6);
                foreach (gcTraingle t in xTris)
                {
                    // r2 is the squared circumradius, measured from the centre to the first
                    // vertex.
                    gPoint c = Globals.getCircleCenFrom3Pts(new gPoint(t.X1, t.Y1), new gPoint(t.X2, t.Y2), new gPoint(t.X3, t.Y3));
                    double r2 = (t.X1 - c.x) * (t.X1 - c.x) + (t.Y1 - c.y) * (t.Y1 - c.y);
                    // The 1e-6 tolerance lets points on the circle pass, since a grid has many
                    // cocircular points.
                    Assert.DoesNotContain(xGrid, p => (p.X - c.x) * (p.X - c.x) + (p.Y - c.y) * (p.Y - c.y) < r2 - 1e-6);
                }
            }
        }

        [Fact]
        public void GridsComeFromTheTinOrTheNearestPointAndSectionsRunAlongTheChainages()
        {
            using (TestProject.Open())
            {
                TriangulationWrapper.destroy();
                // The corners fit the plane Z = X + 2Y, so any point read from the TIN can be
                // checked against it.
                NewGroup("PTS1", P(0, 0, 0, 0, 0, "", "A"), P(10, 0, 10), P(0, 10, 20), P(10, 10, 30));
                PointGroups.CreateTriangles(true);
                // A 5 spacing over the 10 by 10 square gives a 3 by 3 grid of 9 points, saved as
                // the new group PTS1_TIN_Grid, which also becomes current.
                Assert.True(PointGroups.CalculateGridFromTin(5, 5, false, 0, 0));
                Assert.Equal("PTS1_TIN_Grid", PointGroups.Name);
                Assert.True(gEntitys.CheckEntityExist("PTS", "PTS1_TIN_Grid"));
                Assert.Equal(9, PointGroups.GetList().Count);
                Assert.All(PointGroups.GetList(), p => Assert.Equal(p.X + 2 * p.Y, p.Z, 9));

                PointGroups.Name = "PTS1";
                // Only two nodes result, at X 1 with Y 0 and 10, taking RL 0 with code A and RL 20
                // from the points at those Y values.
                Assert.True(PointGroups.CalculateApproxGridXY(5, 5, true, 1, 0, 3));
                Assert.Equal("PTS1_XY_Grid", PointGroups.Name);
                Assert.Equal(new[] { "1,0,0,A", "1,10,20," }, PointGroups.GetList().Select(p => p.X + "," + p.Y + "," + p.Z + "," + p.Code));

                // Points are given by chainage and offset only: two at CH 0, three at CH 10, one
                // at CH 20.
                NewGroup("PTS2", P(0, 0, 10, 0, -5), P(0, 0, 12, 0, 5), P(0, 0, 22, 10, 5), P(0, 0, 21, 10, 0), P(0, 0, 20, 10, -5), P(0, 0, 30, 20, 2));
                // At CH 0 offset 0 lies between -5 (RL 10) and 5 (RL 12), giving 11; CH 10 has 21
                // at offset 0; CH 20 returns nothing here.
                Assert.Equal(new[] { "0,11", "10,21" }, PointGroups.GetLSection(0, true, 0, 20).Select(p => p.x + "," + p.y));
                // For offset 3, CH 10 takes 22 from offset 5 and CH 20 takes 30 from offset 2; CH
                // 0 is not returned.
                Assert.Equal(new[] { "10,22", "20,30" }, PointGroups.GetLSection(3, false, 5, 20).Select(p => p.x + "," + p.y));
                // Every chainage gets a value here, including CH 20's single point, and CH 0 gives
                // 10 though no point lies at offset 0.
                Assert.Equal(new[] { "0,10", "10,21", "20,30" }, PointGroups.GetLSectionForZero(0, 20).Select(p => p.x + "," + p.y));
            }
        }

        /// <summary>
        /// Uses the alignment's cross lines and the current string through their stores' lists.
        /// </summary>
        [Fact]
        public void AlignmentGridsAndTheBoundaryExtensionUseTheCrossLinesAndTheString()
        {
            using (TestProject.Open())
            {
                Alignments.Name = "ALN1";
                // The left and right offset limits match the cross line's -10 and 10.
                Alignments.mLOS = -10;
                Alignments.mROS = 10;
                XLines.Clear();
                // One cross line at chainage 0 is the only source of grid nodes.
                XLines.GetList().Add(new gXLine(0, 0, 10, 0, -10, 10));

                // The point 4 from the centre node and 6 from the left node: both nodes take its RL
                // when read from the nearest point, only the centre one when the point moves.
                NewGroup("PTS1", P(0, 4, 50, 0, 0, "", "X"));
                // The result goes into the new group PTS1_ALN1_Grid, with nodes at OS -10 (X 0, Y
                // 10) and OS 0 (X 0, Y 0).
                Assert.True(PointGroups.CalcAppGridAlnRLNeareastPt(10, 7));
                Assert.Equal("PTS1_ALN1_Grid", PointGroups.Name);
                Assert.Equal(new[] { "0,-10,0,10,50,X", "0,0,0,0,50,X" }, PointGroups.GetList().Select(p => p.CH + "," + p.OS + "," + p.X + "," + p.Y + "," + p.Z + "," + p.Code));
                PointGroups.Name = "PTS1";
                // The point moves to the centre node, CH 0 OS 0, and keeps its RL 50.
                Assert.True(PointGroups.CalcAppGridAlnMovePtToNerestGridPt(10, 7));
                Assert.Equal("0,0,50", PointGroups.GetList().Select(p => p.CH + "," + p.OS + "," + p.Z).Single());
                // A first argument of 0 returns false.
                Assert.False(PointGroups.CalcAppGridAlnRLNeareastPt(0, 7));

                Strings.Clear(false);
                // The string is a closed square from -10 to 10, its last point repeating the
                // first.
                Strings.AddRange(new[] { new gStringPoint(-10, -10, 1), new gStringPoint(10, -10, 1), new gStringPoint(10, 10, 1), new gStringPoint(-10, 10, 1), new gStringPoint(-10, -10, 1) }.ToList());
                NewGroup("PTS2", P(0, 0, 50));
                // Nine points result, each with the RL 50 of the one source point, and one of them
                // lies on the boundary at (0,10).
                Assert.True(PointGroups.ExtendUpToBoundary(10, 1));
                PointGroups.Name = "PTS2";
                Assert.Equal(9, PointGroups.GetList().Count);
                Assert.All(PointGroups.GetList(), p => Assert.Equal(50, p.Z));
                Assert.Contains(PointGroups.GetList(), p => p.X == 0 && p.Y == 10);
            }
        }

        /// <summary>
        /// Needs the [alignment] CLPoints store (saving and loading the centre line).
        /// </summary>
        [Fact]
        public void ApplyingTheCentreLineGivesEachPointItsChainageAndOffset()
        {
            using (var xMain = TestProject.Open())
            {
                Alignments.Name = "ALN1";
                CLPoints.Clear();
                // The centre line's nodes are saved with xSerialize before ApplyCenterLine runs.
                CLPoints.Add(new LDTCLPoint(100, 0, 0, 0, ""));
                CLPoints.Add(new LDTCLPoint(110, 10, 0, 0, ""));
                CLPoints.Add(new LDTCLPoint(120, 10, 10, 0, ""));
                CLPoints.xSerialize();
                NewGroup("PTS1", P(4, 3, 1), P(12, 15, 2));
                PointGroups.ApplyCenterLine(xMain.ActiveDocument);
                PointGroups.Name = "PTS1";
                // (4,3) gets CH 104 and OS -3; (12,15) lies past the last node and gets CH 125 and
                // OS 2.
                Assert.Equal(new[] { "104,-3", "125,2" }, PointGroups.GetList().Select(p => p.CH + "," + p.OS));
            }
        }
    }
}
