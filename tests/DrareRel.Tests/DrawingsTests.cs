/*
 * Exercises the Drawings commands end to end with xUnit. Each test opens a project through
 * TestProject.Open inside a using block, so the main window is disposed at the end. It then fills
 * the static stores (HIP points, centre line, VIPs, point groups, settings lists) and saves them
 * where a command reads them from disk. The drawing is driven either by clicking a Drawings menu
 * item or by calling a form's private handlers through reflection. The results are checked on the
 * entities of the active layout, found by their "xName" extended property, or in the DXF files
 * written under the project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace DrareRel.Tests
{
    public class DrawingsTests
    {
        // A straight alignment ALN1 running east from (1000, 2000), centre line every 20 m to
        // CH 100 (Theta north, to the left), VIPs at 0, 50, 100, and ground group PTS1 at
        // offsets -10, 0, 10, all saved through the stores.
        static void FillProject()
        {
            Alignments.Name = "ALN1";
            HIPPoints.GetList().Clear();
            HIPPoints.Add(new LDTHIPPoint(0, 1000, 2000));
            HIPPoints.Add(new LDTHIPPoint(50, 1050, 2000));
            HIPPoints.Add(new LDTHIPPoint(100, 1100, 2000));
            HIPPoints.xSerialize();
            CLPoints.Clear();
            // Six centre line points at chainage 0, 20, … 100. For each, x is 1000 + chainage, y
            // stays 2000 and the level is 100 + chainage / 20, so CH 40 sits at (1040, 2000) with
            // level 102. This gives the CL polyline its six vertices.
            for (double xCh = 0; xCh <= 100; xCh += 20)
                CLPoints.Add(new LDTCLPoint(xCh, 1000 + xCh, 2000, 100 + xCh / 20, "") { Theta = Math.PI / 2 });
            CLPoints.xSerialize();
            VIPPoints.Clear();
            VIPPoints.Add(new LDTVIPPoint(0, 100));
            VIPPoints.Add(new LDTVIPPoint(50, 103));
            VIPPoints.Add(new LDTVIPPoint(100, 101));
            VIPPoints.xSerialize();

            PointGroups.Name = "PTS1";
            PointGroups.Clear();
            // 18 points, three per 20 m chainage. y is 2000 - offset, so offset -10 lands at y
            // 2010, north of the line, on the Theta side. The point plan test relies on the same
            // sign when it expects y 2005 for offset -5.
            for (double xCh = 0; xCh <= 100; xCh += 20)
                for (double xOS = -10; xOS <= 10; xOS += 10)
                    PointGroups.Add(new gcPoint(1000 + xCh, 2000 - xOS, 99 + xCh / 20, xCh, xOS, "", ""));
            PointGroups.xSerialize();
        }

        static List<vdFigure> Tagged(vdDocument xDoc, string xName)
        {
            // Figures without an "xName" property give null here, which never equals a real name,
            // so they are left out.
            return xDoc.ActiveLayOut.Entities.Cast<vdFigure>().Where(f => (string)f.XProperties["xName"] == xName).ToList();
        }

        /// <summary>Runs a command of the main window's Drawings menu.</summary>
        static void Run(Form xMain, string xCommand)
        {
            // Single throws when the menu or the command text is missing or duplicated, so
            // renaming a menu item fails the test at this point rather than silently skipping the
            // command.
            ToolStripMenuItem xMenu = xMain.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Drawings");
            xMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == xCommand).PerformClick();
        }

        static T Get<T>(object xForm, string xField)
        {
            // GetField returns null for a renamed or removed field, which ends in a
            // NullReferenceException. The field names passed in must match the form's private
            // fields exactly.
            return (T)xForm.GetType().GetField(xField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(xForm);
        }

        static void Call(object xForm, string xMethod)
        {
            // The form itself is passed as sender with EventArgs.Empty, so the handler must be a
            // private instance method taking (object, EventArgs).
            xForm.GetType().GetMethod(xMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(xForm, new object[] { xForm, EventArgs.Empty });
        }

        [Fact]
        public void PlanHoldsHIPLineCentreLineAndChainageText()
        {
            using (var xMain = TestProject.Open())
            {
                // The plan reads its string list from this XML file, so STR1 must be both listed
                // there and saved through Strings before the command runs.
                FillProject();
                // The plan definitions come from the project's file: labels on both sides.
                BCFunctions.xXMLSerialize(new List<LDTPlanDesDef> { new LDTPlanDesDef(0, "PlanChainageLeft", "True", "", "", ""), new LDTPlanDesDef(1, "String", "STR1", "", "", "") }, "PlanDesDefs.XML");
                Strings.Name = "STR1";
                Strings.Add(new gStringPoint(0, 1000, 1990, 0, ""));
                Strings.Add(new gStringPoint(50, 1050, 1990, 0, ""));
                Strings.xSerialize();

                Run(xMain, "Plan");
                // Drawn again, the plan replaces its parts, the string too.
                Run(xMain, "Plan");
                // After two runs there is still only one STR-STR1 figure, so a second run must
                // remove the previous string before drawing it again.
                Assert.Single(Tagged(xMain.ActiveDocument, "STR-STR1"));

                // One vertex per HIP (three) for the HIP line, and one per centre line point (six)
                // for the CL polyline.
                Assert.Equal(3, Tagged(xMain.ActiveDocument, "HIP_ALN1").OfType<vdPolyline>().Single().VertexList.Count);
                Assert.Equal(6, Tagged(xMain.ActiveDocument, "CL_ALN1").OfType<vdPolyline>().Single().VertexList.Count);
                List<vdText> xTexts = Tagged(xMain.ActiveDocument, "CL_Text_ALN1").OfType<vdText>().Where(t => t.TextString == "0+40").ToList();
                // The two "0+40" labels sit at CH 40 (x 1040), 50 units either side of the y 2000
                // line: 2000 - 50 = 1950 and 2000 + 50 = 2050.
                Assert.Equal(new[] { 1950.0, 2050.0 }, xTexts.Select(t => t.InsertionPoint.y).OrderBy(y => y));
                Assert.All(xTexts, t => Assert.Equal(1040, t.InsertionPoint.x, 6));
            }
        }

        [Fact]
        public void BearingTablesShowEachHIPsSpiralAndBearings()
        {
            using (var xMain = TestProject.Open())
            {
                FillProject();
                // Only the middle HIP gets a spiral. CLCalcXY recomputes the alignment so that the
                // table reads the new value.
                HIPPoints.GetList()[1].LS1 = 20;
                HIPPoints.CLCalcXY(false);

                Run(xMain, "HIP Bearing Tables");

                // The texts are taken in the order they sit in the layout, so the assertion below
                // depends on the drawing order.
                List<string> xTexts = Tagged(xMain.ActiveDocument, "BearingBlock-ALN1").OfType<vdText>().Select(t => t.TextString).ToList();
                // Per HIP: LS, R, back bearing, fore bearing (east, 90) and chainage.
                Assert.Equal(new[] { "Length Of Spiral (LS)", "20", "Radius (Rc)", "0", "Back Bearing", "270", "Fore Bearing", "90", "Chainage", "50" }, xTexts.Skip(10).Take(10));
            }
        }

        [Fact]
        public void LongSectionHoldsGroundVIPGridAndBottomTable()
        {
            using (var xMain = TestProject.Open())
            {
                FillProject();
                // The VIP RL prefix under the key the display settings form writes.
                LSDesDefs.Add(new LSDesDef(0, "LSVIPR", "LVL", "", "", ""));
                vdDocument xDoc = xMain.ActiveDocument;

                Run(xMain, "L Section");

                vdPolyline xGround = Tagged(xDoc, "OGL").OfType<vdPolyline>().Single();
                // The ground line is put on a layer named after the point group, "PTS_" + "PTS1".
                Assert.Equal("PTS_PTS1", xGround.Layer.Name);
                Assert.True(xGround.VertexList.Count >= 2);
                vdPolyline xVIP = Tagged(xDoc, "VIP_ALN1").OfType<vdPolyline>().Single();
                Assert.Equal(3, xVIP.VertexList.Count);
                // The drawn y is the VIP level times the vertical scale. With a scale of 10, for
                // example, the middle VIP at level 103 sits at y 1030.
                Assert.Equal(103 * Alignments.mVerScale, xVIP.VertexList[1].y, 6);
                Assert.Contains(Tagged(xDoc, "VIP_ALN1").OfType<vdText>(), t => t.TextString.StartsWith("LVL : 103"));
                // The grade labels give the real gradients, 3 in 50 and -2 in 50, whatever the vertical scale.
                Assert.Equal(new[] { "Gradiant 0.06 ", "Gradiant -0.04 " }, Tagged(xDoc, "VIP_ALN1").OfType<vdText>().Select(t => t.TextString).Where(t => t.StartsWith("Gradiant")));
                Assert.True(Tagged(xDoc, "Graph").OfType<vdLine>().Count() > 4);
                List<string> xTable = Tagged(xDoc, "BTR").OfType<vdText>().Select(t => t.TextString).ToList();
                // "Chainage" is followed by three spaces, and Contains matches the whole string,
                // so the padding is part of what is tested.
                Assert.Contains("Chainage   ", xTable);
                // At least two table texts must parse as numbers, that is, at least two chainage
                // values are printed in the band.
                Assert.True(xTable.Count(t => double.TryParse(t, out double xCh)) >= 2);
            }
        }

        [Fact]
        public void SetUpGivesLongSectionSheetsInDwgLS()
        {
            using (var xMain = TestProject.Open())
            {
                FillProject();
                List<LSDwgDef> xSetUp = KXSettings.Current.mLDTLSDwgDef;
                xSetUp.Add(new LSDwgDef(201, "LS1"));
                xSetUp.Add(new LSDwgDef(2011011, "") { V2 = "20", V3 = "1", V4 = "LS-Title", V5 = "6", V6 = "1", V7 = "1", V8 = "1", V9 = "1", V10 = "1", V11 = "1", V12 = "1", V13 = "SOLID", V14 = "LS-Datum" });
                xSetUp.Add(new LSDwgDef(2011021, "Alignment_CL") { V2 = "ALN1", V4 = "SOLID", V5 = "3", V6 = "-1", V7 = "-1" });
                xSetUp.Add(new LSDwgDef(2011022, "Alignment_VIP") { V2 = "ALN1", V4 = "SOLID", V5 = "1", V6 = "-1", V7 = "-1" });
                xSetUp.Add(new LSDwgDef(2011031, "ALN_CL_CH") { V2 = "ALN1", V5 = "LS-BTR", V6 = "2", V11 = "CH-Row" });
                xSetUp.Add(new LSDwgDef(2011041, "") { V2 = "0", V3 = "100", V4 = "50", V6 = "10", V7 = "" });

                // Reset binds the long section generator to the active document before CreateLS
                // looks up set-up "201" by its id.
                gLDTLSectionDrawing.Reset(xMain.ActiveDocument);
                Assert.True(gLDTLSectionDrawing.CreateLS("201"));

                // The file names carry the start and end chainage of each sheet, zero-padded to
                // six digits. The second sheet, 50 to 110, matches the "Chainage : 50 - 110" title
                // text below.
                Assert.True(File.Exists(TestProject.PathOf("DWG_LS", "LS1_000000_000060.DXF")));
                // Lines are trimmed because DXF values can be padded with spaces, and Contains
                // needs the bare text.
                string[] xSheet = File.ReadAllLines(TestProject.PathOf("DWG_LS", "LS1_000050_000110.DXF")).Select(l => l.Trim()).ToArray();
                Assert.Contains("Chainage : 50 - 110", xSheet);
                // The bottom table band (no level numbers given): its row title and values.
                Assert.Contains("CH-Row", xSheet);
                // The chainage band prints its values with two decimals, so CH 60 appears as
                // "60.00".
                Assert.Contains("60.00", xSheet);
            }
        }

        [Fact]
        public void LongSectionSuperelevationRampsClippedAtTheWindowKeepTheirSlopes()
        {
            using (var xMain = TestProject.Open())
            {
                // ALN1 turns 45 degrees left at its middle HIP: R 100, spirals of 20 m, e 5 %.
                Alignments.Name = "ALN1";
                HIPPoints.GetList().Clear();
                HIPPoints.Add(new LDTHIPPoint(0, 1000, 2000));
                // The middle HIP takes the radius, the first spiral length and the superelevation
                // through the constructor. The second spiral length is set separately.
                HIPPoints.Add(new LDTHIPPoint(0, 1100, 2000, 100, 20, 0, 5) { LS2 = 20 });
                HIPPoints.Add(new LDTHIPPoint(0, 1200, 2100));
                HIPPoints.CLCalcXY(false);
                LDTHIPPoint xCurve = HIPPoints.GetList()[1];
                List<LSDwgDef> xSetUp = KXSettings.Current.mLDTLSDwgDef;
                xSetUp.Add(new LSDwgDef(201, "LS1"));
                xSetUp.Add(new LSDwgDef(2011011, "") { V2 = "20", V3 = "1", V4 = "LS-Title", V5 = "6", V6 = "1", V7 = "1", V8 = "1", V9 = "1", V10 = "1", V11 = "1", V12 = "1", V13 = "SOLID", V14 = "LS-Datum" });
                xSetUp.Add(new LSDwgDef(2011031, "ALN_SuperElevation") { V2 = "ALN1", V5 = "LS-BTR", V6 = "10", V11 = "SE", V12 = "2.5" });
                // The window entry is kept in a variable so that Ramps can change its start and
                // end chainage before each regeneration.
                LSDwgDef xRange = new LSDwgDef(2011041, "") { V7 = "1" };
                xSetUp.Add(xRange);
                gLDTLSectionDrawing.Reset(xMain.ActiveDocument);
                // Each call regenerates the long section for the given window. It then returns the
                // slope of every line that is neither vertical nor horizontal, rounded to six
                // decimals and sorted, so two windows compare as lists of ramp slopes.
                List<double> Ramps(double xFrom, double xTo)
                {
                    xRange.V2 = xFrom.ToString(); xRange.V3 = xTo.ToString();
                    Assert.True(gLDTLSectionDrawing.CreateLS("201"));
                    return xMain.ActiveDocument.ActiveLayOut.Entities.OfType<vdLine>().Where(l => l.StartPoint.x != l.EndPoint.x && l.StartPoint.y != l.EndPoint.y)
                        .Select(l => Math.Round((l.EndPoint.y - l.StartPoint.y) / (l.EndPoint.x - l.StartPoint.x), 6)).OrderBy(m => m).ToList();
                }

                List<double> xWhole = Ramps(0, 300);
                // The band's upright chainage labels each stand at their own chainage.
                List<vdText> xLabels = xMain.ActiveDocument.ActiveLayOut.Entities.OfType<vdText>().Where(t => t.Rotation == Math.PI / 2).ToList();
                Assert.Equal(6, xLabels.Count);
                // Each label's x equals the number it shows, within 0.01, because this window
                // starts at chainage 0.
                Assert.All(xLabels, t => Assert.Equal(double.Parse(t.TextString), t.InsertionPoint.x, 2));
                // From inside the lower start ramp to inside both end ramps: cut short, each keeps its slope.
                Assert.Equal(xWhole, Ramps(xCurve.mPtTanToSp.CH + 15, xCurve.mPtArcToSp.CH + 5));
            }
        }

        [Fact]
        public void ProcessCodesDrawSymbolsAndPolylinesByCode()
        {
            using (var xMain = TestProject.Open())
            {
                PointGroups.Name = "PTS1";
                PointGroups.Clear();
                PointGroups.Add(new gcPoint(10, 10, 1, "TREE"));
                PointGroups.Add(new gcPoint(30, 10, 1, "TREE"));
                // The kerb points are added out of x order (2, 0, 3, 1), so the polyline check
                // below shows whether they are reordered.
                foreach (double xX in new[] { 2.0, 0, 3, 1 }) PointGroups.Add(new gcPoint(xX, 0, 1, "KERB"));
                Directory.CreateDirectory(TestProject.Drive + "Blocks");
                // A minimal DXF holding only the end-of-file marker gives the TREE symbol a block
                // file to load from the Blocks folder.
                File.WriteAllText(TestProject.Drive + "Blocks" + Path.DirectorySeparatorChar + "TREE.dxf", "0\nEOF\n");
                ProcessCodeDefs.Clear();
                ProcessCodeDefs.Add(new LDTProcessCodeDef { Type = "Point", Name = "TREE", PtSymchk = true, PtSym = "TREE", PtSymLay = "Trees", PtSymDX = 1, PtSymSca = 2, PtTxtchk = true, PtTxtDes = "Tree", PtTxtLay = "Trees", PtTxtSz = 1 }, false);
                ProcessCodeDefs.Add(new LDTProcessCodeDef { Type = "PLine", Name = "KERB", Layer = "Kerb", PlSegLen = 5 }, false);

                using (var xForm = new frmLDTDwgProcessCodes(xMain.ActiveDocument, "Survey Codes"))
                {
                    Call(xForm, "frmLDTDwgProcessCodes_Load");
                    CheckedListBox xCodes = Get<CheckedListBox>(xForm, "chkLstDefinedCodes");
                    // Both defined codes are ticked before Draw runs, so both TREE and KERB are
                    // processed.
                    xCodes.SetItemChecked(0, true);
                    xCodes.SetItemChecked(1, true);
                    Call(xForm, "btnDraw_Click");
                }

                List<vdFigure> xAll = xMain.ActiveDocument.ActiveLayOut.Entities.Cast<vdFigure>().ToList();
                // The symbols are shifted by PtSymDX = 1 along x: 10 + 1 = 11 and 30 + 1 = 31.
                Assert.Equal(new[] { 11.0, 31 }, xAll.OfType<vdInsert>().Where(i => i.Block.Name == "TREE").Select(i => i.InsertionPoint.x).OrderBy(x => x));
                // Every insert carries the scale factor PtSymSca = 2.
                Assert.All(xAll.OfType<vdInsert>(), i => Assert.Equal(2, i.Xscale));
                Assert.Equal(2, xAll.OfType<vdText>().Count(t => t.TextString == "Tree" && t.Layer.Name == "Trees"));
                vdPolyline xKerb = xAll.OfType<vdPolyline>().Single(p => p.Layer.Name == "Kerb");
                Assert.Equal(new[] { 0.0, 1, 2, 3 }, xKerb.VertexList.Cast<VectorDraw.Geometry.Vertex>().Select(v => v.x).OrderBy(x => x));
                // The first and last vertices are 3 apart, the span from x 0 to x 3. So the four
                // kerb points are joined in x order, in either direction, not in the order they
                // were added.
                Assert.Equal(3, Math.Abs(xKerb.VertexList[3].x - xKerb.VertexList[0].x), 6);
            }
        }

        [Fact]
        public void PointPlanIsDrawnAlongTheAlignmentAndSaved()
        {
            using (var xMain = TestProject.Open())
            {
                FillProject();
                // Cross sections at 20 and 40 holding the point EL 5 m left of the centre line.
                foreach (double xCh in new[] { 20.0, 40 })
                {
                    KXCS.ReSet();
                    KXCS.mCH = xCh;
                    // The point EL sits at offset -5 and level 101 in the cross sections at CH 20
                    // and 40. Searilize stores each section before the next ReSet clears it.
                    KXCS.CS.mPoints.Add(new KXPoint(1, 1, true, 1, "EL", "", -5, xCh, 101, -5, xCh));
                    KXCS.Searilize();
                }
                // This build definition lists EL as a point of type 1, so it appears as the first
                // point under the first node of TVPoints.
                KXSettings.Current.mBuildDefs.Add(new KXBuildDef { xType = 1, xBDKey = "1", V2 = "EL" });

                using (var xForm = new frmLDTDwgProcessCodes(xMain.ActiveDocument, "Point Plan"))
                {
                    Call(xForm, "frmLDTDwgProcessCodes_Load");
                    Get<TextBox>(xForm, "txtAddNewPlan").Text = "P1";
                    Call(xForm, "btnAddNewScript_Click");
                    TreeView xTV = Get<TreeView>(xForm, "TV");
                    TreeView xTVPoints = Get<TreeView>(xForm, "TVPoints");
                    xTV.SelectedNode = xTV.Nodes[0];
                    // The first point node under the first type node, which is EL here.
                    xTVPoints.SelectedNode = xTVPoints.Nodes[0].Nodes[0];
                    Get<CheckBox>(xForm, "chkCH").Checked = true;
                    Get<CheckBox>(xForm, "chkConnectLine").Checked = true;
                    Call(xForm, "btnAdd_Click");
                    // Ticking chkCH before Add must be saved as the CH flag of the P1/EL entry.
                    Assert.True(gPointsPlans.GetByNameAndPtNo("P1", "EL").CH);

                    List<KXPoint> xPoints = new List<KXPoint>();
                    gPointsPlans.CalcPointData(xTV, ref xPoints);
                    // x is 1000 + chainage for CH 20 and 40. y is 2000 - (-5) = 2005, the same
                    // sign rule FillProject uses for its ground points.
                    Assert.Equal(new[] { 1020.0, 1040 }, xPoints.Select(p => p.X));
                    Assert.All(xPoints, p => Assert.Equal(2005, p.Y, 6));

                    Call(xForm, "btnCreatePlan_Click");
                }

                List<vdFigure> xPlan = Tagged(xMain.ActiveDocument, "PointPlan_P1");
                // With chkConnectLine ticked, the two EL points are joined by one polyline of two
                // vertices.
                Assert.Equal(2, xPlan.OfType<vdPolyline>().Single().VertexList.Count);
                // With chkCH ticked, each point gets its chainage as a label with two decimals.
                Assert.Equal(new[] { "20.00", "40.00" }, xPlan.OfType<vdText>().Select(t => t.TextString));
                Assert.True(File.Exists(TestProject.PathOf("DWG_CS", "P1.DXF")));
            }
        }

        [Fact]
        public void LSDesDefsLookUpDeleteAndSaveByItemAndName()
        {
            using (var xMain = TestProject.Open())
            {
                LSDesDefs.Add(new LSDesDef(0, "String", "S1", "", "", ""));
                LSDesDefs.Add(new LSDesDef(0, "String", "S2", "", "", ""));
                LSDesDefs.Add(new LSDesDef(0, "LSSGraphColor", "12", "", "", ""));
                LSDesDefs.Add(new LSDesDef(0, "LSSXDirInc", "ab", "", "", ""));

                Assert.Equal(12, LSDesDefs.Get_Int16_V1("LSSGraphColor", 130));
                // "ab" does not parse, so the default 5 comes back instead of a stored number.
                Assert.Equal(5, LSDesDefs.Get_Int16_V1("LSSXDirInc", 5));
                Assert.Equal(130, LSDesDefs.Get_Int16_V1("Missing", 130));
                Assert.Null(LSDesDefs.GetByV1("Missing"));

                LSDesDefs.DelByV1andV2("String", "S1");
                // DelByV1andV2 removes only the S1 entry and leaves S2 under the same V1.
                Assert.Equal(new[] { "S2" }, LSDesDefs.GetlistByV1("String").Select(d => d.V2));
                Assert.NotNull(LSDesDefs.GetByV1AndV2("String", "S2"));
                LSDesDefs.Add(new LSDesDef(0, "String", "S3", "", "", ""));
                LSDesDefs.DelByV1("String");
                Assert.Empty(LSDesDefs.GetlistByV1("String"));

                LSDesDefs.xSerialize();
                KXSettings.xDeserialize();
                // After saving and reloading the settings, the value is still "12", so LSDesDefs
                // persists through that file.
                Assert.Equal("12", LSDesDefs.GetByV1("LSSGraphColor").V2);
            }
        }

        [Fact]
        public void SetUpsPlanDefinitionsAndPointNamesAreFoundExactly()
        {
            using (var xMain = TestProject.Open())
            {
                KXSettings.Current.mLDTLSDwgDef.Add(new LSDwgDef(2011011, "Graph"));
                KXSettings.Current.mLDTLSDwgDef.Add(new LSDwgDef(201, "LS1"));
                Assert.Equal("LS1", LSDwgDefs.GetById("201").V1);
                // "20" is a prefix of both "201" and "2011011", yet nothing is returned, so ids
                // are matched exactly, not by prefix.
                Assert.Null(LSDwgDefs.GetById("20"));

                Assert.Null(gPlanDesDefs.GetByV1("PlanCLDraw"));
                BCFunctions.xXMLSerialize(new List<LDTPlanDesDef> { new LDTPlanDesDef(0, "String", "S1", "", "", ""), new LDTPlanDesDef(0, "String", "S2", "", "", "") }, "PlanDesDefs.XML");
                Assert.Equal(new[] { "S1", "S2" }, gPlanDesDefs.GetListByV1("String").Select(d => d.V2));
                // The file now holds only String entries, so a V1 it does not contain still gives
                // null.
                Assert.Null(gPlanDesDefs.GetByV1("PlanCLDraw"));

                KXSettings.Current.mBuildDefs.Add(new KXBuildDef { xType = 2, xBDKey = "7", V2 = "EL-R" });
                KXSettings.Current.mBuildDefs.Add(new KXBuildDef { xType = 1, xBDKey = "3", V2 = "EL-L" });
                KXSettings.Current.mBuildDefs.Add(new KXBuildDef { xType = 2, xBDKey = "8", V2 = "TOE-R" });
                Assert.True(KXBuildDefs.PointExists("TOE-R", false));
                // "TOE" is a prefix of "TOE-R" but is not reported, so point names are matched in
                // full.
                Assert.False(KXBuildDefs.PointExists("TOE", false));
                TreeView xTV = new TreeView();
                KXBuildDefs.PopPointsTVAllTypes(xTV);
                // Type 2 was added before type 1, yet the nodes come out as "01" then "02",
                // ordered by type with two-digit text.
                Assert.Equal(new[] { "01", "02" }, xTV.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "EL-R", "TOE-R" }, xTV.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void PointPlanEditsReplaceAndDeleteOnlyTheirRows()
        {
            using (var xMain = TestProject.Open())
            {
                KXSettings.Current.mBuildDefs.Add(new KXBuildDef { xType = 1, xBDKey = "1", V2 = "A" });
                KXSettings.Current.mBuildDefs.Add(new KXBuildDef { xType = 1, xBDKey = "2", V2 = "B" });
                TreeView xTV = new TreeView(), xTVPoints = new TreeView();
                KXBuildDefs.PopPointsTVAllTypes(xTVPoints);
                xTV.Nodes.Add("101", "P1");
                xTV.Nodes.Add("102", "P2");
                CheckBox xOn = new CheckBox { Checked = true }, xOff = new CheckBox();
                // The fifth CheckBox passed to Add is the one read back as the RL flag. All the
                // other flags are off except the first, which is always on.
                Action<int, int, CheckBox> xAdd = (xPlan, xPt, xRL) =>
                {
                    xTV.SelectedNode = xTV.Nodes[xPlan];
                    xTVPoints.SelectedNode = xTVPoints.Nodes[0].Nodes[xPt];
                    gPointsPlans.Add(xTV, xTVPoints, xOn, xOff, xRL, xOff, xOff, xOff, xOff, "Point Plan");
                };
                xAdd(0, 0, xOff);
                xAdd(0, 1, xOff);
                xAdd(1, 0, xOff);
                // This repeats plan P1 with point A, now with RL on. It replaces the first entry
                // rather than adding a fourth, which is why the count below is 3.
                xAdd(0, 0, xOn);
                xTVPoints.SelectedNode = xTVPoints.Nodes[0];
                // A type node rather than a point is selected here, so this Add stores nothing and
                // the count stays 3.
                gPointsPlans.Add(xTV, xTVPoints, xOn, xOff, xOff, xOff, xOff, xOff, xOff, "Point Plan");

                Assert.Equal(3, KXSettings.Current.mLDTPointsPlan.Count);
                Assert.True(gPointsPlans.GetByNameAndPtNo("P1", "A").RL);

                gPointsPlans.DeleteByNameAndPtNo("P1", "A", xTV);
                Assert.Null(gPointsPlans.GetByNameAndPtNo("P1", "A"));
                Assert.NotNull(gPointsPlans.GetByNameAndPtNo("P2", "A"));
                // Deleting P1/A also removes its child node from the tree, leaving only B under
                // P1, while P2/A is kept.
                Assert.Equal(new[] { "B" }, xTV.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

                gPointsPlans.DeleteByName("P1", xTV);
                Assert.Equal(new[] { "P2" }, KXSettings.Current.mLDTPointsPlan.Select(p => p.PlanName));
                Assert.Equal(new[] { "P2" }, xTV.Nodes.Cast<TreeNode>().Select(n => n.Text));

                // Reloading the settings shows that both deletions were saved. Only P2 with its
                // point A comes back.
                KXSettings.xDeserialize();
                gPointsPlans.PopDefinedPlans("P2", xTV);
                Assert.Equal("P2", xTV.SelectedNode.Text);
                Assert.Equal(new[] { "A" }, xTV.SelectedNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }
    }
}
