using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace DrareRel
{
    /// <summary>
    /// Picks, adds, updates or deletes an alignment ("ALN"), point group ("PTS") or string ("STR")
    /// of gEntitys. Select makes the chosen one current: Alignments.Name (with its increment and
    /// offsets, and its data loaded), PointGroups.Name or Strings.Name. Closing without Select
    /// leaves the current one as it was, unless it was deleted.
    /// </summary>
    public partial class frmLDTEntities : Form
    {
        private vdDocument mDocument;
        private string mType;

        public frmLDTEntities(vdDocument xDocument, string xType)
        {
            InitializeComponent();
            mDocument = xDocument;
            mType = xType;
            try
            {
                SetControls();
                // The document's line types fill the list; without any, SOLID is offered.
                BCFunctions.PopLineTypes(mDocument, cboLineType);
                PopList(xGetCurrent());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows only the properties the type has: points have a style, size and scan radius,
        /// strings a line type, alignments two colours, a line type and the design values.
        /// </summary>
        private void SetControls()
        {
            bool xPts = mType == "PTS";
            bool xAln = mType == "ALN";
            if (xPts) this.Text = "Point Groups";
            else if (xAln) this.Text = "Alignments";
            else this.Text = "Strings";

            lblPtStyle.Visible = txtPtStyle.Visible = xPts;
            lblPtSize.Visible = txtPtSize.Visible = xPts;
            lblScanRadius.Visible = txtScanRadius.Visible = xPts;
            lblLineType.Visible = cboLineType.Visible = !xPts;
            lblColor2Caption.Visible = lblColor2.Visible = xAln;
            lblHIPR.Visible = txtHIPR.Visible = xAln;
            lblLS1.Visible = txtLS1.Visible = xAln;
            lblLS2.Visible = txtLS2.Visible = xAln;
            lblInc.Visible = txtInc.Visible = xAln;
            lblLOS.Visible = txtLOS.Visible = xAln;
            lblROS.Visible = txtROS.Visible = xAln;
            lblVerScale.Visible = txtVerScale.Visible = xAln;
            if (xAln) lblColorCaption.Text = "HIP Colour";
        }

        private string xGetCurrent()
        {
            if (mType == "ALN") return Alignments.Name;
            if (mType == "PTS") return PointGroups.Name;
            return Strings.Name;
        }

        private void PopList(string xSelect)
        {
            gEntitys.PopLst(lstEntities, mType);
            // Without a current entry the first one is shown, so its values seed a new one.
            int xIndex = lstEntities.Items.IndexOf(xSelect ?? "");
            if (xIndex == -1 && lstEntities.Items.Count > 0) xIndex = 0;
            if (xIndex > -1) lstEntities.SelectedIndex = xIndex;
        }

        private string xSelected()
        {
            if (lstEntities.SelectedItem == null) return "";
            return lstEntities.SelectedItem.ToString();
        }

        private void lstEntities_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string xName = xSelected();
                if (xName == "") return;
                gEntity xEnt = gEntitys.GetEntityDetails(mType, xName);
                txtName.Text = xName;
                BCFunctions.SetColor(lblColor, xEnt.gEntityColor);
                if (mType == "PTS")
                {
                    txtPtStyle.Text = xEnt.gPointStyle;
                    txtPtSize.Text = xEnt.gPointSize;
                    txtScanRadius.Text = Convert.ToString(xEnt.gScanRadius);
                }
                else
                {
                    cboLineType.Text = xEnt.gEntityLineType;
                }
                if (mType == "ALN")
                {
                    BCFunctions.SetColor(lblColor2, xEnt.gEntityColor2);
                    txtHIPR.Text = Convert.ToString(xEnt.gHIPR);
                    txtLS1.Text = Convert.ToString(xEnt.gHIPLS1);
                    txtLS2.Text = Convert.ToString(xEnt.gHIPLS2);
                    txtInc.Text = Convert.ToString(xEnt.gInc);
                    txtLOS.Text = Convert.ToString(xEnt.gLOS);
                    txtROS.Text = Convert.ToString(xEnt.gROS);
                    txtVerScale.Text = Convert.ToString(xEnt.gVerScale);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Makes the selected entity current. An alignment also takes its increment, offsets and
        /// vertical scale from its entity and is loaded, since the forms show its data next.
        /// </summary>
        internal bool xSelect()
        {
            try
            {
                string xName = xSelected();
                if (xName == "") return false;
                if (mType == "ALN")
                {
                    gEntity xEnt = gEntitys.GetEntityDetails("ALN", xName);
                    Alignments.Name = xName;
                    Alignments.mAlnInc = xEnt.gInc;
                    Alignments.mLOS = xEnt.gLOS;
                    Alignments.mROS = xEnt.gROS;
                    Alignments.mVerScale = xEnt.gVerScale;
                    Alignments.Deserialize();
                }
                else if (mType == "PTS") PointGroups.Name = xName;
                else Strings.Name = xName;
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Adds a new entity named in the Name box with the properties shown. False when the name
        /// is empty or taken, or a number does not parse.
        /// </summary>
        internal bool xAdd()
        {
            try
            {
                string xName = txtName.Text.Trim();
                if (xName == "") return false;
                bool xDone;
                if (mType == "PTS")
                {
                    double xScanR;
                    if (!double.TryParse(txtScanRadius.Text, out xScanR)) return false;
                    xDone = gEntitys.AddPtsEntity("PTS", xName, lblColor.Text, txtPtStyle.Text.Trim(), txtPtSize.Text.Trim(), xScanR);
                }
                else if (mType == "ALN")
                {
                    double[] xV;
                    if (!xReadAlnValues(out xV)) return false;
                    xDone = gEntitys.AddAlnEntity("ALN", xName, lblColor.Text, lblColor2.Text, cboLineType.Text, xV[0], xV[1], xV[2], xV[3], xV[4], xV[5], xV[6]);
                }
                else
                {
                    xDone = gEntitys.AddStrEntity(mType, xName, lblColor.Text, cboLineType.Text);
                }
                if (xDone) PopList(xName);
                return xDone;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Writes the properties shown into the selected entity.
        /// </summary>
        internal bool xUpdate()
        {
            try
            {
                string xName = xSelected();
                if (xName == "") return false;
                if (mType == "PTS")
                {
                    double xScanR;
                    if (!double.TryParse(txtScanRadius.Text, out xScanR)) return false;
                    return gEntitys.UpdatePtsEntity("PTS", xName, lblColor.Text, txtPtStyle.Text.Trim(), txtPtSize.Text.Trim(), xScanR);
                }
                if (mType == "ALN")
                {
                    double[] xV;
                    if (!xReadAlnValues(out xV)) return false;
                    return gEntitys.UpdateAlnEntity("ALN", xName, lblColor.Text, lblColor2.Text, cboLineType.Text, xV[0], xV[1], xV[2], xV[3], xV[4], xV[5], xV[6]);
                }
                return gEntitys.UpdateBndStrEntity(mType, xName, lblColor.Text, cboLineType.Text);
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// HIP radius, transitions 1 and 2, increment, left and right offsets, vertical scale.
        /// </summary>
        private bool xReadAlnValues(out double[] xValues)
        {
            TextBox[] xBoxes = { txtHIPR, txtLS1, txtLS2, txtInc, txtLOS, txtROS, txtVerScale };
            xValues = new double[xBoxes.Length];
            for (int i = 0; i < xBoxes.Length; i++)
            {
                if (!double.TryParse(xBoxes[i].Text, out xValues[i])) return false;
            }
            // The centre line is built at this increment, so it has to be positive.
            return xValues[3] > 0;
        }

        /// <summary>
        /// Deletes the selected entity with its data. If it was the current one, the first
        /// remaining entity of the type becomes current; a type left empty gets its default back.
        /// </summary>
        internal bool xDelete()
        {
            try
            {
                string xName = xSelected();
                if (xName == "") return false;
                string xCurrent = xGetCurrent();

                // Each store acts on its current name, so the entity is made current to clear it.
                if (mType == "ALN")
                {
                    Alignments.Name = xName;
                    Alignments.DeleteDependancies(0);
                }
                else if (mType == "PTS")
                {
                    PointGroups.Name = xName;
                    PointGroups.Clear();
                    PointGroups.xSerialize();
                }
                else
                {
                    Strings.Name = xName;
                    Strings.Clear(true);
                }

                bool xDone = gEntitys.DeleteEntity(mType, xName);
                gEntitys.CheckDefaultEntities();
                if (xCurrent == xName) xCurrent = gEntitys.GetDefaultEntity(mType);

                if (mType == "ALN")
                {
                    Alignments.Name = xCurrent;
                    Alignments.Deserialize();
                }
                else if (mType == "PTS") PointGroups.Name = xCurrent;
                else Strings.Name = xCurrent;

                PopList(xCurrent);
                return xDone;
            }
            catch (Exception) { return false; }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (xSelect())
                {
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception) { }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!xAdd()) MessageBox.Show("Enter A New Name And Valid Values", "CalQuan");
            }
            catch (Exception) { }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!xUpdate()) MessageBox.Show("Select An Entry And Enter Valid Values", "CalQuan");
            }
            catch (Exception) { }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string xName = xSelected();
                if (xName == "") return;
                DialogResult d = MessageBox.Show("Delete " + xName + " And All Its Data, Are You Sure ..?", "CalQuan", MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes) xDelete();
            }
            catch (Exception) { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblColor_Click(object sender, EventArgs e)
        {
            BCFunctions.SelectColor((Control)sender);
        }
    }
}
