/*
 * Checks contour generation, boundary cutting, contour colours and script-driven runs on small
 * terrains whose contours can be worked out by hand. Most tests put a frustum TIN straight into
 * the triangle list, generate 1 m contours for point group G, then read back the stored contour
 * points, contour faces or drawn polylines. The script tests instead write a plane of points to a
 * CSV file and drive the Auto Run form through reflection. Every test opens a project with
 * TestProject.Open and does all its work inside that using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace DrareRel.Tests
{
    public class ContoursTests
    {
        /// <summary>
        /// A frustum over (100,100)-(104,104) at Z 0 with a flat top (101,101)-(103,103) at Z 2. At
        /// 1 m its contours are the squares (100.5..103.5) at 1 and (101..103) at 2, both closed.
        /// The sides come as (base, base, top) triangles, Z1 == Z2 &lt; Z3.
        /// </summary>
        static void SetFrustumTin()
        {
            double[][] xB = { new[] { 100.0, 100 }, new[] { 104.0, 100 }, new[] { 104.0, 104 }, new[] { 100.0, 104 } };
            double[][] xT = { new[] { 101.0, 101 }, new[] { 103.0, 101 }, new[] { 103.0, 103 }, new[] { 101.0, 103 } };
            // The list from gcTraingles.GetList is cleared and refilled in place, so the triangles
            // reach whatever later reads that same list.
            List<gcTraingle> xTin = gcTraingles.GetList();
            xTin.Clear();
            for (int k = 0; k < 4; k++)
            {
                // n wraps from 3 back to 0, so the fourth side joins corner 3 to corner 0 and the
                // ring of sides closes.
                int n = (k + 1) % 4;
                xTin.Add(new gcTraingle(xB[k][0], xB[k][1], 0, xB[n][0], xB[n][1], 0, xT[n][0], xT[n][1], 2));
                // The second triangle of each side is (base k, top n, top k) with Z 0, 2, 2; with
                // the first one it covers the whole side quad.
                xTin.Add(new gcTraingle(xB[k][0], xB[k][1], 0, xT[n][0], xT[n][1], 2, xT[k][0], xT[k][1], 2));
            }
            // The flat top is split along its diagonal (101,101)-(103,103) into two triangles,
            // both at Z 2.
            xTin.Add(new gcTraingle(101, 101, 2, 103, 101, 2, 103, 103, 2));
            xTin.Add(new gcTraingle(101, 101, 2, 103, 103, 2, 101, 103, 2));
        }

        static void GenerateFrustumContours()
        {
            // The group name is set before anything is generated, so the stored files and drawn
            // figures carry G (CONTF-G.XML, CONT_G).
            PointGroups.Name = "G";
            SetFrustumTin();
            ContourPoints.CalculateContourIntervals(1, true, string.Empty, false);
            ContourPoints.GenerateContours();
        }

        /// <summary>
        /// Shoelace area of a polygon given as [x, y] pairs, with the last point joined back to the
        /// first. For (0,0),(1,0),(1,1),(0,1) the terms are 0, 1, 1 and 0, so the area is 2 / 2 =
        /// 1. A closed contour that repeats its first point adds a zero term, and Math.Abs makes
        /// the winding direction irrelevant.
        /// </summary>
        static double Area(IList<double[]> xPts)
        {
            double xSum = 0;
            for (int i = 0; i < xPts.Count; i++)
            {
                double[] a = xPts[i], b = xPts[(i + 1) % xPts.Count];
                xSum += a[0] * b[1] - b[0] * a[1];
            }
            return Math.Abs(xSum) / 2;
        }

        /// <summary>
        /// Sums the plan lengths of the segments between consecutive points without joining the
        /// last point back to the first. Fewer than two points give 0.
        /// </summary>
        static double Length(List<gContourPoints> xPts)
        {
            double xLen = 0;
            for (int i = 1; i < xPts.Count; i++)
                xLen += Math.Sqrt(Math.Pow(xPts[i].X - xPts[i - 1].X, 2) + Math.Pow(xPts[i].Y - xPts[i - 1].Y, 2));
            return xLen;
        }

        [Fact]
        public void ContoursOfAFrustumAreClosedSquaresAtTheirLevelsAndAreDrawnSo()
        {
            using (var xMain = TestProject.Open())
            {
                GenerateFrustumContours();
                // The generated contours are read back from group G's stored file rather than from
                // memory.
                ContourPoints.xDeserialize("G");
                // Points are grouped into one list per contour number, each ordered by sequence
                // number so the list follows the line.
                var xConts = ContourPoints.GetList().GroupBy(p => p.ContNo).Select(g => g.OrderBy(p => p.SeqNo).ToList()).ToList();
                Assert.Equal(2, xConts.Count);
                foreach (var (xRL, xLo, xHi) in new[] { (1.0, 100.5, 103.5), (2.0, 101.0, 103.0) })
                {
                    // Each contour is picked out by the level of its first point.
                    var c = xConts.Single(x => x[0].Z == xRL);
                    Assert.All(c, p => Assert.Equal(xRL, p.Z));
                    Assert.True(c[0].X == c[c.Count - 1].X && c[0].Y == c[c.Count - 1].Y, "closed");
                    // Every point must lie on an edge of the lo..hi square, within 1e-9, and not
                    // outside it.
                    Assert.All(c, p => Assert.True(
                        (Math.Abs(p.X - xLo) < 1e-9 || Math.Abs(p.X - xHi) < 1e-9 || Math.Abs(p.Y - xLo) < 1e-9 || Math.Abs(p.Y - xHi) < 1e-9)
                        && p.X > xLo - 1e-9 && p.X < xHi + 1e-9 && p.Y > xLo - 1e-9 && p.Y < xHi + 1e-9, p.X + "," + p.Y));
                    // The area must equal the side squared: 3 x 3 = 9 at level 1 and 2 x 2 = 4 at
                    // level 2.
                    Assert.Equal((xHi - xLo) * (xHi - xLo), Area(c.Select(p => new[] { p.X, p.Y }).ToList()), 6);
                }

                vdDocument xDoc = xMain.ActiveDocument;
                LDTContoursDraw.xDrawContours(xDoc);
                // Only polylines whose xName property is CONT_G are counted, so figures from other
                // groups are left out.
                var xPLs = xDoc.Model.Entities.Cast<vdFigure>().OfType<vdPolyline>()
                    .Where(f => (string)f.XProperties["xName"] == "CONT_G").ToList();
                // One polyline per level, with levels 1 and 2.
                Assert.Equal(new[] { 1.0, 2.0 }, xPLs.Select(f => f.VertexList[0].z).OrderBy(z => z));
                Assert.All(xPLs, f => Assert.Equal(VdConstPlineFlag.CLOSED, f.Flag));
            }
        }

        [Fact]
        public void ContourFacesCoverTheWholeTinInOneIntervalBandEach()
        {
            using (var xMain = TestProject.Open())
            {
                GenerateFrustumContours();
                // The faces are read from the file named after group G.
                List<LDTContourFace> xFaces = BCFunctions.xXMLDeSerialize<LDTContourFace>("CONTF-G.XML");
                double xArea = 0;
                foreach (LDTContourFace f in xFaces)
                {
                    gcPoint[] xP = { f.P1, f.P2, f.P3, f.P4 };
                    Assert.All(xP, p => Assert.True(p.X >= 100 && p.X <= 104 && p.Y >= 100 && p.Y <= 104, p.X + "," + p.Y));
                    // No face may span more than one 1 m interval in Z.
                    Assert.True(xP.Max(p => p.Z) - xP.Min(p => p.Z) <= 1 + 1e-9);
                    xArea += Area(xP.Select(p => new[] { p.X, p.Y }).ToList());
                }
                // The face areas must add up to the 4 x 4 footprint of the frustum's base, so
                // together they cover the whole TIN.
                Assert.Equal(16, xArea, 6);
            }
        }

        [Fact]
        public void ApplyBoundaryKeepsThePartsInsideTheOuterStringOrOutsideTheIsland()
        {
            using (var xMain = TestProject.Open())
            {
                // The string B, stored and current: x up to 102.2 over the whole frustum.
                var xB = new List<gStringPoint> { new gStringPoint(99, 99, 0), new gStringPoint(102.2, 99, 0), new gStringPoint(102.2, 105, 0), new gStringPoint(99, 105, 0) };
                // String B is both saved as STR-B.XML and loaded as the current string, so it is
                // there whichever way ApplyBoundary reads it.
                BCFunctions.xXMLSerialize(xB, "STR-B.XML");
                Strings.Name = "B";
                Strings.Clear(false);
                xB.ForEach(Strings.Add);

                foreach (var (xMode, xLen1, xLen2) in new[] { (-1, 6.4, 4.4), (1, 5.6, 3.6) })
                {
                    // Contours are regenerated on each pass, so both modes cut the full squares.
                    GenerateFrustumContours();
                    ContourPoints.ApplyBoundary(xMode, new List<string> { "B" });
                    ContourPoints.xDeserialize("G");
                    var xConts = ContourPoints.GetList().GroupBy(p => p.ContNo).Select(g => g.OrderBy(p => p.SeqNo).ToList()).ToList();
                    // Each cut square comes back as one piece, even where the cut crossed its start.
                    Assert.Equal(2, xConts.Count);
                    // With mode -1 the level 1 piece runs from (102.2,100.5) round the left side
                    // to (102.2,103.5): 1.7 + 3 + 1.7 = 6.4. With mode 1 the right-hand piece is
                    // 1.3 + 3 + 1.3 = 5.6.
                    Assert.Equal(xLen1, Length(xConts.Single(c => c[0].Z == 1)), 6);
                    // At level 2 the square is 101..103: 1.2 + 2 + 1.2 = 4.4 inside the string and
                    // 0.8 + 2 + 0.8 = 3.6 outside it.
                    Assert.Equal(xLen2, Length(xConts.Single(c => c[0].Z == 2)), 6);
                    // Mode -1 keeps only points at or left of the string's edge at x 102.2, and
                    // mode 1 only those at or right of it.
                    Assert.All(ContourPoints.GetList(), p => Assert.True(xMode < 0 ? p.X <= 102.2 + 1e-9 : p.X >= 102.2 - 1e-9));
                }
            }
        }

        [Fact]
        public void ContourColorsDefaultToTheStandardColoursByLevelUnlessTheProjectHasSome()
        {
            using (var xMain = TestProject.Open())
            {
                GenerateFrustumContours();
                ContourColors.xDeserialize();
                // With no saved colours, each generated level gets the colour index equal to its
                // level, written here as RL:ColorIndex.
                Assert.Equal(new[] { "1:1", "2:2" }, ContourColors.GetList().Select(c => c.RL + ":" + c.ColorIndex));

                // Saving a project colour list replaces the defaults completely, so only level 2
                // with colour 5 comes back.
                BCFunctions.xXMLSerialize(new List<LDTContColor> { new LDTContColor(2, 5) }, "ContourColors.XML");
                ContourColors.xDeserialize();
                Assert.Equal(new[] { "2:5" }, ContourColors.GetList().Select(c => c.RL + ":" + c.ColorIndex));
            }
        }

        /// <summary>
        /// Writes a 3 x 3 grid of points on the plane Z = (X - 100) / 2 + 0.5 over
        /// (100,100)-(104,104): any TIN of them has its 1 m contours on X = 101 (Z 1) and X = 103 (Z 2).
        /// </summary>
        static void WritePlanePoints()
        {
            // Rows are x,y,z,GL for the XYZC format. X 100, 102 and 104 give Z 0.5, 1.5 and 2.5,
            // so Z 1 falls on X 101 and Z 2 on X 103.
            var xRows = from x in new[] { 100, 102, 104 } from y in new[] { 100, 102, 104 } select x + "," + y + "," + ((x - 100) / 2.0 + 0.5) + ",GL";
            File.WriteAllLines(TestProject.PathOf("pts.csv"), xRows);
        }

        /// <summary>
        /// Runs every row of a script through the Auto Run form's own Run handler, as a person
        /// who selects the script and checks all its rows, and returns the status lines.
        /// </summary>
        static List<string> RunScript(vdDocument xDoc, params string[][] xRows)
        {
            var xScript = new List<LDTScript>();
            for (int i = 0; i < xRows.Length; i++)
            {
                // Each row is padded with seven empty strings, so r[0] to r[6] exist even for
                // short rows; anything after the seventh entry is ignored.
                string[] r = xRows[i].Concat(Enumerable.Repeat("", 7)).ToArray();
                // Rows are numbered from 1 and all belong to script S1.
                xScript.Add(new LDTScript(i + 1, "S1", r[0], r[1], r[2], r[3], r[4], r[5], r[6]));
            }
            // The form's members used here are private, so reflection needs the non-public, static
            // and instance flags.
            const BindingFlags xAny = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            Type xType = typeof(frmLDTFileAutoRunExecute);
            // The script path is fixed when the form's type is first used, so it may name an
            // earlier test's project.
            BCFunctions.XMLSerialize(xScript, (string)xType.GetField("mScriptFileName", xAny).GetValue(null));
            using (var xForm = new frmLDTFileAutoRunExecute(xDoc))
            {
                T Field<T>(string xName) => (T)xType.GetField(xName, xAny).GetValue(xForm);
                // PopScripts fills the script list from the file just written, so it has to run
                // before a script can be selected.
                xType.GetMethod("PopScripts", xAny).Invoke(xForm, null);
                Field<ListBox>("lstScripts").SelectedIndex = 0;
                // The selection handler is called directly to load the selected script's rows into
                // the checked list.
                xType.GetMethod("lstScripts_SelectedIndexChanged", xAny).Invoke(xForm, new object[] { null, EventArgs.Empty });
                CheckedListBox xRowsList = Field<CheckedListBox>("chkScriptCommands");
                for (int i = 0; i < xRowsList.Items.Count; i++) xRowsList.SetItemChecked(i, true);
                xType.GetMethod("btnAutoRunExecute_Click", xAny).Invoke(xForm, new object[] { null, EventArgs.Empty });
                // The status list holds one line per executed row, in the order they ran.
                return Field<ListBox>("lstScriptStatus").Items.Cast<string>().ToList();
            }
        }

        // Needs the real point store and triangulation ([points]).
        [Fact]
        public void AScriptReadsPointsBuildsTheTinAndDrawsContoursAtOneMetre()
        {
            using (var xMain = TestProject.Open())
            {
                WritePlanePoints();
                vdDocument xDoc = xMain.ActiveDocument;
                var xStatus = RunScript(xDoc,
                    new[] { "Read Points Data", "G", "XYZC", "pts.csv" },
                    new[] { "Calculate Triangles" },
                    new[] { "Generate Contours", "", "", "1" });
                // One success line per script row, in order; the status texts are compared exactly
                // as the form writes them.
                Assert.Equal(new[] { "Read Completed....Sucessfully", "Triangles Calculation Completed....Sucessfully",
                    "Contour Generation Completed....Sucessfully" }, xStatus);

                var xPLs = xDoc.Model.Entities.Cast<vdFigure>().OfType<vdPolyline>()
                    .Where(f => (string)f.XProperties["xName"] == "CONT_G").ToList();
                Assert.Equal(2, xPLs.Count);
                foreach (vdPolyline f in xPLs)
                {
                    // Each contour's expected X comes from the plane: RL 1 gives 100 + 2 x 0.5 =
                    // 101 and RL 2 gives 103.
                    double xRL = f.VertexList[0].z, xX = 100 + 2 * (xRL - 0.5);
                    var xV = f.VertexList.Cast<VectorDraw.Geometry.Vertex>().ToList();
                    Assert.All(xV, v => Assert.True(v.z == xRL && Math.Abs(v.x - xX) < 1e-6, v.x + "," + v.y + "," + v.z));
                    // Each contour must run the full 4 m in Y across the point grid.
                    Assert.Equal(4, xV.Max(v => v.y) - xV.Min(v => v.y), 6);
                }
                Assert.Equal(new[] { 1.0, 2.0 }, xPLs.Select(f => f.VertexList[0].z).OrderBy(z => z));
            }
        }

        // Needs the real point store, triangulation and grid calculations ([points]).
        [Fact]
        public void TheGridCommandsOfAScriptGiveTheirPointGroups()
        {
            using (var xMain = TestProject.Open())
            {
                WritePlanePoints();
                vdDocument xDoc = xMain.ActiveDocument;
                // The names of the PTS entities are recorded first, so the grids the script
                // creates can be told apart afterwards.
                var xBefore = gEntitys.GetEntities("PTS").Select(e => e.gEntityName).ToList();
                var xStatus = RunScript(xDoc,
                    new[] { "Read Points Data", "G", "XYZC", "pts.csv" },
                    new[] { "Calculate Triangles" },
                    new[] { "Calculate Grid From TIN", "", "1", "1" });
                Assert.Equal("Calculate Grid From TIN Completed....Sucessfully", xStatus.Last());
                // G is left out because the script's own Read Points Data row creates it.
                var xTinGrids = gEntitys.GetEntities("PTS").Select(e => e.gEntityName).Except(xBefore).Except(new[] { "G" }).ToList();
                Assert.NotEmpty(xTinGrids);
                foreach (string xName in xTinGrids)
                {
                    PointGroups.Name = xName;
                    Assert.NotEmpty(PointGroups.GetList());
                    // Every grid point taken from the TIN must lie on the plane Z = (X - 100) / 2
                    // + 0.5.
                    Assert.All(PointGroups.GetList(), p => Assert.Equal((p.X - 100) / 2 + 0.5, p.Z, 6));
                }

                // The snapshot is taken again, so G and the TIN grids from the first run are not
                // counted as new.
                xBefore = gEntitys.GetEntities("PTS").Select(e => e.gEntityName).ToList();
                xStatus = RunScript(xDoc,
                    new[] { "Read Points Data", "G", "XYZC", "pts.csv" },
                    new[] { "Calculate Grid From Approx.Grid", "", "X-Y Grid", "1", "1" });
                Assert.Equal("Approx.Grid Calculated ....Sucessfully", xStatus.Last());
                var xApproxGrids = gEntitys.GetEntities("PTS").Select(e => e.gEntityName).Except(xBefore).ToList();
                Assert.NotEmpty(xApproxGrids);
                foreach (string xName in xApproxGrids)
                {
                    PointGroups.Name = xName;
                    Assert.NotEmpty(PointGroups.GetList());
                }
            }
        }
    }
}
