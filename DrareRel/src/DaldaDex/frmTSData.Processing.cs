using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Menu;
using DrareRel;
using CQDelauney;

namespace DaldaDex
{
    public partial class frmTSData : System.Windows.Forms.Form
    {

        private void SpShStr_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {

            try
            {

                // Adds a Save File entry to the sheet's own context menu each time the menu opens.
                var smi = new SpreadsheetMenuItem("Save File", SpShStrHandler);
                e.Menu.Items.Add(smi);
            }
            catch (Exception ex)
            {

            }
        }
        public void SpShStrHandler(object sender, EventArgs e)
        {

            try
            {
                // The name has one-second resolution, so two saves within the same second write to
                // the same file. BelviLio.Drive is joined directly to the name, so it must end with
                // a path separator.
                string lFileName = BelviLio.Drive + "String-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                SpShStr.Document.SaveDocument(lFileName);

                // The saved file is opened straight away with its associated application.
                BCFunctions.OpenFile(lFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SpShChOsRl_PopupMenuShowing(object sender, DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs e)
        {

            try
            {

                var smi = new SpreadsheetMenuItem("Save File", SpShChOsRlHandler);
                e.Menu.Items.Add(smi);
            }
            catch (Exception ex)
            {

            }
        }
        public void SpShChOsRlHandler(object sender, EventArgs e)
        {

            try
            {
                string lFileName = BelviLio.Drive + "String-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                SpShChOsRl.Document.SaveDocument(lFileName);

                BCFunctions.OpenFile(lFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void ProcessString()
        {
            try
            {
                mLstStrPts = new List<gStringPoint>();
                mLstCalcPoints = new List<gcPoint>();
                LoadPoints();
                // Duplicates are removed before the codes are collected, so each string is built
                // from the cleaned points.
                PointGroups.RemoveDupPts();
                LoadCL();
                LoadSettings();
                // Codes are trimmed before Distinct, so codes that differ only in spaces form one
                // string. Blank codes are then dropped.
                mLstCodes = PointGroups.GetList().Select(p => p.Code.Trim()).Distinct().ToList();
                mLstCodes.RemoveAll(p => p.Trim() == "" || p == "");
                for (int i = 0; i < mLstCodes.Count; i++)
                {
                    gEntitys.AddStrEntity("String", mLstCodes[i], "8", "SOLID");

                    // Strings.Name is set before the points of this code are added and chainage is
                    // recalculated.
                    Strings.Name = mLstCodes[i].Trim();
                   List<gStringPoint> mLstStringPts = ProcessString1(mLstCodes[i]);
                    mLstStrPts.AddRange(mLstStringPts);
                    Strings.Clear(false);
                    Strings.AddRange(mLstStringPts);
                    Strings.ReCalculateCH(3, 0);
                    List<gcPoint> mLstOSPts = Strings.xCalculateOS1(mLstStringPts, mLstCodes[i],XLines.GetList());
                    mLstCalcPoints.AddRange(mLstOSPts);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

            }
        }
        public List<gStringPoint> ProcessString1(string xCodeName)
        {

            try
            {
                List<gStringPoint> mLstStringPts = new List<gStringPoint>();
                // The match uses the trimmed code, the same way mLstCodes was built.
                List<gcPoint> mLstSPts = PointGroups.GetList().FindAll(p => p.Code.Trim() == xCodeName);
                if (mLstSPts.Count == 0 || mLstSPts == null) return new List<gStringPoint>();
                List<gcPoint> mLstSrtPts = new List<gcPoint>();
                // The points are reordered into string order, and that order gives each point its
                // index j.
                BCFunctions.ReorderPoints(mLstSPts, ref mLstSrtPts);
                for (int j = 0; j < mLstSrtPts.Count; j++)
                {
                    // Coordinates are rounded to 4 decimals before they go into the string.
                    mLstStringPts.Add(new gStringPoint(j, Math.Round(mLstSrtPts[j].X, 4), Math.Round(mLstSrtPts[j].Y, 4), Math.Round(mLstSrtPts[j].Z, 4), xCodeName));
                }

                return mLstStringPts;
            }
            catch (Exception ex)
            {
                return new List<gStringPoint>();
            }
        }
        internal bool ProcessAppGrid()
        {
            try
            {
                LoadSettings();
                LoadPoints();
                PointGroups.RemoveDupPts();
                LoadCL();
                double vR = 999;

                if (XLines.GetList().Count == 0) return false;
                int pi = 1;
                List<double> mLstOS = new List<double>();
                mLstCalcPoints.Clear();
                List<double> mLstKeyOS = GetKeyValue("OS", 5);
                // One OS value is taken as a spacing that CalculateOffset expands between the left
                // and right offsets. Two or more values are used as the exact offsets.
                if (mLstKeyOS.Count == 1)
                {
                    double h = mLstKeyOS[0];
                    if (!BCFunctions.CalculateOffset(h, Alignments.mLOS, Alignments.mROS, ref mLstOS)) return false;
                }
                else
                {
                    mLstOS = mLstKeyOS;
                }
                double L = Alignments.mROS - Alignments.mLOS;
                // Double division by zero does not throw, so without this guard ProcessAppGrid1
                // would return true with infinite or NaN coordinates.
                if (L == 0) return false;
                List<gXLine> mLstXLines = XLines.GetList();
                for (int i = 0; i < mLstXLines.Count; i++)
                {
                    for (int j = 0; j < mLstOS.Count; j++)
                    {
                        gcPoint mRetPoint = new gcPoint();

                        // The offset is shifted so the left edge is 0, which matches how
                        // ProcessAppGrid1 measures xOS.
                        if (ProcessAppGrid1(mLstXLines[i], mLstOS[j] - Alignments.mLOS, L, ref mRetPoint))
                        {
                            mRetPoint.CH = mLstXLines[i].CH;
                            mRetPoint.OS = Math.Round(mLstOS[j], 4);
                            // pi only advances on success, so point numbers stay consecutive from
                            // 1 even when a cross line fails.
                            mRetPoint.PtNo = Convert.ToString(pi);
                            mRetPoint.Code = "";
                            mLstCalcPoints.Add(mRetPoint);
                            pi++;
                        }
                    }
                }
                for (int i = 0; i < mLstCalcPoints.Count; i++)
                {
                    int fInd = BCFunctions.FindNearest(mLstPoints, mLstCalcPoints[i]);
                    if (fInd == -1) continue;
                    // Squared distances are compared, so vR is a radius in drawing units. A point
                    // keeps Z and an empty Code when no nearest point exists or the nearest one is
                    // farther than vR.
                    if (Math.Pow(mLstPoints[fInd].X - mLstCalcPoints[i].X, 2) + Math.Pow(mLstPoints[fInd].Y - mLstCalcPoints[i].Y, 2) > (vR * vR)) continue;
                    mLstCalcPoints[i].Z = mLstPoints[fInd].Z;
                    mLstCalcPoints[i].Code = mLstPoints[fInd].Code;

                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        static bool ProcessAppGrid1(gXLine XLine, double xOS, double L, ref gcPoint xRetPoint)
        {
            try
            {

                // Linear interpolation from the left end (XL,YL) towards the right end (XR,YR),
                // with xOS measured from the left edge. For example, with XL=100, XR=120, mLOS=-10
                // and mROS=10, L=20, and offset 0 gives xOS=10, so X=100+10*(100-120)/(-20)=110.
                // Offsets outside mLOS..mROS extrapolate past the line ends.
                xRetPoint.X = Math.Round(XLine.XL + ((xOS - 0) * (XLine.XL - XLine.XR) / (0 - L)), 4);
                xRetPoint.Y = Math.Round(XLine.YL + ((xOS - 0) * (XLine.YL - XLine.YR) / (0 - L)), 4);
                return true;
            }

            catch (Exception ex)
            {
                return false;
            }
        }

        internal bool ProcessTIN()
        {
            try
            {

                LoadSettings();
                LoadPoints();
                PointGroups.RemoveDupPts();
                LoadCL();
                mLstCalcPoints = new List<gcPoint>();
                List<double> mLstOS = GetKeyValue("OS", 5);
                // The wrapper is reset before the edge limit and triangulation calls that follow.
                TriangulationWrapper.destroy();

                // ScanR becomes the maximum triangle edge length, so it must be set before
                // CreateTriangles builds the surface.
                double vR = (GetKeyValue("ScanR", 99))[0];
                TriangulationWrapper.maxEdgeLenth(vR);
                PointGroups.CreateTriangles(true);

                mLstTriangles = gcTraingles.GetList();
                List<gcTraingle> mLstTrgls = gcTraingles.GetList();
                TriangulationWrapper.receiveTriangles(ref mLstTrgls);
                if (XLines.CalcPoints(mLstOS, "", true))
                {
                    mLstCalcPoints = PointGroups.GetList();
                    // The results' group stays out of the project's list of groups.
                    gEntitys.DeleteEntity("PTS", PointGroups.Name);

                }
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }
        private List<double> GetKeyValue(string xKey, double xDefaultVal)
        {

            try
            {
                Worksheet xworksheet = SpShSettings.Document.Worksheets["Sheet1"];

                List<double> vLst = new List<double>();
                double v = 0;

                // Settings sit in column B of Sheet1: row 1 LeftOS, row 2 RightOS, row 3 ScanR,
                // row 4 the offset list.
                if (xKey == "LeftOS")
                {

                    Double.TryParse(xworksheet.Rows[0][1].Value.ToString(), out v);
                    vLst.Add(v); ;
                }
                else if (xKey == "RightOS")
                {
                    Double.TryParse(xworksheet.Rows[1][1].Value.ToString(), out v);
                    vLst.Add(v);
                }
                else if (xKey == "ScanR")
                {
                    Double.TryParse(xworksheet.Rows[2][1].Value.ToString(), out v);
                    vLst.Add(v);
                }
                else if (xKey == "OS")
                {
                    Row xRow = xworksheet.Rows[3];
                    v = 0;
                    int j = 1;
                    // Reads row 4 from column B rightwards and stops at the first cell that does
                    // not parse, so an empty cell ends the list.
                    while (Double.TryParse(xRow[j].Value.ToString(), out v))
                    {
                        vLst.Add(v);
                        j += 1;
                    }
                    // Offsets are sorted ascending, whatever order they were typed in.
                    vLst.Sort();

                }
                // A failed TryParse still adds 0 for LeftOS, RightOS and ScanR. Only an empty OS
                // row falls back to xDefaultVal.
                if (vLst.Count == 0) vLst.Add(xDefaultVal);
                return vLst;
            }
            catch
            {
                return new List<double>() { 5 };
            }
        }
        private void PopCHOSRL(List<gcPoint> xLst)
        {
            try
            {
                // Reassigning xLst only changes the local list. The caller's list keeps its own
                // order.
                xLst = xLst.OrderBy(p => p.CH).ThenBy(p => p.OS).ToList();
                SpShChOsRl.BeginUpdate();

                Worksheet xworksheet = SpShChOsRl.ActiveWorksheet;
                xworksheet.GetUsedRange().Clear();
                // Columns are CH, OS, RL, X, Y, Code, starting at the first row with no header.
                for (int i = 0; i < xLst.Count; i++)
                {
                    Row xRow = xworksheet.Rows[i];
                    xRow[0].Value = xLst[i].CH;
                    xRow[1].Value = xLst[i].OS;
                    xRow[2].Value = xLst[i].Z;
                    xRow[3].Value = xLst[i].X;
                    xRow[4].Value = xLst[i].Y;
                    xRow[5].Value = xLst[i].Code;
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // EndUpdate is in finally, so the control resumes drawing even when filling fails
                // partway.
                SpShChOsRl.EndUpdate();
            }
        }
        private void PopStrings()
        {
            try
            {

                Worksheet xworksheet = SpShStr.ActiveWorksheet;
                xworksheet.GetUsedRange().Clear();
                SpShStr.BeginUpdate();
                for (int i = 0; i < mLstStrPts.Count; i++)
                {
                    Row xRow = xworksheet.Rows[i];
                    xRow[0].Value = mLstStrPts[i].Remark;
                    xRow[1].Value = mLstStrPts[i].Chainage;
                    xRow[2].Value = mLstStrPts[i].X;
                    xRow[3].Value = mLstStrPts[i].Y;
                    xRow[4].Value = mLstStrPts[i].Z;
                }


            }
            catch (Exception ex)
            {

            }
            finally
            {
                SpShStr.EndUpdate();
            }
        }
        private void PopSettings(string xFlag)
        {
            try
            {
                Worksheet xworksheet1 = SpShSettings.Document.Worksheets["Sheet1"];

            }
            catch (Exception ex)
            {

            }
        }



        private void PopTIN()
        {
            try
            {

                // Triangles are written to the same sheet as strings. Each row holds the three
                // vertices as X, Y, Z triples.
                Worksheet xworksheet = SpShStr.ActiveWorksheet;
                xworksheet.GetUsedRange().Clear();
                SpShStr.BeginUpdate();
                for (int i = 0; i < mLstTriangles.Count; i++)
                {
                    Row xRow = xworksheet.Rows[i];
                    xRow[0].Value = mLstTriangles[i].X1;
                    xRow[1].Value = mLstTriangles[i].Y1;
                    xRow[2].Value = mLstTriangles[i].Z1;
                    xRow[3].Value = mLstTriangles[i].X2;
                    xRow[4].Value = mLstTriangles[i].Y2;
                    xRow[5].Value = mLstTriangles[i].Z2;
                    xRow[6].Value = mLstTriangles[i].X3;
                    xRow[7].Value = mLstTriangles[i].Y3;
                    xRow[8].Value = mLstTriangles[i].Z3;
                }


            }
            catch (Exception ex)
            {

            }
            finally
            {
                SpShStr.EndUpdate();
            }
        }
        private void mnuTIN_Click(object sender, EventArgs e)
        {
            try
            {
                ChkMenu("TIN");
            }
            catch (Exception ex)
            {
            }
        }
        private void mnuString_Click(object sender, EventArgs e)
        {
            try
            {
                ChkMenu("String");
            }
            catch (Exception ex)
            {
            }
        }
        private void mnuAppGrid_Click(object sender, EventArgs e)
        {
            try
            {
                ChkMenu("AppGrid");
            }
            catch (Exception ex)
            {
            }
        }
        private void ChkMenu(string xFlag)
        {
            try
            {
                mProcess = xFlag;
                mnuTIN.Checked = false;
                mnuString.Checked = false;
                mnuAppGrid.Checked = false;
                if (xFlag == "TIN") mnuTIN.Checked = true;
                else if (xFlag == "String") mnuString.Checked = true;
                else if (xFlag == "AppGrid") mnuAppGrid.Checked = true;
                // The chosen mode is stored under KX_XYCL in the user's application registry.
                System.Windows.Forms.Application.UserAppDataRegistry.SetValue("KX_XYCL", xFlag);
                // Lists are cleared on every mode change, so results from one method never mix
                // with another.
                ClearLists();
                SetDataTab(xFlag);
            }

            catch (Exception ex)
            {

            }
        }
        private void SetDataTab(string xFlag)
        {

            try
            {
                if (xFlag == "AppGrid")
                {
                    // The grid method takes no point-string or triangle data, so its data tab is
                    // hidden.
                    if (TC.TabPages.Contains(tabData)) TC.TabPages.Remove(tabData);
                }
                else if (xFlag == "String")
                {
                    if (!TC.TabPages.Contains(tabData)) TC.TabPages.Add(tabData);
                    tabData.Text = "Strings";
                }
                else if (xFlag == "TIN")
                {
                    if (!TC.TabPages.Contains(tabData)) TC.TabPages.Add(tabData);
                    tabData.Text = "TIN";
                }

            }
            catch (Exception ex)
            {

            }

        }

        private void MnuDrawTxtSurveyPointRL_Click(object sender, EventArgs e)
        {

            try
            {
                double vHt = 5;
                short vOr = 0;
                // A stored value that is not numeric makes TryParse set vHt to 0, replacing the
                // initial 5. The same applies to vCl and vOr.
                Double.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("SurveyTxtsize", "999").ToString(), out vHt);
                short vCl;
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("SurveyColor", "2").ToString(), out vCl);
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("SurveyOrientation", "111").ToString(), out vOr);
                DrawPointText(mLstPoints, "RL", dTxtHeight: vHt, sOrientation: vOr, scolor: vCl);

                // Zooms to fit everything after the new labels are added, then forces a full
                // redraw.
                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }
        private void MnuDrawTxtSurveyPointXY_Click(object sender, EventArgs e)
        {

            try
            {
                double vHt = 5;
                short vOr = 0;
                Double.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("SurveyTxtsize", "999").ToString(), out vHt);
                short vCl;
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("SurveyColor", "2").ToString(), out vCl);
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("SurveyOrientation", "111").ToString(), out vOr);
                DrawPointText(mLstPoints, "X-Y-RL", dTxtHeight: vHt, sOrientation: vOr, scolor: vCl);

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }
        private void MnuDrawTxtCHOSRLRL_Click(object sender, EventArgs e)
        {

            try
            {
                double vHt = 5;
                short vOr = 0;
                Double.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalTxtsize", "999").ToString(), out vHt);
                short vCl;
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalColor", "2").ToString(), out vCl);
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalOrientation", "111").ToString(), out vOr);
                DrawPointText(mLstCalcPoints, "RL", dTxtHeight: vHt, sOrientation: vOr, scolor: vCl);

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }
        private void MnuDrawTxtPointsCHOSRL_Click(object sender, EventArgs e)
        {

            try
            {
                double vHt = 5;
                short vOr = 0;
                Double.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalTxtsize", "999").ToString(), out vHt);
                short vCl;
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalColor", "2").ToString(), out vCl);
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalOrientation", "111").ToString(), out vOr);
                DrawPointText(mLstCalcPoints, "CH-OS-RL", dTxtHeight: vHt, sOrientation: vOr, scolor: vCl);

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }
        private void MnuDrawTxtPointsXY_Click(object sender, EventArgs e)
        {

            try
            {
                double vHt = 5;
                short vOr = 0;
                Double.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalTxtsize", "999").ToString(), out vHt);
                short vCl;
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalColor", "2").ToString(), out vCl);
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalOrientation", "111").ToString(), out vOr);
                DrawPointText(mLstCalcPoints, "X-Y-RL", dTxtHeight: vHt, sOrientation: vOr, scolor: vCl);

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }
        private void pointsCHOSXYRLToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                double vHt = 5;
                short vOr = 0;
                Double.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalTxtsize", "999").ToString(), out vHt);
                short vCl;
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalColor", "2").ToString(), out vCl);
                Int16.TryParse(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CalOrientation", "111").ToString(), out vOr);
                DrawPointText(mLstCalcPoints, "CH-OS-X-Y-RL", dTxtHeight: vHt, sOrientation: vOr, scolor: vCl);

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }
        private void MnuDrawTxtXLineCH_Click(object sender, EventArgs e)
        {

            try
            {
                DrawCLTextCH();


                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }
        private void MnuDrawTxtClear_Click(object sender, EventArgs e)
        {

            try
            {
                // Only entities on the Text layer are removed. Triangles and strings stay in the
                // drawing.
                EraseLayer("Text");


                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {
            }
        }


        private void mnuDrawTIN_Click(object sender, EventArgs e)
        {

            try
            {
                DrawTriangles();

                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the components container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
