/*
 * Reads survey points and a centre line from the form's spreadsheets, loads them into the shared
 * DrareRel point group and alignment, and draws the results into the VectorDraw document. Demo
 * loading writes a centre line table to a CSV file and loads it into the centre line sheet, so the
 * same row parsers handle demo data and user data. LoadCL must run after the settings sheet is
 * filled, because it reads the offsets and scan radius before the alignment calculations. Draw and
 * the menu handlers add entities on top of whatever the drawing already holds; only the Clear All
 * item empties it.
 */
using DevExpress.XtraSpreadsheet.Menu;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DaldaDex
{
    public partial class frmTSData : Form
    {
        #region Code for Demo Data for AppGrid

        /// <summary>
        /// Builds a CSV table of chainage, X and Y for a centre line, writes it to a project file
        /// and loads that file into the centre line sheet. Any exception ends the method quietly,
        /// so a failed write leaves the sheet as it was or already cleared.
        /// </summary>
        private void LoadDemoPtsCL_AppGrid()
        {
            try
            {
                System.Text.StringBuilder PtsData = new System.Text.StringBuilder();
                // Header row; it is kept in the sheet, and LoadCL skips it because "CH" does not
                // parse as a number.
                PtsData.AppendLine("CH,X,Y");
                // Chainage rises in steps of 10 from 0. The X and Y steps change near chainage 460
                // and 1010, so the line drawn from these rows bends twice.
                PtsData.AppendLine("0,-789.469,1161.366");
                PtsData.AppendLine("10,-779.8237,1158.7264");
                PtsData.AppendLine("20,-770.1783,1156.0869");
                PtsData.AppendLine("30,-760.533,1153.4473");
                PtsData.AppendLine("40,-750.8876,1150.8077");
                PtsData.AppendLine("50,-741.2423,1148.1682");
                PtsData.AppendLine("60,-731.5969,1145.5286");
                PtsData.AppendLine("70,-721.9516,1142.889");
                PtsData.AppendLine("80,-712.3062,1140.2495");
                PtsData.AppendLine("90,-702.6609,1137.6099");
                PtsData.AppendLine("100,-693.0156,1134.9703");
                PtsData.AppendLine("110,-683.3702,1132.3307");
                PtsData.AppendLine("120,-673.7249,1129.6912");
                PtsData.AppendLine("130,-664.0795,1127.0516");
                PtsData.AppendLine("140,-654.4342,1124.412");
                PtsData.AppendLine("150,-644.7888,1121.7725");
                PtsData.AppendLine("160,-635.1435,1119.1329");
                PtsData.AppendLine("170,-625.4981,1116.4933");
                PtsData.AppendLine("180,-615.8528,1113.8538");
                PtsData.AppendLine("190,-606.2074,1111.2142");
                PtsData.AppendLine("200,-596.5621,1108.5746");
                PtsData.AppendLine("210,-586.9168,1105.9351");
                PtsData.AppendLine("220,-577.2714,1103.2955");
                PtsData.AppendLine("230,-567.6261,1100.6559");
                PtsData.AppendLine("240,-557.9807,1098.0164");
                PtsData.AppendLine("250,-548.3354,1095.3768");
                PtsData.AppendLine("260,-538.69,1092.7372");
                PtsData.AppendLine("270,-529.0447,1090.0976");
                PtsData.AppendLine("280,-519.3993,1087.4581");
                PtsData.AppendLine("290,-509.754,1084.8185");
                PtsData.AppendLine("300,-500.1087,1082.1789");
                PtsData.AppendLine("310,-490.4633,1079.5394");
                PtsData.AppendLine("320,-480.818,1076.8998");
                PtsData.AppendLine("330,-471.1726,1074.2602");
                PtsData.AppendLine("340,-461.5273,1071.6207");
                PtsData.AppendLine("350,-451.8819,1068.9811");
                PtsData.AppendLine("360,-442.2366,1066.3415");
                PtsData.AppendLine("370,-432.5912,1063.702");
                PtsData.AppendLine("380,-422.9459,1061.0624");
                PtsData.AppendLine("390,-413.3005,1058.4228");
                PtsData.AppendLine("400,-403.6552,1055.7833");
                PtsData.AppendLine("410,-394.0099,1053.1437");
                PtsData.AppendLine("420,-384.3645,1050.5041");
                PtsData.AppendLine("430,-374.7192,1047.8646");
                PtsData.AppendLine("440,-365.0738,1045.225");
                PtsData.AppendLine("450,-355.4285,1042.5854");
                PtsData.AppendLine("460,-345.7347,1040.2469");
                PtsData.AppendLine("470,-335.7483,1039.7258");
                PtsData.AppendLine("480,-325.7618,1039.2046");
                PtsData.AppendLine("490,-315.7754,1038.6834");
                PtsData.AppendLine("500,-305.789,1038.1623");
                PtsData.AppendLine("510,-295.8026,1037.6411");
                PtsData.AppendLine("520,-285.8162,1037.1199");
                PtsData.AppendLine("530,-275.8298,1036.5988");
                PtsData.AppendLine("540,-265.8434,1036.0776");
                PtsData.AppendLine("550,-255.857,1035.5564");
                PtsData.AppendLine("560,-245.8706,1035.0352");
                PtsData.AppendLine("570,-235.8842,1034.5141");
                PtsData.AppendLine("580,-225.8977,1033.9929");
                PtsData.AppendLine("590,-215.9113,1033.4717");
                PtsData.AppendLine("600,-205.9249,1032.9506");
                PtsData.AppendLine("610,-195.9385,1032.4294");
                PtsData.AppendLine("620,-185.9521,1031.9082");
                PtsData.AppendLine("630,-175.9657,1031.3871");
                PtsData.AppendLine("640,-165.9793,1030.8659");
                PtsData.AppendLine("650,-155.9929,1030.3447");
                PtsData.AppendLine("660,-146.0065,1029.8236");
                PtsData.AppendLine("670,-136.0201,1029.3024");
                PtsData.AppendLine("680,-126.0336,1028.7812");
                PtsData.AppendLine("690,-116.0472,1028.2601");
                PtsData.AppendLine("700,-106.0608,1027.7389");
                PtsData.AppendLine("710,-96.0744,1027.2177");
                PtsData.AppendLine("720,-86.088,1026.6966");
                PtsData.AppendLine("730,-76.1016,1026.1754");
                PtsData.AppendLine("740,-66.1152,1025.6542");
                PtsData.AppendLine("750,-56.1288,1025.1331");
                PtsData.AppendLine("760,-46.1424,1024.6119");
                PtsData.AppendLine("770,-36.156,1024.0907");
                PtsData.AppendLine("780,-26.1695,1023.5695");
                PtsData.AppendLine("790,-16.1831,1023.0484");
                PtsData.AppendLine("800,-6.1967,1022.5272");
                PtsData.AppendLine("810,3.7897,1022.006");
                PtsData.AppendLine("820,13.7761,1021.4849");
                PtsData.AppendLine("830,23.7625,1020.9637");
                PtsData.AppendLine("840,33.7489,1020.4425");
                PtsData.AppendLine("850,43.7353,1019.9214");
                PtsData.AppendLine("860,53.7217,1019.4002");
                PtsData.AppendLine("870,63.7081,1018.879");
                PtsData.AppendLine("880,73.6946,1018.3579");
                PtsData.AppendLine("890,83.681,1017.8367");
                PtsData.AppendLine("900,93.6674,1017.3155");
                PtsData.AppendLine("910,103.6538,1016.7944");
                PtsData.AppendLine("920,113.6402,1016.2732");
                PtsData.AppendLine("930,123.6266,1015.752");
                PtsData.AppendLine("940,133.613,1015.2309");
                PtsData.AppendLine("950,143.5994,1014.7097");
                PtsData.AppendLine("960,153.5858,1014.1885");
                PtsData.AppendLine("970,163.5722,1013.6674");
                PtsData.AppendLine("980,173.5587,1013.1462");
                PtsData.AppendLine("990,183.5451,1012.625");
                PtsData.AppendLine("1000,193.5265,1012.1359");
                PtsData.AppendLine("1010,202.8912,1015.6434");
                PtsData.AppendLine("1020,212.2559,1019.1509");
                PtsData.AppendLine("1030,221.6206,1022.6584");
                PtsData.AppendLine("1040,230.9853,1026.1659");
                PtsData.AppendLine("1050,240.35,1029.6734");
                PtsData.AppendLine("1060,249.7147,1033.1809");
                PtsData.AppendLine("1070,259.0794,1036.6884");
                PtsData.AppendLine("1080,268.4441,1040.1959");
                PtsData.AppendLine("1090,277.8088,1043.7034");
                PtsData.AppendLine("1100,287.1734,1047.2109");
                PtsData.AppendLine("1110,296.5381,1050.7184");
                PtsData.AppendLine("1120,305.9028,1054.2259");
                PtsData.AppendLine("1130,315.2675,1057.7334");
                PtsData.AppendLine("1140,324.6322,1061.2409");
                PtsData.AppendLine("1150,333.9969,1064.7484");
                PtsData.AppendLine("1160,343.3616,1068.2559");
                PtsData.AppendLine("1170,352.7263,1071.7634");
                PtsData.AppendLine("1180,362.091,1075.2709");
                PtsData.AppendLine("1190,371.4557,1078.7784");
                PtsData.AppendLine("1200,380.8204,1082.2859");
                PtsData.AppendLine("1210,390.1851,1085.7934");
                PtsData.AppendLine("1220,399.5497,1089.3009");
                PtsData.AppendLine("1230,408.9144,1092.8084");
                PtsData.AppendLine("1240,418.2791,1096.3159");
                PtsData.AppendLine("1250,427.6438,1099.8234");
                PtsData.AppendLine("1260,437.0085,1103.3309");
                PtsData.AppendLine("1270,446.3732,1106.8384");
                PtsData.AppendLine("1280,455.7379,1110.3459");
                PtsData.AppendLine("1290,465.1026,1113.8534");
                PtsData.AppendLine("1300,474.4673,1117.3609");
                PtsData.AppendLine("1310,483.832,1120.8684");
                PtsData.AppendLine("1320,493.1967,1124.3759");
                PtsData.AppendLine("1330,502.5614,1127.8834");
                PtsData.AppendLine("1340,511.9261,1131.3909");
                PtsData.AppendLine("1350,521.2907,1134.8984");
                PtsData.AppendLine("1360,530.6554,1138.4059");
                PtsData.AppendLine("1370,540.0201,1141.9134");
                PtsData.AppendLine("1380,549.3848,1145.4209");
                PtsData.AppendLine("1390,558.7495,1148.9284");
                PtsData.AppendLine("1400,568.1142,1152.4359");
                PtsData.AppendLine("1410,577.4789,1155.9434");
                PtsData.AppendLine("1420,586.8436,1159.4509");
                PtsData.AppendLine("1430,596.2083,1162.9584");
                PtsData.AppendLine("1440,605.573,1166.4659");
                PtsData.AppendLine("1450,614.9377,1169.9734");
                PtsData.AppendLine("1460,624.3024,1173.4809");
                PtsData.AppendLine("1470,633.667,1176.9883");
                PtsData.AppendLine("1480,643.0317,1180.4958");
                PtsData.AppendLine("1490,652.3964,1184.0033");
                PtsData.AppendLine("1500,661.7611,1187.5108");
                PtsData.AppendLine("1510,671.1258,1191.0183");
                PtsData.AppendLine("1520,680.4905,1194.5258");
                PtsData.AppendLine("1530,689.8552,1198.0333");
                // The last row ends the line at a chainage that is not a multiple of 10, so
                // DrawCLTextCH would give it no label.
                PtsData.AppendLine("1534.4409,694.014,1199.591");

                // The file name is joined to PathProj with a backslash, so PathProj is expected
                // without a trailing separator.
                string TempFile = DrareRel.BelviLio.PathProj + "\\DemoPtsAppGridCL.csv";

                // An earlier demo file is removed before the new one is written in its place.
                if (System.IO.File.Exists(TempFile)) System.IO.File.Delete(TempFile);
                System.IO.StreamWriter swrtier = new System.IO.StreamWriter(TempFile);
                swrtier.Write(PtsData.ToString());
                swrtier.Close();

                // Clearing the used range before LoadDocument keeps no rows from an earlier sheet
                // in view if the load fails.
                DevExpress.Spreadsheet.Worksheet workSheet1 = SpShCL.ActiveWorksheet;
                workSheet1.GetUsedRange().Clear();
                SpShCL.LoadDocument(TempFile);
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Loads demo data for the current process mode; any other value of mProcess loads nothing
        /// after the lists are cleared.
        /// </summary>
        private void mnuLoadDemoData_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means demo rows never mix with lists built from earlier data.
                ClearLists();

                if (mProcess == "TIN")
                {
                    LoadDemoPts_TIN();
                    LoadDemoPtsCL_TIN();
                }
                else if (mProcess == "String")
                {
                    LoadDemoPts_String();
                    LoadDemoCL_String();
                }
                else if (mProcess == "AppGrid")
                {
                    LoadDemoPts_AppGrid();
                    LoadDemoPtsCL_AppGrid();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes every entity on the active layout whose layer name equals xxLayer, then updates
        /// the document.
        /// </summary>
        private void EraseLayer(string xxLayer)
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                foreach (VectorDraw.Professional.vdPrimaries.vdFigure item in Doc.ActiveLayOut.Entities)
                {
                    // The string comparison is case-sensitive, so "text" does not match a layer
                    // named "Text".
                    if (item.Layer.Name == xxLayer)
                    {
                        // Entities are only marked while the loop runs, which keeps the collection
                        // unchanged during the foreach; ClearEraseItems then removes the marked
                        // ones.
                        item.Deleted = true;
                    }
                }

                Doc.ClearEraseItems();
                Doc.Update();
            }
            catch (Exception ex) 
            {}
        }

        /// <summary>
        /// Rebuilds mLstPoints from the points sheet. Each row needs numbers in its first three
        /// cells and any value in the fourth. Rows that fail the number test, such as a header, are
        /// skipped.
        /// </summary>
        private void LoadPoints()
        {
            try
            {
                mLstPoints = new List<DrareRel.gcPoint>();

                // BottomRowIndex is zero-based, so the loop runs up to and including it; a sheet
                // with data in rows 0 to 9 gives MaxRow 9 and ten passes.
                int MaxRow = SpShPoints.ActiveWorksheet.GetUsedRange().BottomRowIndex;
                double xVal = 0, yVal = 0, zVal = 0;
                string xRemark = "";

                for (int i = 0; i <= MaxRow; i++)
                {
                    var rArray = SpShPoints.ActiveWorksheet.Rows[i];

                    if (!double.TryParse(rArray[0].Value.ToString(), out xVal)) continue;
                    if (!double.TryParse(rArray[1].Value.ToString(), out yVal)) continue;
                    if (!double.TryParse(rArray[2].Value.ToString(), out zVal)) continue;
                    // The remark is taken as text without parsing, so it may be anything,
                    // including an empty cell.
                    xRemark = rArray[3].Value.ToString();
                    // The point's name is its zero-based sheet row index, so data in the second
                    // row is named "1". X and Y are also passed a second time in the fourth and
                    // fifth arguments.
                    mLstPoints.Add(new DrareRel.gcPoint(xVal, yVal, zVal, xVal, yVal, i.ToString(), xRemark));
                }
                // The collected points alone become the tool's own point group, saved, so no
                // project group and no earlier results are mixed in.
                DrareRel.PointGroups.Name = "TSData";
                DrareRel.PointGroups.GetList().Clear();
                DrareRel.PointGroups.AddPoints(mLstPoints, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds mLstCL from the centre line sheet. It reads the same first three numeric cells
        /// as LoadPoints and then runs the alignment calculations on the result.
        /// </summary>
        private void LoadCL()
        {
            try
            {
                mLstCL = new List<DrareRel.LDTHIPPoint>();
                int MaxRow = SpShCL.ActiveWorksheet.GetUsedRange().BottomRowIndex;
                double xVal = 0, yVal = 0, zVal = 0;

                for (int i = 0; i <= MaxRow; i++)
                {
                    var rArray = SpShCL.ActiveWorksheet.Rows[i];

                    if (!double.TryParse(rArray[0].Value.ToString(), out xVal)) continue;
                    if (!double.TryParse(rArray[1].Value.ToString(), out yVal)) continue;
                    if (!double.TryParse(rArray[2].Value.ToString(), out zVal)) continue;
                    // The three parsed cells go into the constructor in column order. For the demo
                    // row "10,-779.8237,1158.7264" that is 10, -779.8237 and 1158.7264, and the
                    // remaining four arguments are zero.
                    mLstCL.Add(new DrareRel.LDTHIPPoint(xVal, yVal, zVal, 0, 0, 0, 0));
                }
                // The centre line goes into the tool's own alignment, not the project's.
                // The order matters here. Points are added, the increment is reset, and the
                // settings are read before CLCalcXY and XLines.Calc run, so the offsets and scan
                // radius are in place for those calculations.
                DrareRel.Alignments.Name = "TSData";
                DrareRel.HIPPoints.AddRange(mLstCL, true);
                DrareRel.Alignments.mAlnInc = 0;
                LoadSettings();
                DrareRel.HIPPoints.CLCalcXY(false);
                DrareRel.XLines.Calc();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the left and right offsets and the scan radius from the settings sheet into the
        /// shared alignment and point group, using -25, 25 and 999 when GetKeyValue falls back to
        /// its defaults.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // The increment is reset here as well as in LoadCL, so a direct call also starts
                // from zero.
                DrareRel.Alignments.mAlnInc = 0;
                var W = SpShSettings.Document.Worksheets["Sheet1"];
                // Only the first element of each GetKeyValue result is used.
                DrareRel.Alignments.mLOS = GetKeyValue("LeftOS", -25)[0];
                DrareRel.Alignments.mROS = GetKeyValue("RightOS", 25)[0];
                DrareRel.PointGroups.mScanRadius = GetKeyValue("ScanR", 999)[0];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws every layer of results in a fixed order and then zooms to show all of them. Unlike
        /// the individual draw methods, it reports an exception in a message box.
        /// </summary>
        private void Draw()
        {
            try
            {
                DrawPoints();
                DrawCL();
                DrawXLines();
                if (mProcess == "String")
                {
                    // Strings are drawn only in "String" mode, where mLstCodes and mLstStrPts are
                    // filled.
                    DrawStrings();
                }
                // The calculated points are drawn last, with the same colour index as the survey
                // points.
                DrawCHOSRLPoints(mLstCalcPoints);

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one point entity, colour index 1, for each loaded survey point at its X, Y and Z,
        /// then updates the entity list and redraws.
        /// </summary>
        public void DrawPoints()
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                for (int i = 0; i < mLstPoints.Count; i++)
                {
                    VectorDraw.Professional.vdFigures.vdPoint vdPoint = new VectorDraw.Professional.vdFigures.vdPoint(Doc);
                    vdPoint.PenColor.ColorIndex = 1;
                    vdPoint.InsertionPoint = new VectorDraw.Geometry.gPoint(mLstPoints[i].X, mLstPoints[i].Y, mLstPoints[i].Z);
                    Doc.ActiveLayOut.Entities.AddItem(vdPoint);
                }
                Doc.ActiveLayOut.Entities.Update();
                Doc.Redraw(true);
            }
            catch (Exception ex) 
            { }
        }

        /// <summary>
        /// Adds one polyline, colour index 1, through the centre line points. It does not redraw,
        /// so callers zoom and redraw afterwards.
        /// </summary>
        private void DrawCL()
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                VectorDraw.Professional.vdFigures.vdPolyline vdPoly = new VectorDraw.Professional.vdFigures.vdPolyline(Doc);
                vdPoly.PenColor.ColorIndex = 1;
                DrareRel.CLPoints.ReOrderByCH();
                // Vertices come from mLstCL in its own order, which is the sheet row order, and
                // each one sits at zero elevation.
                for (int i = 0; i < mLstCL.Count; i++)
                {
                    vdPoly.VertexList.Add(mLstCL[i].X, mLstCL[i].Y, 0.0, 0.0);
                }
                Doc.ActiveLayOut.Entities.AddItem(vdPoly);
            }
            catch (Exception ex) 
            { }
        }

        /// <summary>
        /// Draws each cross line from DrareRel.XLines as a line from its left end (XL, YL) to its
        /// right end (XR, YR), colour index 2, so LoadCL must have run XLines.Calc first.
        /// </summary>
        public void DrawXLines()
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                var lst = DrareRel.XLines.GetList();

                for (int i = 0; i < lst.Count; i++)
                {
                    VectorDraw.Professional.vdFigures.vdLine vdPoly = new VectorDraw.Professional.vdFigures.vdLine(Doc);
                    // Only x and y are set, so each line keeps the z that the new vdLine starts
                    // with.
                    vdPoly.StartPoint.x = lst[i].XL;
                    vdPoly.StartPoint.y = lst[i].YL;
                    vdPoly.EndPoint.x = lst[i].XR;
                    vdPoly.EndPoint.y = lst[i].YR;
                    vdPoly.PenColor.ColorIndex = 2;
                    Doc.ActiveLayOut.Entities.AddItem(vdPoly);
                }

                DrareRel.BCFunctions.gvdDocumentClearNDraw(Doc);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Adds a point entity for each point in xLst. It does not update or redraw, so the caller
        /// refreshes the view.
        /// </summary>
        public void DrawCHOSRLPoints(List<DrareRel.gcPoint> xLst)
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                for (int i = 0; i < xLst.Count; i++)
                {
                    VectorDraw.Professional.vdFigures.vdPoint vdPoint = new VectorDraw.Professional.vdFigures.vdPoint(Doc);
                    vdPoint.PenColor.ColorIndex = 1;
                    vdPoint.InsertionPoint = new VectorDraw.Geometry.gPoint(xLst[i].X, xLst[i].Y, xLst[i].Z);
                    Doc.ActiveLayOut.Entities.AddItem(vdPoint);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Draws one polyline, colour index 5, per string code, joining the string points that
        /// carry that code in chainage order.
        /// </summary>
        private void DrawStrings()
        {
            try
            {
                // Switches to the drawing tab so the result is visible when this is called from
                // the menu.
                if (TC.SelectedTab != tabDrawing) TC.SelectedTab = tabDrawing;

                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                DrareRel.CLPoints.ReOrderByCH();

                for (int j = 0; j < mLstCodes.Count; j++)
                {
                    // The points are matched on Remark equal to the code and sorted by Chainage,
                    // so the polyline runs along the line however the points were stored. A code
                    // with no matching points gives a polyline with no vertices.
                    List<DrareRel.gStringPoint> mBorderPoints = (from p in mLstStrPts where p.Remark == mLstCodes[j] orderby p.Chainage select p).ToList();
                    VectorDraw.Professional.vdFigures.vdPolyline vdPolyL = new VectorDraw.Professional.vdFigures.vdPolyline(Doc);
                    vdPolyL.PenColor.ColorIndex = 5;
                    for (int i = 0; i < mBorderPoints.Count; i++)
                    {
                        vdPolyL.VertexList.Add(mBorderPoints[i].X, mBorderPoints[i].Y, mBorderPoints[i].Z, 0.0);
                    }
                    Doc.ActiveLayOut.Entities.AddItem(vdPolyL);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Draws each triangle as a polyline, colour index 5, of four vertices; the first corner is
        /// repeated at the end to close the outline.
        /// </summary>
        private void DrawTriangles()
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                for (int i = 0; i < mLstTriangles.Count; i++)
                {
                    VectorDraw.Professional.vdFigures.vdPolyline vdPoly = new VectorDraw.Professional.vdFigures.vdPolyline(Doc);
                    vdPoly.PenColor.ColorIndex = 5;
                    vdPoly.VertexList.Add(mLstTriangles[i].X1, mLstTriangles[i].Y1, mLstTriangles[i].Z1, 0.0);
                    vdPoly.VertexList.Add(mLstTriangles[i].X2, mLstTriangles[i].Y2, mLstTriangles[i].Z2, 0.0);
                    vdPoly.VertexList.Add(mLstTriangles[i].X3, mLstTriangles[i].Y3, mLstTriangles[i].Z3, 0.0);
                    vdPoly.VertexList.Add(mLstTriangles[i].X1, mLstTriangles[i].Y1, mLstTriangles[i].Z1, 0.0);
                    Doc.ActiveLayOut.Entities.AddItem(vdPoly);
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Labels the centre line chainages that round to a multiple of 10. Each label is written
        /// twice, 50 drawing units either side of the point along the direction Theta, on a layer
        /// named "Text".
        /// </summary>
        private void DrawCLTextCH()
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;

                double mOS = 50.0;
                VectorDraw.Professional.vdObjects.vdColor xClr = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.DarkRed);

                // The "Text" layer is made on first use and made active, so the labels added
                // afterwards go onto it.
                VectorDraw.Professional.vdPrimaries.vdLayer xTempLayer = Doc.Layers.FindName("Text");
                if (xTempLayer == null) xTempLayer = Doc.Layers.Add("Text");
                Doc.ActiveLayer = xTempLayer;
                Doc.ClearEraseItems();

                List<DrareRel.LDTCLPoint> L = DrareRel.CLPoints.GetList();

                for (int i = 0; i < L.Count; i++)
                {
                    // Convert.ToInt64 rounds to the nearest whole number before the test. A
                    // chainage of 1534.4409 becomes 1534 and gets no label, while 9.6 becomes 10
                    // and does.
                    if (Convert.ToInt64(L[i].CH) % 10 == 0)
                    {
                        string xStr = Convert.ToString(L[i].CH);
                        // The label on the minus side is left-justified and the one on the plus
                        // side is right-justified. Because both are rotated by Theta, the same
                        // direction as the offset, each label's text runs toward the centre line.
                        xDrawTextCH(Doc, xStr, L[i].X - mOS * Math.Cos(L[i].Theta),
                            L[i].Y - mOS * Math.Sin(L[i].Theta), "CL_Text_" + DrareRel.Alignments.Name, L[i].Theta, 0, xClr);

                        xDrawTextCH(Doc, xStr, L[i].X + mOS * Math.Cos(L[i].Theta),
                            L[i].Y + mOS * Math.Sin(L[i].Theta), "CL_Text_" + DrareRel.Alignments.Name, L[i].Theta, 1, xClr);
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Writes one chainage label as "kilometre+metre" text. Height and colour are read from the
        /// user's application registry key, and the text is added to the document's active layout.
        /// </summary>
        private static void xDrawTextCH(VectorDraw.Professional.vdObjects.vdDocument xVDDoc,
            string xStr, double x, double y, string xPropVal, double xRot, int HorAln, VectorDraw.Professional.vdObjects.vdColor xColor)
        {
            try
            {
                VectorDraw.Professional.vdFigures.vdText vdText = new VectorDraw.Professional.vdFigures.vdText(xVDDoc);
                vdText.InsertionPoint = new VectorDraw.Geometry.gPoint(x, y);

                // decLen counts the decimal point and every character after it. For "1534.4409" it
                // is 5, which leaves 4 integer characters.
                int decLen = 0;
                if (xStr.Contains("."))
                {
                    decLen = xStr.Length - xStr.IndexOf(".", 0);
                }

                // With more than three integer characters, '+' goes before the last three of them:
                // "1530" becomes "1+530" and "1534.4409" becomes "1+534.4409". Shorter values get
                // a "0+" prefix, so "530" becomes "0+530" and "10" becomes "0+10", with no zero
                // padding.
                if (xStr.Length - decLen > 3)
                {
                    xStr = xStr.Insert((xStr.Length - decLen) - 3, "+");
                }
                else
                {
                    xStr = "0+" + xStr;
                }

                double ctxtsize = 0;
                short caluscol = 0;

                // When a stored value does not parse, TryParse leaves 0, giving zero height or
                // colour index 0. When no value is stored, the given default strings are parsed
                // instead.
                double.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalTxtsize", "999").ToString(), out ctxtsize);
                short.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalColor", "111").ToString(), out caluscol);

                vdText.TextString = xStr;
                vdText.Height = ctxtsize;
                vdText.Rotation = xRot;
                vdText.PenColor.ColorIndex = caluscol;
                // HorAln 0 justifies left and 1 justifies right; any other value keeps the text's
                // default justification.
                if (HorAln == 0)
                {
                    vdText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorLeft;
                }
                else if (HorAln == 1)
                {
                    vdText.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorRight;
                }
                xVDDoc.ActiveLayOut.Entities.AddItem(vdText);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Builds one text per point in the chosen style, adds them all in a single AddItems call
        /// on the "Text" layer, and then runs gvdDocumentClearNDraw. It returns false after showing
        /// the message if anything throws.
        /// </summary>
        public bool DrawPointText(List<DrareRel.gcPoint> xPointList, string xStyle, double dTxtHeight, short sOrientation, short scolor)
        {
            try
            {
                VectorDraw.Professional.vdObjects.vdDocument Doc = VDFC.BaseControl.ActiveDocument;
                List<VectorDraw.Professional.vdPrimaries.vdFigure> xTextFigureList = new List<VectorDraw.Professional.vdPrimaries.vdFigure>();

                VectorDraw.Professional.vdPrimaries.vdLayer xTempLayer = Doc.Layers.FindName("Text");
                if (xTempLayer == null) xTempLayer = Doc.Layers.Add("Text");
                Doc.ActiveLayer = xTempLayer;

                for (int i = 0; i < xPointList.Count; i++)
                {
                    StringBuilder sb = new StringBuilder();

                    // Values are rounded to two decimals with Math.Round's default
                    // round-half-to-even rule. In "X-Y-RL" style, X 123.456, Y 78.9 and Z 10.2
                    // give "123.46, 78.9, 10.2". A style not listed here produces an empty text.
                    if (xStyle == "RL")
                    {
                        sb.Append(Math.Round(xPointList[i].Z, 2));
                    }
                    else if (xStyle == "X-Y-RL")
                    {
                        sb.Append(Math.Round(xPointList[i].X, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].Y, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].Z, 2));
                    }
                    else if (xStyle == "CH-OS-RL")
                    {
                        sb.Append(Math.Round(xPointList[i].CH, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].OS, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].Z, 2));
                    }
                    else if (xStyle == "CH-OS-X-Y-RL")
                    {
                        sb.Append(Math.Round(xPointList[i].CH, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].OS, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].X, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].Y, 2));
                        sb.Append(", ");
                        sb.Append(Math.Round(xPointList[i].Z, 2));
                    }

                    // sOrientation is passed on in degrees and is converted to radians in
                    // DrawPointText1.
                    xTextFigureList.Add(DrawPointText1(Doc, xPointList[i].X, xPointList[i].Y, xPointList[i].Z,
                        sb.ToString(), dTxtHeight, scolor, sOrientation));
                    sb.Clear();
                }

                Doc.ActiveLayOut.Entities.AddItems(xTextFigureList.ToArray());                                
                DrareRel.BCFunctions.gvdDocumentClearNDraw(Doc);
                return true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        
        /// <summary>
        /// Creates a text entity at (x, y, z) without adding it to the document, so the caller
        /// decides where it goes.
        /// </summary>
        private static VectorDraw.Professional.vdFigures.vdText DrawPointText1(VectorDraw.Professional.vdObjects.vdDocument xVDDoc, double x, double y, double z, 
            string xTextString, double xFontSize, short xColorIndex, short xFontOr)
        {
            try
            {
                VectorDraw.Professional.vdFigures.vdText vdText = new VectorDraw.Professional.vdFigures.vdText(xVDDoc);
                vdText.InsertionPoint = new VectorDraw.Geometry.gPoint(x, y, z);
                vdText.Height = xFontSize;
                vdText.TextString = xTextString.Trim();
                // Converts degrees to radians, so 90 becomes about 1.5708.
                vdText.Rotation = xFontOr * (Math.PI/180);
                vdText.PenColor.ColorIndex = xColorIndex;

                return vdText;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                // After the message, a new text built without a document is returned, so the
                // caller's list still gets one entry per point.
                return new VectorDraw.Professional.vdFigures.vdText();
            }
        }

        /// <summary>
        /// This handler and the centre line handler below switch to the drawing tab. The calculated
        /// point, string and cross line handlers do not, although DrawStrings switches tabs itself.
        /// </summary>
        private void mnuDrawPoints_Click(object sender, EventArgs e)
        {
            try
            {
                if (TC.SelectedTab != tabDrawing) TC.SelectedTab = tabDrawing;
                // Each click adds another set of point entities on top of those already drawn.
                DrawPoints();
                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch(Exception ex) { }
        }

        private void mnuDrawCL_Click(object sender, EventArgs e)
        {
            try
            {
                if (TC.SelectedTab != tabDrawing) TC.SelectedTab = tabDrawing;
                DrawCL();
                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Draws the calculated points and zooms; the list passed is whatever the last calculation
        /// left in mLstCalcPoints.
        /// </summary>
        private void mnuDrawCHOSRLPoints_Click(object sender, EventArgs e)
        {
            try
            {
                DrawCHOSRLPoints(mLstCalcPoints);

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex) { }
        }

        private void mnuDrawStrings_Click(object sender, EventArgs e)
        {
            try
            {
                DrawStrings();
                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex) { }
        }

        private void mnuDrawXLines_Click(object sender, EventArgs e)
        {
            try
            {
                DrawXLines();
                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Removes all content from the active document and redraws; the loaded lists and shared
        /// groups are left as they are.
        /// </summary>
        private void mnuDrawClearAll_Click(object sender, EventArgs e)
        {
            try
            {
                VDFC.BaseControl.ActiveDocument.ClearAll();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Adds a "Save File" item to the points sheet's context menu each time that menu opens.
        /// </summary>
        private void SpShPoints_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {
            try
            {
                SpreadsheetMenuItem saveFile = new SpreadsheetMenuItem("Save File", new EventHandler(SpShPointsHandler));
                e.Menu.Items.Add(saveFile);
            }
            catch { }
        }


        /// <summary>
        /// Saves the points sheet as an .xls file named with the current time to the second, then
        /// opens it.
        /// </summary>
        public void SpShPointsHandler(object sender, EventArgs e)
        {
            try
            {
                // The file name is appended directly to Drive with no separator added.
                string xClosePath = DrareRel.BelviLio.Drive + "Points_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                SpShPoints.Document.SaveDocument(xClosePath);
                DrareRel.BCFunctions.OpenFile(xClosePath);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Adds a "Save File" item to the centre line sheet's context menu each time that menu
        /// opens.
        /// </summary>
        private void SpShCL_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {
            try
            {
                SpreadsheetMenuItem saveFile = new SpreadsheetMenuItem("Save File", new EventHandler(SpShCLHandler));
                e.Menu.Items.Add(saveFile);
            }
            catch { }
        }


        /// <summary>
        /// Saves the centre line sheet the same way as the points sheet, under a "Centre Line-"
        /// name, and reports any failure in a message box.
        /// </summary>
        public void SpShCLHandler(object sender, EventArgs e)
        {
            try
            {
                string xClosePath = DrareRel.BelviLio.Drive + "Centre Line-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                SpShCL.Document.SaveDocument(xClosePath);
                DrareRel.BCFunctions.OpenFile(xClosePath);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }



    }
}
