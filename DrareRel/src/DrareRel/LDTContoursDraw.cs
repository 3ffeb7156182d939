/*
 * Draws contour lines for the current point group into a VectorDraw document. xDrawContours erases
 * the group's earlier contour entities, loads the group's contour points and the user's contour
 * settings, and gathers the distinct elevations into mRLs. Those elevations drive layer and
 * line-type creation, which must run before xDrawContours1 looks layers and line types up by the
 * same names. Points are grouped by contour number into polylines. Each polyline is classed as
 * major or minor by whether its elevation is a multiple of the contour interval, then styled,
 * added to the document and, if set, labelled at its open ends. The static mRLs and mConParameters
 * are shared by all methods and reset on each run.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using Constants = VectorDraw.Professional.Constants;

namespace DrareRel
{
    class LDTContoursDraw
    {
        /// <summary>
        /// Distinct contour elevations rounded to three decimals, filled by GetDistinctRLS.
        /// xCreateLayers and xCreateLineTypes make one layer or line type per entry.
        /// </summary>
        private static List<double> mRLs = new List<double>();
        /// <summary>
        /// Settings filled by GetSettingsForContours. Every drawing helper reads them, so they must
        /// be loaded before layers, line types or polylines are made.
        /// </summary>
        private static LDTContourParameters mConParameters = new LDTContourParameters();
        /// <summary>
        /// An exception in any step below goes to the empty catch, which also skips the zoom and
        /// redraw at the end.
        /// </summary>
        internal static void xDrawContours(vdDocument xVDDoc)
        {
            try
            {
                xVDDoc.ClearEraseItems() ;
                // Removes the entities tagged with the group's "CONT_" property on an earlier run.
                // Every entity this class creates carries that tag, so a redraw replaces the old
                // contours rather than adding to them.
                BCFunctions.EraseByName(xVDDoc, "CONT_" + PointGroups.Name);
                // Both statics are reset so elevations and settings from an earlier run or group
                // don't carry into this one.
                mRLs = new List<double>() ;
                mConParameters = new LDTContourParameters();
                    ContourPoints.xDeserialize(PointGroups.Name);
                    List<gContourPoints> xMinCPList = ContourPoints.GetList();
                    // The bool result is not checked. A failed read keeps the settings read before
                    // the failure, and the later fields stay as the fresh LDTContourParameters
                    // holds them.
                    GetSettingsForContours();
                    xMinCPList.ForEach(GetDistinctRLS);
                    bool xExtFlag = false;
                    // ZoomExtents runs only when the layout was empty before drawing, so an
                    // existing view is left where it is.
                    if (xVDDoc.ActiveLayOut.Entities.Count == 0) xExtFlag = true;
                    ContourColors.xDeserialize();
                    List<int> xDistinctContNos = new List<int>();
                    // Smooth takes precedence over linear. If neither setting is true,
                    // BelviLio.ContorsDrawFlag keeps whatever value it already had.
                    if(mConParameters.SmoothContours)
                    {
                        BelviLio.ContorsDrawFlag = Constants.VdConstSplineFlag.SPLINEFIT_CONTROLPOLYGON;
                    }
                    else if(mConParameters.LinearContours)
                    {
                        BelviLio.ContorsDrawFlag = Constants.VdConstSplineFlag.SPLINEFIT_LINEAR;
                    }
                    // On an empty point list this still leaves an empty list in xDistinctContNos,
                    // so the loop draws nothing.
                    xFindDistContNos(xMinCPList, ref xDistinctContNos);
                    // xFindDistContNos returns numbers in order of first appearance, so sorting
                    // makes the contours draw in ascending contour-number order.
                    xDistinctContNos.Sort();
                    // Layers and line types must exist before xDrawContours1 looks them up by
                    // name.
                    xCreateLayers(xVDDoc);
                    xCreateLineTypes(xVDDoc);
                    for (int i = 0; i < xDistinctContNos.Count; i++)
                    {
                        // The points keep their list order, and that order becomes the vertex
                        // order of the polyline.
                        var xCPList = xMinCPList.FindAll(p => p.ContNo == xDistinctContNos[i]);
                        vdPolyline xPL = new vdPolyline(xVDDoc);
                        if (xCPList.Count == 0) continue;
                        for (int j = 0; j < xCPList.Count; j++)
                        {
                            // A point with no elevation is left out and the line continues through
                            // the next point.
                            if (double.IsNaN(xCPList[j].Z)) continue;
                            xPL.VertexList.Add(new VectorDraw.Geometry.Vertex(System.Math.Round(xCPList[j].X, 4), System.Math.Round(xCPList[j].Y, 4),System.Math.Round(xCPList[j].Z,4)));
                        }
                        // Fragments shorter than 0.01 drawing units are dropped.
                        if (xPL.Length() < .01) continue;
                        // A loop whose last vertex repeats the first becomes a closed polyline:
                        // the repeated start vertex is removed and the CLOSED flag supplies the
                        // closing segment. AddRLOnEdge puts no end labels on closed lines.
                        if (xPL.getStartPoint() == xPL.getEndPoint())
                        {
                            xPL.VertexList.RemoveAt(0);
                            xPL.Flag = Constants.VdConstPlineFlag.CLOSED;
                        }

                        xPL.PenWidth = .01;
                        xPL.SPlineFlag = BelviLio.ContorsDrawFlag ;
                        // This tag is what the EraseByName call at the start of the next run
                        // matches on.
                        xPL.XProperties.AddItem(BCFunctions.SetProperty("CONT_" + PointGroups.Name));
                        xDrawContours1(xVDDoc, xPL);
                    }

                if (xExtFlag) xVDDoc.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Called once per contour point through ForEach, and keeps Z rounded to three decimals.
        /// The catch means a failure on one point doesn't stop the rest.
        /// </summary>
        private static void GetDistinctRLS(gContourPoints xContPt)
        {
            try
            {
                if (!mRLs.Contains(xContPt.Z))
                {
                    mRLs.Add(System.Math.Round(xContPt.Z, 3));
                }
            }
            catch { }
        }
        /// <summary>
        /// Layer names here must match the names xDrawContours1 builds: "RL-" plus the elevation,
        /// or the group name plus -CONT_H for major and -CONT_N for minor contours.
        /// </summary>
        private static void xCreateLayers(vdDocument xVDDoc)
        {
            try
            {
                if (mConParameters.DiffLayerForEveryCont)
                {
                    for (int i = 0; i < mRLs.Count; i++)
                    {
                        xVDDoc.Layers.Add("RL-" + mRLs[i].ToString());
                    }
                }
                else
                {
                    xVDDoc.Layers.Add(PointGroups.Name + "-CONT_H");
                    xVDDoc.Layers.Add(PointGroups.Name + "-CONT_N");
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Builds labelled line types only for the contours that will use them. When minor contours
        /// show RLs, every elevation gets a line type, which covers the majors too, so the method
        /// returns early.
        /// </summary>
        private static void xCreateLineTypes(vdDocument xVDDoc)
        {
            try
            {
                if (mConParameters.MinorLineType.ToString() == "RLs On Line")
                {
                    for (int i = 0; i < mRLs.Count; i++)
                    {
                        AddContourLinetype(xVDDoc, mRLs[i]);
                    }
                    return;
                }
                if (mConParameters.MajorLineType.ToString() == "RLs On Line")
                {
                    for (int i = 0; i < mRLs.Count; i++)
                    {
                        // With an interval of 5, RL 10 leaves remainder 0 and RL 9.9995 leaves
                        // 4.9995, which is within 0.001 of 5, so both count as major. RL 7 leaves
                        // 2 and gets no line type here.
                        double xRem = mRLs[i] % mConParameters.ContourInterVal;
                        // The second test catches values just below a multiple, whose remainder is
                        // close to the interval instead of close to 0.
                        if ((Math.Abs(xRem) < .001 || Math.Abs(mConParameters.ContourInterVal - xRem) < .001))
                        {
                            AddContourLinetype(xVDDoc, mRLs[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        public LDTContoursDraw()
        {
        }

        /// <summary>
        /// Reads each contour setting from the per-user application registry key, using the second
        /// GetValue argument as the default when a value is missing. Int16.TryParse leaves a colour
        /// index at 0 when the text isn't a number. Convert throws on bad text, which ends the read
        /// and returns false.
        /// </summary>
        private static bool GetSettingsForContours()
        {
            try
            {
                string xStr;
                mConParameters = new LDTContourParameters();
                xStr = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("MajorContColorIndex", "1").ToString();
                Int16.TryParse(xStr, out mConParameters.MajorConColorIndex);
                xStr = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("MinorContourColorIndex", "3").ToString();
                Int16.TryParse(xStr, out mConParameters.MinorConColorIndex);
                mConParameters.MajorLineType = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("MajorConLineType", "SOLID").ToString();
                mConParameters.TxtSize = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("MajorConTextSize", "1").ToString());
                mConParameters.TxtDist = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("MajorConTextDist", "1").ToString());
                mConParameters.MinorLineType = System.Windows.Forms.Application.UserAppDataRegistry.GetValue("ContourLineType", "SOLID").ToString();
                mConParameters.DiffLayerForEveryCont = System.Convert.ToBoolean(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DiffLayerForEveryCont", "false").ToString());
                mConParameters.DiffColorForEveryCont = System.Convert.ToBoolean(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DiffColorForEveryCont", "false").ToString());
                mConParameters.SmoothContours = System.Convert.ToBoolean(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DrawSmoothContours", "true").ToString());
                mConParameters.LinearContours = System.Convert.ToBoolean(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("DrawLinearContours", "false").ToString());
                // An interval of 0 makes every % test yield NaN, so both comparisons fail and
                // every contour is drawn as minor.
                mConParameters.ContourInterVal = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("MajorContInterval", "1").ToString());
                mConParameters.RLOnEdge = System.Convert.ToBoolean(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("RLOnEdge", "false").ToString()); ;
                mConParameters.CircleOnEdge = System.Convert.ToBoolean(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("Circle", "false").ToString()); ;
                mConParameters.CRadius = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("CRadius", "2").ToString());
                mConParameters.ExtL = System.Convert.ToDouble(System.Windows.Forms.Application.UserAppDataRegistry.GetValue("ExtL", "0").ToString());
                return true;

            }
            catch (Exception ex)
            {
                return false;

            }
        }

        /// <summary>
        /// Collects each contour number once, in order of first appearance. Seeding with element 0
        /// throws on an empty list; the catch then returns false and leaves the empty list from the
        /// first assignment in the ref argument.
        /// </summary>
        static bool xFindDistContNos(List<gContourPoints> xContourList, ref List<int> xDistContNo)
        {
            try
            {
                xDistContNo = new List<int>();
                xDistContNo.Add(xContourList[0].ContNo);
                for (int i = 0; i < xContourList.Count; i++)
                {
                    if (!xDistContNo.Exists(p => p == xContourList[i].ContNo))
                    {
                        xDistContNo.Add(xContourList[i].ContNo);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Styles one polyline as a major or minor contour and adds it to the document. The contour
        /// level is taken from the Z of the last vertex.
        /// </summary>
        static void xDrawContours1(vdDocument xVDDoc, vdPolyline PL)
        {
            try
            {
                var VertEnd = PL.VertexList.Last();
                double RLZ = VertEnd.VertexPoint.z;
                double xRem = RLZ % mConParameters.ContourInterVal;
                // Same test as in xCreateLineTypes. With an interval of 2, level 6 is major and
                // level 7 is minor.
                if ((Math.Abs(xRem) < .001 || Math.Abs(mConParameters.ContourInterVal - xRem) < .001))
                {
                    //Major Contour
                    if (mConParameters.DiffLayerForEveryCont)
                    {
                        PL.Layer = xVDDoc.Layers.FindName("RL-" + RLZ.ToString());
                        // The document's active layer is switched as well, and after the run it
                        // stays on the last contour's layer.
                        xVDDoc.ActiveLayer = xVDDoc.Layers.FindName("RL-" + RLZ.ToString());
                    }
                    else
                    {
                        PL.Layer = xVDDoc.Layers.FindName(PointGroups.Name + "-CONT_H");
                        xVDDoc.ActiveLayer = xVDDoc.Layers.FindName(PointGroups.Name + "-CONT_H");
                    }
                    if (mConParameters.DiffColorForEveryCont)
                    {
                        // Colours are matched on the level rounded to two decimals. When no entry
                        // matches, the polyline keeps its default pen colour.
                        var xCont = ContourColors.GetList().Find(p => p.RL == System.Math.Round(RLZ, 2));
                        if (xCont != null)
                        {
                            PL.PenColor.ColorIndex = xCont.ColorIndex;
                        }
                    }
                    else
                    {
                        PL.PenColor.ColorIndex = mConParameters.MajorConColorIndex;
                    }
                    if (mConParameters.MajorLineType != "" || mConParameters.MajorLineType != null)
                    {
                        if (mConParameters.MajorLineType == "RLs On Line")
                        {
                            // The name must match the one built in AddContourLinetype: level 12.5
                            // gives "CONTOUR0012.5". The format keeps one decimal, so 12.5004 here
                            // and 12.5 in mRLs give the same name.
                            PL.LineType = xVDDoc.LineTypes.FindName("CONTOUR" + string.Format("{0:0000.0}", RLZ));
                        }
                        else
                        {
                            vdLineType LT = xVDDoc.LineTypes.FindName(mConParameters.MajorLineType);
                            PL.LineType = LT;
                        }
                    }
                    // Major contours go into ActionLayout's entities; minor contours (below) go
                    // into Model's.
                    xVDDoc.ActionLayout.Entities.AddItem(PL);
                    // Labels are added after the polyline because AddRLOnEdge reads its vertices
                    // and pen colour.
                    if (mConParameters.RLOnEdge)
                    {
                        AddRLOnEdge(xVDDoc, PL);

                    }
                }
                else
                {
                    //Minor Contour
                    if (mConParameters.DiffLayerForEveryCont)
                    {
                        PL.Layer = xVDDoc.Layers.FindName("RL-" + RLZ.ToString());
                        xVDDoc.ActiveLayer = xVDDoc.Layers.FindName("RL-" + RLZ.ToString());
                    }
                    else
                    {
                        PL.Layer = xVDDoc.Layers.FindName(PointGroups.Name + "-CONT_N");
                        xVDDoc.ActiveLayer = xVDDoc.Layers.Add(PointGroups.Name + "-CONT_N");
                    }

                    if (mConParameters.DiffColorForEveryCont)
                    {
                        var xCont = ContourColors.GetList().Find(p => p.RL == System.Math.Round(RLZ, 2));
                        if (xCont != null)
                        {
                            PL.PenColor.ColorIndex = xCont.ColorIndex;
                        }
                    }
                    else
                    {
                        PL.PenColor.ColorIndex = mConParameters.MinorConColorIndex;
                    }

                    if (mConParameters.MinorLineType != "" || mConParameters.MinorLineType != null)
                    {
                        if (mConParameters.MinorLineType == "RLs On Line")
                        {
                            PL.LineType = xVDDoc.LineTypes.FindName("CONTOUR" + string.Format("{0:0000.0}", RLZ));
                        }
                        else
                        {
                            vdLineType LT = xVDDoc.LineTypes.FindName(mConParameters.MinorLineType);
                            PL.LineType = LT;
                        }
                    }
                    xVDDoc.Model.Entities.AddItem(PL);
                    if (mConParameters.RLOnEdge)
                    {
                        AddRLOnEdge(xVDDoc, PL);

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Places elevation labels, and circles if set, just beyond both ends of an open contour.
        /// Each end point is pushed out by ExtL along the direction of its end segment, and labels
        /// appear only when both ends have a usable direction. A polyline with fewer than two
        /// vertices throws on the index, and the catch drops the labels.
        /// </summary>
        static void AddRLOnEdge(vdDocument xVDDoc, vdPolyline PL)
        {
            try
            {
                if (PL.Flag == Constants.VdConstPlineFlag.CLOSED)
                {
                    return;
                }
                double xOff1X = 0;
                double xOff1Y = 0;
                double xOff2X = 0;
                double xOff2Y = 0;
                double xOff = mConParameters.CRadius;
                double xTxSz = mConParameters.TxtSize;
                double xOffLen = mConParameters.ExtL;
                bool xOK1 = false;
                bool xOK2 = false;
                VectorDraw.Geometry.gPoint xPt1 = new VectorDraw.Geometry.gPoint();
                VectorDraw.Geometry.gPoint xPt2 = new VectorDraw.Geometry.gPoint();
                var Vert1 = PL.VertexList[0];
                var Vert2 = PL.VertexList[1];
                var xLen = Vert1.z.ToString().Length;
                xOff1X = Vert2.x - Vert1.x;
                xOff1Y = Vert2.y - Vert1.y;
                // A segment with no change in X can't be given an angle through Atan(dy/dx). If
                // the first two vertices coincide, the third vertex is tried; a start segment that
                // is still vertical leaves xOK1 false.
                if (xOff1X == 0)
                {
                    if (xOff1Y == 0)
                    {
                        if (PL.VertexList.Count > 2)
                        {
                            Vert2 = PL.VertexList[2];
                            xOff1X = Vert2.x - Vert1.x;
                            xOff1Y = Vert2.y - Vert1.y;
                        }
                    }
                    if (xOff1X == 0)
                    {
                        xOK1 = false;
                    }
                }
                else
                {
                    xOK1 = true;
                    // Atan returns an angle between -90 and 90 degrees, and adding 180 when the
                    // segment runs in +X points the offset backwards. With Vert1 (0,0) and Vert2
                    // (10,0) the angle becomes 180 and xPt1 is (-ExtL, 0), before the start.
                    double _angle = System.Math.Atan(xOff1Y / (xOff1X));
                    if (xOff1X > 0) _angle = _angle + (Math.PI);
                    xPt1 = new VectorDraw.Geometry.gPoint(Vert1.x + (xOffLen * System.Math.Cos(_angle)), Vert1.y + (xOffLen * System.Math.Sin(_angle)));
                }

                VectorDraw.Geometry.Vertex V2 = PL.VertexList[PL.VertexList.Count - 1];
                VectorDraw.Geometry.Vertex V22 = PL.VertexList[PL.VertexList.Count - 2];
                xOff2X = V2.x - V22.x;
                xOff2Y = V2.y - V22.y;

                // An end segment with no change in X leaves xOK2 false, so neither end is
                // labelled.
                if (xOff2X == 0)
                {
                    if (xOff2Y == 0)
                    {
                        if (PL.VertexList.Count > 2)
                        {
                            Vert2 = PL.VertexList[PL.VertexList.Count - 3];
                            xOff1X = V22.x - Vert1.x;
                            xOff1Y = V22.y - Vert1.y;
                        }
                    }
                    if (xOff2X == 0)
                    {
                        xOK2 = false;
                    }
                }
                else
                {
                    xOK2 = true;
                    double _angle = System.Math.Atan(xOff2Y / xOff2X);
                    // Here the end segment keeps its own direction and is turned 180 only when it
                    // runs in -X. With V22 (0,0) and V2 (10,0), xPt2 is (10+ExtL, 0), past the
                    // end.
                    if (xOff2X < 0) _angle = _angle + (Math.PI);
                    xPt2 = new VectorDraw.Geometry.gPoint(V2.x + (xOffLen * System.Math.Cos(_angle)), V2.y + (xOffLen * System.Math.Sin(_angle)));
                }

                if (xOK1 && xOK2)
                {
                    if (mConParameters.CircleOnEdge)
                    {
                        DrawCircle(xVDDoc, xPt1, xOff);
                        DrawCircle(xVDDoc, xPt2, xOff);
                    }
                    // Each label shows its own end vertex's Z in the polyline's pen colour;
                    // CRadius sets the circle size.
                    DrawText(xVDDoc, xPt1, Convert.ToString(Vert1.z), xTxSz, PL.PenColor.ColorIndex);
                    DrawText(xVDDoc, xPt2, Convert.ToString(V2.z), xTxSz, PL.PenColor.ColorIndex);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The circle colour comes from the "Cont RL Circ" setting, not from the contour. The CONT_
        /// tag lets the next xDrawContours erase the circle.
        /// </summary>
        static void DrawCircle(vdDocument xVDDoc, VectorDraw.Geometry.gPoint P, double R)
        {
            try
            {
                short xRLColor = Convert.ToInt16(gSettings.xGetByType("Cont RL Circ").V1) ;
                vdCircle xCirc = new vdCircle(xVDDoc);
                xCirc.Radius = R;
                xCirc.Center = P;
                xCirc.PenColor.ColorIndex = xRLColor;
                xCirc.XProperties.AddItem(BCFunctions.SetProperty("CONT_" + PointGroups.Name));
                xVDDoc.ActiveLayOut.Entities.AddItem(xCirc);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Top-centre justification places the text below the insertion point, centred on it, so
        /// the label hangs under the offset end point.
        /// </summary>
        static void DrawText(vdDocument xVDDoc, VectorDraw.Geometry.gPoint P, string xstr, double TxtSz, short xColor)
        {
            try
            {
                vdText xText = new vdText(xVDDoc);
                xText.InsertionPoint = P;
                xText.TextString = xstr;
                xText.Height = TxtSz;
                xText.PenColor.ColorIndex = xColor;
                xText.VerJustify = Constants.VdConstVerJust.TOP;
                xText.HorJustify = Constants.VdConstHorJust.CENTER;
                xText.XProperties.AddItem(BCFunctions.SetProperty("CONT_" + PointGroups.Name));
                xVDDoc.ActiveLayOut.Entities.AddItem(xText);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds a line type that repeats the elevation as text along the line. Any line type with
        /// the same name is removed first, so each run rebuilds it with the current text size and
        /// spacing.
        /// </summary>
        static void AddContourLinetype(vdDocument xVDDoc, double RL)
        {
            try
            {
                string xLineName = "CONTOUR" + string.Format("{0:0000.0}", RL);
                xVDDoc.LineTypes.RemoveItem(xVDDoc.LineTypes.FindName(xLineName));
                VectorDraw.Professional.vdPrimaries.vdLineType xLT = new VectorDraw.Professional.vdPrimaries.vdLineType(xVDDoc);
                xLT.Name = xLineName;
                xLT.Comment = "CONTOUR" + RL.ToString() + " _ " + RL.ToString() + " _ _ " + RL.ToString() + " _ _ " +
                    RL.ToString() + " _ _ " + RL.ToString() + " _ _ " + RL.ToString() + " _ _ " + RL.ToString() + " _ ";

                // The pattern is a dash of TxtDist/2, a 0.2 gap, the text itself, then a gap sized
                // from the text length.
                xLT.Segments.AddItem(new VectorDraw.Render.LineTypeSegment(mConParameters.TxtDist / 2));
                xLT.Segments.AddItem(new VectorDraw.Render.LineTypeSegment(-0.2));
                VectorDraw.Render.LineTypeSegment LTSegment = new VectorDraw.Render.LineTypeSegment();
                LTSegment.Flag = VectorDraw.Render.LineTypeSegment.LineTypeElementType.StyleElement;
                LTSegment.ShapeStyle = xVDDoc.TextStyles.Standard.GrTextStyle;
                // Shifting down by half the text height centres the label on the line, and
                // ShapeScale sets its height.
                LTSegment.ShapeOffsetY = -1 * mConParameters.TxtSize / 2;
                LTSegment.ShapeScale = mConParameters.TxtSize;
                LTSegment.ShapeText = Convert.ToString(RL);
                xLT.Segments.AddItem(LTSegment);
                // -2 * length * TxtSize / 2 reduces to length times TxtSize. RL 102.5 with TxtSize
                // 1 gives the text "102.5" and a segment of -5.
                xLT.Segments.AddItem(new VectorDraw.Render.LineTypeSegment(-2 * (Convert.ToString(RL)).Length * mConParameters.TxtSize / 2));
                // Recomputes the total pattern length from the segments just added.
                xLT.Segments.UpdateLength();
                xVDDoc.LineTypes.AddItem(xLT);
            }
            catch (Exception ex)
            {

            }

        }
    }
}
