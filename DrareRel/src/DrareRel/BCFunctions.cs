/*
 * Static helpers for a WinForms drawing program built on VectorDraw. They fill list, tree and
 * combo controls from a document's layers, blocks, line types and hatch patterns, and manage the
 * grip selection. They tag and find entities through an extended property named "xName":
 * SetProperty creates the tag, and EraseByName and CheckEntityExist match on it. The remaining
 * helpers cover point ordering, arc, area, interpolation and polygon geometry, step rounding, and
 * reading and writing XML, CSV and backup files. Folder paths come from static fields on BelviLio,
 * so SetProjectName has to run before the path builders give the intended project folder.
 */
namespace DrareRel
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using VectorDraw.Professional.Dialogs;
    using VectorDraw.Professional.vdCollections;
    using VectorDraw.Professional.vdObjects;
    using VectorDraw.Professional.vdPrimaries;
    using VectorDraw.Professional.Constants;
    using System.Drawing;
    using System.Collections.Generic;
    using VectorDraw.Geometry;
    using DevExpress.Spreadsheet;

    public class BCFunctions
    {

        /// <summary>
        /// Handler for a TreeView's DrawNode event; the event fires only when the tree's DrawMode
        /// is owner-draw. Selected nodes keep the system highlight even after focus moves to
        /// another control.
        /// </summary>
        public static void TVDrawNode(object sender, DrawTreeNodeEventArgs e)//This is for the TV to keep the selected node highlighted
        {
            // If a node doesn't exist return right away.
            if (e.Node == null)
                return;
                                       
            // State is a flags value, so the Selected bit is masked out rather than compared
            // whole.
            bool isNodeSelected = (e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected;
            bool isControlUnfocused = !e.Node.TreeView.Focused;
                        
            // If this Node is selected AND the TreeView does not have the focus, draw it highlighted.
            if (isNodeSelected && isControlUnfocused)
            {                
                Font nodeFont = e.Node.NodeFont ?? e.Node.TreeView.Font;// Use the specified Font, or TreeView's Font by default.                              
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);// Draw highlighted background.                
                // Draw highlighted text.
                TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, SystemColors.HighlightText, TextFormatFlags.Default);

            }          
            else
            {
                // Draw a fresh node.
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// Fills the list box with one entry per layer name, in the document's layer order. Any
        /// exception stops the loop and leaves the list with the names added so far.
        /// </summary>
        public static void PopLayers(vdDocument xVDDoc, ListBox Lst)
        {
            try
            {
                Lst.Items.Clear();
                foreach (vdLayer Layer in xVDDoc.Layers)
                {
                    Lst.Items.Add(Layer.Name);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Nodes are added with the layer name as both key and text, so a caller can look a node up
        /// by layer name through the Nodes collection.
        /// </summary>
        public static void PopTVLayers(vdDocument xVDDoc, TreeView TV)
        {
            try
            {
                TV.Nodes.Clear();
                foreach (vdLayer Layer in xVDDoc.Layers)
                {
                    TV.Nodes.Add(Layer.Name, Layer.Name);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Lists block names, skipping four fixed names. The skip test trims each name first, but
        /// the item added keeps the name as stored.
        /// </summary>
        public static void PopBlocks(vdDocument xVDDoc, ListBox lst)
        {
            try
            {
                lst.Items.Clear();
                foreach (vdBlock block in xVDDoc.Blocks)
                {
                    // A name that matches one of the four only after trimming is also skipped.
                    if (block.Name.Trim() != "VDDIM_DEFAULT" &&
                         block.Name.Trim() != "VD_ANONYM_42" &&
                         block.Name.Trim() != "VD_ANONYM_45" &&
                         block.Name.Trim() != "VDDIM_NONE")
                    {
                        lst.Items.Add(block.Name);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Tree version of the block list, with the same filter; nodes get text only, no key.
        /// </summary>
        public static void PopBlocks(vdDocument xVDDoc, TreeView TV)
        {
            try
            {
                TV.Nodes.Clear();
                foreach (vdBlock block in xVDDoc.Blocks)
                {
                    if (block.Name.Trim() != "VDDIM_DEFAULT" &&
                         block.Name.Trim() != "VD_ANONYM_42" &&
                         block.Name.Trim() != "VD_ANONYM_45" &&
                         block.Name.Trim() != "VDDIM_NONE")
                    {
                        TV.Nodes.Add(block.Name);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Combo box version of the block list, with the same four skipped names.
        /// </summary>
        public static void PopBlocks(vdDocument xVDDoc, ComboBox cmb)
        {
            try
            {
                cmb.Items.Clear();
                foreach (vdBlock block in xVDDoc.Blocks)
                {
                    if (block.Name.Trim() != "VDDIM_DEFAULT" &&
                         block.Name.Trim() != "VD_ANONYM_42" &&
                         block.Name.Trim() != "VD_ANONYM_45" &&
                         block.Name.Trim() != "VDDIM_NONE")
                    {
                        cmb.Items.Add(block.Name);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Lists the document's line types, and makes sure "SOLID" is offered if the document has
        /// none.
        /// </summary>
        public static void PopLineTypes(vdDocument xVDDoc, ComboBox cmb)
        {
            try
            {
                cmb.Items.Clear();
                foreach (vdLineType block in xVDDoc.LineTypes)
                {
                    cmb.Items.Add(block.Name);
                }
                if (cmb.Items.Count == 0)
                    cmb.Items.Add("SOLID");
                // The text is set to "SOLID" whether or not that name came from the document.
                cmb.Text = "SOLID";  
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adds a fixed sequence of line weight enum values, so the combo shows their enum names.
        /// The starting text is set separately and does not select an item by reference.
        /// </summary>
        public static void PopLineWeights(ComboBox cmb)
        {
            try
            {
                cmb.Items.Clear();
                cmb.Items.Add(VdConstLineWeight.vdLnW_DEFAULT);
                cmb.Items.Add(VdConstLineWeight.vdLnW_BYLAYER);
                cmb.Items.Add(VdConstLineWeight.vdLnW_BYBLOCK);
                cmb.Items.Add(VdConstLineWeight.vdLnW_0);
                cmb.Items.Add(VdConstLineWeight.vdLnW_5);
                cmb.Items.Add(VdConstLineWeight.vdLnW_9);
                cmb.Items.Add(VdConstLineWeight.vdLnW_13);
                cmb.Items.Add(VdConstLineWeight.vdLnW_15);
                cmb.Items.Add(VdConstLineWeight.vdLnW_18);
                cmb.Items.Add(VdConstLineWeight.vdLnW_20);
                cmb.Items.Add(VdConstLineWeight.vdLnW_25);
                cmb.Items.Add(VdConstLineWeight.vdLnW_30);
                cmb.Items.Add(VdConstLineWeight.vdLnW_35);
                cmb.Items.Add(VdConstLineWeight.vdLnW_40);
                cmb.Items.Add(VdConstLineWeight.vdLnW_50);
                cmb.Items.Add(VdConstLineWeight.vdLnW_53);
                cmb.Items.Add(VdConstLineWeight.vdLnW_60);
                cmb.Items.Add(VdConstLineWeight.vdLnW_70);
                cmb.Items.Add(VdConstLineWeight.vdLnW_80);
                cmb.Items.Add(VdConstLineWeight.vdLnW_90);
                cmb.Items.Add(VdConstLineWeight.vdLnW_100);
                cmb.Items.Add(VdConstLineWeight.vdLnW_106);
                cmb.Items.Add(VdConstLineWeight.vdLnW_120);
                cmb.Items.Add(VdConstLineWeight.vdLnW_140);
                cmb.Items.Add(VdConstLineWeight.vdLnW_158);
                cmb.Items.Add(VdConstLineWeight.vdLnW_200);
                cmb.Items.Add(VdConstLineWeight.vdLnW_211);
                cmb.Text = "LW_5";
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Fills a list box with hatch pattern names; an exception leaves the names added so far.
        /// </summary>
        public static void PopHatchlst(vdDocument xVDDoc, ListBox lst)
        {
            try
            {
                lst.Items.Clear();
                foreach (vdHatchPattern Hatch in xVDDoc.HatchPatterns)
                {
                    lst.Items.Add(Hatch.Name);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Combo box version of the hatch pattern list.
        /// </summary>
        public static void PopHatchPatterns(vdDocument xVDDoc, ComboBox cmb)
        {
            try
            {
                cmb.Items.Clear();
                foreach (vdHatchPattern Hatch in xVDDoc.HatchPatterns)
                {
                    cmb.Items.Add(Hatch.Name);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Six fixed location words; callers compare the chosen text against these exact spellings.
        /// </summary>
        public static void PopBlockLocation(ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.Add("LeftBottom");
            cmb.Items.Add("LeftTop");
            cmb.Items.Add("RightBottom");
            cmb.Items.Add("RightTop");
            cmb.Items.Add("CentreBottom");
            cmb.Items.Add("CentreTop");
        }
        /// <summary>
        /// Stores the project name globally and creates its folder if missing. Drive and name are
        /// joined with no separator, so Drive has to end with one for the folder to land under it.
        /// </summary>
        public static void SetProjectName(string xName)
        {
            BelviLio.PrjName = xName;
            if (!Directory.Exists(BelviLio.Drive + BelviLio.PrjName))
            {
                Directory.CreateDirectory(BelviLio.Drive + BelviLio.PrjName);
            }
        }
        /// <summary>
        /// Builds a ".XML" path directly in the project folder; the extension is always appended,
        /// so pass the name without one.
        /// </summary>
        public static string GetFileNameMiscExt(string xFileName)
        {
            return BelviLio.Drive + BelviLio.PrjName + "\\" + xFileName + ".XML";
        }
        /// <summary>
        /// Same as GetFileNameMiscExt but inside the LDT subfolder of the project folder.
        /// </summary>
        public static string GetFullFileName(string xShortFileName)
        {
            return BelviLio.Drive + BelviLio.PrjName + "\\LDT\\" + xShortFileName + ".XML";
        }

        /// <summary>
        /// Finds the grip selection for the active layout and viewport by name. With Create false
        /// it returns null when none exists; with Create true a missing one is added to the
        /// document's selections.
        /// </summary>
        static vdSelection GetGripSelection(bool Create, vdDocument xVDDoc)
        {
            try
            {
                vdSelection selection = null;
                // The name joins the layout handle with the active viewport handle, or with
                // nothing when there is no viewport. Each layout and viewport pair therefore has
                // its own grip set.
                string Name = "VDGRIPSET_" + xVDDoc.ActiveLayOut.Handle.ToStringValue() +
                    (xVDDoc.ActiveLayOut.ActiveViewPort != null ? xVDDoc.ActiveLayOut.ActiveViewPort.Handle.ToStringValue() : "");
                selection = (vdSelection)xVDDoc.ActiveLayOut.Document.Selections.FindName(Name);
                if (Create == true)
                {
                    if (selection == null)
                    {
                        selection = xVDDoc.ActiveLayOut.Document.Selections.Add(Name);
                    }
                }
                return selection;
            }
            catch (Exception)
            {
                // On failure a new selection is returned that has not been added to the document's
                // selections.
                return new vdSelection();
            }

        }
        /// <summary>
        /// Clears grips first, then calls ActionRemoveAll and a full Redraw, so removed grips are
        /// not left on screen.
        /// </summary>
        static public void gvdDocumentClearNDraw(vdDocument xVDDoc)
        {
            try
            {
                ClearSelection(xVDDoc);
                xVDDoc.ActionRemoveAll(true);
                xVDDoc.Redraw(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns grips off on every figure in the active grip set and empties the set; it does
        /// nothing when no grip set exists yet.
        /// </summary>
        public static void ClearSelection(vdDocument xVDDoc)
        {
            try
            {
                vdSelection Selection = null;
                // Create is false here, so this check never adds a selection as a side effect.
                if (GetGripSelection(false, xVDDoc) == null) return;

                Selection = GetGripSelection(false, xVDDoc);
                if (Selection != null)
                {
                    foreach (vdFigure ent in Selection)
                    {
                        // The figure is invalidated both before and after ShowGrips changes, so it
                        // is marked for repaint in each state.
                        ent.Invalidate();
                        ent.ShowGrips = false;
                        ent.Invalidate();
                    }
                    Selection.RemoveAll();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a standalone extended property with any name and value; it is not attached to a
        /// figure here.
        /// </summary>
        internal static vdXProperty SetProperty(string xName, string xValue)
        {
            try
            {
                vdXProperty xProperty = new vdXProperty();
                xProperty.Name = xName;
                xProperty.PropValue = xValue;
                return xProperty;
            }
            catch
            {
                return new vdXProperty();
            }
        }//xName must be "xName", for deleting
        /// <summary>
        /// Uses the fixed name "xName", which is the property that EraseByName and CheckEntityExist
        /// read when matching entities.
        /// </summary>
        internal static vdXProperty SetProperty(string xValue)
        {
            try
            {
                vdXProperty xProperty = new vdXProperty();
                xProperty.Name = "xName"; ;
                xProperty.PropValue = xValue;
                return xProperty;
            }
            catch
            {
                return new vdXProperty();
            }
        }//This is the most likely case, uses xName=xValue

        /// <summary>
        /// Marks every entity in the active layout whose "xName" property equals xName as deleted,
        /// then purges and redraws. Figures with no extended properties or no "xName" entry are
        /// skipped.
        /// </summary>
        public static void EraseByName(vdDocument xVDDoc, string xName)
        {
            try
            {
                foreach (vdFigure Figure in xVDDoc.ActiveLayOut.Entities)
                {
                    if (Figure.XProperties.Count == 0)
                        continue;
                    object s = Figure.XProperties["xName"];
                    if (s == null) continue;
                    // Only the stored value is trimmed; xName is compared exactly as passed, so a
                    // caller's surrounding spaces prevent a match.
                    if (s.ToString().Trim() == xName)
                        Figure.Deleted = true;
                }
                // Deleted figures are purged only after the loop has finished, so the entity
                // collection is not changed while it is being walked.
                xVDDoc.ClearEraseItems();
                BCFunctions.gvdDocumentClearNDraw(xVDDoc);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Joins PathProj, the LDT folder and the name with no extension added; on an exception it
        /// returns an empty string.
        /// </summary>
        internal static string GetFilePath(string xFileName)
        {
            try
            {
                return BelviLio.PathProj + @"\LDT\" + xFileName;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Reads a colour index from the control's text, opens the VectorDraw colour dialog on it,
        /// and writes the result back unless the dialog was cancelled.
        /// </summary>
        public static void SelectColor(Control Lbl)
        {
            try
            {
                short ColorIndex = 6;
                // When the text is not a number, TryParse sets ColorIndex to 0, so the dialog then
                // opens on index 0 rather than on 6.
                short.TryParse(Lbl.Text, out ColorIndex);
                vdColor Col = new vdColor(Color.Red);
                // A fresh palette is attached before ColorIndex is set, so SystemColor is looked
                // up through that palette.
                Col.Palette = new vdPalette();
                Col.ColorIndex = ColorIndex;

                frmColor frm = new frmColor(Col);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
                frm.Dispose();
                if (frm.DialogResult == DialogResult.Cancel) return;
                // Both the background colour and the text are taken from Col after the dialog
                // closes.
                Lbl.BackColor = Col.SystemColor;
                Lbl.Text = Col.ColorIndex.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Spreadsheet cell version: the index comes from the cell value, and the fill colour and
        /// value are written back.
        /// </summary>
        public static void SelectColor(Cell Lbl)
        {
            try
            {
                short ColorIndex = 6;
                // A null cell value throws here, and the catch ends the method with the cell
                // unchanged.
                short.TryParse(Lbl.Value.ToString(), out ColorIndex);
                vdColor Col = new vdColor(Color.Red);
                Col.Palette = new vdPalette();
                Col.ColorIndex = ColorIndex;

                frmColor frm = new frmColor(Col);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
                frm.Dispose();
                if (frm.DialogResult == DialogResult.Cancel) return;
                Lbl.FillColor = Col.SystemColor;
                Lbl.Value = Col.ColorIndex.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Recolours the control from the index in its text without any dialog; non-numeric text
        /// returns early and leaves the control as it was.
        /// </summary>
        public static void SetColor(Control Lbl)
        {
            try
            {
                short ColorIndex = 6;
                if (!short.TryParse(Lbl.Text, out ColorIndex)) return;
                vdColor Col = new vdColor(Color.Red);
                Col.Palette = new vdPalette();
                Col.ColorIndex = ColorIndex;

                Lbl.BackColor = Col.SystemColor;
                Lbl.Text = Col.ColorIndex.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes the index into the text, then lets SetColor(Control) parse it and apply the
        /// colour.
        /// </summary>
        public static void SetColor(Control Lbl, short ColorIndex)
        {
            try
            {
                Lbl.Text = ColorIndex.ToString();
                SetColor(Lbl);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// String version; a non-numeric string is still written into the text, but the colour is
        /// not changed.
        /// </summary>
        public static void SetColor(Control Lbl, string ColorIndex)
        {
            try
            {
                Lbl.Text = ColorIndex;
                SetColor(Lbl);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Returns true as soon as any entity in the active layout has an "xName" property whose
        /// trimmed value equals xName. The lookup is the same one EraseByName uses.
        /// </summary>
        public static bool CheckEntityExist(vdDocument xVDDoc, string xName)
        {
            try
            {
                /////////////////////////////////////////////
                // check if the object is already on layout
                /////////////////////////////////////////////
                foreach (vdFigure ent in xVDDoc.ActiveLayOut.Entities)
                {
                    if (ent.XProperties.Count > 0)
                    {
                        object s = ent.XProperties["xName"];
                        if (s != null)
                        {
                            if (s.ToString().Trim() == xName)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Orders points into a path by growing a chain from both ends. The first point starts the
        /// front end and its nearest neighbour starts the back end. Each step takes whichever
        /// remaining point is closest to either end. The input list is emptied as points are moved,
        /// and results are appended to RetPoints without clearing it. Fewer than two points throws
        /// inside the try, and the method returns false.
        /// </summary>
        internal static bool ReorderPoints(List<gcPoint> xPoints, ref List<gcPoint> RetPoints)//Re Order points to while its nearest neighbor.
        {
            List<gcPoint> TmpPTs;
            List<gcPoint> TmpLastPTs;

            try
            {
                TmpPTs = new List<gcPoint>();
                TmpLastPTs = new List<gcPoint>();

                // Example on a line: (0,0),(5,0),(1,0),(6,0). Front gets (0,0) and back gets
                // (1,0). (5,0) is 25 from the front but 16 from the back, so it goes to the back,
                // and (6,0) follows it. The result is (0,0),(1,0),(5,0),(6,0).
                TmpPTs.Add(xPoints[0]);
                xPoints.RemoveAt(0);
                int LastNearest = FindNearest(xPoints, TmpPTs[0]);
                TmpLastPTs.Add(xPoints[LastNearest]);
                xPoints.RemoveAt(LastNearest);

                int TryTimes = 0;
                do
                {
                    TryTimes += 1;
                    if (xPoints.Count == 0) break;
                    // Each end's nearest point is found separately; both may be the same point.
                    int TmpNest = FindNearest(xPoints, TmpPTs[TmpPTs.Count - 1]);
                    int TmpLast = FindNearest(xPoints, TmpLastPTs[TmpLastPTs.Count - 1]);
                    double L1;
                    double L2;
                    // Squared distances are compared, which gives the same order as real distances
                    // without a square root.
                    L1 = (xPoints[TmpNest].X - TmpPTs[TmpPTs.Count - 1].X) * (xPoints[TmpNest].X - TmpPTs[TmpPTs.Count - 1].X) +
                        (xPoints[TmpNest].Y - TmpPTs[TmpPTs.Count - 1].Y) * (xPoints[TmpNest].Y - TmpPTs[TmpPTs.Count - 1].Y);
                    L2 = (xPoints[TmpLast].X - TmpLastPTs[TmpLastPTs.Count - 1].X) * (xPoints[TmpLast].X - TmpLastPTs[TmpLastPTs.Count - 1].X) +
                        (xPoints[TmpLast].Y - TmpLastPTs[TmpLastPTs.Count - 1].Y) * (xPoints[TmpLast].Y - TmpLastPTs[TmpLastPTs.Count - 1].Y);
                    // On a tie L1 is not less than L2, so the point goes to the back chain.
                    if (L1 < L2)
                    {
                        TmpPTs.Add(xPoints[TmpNest]);
                        xPoints.RemoveAt(TmpNest);
                    }
                    else
                    {
                        TmpLastPTs.Add(xPoints[TmpLast]);
                        xPoints.RemoveAt(TmpLast);
                    }
                    if (xPoints.Count == 0)
                    {
                        break;
                    }
                } while (TryTimes < 9999999);
                // The front chain was built outward from the start, so it is reversed before the
                // back chain is appended to make one continuous sequence.
                TmpPTs.Reverse();
                TmpPTs.AddRange(TmpLastPTs);
                RetPoints.AddRange(TmpPTs);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Returns the index of the point with the smallest squared distance to xPoint; on ties the
        /// lower index wins. A single-item list returns 0 at once, and an empty list throws inside
        /// the try and also returns 0.
        /// </summary>
        public static int FindNearest(List<gcPoint> xPoints, gcPoint xPoint)
        {
            try
            {
                if (xPoints.Count == 1) return 0;
                int kReturn = 0;
                double MinDist = (xPoints[0].X - xPoint.X) *
                    (xPoints[0].X - xPoint.X) +
                    (xPoints[0].Y - xPoint.Y) *
                    (xPoints[0].Y - xPoint.Y);
                for (int k = 1; k < xPoints.Count; k++)
                {
                    double tmpDist = (xPoints[k].X - xPoint.X) *
                        (xPoints[k].X - xPoint.X) +
                        (xPoints[k].Y - xPoint.Y) *
                        (xPoints[k].Y - xPoint.Y);
                    if (tmpDist < MinDist)
                    {
                        MinDist = tmpDist;
                        kReturn = k;
                    }
                }
                return kReturn;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Finds the circle through three points from the slopes of chords P1-P2 and P2-P3. It
        /// returns false for a vertical chord or equal slopes, where the points are collinear. PC
        /// and Radius are changed only on the path that returns true.
        /// </summary>
        internal static bool GetArcParametersFrom3P(gPoint P1, gPoint P2, gPoint P3, ref double Radius, ref gPoint PC)
        {
            try
            {
                if (P1.x == P2.x || P3.x == P2.x)
                {
                    return false;
                }
                double y1 = (P2.y - P1.y) / (P2.x - P1.x);
                double y2 = (P3.y - P2.y) / (P3.x - P2.x);
                // Equal slopes also guarantee y2 - y1 is not zero in the centre formula, and that
                // y2 is not zero when y1 is.
                if (y2 == y1) return false;

                PC = new gPoint();
                // Example: P1(-1,0), P2(0,1), P3(1,0) give y1=1 and y2=-1. PC.x is (0 + 1 - 1) /
                // -4 = 0, then PC.y = -(0 + 0.5) + 0.5 = 0, and the radius is 1.
                PC.x = (y1 * y2 * (P1.y - P3.y) + y2 * (P1.x + P2.x) - y1 * (P2.x + P3.x)) / (2 * (y2 - y1));
                // The centre y is taken on the bisector of P1-P2, whose slope is -1/y1. A
                // horizontal first chord (y1 == 0) has a vertical bisector, so the bisector of
                // P2-P3 is used instead.
                PC.y = (y1 == 0) ? (-1) / y2 * (PC.x - (P2.x + P3.x) / 2) + (P2.y + P3.y) / 2
                    : (-1) / y1 * (PC.x - (P1.x + P2.x) / 2) + (P1.y + P2.y) / 2;
                // The radius is measured to P1; all three points lie at this distance from the
                // centre.
                Radius = Math.Sqrt((P1.x - PC.x) * (P1.x - PC.x) + (P1.y - PC.y) * (P1.y - PC.y));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Rounds down to a multiple of RoundFactor by stepping from zero in whole factors, so the
        /// loop count grows with |value| / factor. A factor outside 0.0001 to 999, or a zero value,
        /// returns the input unchanged. Factor 1: 2.3 gives 2 and -2.3 gives -3.
        /// </summary>
        internal static double MyZeroFloor(double xToBeRounded, double RoundFactor)
        {
            try
            {
                double ReturnValue = 0;
                if (RoundFactor < 0.0001 || RoundFactor > 999)
                {
                    return xToBeRounded;
                }
                if (xToBeRounded == 0)
                {
                    return xToBeRounded;
                }
                if (xToBeRounded < 0)
                {
                    do
                    {
                        // The negative branch stops at the first multiple below the value and
                        // returns it.
                        ReturnValue -= RoundFactor;
                    } while (ReturnValue >= xToBeRounded);
                    return ReturnValue;
                }
                if (xToBeRounded > 0)
                {
                    do
                    {
                        ReturnValue += RoundFactor;
                    } while (ReturnValue <= xToBeRounded);
                    // The positive branch overshoots to the first multiple above the value, then
                    // steps back one factor.
                    return ReturnValue - RoundFactor;
                }
                return xToBeRounded;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Rounds up to a multiple of RoundFactor, with the same factor range and zero shortcut as
        /// MyZeroFloor. Factor 1: 2.3 gives 3, 2 gives 2, and -2.3 gives -2.
        /// </summary>
        internal static double MyCeiling(double xToBeRounded, double RoundFactor)
        {
            try
            {
                double ReturnValue = 0;
                if (RoundFactor < 0.0001 || RoundFactor > 999)
                {
                    return xToBeRounded;
                }
                if (xToBeRounded == 0)
                {
                    return xToBeRounded;
                }
                // The first loop puts ReturnValue above the value. For a negative value it stops
                // after one step, since the first multiple is already above.
                do
                {
                    ReturnValue += RoundFactor;
                } while (ReturnValue <= xToBeRounded);
                ReturnValue += RoundFactor;
                do
                {
                    // Stepping down stops at the first multiple below the value, so adding one
                    // factor gives the smallest multiple at or above it. For 2.3, it goes 4, 3, 2,
                    // and the method returns 3.
                    ReturnValue -= RoundFactor;
                } while (ReturnValue >= xToBeRounded);
                return ReturnValue + RoundFactor;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Rounds down to a multiple of RoundFactor, as a mirror of MyCeiling. Factor 1: 2.3 gives
        /// 2, 2 gives 2, and -2.3 gives -3.
        /// </summary>
        internal static double MyFloor(double xToBeRounded, double RoundFactor)
        {
            try
            {
                double ReturnValue = 0;
                if (RoundFactor < 0.0001 || RoundFactor > 999)
                {
                    return xToBeRounded;
                }
                if (xToBeRounded == 0)
                {
                    return xToBeRounded;
                }
                // The first loop moves below the value so that the upward walk starts under it,
                // even for negative input.
                do
                {
                    ReturnValue -= RoundFactor;
                } while (ReturnValue >= xToBeRounded);
                ReturnValue -= RoundFactor;
                do
                {
                    // The upward walk stops at the first multiple above the value; one step back
                    // is the largest multiple at or below it.
                    ReturnValue += RoundFactor;
                } while (ReturnValue <= xToBeRounded);
                ReturnValue -= RoundFactor;
                return ReturnValue;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// The zero-ceiling routine rounds away from zero, but here the lower bound on the factor
        /// is 1 rather than 0.0001, so fractional factors return the input unchanged. Example with
        /// factor 1: 2.3 gives 3. For negative input, -2.3 gives -3.
        /// </summary>
        internal static double MyZeroCeiling(double xToBeRounded, double RoundFactor)
        {
            try
            {
                double ReturnValue = 0;
                // Because of this bound, a factor of 0.5 returns the input as is; MyZeroFloor
                // would accept it.
                if (RoundFactor < 1 || RoundFactor > 999)
                {
                    return xToBeRounded;
                }
                if (xToBeRounded == 0)
                {
                    return xToBeRounded;
                }
                if (xToBeRounded < 0)
                {
                    do
                    {
                        ReturnValue -= RoundFactor;
                    } while (ReturnValue >= xToBeRounded);
                    return ReturnValue;
                }
                if (xToBeRounded > 0)
                {
                    do
                    {
                        ReturnValue += RoundFactor;
                    } while (ReturnValue <= xToBeRounded);
                    return ReturnValue;
                }
                return xToBeRounded;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Builds offsets spaced OSInc apart: 0 and negatives down to xLOS first, then positives up
        /// to xROS. OSInc must be positive for either loop to end. Example: OSInc 2, xLOS -5 and
        /// xROS 4 give 0, -2, -4, 2, 4. The ref list is replaced, not appended to.
        /// </summary>
        internal static bool CalculateOffset(double OSInc, double xLOS, double xROS, ref List<double> xRetOffset)
        {
            try
            {
                xRetOffset = new List<double>();
                for (double xOffset = 0; xOffset >= xLOS; xOffset -= OSInc)
                {
                    // When xROS is zero or negative, negative offsets at or above it are left out,
                    // and so is zero.
                    if (xOffset < xROS)
                    {
                        xRetOffset.Add(xOffset);
                    }
                }
                for (double xOffset = OSInc; xOffset <= xROS; xOffset += OSInc)
                {
                    // When xLOS is positive, this drops positive offsets at or below it; zero and
                    // negatives are already left out because the first loop never runs.
                    if (xOffset > xLOS)
                    {
                        xRetOffset.Add(xOffset);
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
        /// Returns the cross product of (Start - P) and (P - End), which is twice the signed area
        /// of the triangle. The sign shows which side of Start to End the point lies on. Example:
        /// Start(0,0), End(2,0), P(1,1) gives -1*1 - (-1)*(-1) = -2.
        /// </summary>
        internal static double GetTriArea(LDTCLPoint StartCLPt, LDTCLPoint EndCLPt, gcPoint xPoint)
        {
            try
            {
                double TriArea = 0;
                TriArea = (StartCLPt.X - xPoint.X) * (xPoint.Y - EndCLPt.Y)
                          - (xPoint.X - EndCLPt.X) * (StartCLPt.Y - xPoint.Y);
                return TriArea;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Converts each point's OS, taken as a fraction of a line's full length, into a distance
        /// measured from that line's Dist. Points are matched to a line by equal CH and changed in
        /// place. A second run would convert values that are already converted.
        /// </summary>
        internal static bool UpDateOS(List<gXLine> XLines, List<gcPoint> xPoints)
        {
            try
            {
                for (int i = 0; i < XLines.Count; i++)
                {
                    List<gcPoint> ls = xPoints.FindAll(p => p.CH == XLines[i].CH);
                    double L1 = XLines[i].Dist;
                    // L1 + L2 is the full length from (XL,YL) to (XR,YR); L2 is stored only as the
                    // part beyond Dist.
                    double L2 = Math.Sqrt((XLines[i].XL - XLines[i].XR) * (XLines[i].XL - XLines[i].XR) +
                                          (XLines[i].YL - XLines[i].YR) * (XLines[i].YL - XLines[i].YR)) - L1;
                    for (int k = 0; k < ls.Count; k++)
                    {
                        double os = ls[k].OS;
                        // Example: length 10, Dist 4 and OS 0.5 give 0.5*10 - 4 = 1, rounded to
                        // four decimals.
                        ls[k].OS = Math.Round((os) * (L1 + L2) - L1, 4);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// xPoints must be sorted with OS decreasing from the first point to the last, because the
        /// guards reject an OS beyond either end, and an exact match returns that point's level.
        /// The interpolation loop looks for the first next point whose OS is below the target.
        /// </summary>
        internal static bool GetLevelRL(List<LDTCSPoint> xPoints, double OS, ref double RL)
        {
            try
            {
                // An empty list throws here and ends in the catch, which returns false.
                if (xPoints[0].OS < OS) return false;
                if (xPoints[xPoints.Count - 1].OS > OS) return false;
                for (int i = 0; i < xPoints.Count; i++)
                {
                    // Exact matches are handled first, so the interpolation below never meets a
                    // point whose OS equals the target.
                    if (xPoints[i].OS == OS)
                    {
                        RL = xPoints[i].Z;
                        return true;
                    }
                }
                for (int i = 0; i < xPoints.Count - 1; i++)
                {
                    if (xPoints[i + 1].OS < OS)
                    {
                        // Example: OS 10 at Z 100 and OS 0 at Z 90, target 4. This gives 100 +
                        // (-6)(-10)/(-10) = 94.
                        RL = xPoints[i].Z + (OS - xPoints[i].OS) * (xPoints[i + 1].Z - xPoints[i].Z) / (xPoints[i + 1].OS - xPoints[i].OS);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }//xPoints Must be sorted.
        //Serialize:
        public static void xXMLSerialize<T>(List<T> xLst, string xShortFileName)
        {
            // The name is joined by GetFilePath with no extension added; only a lowercase ".cqd"
            // is swapped for ".xml", and any other name is used as given.
            string xFileNameWithPath = GetFilePath(xShortFileName).Replace(".cqd", ".xml");
            // The stream is opened outside the try, so a failure to open the file goes to the
            // caller instead of the message box.
            FileStream rStrm = new FileStream(xFileNameWithPath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            try
            {
                // OpenOrCreate keeps existing bytes, so the file is cut to zero length first.
                // Otherwise a shorter document would leave old text after it.
                rStrm.SetLength(0);//Clear the file line
                // The serializer is built for the runtime list type, List<T>, which must match the
                // type used when reading back.
                XmlSerializer Ser = new XmlSerializer(xLst.GetType());//Define the type
                Ser.Serialize(rStrm, xLst);//Write the data
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                rStrm.Flush();
                rStrm.Dispose();
            }
        }
        //DeSerialize
        public static List<T> xXMLDeSerialize<T>(string xShortFileName)
        {
            // Mirrors xXMLSerialize's path rule. A missing file gives an empty list, and so does a
            // file that fails to deserialize, since that error is ignored.
            string xFileNameWithPath = GetFilePath(xShortFileName).Replace(".cqd", ".xml");
            List<T> xLst = new List<T>();
            if (!System.IO.File.Exists(xFileNameWithPath))
            {
                xLst = new List<T>();
                return xLst;
            }
            // As in the writer, an error opening the stream goes to the caller.
            FileStream rStrm = new FileStream(xFileNameWithPath, FileMode.Open, FileAccess.ReadWrite);
            try
            {
                XmlSerializer Ser = new XmlSerializer(xLst.GetType());
                xLst = (List<T>)Ser.Deserialize(rStrm);
            }
            catch
            {
            }
            finally
            {
                rStrm.Flush();
                rStrm.Dispose();
            }
            return xLst;
        }
        /// <summary>
        /// Writes any object as XML to an exact path. The old file is deleted first because
        /// CreateNew refuses a path that already exists. Errors are shown in a message box.
        /// </summary>
        public static void XMLSerialize(object xObject, string xFileNameWithPath)
        {
            try
            {
                if (File.Exists(xFileNameWithPath))
                {
                    File.Delete(xFileNameWithPath);
                }

                FileStream stream = new FileStream(xFileNameWithPath, FileMode.CreateNew, FileAccess.Write);
                XmlSerializer xml = new XmlSerializer(xObject.GetType());
                xml.Serialize(stream, xObject);
                stream.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// xObject gives the serializer its type and is also the fallback: it is returned unchanged
        /// when the file is missing or reading fails.
        /// </summary>
        public static object XMLDeserialize(object xObject, string xFileNameWithPath)
        {
            try
            {
                if (!File.Exists(xFileNameWithPath)) return xObject;
                FileStream stream = new FileStream(xFileNameWithPath, FileMode.Open, FileAccess.Read);
                XmlSerializer xml = new XmlSerializer(xObject.GetType());
                xObject = xml.Deserialize(stream);
                stream.Close();
                return xObject;
            }
            catch (Exception)
            {
                return xObject;
            }
        }
        /// <summary>
        /// Like XMLDeserialize, but returns null instead of the template when the file is missing
        /// or reading fails.
        /// </summary>
        public static object Deserialize(object xObject, string xFileName)
        {
            try
            {
                if (!File.Exists(xFileName))
                {
                    return null;
                }
                FileStream stream = new FileStream(xFileName, FileMode.Open, FileAccess.Read);
                XmlSerializer xml = new XmlSerializer(xObject.GetType());
                object Bdat = xml.Deserialize(stream);
                stream.Close();
                return Bdat;
            }
            catch (Exception)
            {
                xObject = new object();
                return null;
            }
        }

        /// <summary>
        /// Writes the grid as comma-separated text: a header row of column titles, then one line
        /// per row. Every cell, including the last, is followed by a comma; null cells become empty
        /// fields, and values are not quoted. Any existing file is overwritten.
        /// </summary>
        internal static bool WriteDGVToFile(DataGridView DGV, string xFileName)
        {
            try
            {
                // A grid with no columns writes no file and returns false.
                if (DGV.Columns.Count == 0) return false;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < DGV.ColumnCount; i++)
                {
                    sb.Append(DGV.Columns[i].HeaderText + ",");
                }
                sb.Append(Environment.NewLine);
                for (int i = 0; i < DGV.RowCount; i++)
                {
                    for (int k = 0; k < DGV.ColumnCount; k++)
                    {
                        if (DGV.Rows[i].Cells[k].Value != null)
                        {
                            sb.Append(DGV.Rows[i].Cells[k].Value.ToString() + ",");
                        }
                        else
                        {
                            sb.Append("" + ",");
                        }
                    }
                    sb.Append(Environment.NewLine);
                }
                StreamWriter sw = new StreamWriter(xFileName);
                sw.Write(sb);
                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Moves every file in the project folder whose name starts with xPartialFileName into a
        /// BackUp_Files subfolder, creating it when needed. The files are moved, not copied, and
        /// subfolders are not searched.
        /// </summary>
        public static void BackUpFiles(string xPartialFileName)
        {
            try
            {
                try
                {
                    List<string> ls = Directory.GetFiles(BelviLio.PathProj).ToList();
                    // The prefix is tested against the bare file name, not the full path.
                    List<string> ls1 = ls.FindAll(p => Path.GetFileName(p).StartsWith(xPartialFileName)).ToList();
                    string TPath = BelviLio.PathProj + @"\BackUp_Files";
                    if (!Directory.Exists(TPath))
                    {
                        Directory.CreateDirectory(TPath);
                    }
                    for (int i = 0; i < ls1.Count; i++)
                    {
                        string TTPath = TPath + @"\" + Path.GetFileName(ls1[i]);
                        try
                        {
                            // File.Move throws if the target name already exists in the backup
                            // folder; that file is then left in place and the loop goes on.
                            File.Move(ls1[i], TTPath);
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }
            }
            finally
            {
            }
        }//Backup all file with partial names
        /// <summary>
        /// Returns the bounding box of the points through the ref parameters, starting from the
        /// first point. An empty list throws on that first read, and all four values stay as the
        /// caller passed them.
        /// </summary>
        internal static void FindMinXMinYOfPointGroup(System.Collections.Generic.List<gcPoint> xPointList,
            ref double XRight, ref double XLeft,
            ref double YTop, ref double YBottom)
        {
            try
            {
                XRight = xPointList[0].X; YTop = xPointList[0].Y; XLeft = xPointList[0].X; YBottom = xPointList[0].Y;
                for (int i = 0; i < xPointList.Count; i++)
                {
                    if (xPointList[i].X < XLeft)
                    {
                        XLeft = xPointList[i].X;
                    }
                    if (xPointList[i].Y < YBottom)
                    {
                        YBottom = xPointList[i].Y;
                    }
                    if (xPointList[i].X > XRight)
                    {
                        XRight = xPointList[i].X;
                    }
                    if (xPointList[i].Y > YTop)
                    {
                        YTop = xPointList[i].Y;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Finds the lowest and highest CH across the list from PointGroups.GetList(); it returns
        /// false without changing the refs when that list is empty.
        /// </summary>
        internal static bool FindMinMaxCh(ref double xMinCh, ref double xMaxCh)
        {
            try
            {
                List<gcPoint> xPoints = PointGroups.GetList();
                if (xPoints.Count == 0) return false;
                xMinCh = xPoints[0].CH;
                xMaxCh = xPoints[0].CH;
                for (int i = 0; i < xPoints.Count; i++)
                {
                    if (xPoints[i].CH < xMinCh)
                    {
                        xMinCh = xPoints[i].CH;
                    }

                    if (xPoints[i].CH > xMaxCh)
                    {
                        xMaxCh = xPoints[i].CH;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }//NEW FUNCTION JUST TO USE NEW POINTGROUPS.
        /// <summary>
        /// Same as Deserialize, except a missing file returns the template object, while a read
        /// failure still returns null.
        /// </summary>
        public static object xXML_Obj_Deserialize(object xObject, string xFileNameWithPath)
        {
            try
            {
                if (!File.Exists(xFileNameWithPath)) return xObject;
                FileStream stream = new FileStream(xFileNameWithPath, FileMode.Open, FileAccess.Read);
                XmlSerializer xml = new XmlSerializer(xObject.GetType());
                object Bdat = xml.Deserialize(stream);
                stream.Close();
                return Bdat;
            }
            catch (Exception)
            {
                xObject = new object();
                return null;
            }
        }//New Deserializer using less code. uses a Try Catch
        /// <summary>
        /// Same as XMLSerialize, but the using block closes the stream even when serializing
        /// throws.
        /// </summary>
        public static void xXML_Obj_Serialize(object xObject, string xFileNameWithPath)
        {
            try
            {
                if (File.Exists(xFileNameWithPath))
                    File.Delete(xFileNameWithPath);
                using (FileStream stream = new FileStream(xFileNameWithPath, FileMode.CreateNew, FileAccess.Write))
                {
                    XmlSerializer xml = new XmlSerializer(xObject.GetType());
                    xml.Serialize(stream, xObject);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }//New Serializer using less code, use a try catch.
        /// <summary>
        /// Opens the file with the program the shell associates with it; a missing file or a failed
        /// start does nothing.
        /// </summary>
        public static void OpenFile(string xFileNameWithPath)
        {
            try
            {
                if (!File.Exists(xFileNameWithPath))
                    return;
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo = new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = xFileNameWithPath,
                    UseShellExecute = true
                };
                proc.Start();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// This is an even-odd ray test on crossings to the left of P. The loop covers consecutive
        /// pairs only, so the polygon is closed only if the last point repeats the first. The
        /// starting value of false means an odd number of crossings returns true.
        /// </summary>
        internal static bool ISPointInPolygon(List<gcPoint> xLst, gcPoint P)
        {
            // Starts false, so each crossing to the left flips the result, and an odd number ends
            // as true.
            bool _Result = false;
            try
            {
                double X;
                for (int i = 0; i < xLst.Count - 1; i++)
                {
                    // The edge must straddle P.Y with one end strictly below, so a vertex at
                    // exactly P.Y counts for one edge only. The two Y values also differ, so the
                    // division below cannot be by zero.
                    if (xLst[i].Y < P.Y && xLst[i + 1].Y >= P.Y || xLst[i + 1].Y < P.Y && xLst[i].Y >= P.Y)
                    {
                        // X is where the edge crosses the horizontal line through P. Example:
                        // square (0,0),(2,0),(2,2),(0,2),(0,0) with P(1,1). Only the edges at x=2
                        // and x=0 cross; x=0 is left of P, so there is one crossing and the result
                        // is true.
                        X = xLst[i + 1].X + ((P.Y - xLst[i + 1].Y) / (xLst[i].Y - xLst[i + 1].Y) * (xLst[i].X - xLst[i + 1].X));
                        if (X < P.X)
                            _Result = !_Result;
                    }
                }
                return _Result;
            }
            catch
            {
                return false;
            }
        }
    }
}
