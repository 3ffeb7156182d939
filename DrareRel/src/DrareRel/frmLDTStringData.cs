using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using System.Drawing;
using System.Xml.Serialization;


using System.Xml;


using System.Linq;

namespace DrareRel
{
    public partial class frmLDTStringData : Form
    {
        /// <summary>
        /// These are filled by Validation3 and passed to UpdateNode.
        /// </summary>
        double mX = 0, mY = 0, mZ = 0;
        private int mFlag = 0;
        private string mCaller = "";

        /// <summary>
        /// This field is static, so every instance shares one document, and constructing another
        /// form replaces it for any form already open.
        /// </summary>
        static vdDocument mDocument;
        
        public frmLDTStringData(vdDocument xDocument)
        {
            try
            {
                InitializeComponent();
                mDocument = xDocument;
            }
            catch { }
        }


        private void frmLDTStringData_Load(object sender, EventArgs e)
        {
            try
            {
                gEntitys.PopTV(TVString, "STR");
            
                // Called directly so that the tab shown at open gets its tree and selection.
                TC_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                
            }
        }

        private void btnStrExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch {

            }
        }

        private void mnuStrMainWriteToFile_Click(object sender, EventArgs e)
        {
            try
            {
                // With a string named Kerb this gives Drive + PrjName + "\Reports\STR-Kerb.CSV".
                // The offset export builds the same path with a lower-case extension, and on
                // Windows both name the same file.
                string xFile = BelviLio.Drive + BelviLio.PrjName + "\\Reports\\" + "STR" + "-" + Strings.Name + ".CSV";
                if (BCFunctions.WriteDGVToFile(DGVStringData, xFile))
                {
                    BCFunctions.OpenFile(xFile);
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog MyDialog = new OpenFileDialog();
                MyDialog.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                MyDialog.Filter = "CSV|*.csv";
                MyDialog.DefaultExt = "*.csv";
                MyDialog.ShowDialog();

                string fname = string.Empty;

                this.Cursor = Cursors.WaitCursor;

                if (MyDialog.FileName != "" && MyDialog.FileName != null)
                {
                    fname = MyDialog.FileName;

                    if (Strings.ReadFromFile(fname))
                    {//add to grid view
                        Strings.PopDGV(DGVStringData);

                        string xSerial = BCFunctions.GetFullFileName("STR-" + Strings.Name);

                        Strings.xSerialize();
                    }
                }
            }
            catch (Exception ex)
            {
                
            }

            // This reset sits outside the try, so it also runs after a caught exception.
            this.Cursor = Cursors.Default;

        }

        private void btnDeleteNode_Click(object sender, EventArgs e)
        {
            try
            {
                // The node is found by the X and Y of the first selected cell's row, not by row
                // index. With no selection, SelectedCells[0] throws and the catch ends the handler
                // without a message.
                int xIndex = DGVStringData.SelectedCells[0].RowIndex;
                double xCH = Convert.ToDouble(DGVStringData.Rows[xIndex].Cells["X"].Value.ToString());
                double yCH = Convert.ToDouble(DGVStringData.Rows[xIndex].Cells["Y"].Value.ToString());

                Strings.Delete(xCH, yCH, true);

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();

            }
            catch (Exception ex)
            {
                
            }
        }

        private void reorderPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Strings.ReOrder();

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();

                Strings.xSerialize ();
            }
            catch (Exception ex)
            {
                
            }
        }

        private void reverseDirectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Strings.Reverse();

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();

                Strings.xSerialize();
            }
            catch (Exception ex)
            {
                
            }
        }

        private void importFromCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTPtsImportFromCodes MyFrm = new frmLDTPtsImportFromCodes(mDocument, "STR");
                MyFrm.ShowDialog();

                // The grid reloads only when a string node is selected after the import dialog
                // closes.
                if (TVString.SelectedNode != null)
                {
                    // Taken from the node Name, whereas TVString_AfterSelect uses the node Text.
                    Strings.Name = TVString.SelectedNode.Name;
                    Strings.ReCalculateCH(3, 0);

                    DGVStringData.AutoGenerateColumns = true;
                    Strings.PopDGV(DGVStringData);

                    DGVStringData.Refresh();
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        private void mnuStrMainDeleteNode_Click(object sender, EventArgs e)
        {
            try
            {
                btnDeleteNode_Click(sender, e);
            }
            catch (Exception ex)
            {
                
            }
        }

        

        private void DeleteString()
        {
            try
            {
                if (TVString.SelectedNode == null )
                {
                    MessageBox.Show("Please Select Strings To Delete", "CalQuan");
                    return;
                }

                DeleteStrings1(TVString.SelectedNode.Name);


               
            }
            catch (Exception ex)
            {
                
            }
        }

        private void DeleteStrings1(string xSTR)
        {
            try
            {
                DialogResult result = MessageBox.Show("Delete All Data For String " + xSTR + " Are You Sure ..?", "CalQuan", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    // The columns are cleared so the grid shows nothing of the string being
                    // erased.
                    DGVStringData.Columns.Clear();

                    Strings.Clear(true);
                    // Both the string entity and its text entity are erased by name: "STR-" plus
                    // the node name, and the same with "_Text".
                    BCFunctions.EraseByName(mDocument, "STR-" + xSTR);
                    BCFunctions.EraseByName(mDocument, "STR-" + xSTR + "_Text");

                    mDocument.ClearEraseItems();

                    // Any grips are dropped so none remain on the erased entities.
                    vdSelection xGrip = mDocument.GetGripSelection();
                    if (xGrip.Count > 0)
                    {
                        xGrip.RemoveAll();
                        xGrip.Invalidate();
                    }


                    BCFunctions.gvdDocumentClearNDraw(mDocument);
                }
                
                 

            }
            catch (Exception ex)
            {
             }
             
        }

        private void mnuStrMainDeleteStrings_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteString();
            }
            catch (Exception ex)
            {
                
            }
        }

        private void TSAssignZValue_Click(object sender, EventArgs e)
        {
            try
            {
                Strings.AssignZValue();

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();
            }
            catch (Exception ex)
            {
                
            }
        }

        private void btnCloseString_Click(object sender, EventArgs e)
        {
            try
            {
                // The redraw and grid refresh happen only when Close reports success.
                if(Strings.Close())
                {
                    Strings.Draw(mDocument);

                    Strings.PopDGV(DGVStringData);

                    DGVStringData.Refresh();
                }
            }
            catch 
            {
            }
        }

        private void MSCalcZFromTinNearest_Click(object sender, EventArgs e)
        {
            try
            {
                Strings.CalcZFromTinNearest();

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();
            }
            catch {
                
            }
        }

        private void MSScaleXYZ_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTInputBox MyFrm = new frmLDTInputBox("Scale Points X,Y,Z", "Please Enter X Or Y Or Z To Move","X",1);
                MyFrm.ShowDialog();

                // The answer comes back through BelviLio.InputValue, and an empty value ends the
                // command without changes.
                if (BelviLio.InputValue == "") return;

                // The input is trimmed and lower-cased, so " X " is accepted as x.
                string xDir = BelviLio.InputValue.Trim().ToLower();

                if (xDir != "x" && xDir != "y" && xDir != "z")
                {
                    MessageBox.Show("Invalid Column Name", "CalQuan");
                    return;
                }

                frmLDTInputBox MyFrm1 = new frmLDTInputBox("Scale Points X,Y,Z", "Please Enter Multiplying Factor","2",1);
                MyFrm1.ShowDialog();

                if (BelviLio.InputValue == "") return;

                double xScale;

                // A factor that does not parse ends the command without a message.
                if (!double.TryParse(BelviLio.InputValue, out xScale)) return;

                Strings.ScaleData(xDir, xScale);

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();

                
            }

            
            catch
            {
                
            }
        }

        private void MSMoveXYZ_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTInputBox MyFrm = new frmLDTInputBox("Move Points X,Y,Z", "Please Enter X Or Y Or Z To Move","X",1);
                MyFrm.ShowDialog();

                if (BelviLio.InputValue == "") return;

                string xDir = BelviLio.InputValue.Trim().ToLower();

                if (xDir != "x" && xDir != "y" && xDir != "z")
                {
                    MessageBox.Show("Invalid Column Name", "CalQuan");
                    return;
                }

                frmLDTInputBox MyFrm1 = new frmLDTInputBox("Move Points X,Y,Z", "Please Enter Move Distance","2",1);
                MyFrm1.ShowDialog();

                if (BelviLio.InputValue == "") return;

                double xDist;

                // A distance that does not parse ends the command without a message.
                if (!double.TryParse(BelviLio.InputValue, out xDist)) return;

                Strings.MoveData(xDir, xDist);

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();

            }

            catch
            {

            }
        }

        /// <summary>
        /// All three boxes must be non-empty and numeric. Each TryParse writes its field as it
        /// goes, so on a failure the earlier fields hold new values and the failed one is set to 0.
        /// </summary>
        private bool Validation3()
        {
            try
            {
                if (txtX.Text == "" || txtY.Text == "" || txtZ.Text == "")
                {
                    return false;
                }

                if (!(double.TryParse(txtX.Text.Trim(), out mX))) return false;
                if (!(double.TryParse(txtY.Text.Trim(), out mY))) return false;
                if (!(double.TryParse(txtZ.Text.Trim(), out mZ))) return false;


                return true;
                
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        private void btnUpdateNode_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validation3()) return;

                Point xCell = DGVStringData.CurrentCellAddress;
                // Here the node is found by its Chainage value. With no current cell,
                // CurrentCellAddress.Y is -1 and Rows[-1] throws, which the catch below absorbs.
                double xCH = Convert.ToDouble(DGVStringData.Rows[xCell.Y].Cells["Chainage"].Value.ToString());

                Strings.UpdateNode(xCH, mX, mY, mZ, true);

                Strings.PopDGV(DGVStringData);

                DGVStringData.Refresh();
            }
            catch (Exception ex)
            {
                
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                btnUpdateNode_Click(sender, e);
            }
            catch { }
        }

        private void DGVStringData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1, so the lookup throws and the boxes keep their
                // previous values.
                txtX.Text = DGVStringData.Rows[e.RowIndex].Cells["X"].Value.ToString();
                txtY.Text = DGVStringData.Rows[e.RowIndex].Cells["Y"].Value.ToString();
                txtZ.Text = DGVStringData.Rows[e.RowIndex].Cells["Z"].Value.ToString();
            }
            catch (Exception ex)
            {
                
            }
        }

        private void MStripWriteToFileAll_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                
            }
        }

        private void MSAutoGenerateBoundary_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult xResult = MessageBox.Show("Do You Want To Generate Boundary For " + PointGroups.Name, "CalQuan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (xResult == DialogResult.Yes)
                {
                    string xName = PointGroups.Name + "-Bnd";
                    // The entity is added only when no STR entity has this name, so regenerating
                    // reuses the existing one.
                    if (gEntitys.GetList().Find(p => p.gEntityType == "STR" && p.gEntityName == xName) == null)
                    {
                        gEntitys.AddStrEntity("STR", xName, "8", "SOLID");
                    }

                    // Set before the generate and draw calls, neither of which takes a name.
                    Strings.Name = xName;
                    LDTPtsAlnBndStrFunctions.AutoGenerateBoundary();
                    Strings.Draw(mDocument);

                    gEntitys.PopTV(TVString, "STR");
                    // This raises TVString_AfterSelect, which loads the boundary into the grid.
                    // PopTV has to run first so that the node exists.
                    TVString.SelectedNode = TVString.Nodes[xName];

                    DGVStringData.Refresh();

                    BCFunctions.gvdDocumentClearNDraw(mDocument);
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        private void mnuImportLandXML_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog MyDialog = new OpenFileDialog();

                MyDialog.InitialDirectory = BelviLio.Drive + BelviLio.PrjName;
                MyDialog.Filter = "XML|*.xml";
                MyDialog.ShowDialog();

                if (MyDialog.FileName == "") return;

                this.Cursor = Cursors.WaitCursor;

                string xLandXMLFileName = MyDialog.FileName;

                // Master strings are imported before 3D strings, and each pass loads and parses
                // the file again.
                popLandXMLMasterStrings3(xLandXMLFileName);

                popLandXML3dStrings3(xLandXMLFileName);

                // The imported strings join the list, the last one current and shown.
                TC_SelectedIndexChanged(sender, e);

            }
            catch (Exception ex)
            {
                
            }

            // A cancelled dialog returns before the wait cursor is set, so that path needs no
            // reset.
            this.Cursor = Cursors.Default;
        }

        private void popLandXMLMasterStrings3(string xLandXMLFileName)
        {
            try
            {
                XmlDataDocument xDoc = new XmlDataDocument();
                // With no resolver, DTDs and external entities referenced by the file are not
                // fetched.
                xDoc.XmlResolver = null;

                xDoc.Load(xLandXMLFileName);

                XmlNodeList xNodes = xDoc.GetElementsByTagName("Property");

                string xPntList = string.Empty;
                string xChainage = string.Empty;
                string xStrName = string.Empty;

                foreach (XmlNode xNode in xNodes)
                {
                    XmlAttribute xNodeName = xNode.Attributes["label"];
                    XmlAttribute xNodeValue = xNode.Attributes["value"];
                    if (xNodeName != null && xNodeValue != null)
                    {
                        if (xNodeName.Value == "type" && xNodeValue.Value == "MXMasterString")
                        {
                            XmlNode xParentNode = xNode.ParentNode;
                            XmlNode xGranParent = xParentNode.ParentNode;

                            if (xGranParent != null)
                            {
                                XmlAttribute xStrNode = xGranParent.Attributes["name"];
                                if (xStrNode != null)
                                {
                                    // The master string matched before this one is saved first.
                                    if (xStrName != "") { xLXMLAddMDataToList3(xStrName, xPntList, xChainage); Strings.Name = xStrName; Strings.xSerialize(); }
                                    // When the grandparent holds several PntList3D children, the
                                    // last one wins.
                                    foreach (XmlNode x3dStr in xGranParent.ChildNodes)
                                    {
                                        if (x3dStr.Name == "PntList3D")
                                        {
                                            xPntList = x3dStr.InnerText;
                                        }
                                    }

                                    gEntitys.AddStrEntity("STR", xStrNode.Value, "0", "SOLID");

                                    Strings.Clear (false);

                                    xStrName = xStrNode.Value;
                                }
                            }
                        }

                        if (xNodeName.Value == "chainage")
                        {
                            xChainage = xNodeValue.Value;
                        }
                    }
                }
                // The last master string is saved after the loop. Each string takes the last
                // "chainage" value seen before the next match.
                xLXMLAddMDataToList3(xStrName, xPntList, xChainage);

                Strings.Name = xStrName;

                Strings.xSerialize();

                
            }
            catch (Exception ex)
            {
                
            }
        }

        private void popLandXML3dStrings3(string xLandXMLFileName)
        {
            try
            {
                XmlDataDocument xDoc = new XmlDataDocument();
                xDoc.XmlResolver = null;

                xDoc.Load(xLandXMLFileName);

                XmlNodeList xNodes = xDoc.GetElementsByTagName("Property");

                string xPntList = string.Empty;

                string xStrName = string.Empty;

                foreach (XmlNode xNode in xNodes)
                {
                    XmlAttribute xNodeName = xNode.Attributes["label"];
                    XmlAttribute xNodeValue = xNode.Attributes["value"];
                    if (xNodeName != null && xNodeValue != null)
                    {
                        if (xNodeName.Value == "type" && xNodeValue.Value == "MX3dString")
                        {
                            XmlNode xParentNode = xNode.ParentNode;
                            XmlNode xGranParent = xParentNode.ParentNode;

                            if (xGranParent != null)
                            {
                                XmlAttribute xStrNode = xGranParent.Attributes["name"];
                                if (xStrNode != null)
                                {
                                    // Each PntList3D child is cleared, filled, named and
                                    // serialized before the next one clears the list again, so
                                    // every 3D string is saved on its own.
                                    foreach (XmlNode x3dStr in xGranParent.ChildNodes)
                                    {
                                        if (x3dStr.Name == "PntList3D")
                                        {
                                            xStrName = xStrNode.Value;
                                            xPntList = x3dStr.InnerText;

                                            gEntitys.AddStrEntity("STR", xStrNode.Value, "0", "SOLID");

                                            Strings.Clear(false);

                                            xStrName = xStrNode.Value;
                                            // An empty chainage text leaves every point of these
                                            // strings at -99999.
                                            xLXMLAddMDataToList3(xStrName, xPntList, "");

                                            Strings.Name = xStrName;

                                            Strings.xSerialize();
                                        }
                                    }

                                   
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                
            }
        }

        private void xLXMLAddMDataToList3(string xName, string LXMLData, string CHData)
        {
            try
            {
                string[] xArr = LXMLData.Split(new char[] { ' ' });
                string[] xCArr = CHData.Split(new char[] { ' ' });

                // Tokens are taken in triples, with point i using tokens 3i, 3i+1 and 3i+2. So "10
                // 20 5 11 21 6" yields (10,20,5) and (11,21,6). The first token that is missing or
                // fails conversion throws and ends the loop, and points already added stay in the
                // list.
                for (int i = 0; i < LXMLData.Length - 3; i++)
                {
                    double xCH = -99999;
                    // Chainage comes from the matching position of CHData only when that text is
                    // longer than one character and holds that position. Otherwise the point gets
                    // -99999.
                    if (CHData.Length > 1 && i < xCArr.Length)
                    {
                        xCH = Convert.ToDouble (xCArr[i]);
                    }

                    Strings.Add(new gStringPoint(xCH,Convert.ToDouble(xArr[3 * i]), Convert.ToDouble (xArr[3 * i + 1]), Convert.ToDouble (xArr[3 * i + 2]), ""));
                }
            }
            catch (System.Exception ex)
            {
                               
            }
        }

        private void mnuStrMainSelStr_Click(object sender, EventArgs e)
        {
            try
            {
                frmLDTEntities MyFrm = new frmLDTEntities(mDocument,"STR");
                MyFrm.ShowDialog();
                // The list and the grid follow the string chosen, added or deleted.
                TC_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                
            }
        }

        private void mnuStrExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch { }
        }

        private void TC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (TC.SelectedTab == tabStringData)
                {
                    gEntitys.PopTV(TVString, "STR");
                    // Assigning SelectedNode raises AfterSelect, which sets Strings.Name and
                    // refills the grid. Nodes[key] returns null for a name with no node, which
                    // clears the selection.
                    TVString.SelectedNode = TVString.Nodes[Strings.Name];
                }
                else if (TC.SelectedTab == tabCalcOS)
                {
                    gEntitys.PopTV(TVOS, "STR");
                    TVOS.SelectedNode = TVOS.Nodes[Strings.Name];
                    lblCalcOSAlignment.Text = Alignments.Name;
                }
                // The tab index is saved as a string under the per-user application registry key
                // each time the tab changes.
                Application.UserAppDataRegistry.SetValue("FrmLDTAlnHIPDataTabIndex", TC.SelectedIndex.ToString());
            }
            catch
            {
            }
        }

        private void btnCalcOSExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void lblCalcOSAlignment_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmLDTEntities MyFrm = new frmLDTEntities(mDocument, "ALN");
                MyFrm.ShowDialog();
                MyFrm.Dispose();
                // The label is re-read from Alignments.Name after the dialog closes.
                lblCalcOSAlignment.Text = Alignments.Name;
            }
            catch (Exception ex)
            {

            }
        }

        private void chkLstCalcOSStrings_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

            }
        }

        private void SetControls5()
        {
            try
            {
                DGVPointsCalcOff.Columns["Chainage"].Width = 90;
                DGVPointsCalcOff.Columns["X"].Width = 90;
                DGVPointsCalcOff.Columns["Y"].Width = 90;
                DGVPointsCalcOff.Columns["Z"].Width = 90;
                DGVPointsCalcOff.Columns["Remark"].Width = 80;

                // These names must match the columns that PopDGV generated. A missing one throws,
                // and the widths after it are not set.
                DGVPointsCalcOff.Columns["V"].Visible = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void btnCalculateOS_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> xStrNames = new List<string>();
                // Only root nodes are examined. Checked nodes win, and the selected node is used
                // only when none is checked.
                foreach (TreeNode xNode in TVOS.Nodes)
                    if (xNode.Checked)
                        xStrNames.Add(xNode.Name);

                if(xStrNames.Count == 0)
                {
                    if (TVOS.SelectedNode == null)
                    {
                        MessageBox.Show("Please Check String To Calculate Offset" , "CalQuan");
                        return;
                    }
                    xStrNames.Add(TVOS.SelectedNode.Name);

                }
                this.Cursor = Cursors.WaitCursor;

                List<gcPoint> xPoints = new List<gcPoint>();
                string xPgName = "PTS_Strings-OS";

                foreach (string xStrName in xStrNames)
                {
                    xPoints.AddRange(Strings.xCalculateOS(xStrName, XLines.GetList()));
                }
                // Returning here skips creating the point group, and finally still restores the
                // cursor.
                if (xPoints.Count == 0) return;

                // The group is created once under the fixed name, and later runs add to the same
                // group.
                if (!gEntitys.CheckEntityExist("PTS", xPgName  ))
                {
                    gEntitys.AddPtsEntity("PTS",xPgName , "4", "34", "0.1", Alignments.mAlnInc * 5);
                }

                PointGroups.Name = xPgName;

                // Point numbers are overwritten with 0-based strings across all strings in order:
                // "0", "1", "2" and so on.
                for (int i = 0; i < xPoints.Count; i++) xPoints[i].PtNo = i.ToString();

                PointGroups.AddPoints(xPoints, true);

                TSLabel.Text = "CalCulated";
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void mnuCalcOSToolsCalc_Click(object sender, EventArgs e)
        {
            try
            {
                btnCalculateOS_Click(sender, e);
            }
            catch (Exception ex)
            {

            }
        }

        private void TVString_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                BCFunctions.TVDrawNode(sender, e);
            }
            catch { }
        }

        private void TVString_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if(TVString.SelectedNode == null  ) return;

                Strings.Name = TVString.SelectedNode.Text;

                Strings.PopDGV(DGVStringData);
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user rather than swallowed.
                MessageBox.Show(ex.Message);
            }
        }

        private void TVOS_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                
                // The text is trimmed here, while other handlers key strings by the node Name.
                Strings.Name = TVOS.SelectedNode.Text.Trim();

                Strings.ReCalculateCH(3, 0);

                DGVPointsCalcOff.AutoGenerateColumns = true;

                Strings.PopDGV(DGVPointsCalcOff);

                SetControls5();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnuCalcOSToolsDelAll_Click(object sender, EventArgs e)
        {
            try
            {
                Strings.Clear(false);
                DGVPointsCalcOff.Columns.Clear();
            }
            catch (Exception ex)
            {

            }
        }

        private void mnuCalcOsToolsWriteToFile_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same file name as the string export, since the differing extension
                // case does not make a different file on Windows.
                string xFile = BelviLio.Drive + BelviLio.PrjName + "\\Reports\\" + "STR" + "-" + Strings.Name + ".csv";
                if (BCFunctions.WriteDGVToFile(DGVPointsCalcOff, xFile))
                {
                    BCFunctions.OpenFile(xFile);
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
