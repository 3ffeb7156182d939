/*
 * Drives the dialogs without showing them. Each test constructs a form, sets its controls directly
 * and calls its action method (xAccept, xAdd, xTrim, xUpdate, xImport and so on). It then checks
 * the static stores the dialog writes to, such as BelviLio, PointGroups, Alignments, HIPPoints,
 * gFonts and KXCS. All tests except the input box one open a project through TestProject first.
 * Several of them reload from disk before asserting, so the checks cover what was saved as well as
 * what is in memory. xLoadHIPs supplies the three-HIP alignment shared by the trim and update
 * tests.
 */
using System.Linq;
using Xunit;

namespace DrareRel.Tests
{
    /// <summary>
    /// The dialogs' jobs through their own OK methods, without showing them.
    /// </summary>
    public class DialogsTests
    {
        [Fact]
        public void InputBoxReturnsTheValueAndStartsCancelled()
        {
            // Constructing the box alone resets the shared InputValue and Cancel, before any
            // button is pressed.
            using (var xBox = new frmLDTInputBox("CalQuan LDT", "Default Radius ?", "1000", 1))
            {
                // Until OK, closing the box reads as a cancel: the callers test for "".
                Assert.Equal("", BelviLio.InputValue);
                Assert.True(BelviLio.Cancel);
                Assert.Equal("1000", xBox.txtValue.Text);
                xBox.txtValue.Text = "250";
                // The values are read after the box is disposed, so they live in BelviLio, not in
                // the form.
                xBox.xAccept();
            }
            Assert.Equal("250", BelviLio.InputValue);
            Assert.False(BelviLio.Cancel);
        }

        [Fact]
        public void EntitiesAddSelectUpdateAndDelete()
        {
            using (TestProject.Open())
            {
                using (var xFrm = new frmLDTEntities(null, "PTS"))
                {
                    xFrm.txtName.Text = "Survey";
                    xFrm.txtScanRadius.Text = "50";
                    Assert.True(xFrm.xAdd());
                    // Adding the same name a second time is refused.
                    Assert.False(xFrm.xAdd());
                    // The radius text "50" is stored as a number on the new entity.
                    Assert.Equal(50, gEntitys.GetEntityDetails("PTS", "Survey").gScanRadius);

                    // The new entry is selected, so Select makes it current.
                    Assert.True(xFrm.xSelect());
                    Assert.Equal("Survey", PointGroups.Name);

                    // Deleting the current one makes the first remaining one current.
                    Assert.True(xFrm.xDelete());
                    Assert.False(gEntitys.CheckEntityExist("PTS", "Survey"));
                    // PTS1 is the group the test project already holds.
                    Assert.Equal("PTS1", PointGroups.Name);
                }
                using (var xFrm = new frmLDTEntities(null, "ALN"))
                {
                    // Selecting an alignment in the list loads its stored interval, 10, into
                    // txtInc.
                    xFrm.lstEntities.SelectedItem = "ALN1";
                    Assert.Equal("10", xFrm.txtInc.Text);
                    // The centre line is built at the interval, so it must be positive.
                    xFrm.txtInc.Text = "0";
                    Assert.False(xFrm.xUpdate());
                    xFrm.txtInc.Text = "20";
                    Assert.True(xFrm.xUpdate());
                    // The offsets -30 and 30 checked below were already on ALN1; this test never
                    // sets them.
                    xFrm.xSelect();
                }
                Assert.Equal("ALN1", Alignments.Name);
                Assert.Equal(20, Alignments.mAlnInc);
                Assert.Equal(-30, Alignments.mLOS);
                Assert.Equal(30, Alignments.mROS);
            }
        }

        [Fact]
        public void FontSavesTheStyleInTheProjectAndReportsIt()
        {
            using (TestProject.Open())
            {
                gFonts.FontID = "121"; // the id the caller asks for, as Draw Text does
                using (var xFrm = new frmLDTFont("Point Plan"))
                {
                    Assert.Equal("Point Plan", xFrm.cboName.Text);
                    xFrm.txtSize.Text = "2.5";
                    xFrm.cboHorAln.SelectedItem = "Left";
                    xFrm.txtPrefix.Text = "RL ";
                    xFrm.txtSeprator.Text = " / ";
                    // xSave returns an object when it saves and null when it refuses, as with the
                    // unparsable size further down.
                    Assert.NotNull(xFrm.xSave());
                }
                Assert.True(gFonts.FontUpdateStatus);
                Assert.Equal("Point Plan", gFonts.FontName);

                // Settings are reloaded from disk, so the font checks below read what was written,
                // not the in-memory copy.
                KXSettings.xDeserialize();
                gFont xFont = gFonts.GetByName("Point Plan");
                Assert.Equal("121", xFont.xNo);
                Assert.Equal(2.5, xFont.Size);
                Assert.Equal("Left", xFont.HorAln);
                Assert.Equal("RL ", xFont.Prefix);
                Assert.Equal(" / ", xFont.Seprator);

                // Found again by its id; a size that does not parse saves nothing.
                using (var xFrm = new frmLDTFont(xFont.xNo))
                {
                    // Built from the id instead of a name, the form still resolves to the saved
                    // font's name.
                    Assert.Equal("Point Plan", xFrm.cboName.Text);
                    xFrm.txtSize.Text = "big";
                    Assert.Null(xFrm.xSave());
                }
                // A refused save also clears FontUpdateStatus, which the previous save had set.
                Assert.False(gFonts.FontUpdateStatus);
            }
        }

        /// <summary>HIPs at CH 0, 100 (radius 50) and 200: (0,0), (100,0), (100,100).</summary>
        private static void xLoadHIPs()
        {
            // Clear empties the alignment named just before it. The second HIP carries radius 50
            // and a 10 that the update test later finds as LS2. Chainage 200 at the third HIP is
            // the sum of the two straight legs, 100 + 100.
            Alignments.Name = "ALN1";
            Alignments.Clear();
            HIPPoints.Add(new LDTHIPPoint(0, 0, 0));
            HIPPoints.Add(new LDTHIPPoint(100, 100, 0, 50, 10));
            HIPPoints.Add(new LDTHIPPoint(200, 100, 100));
        }

        [Fact]
        public void AlnTrimCutsBothEndsOnTheHIPLine()
        {
            using (TestProject.Open())
            {
                xLoadHIPs();
                using (var xFrm = new frmLDTAlnTrim())
                {
                    // The end chainage box starts at the last HIP's chainage.
                    Assert.Equal("200", xFrm.txtCH2.Text);
                    xFrm.txtCH1.Text = "150";
                    xFrm.txtCH2.Text = "20";
                    // A start chainage past the end chainage is refused.
                    Assert.False(xFrm.xTrim());
                    xFrm.txtCH1.Text = "20";
                    xFrm.txtCH2.Text = "150";
                    // Trimming to 20..150 puts the new start 20 along the first leg, at (20, 0).
                    // It puts the new end 50 past the corner along the northward leg, at (100,
                    // 50), and keeps the corner's radius.
                    Assert.True(xFrm.xTrim());
                }
                // HIPs are reloaded from the store before checking.
                Alignments.Deserialize();
                var xHIPs = HIPPoints.GetList();
                Assert.Equal(new[] { 20.0, 100, 150 }, xHIPs.Select(p => p.CH));
                Assert.Equal(new[] { 20.0, 100, 100 }, xHIPs.Select(p => p.X));
                Assert.Equal(new[] { 0.0, 0, 50 }, xHIPs.Select(p => p.Y));
                Assert.Equal(50, xHIPs[1].R);
            }
        }

        [Fact]
        public void AlnUpdateNodeAndStartPointEditTheHIPs()
        {
            using (TestProject.Open())
            {
                xLoadHIPs();
                // Index 1 is the middle HIP; its radius, 50, fills txtR.
                using (var xFrm = new frmLDTAlnUpdateNode(1))
                {
                    Assert.Equal("50", xFrm.txtR.Text);
                    xFrm.txtR.Text = "-5";
                    // A negative radius is refused.
                    Assert.False(xFrm.xUpdate());
                    xFrm.txtR.Text = "80";
                    xFrm.txtX.Text = "110";
                    Assert.True(xFrm.xUpdate());
                }
                // Moving the first HIP's X from 0 to 10 shifts the whole alignment, and the
                // chainage is restarted at 1000.
                using (var xFrm = new frmLDTAlnUpdateHIPStartPoint(HIPPoints.GetFirstPoint()))
                {
                    xFrm.txtX.Text = "10";
                    xFrm.txtCH.Text = "1000";
                    Assert.True(xFrm.xUpdate());
                }
                Alignments.Deserialize();
                var xHIPs = HIPPoints.GetList();
                Assert.Equal(80, xHIPs[1].R);
                // One transition length for both sides, so a reversed alignment keeps it.
                Assert.Equal(10, xHIPs[1].LS2);
                // The whole alignment moves 10 in X: (0,0) (110,0) (100,100) become
                // (10,0) (120,0) (110,100), and chainages run on from the new start.
                Assert.Equal(new[] { 10.0, 120, 110 }, xHIPs.Select(p => p.X));
                Assert.Equal(new[] { 0.0, 0, 100 }, xHIPs.Select(p => p.Y));
                // 1110 is 1000 plus the 110 from (10, 0) to (120, 0), checked to 6 decimals.
                Assert.Equal(1000, xHIPs[0].CH, 6);
                Assert.Equal(1110, xHIPs[1].CH, 6);
            }
        }

        [Fact]
        public void ImportFromCodesBuildsAStringAndAnAlignment()
        {
            using (TestProject.Open())
            {
                PointGroups.Name = "PTS1";
                PointGroups.Clear();
                // The code "EP " has a trailing space, yet the dialog lists EP once, so codes are
                // trimmed before distinct values are taken.
                PointGroups.Add(new gcPoint(3, 4, 2, 3, 4, "1", "EP"));
                PointGroups.Add(new gcPoint(0, 0, 1, 0, 0, "2", "EP "));
                PointGroups.Add(new gcPoint(6, 8, 3, 6, 8, "3", "EP"));
                PointGroups.Add(new gcPoint(0, 50, 5, 0, 50, "4", "CL"));
                PointGroups.Add(new gcPoint(30, 90, 6, 30, 90, "5", "CL"));
                // The points are saved so that the dialog, which reads the group from the store,
                // can see them.
                PointGroups.xSerialize();

                Strings.Name = "STR1";
                using (var xFrm = new frmLDTPtsImportFromCodes(null, "STR"))
                {
                    Assert.Equal(new[] { "EP", "CL" }, xFrm.lstCodes.Items.Cast<string>());
                    xFrm.lstCodes.SelectedItem = "EP";
                    Assert.True(xFrm.xImport());
                }
                Strings.Name = "STR1";
                // In line order, whatever order the points were taken in.
                Assert.Equal(new[] { 0.0, 5, 10 }, Strings.GetList().Select(p => p.Chainage));
                Assert.Equal(3, Strings.GetList()[1].X);

                // Two points make a straight alignment, with its levels as VIPs.
                Alignments.Name = "ALN1";
                using (var xFrm = new frmLDTPtsImportFromCodes(null, "ALN"))
                {
                    xFrm.lstCodes.SelectedItem = "CL";
                    Assert.True(xFrm.xImport());
                }
                // The CL points (0,50) and (30,90) are sqrt(900 + 1600) = 50 apart, and their Z
                // values 5 and 6 become the VIP levels.
                Assert.Equal(new[] { 0.0, 50 }, HIPPoints.GetList().Select(p => p.CH));
                Assert.Equal(new[] { 5.0, 6 }, VIPPoints.GetList().Select(p => p.Z));
            }
        }

        [Fact]
        public void PointDialogsDeleteByCodeUpdateAndAppend()
        {
            using (TestProject.Open())
            {
                // PTS2 holds one TREE point and is saved first; PTS1 is then made current with
                // three points.
                PointGroups.Name = "PTS2";
                PointGroups.Clear();
                PointGroups.Add(new gcPoint(5, 5, 1, 5, 5, "9", "TREE"));
                PointGroups.xSerialize();
                PointGroups.Name = "PTS1";
                PointGroups.Clear();
                PointGroups.Add(new gcPoint(0, 0, 10, 0, 0, "1", "EP"));
                PointGroups.Add(new gcPoint(1, 0, 11, 1, 0, "2", " EP"));
                PointGroups.Add(new gcPoint(2, 0, 12, 2, 0, "3", "CL"));
                PointGroups.xSerialize();

                using (var xFrm = new frmLDTPtsDeleteByCode())
                {
                    // " EP" with a leading space merges with "EP", so the list has two codes.
                    Assert.Equal(new[] { "EP", "CL" }, xFrm.chkLstCodes.Items.Cast<string>());
                    xFrm.chkLstCodes.SetItemChecked(0, true);
                    // Checking EP deletes both EP points, so the dialog returns 2.
                    Assert.Equal(2, xFrm.xDelete());
                }

                // The point as the grid shows it; the group's point is found from its values.
                gcPoint xPoint = new gcPoint(2, 0, 12, 2, 0, "3", "CL");
                // The dialog is handed the caller's point by ref, and the caller's copy shows the
                // new Z afterwards.
                using (var xFrm = new frmLDTPtsUpdate(ref xPoint))
                {
                    xFrm.txtZ.Text = "12.5";
                    xFrm.txtCode.Text = "CL1";
                    Assert.True(xFrm.xUpdate());
                }
                Assert.True(BelviLio.PointUpdateFlag);
                Assert.Equal(12.5, xPoint.Z);

                using (var xFrm = new frmLDTPtsAppend())
                {
                    // The current group, PTS1, is left out of the groups that can be appended.
                    Assert.DoesNotContain("PTS1", xFrm.lstGroups.Items.Cast<string>());
                    xFrm.lstGroups.SelectedItem = "PTS2";
                    // Appending copies PTS2's single point into PTS1; PTS2 still holds its own
                    // point.
                    Assert.Equal(1, xFrm.xAppend());
                }
                PointGroups.Name = "PTS2";
                Assert.Single(PointGroups.GetList());
                PointGroups.Name = "PTS1";
                // PTS1 now holds the updated CL1 point followed by the appended TREE point.
                Assert.Equal(new[] { "CL1", "TREE" }, PointGroups.GetList().Select(p => p.Code));
                Assert.Equal(12.5, PointGroups.GetList()[0].Z);
            }
        }

        [Fact]
        public void ExistingPointsListsTheSectionPointNames()
        {
            using (TestProject.Open())
            {
                // Two sections, at CH 0 and 20, each with CL plus either EP or RE. Each one is
                // saved before the next ReSet.
                foreach (double xCh in new[] { 0.0, 20 })
                {
                    KXCS.ReSet();
                    KXCS.mCH = xCh;
                    KXCS.CS.mPoints.Add(new KXPoint { PtNo = "CL" });
                    KXCS.CS.mPoints.Add(new KXPoint { PtNo = xCh == 0 ? "EP" : "RE" });
                    KXCS.Searilize();
                }
                using (var xFrm = new frmKXExistingPoints())
                {
                    Assert.Equal("", BelviLio.KX.Point);
                    // Names from all sections appear once each, so the shared CL is listed a
                    // single time.
                    Assert.Equal(new[] { "CL", "EP", "RE" }, xFrm.lstPoints.Items.Cast<string>());
                    xFrm.lstPoints.SelectedItem = "RE";
                    Assert.True(xFrm.xAccept());
                }
                // Accepting stores the selected name in BelviLio.KX.Point, which was "" when the
                // form opened.
                Assert.Equal("RE", BelviLio.KX.Point);
            }
        }
    }
}
