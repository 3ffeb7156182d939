/*
 * Integration tests that drive the string-data form and the static string, cross-line and
 * point-group stores against a freshly opened test project. Form fields and handlers are private,
 * so the tests reach them by reflection and invoke handlers the way a click or load event would.
 * Each test sets the current string by assigning a name to Strings.Name, and reassigning a name
 * before GetList reads that string again. Changes made under a name therefore show up only if they
 * were saved. Drawn results are found in the active layout through the polyline's "xName" extended
 * property.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace DrareRel.Tests
{
    public class StringsTests
    {
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null, so the
        /// test fails with a NullReferenceException rather than a clear assertion.
        /// </summary>
        static T Get<T>(object xForm, string xField) =>
            (T)xForm.GetType().GetField(xField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(xForm);

        /// <summary>
        /// Invokes a private instance method. With no arguments and a two-parameter target, it
        /// supplies the form as sender plus EventArgs.Empty, matching an event handler; otherwise
        /// the given arguments are passed unchanged.
        /// </summary>
        static void Call(object xForm, string xMethod, params object[] xArgs)
        {
            MethodInfo xM = xForm.GetType().GetMethod(xMethod, BindingFlags.NonPublic | BindingFlags.Instance);
            xM.Invoke(xForm, xArgs.Length == 0 && xM.GetParameters().Length == 2 ? new object[] { xForm, System.EventArgs.Empty } : xArgs);
        }

        /// <summary>
        /// Returns a list rather than one entity so that callers can use Single to check that
        /// exactly one polyline carries the name.
        /// </summary>
        static List<vdPolyline> Drawn(vdDocument xDoc, string xName) =>
            xDoc.ActiveLayOut.Entities.OfType<vdPolyline>().Where(p => (string)p.XProperties["xName"] == xName).ToList();

        /// <summary>
        /// X coordinates as an array, so Assert.Equal compares the sequences element by element.
        /// </summary>
        static double[] Xs(List<gStringPoint> xPts) => xPts.Select(p => p.X).ToArray();

        [Fact]
        public void CsvStringIsListedEditedClosedAndDrawn()
        {
            using (var xMain = TestProject.Open())
            using (var xForm = new frmLDTStringData(xMain.ActiveDocument))
            {
                string xCsv = TestProject.PathOf("kerb.csv");
                // The third data row has no Z or Code, which exercises the defaults that the grid
                // shows below.
                File.WriteAllLines(xCsv, new[] { "No,X,Y,Z,Code", "1,0,0,10,K", "2,10,0,11,K", "3,10,10", "4,5,20,13,K" });
                // What Read File does for the selected string STR1.
                Strings.Name = "STR1";
                Assert.True(Strings.ReadFromFile(xCsv));
                Strings.xSerialize();
                // After saving, the in-memory list is emptied, so the four rows the grid shows
                // must come from the saved string.
                Strings.Clear(false);

                // A tree raises AfterSelect once it has its window.
                _ = Get<TreeView>(xForm, "TVString").Handle;
                Call(xForm, "frmLDTStringData_Load");
                DataGridView xDGV = Get<DataGridView>(xForm, "DGVStringData");
                Assert.Equal("STR1", Get<TreeView>(xForm, "TVString").SelectedNode.Name);
                // The new-row placeholder that a DataGridView can add for user entry is skipped;
                // Chainage holds 1 to 4, the file's No values.
                Assert.Equal(new object[] { 1.0, 2.0, 3.0, 4.0 }, xDGV.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Chainage"].Value));
                // Row 2 is the file's "3,10,10" line; its missing Z shows as 0.
                Assert.Equal(0.0, xDGV.Rows[2].Cells["Z"].Value);
                Assert.Equal("K", xDGV.Rows[1].Cells["Remark"].Value);

                // Delete Node: the selected row's X, Y.
                xDGV.Rows[3].Cells["X"].Selected = true;
                // Removes node 4 at (5, 20), leaving three nodes.
                Call(xForm, "btnDeleteNode_Click");
                // UpDate: the boxes' X, Y, Z to the current row's node.
                Get<TextBox>(xForm, "txtX").Text = "12";
                Get<TextBox>(xForm, "txtY").Text = "8";
                Get<TextBox>(xForm, "txtZ").Text = "9";
                xDGV.CurrentCell = xDGV.Rows[2].Cells["X"];
                // Row 2's node moves from X 10 to X 12.
                Call(xForm, "btnUpdateNode_Click");
                Strings.Name = "STR1";
                // Re-selecting shows both the delete and the update were saved: X values 0, 10,
                // 12.
                Assert.Equal(new[] { 0.0, 10, 12 }, Xs(Strings.GetList()));

                Call(xForm, "btnCloseString_Click");
                Strings.Name = "STR1";
                // Closing appends a copy of the first node (X 0), so the drawn polyline has 4
                // vertices, and its third vertex carries the updated X.
                Assert.Equal(new[] { 0.0, 10, 12, 0 }, Xs(Strings.GetList()));
                vdPolyline xLine = Drawn(xMain.ActiveDocument, "STR-STR1").Single();
                Assert.Equal(4, xLine.VertexList.Count);
                Assert.Equal(12, xLine.VertexList[2].x);
            }
        }

        [Fact]
        public void LandXmlMasterAnd3dStringsAreListedWithTheirOwnPoints()
        {
            using (var xMain = TestProject.Open())
            using (var xForm = new frmLDTStringData(xMain.ActiveDocument))
            {
                string xXml = TestProject.PathOf("strings.xml");
                File.WriteAllText(xXml, "<LandXML><PlanFeatures>" +
                    "<PlanFeature name=\"K1\"><Feature><Property label=\"type\" value=\"MXMasterString\"/><Property label=\"chainage\" value=\"0 10\"/></Feature><PntList3D>0 0 1 10 0 2</PntList3D></PlanFeature>" +
                    "<PlanFeature name=\"K2\"><Feature><Property label=\"type\" value=\"MXMasterString\"/><Property label=\"chainage\" value=\"100\"/></Feature><PntList3D>0 5 3 4 5 4</PntList3D></PlanFeature>" +
                    "<PlanFeature name=\"E1\"><Feature><Property label=\"type\" value=\"MX3dString\"/></Feature><PntList3D>1 1 1 2 2 2 3 1 3</PntList3D></PlanFeature>" +
                    "</PlanFeatures></LandXML>");
                // What Read From LandXML does with the chosen file.
                Call(xForm, "popLandXMLMasterStrings3", xXml);
                // Both readers take the same file; the master and 3D string types are picked out
                // of it separately.
                Call(xForm, "popLandXML3dStrings3", xXml);

                Call(xForm, "frmLDTStringData_Load");
                TreeView xTV = Get<TreeView>(xForm, "TVString");
                // STR1 already exists in the test project and stays first; the read strings follow
                // in file order.
                Assert.Equal(new[] { "STR1", "K1", "K2", "E1" }, xTV.Nodes.Cast<TreeNode>().Select(n => n.Name));
                Strings.Name = "K1";
                // K1's "0 10" chainage property gives one chainage per point.
                Assert.Equal(new[] { 0.0, 10 }, Strings.GetList().Select(p => p.Chainage));
                Strings.Name = "K2";
                // PntList3D is read as X Y Z triples, so K2's six numbers give the points (0,5,3)
                // and (4,5,4).
                Assert.Equal(new[] { 0.0, 4 }, Xs(Strings.GetList()));
                // A single chainage is the first point's; the next has none.
                Assert.Equal(new[] { 100.0, -99999 }, Strings.GetList().Select(p => p.Chainage));
                Strings.Name = "E1";
                Assert.Equal(new[] { 1.0, 2, 3 }, Xs(Strings.GetList()));
                // Adds 1 to every Z of E1: 1, 2, 3 become 2, 3, 4; closing then appends the first
                // point's Z 2.
                Strings.MoveData("z", 1);
                Assert.True(Strings.Close());
                Strings.Name = "E1";
                Assert.Equal(new[] { 2.0, 3, 4, 2 }, Strings.GetList().Select(p => p.Z));
                // Draws every string, so both E1 and K2 get a polyline.
                Strings.DrawAll(xMain.ActiveDocument);
                Assert.Equal(4, Drawn(xMain.ActiveDocument, "STR-E1").Single().VertexList.Count);
                Assert.Single(Drawn(xMain.ActiveDocument, "STR-K2"));
            }
        }

        [Fact]
        public void StringOffsetsAgainstCrossLinesBecomeAPointGroup()
        {
            using (var xMain = TestProject.Open())
            using (var xForm = new frmLDTStringData(xMain.ActiveDocument))
            {
                // Centre line along +X; left end at Y = +30, right end at Y = -30, 30 left of centre.
                XLines.GetList().Clear();
                foreach (double xCH in new[] { 0.0, 5, 10, 20, 30 })
                    XLines.GetList().Add(new gXLine(xCH, xCH, 30, xCH, -30, 30));
                gEntitys.AddStrEntity("STR", "Kerb", "3", "SOLID");
                Strings.Name = "Kerb";
                // Clear(false) removes any earlier Kerb points before the three test points are
                // added.
                Strings.Clear(false);
                // 5 right of the centre line; the middle vertex lies on the cross line at 10.
                Strings.AddRange(new List<gStringPoint> { new gStringPoint(0, 0, -5, 1, ""), new gStringPoint(1, 10, -5, 2, ""), new gStringPoint(2, 20, -5, 4, "") });
                Strings.xSerialize();

                PointGroups.Name = "PTS_Strings-OS";
                // Emptied first so the assertions see only what Calculate produces.
                PointGroups.Clear();

                TabControl xTC = Get<TabControl>(xForm, "TC");
                xTC.SelectedTab = Get<TabPage>(xForm, "tabCalcOS");
                // Setting SelectedTab alone may not run the handler here, so it is called directly
                // before Calculate.
                Call(xForm, "TC_SelectedIndexChanged");
                Call(xForm, "btnCalculateOS_Click");

                Assert.Equal("PTS_Strings-OS", PointGroups.Name);
                Assert.True(gEntitys.CheckEntityExist("PTS", "PTS_Strings-OS"));
                List<gcPoint> xPts = PointGroups.GetList();
                // The string runs from X 0 to X 20, so only the cross lines at 0, 5, 10 and 20
                // meet it; none is produced at 30.
                Assert.Equal(new[] { 0.0, 5, 10, 20 }, xPts.Select(p => p.CH));
                Assert.All(xPts, p => Assert.Equal(5, p.OS));
                // At chainage 5 the Z is interpolated halfway between the vertices at 0 and 10: (1
                // + 2) / 2 = 1.5.
                Assert.Equal(new[] { 1.0, 1.5, 2, 4 }, xPts.Select(p => p.Z));
                // Each point takes the string's name as its code.
                Assert.All(xPts, p => Assert.Equal("Kerb", p.Code));
            }
        }

        [Fact]
        public void PointGroupGetsItsBoundaryString()
        {
            using (var xMain = TestProject.Open())
            {
                PointGroups.Name = "PTS1";
                PointGroups.Clear();
                // Hull: (0,0) (12,4) (10,10) (0,10); (5,5) and (4,8) are inside.
                foreach (double[] xP in new[] { new[] { 0.0, 0 }, new[] { 12.0, 4 }, new[] { 10.0, 10 }, new[] { 0.0, 10 }, new[] { 5.0, 5 }, new[] { 4.0, 8 } })
                    PointGroups.Add(new gcPoint(xP[0], xP[1], 1));
                // What Auto Generate Boundary does.
                gEntitys.AddStrEntity("STR", "PTS1-Bnd", "8", "SOLID");
                Strings.Name = "PTS1-Bnd";
                // The boundary is written to the string currently named, PTS1-Bnd.
                LDTPtsAlnBndStrFunctions.AutoGenerateBoundary();
                Strings.Draw(xMain.ActiveDocument);

                Strings.Name = "PTS1-Bnd";
                List<gStringPoint> xBnd = Strings.GetList();
                // The hull starts at (12,4), runs through (10,10), (0,10), (0,0) and repeats
                // (12,4) to close; the inner points are left out.
                Assert.Equal(new[] { 12.0, 10, 0, 0, 12 }, Xs(xBnd));
                Assert.Equal(new[] { 4.0, 10, 10, 0, 4 }, xBnd.Select(p => p.Y));
                // Boundary chainages number the points 1 to 5 rather than measuring distance.
                Assert.Equal(new[] { 1.0, 2, 3, 4, 5 }, xBnd.Select(p => p.Chainage));
                Assert.Equal(5, Drawn(xMain.ActiveDocument, "STR-PTS1-Bnd").Single().VertexList.Count);
            }
        }

        [Fact]
        public void ChainageReverseCloseAndDeleteRules()
        {
            using (TestProject.Open())
            {
                Strings.Name = "R";
                Strings.Clear(false);
                // The arguments are index, X, Y, Z and code, so the points are (0,0), (3,4) and
                // (3,10) in plan.
                Strings.AddRange(new List<gStringPoint> { new gStringPoint(0, 0, 0, 1, ""), new gStringPoint(0, 3, 4, 2, ""), new gStringPoint(0, 3, 10, 3, "") });

                Strings.ReCalculateCH(3, 100);
                // Chainage accumulates plan distance from 100: (0,0) to (3,4) is 5, giving 105;
                // (3,4) to (3,10) is 6, giving 111.
                Assert.Equal(new[] { 100.0, 105, 111 }, Strings.GetList().Select(p => p.Chainage));

                // Reversed, the chainage still runs from the start along the string.
                Strings.Reverse();
                Assert.Equal(new[] { 3.0, 3, 0 }, Xs(Strings.GetList()));
                // Now (3,10) to (3,4) is 6, giving 106, and (3,4) to (0,0) is 5, giving 111.
                Assert.Equal(new[] { 100.0, 106, 111 }, Strings.GetList().Select(p => p.Chainage));

                // Closing adds the first point once, at the closing distance, and saves.
                Assert.True(Strings.Close());
                // A second Close succeeds without appending again; the list stays at four points.
                Assert.True(Strings.Close());
                Strings.Name = "R";
                Assert.Equal(new[] { 3.0, 3, 0, 3 }, Xs(Strings.GetList()));
                // The closing leg from (0,0) back to (3,10) is sqrt(9 + 100) ≈ 10.44, so 111 +
                // 10.44 = 121.44.
                Assert.Equal(121.44, Strings.GetList()[3].Chainage);

                Strings.Delete(3, 4, true);
                Strings.Delete(7, 7, true);
                Strings.Name = "R";
                // 3, 4 match the X, Y of the point (3,4), which is removed; 7, 7 match no point.
                // The change shows after re-selecting because true saves it.
                Assert.Equal(new[] { 10.0, 0, 10 }, Strings.GetList().Select(p => p.Y));

                // Two points cannot be closed; an unsaved edit is dropped when the string is selected again.
                Strings.Delete(3, 10, false);
                Assert.False(Strings.Close());
                Strings.Name = "R";
                // The false argument left the deletion unsaved, so re-selecting restores three
                // points.
                Assert.Equal(3, Strings.Count());
            }
        }
    }
}
