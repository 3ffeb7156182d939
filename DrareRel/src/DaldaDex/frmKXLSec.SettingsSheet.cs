/*
 * Manages a settings workbook shown in a spreadsheet control and uses it to drive a VectorDraw
 * drawing. GetSettings reads stored values into the form's fields and rebuilds the per-line and
 * per-BTR lists in step with the name lists. The PopSettings methods then write those fields and
 * lists into the General, LSLines, BTR, HIP_VIP and sequence tables, so the lists match the names
 * only after GetSettings has run. Colour cells hold a VectorDraw colour index as their value and
 * its system colour as their fill, using one vdColor passed in by the caller. Mouse handlers
 * attach a line-type drop-down on click and start colour selection on double-click. Draw reloads
 * settings, draws into mDocument and saves the result as a DXF file.
 */
using DrareRel;
using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace DaldaDex
{
    public partial class frmKXLSec: Form
    {
        /// <summary>
        /// Lays out the "General" sheet: column 0 holds labels and column 1 holds values. In the
        /// font block at rows 19 to 23, column 1 holds sizes and column 2 holds colours. Rows 3 and
        /// 6 stay blank as spacers. The shared xVDColor is reused for every colour cell, so its
        /// ColorIndex is set just before each AsSystemColor call. Any exception ends filling
        /// silently and leaves the later rows empty.
        /// </summary>
        private void PopSettingsGen(vdColor xVDColor)
        {
            try
            {
                mGenCol0.Font.Bold = true;
                mGenCol0[1].Value = "CH From";
                mGenCol0[2].Value = "CH To";
                mGenCol0[3].Value = "";
                mGenCol0[4].Value = "Hor Scale";
                mGenCol0[5].Value = "Ver Scale";
                mGenCol0[6].Value = "";
                mGenCol0[7].Value = "Graph Hor Sp";
                mGenCol0[8].Value = "Graph Ver Sp";
                mGenCol0[9].Value = "Graph Color";
                mGenCol0[10].Value = "Graph Line Type";
                mGenCol0[11].Value = "Graph RL Inc";
                mGenCol0[12].Value = "Leader Length";
                mGenCol0[13].Value = "Leader CH Spec";
                mGenCol0[14].Value = "TTR Len";
                mGenCol0[15].Value = "Default E";
                mGenCol1[19].Value = "Font Size";
                mGenCol2[19].Value = "Font Color";
                mGenCol0[20].Value = "CH Title";
                mGenCol0[21].Value = "Datum";
                mGenCol0[22].Value = "Leader";
                mGenCol0[23].Value = "TTR";
                mGenCol1[19].Font.Bold = true;
                mGenCol2[19].Font.Bold = true;
                mGenCol0[20].Font.Bold = true;
                mGenCol0[21].Font.Bold = true;
                mGenCol0[22].Font.Bold = true;
                mGenCol0[23].Font.Bold = true;

                // Rows 26 to 29 only get bold styling here; this method writes no text to them.
                mGenCol1[26].Font.Bold = true;
                mGenCol2[26].Font.Bold = true;
                mGenCol3[26].Font.Bold = true;
                mGenCol0[27].Font.Bold = true;
                mGenCol0[28].Font.Bold = true;
                mGenCol0[29].Font.Bold = true;

                mGenCol1[1].Value = mChFrom.ToString();
                mGenCol1[2].Value = mChTo.ToString();
                mGenCol1[4].Value = mHorScale.ToString();
                mGenCol1[5].Value = mVerScale.ToString();
                // Row 7, labelled "Graph Hor Sp", shows the value GetSettings read from key
                // KXLSGraphHorSp into mGraphVerDistBetHorLines. Row 8 pairs KXLSGraphVerSp with
                // mGraphHorDistBetVerLines, so each label follows the key, not the field name.
                mGenCol1[7].Value = mGraphVerDistBetHorLines;
                mGenCol1[8].Value = mGraphHorDistBetVerLines;
                // A colour cell shows the colour index as text and the matching system colour as
                // its fill. For example, index 136, the literal GetSettings pairs with the graph
                // colour, writes "136" and fills the cell with that index's colour.
                xVDColor.ColorIndex = mGraphColor;
                mGenCol1[9].FillColor = xVDColor.AsSystemColor();
                mGenCol1[9].Value = mGraphColor.ToString();
                mGenCol1[10].Value = mGraphLineType;
                mGenCol1[11].Value = mGraphRLInc;
                mGenCol1[12].Value = mLeaderLen;
                mGenCol1[13].Value = mCHSp;
                mGenCol1[14].Value = mTTRLen;
                mGenCol1[15].Value = mDefaultE;

                mGenCol1[20].Value = mCHTitleFontSize.ToString();
                xVDColor.ColorIndex = mCHTitleFontColor;
                mGenCol2[20].FillColor = xVDColor.AsSystemColor();
                mGenCol2[20].Value = mCHTitleFontColor.ToString();
                mGenCol1[21].Value = mDatumFontSize.ToString();
                xVDColor.ColorIndex = mDatumFontColor;
                mGenCol2[21].FillColor = xVDColor.AsSystemColor();
                mGenCol2[21].Value = mDatumFontColor.ToString();
                mGenCol1[22].Value = mLeaderFontSize.ToString();
                xVDColor.ColorIndex = mLeaderFontColor;
                mGenCol2[22].FillColor = xVDColor.AsSystemColor();
                mGenCol2[22].Value = mLeaderFontColor.ToString();
                mGenCol1[23].Value = mTTRFontSize.ToString();
                xVDColor.ColorIndex = mTTRFontColor;
                mGenCol2[23].FillColor = xVDColor.AsSystemColor();
                mGenCol2[23].Value = mTTRFontColor.ToString();

            }
            catch { }
        }
        /// <summary>
        /// Writes one row per entry of mLstLineNames under a header in row 0. Each row takes its
        /// colour and line type from mLstLineColour and mLstLineLineType at the same index. Those
        /// lists must be at least as long as the name list, which GetSettings ensures by rebuilding
        /// them per name. A shorter list throws, and the catch stops filling at that row.
        /// </summary>
        private void PopSettingsLSLines(vdColor xVDColor)
        {
            try
            {
                mLSLinCol0[0].Value = "Line Name";
                mLSLinCol1[0].Value = "Line Color";
                mLSLinCol2[0].Value = "Line Type";
                mLSLinCol0.Font.Bold = true;
                for (int i = 0; i < mLstLineNames.Count; i++)
                {
                    mLSLinCol0[i + 1].Value = mLstLineNames[i];
                    short lColorIndex = mLstLineColour[i];
                    xVDColor.ColorIndex = lColorIndex;
                    mLSLinCol1[i + 1].FillColor = xVDColor.AsSystemColor();
                    // The short index is widened to int before storing, so the cell holds a plain
                    // number.
                    mLSLinCol1[i + 1].Value = (int)lColorIndex;
                    mLSLinCol2[i + 1].Value = mLstLineLineType[i];
                }
            }
            catch { }
        }
        /// <summary>
        /// Uses the same layout as the line sheet, for BTR names, and reads four lists by the same
        /// index: colour, text size, orientation and margin. All four are built in GetSettings' BTR
        /// loop, so each has one entry per name in mLstBTRNames.
        /// </summary>
        private void PopSettingsBTR(vdColor xVDColor)
        {
            try
            {
                mBTRCol0[0].Value = "BTR Name";
                mBTRCol1[0].Value = "Color";
                mBTRCol2[0].Value = "Text Size";
                mBTRCol3[0].Value = "Orientation";
                mBTRCol4[0].Value = "Margin";
                mBTRCol0.Font.Bold = true;
                for (int i = 0; i < mLstBTRNames.Count; i++)
                {
                    mBTRCol0[i + 1].Value = mLstBTRNames[i];
                    short lColorIndex = mLstBTRColour[i];
                    xVDColor.ColorIndex = lColorIndex;
                    mBTRCol1[i + 1].FillColor = xVDColor.AsSystemColor();
                    mBTRCol1[i + 1].Value = (int)lColorIndex;
                    mBTRCol2[i + 1].Value = mLstBTRFontSize[i];
                    mBTRCol3[i + 1].Value = mLstBTRFontOr[i];
                    mBTRCol4[i + 1].Value = mLstBTRMargin[i];
                   
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills a fixed three-row table: rows 1 to 3 are HIP, VIP and SE, and columns 1 to 3 hold
        /// their font size, font colour and margin. Cell 0 of column 0 stays empty as the corner of
        /// the header row.
        /// </summary>
        private void PopSettingsHIPVIP(vdColor xVDColor)
        {
            try
            {
                mHIPVIPCol1[0].Value = "Font Size";
                mHIPVIPCol2[0].Value = "Font Color";
                mHIPVIPCol3[0].Value = "Margin";
                mHIPVIPCol0[1].Value = "HIP";
                mHIPVIPCol0[2].Value = "VIP";
                mHIPVIPCol0[3].Value = "SE";

                mHIPVIPCol1[1].Value = mBTRFontSizeHIP;
                xVDColor.ColorIndex = mBTRFontColorHIP;
                mHIPVIPCol2[1].FillColor = xVDColor.AsSystemColor();
                mHIPVIPCol2[1].Value = (int)mBTRFontColorHIP;
                mHIPVIPCol3[1].Value = mMarginHIP;

                mHIPVIPCol1[2].Value = mBTRFontSizeVIP;
                xVDColor.ColorIndex = mBTRFontColorVIP;
                mHIPVIPCol2[2].FillColor = xVDColor.AsSystemColor();
                mHIPVIPCol2[2].Value = (int)mBTRFontColorVIP;
                mHIPVIPCol3[2].Value = mMarginVIP;

                mHIPVIPCol1[3].Value = mBTRFontSizeSE;
                xVDColor.ColorIndex = mBTRFontColorSE;
                mHIPVIPCol2[3].FillColor = xVDColor.AsSystemColor();
                mHIPVIPCol2[3].Value = (int)mBTRFontColorSE;
                mHIPVIPCol3[3].Value =  mMarginSE;

            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the sequence table as four pairs of columns: 0–1 for BTR text, 3–4 for VIP, 6–7
        /// for HIP and 9–10 for SE. Columns 2, 5 and 8 are left untouched as gaps. The columns are
        /// cleared first, so names from a longer earlier list don't linger below the new ones. Each
        /// sequence number is looked up by category and name and is blank when no entry matches.
        /// </summary>
        private void PopBTRSeqSettings()
        {
            try
            {
                mBTRSEQCol0.Clear();
                mBTRSEQCol1.Clear();
                mBTRSEQCol3.Clear();
                mBTRSEQCol4.Clear();
                mBTRSEQCol6.Clear();
                mBTRSEQCol7.Clear();
                mBTRSEQCol9.Clear();
                mBTRSEQCol10.Clear();
                mBTRSEQCol0[0].Value = "BTR Text";
                mBTRSEQCol1[0].Value = "Seq No";
                mBTRSEQCol3[0].Value = "VIP";
                mBTRSEQCol4[0].Value = "Seq No";
                mBTRSEQCol6[0].Value = "HIP";
                mBTRSEQCol7[0].Value = "Seq No";
                mBTRSEQCol9[0].Value = "SE";
                mBTRSEQCol10[0].Value = "Seq No";
                for (int i = 0; i < mLstBTRNames.Count; i++)
                {
                    mBTRSEQCol0[i + 1].Value = mLstBTRNames[i];
                    mBTRSEQCol1[i + 1].Value = GetSettingsVal3("BTRSeq", "Text", mLstBTRNames[i]);
                }
                for (int i = 0; i < mLstVIPNames.Count; i++)
                {
                    mBTRSEQCol3[i + 1].Value = mLstVIPNames[i];
                    mBTRSEQCol4[i + 1].Value = GetSettingsVal3("BTRSeq", "VIP", mLstVIPNames[i]);
                }
                for (int i = 0; i < mLstHIPNames.Count; i++)
                {
                    mBTRSEQCol6[i + 1].Value = mLstHIPNames[i];
                    mBTRSEQCol7[i + 1].Value = GetSettingsVal3("BTRSeq", "HIP", mLstHIPNames[i]);
                }
                for (int i = 0; i < mLstSENames.Count; i++)
                {
                    mBTRSEQCol9[i + 1].Value = mLstSENames[i];
                    mBTRSEQCol10[i + 1].Value = GetSettingsVal3("BTRSeq", "SE", mLstSENames[i]);
                }
            }
            catch { }
            finally
            {
                // EndUpdate sits in finally so it runs even when filling throws. Following the
                // control's BeginUpdate/EndUpdate pairing, a BeginUpdate is expected before this
                // method is called.
                SpShSettings.EndUpdate();
            }
        }
        /// <summary>
        /// Finds the first settings entry whose Key, Value and Value1 equal the three arguments
        /// exactly, with case-sensitive string comparison, and returns its Value2. No match or any
        /// exception gives an empty string, so callers can't tell a missing entry from a stored
        /// empty one. With duplicates, List.Find returns the earliest entry.
        /// </summary>
        private string GetSettingsVal3(string xKey, string xVal, string xVal1)
        {
            CQKeyValuePair lKV;
            try
            {
                lKV = mLstSettings.Find(p => p.Key == xKey && p.Value == xVal && p.Value1 == xVal1);
                if (lKV == null) return "";
                return lKV.Value2;
            }
            catch { return ""; }
        }
        /// <summary>
        /// Loads every setting into fields by passing a key and a literal string to GetValue, then
        /// parsing the result with TryParse. TryParse always writes its out argument, so an
        /// unparsable result leaves 0. For example, a result of "abc" for KXLSCHSp sets mCHSp to 0,
        /// not 200. The per-line and per-BTR lists are then rebuilt to match the name lists.
        /// </summary>
        private void GetSettings()
        {
            try
            {
                Row lRow = SpShSettings.ActiveWorksheet.Rows[1];
                double.TryParse(GetValue("KXLSCHFrm", "341000").ToString(), out mChFrom);
                double.TryParse(GetValue("KXLSCHTo", "342000").ToString(), out mChTo);
                double.TryParse(GetValue("KXLSHorScale", "10").ToString(), out mHorScale);
                double.TryParse(GetValue("KXLSVerScale", "1").ToString(), out mVerScale);
                double.TryParse(GetValue("KXLSGraphVerSp", "10").ToString(), out mGraphHorDistBetVerLines);
                double.TryParse(GetValue("KXLSGraphHorSp", "1").ToString(), out mGraphVerDistBetHorLines);
                short.TryParse(GetValue("KXLSGraphColor", "136").ToString(), out mGraphColor);
                mGraphLineType = GetValue("KXLSGraphLineType", "SOLID").ToString();
                double.TryParse(GetValue("KXLSGraphRLInc", "1").ToString(), out mGraphRLInc);
                double.TryParse(GetValue("KXLSLeaderLen", "1").ToString(), out mLeaderLen);
                double.TryParse(GetValue("KXLSCHSp", "200").ToString(), out mCHSp);
                double.TryParse(GetValue("KXLSTTRLen", "1").ToString(), out mTTRLen);
                double.TryParse(GetValue("KXLSDefaultE", "-2.5").ToString(), out mDefaultE);
                double.TryParse(GetValue("KXLSCHTitleFontSize", "1").ToString(), out mCHTitleFontSize);
                short.TryParse(GetValue("KXLSCHTitleFontColor", "1").ToString(), out mCHTitleFontColor);
                double.TryParse(GetValue("KXLSDatamFontSize", "0.3").ToString(), out mDatumFontSize);
                short.TryParse(GetValue("KXLSDatamFontColor", "1").ToString(), out mDatumFontColor);
                double.TryParse(GetValue("KXLSLeaderFontSize", "0.2").ToString(), out mLeaderFontSize);
                short.TryParse(GetValue("KXLSLeaderFontColor", "1").ToString(), out mLeaderFontColor);
                double.TryParse(GetValue("KXLSTTRFontSize", "0.2").ToString(), out mTTRFontSize);
                short.TryParse(GetValue("KXLSTTRFontColor", "1").ToString(), out mTTRFontColor);
                double.TryParse(GetValue("KXLSBTRFontSizeHIP", "0.2").ToString(), out mBTRFontSizeHIP);
                short.TryParse(GetValue("KXLSBTRFontColorHIP", "1").ToString(), out mBTRFontColorHIP);
                double.TryParse(GetValue("KXLSMarginHIP", "1").ToString(), out mMarginHIP);
                double.TryParse(GetValue("KXLSBTRFontSizeVIP", "0.2").ToString(), out mBTRFontSizeVIP);
                short.TryParse(GetValue("KXLSBTRFontColorVIP", "1").ToString(), out mBTRFontColorVIP);
                double.TryParse(GetValue("KXLSMarginVIP", "1").ToString(), out mMarginVIP);
                double.TryParse(GetValue("KXLSBTRFontSizeSE", "0.2").ToString(), out mBTRFontSizeSE);
                short.TryParse(GetValue("KXLSBTRFontColorSE", "1").ToString(), out mBTRFontColorSE);
                double.TryParse(GetValue("KXLSMarginSE", "1").ToString(), out mMarginSE);



                // A zero horizontal scale, whether stored or from a failed parse, becomes 1, and a
                // zero vertical scale becomes 10. Every other field keeps its 0.
                if (mHorScale == 0) mHorScale = 1;
                if (mVerScale == 0) mVerScale = 10;
                // Clearing before the loop makes the colour and line-type lists end with exactly
                // one entry per line name, in name order.
                mLstLineColour.Clear();
                mLstLineLineType.Clear();
                for (int i = 0; i < mLstLineNames.Count; i++)
                {
                    short lColorIndex = 0;
                    // Keys carry the line's position, and the colour literal is that position. For
                    // example, the third line (i = 2) reads "KXLSLineColor2" with "2" passed.
                    // Reordering mLstLineNames therefore changes which stored settings each line
                    // receives.
                    short.TryParse(GetValue("KXLSLineColor" + i.ToString(), i.ToString()).ToString(), out lColorIndex);
                    mLstLineColour.Add(lColorIndex);
                    mLstLineLineType.Add(GetValue("KXLSLineType" + i.ToString(), "SOLID").ToString());
                }
                mLstBTRColour.Clear();
                mLstBTRFontSize.Clear();
                mLstBTRFontOr.Clear();
                mLstBTRMargin.Clear();
                for (int i = 0; i < mLstBTRNames.Count; i++)
                {
                    // These initial values never survive, because TryParse always assigns its out
                    // argument. Each variable ends as the parsed value or 0. The literals actually
                    // passed are the position for colour and 0.2, 90 and 1.5 for size, orientation
                    // and margin.
                    short lColorIndex = 0;
                    double lFontSize = 0.2;
                    double lFontOr = 0;
                    double lMargin= 1;
                    short.TryParse(GetValue("KXLSBTRColor" + i.ToString(), i.ToString()).ToString(), out lColorIndex);
                    double.TryParse(GetValue("KXLSBTRTextSize" + i.ToString(), "0.2").ToString(), out lFontSize);
                    double.TryParse(GetValue("KXLSBTRTextOR" + i.ToString(), "90").ToString(), out lFontOr);
                    double.TryParse(GetValue("KXLSBTRMargin" + i.ToString(), "1.5").ToString(), out lMargin);

                    mLstBTRColour.Add(lColorIndex);
                    mLstBTRFontSize.Add(lFontSize);
                    mLstBTRFontOr.Add(lFontOr);
                    mLstBTRMargin.Add(lMargin);
                }
                
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// On a single click, attaches a line-type combo editor to the clicked cell. This happens
        /// only for row 10 of column 1 on "General" (the graph line type) or any row of column 2 on
        /// "LSLines", including header row 0. Line types come from the viewer control's active
        /// document, not from mDocument.
        /// </summary>
        private void SpShSettings_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Cell lCell = SpShSettings.GetCellFromPoint(e.Location);
                if (lCell == null) return;
                int lColIndex = lCell.ColumnIndex;
                Worksheet lWS= SpShSettings.ActiveWorksheet;
                int lRowIndex = lCell.RowIndex;
                string lWSName = lWS.Name;
                if (lWSName == "General")
                {
                    if (lColIndex == 1)
                    {
                        if (lRowIndex == 10)
                        {
                            xPopComboForLineType(SpShSettings.Document, VDFC.BaseControl.ActiveDocument, lRowIndex, lColIndex);
                        }
                    }
                }
                else if (lWSName == "LSLines")
                {
                    if (lColIndex == 2)
                    {
                        xPopComboForLineType(SpShSettings.Document, VDFC.BaseControl.ActiveDocument, lRowIndex, lColIndex);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds the drop-down list for a line-type cell. The names of all line types in xVDDoc
        /// are written down column A of a helper sheet "SSLst". The target cell on the active sheet
        /// then gets a combo-box in-place editor whose items come from that range.
        /// </summary>
        public void xPopComboForLineType(DevExpress.Spreadsheet.IWorkbook xWB, vdDocument xVDDoc, int xRowIndex, int xColIndex)
        {
            try
            {
                Worksheet lActWS = xWB.Worksheets.ActiveWorksheet;
                List<string> lstLinetypes = new List<string>();
                foreach (vdLineType lLT in xVDDoc.LineTypes)
                {
                    lstLinetypes.Add(lLT.Name);
                }
                // After "SSLst" is added, the previously active sheet is restored by name, so the
                // user stays on the sheet they clicked. lActWS was captured earlier, so the editor
                // still targets that sheet.
                if (!xWB.Worksheets.Contains("SSLst"))
                {
                    string lActWSName = lActWS.Name;
                    xWB.Worksheets.Add("SSLst");
                    xWB.Worksheets.ActiveWorksheet = xWB.Worksheets[lActWSName];
                }
                Worksheet lSSlstWS = xWB.Worksheets["SSLst"];
                // Clearing the used range removes names left by a previous call, so a shorter
                // line-type list leaves no stale entries below it.
                lSSlstWS.GetUsedRange().Clear();
                Cell lcel = lActWS.Rows[xRowIndex][xColIndex];
                // FromLTRB takes left, top, right and bottom, all inclusive, so the range covers
                // column A rows 0 to count + 2. With 4 line types that is A1:A7: the first four
                // cells are filled and the last three stay empty.
                CellRange lRan = lSSlstWS.Range.FromLTRB(0, 0, 0, lstLinetypes.Count + 2);
                for (int j = 0; j < lstLinetypes.Count; j++)
                {
                    lRan[j].Value= lstLinetypes[j];
                }
                lActWS.CustomCellInplaceEditors.Add(lcel, CustomCellInplaceEditorType.ComboBox, ValueObject.FromRange(lRan), true);
            }
            catch
            { }
        }
        /// <summary>
        /// Starts colour selection for a colour cell: General column 1 row 9 and column 2, LSLines
        /// column 1, BTR column 1 and HIP_VIP column 2. The cell comes from that sheet's column
        /// field, indexed by the clicked row as is.
        /// </summary>
        private void SpShSettings_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Worksheet lWS = SpShSettings.ActiveWorksheet;
                string lWSName = lWS.Name;
                Cell lCell = SpShSettings.GetCellFromPoint(e.Location);
                if (lCell == null) return;
                int lColIndex = lCell.ColumnIndex;
                int lRowIndex = lCell.RowIndex;
                if (lWSName == "General")
                {
                    if (lColIndex == 1 && lRowIndex == 9)
                    {
                        // On "General" a double-click in column 1 edits the graph colour only at
                        // row 9. In column 2 the clicked row is used, which fits the font colour
                        // rows 20 to 23.
                        BCFunctions.SelectColor(mGenCol1[9]);
                    }
                    else if (lColIndex == 2)
                    {
                        BCFunctions.SelectColor(mGenCol2[lRowIndex]);
                    }
                }
                else if (lWSName == "LSLines")
                {
                    if (lColIndex == 1)
                    {
                        BCFunctions.SelectColor(mLSLinCol1[lRowIndex]);
                    }
                }
                else if (lWSName == "BTR")
                {
                    if (lColIndex == 1)
                    {
                        BCFunctions.SelectColor(mBTRCol1[lRowIndex]);
                    }
                }
                else if (lWSName == "HIP_VIP")
                {
                    if (lColIndex == 2)
                    {
                        BCFunctions.SelectColor(mHIPVIPCol2[lRowIndex]);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Makes sure the five settings sheets exist, adding any that are missing by name, then
        /// removes the default "Sheet1". The removal comes after the additions, so the workbook
        /// still has other sheets when Sheet1 goes. Unlike the other methods here, an exception is
        /// shown to the user in a message box.
        /// </summary>
        private void ChkSettingWS()
        {
            try
            {
                List<string> lstWSNames = new List<string>() { "General", "LSLines", "BTR", "HIP_VIP","BTR_Seq" };
                foreach (string xName in lstWSNames)
                {
                    if (!SpShSettings.Document.Worksheets.ToList().Exists(p => p.Name == xName))
                    {
                        SpShSettings.Document.Worksheets.Add(xName);
                    }
                }
                if (SpShSettings.Document.Worksheets.ToList().Exists(p => p.Name == "Sheet1"))
                {
                    SpShSettings.Document.Worksheets.Remove(SpShSettings.Document.Worksheets["Sheet1"]);
                }
            }
            catch (Exception lX)
            {
                MessageBox.Show(lX.Message);
            }
        }

        /// <summary>
        /// Regenerates the drawing: reloads settings, starts a fresh mDocument, runs the drawing
        /// steps in order, writes the result to LS.DXF in the project's DWG_LS folder and refreshes
        /// the viewer. Any exception stops it silently, possibly before the file is saved.
        /// </summary>
        private void Draw(object sender, EventArgs e)
        {
            try
            {
                // Settings are reloaded first, so every drawing step below reads current values
                // and list lengths.
                GetSettings();
                mDocument.New();
                mDocument.LineTypeScale = 10;
                // The SOLID line type is looked up after New, so the reference comes from the
                // fresh document.
                mLineTypeSolid = mDocument.LineTypes.FindName("SOLID");
                mFirstForMinMaxX = true;
                DrawLSLines();
                DrawStructures();
                DrawGraph();
                DrawChTitle();
                DrawDatumRLs();
                DrawTTR();
                DrawBTR();
                string lfname = DrareRel.BelviLio.PathProj + @"\DWG_LS\LS.DXF";
                // An existing LS.DXF is deleted before SaveAs, so the export replaces it with a
                // new file.
                if(System.IO.File.Exists(lfname))
                {
                    System.IO.File.Delete(lfname);
                }
                mDocument.SaveAs(lfname);
                // Zoom and redraw act on the viewer control's active document, not on mDocument
                // directly.
                VDFC.BaseControl.ActiveDocument.ZoomExtents();
                VDFC.BaseControl.ActiveDocument.Redraw(true);
            }
            catch { }
        }
    }
}
