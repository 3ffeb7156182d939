/*
 * xUnit tests that drive the alignment tables (Alignments, HIPPoints, CLPoints, XLines, VIPPoints,
 * PointGroups) of a project opened by TestProject. They feed the tables small CSV files written
 * into the project folder and check the computed chainages, coordinates and levels against
 * closed-form geometry worked out in the tests. Each test starts from Open, inside a using block,
 * so alignment ALN1 is selected and loaded first. Private form handlers are reached through
 * reflection with a null sender and EventArgs.Empty. After a call that stores results,
 * Alignments.Deserialize runs again before the lists are read back.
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
    public class AlignmentTests
    {
        /// <summary>Opens a project whose current alignment is ALN1 (increment 10, offsets -30/30).</summary>
        static DaldaDex.frmVdFramed Open()
        {
            DaldaDex.frmVdFramed xMain = TestProject.Open();
            // The name is set before Deserialize so that the lists loaded are those of ALN1.
            Alignments.Name = "ALN1";
            Alignments.Deserialize();
            return xMain;
        }

        static string Csv(string xName, params string[] xLines)
        {
            // Tests reuse names such as hip.csv and vip.csv; File.WriteAllLines overwrites an
            // existing file, so every call starts from the given lines only.
            string xFile = TestProject.PathOf(xName);
            File.WriteAllLines(xFile, xLines);
            return xFile;
        }

        static double Dist(double x1, double y1, double x2, double y2)
        {
            return Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
        }

        /// <summary>
        /// East 100 m, then north 100 m, with a 50 m radius at the corner: the arc runs from CH 50
        /// at (50,0) to CH 50 + 25π at (100,50) round the centre (50,50).
        /// </summary>
        static void OneCurve()
        {
            // HIPs at (0,0), (100,0) and (100,100). This file keeps its header row and still reads
            // as true, whereas a header followed by non-numeric rows makes ReadChXY return false.
            Assert.True(HIPPoints.ReadChXY(Csv("hip.csv", "Chainage,X,Y", "0,0,0", "100,100,0", "200,100,100")));
            // Only the middle HIP deflects (90°), so it is the only one where the 50 m radius
            // produces a curve.
            HIPPoints.AssignRadusToAll(50);
        }

        static List<string> Tags(vdDocument xDoc)
        {
            List<string> xTags = new List<string>();
            // Convert.ToString turns a missing (null) xName into "", so untagged entities count as
            // empty tags.
            foreach (vdFigure f in xDoc.ActiveLayOut.Entities) xTags.Add(Convert.ToString(f.XProperties["xName"]));
            return xTags;
        }

        [Fact]
        public void ChXYFileWithRadiusGivesCentreLineCrossLinesAndTheirChainageText()
        {
            using (var xMain = Open())
            {
                OneCurve();
                using (var xForm = new frmLDTAlnHIPData(xMain.ActiveDocument))
                {
                    // The click handler is private, so it is called through reflection.
                    typeof(frmLDTAlnHIPData).GetMethod("btnCalculateCL_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(xForm, new object[] { null, EventArgs.Empty });
                }
                // -1 means no HIP row failed; the overlapping-curve test expects the failing row's
                // index (1) here instead.
                Assert.Equal(-1, Alignments.mErrIndex);
                Alignments.Deserialize();
                // The fore bearings (east, then north) come with the centre line.
                Assert.Equal(new[] { 90.0, 0, 0 }, HIPPoints.GetList().Select(p => p.FB));
                List<LDTCLPoint> xCL = CLPoints.GetList();
                // The tangent length is R·tan(45°) = 50, so PC = 100 − 50 = 50. The arc length is
                // 50·π/2 = 25π ≈ 78.54, so PT ≈ 128.54.
                double xPT = 50 + 25 * Math.PI;

                Assert.Equal(new[] { "PC", "PT" }, xCL.Where(p => p.Remark != "").Select(p => p.Remark));
                Assert.Equal(50, xCL.Single(p => p.Remark == "PC").CH, 4);
                Assert.Equal(xPT, xCL.Single(p => p.Remark == "PT").CH, 4);
                Assert.Equal(0, xCL[0].CH);
                // The end chainage is PT plus the remaining 50 m of the second tangent, up to
                // (100,100).
                Assert.Equal(xPT + 50, xCL.Last().CH, 4);
                // The points rise strictly, and no gap is larger than the alignment increment of
                // 10.
                for (int i = 1; i < xCL.Count; i++) Assert.InRange(xCL[i].CH - xCL[i - 1].CH, 1e-3, 10 + 1e-6);
                foreach (LDTCLPoint p in xCL.Where(p => p.CH >= 50 && p.CH <= xPT)) Assert.Equal(50, Dist(p.X, p.Y, 50, 50), 3);
                LDTCLPoint p30 = xCL.Single(p => p.CH == 30), p160 = xCL.Single(p => p.CH == 160);
                Assert.Equal(30, p30.X, 4); Assert.Equal(0, p30.Y, 4);
                // CH 160 lies on the north leg, 160 − PT beyond (100,50), so y = 50 + (160 − PT) ≈
                // 81.46.
                Assert.Equal(100, p160.X, 4); Assert.Equal(160 - xPT + 50, p160.Y, 4);

                List<gXLine> xXL = XLines.GetList();
                Assert.Equal(xCL.Select(p => p.CH), xXL.Select(l => l.CH));
                gXLine l30 = xXL.Single(l => l.CH == 30), l160 = xXL.Single(l => l.CH == 160);
                // Heading east at CH 30, the left offset of 30 lies north, so the left end is
                // (30,30), the right end (30,−30), and Dist is 30.
                Assert.Equal(new[] { 30.0, 30, 30, -30, 30 }, new[] { l30.XL, l30.YL, l30.XR, l30.YR, l30.Dist }.Select(v => Math.Round(v, 4)));
                // Heading north at CH 160, left is west: x = 100 − 30 = 70 on the left and 130 on
                // the right, both at the centre-line y.
                Assert.Equal(new[] { 70, Math.Round(160 - xPT + 50, 4), 130 }, new[] { l160.XL, l160.YL, l160.XR }.Select(v => Math.Round(v, 4)));

                vdDocument xDoc = xMain.ActiveDocument;
                CLPoints.Draw(xDoc);
                CLPoints.DrawTextCH(xDoc);
                XLines.Draw(xDoc);
                XLines.DrawTextCh(xDoc);
                // DrawTextCH runs a second time, yet the counts below still expect one text per
                // point, so redrawing must replace the earlier texts rather than add to them.
                CLPoints.DrawTextCH(xDoc);
                List<string> xTags = Tags(xDoc);
                Assert.Equal(1, xTags.Count(t => t == "CL_ALN1_CenterLine"));
                Assert.Equal(xCL.Count, xTags.Count(t => t == "CL_ALN1_CLTextCH"));
                Assert.Equal(xCL.Count, xTags.Count(t => t == "XL_ALN1_XLines"));
                Assert.Equal(xCL.Count, xTags.Count(t => t == "XL_ALN1_XLineTextCH"));
                vdText xText = xDoc.ActiveLayOut.Entities.Cast<vdFigure>().OfType<vdText>()
                    .Single(t => Convert.ToString(t.XProperties["xName"]) == "XL_ALN1_XLineTextCH" && t.TextString.Trim() == "30");
                // The chainage text of a cross line sits at its left end, here (30,30).
                Assert.Equal(30, xText.InsertionPoint.x, 4);
                Assert.Equal(30, xText.InsertionPoint.y, 4);
            }
        }

        [Fact]
        public void VIPFileGivesLevelsAlongTheCentreLineWithAVerticalCurve()
        {
            using (Open())
            {
                OneCurve();
                // CLCalcXY(false) builds the centre line without going through the form.
                Assert.True(HIPPoints.CLCalcXY(false));
                // Grades +2 % and -2 %, a 40 m crest curve from CH 80 to 120, the profile ends at 150.
                Assert.True(VIPPoints.ReadCHXCLK(Csv("vip.csv", "CH,RL,CLen,K", "0,100,0,0", "100,102,40,0", "150,101,0,0")));
                Alignments.Deserialize();
                Func<double, double> Z = ch => CLPoints.GetList().Single(p => p.CH == ch).Z;
                // On the first grade, 100 + 0.02·60 = 101.2.
                Assert.Equal(101.2, Z(60), 4);
                Assert.Equal(101.6, Z(80), 4);
                // Inside the curve, z = 101.6 + 0.02·x − (0.04/(2·40))·x². At x = 10 this gives
                // 101.6 + 0.2 − 0.05 = 101.75, and at x = 20 it gives 101.8.
                Assert.Equal(101.75, Z(90), 4);
                Assert.Equal(101.8, Z(100), 4);
                // On the second grade, 102 − 0.02·30 = 101.4.
                Assert.Equal(101.4, Z(130), 4);
                // CH 160 lies beyond the profile's end at 150, so it keeps the no-level value
                // −99999.
                Assert.Equal(-99999, Z(160));

                LDTVIPPoint v = VIPPoints.GetList()[1];
                // A = −2 − 2 = −4 %, K = 40/4 = 10, and the mid-ordinate is 4·40/800 = 0.2 (102 −
                // 101.8). The grades are equal and opposite, so the crest is at CH 100; this crest
                // gives xType −1.
                Assert.Equal(new[] { 80, 120, 101.6, 101.6, -4, 10, 0.2, 100, 101.8, -1 },
                    new[] { v.ChSC, v.ChEC, v.ZSC, v.ZEC, v.AD, v.K, v.V, v.CHMaxOrMin, v.ZMaxOrMin, v.xType });
            }
        }

        [Fact]
        public void VIPDeleteAllRemovesTheVIPsAndKeepsTheCentreLine()
        {
            using (var xMain = Open())
            {
                OneCurve();
                Assert.True(HIPPoints.CLCalcXY(false));
                Assert.True(VIPPoints.Read(Csv("vip.csv", "0,100", "150,103")));
                int xCount = CLPoints.GetList().Count;
                using (var xForm = new frmLDTAlnVIPData(xMain.ActiveDocument))
                {
                    typeof(frmLDTAlnVIPData).GetMethod("btnDeleteAll_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(xForm, new object[] { null, EventArgs.Empty });
                }
                Alignments.Deserialize();
                Assert.Empty(VIPPoints.GetList());
                Assert.Equal(xCount, CLPoints.GetList().Count);
                // Without VIPs every centre-line point falls back to −99999.
                Assert.All(CLPoints.GetList(), p => Assert.Equal(-99999, p.Z));
            }
        }

        [Fact]
        public void VIPsAddedInChainageOrderKeepTheCurveLengthTyped()
        {
            using (var xMain = Open())
            {
                OneCurve();
                Assert.True(HIPPoints.CLCalcXY(false));
                using (var xForm = new frmLDTAlnVIPData(xMain.ActiveDocument))
                {
                    Func<string, Control> Box = n => (Control)typeof(frmLDTAlnVIPData).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(xForm);
                    // In the "Ch-R" style, txt1 takes the chainage, txt2 the level and txt4 the
                    // curve length; an empty txt4 gives no curve.
                    Box("cmbStyle").Text = "Ch-R";
                    foreach (string[] xVIP in new[] { new[] { "0", "101", "" }, new[] { "120", "103", "40" }, new[] { "260", "102", "" } })
                    {
                        Box("txt1").Text = xVIP[0]; Box("txt2").Text = xVIP[1]; Box("txt4").Text = xVIP[2];
                        typeof(frmLDTAlnVIPData).GetMethod("btnVIPAddPoint_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(xForm, new object[] { null, EventArgs.Empty });
                    }
                }
                Alignments.Deserialize();
                Assert.Equal(40, VIPPoints.GetList()[1].CLen);
                // g1 = 2/120 ≈ 1.667 % and g2 = −1/140 ≈ −0.714 %, so A ≈ −2.381 %. At the VIP the
                // level is 103 − 0.02381·40/8 ≈ 102.881.
                Assert.Equal(102.881, CLPoints.GetList().Single(p => p.CH == 120).Z, 3);
            }
        }

        [Fact]
        public void GridCalculateWithAPlaneTINGivesAGroupOfCHOSRLPoints()
        {
            using (Open())
            {
                OneCurve();
                Assert.True(HIPPoints.CLCalcXY(false));
                Func<double, double, double> Plane = (x, y) => 100 + 0.1 * x + 0.05 * y;
                PointGroups.Name = "PTS1";
                // The triangle list is edited in place and then stored with xSerialize. The two
                // triangles split the square from −100 to 200 along its diagonal y = x, and both
                // lie on the plane.
                List<gcTraingle> xTIN = gcTraingles.GetList();
                xTIN.Clear();
                xTIN.Add(new gcTraingle(-100, -100, Plane(-100, -100), 200, -100, Plane(200, -100), 200, 200, Plane(200, 200)));
                xTIN.Add(new gcTraingle(-100, -100, Plane(-100, -100), 200, 200, Plane(200, 200), -100, 200, Plane(-100, 200)));
                gcTraingles.xSerialize();

                // Three offsets per cross line go into the new group PTS1_ALN1_Grid, which becomes
                // the current group.
                Assert.True(XLines.CalcPoints(new List<double> { -10, 0, 10 }, "Specified OS Distance", true));

                Assert.Equal("PTS1_ALN1_Grid", PointGroups.Name);
                Assert.True(gEntitys.CheckEntityExist("PTS", "PTS1_ALN1_Grid"));
                List<gcPoint> xPts = PointGroups.GetList();
                Assert.Equal(3 * XLines.GetList().Count, xPts.Count);
                foreach (gcPoint p in xPts) Assert.InRange(p.Z - Plane(p.X, p.Y), -1e-3, 1e-3);
                gcPoint xLeft30 = xPts.Single(p => p.CH == 30 && p.OS == -10);
                // The left end of the CH 30 line was (30,30), so offset −10 (a negative offset is
                // on the left) lies at (30,10). There z = 100 + 3 + 0.5 = 103.5.
                Assert.Equal(new[] { 30, 10, 103.5 }, new[] { xLeft30.X, xLeft30.Y, xLeft30.Z });

                // Triangle edges: the cross line at CH 30 (x = 30, y from 30 to -30) meets the
                // diagonal y = x of the TIN once, at offset -30 (its left end). The grid group is
                // current now, so the surveyed group (and its TIN) is selected again, as the form does.
                PointGroups.Name = "PTS1";
                Assert.True(XLines.CalcPoints(new List<double>(), "Triangle Intersects", true));
                gcPoint xCross = PointGroups.GetList().Single(p => p.CH == 30);
                // At (30,30): z = 100 + 3 + 1.5 = 104.5.
                Assert.Equal(new[] { -30, 30, 30, 104.5 }, new[] { xCross.OS, xCross.X, xCross.Y, xCross.Z });
            }
        }

        [Fact]
        public void SpiralsAndCurvesThatDoNotFit()
        {
            using (Open())
            {
                // 60° to the left at (200,0), R 100, transitions of 40.
                double c = Math.Cos(Math.PI / 3) * 200, s = Math.Sin(Math.PI / 3) * 200;
                // Columns are CH, X, Y, R, T, V, E. HIP 1 has R 100, transitions of 40 and speed
                // 80. HIP 2 is 200 m from (200,0) at 60°.
                string xFile = Csv("hip7.csv", "0,0,0,0,0,0,0", "200,200,0,100,40,80,0", "400," + (200 + c) + "," + s + ",0,0,0,0");
                Assert.True(HIPPoints.Read_CH_X_Y_R_T_V_E(xFile));
                Assert.True(HIPPoints.CLCalcXY(false));

                // The shift is p = L²/24R − L⁴/2688R³, and k = L/2 − L³/240R². The tangent length
                // is T = (R + p)·tan(Δ/2) + k.
                double p = 40.0 * 40 / (24 * 100) - Math.Pow(40, 4) / (2688 * Math.Pow(100, 3));
                double k = 20 - Math.Pow(40, 3) / (240 * 100 * 100);
                double T = (100 + p) * Math.Tan(Math.PI / 6) + k;
                LDTHIPPoint h = HIPPoints.GetList()[1];
                Assert.Equal(T, h.TL, 3);
                Assert.Equal(p, h.Shift, 4);
                Assert.Equal(-1, h.xSide);
                Assert.Equal(200 - T, h.mPtTanToSp.X, 3);
                // Each spiral turns L/2R = 0.2 rad, leaving an arc of R(π/3 − 0.4); with the two
                // 40 m spirals this gives the TS-to-ST length.
                Assert.Equal(80 + 100 * (Math.PI / 3 - 0.4), h.mPtSpToTan.CH - h.mPtTanToSp.CH, 3);

                List<LDTCLPoint> xCL = CLPoints.GetList();
                Assert.Equal(new[] { "TS", "SC", "CS", "ST" }, xCL.Where(q => q.Remark != "").Select(q => q.Remark));
                double d = (100 + p) / Math.Cos(Math.PI / 6);
                // The centre lies (R + p)/cos(Δ/2) from the HIP along the bisector. The bisector
                // points at 120°, between the back direction (180°) and the forward one (60°).
                double cx = 200 + d * Math.Cos(2 * Math.PI / 3), cy = d * Math.Sin(2 * Math.PI / 3);
                foreach (LDTCLPoint q in xCL.Where(q => q.CH >= h.mPtSpToArc.CH && q.CH <= h.mPtArcToSp.CH)) Assert.Equal(100, Dist(q.X, q.Y, cx, cy), 3);
                // Each chord is at most 1e-3 longer than its chainage step, and at most 0.01
                // shorter.
                for (int i = 1; i < xCL.Count; i++) Assert.InRange(xCL[i].CH - xCL[i - 1].CH - Dist(xCL[i].X, xCL[i].Y, xCL[i - 1].X, xCL[i - 1].Y), -1e-3, 0.01);

                // A radius too large for the legs: refused at row 1, then built with a plain corner.
                HIPPoints.AssignRadusToAll(1000);
                // With R 1000, the tangent length (about 577) is more than the 200 m legs.
                Assert.False(HIPPoints.CLCalcXY(false));
                Assert.Equal(1, Alignments.mErrIndex);
                Assert.True(HIPPoints.GetList()[1].CurveOverLap);
                CLPoints.Create();
                Assert.Equal(1, Alignments.mErrIndex);
                // The corner point is kept at CH 200, at the HIP itself, with no curve remarks.
                Assert.Contains(CLPoints.GetList(), q => q.CH == 200 && q.X == 200 && q.Y == 0);
                Assert.DoesNotContain(CLPoints.GetList(), q => q.Remark != "");
            }
        }

        [Fact]
        public void ReverseAndReorder()
        {
            using (Open())
            {
                HIPPoints.ReadChXY(Csv("hip.csv", "0,0,0", "100,100,0", "200,100,100"));
                HIPPoints.GetList()[1].LS1 = 20;
                // Reversed, the HIPs become (100,100), (100,0), (0,0). Chainages restart at 0 and
                // bearings become 180 and 270, with the last repeated. The entry transition LS1
                // moves to LS2.
                HIPPoints.ReverseCH();
                List<LDTHIPPoint> h = HIPPoints.GetList();
                Assert.Equal(new[] { 100.0, 100, 0 }, h.Select(p => p.X));
                Assert.Equal(new[] { 100.0, 0, 0 }, h.Select(p => p.Y));
                Assert.Equal(new[] { 0.0, 100, 200 }, h.Select(p => p.CH));
                Assert.Equal(new[] { 180.0, 270, 270 }, h.Select(p => p.FB));
                Assert.Equal(20, h[1].LS2);

                // Imported out of order; the chain starts at the HIP that was first.
                HIPPoints.ReadChXY(Csv("hip2.csv", "5,0,0", "0,100,100", "0,100,0", "0,200,100"));
                HIPPoints.ReOrder();
                h = HIPPoints.GetList();
                Assert.Equal(new[] { 0.0, 100, 100, 200 }, h.Select(p => p.X));
                Assert.Equal(new[] { 0.0, 0, 100, 100 }, h.Select(p => p.Y));
                // The chain keeps the first row's chainage of 5, and each 100 m leg adds 100.
                Assert.Equal(new[] { 5.0, 105, 205, 305 }, h.Select(p => p.CH));
            }
        }

        [Fact]
        public void ReadersOfBearingsGradientsAndTheirErrors()
        {
            using (Open())
            {
                Assert.True(HIPPoints.ReadBearingDataCHFB(Csv("fb.csv", "CH,FB", "0,90", "100,0", "150,0")));
                // Bearing 90 for 100 m reaches (100,0); bearing 0 for the next 50 m reaches
                // (100,50).
                Assert.Equal(new[] { 0.0, 100, 100 }, HIPPoints.GetList().Select(p => p.X));
                Assert.Equal(new[] { 0.0, 0, 50 }, HIPPoints.GetList().Select(p => p.Y));

                Assert.False(HIPPoints.ReadChXY(TestProject.PathOf("missing.csv")));
                Assert.False(HIPPoints.ReadChXY(Csv("header.csv", "Chainage,X,Y", "a,b,c")));
                // The failed reads leave the three HIPs already loaded in place.
                Assert.Equal(3, HIPPoints.GetList().Count);
                // A four-column row is refused by XLines.Read.
                Assert.False(XLines.Read(Csv("short.csv", "0,1,2,3")));

                Assert.True(VIPPoints.ReadDistGradient(Csv("dg.csv", "0,100", "50,2", "50,-1")));
                Assert.Equal(new[] { 0.0, 50, 100 }, VIPPoints.GetList().Select(v => v.CH));
                // Rows after the first are a distance and a grade in percent: 100 + 50·2 % = 101,
                // then 101 − 50·1 % = 100.5.
                Assert.Equal(new[] { 100.0, 101, 100.5 }, VIPPoints.GetList().Select(v => v.Z));
            }
        }

        [Fact]
        public void SuperelevationAndTransitionFromSpeedAndRadius()
        {
            using (Open())
            {
                HIPPoints.ReadChXY(Csv("hip.csv", "0,0,0", "100,100,0", "200,100,100", "300,200,100"));
                HIPPoints.AssignSpeedToAll(80);
                HIPPoints.GetList()[1].R = 400;
                HIPPoints.GetList()[2].R = 1000;
                HIPPoints.CalcEAll();
                HIPPoints.CalE();
                List<LDTHIPPoint> h = HIPPoints.GetList();
                // e = 80²/(127 R): 12.6 % capped at 7, and 5.04 %.
                Assert.Equal(new[] { 0, 7, 5.04, 0 }, h.Select(p => p.E));
                // Ls = (80/3.6)³ / (C R), C = 80/155: 53.2 and 21.3, up to the metre.
                Assert.Equal(new[] { 0.0, 54, 22, 0 }, h.Select(p => p.LS1));

                DataGridView xDGV = new DataGridView() { AllowUserToAddRows = false };
                HIPPoints.PopGrid(xDGV);
                HIPPoints.SetGridColumns(xDGV, "CH,X,Y,R,Ls,V,e");
                // Names in the column list match case-insensitively, and the visible columns come
                // out in this order.
                Assert.Equal(new[] { "CH", "X", "Y", "R", "LS", "V", "E" }, xDGV.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                Assert.Equal(4, xDGV.Rows.Count);
            }
        }
    }
}
