/*
 * Checks cross-section drawing, cut-and-fill areas and the level, parameter and point-plan stores
 * against sections small enough to work out by hand. Level builds a section's points from offset
 * and level pairs, and GroundAt and FormationAt supply the same flat ground and trapezoid
 * formation to several tests. Sections reach the code as XmlSerializer output written to
 * CS\CS-100.XML, as XML copied out of the README by ReadmeSetUp, or through KXCS's own save. The
 * area tests call gKXArea directly and open no project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace DrareRel.Tests
{
    public class CrossSectionsTests
    {
        /// <summary>
        /// Level numbers used as the LvNo of ground and formation points, and as the numbers of the
        /// matching levels in the settings.
        /// </summary>
        const int Ground = 101001, Formation = 201001;

        /// <summary>
        /// Reads xOSZ as offset, level pairs and makes one point per pair, numbered from 1, at
        /// chainage xCh. For example, Level(1, 0, 0, 1, 10, -1) gives a point at offset 0 level 1
        /// and one at offset 10 level -1.
        /// </summary>
        static List<KXPoint> Level(int xLvNo, double xCh, params double[] xOSZ)
        {
            List<KXPoint> xPts = new List<KXPoint>();
            for (int i = 0; i < xOSZ.Length; i += 2)
                xPts.Add(new KXPoint(xLvNo, 0, true, i / 2 + 1, "", "", xOSZ[i], xCh, xOSZ[i + 1], xOSZ[i], xCh));
            return xPts;
        }

        // Ground flat at 100 over -10..10; formation a trapezoid 2 deep, 12 wide at the top and 4 at the bottom.
        static List<KXPoint> GroundAt(double xCh) => Level(Ground, xCh, -10, 100, 0, 100, 10, 100);
        static List<KXPoint> FormationAt(double xCh) => Level(Formation, xCh, -6, 100, -2, 98, 2, 98, 6, 100);

        [Fact]
        public void DrawCrossSectionDrawsTheLevelLinesOfAnXmlSectionAndSavesIt()
        {
            using (var xMain = TestProject.Open())
            {
                KXSettings.Current.mLevels.Add(new KXLevel { xNo = 101, xName = "Survey", xShow = true });
                KXSettings.Current.mLevels.Add(new KXLevel { xNo = Ground, xName = "Ground", xShow = true, xColor = 3 });
                KXSettings.Current.mLevels.Add(new KXLevel { xNo = Formation, xName = "Formation", xShow = true, xColor = 1 });
                gcKXCS xCS = new gcKXCS();
                xCS.mPoints.AddRange(GroundAt(100));
                xCS.mPoints.AddRange(FormationAt(100));
                // Offset and level pairs of a unit square: (0,0), (1,0), (1,1) and (0,1).
                double[] xSquare = { 0, 0, 1, 0, 1, 1, 0, 1 };
                for (int i = 0; i < 8; i += 2)
                    xCS.mMiscPLines.Add(new KXMiscPLines { LvNo = Formation, SeqNo = i, OS = xSquare[i], Z = xSquare[i + 1] });
                // The section is written as plain XmlSerializer output under the name the drawing
                // code reads for chainage 100.
                using (var xStream = File.Create(TestProject.PathOf("CS", "CS-100.XML")))
                    new XmlSerializer(typeof(gcKXCS)).Serialize(xStream, xCS);

                Assert.True(xMain.DrawCrossSection(100));

                var xLines = xMain.ActiveDocument.ActiveLayOut.Entities.OfType<vdPolyline>().ToList();
                // Ground is found by its tooltip and three vertices; its vertices keep the offsets
                // -10, 0 and 10 as X.
                vdPolyline xGround = xLines.Single(p => p.ToolTip == "Ground" && p.VertexList.Count == 3);
                Assert.Equal(new[] { -10.0, 0, 10 }, Enumerable.Range(0, 3).Select(i => xGround.VertexList[i].x));
                vdPolyline xFormation = xLines.Single(p => p.ToolTip == "Formation" && p.VertexList.Count == 4 && p.VertexList[0].x == -6);
                // Levels are drawn as Y, so the formation's second vertex sits at 98.
                Assert.Equal(98, xFormation.VertexList[1].y);
                // The pen colour comes from the Formation level's colour, 1.
                Assert.Equal(1, xFormation.PenColor.ColorIndex);
                Assert.True(File.Exists(TestProject.PathOf("DWG_CS", "CS-100.DXF")));
                // The XML section now reads as the program's own, and the misc polyline's area is kept.
                KXCS.Deserialise(100);
                // 3 ground points plus 4 formation points give 7.
                Assert.Equal(7, KXCS.CS.mPoints.Count);
                KXRepArea xArea = BCFunctions.xXMLDeSerialize<KXRepArea>("MPLineAreas.XML").Single();
                // The misc polyline is the unit square, so its area is 1, and it is stored under
                // chainage 100 and the level number as its name.
                Assert.Equal((100.0, Formation.ToString(), 1.0), (xArea.mCH, xArea.mName, xArea.mArea));
            }
        }

        /// <summary>Writes the README's Settings\KXSettings.XML (and loads it) and CS\CS-100.XML into the project.</summary>
        static void ReadmeSetUp()
        {
            string xDir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(xDir, "README.md"))) xDir = Path.GetDirectoryName(xDir.TrimEnd(Path.DirectorySeparatorChar));
            string xReadme = File.ReadAllText(Path.Combine(xDir, "README.md"));
            foreach (string xFile in new[] { "Settings\\KXSettings.XML", "CS\\CS-100.XML" })
            {
                // Finds the backtick-quoted file name, then the first ```xml fence after it, and
                // starts at the line after that fence.
                int i = xReadme.IndexOf('\n', xReadme.IndexOf("```xml", xReadme.IndexOf("`" + xFile + "`"))) + 1;
                // Copies everything up to the closing fence into the project path built from the
                // backslash-separated name.
                File.WriteAllText(TestProject.PathOf(xFile.Split('\\')), xReadme.Substring(i, xReadme.IndexOf("```", i) - i));
            }
            // The settings file is loaded straight away, so the levels it defines are current
            // before anything is drawn.
            KXSettings.xDeserialize();
        }

        /// <summary>The texts of the bottom row titled xTitle, left to right.</summary>
        static string[] Row(List<vdText> xTexts, string xTitle)
        {
            vdText xT = xTexts.Single(t => t.TextString == xTitle);
            // Row texts are those whose baseline is within 0.5 of the title's, ordered left to
            // right with the title itself left out.
            return xTexts.Where(t => t != xT && Math.Abs(t.InsertionPoint.y - xT.InsertionPoint.y) < 0.5).OrderBy(t => t.InsertionPoint.x).Select(t => t.TextString).ToArray();
        }

        [Fact]
        public void DrawCrossSectionOfTheReadmeSetUpDrawsBorderGraphRowsAndCutAndFill()
        {
            using (var xMain = TestProject.Open())
            {
                ReadmeSetUp();
                Assert.True(xMain.DrawCrossSection(100));

                vdDocument xDxf = new vdDocument();
                // The check is made on the DXF file saved by the drawing, reopened in a fresh
                // document, not on the live drawing.
                Assert.True(xDxf.Open(TestProject.PathOf("DWG_CS", "CS-100.DXF")));
                List<vdFigure> xFigs = xDxf.ActiveLayOut.Entities.Cast<vdFigure>().ToList();
                Assert.Equal(new[] { 2, 3 }, xFigs.OfType<vdPolyline>().Select(p => p.VertexList.Count).OrderBy(n => n));
                // Levels -10..10 by 98..100 widened by 1 and stepped out to the 5 m offset and 1 m level
                // steps: the border runs -15..15 by 96..101, with a level line every metre.
                var xLines = xFigs.OfType<vdLine>().Select(l => (l.StartPoint.x, l.StartPoint.y, l.EndPoint.x, l.EndPoint.y)).ToList();
                // Left and right border edges, at offsets -15 and 15, running from 96 to 101.
                Assert.Contains((-15.0, 96.0, -15.0, 101.0), xLines);
                Assert.Contains((15.0, 101.0, 15.0, 96.0), xLines);
                // The level line at 99 spans the full border width.
                Assert.Contains((-15.0, 99.0, 15.0, 99.0), xLines);
                List<vdText> xTexts = xFigs.OfType<vdText>().ToList();
                // The datum shown is the border's bottom level, 96.
                Assert.Contains(xTexts, t => t.TextString == "Datum : 96");
                Assert.Equal(new[] { "-10.00", "-6.00", "0.00", "6.00", "10.00" }, Row(xTexts, "Offset"));
                Assert.Equal(new[] { "100.00", "100.00" }, Row(xTexts, "Ground RL"));
                Assert.Equal(new[] { "100.00", "98.00", "100.00" }, Row(xTexts, "Formation RL"));
                // The formation's triangle 12 wide and 2 deep under the ground: 12 of cut, no fill.
                vdText xTotal = xTexts.Single(t => t.TextString.Trim() == "Total");
                Assert.Equal(new[] { "12.00", "0.00" }, Row(xTexts, xTotal.TextString));
            }
        }

        [Fact]
        public void PointPlanReadsAnXmlSectionNotYetConverted()
        {
            using (var xMain = TestProject.Open())
            {
                ReadmeSetUp();
                Alignments.Name = "ALN1";
                CLPoints.Clear();
                // A straight centre line from chainage 0 at (1000,2000) to chainage 200 at
                // (1200,2000).
                CLPoints.Add(new LDTCLPoint(0, 1000, 2000, 100, "") { Theta = Math.PI / 2 });
                CLPoints.Add(new LDTCLPoint(200, 1200, 2000, 100, "") { Theta = Math.PI / 2 });
                CLPoints.xSerialize();
                // Plan P1 asks for the point named CL, and the selected tree node names the plan
                // to calculate.
                KXSettings.Current.mLDTPointsPlan.Add(new gPointsPlan { PlanName = "P1", PointNo = "CL" });
                TreeView xTV = new TreeView();
                xTV.SelectedNode = xTV.Nodes.Add("P1");

                // The README's section, never drawn: Point Plan finds CL on it, and the file is now the program's own.
                List<KXPoint> xPoints = new List<KXPoint>();
                gPointsPlans.CalcPointData(xTV, ref xPoints);
                // Chainage 100 is halfway along the line, so X is 1100; Z 98 is CL's level on the
                // README section.
                Assert.Equal((100.0, 98.0, 1100.0), (xPoints.Single().CH, xPoints.Single().Z, xPoints.Single().X));
                Assert.NotEqual('<', File.ReadAllText(TestProject.PathOf("CS", "CS-100.XML"))[0]);
            }
        }

        [Fact]
        public void CutAndFillOfATrapezoidComeOutAsCheckedByHand()
        {
            double xCut = 0, xFill = 0;
            List<gRepAreaDetails> xStrips = new List<gRepAreaDetails>();
            Assert.True(gKXArea.GetAreaLayer(GroundAt(100), FormationAt(100), ref xCut, ref xFill, ref xStrips));
            // (12 + 4) / 2 * 2 = 16 of cut, none of fill, in strips -6..-2..0..2..6.
            Assert.Equal(16, xCut, 6);
            Assert.Equal(0, xFill, 6);
            Assert.Equal(new[] { -6.0, -2, 0, 2 }, xStrips.Select(p => p.OS1));
            Assert.Equal(6, xStrips.Last().OS2);
            Assert.Equal(new[] { 4.0, 4, 4, 4 }, xStrips.Select(p => p.ACut));
        }

        [Fact]
        public void KXPointLevelsAreReadAtEveryChainageInOrder()
        {
            using (TestProject.Open())
            {
                // Chainages 100, 20 and 5; the point CL is on the sections at 20 and 100.
                foreach (var (xCh, xZ) in new[] { (100.0, 97.0), (20.0, 98.5), (5.0, 0.0) })
                {
                    // Each section is reset and saved under its own chainage, so the three files
                    // are independent.
                    KXCS.mCH = xCh;
                    KXCS.ReSet();
                    KXCS.CS.mPoints.AddRange(GroundAt(xCh));
                    // A level of 0 marks the chainage-5 section as having no CL point.
                    if (xZ != 0) KXCS.CS.mPoints.Add(new KXPoint(Formation, 0, true, 9, "CL", "", 0, xCh, xZ, 0, xCh));
                    KXCS.Searilize();
                }

                // The VIP form's job: every section's point CL, as chainage and level.
                var xRead = new List<(double, double)>();
                // GetList(true) gives the chainages in ascending order, as the expected result 20
                // then 100 shows; chainage 5 adds nothing because it has no CL.
                foreach (double xCh in KXChainages.GetList(true))
                {
                    KXCS.Deserialise(xCh);
                    if (KXCS.GetPointFromNameAnyType("CL", out KXPoint xPt)) xRead.Add((xCh, xPt.Z));
                }
                Assert.Equal(new[] { (20.0, 98.5), (100.0, 97.0) }, xRead);
            }
        }

        [Fact]
        public void AreaStripsSplitWhereLevelsCrossAndCoverOnlySharedOffsets()
        {
            double xCut = 0, xFill = 0;
            var xStrips = new List<gRepAreaDetails>();
            // Level 1 falls from 1 to -1 across level 2 at 0: crossing at 5, 2.5 of cut then 2.5 of fill.
            Assert.True(gKXArea.GetAreaLayer(Level(1, 0, 0, 1, 10, -1), Level(2, 0, 0, 0, 10, 0), ref xCut, ref xFill, ref xStrips));
            Assert.Equal((2.5, 2.5), (xCut, xFill));
            // Strips are split at the crossing at offset 5: the first starts 1 above, the second
            // starts level because it begins at the crossing.
            Assert.Equal(new[] { (0.0, 5.0, 1.0), (5.0, 10.0, 0.0) }, xStrips.Select(p => (p.OS1, p.OS2, p.RL11 - p.RL21)));

            // Level 2 spans 2..4 only and comes right to left: 2 x 1 of cut over 2..4.
            xCut = xFill = 0;
            xStrips.Clear();
            // A 1 m depth over the shared offsets 2..4 gives 2 of cut, whatever the direction the
            // points come in.
            Assert.True(gKXArea.GetAreaLayer(Level(1, 0, 0, 0, 10, 0), Level(2, 0, 4, -1, 2, -1), ref xCut, ref xFill, ref xStrips));
            Assert.Equal((2.0, 0.0), (xCut, xFill));
            Assert.Equal((2.0, 4.0), (xStrips.Single().OS1, xStrips.Single().OS2));
            // A misc line drawn right to left gives the same; levels sharing no offsets give none.
            xCut = 0;
            Assert.True(gKXArea.GetAreaLayerForMisc(Level(1, 0, 10, 0, 0, 0), Level(2, 0, 2, -1, 4, -1), ref xCut, ref xFill, ref xStrips));
            Assert.Equal(2.0, xCut);
            // Offsets 0..1 and 2..3 do not overlap, so no area is found and the call returns
            // false.
            Assert.False(gKXArea.GetAreaLayer(Level(1, 0, 0, 0, 1, 0), Level(2, 0, 2, 0, 3, 0), ref xCut, ref xFill, ref xStrips));
        }

        [Fact]
        public void StoresFallBackToPlainLevelsAndParameterValues()
        {
            using (TestProject.Open())
            {
                // No levels in the project: a ground and a formation line.
                Assert.Equal(new[] { "Ground", "Formation" }, KXLevels.GetList6().Select(p => p.xName));
                KXSettings.Current.mLevels.Add(new KXLevel { xNo = 301, xName = "Misc" });
                KXSettings.Current.mLevels.Add(new KXLevel { xNo = 301002, xName = "Drain" });
                // Once levels are defined, GetList6 lists only Drain, numbered 301002, and leaves
                // out Misc, numbered 301.
                Assert.Equal("Drain", KXLevels.GetList6().Single().xName);
                Assert.Equal("Misc", KXLevels.GetLevelFromNo("301").xName);

                // A range's value where it covers the chainage, the parameter's own elsewhere.
                KXSettings.Current.mParameters.Add(new KXParameter { xName = "Width", xValue = 7 });
                PTMFunctions.xXMLSerialize(new List<KXParamRangeValue> { new KXParamRangeValue { ParamName = "Width", ChFrom = 0, ChTo = 100, ValFrom = 10, ValTo = 20 } }, "ParamRangeValues.XML");
                KXParamRangeValues.xDeserialize();
                // At chainage 50 the range gives 10 + (20 - 10) x 50 / 100 = 15, and the
                // lower-case name still finds Width. At 150 it falls back to Width's own 7, and
                // the unknown Depth gives 0.
                Assert.Equal((15.0, 7.0, 0.0), (KXParameters.GetValue("width", 50), KXParameters.GetValue("Width", 150), KXParameters.GetValue("Depth", 50)));
                // No item named Margins is found, so null comes back.
                Assert.Null(DwgDetails.GetNonTypeItem("Margins"));
            }
        }
    }
}
