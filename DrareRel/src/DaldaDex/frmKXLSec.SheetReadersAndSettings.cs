/*
 * Reads chainage-based rows from several spreadsheet controls into point lists, draws text, lines
 * and polylines into the VectorDraw document, and keeps form settings as key/value pairs. Each
 * reader scans from row 0 to the last used row and skips rows whose required cells do not parse as
 * numbers. The BTR, Str and TTR readers also keep only chainages within mChFrom..mChTo. Any
 * exception inside a reader returns an empty list. DrawPLine widens the shared
 * mMinX/mMaxX/mMinY/mMaxY extents across calls, seeded by mFirstForMinMaxX. SaveSetting writes
 * grid cells into mLstSettings through SetValue and then serializes that list to mSettingFileName.
 */
using DrareRel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace DaldaDex
{
    public partial class frmKXLSec : Form
    {
        /// <summary>
        /// Returns one point per row whose column 0 parses as a chainage inside the inclusive range
        /// and whose column xColNo is non-blank after trimming. For example, with a range of
        /// 100–200 and xColNo 2, the row "125.5 | … | Culvert" yields a point with chainage 125.5
        /// and name "Culvert"; a header row fails the parse and is skipped.
        /// </summary>
        private List<gcPoint> GetBTRPoints(int xColNo)
        {
            try
            {
                List<gcPoint> _BTRPoints = new List<gcPoint> { };
                // BottomRowIndex is a zero-based, inclusive index, which is why the loop below
                // uses <=.
                int _LastRowNo = SpShBTR.ActiveWorksheet.GetUsedRange().BottomRowIndex;

                double ch = 0;
                for (int i = 0; i <= _LastRowNo; i++)
                {
                    DevExpress.Spreadsheet.Row _Row = SpShBTR.ActiveWorksheet.Rows[i];
                    if (double.TryParse(_Row[0].Value.ToString(), out ch))
                    {
                        if (mChFrom <= ch && ch <= mChTo)
                        {
                            // Blank or whitespace-only names are dropped, so a chainage with no
                            // entry in this column contributes no point.
                            string _PartNameStr = _Row[xColNo].Value.ToString().Trim();
                            if (_PartNameStr != "") _BTRPoints.Add(new gcPoint(0, 0, 0, ch, 0, _PartNameStr, ""));
                        }
                    }
                }
                return _BTRPoints;
            }
            catch
            {
                // Any exception throws away the rows already collected, so callers see the same
                // empty list for a failure as for a sheet with no matching rows.
                return new List<gcPoint> { };
            }
        }

        /// <summary>
        /// Column 0 is the chainage, column 1 the offset and column 2 the label. Rows in range
        /// whose offset does not parse are dropped, but the label is taken as-is, even when empty.
        /// </summary>
        private List<gcPoint> GetStrPoints()
        {
            //Bu sayfada ikinci kolon (Kol index=1) line başlangıcının soldaki veya sağda olmasına bakrılmaksızın pozitif değer olarak ayarlanmalıdır.
            try
            {
                List<gcPoint> _Points = new List<gcPoint> { };
                int _LastRowNo = SpShStr.ActiveWorksheet.GetUsedRange().BottomRowIndex;

                double ch = 0;
                double _X = 0;
                for (int i = 0; i <= _LastRowNo; i++)
                {
                    DevExpress.Spreadsheet.Worksheet _WS = SpShStr.ActiveWorksheet;
                    DevExpress.Spreadsheet.Row _Row = _WS.Rows[i];
                    if (double.TryParse(_Row[0].Value.ToString(), out ch))
                    {
                        if (mChFrom <= ch && ch <= mChTo)
                        {
                            if (double.TryParse(_Row[1].Value.ToString(), out _X))
                            {
                                // The offset goes into the third constructor argument and the
                                // label into the sixth, unlike GetBTRPoints, which fills only
                                // chainage and name.
                                _Points.Add(new gcPoint(0, 0, _X, ch, 0, _Row[2].Value.ToString(), ""));
                            }
                        }
                    }
                }
                return _Points;
            }
            catch
            {
                return new List<gcPoint> { };
            }
        }

        /// <summary>
        /// Column 1 (Y) is required, column 2 (X) is optional and column 3 is text stored in the
        /// seventh constructor argument.
        /// </summary>
        private List<gcPoint> GetTTRPoints()
        {
            try
            {
                List<gcPoint> _Points = new List<gcPoint> { };
                int _LastRowNo = SpShTTR.ActiveWorksheet.GetUsedRange().BottomRowIndex;

                double ch = 0;
                double _Y = 0;
                double _X = 0;
                for (int i = 0; i <= _LastRowNo; i++)
                {
                    DevExpress.Spreadsheet.Row _Row = SpShTTR.ActiveWorksheet.Rows[i];
                    if (double.TryParse(_Row[0].Value.ToString(), out ch))
                    {
                        if (mChFrom <= ch && ch <= mChTo)
                        {
                            if (double.TryParse(_Row[1].Value.ToString(), out _Y))
                            {
                                _X = _Y;
                                // A failed TryParse sets _X to 0, so the fallback to Y must be
                                // assigned after the call. For example, the row "150 | 2.5 |
                                // (blank)" gives X = Y = 2.5.
                                if (!double.TryParse(_Row[2].Value.ToString(), out _X)) _X = _Y;
                                _Points.Add(new gcPoint(0, _X, _Y, ch, 0, "", _Row[3].Value.ToString()));
                            }
                        }
                    }
                }
                return _Points;
            }
            catch
            {
                return new List<gcPoint> { };
            }
        }

        /// <summary>
        /// Reads the worksheet named xName from the VIP control with no chainage-range filter.
        /// Column 0 (CH) and column 1 (L1) must parse; L2 and R are optional.
        /// </summary>
        private List<LDTVIPPoint> GetVIPPoints(string xName)
        {
            try
            {
                List<LDTVIPPoint> _Points = new List<LDTVIPPoint> { };
                DevExpress.Spreadsheet.Worksheet _WS = SpShVIP.Document.Worksheets[xName];
                // If the name matches no sheet, the lookup yields null here and an empty list is
                // returned.
                if (_WS == null) return _Points;
                int _LastRowNo = _WS.GetUsedRange().BottomRowIndex;

                double _CH = 0, _L1 = 0, _L2 = 0, _R = 0;

                for (int i = 0; i <= _LastRowNo; i++)
                {
                    DevExpress.Spreadsheet.Row _Row = _WS.Rows[i];
                    if (double.TryParse(_Row[0].Value.ToString(), out _CH))//CH
                    {
                        if (double.TryParse(_Row[1].Value.ToString(), out _L1))//L1
                        {
                            // Unparsable L2 or R cells leave the value 0, because TryParse outputs
                            // 0 on failure.
                            double.TryParse(_Row[2].Value.ToString(), out _L2);
                            double.TryParse(_Row[3].Value.ToString(), out _R);
                            _Points.Add(new LDTVIPPoint(_CH, _L1, _L2, 0, 0, 0, 0, 0, _R, 0));
                        }
                    }
                }
                return _Points;
            }
            catch
            {
                return new List<LDTVIPPoint> { };
            }
        }

        /// <summary>
        /// Column 0 is ignored. CH (column 1) and R (column 2) must parse. Columns 3–6 hold the
        /// tangent-to-spiral, spiral-to-arc, arc-to-spiral and spiral-to-tangent chainages, and
        /// column 7 holds the side.
        /// </summary>
        private List<LDTHIPPoint> GetHIPPoints(string WSName)
        {
            try
            {
                List<LDTHIPPoint> _Points = new List<LDTHIPPoint> { };
                DevExpress.Spreadsheet.Worksheet _WS = SpShHIP.Document.Worksheets[WSName];
                if (_WS == null) return _Points;
                int _LastRowNo = _WS.GetUsedRange().BottomRowIndex;

                for (int i = 0; i <= _LastRowNo; i++)
                {
                    LDTHIPPoint _P = new LDTHIPPoint();

                    DevExpress.Spreadsheet.Row _Row = _WS.Rows[i];
                    if (double.TryParse(_Row[1].Value.ToString(), out _P.CH))
                    {
                        if (double.TryParse(_Row[2].Value.ToString(), out _P.R))
                        {
                            // The spiral-to-arc chainage is read before the tangent-to-spiral one
                            // so that it is already available as the fallback when column 3 is
                            // blank.
                            double.TryParse(_Row[4].Value.ToString(), out _P.mPtSpToArc.CH);
                            if (!double.TryParse(_Row[3].Value.ToString(), out _P.mPtTanToSp.CH))
                            {
                                // With the outer chainage missing, it collapses onto the inner
                                // one, so the computed spiral length LS1 becomes 0.
                                _P.mPtTanToSp.CH = _P.mPtSpToArc.CH;
                            }
                            double.TryParse(_Row[5].Value.ToString(), out _P.mPtArcToSp.CH);
                            if (!double.TryParse(_Row[6].Value.ToString(), out _P.mPtSpToTan.CH))
                            {
                                _P.mPtSpToTan.CH = _P.mPtArcToSp.CH;
                            }
                            _P.xSide = 1;
                            // Side defaults to +1 and becomes -1 only when the cell text,
                            // uppercased, equals "LEFT", so "Left" or "left" also count.
                            if (_Row[7].Value.ToString().ToUpper() == "LEFT") _P.xSide = -1;

                            // For the chainages 100, 140, 260 and 300 this gives LS1 = 40, LS2 =
                            // 40 and Lc = 120. An unparsed column 4 or 5 is 0 and skews these
                            // lengths.
                            _P.LS1 = _P.mPtSpToArc.CH - _P.mPtTanToSp.CH;
                            _P.LS2 = _P.mPtSpToTan.CH - _P.mPtArcToSp.CH;
                            _P.Lc = _P.mPtArcToSp.CH - _P.mPtSpToArc.CH;
                            _Points.Add(_P);
                        }
                    }
                }
                return _Points;
            }
            catch
            {
                return new List<LDTHIPPoint> { };
            }
        }

        /// <summary>
        /// Uses the same four-chainage layout as GetHIPPoints but shifted left: columns 0–3 hold
        /// the chainages, column 4 is E and column 5 is the side. Rows missing the spiral-to-arc
        /// chainage, the arc-to-spiral chainage or E are skipped through continue.
        /// </summary>
        private List<LDTHIPPoint> GetSEPoints(string xName)
        {
            try
            {
                List<LDTHIPPoint> _Points = new List<LDTHIPPoint> { };
                DevExpress.Spreadsheet.Worksheet _WS = SpShSE.Document.Worksheets[xName];
                if (_WS == null) return _Points;
                int _LastRowNo = _WS.GetUsedRange().BottomRowIndex;

                for (int i = 0; i <= _LastRowNo; i++)
                {
                    LDTHIPPoint _P = new LDTHIPPoint();
                    DevExpress.Spreadsheet.Row _Row = _WS.Rows[i];
                    // Column 1 is parsed before column 0 so that it can serve as the fallback for
                    // a blank tangent-to-spiral cell.
                    if (!double.TryParse(_Row[1].Value.ToString(), out _P.mPtSpToArc.CH)) continue;
                    if (!double.TryParse(_Row[0].Value.ToString(), out _P.mPtTanToSp.CH))
                    {
                        _P.mPtTanToSp.CH = _P.mPtSpToArc.CH;
                    }
                    if (!double.TryParse(_Row[2].Value.ToString(), out _P.mPtArcToSp.CH)) continue;
                    if (!double.TryParse(_Row[3].Value.ToString(), out _P.mPtSpToTan.CH))
                    {
                        _P.mPtSpToTan.CH = _P.mPtArcToSp.CH;
                    }
                    if (!double.TryParse(_Row[4].Value.ToString(), out _P.E)) continue;
                    _P.xSide = 1;
                    if (_Row[5].Value.ToString().ToUpper() == "LEFT") _P.xSide = -1;
                    // R is not read from the sheet; every SE point gets 1.
                    _P.R = 1;

                    _P.LS1 = _P.mPtSpToArc.CH - _P.mPtTanToSp.CH;
                    _P.LS2 = _P.mPtSpToTan.CH - _P.mPtArcToSp.CH;
                    _P.Lc = _P.mPtArcToSp.CH - _P.mPtSpToArc.CH;
                    _Points.Add(_P);
                }
                return _Points;
            }
            catch
            {
                return new List<LDTHIPPoint> { };
            }
        }

        /// <summary>
        /// Adds a text entity to the active layout, with xHorjust choosing the alignment. Codes 0–2
        /// set only the horizontal justification (left, right, center), codes 3–8 set both axes,
        /// and any other code keeps the entity defaults. xRotation is applied unconverted, unlike
        /// DrawText1, and any failure silently leaves the text out.
        /// </summary>
        private void xDrawText(string xStr, gPoint InsPoint, double xTextSize, double xRotation, int xHorjust, short xColorIndex)
        {

            try
            {
                vdText _Atext = new vdText(mDocument);
                // A new gPoint is built from the coordinates, so the entity does not hold the
                // caller's point object.
                _Atext.InsertionPoint = new gPoint(InsPoint.x, InsPoint.y, InsPoint.z);
                _Atext.TextString = xStr;
                _Atext.PenColor.ColorIndex = xColorIndex;

                if (xHorjust == 0)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustLeft;
                }
                else if (xHorjust == 1)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustRight;
                }
                else if (xHorjust == 2)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustCenter;
                }
                else if (xHorjust == 3)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustRight;
                    _Atext.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerJustBottom;
                }
                else if (xHorjust == 4)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustCenter;
                    _Atext.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerJustBaseLine;
                }
                else if (xHorjust == 5)
                {//yukarı diya
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustCenter;
                    _Atext.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerJustTop;
                }
                else if (xHorjust == 6)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustCenter;
                    _Atext.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerJustBottom;
                }
                else if (xHorjust == 7)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustRight;
                    _Atext.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerJustTop;
                }
                else if (xHorjust == 8)
                {
                    _Atext.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.vdTextHorJustLeft;
                    _Atext.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.vdTextVerJustTop;
                }

                _Atext.Height = xTextSize;
                _Atext.Rotation = xRotation;
                mDocument.ActiveLayOut.Entities.AddItem(_Atext);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds trimmed text with a rotation given in degrees and converted to radians. Unlike the
        /// other draw helpers, it reports an exception in a message box.
        /// </summary>
        private void DrawText1(string xTextString, gPoint InsPoint, double xFontHeight, double xFontOR, short xColorIndex, double xMargin)
        {
            try
            {
                vdText _Atext = new vdText(mDocument);
                _Atext.InsertionPoint = new gPoint(InsPoint.x, InsPoint.y);
                _Atext.Height = xFontHeight;
                _Atext.TextString = xTextString.Trim();
                // For example, 90 degrees becomes π/2 ≈ 1.5708 radians.
                _Atext.Rotation = xFontOR * Math.PI / 180.0;
                _Atext.PenColor.ColorIndex = xColorIndex;
                mDocument.ActiveLayOut.Entities.AddItem(_Atext);
            }
            catch (Exception __err)
            {
                MessageBox.Show(__err.Message);
            }
        }

        /// <summary>
        /// Adds one straight line with the given colour and line type; exceptions are swallowed, so
        /// a failure adds nothing and reports nothing.
        /// </summary>
        private void DrawLine(gPoint StartPoint, gPoint EndPoint, short xColorIndex, VectorDraw.Professional.vdPrimaries.vdLineType xLineType)
        {
            try
            {
                vdLine _Line = new vdLine(mDocument, StartPoint, EndPoint);
                _Line.PenColor.ColorIndex = xColorIndex;
                _Line.LineType = xLineType;
                mDocument.ActiveLayOut.Entities.AddItem(_Line);
            }
            catch (Exception _Err)
            {
            }
        }

        /// <summary>
        /// Builds one polyline with chainage as the horizontal axis and Z as the vertical axis,
        /// dividing by mHorScale and mVerScale. For example, CH 500 and Z 12 with scales 10 and 1
        /// become the vertex (50, 12). Division by a zero scale produces infinite coordinates
        /// rather than an exception.
        /// </summary>
        private void DrawPLine(List<gcPoint> xPoints, short xColorIndex, VectorDraw.Professional.vdPrimaries.vdLineType xLineType)
        {
            try
            {
                VectorDraw.Professional.vdFigures.vdPolyline _plin = new VectorDraw.Professional.vdFigures.vdPolyline(mDocument);
                _plin.PenColor.ColorIndex = xColorIndex;
                _plin.LineType = xLineType;
                for (int i = 0; i < xPoints.Count; i++)
                {
                    // The first point after mFirstForMinMaxX is set seeds the extents. Later
                    // points, including those in later calls, only widen them, until the caller
                    // sets the flag to true again.
                    if (mFirstForMinMaxX == true)
                    {
                        mMinX = xPoints[i].CH; mMaxX = xPoints[i].CH;
                        mMinY = xPoints[i].Z; mMaxY = xPoints[i].Z;
                        mFirstForMinMaxX = false;
                    }
                    else
                    {
                        // The extents are tracked in unscaled chainage and Z units, not in the
                        // drawn coordinates.
                        if (mMinX > xPoints[i].CH) mMinX = xPoints[i].CH;
                        if (mMaxX < xPoints[i].CH) mMaxX = xPoints[i].CH;
                        if (mMinY > xPoints[i].Z) mMinY = xPoints[i].Z;
                        if (mMaxY < xPoints[i].Z) mMaxY = xPoints[i].Z;
                    }

                    _plin.VertexList.Add(xPoints[i].CH / mHorScale, xPoints[i].Z / mVerScale, 0, 0);
                }
                mDocument.ActiveLayOut.Entities.AddItem(_plin);
            }
            catch (Exception _Err)
            {
            }
        }

        /// <summary>
        /// The number is stored as text formatted with the current culture's ToString.
        /// </summary>
        private void SetValue(string xKey, double xValue)
        {
            try
            {
                SetValue(xKey, xValue.ToString());
            }
            catch
            {

            }
        }

        private void SetValue(string xKey, string xValue)
        {
            try
            {
                // Removing every existing entry with the key before adding keeps at most one entry
                // per key; the new entry is appended at the end of the list.
                mLstSettings.RemoveAll(p => p.Key == xKey);
                mLstSettings.Add(new CQKeyValuePair(xKey, xValue, "", ""));
            }
            catch
            {

            }
        }

        private string GetValue(string xKey, string xDefaultValue)
        {
            try
            {
                // Find returns the first matching entry. A missing key, or any exception, yields
                // xDefaultValue.
                var result = mLstSettings.Find(p => p.Key == xKey);
                return result == null ? xDefaultValue : result.Value;
            }
            catch
            {
                return xDefaultValue;
            }
        }

        /// <summary>
        /// Copies fixed grid cells into mLstSettings under fixed keys, then the per-line and
        /// per-BTR rows, then the BTR sequence entries, and finally serializes the whole list. The
        /// row indices must match the layout the Pop methods write. Any failure is swallowed, so
        /// the file is silently not written.
        /// </summary>
        private void SaveSetting()
        {
            try
            {
                SetValue("KXLSCHFrm", mGenCol1[1].Value.ToString());
                SetValue("KXLSCHTo", mGenCol1[2].Value.ToString());

                SetValue("KXLSHorScale", mGenCol1[4].Value.ToString());
                SetValue("KXLSVerScale", mGenCol1[5].Value.ToString());

                SetValue("KXLSGraphHorSp", mGenCol1[7].Value.ToString());
                SetValue("KXLSGraphVerSp", mGenCol1[8].Value.ToString());

                SetValue("KXLSGraphColor", mGenCol1[9].Value.ToString());
                SetValue("KXLSGraphLineType", mGenCol1[10].Value.ToString());
                SetValue("KXLSGraphRLInc", mGenCol1[11].Value.ToString());
                SetValue("KXLSLeaderLen", mGenCol1[12].Value.ToString());
                SetValue("KXLSCHSp", mGenCol1[13].Value.ToString());
                SetValue("KXLSTTRLen", mGenCol1[14].Value.ToString());
                SetValue("KXLSDefaultE", mGenCol1[15].Value.ToString());

                SetValue("KXLSCHTitleFontSize", mGenCol1[20].Value.ToString());
                SetValue("KXLSCHTitleFontColor", mGenCol2[20].Value.ToString());
                SetValue("KXLSDatamFontSize", mGenCol1[21].Value.ToString());
                SetValue("KXLSDatamFontColor", mGenCol2[21].Value.ToString());
                SetValue("KXLSLeaderFontSize", mGenCol1[22].Value.ToString());
                SetValue("KXLSLeaderFontColor", mGenCol2[22].Value.ToString());
                SetValue("KXLSTTRFontSize", mGenCol1[23].Value.ToString());
                SetValue("KXLSTTRFontColor", mGenCol2[23].Value.ToString());

                SetValue("KXLSBTRFontSizeHIP", mHIPVIPCol1[1].Value.ToString());
                SetValue("KXLSBTRFontColorHIP", mHIPVIPCol2[1].Value.ToString());
                SetValue("KXLSMarginHIP", mHIPVIPCol3[1].Value.ToString());
                SetValue("KXLSBTRFontSizeVIP", mHIPVIPCol1[2].Value.ToString());
                SetValue("KXLSBTRFontColorVIP", mHIPVIPCol2[2].Value.ToString());
                SetValue("KXLSMarginVIP", mHIPVIPCol3[2].Value.ToString());
                SetValue("KXLSBTRFontSizeSE", mHIPVIPCol1[3].Value.ToString());
                SetValue("KXLSBTRFontColorSE", mHIPVIPCol2[3].Value.ToString());
                SetValue("KXLSMarginSE", mHIPVIPCol3[3].Value.ToString());

                for (int i = 0; i < mLstLineNames.Count; i++)
                {
                    short _Color;
                    // An unparsable colour cell is stored as 0.
                    short.TryParse(mLSLinCol1[i + 1].Value.ToString(), out _Color);
                    // The key suffix is the zero-based index i, while the grid row read is i + 1.
                    SetValue("KXLSLineColor" + i.ToString(), _Color);
                    string Ltype = (mLSLinCol2[i + 1].Value.ToString());
                    // A blank line-type cell is saved as "SOLID".
                    if (Ltype.Trim() == "") Ltype = "SOLID";
                    SetValue("KXLSLineType" + i.ToString(), Ltype);
                }

                for (int i = 0; i < mLstBTRNames.Count; i++)
                {
                    short _Color;
                    short.TryParse(mBTRCol1[i + 1].Value.ToString(), out _Color);
                    SetValue("KXLSBTRColor" + i.ToString(), _Color);

                    double _TSize = 0.2;
                    // TryParse overwrites the initial 0.2 with 0 on failure, so a blank cell saves
                    // 0 rather than that default; the same happens to the margin's initial 1
                    // below.
                    double.TryParse(mBTRCol2[i + 1].Value.ToString(), out _TSize);
                    SetValue("KXLSBTRTextSize" + i.ToString(), _TSize);

                    double _TOR = 0;
                    double.TryParse(mBTRCol3[i + 1].Value.ToString(), out _TOR);
                    SetValue("KXLSBTRTextOR" + i.ToString(), _TOR);

                    double _Marj = 1;
                    double.TryParse(mBTRCol4[i + 1].Value.ToString(), out _Marj);
                    SetValue("KXLSBTRMargin" + i.ToString(), _Marj);
                }

                // The sequence entries are rebuilt before serialization so that they are included
                // in the saved file.
                SaveSettingBTRSeq();

                BCFunctions.XMLSerialize(mLstSettings, mSettingFileName);

            }
            catch
            {

            }

        }

        /// <summary>
        /// Removes every "BTRSeq" entry, then re-adds one for each row whose sequence cell parses
        /// as a number. The four groups come from the column pairs (0,1), (3,4), (6,7) and (9,10),
        /// tagged Text, VIP, HIP and SE. Each entry stores the name cell and the sequence text as
        /// typed.
        /// </summary>
        private void SaveSettingBTRSeq()
        {
            //BTR
            try
            {
                mLstSettings.RemoveAll(p => p.Key == "BTRSeq");
                double _PartSeqNo = 0;
                for (int i = 0; i < mLstBTRNames.Count; i++)
                {
                    // The parsed number serves only as a check; the stored value is the original
                    // cell text.
                    if (double.TryParse(mBTRSEQCol1[i + 1].Value.ToString(), out _PartSeqNo))
                    {
                        mLstSettings.Add(new CQKeyValuePair("BTRSeq", "Text", mBTRSEQCol0[i + 1].Value.ToString(), mBTRSEQCol1[i + 1].Value.ToString()));
                    }
                }
                for (int i = 0; i < mLstVIPNames.Count; i++)
                {
                    if (double.TryParse(mBTRSEQCol4[i + 1].Value.ToString(), out _PartSeqNo))
                    {
                        mLstSettings.Add(new CQKeyValuePair("BTRSeq", "VIP", mBTRSEQCol3[i + 1].Value.ToString(), mBTRSEQCol4[i + 1].Value.ToString()));
                    }
                }
                for (int i = 0; i < mLstHIPNames.Count; i++)
                {
                    if (double.TryParse(mBTRSEQCol7[i + 1].Value.ToString(), out _PartSeqNo))
                    {
                        mLstSettings.Add(new CQKeyValuePair("BTRSeq", "HIP", mBTRSEQCol6[i + 1].Value.ToString(), mBTRSEQCol7[i + 1].Value.ToString()));
                    }
                }
                for (int i = 0; i < mLstSENames.Count; i++)
                {
                    if (double.TryParse(mBTRSEQCol10[i + 1].Value.ToString(), out _PartSeqNo))
                    {
                        mLstSettings.Add(new CQKeyValuePair("BTRSeq", "SE", mBTRSEQCol9[i + 1].Value.ToString(), mBTRSEQCol10[i + 1].Value.ToString()));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the settings through GetSettings, sets the column widths, clears the active sheet
        /// and then fills each settings sheet in turn. BeginUpdate with EndUpdate in finally keeps
        /// the control from redrawing mid-fill and ends the batch even if a step throws.
        /// </summary>
        private void PopSettings()
        {
            SpShSettings.BeginUpdate();
            try
            {
                // A single colour object with a fresh palette is passed to each of the Pop methods
                // that take a colour.
                vdColor _Col = new vdColor { Palette = new vdPalette() };
                GetSettings();
                SpShSettings.Document.Worksheets["General"].DefaultColumnWidth = 400F;
                SpShSettings.Document.Worksheets["LSLines"].DefaultColumnWidth = 300F;
                SpShSettings.Document.Worksheets["BTR"].DefaultColumnWidth = 300F;
                SpShSettings.Document.Worksheets["HIP_VIP"].DefaultColumnWidth = 300F;


                // Only the active worksheet's used range is cleared; the other settings sheets
                // keep their contents until their Pop method writes to them.
                SpShSettings.ActiveWorksheet.GetUsedRange().Clear();
                PopSettingsGen(_Col);
                PopSettingsLSLines(_Col);
                PopSettingsBTR(_Col);
                PopSettingsHIPVIP(_Col);
                PopBTRSeqSettings();
            }
            catch
            {
            }
            finally
            {
                SpShSettings.EndUpdate();
            }
        }
    }
}
