/*
 * Drives the Sheet Tools forms of a freshly opened test project through their menus, tabs and
 * handlers, and checks the sheets, drawings and files they produce. Private controls and handlers
 * are reached by reflection. Each test opens the main window with TestProject.Open. It then calls
 * Open, which clicks the named item under the "Sheet Tools" menu and returns the one open form of
 * the wanted type. Each form is closed in a finally block, because Open's Single would fail if an
 * earlier form of that type were still open. Tab changes are made by setting TC's SelectedTab, and
 * the tests expect the forms to calculate, draw or save on those changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DaldaDex;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using vdControls;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace DrareRel.Tests
{
    public class SheetToolsTests
    {
        /// <summary>
        /// Non-public instance members only, so the fields and handlers named below are found only
        /// while they stay private.
        /// </summary>
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a non-public field by name and casts it. An unknown name makes GetField return
        /// null, and the test then fails with a NullReferenceException rather than a clear message.
        /// </summary>
        static T Field<T>(object xForm, string xName) => (T)xForm.GetType().GetField(xName, Own).GetValue(xForm);

        /// <summary>
        /// Picks the single non-public method with this name and argument count. Single throws if
        /// there is none or more than one of that count, and an exception thrown inside the handler
        /// arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void Call(object xForm, string xName, params object[] xArgs) =>
            xForm.GetType().GetMethods(Own).Single(m => m.Name == xName && m.GetParameters().Length == xArgs.Length).Invoke(xForm, xArgs);

        /// <summary>
        /// Calls a click handler the way the control would, but with a null sender and
        /// EventArgs.Empty.
        /// </summary>
        static void Click(object xForm, string xHandler) => Call(xForm, xHandler, null, EventArgs.Empty);

        /// <summary>
        /// In WinForms, setting SelectedTab to the page already shown raises no change, so a test
        /// that needs a tab's work done again must first visit another tab.
        /// </summary>
        static void Visit(Form xForm, string xTab) => Field<TabControl>(xForm, "TC").SelectedTab = Field<TabPage>(xForm, xTab);

        /// <summary>
        /// The active worksheet of the named SpreadsheetControl field, which for single-sheet
        /// workbooks is the only one.
        /// </summary>
        static Worksheet Sheet(Form xForm, string xControl) => Field<SpreadsheetControl>(xForm, xControl).ActiveWorksheet;

        /// <summary>Runs the main window's Sheet Tools command and returns the form it shows.</summary>
        static T Open<T>(frmVdFramed xMain, string xCommand) where T : Form
        {
            // The top-level item must be a ToolStripMenuItem whose text is exactly "Sheet Tools";
            // any other item type fails the cast.
            var xMenu = (ToolStripMenuItem)Field<MenuStrip>(xMain, "mnuMain").Items.Cast<ToolStripItem>().Single(i => i.Text == "Sheet Tools");
            // PerformClick raises the item's Click as a user click would; the form is expected to
            // be shown by that handler.
            xMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == xCommand).PerformClick();
            // Application.OpenForms is searched by type, so two open forms of the same type make
            // Single throw.
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Returns, for every row from 0 to the last used row, the Value text of columns 0 to
        /// xCols-1, so short rows still give xCols strings. For example, a used range ending at row
        /// 9 read with xCols 5 gives 10 arrays of 5 strings.
        /// </summary>
        static List<string[]> Rows(Worksheet xSheet, int xCols) =>
            Enumerable.Range(0, xSheet.GetUsedRange().BottomRowIndex + 1)
                .Select(r => Enumerable.Range(0, xCols).Select(c => xSheet.Rows[r][c].Value.ToString()).ToArray()).ToList();

        /// <summary>
        /// Flattens a workbook to "Name:cells;cells|Name:..." using the first 12 columns of each
        /// used row, so two dumps are equal only if sheet names, sheet order and those cells all
        /// match.
        /// </summary>
        static string Dump(SpreadsheetControl xSpSh) =>
            string.Join("|", xSpSh.Document.Worksheets.Select(s => s.Name + ":" + string.Join(";", Rows(s, 12).Select(r => string.Join(",", r)))));

        /// <summary>The figures of the form's own drawing.</summary>
        static List<vdFigure> Figures(Form xForm) => Field<vdFramedControl>(xForm, "VDFC").BaseControl.ActiveDocument.ActiveLayOut.Entities.Cast<vdFigure>().ToList();

        [Fact]
        public void LSectionDemoDataFillsEverySheetWithLinesThatAgreeWithTheBottomTable()
        {
            using (var xMain = TestProject.Open())
            {
                var xForm = Open<frmKXLSec>(xMain, "L Section");
                try
                {
                    // The demo data must leave more than a header row (BottomRowIndex above 0) in
                    // each sheet checked next.
                    Click(xForm, "mnuLoadDemoData_Click");

                    foreach (string xSpSh in new[] { "SpShLines", "SpShBTR", "SpShTTR", "SpShStr" })
                        Assert.True(Sheet(xForm, xSpSh).GetUsedRange().BottomRowIndex > 0, xSpSh);
                    // VIP and SE keep one worksheet per line or side, so these are looked up by
                    // worksheet name rather than taken as the active sheet.
                    foreach (var (xSpSh, xName) in new[] { ("SpShVIP", "VIP_MCW-L"), ("SpShVIP", "VIP_MCW-R"), ("SpShHIP", "HIP"), ("SpShSE", "LHS-SE"), ("SpShSE", "RHS-SE") })
                        Assert.True(Field<SpreadsheetControl>(xForm, xSpSh).Document.Worksheets[xName].GetUsedRange().BottomRowIndex > 0, xName);

                    // Lines: CH then the line names; each level equals the BTR level of the same name at that chainage.
                    List<string[]> xLines = Rows(Sheet(xForm, "SpShLines"), 5), xBTR = Rows(Sheet(xForm, "SpShBTR"), 7);
                    // Row 0 is the header. BTR is read with 7 columns, so its columns are matched
                    // to Lines by header name rather than by position.
                    Assert.Equal(new[] { "CH", "MCW-L", "MCW-R", "SR-L", "SR-R" }, xLines[0]);
                    // The first and last chainages of Lines and BTR are compared as cell text.
                    Assert.Equal((xBTR[1][0], xBTR.Last()[0]), (xLines[1][0], xLines.Last()[0]));
                    // ToDictionary throws on a repeated chainage, so each BTR chainage must appear
                    // once.
                    var xBTRByCh = xBTR.Skip(1).ToDictionary(r => r[0]);
                    // For each Lines row and each of its four line columns, IndexOf finds the BTR
                    // column with the same header. A header missing from BTR gives -1 and an index
                    // error, and a chainage missing from BTR fails the dictionary lookup.
                    foreach (string[] xRow in xLines.Skip(1))
                        for (int c = 1; c < 5; c++)
                            Assert.Equal(xBTRByCh[xRow[0]][Array.IndexOf(xBTR[0], xLines[0][c])], xRow[c]);
                    Assert.Contains(xLines, r => r[4] == ""); // a gap in the service road breaks its line
                }
                finally { xForm.Close(); }
            }
        }

        [Fact]
        public void LSectionDrawingTabDrawsTheLinesInTheChainageRangeAndSavesLsDxf()
        {
            using (var xMain = TestProject.Open())
            {
                var xForm = Open<frmKXLSec>(xMain, "L Section");
                try
                {
                    Click(xForm, "mnuLoadDemoData_Click");
                    Visit(xForm, "tabDrawing");

                    // Default range 341000-342000, horizontal scale 10, vertical scale 1.
                    List<string[]> xLines = Rows(Sheet(xForm, "SpShLines"), 5);
                    // Rows inside the default range, inclusive at both ends. The chainage text is
                    // parsed with the current culture.
                    var xInRange = xLines.Skip(1).Where(r => double.Parse(r[0]) >= 341000 && double.Parse(r[0]) <= 342000).ToList();
                    // Only polylines with one vertex per in-range row are candidates; other
                    // polylines in the drawing are ignored.
                    var xPLines = Figures(xForm).OfType<vdPolyline>().Where(p => p.VertexList.Count == xInRange.Count).ToList();
                    for (int c = 1; c < 5; c++)
                    {
                        // Expected vertices have x equal to chainage over the horizontal scale of
                        // 10 and y equal to the level, so CH 341250 at level 102.5 gives (34125,
                        // 102.5). SequenceEqual compares the doubles exactly.
                        var xExpected = xInRange.Select(r => (double.Parse(r[0]) / 10, double.Parse(r[c]))).ToList();
                        Assert.Contains(xPLines, p => Enumerable.Range(0, p.VertexList.Count).Select(i => (p.VertexList[i].x, p.VertexList[i].y)).SequenceEqual(xExpected));
                    }
                    Assert.Contains(Figures(xForm).OfType<vdText>(), t => t.TextString == "MCW-L"); // leaders name the lines
                    // Opening the Drawing tab is expected to have written LS.DXF under the
                    // project's DWG_LS folder, with the range in its text.
                    string xDxf = TestProject.PathOf("DWG_LS", "LS.DXF");
                    Assert.True(File.Exists(xDxf));
                    Assert.Contains("Chainage : 341000 - 342000", File.ReadAllText(xDxf));
                }
                finally { xForm.Close(); }
            }
        }

        [Fact]
        public void LSectionSettingsSurviveClosingAndReopening()
        {
            using (var xMain = TestProject.Open())
            {
                var xForm = Open<frmKXLSec>(xMain, "L Section");
                Visit(xForm, "tabSettings");
                // In the General sheet, column B of row 1 holds the start chainage and column B of
                // row 2 holds the end chainage.
                Worksheet xGeneral = Field<SpreadsheetControl>(xForm, "SpShSettings").Document.Worksheets["General"];
                Assert.Equal("341000", xGeneral.Rows[1][1].Value.ToString());
                xGeneral.Rows[1][1].Value = "341200";
                xGeneral.Rows[2][1].Value = "341600";
                Visit(xForm, "tabLines"); // leaving the Settings tab saves them
                xForm.Close();
                // The settings file is checked only after the form has closed.
                Assert.True(File.Exists(TestProject.PathOf("LS_Settings.XML")));

                // The project stays open and only the form is rebuilt, so the reopened form must
                // show the edited start and end values.
                xForm = Open<frmKXLSec>(xMain, "L Section");
                try
                {
                    Visit(xForm, "tabSettings");
                    xGeneral = Field<SpreadsheetControl>(xForm, "SpShSettings").Document.Worksheets["General"];
                    Assert.Equal(("341200", "341600"), (xGeneral.Rows[1][1].Value.ToString(), xGeneral.Rows[2][1].Value.ToString()));
                }
                finally { xForm.Close(); }
            }
        }

        [Fact]
        public void LSectionSaveAllAndLoadAllRoundTripTheWorkbooks()
        {
            // The eight controls are listed in the same order as the file names checked after
            // saving, from Lines.xls to Settings.xls.
            string[] xSheets = { "SpShLines", "SpShBTR", "SpShTTR", "SpShVIP", "SpShSE", "SpShHIP", "SpShStr", "SpShSettings" };
            using (var xMain = TestProject.Open())
            {
                var xForm = Open<frmKXLSec>(xMain, "L Section");
                Click(xForm, "mnuLoadDemoData_Click");
                // The Settings tab is entered and left before Save All, the same step the settings
                // test uses to save the settings.
                Visit(xForm, "tabSettings");
                Visit(xForm, "tabLines");
                Click(xForm, "mnumainSaveAllData_Click");
                // A snapshot of every workbook is taken after saving and before the form closes.
                var xSaved = xSheets.Select(s => Dump(Field<SpreadsheetControl>(xForm, s))).ToList();
                xForm.Close();
                foreach (string xName in new[] { "Lines", "BTR", "TTR", "VIP", "SE", "HIP", "Structures", "Settings" })
                    Assert.True(File.Exists(TestProject.PathOf(xName + ".xls")), xName);

                xForm = Open<frmKXLSec>(xMain, "L Section");
                try
                {
                    Click(xForm, "mnumainLoadAllData_Click");
                    // After Load All in a new form, every workbook must dump to the same text,
                    // sheet names included.
                    Assert.Equal(xSaved, xSheets.Select(s => Dump(Field<SpreadsheetControl>(xForm, s))));
                    // xSaved[3] is the VIP dump, so the right-side VIP sheet was part of the round
                    // trip.
                    Assert.Contains("VIP_MCW-R", xSaved[3]);
                }
                finally { xForm.Close(); }
            }
        }

        [Fact]
        public void LSectionSuperelevationClippedAtTheRangeEndStaysOnItsRampAndEachLabelKeepsItsPlace()
        {
            using (var xMain = TestProject.Open())
            {
                var xForm = Open<frmKXLSec>(xMain, "L Section");
                try
                {
                    Click(xForm, "mnuLoadDemoData_Click");
                    // The ramps leaving the first SE row's CE (CH 341800, x 34180), whole in 341000-342000.
                    List<vdLine> Ramps() => Figures(xForm).OfType<vdLine>().Where(l => l.StartPoint.x == 34180 && l.EndPoint.x > 34180 && l.EndPoint.y != l.StartPoint.y).ToList();
                    // The first drawing uses the default 341000-342000 range, where both ramps
                    // from CH 341800 lie whole.
                    Visit(xForm, "tabDrawing");
                    List<vdLine> xWhole = Ramps();
                    Visit(xForm, "tabSettings");
                    // An end chainage of 341850 cuts the range 50 m past the CE, which is x 34185
                    // at horizontal scale 10.
                    Field<SpreadsheetControl>(xForm, "SpShSettings").Document.Worksheets["General"].Rows[2][1].Value = "341850";
                    Visit(xForm, "tabDrawing");
                    List<vdLine> xClipped = Ramps();

                    // One ramp per side leaves the CE; the two are told apart by their starting
                    // level.
                    Assert.Equal(2, xWhole.Count);
                    Assert.Contains(xClipped, l => l.EndPoint.x == 34185);
                    foreach (vdLine c in xClipped)
                    {
                        // Each clipped ramp is paired with the whole ramp that starts at the same
                        // y. Single fails if both sides start at the same level.
                        vdLine w = xWhole.Single(l => l.StartPoint.y == c.StartPoint.y);
                        // Linear interpolation along the whole ramp at the clipped end's x. For
                        // example, a ramp from (34180, 2.5) to (34200, -2.5) clipped at 34185 must
                        // end at 2.5 + (-5) × 5/20 = 1.25.
                        double xOnRamp = w.StartPoint.y + (w.EndPoint.y - w.StartPoint.y) * (c.EndPoint.x - 34180) / (w.EndPoint.x - 34180);
                        Assert.Equal(xOnRamp, c.EndPoint.y, 6);
                    }
                    // The E label sits mid-way along its Emax line (x 34128-34180), the ramp chainages at their own places.
                    var xTexts = Figures(xForm).OfType<vdText>().ToList();
                    // 34154 is midway between 34128 and 34180, which are CH 341280 and 341800 at
                    // scale 10.
                    Assert.All(xTexts.Where(t => t.TextString == "LHS : 5%"), t => Assert.Equal(34154, t.InsertionPoint.x, 6));
                    // CH 341175 at scale 10 is x 34117.5.
                    Assert.Contains(xTexts, t => t.TextString == "341175" && t.InsertionPoint.x == 34117.5);
                }
                finally { xForm.Close(); }
            }
        }

        [Fact]
        public void LSectionSaveFileOfTheVipSheetMovesTheOlderFileIntoTheProjectsBackUpFolder()
        {
            using (var xMain = TestProject.Open())
            {
                var xForm = Open<frmKXLSec>(xMain, "L Section");
                try
                {
                    Click(xForm, "mnuLoadDemoData_Click");
                    // Gives the existing VIP.xls a plain-text content that can be recognised after
                    // it has been moved.
                    File.WriteAllText(TestProject.PathOf("VIP.xls"), "older");
                    // This handler is public, so it is called directly with a null sender.
                    xForm.SpShVIP_ClickHandler(null, EventArgs.Empty);

                    // The earlier file must now sit in BackUp_Files under the same name, content
                    // unchanged.
                    Assert.Equal("older", File.ReadAllText(TestProject.PathOf("BackUp_Files", "VIP.xls")));
                    var xBook = new Workbook();
                    // The new VIP.xls must load as a workbook holding VIP_MCW-L, which shows it
                    // was written by the save and is not the text file left in place.
                    Assert.True(xBook.LoadDocument(TestProject.PathOf("VIP.xls")));
                    Assert.True(xBook.Worksheets.Contains("VIP_MCW-L"));
                }
                finally { xForm.Close(); }
            }
        }

        /// <summary>CL position at chainage xCh along the CL sheet's (CH, X, Y) polyline.</summary>
        static (double X, double Y) OnCL(List<double[]> xCL, double xCh)
        {
            // FindIndex gives the first vertex at or beyond xCh. Math.Max keeps the index at least
            // 1, so xCL[i - 1] to xCL[i] is always a segment and the list needs two vertices.
            int i = Math.Max(1, xCL.FindIndex(p => p[0] >= xCh));
            // t is the fraction along that segment: chainages 10 and 20 with xCh 14 give t = 0.4.
            double t = (xCh - xCL[i - 1][0]) / (xCL[i][0] - xCL[i - 1][0]);
            return (xCL[i - 1][1] + t * (xCL[i][1] - xCL[i - 1][1]), xCL[i - 1][2] + t * (xCL[i][2] - xCL[i - 1][2]));
        }

        /// <summary>
        /// Keeps rows whose first three cells parse as numbers, which drops header and blank rows.
        /// Any later cell that does not parse becomes NaN.
        /// </summary>
        static List<double[]> Numbers(Worksheet xSheet, int xCols) =>
            Rows(xSheet, xCols).Where(r => r.Take(3).All(v => double.TryParse(v, out _)))
                .Select(r => r.Select(v => double.TryParse(v, out double d) ? d : double.NaN).ToArray()).ToList();

        [Fact]
        public void CuttingRecalculatesFromTheSheetsAloneAndLeavesTheProjectsGroupAndAlignmentAsTheyWere()
        {
            using (var xMain = TestProject.Open())
            {
                // Makes PTS1 and ALN1 current and saves one point and one HIP point, so there are
                // files on disk to compare afterwards.
                PointGroups.Name = "PTS1"; // the project's group and alignment current, as at start
                Alignments.Name = "ALN1";
                PointGroups.Add(new gcPoint(0, 0, 0, 0, 0, "P1", ""));
                PointGroups.xSerialize();
                HIPPoints.Add(new LDTHIPPoint(0, 0, 0));
                HIPPoints.xSerialize();
                string[] xFiles = { "PTS-PTS1.XML", "TIN-PTS1.XML", "HIP_ALN1.XML", "CL_ALN1.XML", "XL_ALN1.XML" };
                // Reads each LDT file, writing "-" for a missing one, so a file created or deleted
                // by the form also shows as a change.
                string Files() => string.Join("|", xFiles.Select(f => TestProject.PathOf("LDT", f)).Select(f => File.Exists(f) ? File.ReadAllText(f) : "-"));
                // The PTS entity names are recorded before the cutting form runs.
                string xBefore = Files(), xGroups = string.Join(",", gEntitys.GetEntities("PTS").Select(g => g.gEntityName));

                var xForm = Open<frmTSData>(xMain, "String / TIN Cutting");
                try
                {
                    Click(xForm, "mnuTIN_Click");
                    Worksheet xPts = Sheet(xForm, "SpShPoints"), xCL = Sheet(xForm, "SpShCL");
                    // Sets row 3, column B of the settings sheet to -10. The result read below is
                    // the row with OS -10.
                    Field<SpreadsheetControl>(xForm, "SpShSettings").Document.Worksheets["Sheet1"].Rows[3][1].Value = "-10";
                    // Nine CL vertices at CH 0 to 80 in steps of 10, running along +X on Y = 2020
                    // from X 1003 to 1083.
                    for (int i = 0; i < 9; i++)
                        (xCL.Rows[i][0].Value, xCL.Rows[i][1].Value, xCL.Rows[i][2].Value) = (10 * i, 1003 + 10 * i, 2020);
                    // 30 points on Z = 100 + 0.02(X-1000) + 0.01(Y-2000), then the same raised by 100 m.
                    string Calc(double xRaise)
                    {
                        for (int i = 0; i < 30; i++)
                        {
                            // i % 6 and i / 6 lay out a 6 × 5 grid, with X from 1000 to 1100 in
                            // steps of 20 and Y from 2000 to 2040 in steps of 10.
                            double x = 1000 + 20 * (i % 6), y = 2000 + 10 * (i / 6);
                            (xPts.Rows[i][0].Value, xPts.Rows[i][1].Value, xPts.Rows[i][2].Value) = (x, y, 100 + xRaise + 0.02 * (x - 1000) + 0.01 * (y - 2000));
                        }
                        // Ending on tabCL means the next Calc's visit to tabChOsRl is a real tab
                        // change, so the second call recalculates.
                        Visit(xForm, "tabChOsRl");
                        Visit(xForm, "tabCL");
                        // The row at CH 0 and OS -10. Single fails if the calculation produced it
                        // more than once or not at all.
                        return Rows(Sheet(xForm, "SpShChOsRl"), 3).Single(r => r[0] == "0" && r[1] == "-10")[2];
                    }
                    // At CH 0 the CL point is (1003, 2020), and an offset of 10 across a CL along
                    // +X lands on Y 2010 or Y 2030. The plane gives 100 + 0.02 × 3 + 0.01 × 30 =
                    // 100.36 at (1003, 2030), so OS -10 is the +Y side.
                    Assert.Equal("100.36", Calc(0));
                    // Raising every point by 100 m raises the result by exactly 100, which shows
                    // the surface was rebuilt from the new sheet values.
                    Assert.Equal("200.36", Calc(100));
                    // The 6 × 5 grid has 5 × 4 cells with two triangles each, giving 40 in the
                    // static list.
                    Assert.Equal(40, ((List<gcTraingle>)typeof(frmTSData).GetField("mLstTriangles", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Count);
                }
                finally { xForm.Close(); }
                // After the form closes, the current group, the current alignment and all five LDT
                // files must be exactly as before.
                Assert.Equal(("PTS1", "ALN1", xBefore), (PointGroups.Name, Alignments.Name, Files()));
                Assert.Equal(xGroups, string.Join(",", gEntitys.GetEntities("PTS").Select(g => g.gEntityName)));
            }
        }

        [Theory]
        [InlineData("mnuTIN_Click")]
        [InlineData("mnuString_Click")]
        [InlineData("mnuAppGrid_Click")]
        public void CuttingLoadsItsDemoDataComputesChOsRlOnTheCrossLinesAndDraws(string xMode)
        {
            using (var xMain = TestProject.Open())
            {
                var xForm = Open<frmTSData>(xMain, "String / TIN Cutting");
                try
                {
                    // The cutting mode is chosen before the demo data is loaded.
                    Click(xForm, xMode);
                    Click(xForm, "mnuLoadDemoData_Click");
                    List<double[]> xPts = Numbers(Sheet(xForm, "SpShPoints"), 3), xCL = Numbers(Sheet(xForm, "SpShCL"), 3);
                    Assert.NotEmpty(xPts);
                    Assert.NotEmpty(xCL);

                    Visit(xForm, "tabChOsRl");
                    // Rows CH, OS, RL, X, Y, Code: each point lies |OS| from the CL at its CH, with a level of the survey.
                    List<double[]> xCalc = Numbers(Sheet(xForm, "SpShChOsRl"), 5);
                    Assert.NotEmpty(xCalc);
                    foreach (double[] r in xCalc)
                    {
                        // Each CH must lie within the CL's chainage range, with a tolerance of
                        // 0.01.
                        Assert.InRange(r[0], xCL[0][0] - 0.01, xCL.Last()[0] + 0.01);
                        var (x, y) = OnCL(xCL, r[0]);
                        // The plan distance from the row's X, Y to the CL point at its CH must
                        // equal |OS| within 0.1.
                        Assert.InRange(Math.Sqrt((r[3] - x) * (r[3] - x) + (r[4] - y) * (r[4] - y)) - Math.Abs(r[1]), -0.1, 0.1);
                        // Each level must lie between the lowest and highest surveyed Z, with a
                        // tolerance of 0.001.
                        Assert.InRange(r[2], xPts.Min(p => p[2]) - 0.001, xPts.Max(p => p[2]) + 0.001);
                    }
                    Visit(xForm, "tabCL");
                    Visit(xForm, "tabChOsRl"); // a second visit gives the same rows, not twice as many
                    Assert.Equal(xCalc.Count, Numbers(Sheet(xForm, "SpShChOsRl"), 5).Count);

                    Visit(xForm, "tabDrawing");
                    var xFigures = Figures(xForm);
                    // One vdPoint per survey point plus one per calculated row.
                    Assert.Equal(xPts.Count + xCalc.Count, xFigures.OfType<vdPoint>().Count());
                    // The CL is drawn as a polyline with one vertex per CL row.
                    Assert.Contains(xFigures.OfType<vdPolyline>(), p => p.VertexList.Count == xCL.Count);
                    Assert.NotEmpty(xFigures.OfType<vdLine>());
                    if (xMode == "mnuString_Click")
                    {
                        Assert.True(xFigures.OfType<vdPolyline>().Count() > 1); // the strings
                        // Each string's chainage is its running length, as the Data tab shows it.
                        var xStr = (List<gStringPoint>)typeof(frmTSData).GetField("mLstStrPts", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                        // Neighbours with the same Remark belong to one string, and their chainage
                        // difference must equal their plan distance within 0.002.
                        for (int i = 1; i < xStr.Count; i++)
                            if (xStr[i].Remark == xStr[i - 1].Remark)
                                Assert.InRange(Math.Sqrt(Math.Pow(xStr[i].X - xStr[i - 1].X, 2) + Math.Pow(xStr[i].Y - xStr[i - 1].Y, 2)) - (xStr[i].Chainage - xStr[i - 1].Chainage), -0.002, 0.002);
                    }
                }
                finally { xForm.Close(); }
            }
        }
    }
}
