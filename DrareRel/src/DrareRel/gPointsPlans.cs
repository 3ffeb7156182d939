using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace DrareRel
{
    /// <summary>
    /// Point plans (KXSettings.mLDTPointsPlan): a plan shows chosen cross-section points (by name)
    /// in plan along the alignment, one row per plan and point with what to show at each. In the
    /// Process Codes form's plan tree a root node is a plan and its children are its points.
    /// </summary>
    public static class gPointsPlans
    {
        /// <summary>
        /// Fills the tree with the stored plans, keyed 101, 102 … as the form numbers new plans,
        /// and selects the plan named xName.
        /// </summary>
        public static void PopDefinedPlans(string xName, TreeView TV)
        {
            try
            {
                TV.Nodes.Clear();
                List<gPointsPlan> xLst = KXSettings.Current.mLDTPointsPlan;
                foreach (string xPlan in xLst.Select(p => p.PlanName).Distinct())
                {
                    TreeNode xNode = TV.Nodes.Add(Convert.ToString(101 + TV.Nodes.Count), xPlan);
                    foreach (gPointsPlan xPt in xLst.FindAll(p => p.PlanName == xPlan))
                    {
                        xNode.Nodes.Add(xPt.PointNo, xPt.PointNo);
                    }
                    if (xPlan == xName) TV.SelectedNode = xNode;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the point selected in TVPoints into the plan selected in TV (or the plan of the
        /// selected point) with the ticked options and the font, replacing the options when the
        /// plan already holds that point, and saves. A node that is not a defined point is ignored.
        /// </summary>
        public static void Add(TreeView TV, TreeView TVPoints, CheckBox chkCH, CheckBox chkShowPoint, CheckBox chkRL, CheckBox chkOS, CheckBox chkX, CheckBox chkY, CheckBox chkConnectLine, string xFontName)
        {
            try
            {
                if (TV.SelectedNode == null || TVPoints.SelectedNode == null) return;
                TreeNode xPlanNode = TV.SelectedNode.Parent ?? TV.SelectedNode;
                string xPtNo = TVPoints.SelectedNode.Text;
                if (!KXBuildDefs.PointExists(xPtNo, false)) return;

                gPointsPlan xPlan = GetByNameAndPtNo(xPlanNode.Text, xPtNo);
                if (xPlan == null)
                {
                    xPlan = new gPointsPlan() { PlanName = xPlanNode.Text, PointNo = xPtNo };
                    KXSettings.Current.mLDTPointsPlan.Add(xPlan);
                    xPlanNode.Nodes.Add(xPtNo, xPtNo);
                }
                xPlan.CH = chkCH.Checked;
                xPlan.ShowPoint = chkShowPoint.Checked;
                xPlan.RL = chkRL.Checked;
                xPlan.OS = chkOS.Checked;
                xPlan.X = chkX.Checked;
                xPlan.Y = chkY.Checked;
                xPlan.ConnectPLine = chkConnectLine.Checked;
                xPlan.FontId = xFontName;
                KXSettings.xSerialize();
                xPlanNode.Expand();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes one point from a plan, in the store and in the tree, and saves.
        /// </summary>
        public static void DeleteByNameAndPtNo(string xName, string xPtNo, TreeView TV)
        {
            try
            {
                KXSettings.Current.mLDTPointsPlan.RemoveAll(p => p.PlanName == xName && p.PointNo == xPtNo);
                KXSettings.xSerialize();
                foreach (TreeNode xNode in TV.Nodes.Cast<TreeNode>().Where(p => p.Text == xName).ToList())
                {
                    foreach (TreeNode xPtNode in xNode.Nodes.Cast<TreeNode>().Where(p => p.Text == xPtNo).ToList())
                    {
                        xPtNode.Remove();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes a whole plan, in the store and in the tree, and saves.
        /// </summary>
        public static void DeleteByName(string xName, TreeView TV)
        {
            try
            {
                KXSettings.Current.mLDTPointsPlan.RemoveAll(p => p.PlanName == xName);
                KXSettings.xSerialize();
                foreach (TreeNode xNode in TV.Nodes.Cast<TreeNode>().Where(p => p.Text == xName).ToList())
                {
                    xNode.Remove();
                }
            }
            catch
            {
            }
        }

        public static gPointsPlan GetByNameAndPtNo(string xName, string xPtNo)
        {
            try
            {
                return KXSettings.Current.mLDTPointsPlan.Find(p => p.PlanName == xName && p.PointNo == xPtNo);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// For the plan selected in TV: each of its points at every cross section that has it, in
        /// chainage order per point, with plan X and Y found from the current alignment's centre
        /// line at the section's chainage and the point's offset (negative to the left; the centre
        /// line's Theta points to the left, as the plan drawing takes it). Sections off the centre
        /// line are left out, so an alignment without centre line gives an empty list.
        /// </summary>
        public static void CalcPointData(TreeView TV, ref List<KXPoint> xPoints)
        {
            xPoints = new List<KXPoint>();
            try
            {
                if (TV.SelectedNode == null) return;
                string xName = (TV.SelectedNode.Parent ?? TV.SelectedNode).Text;

                CLPoints.xDeserialize();
                List<LDTCLPoint> xCL = CLPoints.GetList().OrderBy(p => p.CH).ToList();
                List<double> xChs = KXChainages.GetList(true);

                foreach (gPointsPlan xPlan in KXSettings.Current.mLDTPointsPlan.FindAll(p => p.PlanName == xName))
                {
                    for (int i = 0; i < xChs.Count; i++)
                    {
                        double xX, xY, xTheta;
                        if (!GetCLPoint(xCL, xChs[i], out xX, out xY, out xTheta)) continue;
                        KXCS.Deserialise(xChs[i]);
                        KXPoint xPt;
                        if (!KXCS.GetPointFromNameAnyType(xPlan.PointNo, out xPt)) continue;
                        xPoints.Add(new KXPoint(xPt.LvNo, xPt.TypeNo, xPt.Status, xPt.SeqNo, xPt.PtNo, xPt.Code, xPt.OS, xChs[i], xPt.Z,
                            xY - xPt.OS * Math.Sin(xTheta), xX - xPt.OS * Math.Cos(xTheta)));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The centre line's position and Theta at chainage xCH, interpolated between the centre
        /// line points on either side; false off the centre line.
        /// </summary>
        static bool GetCLPoint(List<LDTCLPoint> xCL, double xCH, out double xX, out double xY, out double xTheta)
        {
            xX = xY = xTheta = 0;
            int i = xCL.FindLastIndex(p => p.CH <= xCH);
            if (i < 0) return false;
            xX = xCL[i].X;
            xY = xCL[i].Y;
            xTheta = xCL[i].Theta;
            if (xCL[i].CH == xCH) return true;
            if (i == xCL.Count - 1) return false;

            double xT = (xCH - xCL[i].CH) / (xCL[i + 1].CH - xCL[i].CH);
            xX += xT * (xCL[i + 1].X - xCL[i].X);
            xY += xT * (xCL[i + 1].Y - xCL[i].Y);
            // The turn is taken the short way round, so angles either side of ±π blend correctly.
            xTheta += xT * Math.IEEERemainder(xCL[i + 1].Theta - xCL[i].Theta, 2 * Math.PI);
            return true;
        }

        /// <summary>
        /// Draws the plan selected in TV from the points CalcPointData gave, replacing its earlier
        /// drawing: per plan point a polyline through its positions (ConnectPLine), a point at each
        /// (ShowPoint) and a label of the ticked values in the order CH, OS, RL, X, Y, written with
        /// the row's font (precision, separator, prefix, suffix, offsets, size, orientation, colour).
        /// </summary>
        public static void DrawPointPlan(vdDocument xVDDoc, TreeView TV, List<KXPoint> xPoints)
        {
            try
            {
                string xName = (TV.SelectedNode.Parent ?? TV.SelectedNode).Text;
                string xTag = "PointPlan_" + xName;
                BCFunctions.EraseByName(xVDDoc, xTag);

                foreach (gPointsPlan xPlan in KXSettings.Current.mLDTPointsPlan.FindAll(p => p.PlanName == xName))
                {
                    List<KXPoint> xPts = xPoints.FindAll(p => p.PtNo == xPlan.PointNo);
                    gFont xFont = gFonts.GetByName(xPlan.FontId);

                    if (xPlan.ConnectPLine && xPts.Count > 1)
                    {
                        vdPolyline xPLine = new vdPolyline(xVDDoc);
                        xPLine.PenColor.ColorIndex = xFont.Color;
                        foreach (KXPoint xPt in xPts) xPLine.VertexList.Add(xPt.X, xPt.Y, xPt.Z, 0);
                        xPLine.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                        xVDDoc.ActiveLayOut.Entities.AddItem(xPLine);
                    }

                    foreach (KXPoint xPt in xPts)
                    {
                        if (xPlan.ShowPoint)
                        {
                            vdPoint xVDPoint = new vdPoint(xVDDoc);
                            xVDPoint.InsertionPoint = new gPoint(xPt.X, xPt.Y, xPt.Z);
                            xVDPoint.PenColor.ColorIndex = xFont.Color;
                            xVDPoint.XProperties.AddItem(BCFunctions.SetProperty(xTag));
                            xVDDoc.ActiveLayOut.Entities.AddItem(xVDPoint);
                        }

                        List<string> xValues = new List<string>();
                        if (xPlan.CH) xValues.Add(String.Format("{0:" + xFont.Precision + "}", xPt.CH));
                        if (xPlan.OS) xValues.Add(String.Format("{0:" + xFont.Precision + "}", xPt.OS));
                        if (xPlan.RL) xValues.Add(String.Format("{0:" + xFont.Precision + "}", xPt.Z));
                        if (xPlan.X) xValues.Add(String.Format("{0:" + xFont.Precision + "}", xPt.X));
                        if (xPlan.Y) xValues.Add(String.Format("{0:" + xFont.Precision + "}", xPt.Y));
                        if (xValues.Count == 0) continue;

                        string xText = xFont.Prefix + String.Join(xFont.Seprator, xValues) + xFont.Suffix;
                        gcLDTDwgFunctions.xDrawText(xVDDoc, xText, new gPoint(xPt.X + xFont.dX, xPt.Y + xFont.dY, xPt.Z), xFont.Oritentation * Math.PI / 180,
                            xFont.HorAln, xFont.VerAln, xTag, xFont.Color, xFont.Size);
                    }
                }
                xVDDoc.ZoomExtents();
                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch
            {
            }
        }
    }
}
