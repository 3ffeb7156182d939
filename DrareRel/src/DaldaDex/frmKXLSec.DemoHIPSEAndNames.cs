namespace DaldaDex
{
    partial class frmKXLSec
    {
        private void LoadDemo_LS_HIP()
        {
            SpShHIP.Document.BeginUpdate();
            try
            {
                DevExpress.Spreadsheet.Worksheet xWorksheet = SpShHIP.Document.Worksheets.Add("HIP");

                //Always clear first, since default worksheet has garbage
                xWorksheet.GetUsedRange().Clear();

                int lRowId = 0;
                DevExpress.Spreadsheet.Row lRow = xWorksheet.Rows[lRowId];
                lRow[0].Value = "HIPNo.";
                lRow[1].Value = "HIPCh";
                lRow[2].Value = "R-Curve";
                lRow[3].Value = "TS";
                lRow[4].Value = "CS";
                lRow[5].Value = "CE";
                lRow[6].Value = "TE";
                lRow[7].Value = "(LHS/RHS)";

                #region Add a few rows
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "1"; lRow[1].Value = "339999.23"; lRow[2].Value = "2000"; lRow[3].Value = ""; lRow[4].Value = "339991.83"; lRow[5].Value = "340006.63"; lRow[6].Value = ""; lRow[7].Value = "Left";
                lRow = xWorksheet.Rows[++lRowId];                                                                                                                                                
                lRow[0].Value = "2"; lRow[1].Value = "340176.01"; lRow[2].Value = "4000"; lRow[3].Value = ""; lRow[4].Value = "340154.69"; lRow[5].Value = "340197.34"; lRow[6].Value = ""; lRow[7].Value = "Right";                                                                               
                lRow = xWorksheet.Rows[++lRowId];                                                                                                                                                 
                lRow[0].Value = "3"; lRow[1].Value = "340437.72"; lRow[2].Value = "4000"; lRow[3].Value = ""; lRow[4].Value = "340427.9"; lRow[5].Value = "340447.53"; lRow[6].Value = ""; lRow[7].Value = "Left";    
                lRow = xWorksheet.Rows[++lRowId];                                                                                                                                       
                lRow[0].Value = "4"; lRow[1].Value = "341566.38"; lRow[2].Value = "643"; lRow[3].Value = "341207.02"; lRow[4].Value = "341282.02"; lRow[5].Value = "341803.56"; lRow[6].Value = "341878.56"; lRow[7].Value = "Left"; 
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "5"; lRow[1].Value = "341928.33"; lRow[2].Value = "3000"; lRow[3].Value = ""; lRow[4].Value = "341902.29"; lRow[5].Value = "341954.36"; lRow[6].Value = ""; lRow[7].Value = "Right";   
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "6"; lRow[1].Value = "342644.83"; lRow[2].Value = "1000"; lRow[3].Value = "341994.89"; lRow[4].Value = "342054.89"; lRow[5].Value = "343104.66"; lRow[6].Value = "343164.66"; lRow[7].Value = "Right";
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "7"; lRow[1].Value = "344313.78"; lRow[2].Value = "925"; lRow[3].Value = "344112.1"; lRow[4].Value = "344207.1"; lRow[5].Value = "344417.53"; lRow[6].Value = "344512.53"; lRow[7].Value = "Left"; 
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "8"; lRow[1].Value = "344878.14"; lRow[2].Value = "665"; lRow[3].Value = "344636.98"; lRow[4].Value = "344711.98"; lRow[5].Value = "345032.04"; lRow[6].Value = "345107.04"; lRow[7].Value = "Right";
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "9"; lRow[1].Value = "346178.93"; lRow[2].Value = "10000"; lRow[3].Value = ""; lRow[4].Value = "346167.65"; lRow[5].Value = "346190.21"; lRow[6].Value = ""; lRow[7].Value = "Right"; 
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "10"; lRow[1].Value = "346707.9"; lRow[2].Value = "650"; lRow[3].Value = "346531.49"; lRow[4].Value = "346606.49"; lRow[5].Value = "346805.06"; lRow[6].Value = "346880.06"; lRow[7].Value = "Left";
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "11"; lRow[1].Value = "347534.06"; lRow[2].Value = "6000"; lRow[3].Value = ""; lRow[4].Value = "347523.78"; lRow[5].Value = "347544.35"; lRow[6].Value = ""; lRow[7].Value = "Right";
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "12"; lRow[1].Value = "349367.81"; lRow[2].Value = "25000"; lRow[3].Value = ""; lRow[4].Value = "349362.35"; lRow[5].Value = "349373.28"; lRow[6].Value = ""; lRow[7].Value = "Left";
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "13"; lRow[1].Value = "350278.9"; lRow[2].Value = "20000"; lRow[3].Value = ""; lRow[4].Value = "350264.91"; lRow[5].Value = "350292.89"; lRow[6].Value = ""; lRow[7].Value = "Right"; 
                lRow = xWorksheet.Rows[++lRowId];
                #endregion Add a few rows
            }
            catch (System.Exception ee) { System.Windows.Forms.MessageBox.Show(ee.Message); }
            finally { SpShHIP.Document.EndUpdate(); }
        }

        private void LoadDemo_LS_SE()
        {
            SpShSE.Document.BeginUpdate();
            try
            {
                
                DevExpress.Spreadsheet.Worksheet xWorksheet = SpShSE.Document.Worksheets.Add("LHS-SE");
                //Always clear first, since default worksheet has garbage
                xWorksheet.GetUsedRange().Clear();
                //Get the first row
                int lRowId = 0;
                DevExpress.Spreadsheet.Row lRow = xWorksheet.Rows[lRowId];

                lRow[0].Value = "TS";
                lRow[1].Value = "CS";
                lRow[2].Value = "CE";
                lRow[3].Value = "TE";
                lRow[4].Value = "E";
                lRow[5].Value = "(LHS/RHS)";


               
                #region Add a few rows

                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "341210";
                lRow[1].Value = "341280";
                lRow[2].Value = "341800";
                lRow[3].Value = "341870";
                lRow[4].Value = "5";
                lRow[5].Value = "Left";

                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "341990";
                lRow[1].Value = "342050";
                lRow[2].Value = "343100";
                lRow[3].Value = "343160";
                lRow[4].Value = "4.44";
                lRow[5].Value = "Right";
                
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "344110";
                lRow[1].Value = "344200";
                lRow[2].Value = "344410";
                lRow[3].Value = "344510";
                lRow[4].Value = "4.8";
                lRow[5].Value = "Left";

                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "344630";
                lRow[1].Value = "344710";
                lRow[2].Value = "345030";
                lRow[3].Value = "345100";
                lRow[4].Value = "5";
                lRow[5].Value = "Right";
                
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "346530";
                lRow[1].Value = "346600";
                lRow[2].Value = "346800";
                lRow[3].Value = "346880";
                lRow[4].Value = "5";
                lRow[5].Value = "Left";
                lRow = xWorksheet.Rows[++lRowId];



                xWorksheet = SpShSE.Document.Worksheets.Add("RHS-SE");
                //Always clear first, since default worksheet has garbage
                xWorksheet.GetUsedRange().Clear();
                //Get the first row
                lRowId = 0;
                lRow = xWorksheet.Rows[lRowId];

                lRow[0].Value = "TS";
                lRow[1].Value = "CS";
                lRow[2].Value = "CE";
                lRow[3].Value = "TE";
                lRow[4].Value = "E";
                lRow[5].Value = "(LHS/RHS)";

                //Second row
                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "341210";
                lRow[1].Value = "341280";
                lRow[2].Value = "341800";
                lRow[3].Value = "341870";
                lRow[4].Value = "5";
                lRow[5].Value = "Left";

                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "341990";
                lRow[1].Value = "342050";
                lRow[2].Value = "343100";
                lRow[3].Value = "343160";
                lRow[4].Value = "4.44";
                lRow[5].Value = "Right";

                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "344110";
                lRow[1].Value = "344200";
                lRow[2].Value = "344410";
                lRow[3].Value = "344510";
                lRow[4].Value = "4.8";
                lRow[5].Value = "Left";

                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "344630";
                lRow[1].Value = "344710";
                lRow[2].Value = "345030";
                lRow[3].Value = "345100";
                lRow[4].Value = "5";
                lRow[5].Value = "Right";

                lRow = xWorksheet.Rows[++lRowId];
                lRow[0].Value = "346530";
                lRow[1].Value = "346600";
                lRow[2].Value = "346800";
                lRow[3].Value = "346880";
                lRow[4].Value = "5";
                lRow[5].Value = "Left";
                lRow = xWorksheet.Rows[++lRowId];
                #endregion Add a few rows
            }
            catch (System.Exception ee) { System.Windows.Forms.MessageBox.Show(ee.Message); }
            finally {SpShSE.Document.EndUpdate();}
        }

        private void LoadLineNames()
        {
            #region Load Line names
            try
            {
                DevExpress.Spreadsheet.Row lRow = SpShLines.ActiveWorksheet.Rows[0];
                mLstLineNames = new System.Collections.Generic.List<string>();
                int lColInd = 1;
              
                string lString = lRow[lColInd].Value.ToString();
                while (lString != "")
                {
                    mLstLineNames.Add(lString);
                    ++lColInd;
                    lString = lRow[lColInd].Value.ToString();
                }
            }
            catch { }
            #endregion Load Line names
        }
        private void LoadBTRNames()
        {

            #region Load BTR names
            try
            {
                DevExpress.Spreadsheet.Row lRow = SpShBTR.ActiveWorksheet.Rows[0];
                mLstBTRNames = new System.Collections.Generic.List<string>();
                int lColInd = 1;
                string lString = lRow[lColInd].Value.ToString();
                while (lString != "")
                {
                    mLstBTRNames.Add(lString);
                    ++lColInd;
                    lString = lRow[lColInd].Value.ToString();
                }
            }
            catch { }
            #endregion Load BTR names

        }
        private void LoadVIPNames()
        {
            #region Load VIP names
            try
            {
                mLstVIPNames.Clear();
                foreach (DevExpress.Spreadsheet.Worksheet lSheet in SpShVIP.Document.Worksheets)
                {
                    if (lSheet.GetUsedRange().BottomRowIndex > 0)
                        mLstVIPNames.Add(lSheet.Name);
                }
            }
            catch { }
            #endregion Load VIP names
        }
        private void LoadHIPNames()
        {
            #region Load HIP names
            try
            {
                mLstHIPNames.Clear();
                foreach (DevExpress.Spreadsheet.Worksheet lSheet in SpShHIP.Document.Worksheets)
                {
                    if (lSheet.GetUsedRange().BottomRowIndex > 0)
                        mLstHIPNames.Add(lSheet.Name);
                }
            }
            catch { }
            #endregion Load HIP names

        }
        private void LoadSENames()
        {

            #region Load SE names
            try
            {
                mLstSENames.Clear();
                foreach (DevExpress.Spreadsheet.Worksheet lSheet in SpShSE.Document.Worksheets)
                {
                    if (lSheet.GetUsedRange().BottomRowIndex > 0)
                        mLstSENames.Add(lSheet.Name);
                }
            }
            catch { }
            #endregion Load SE names

        }
        private System.Collections.Generic.List<System.Collections.Generic.List<DrareRel.gcPoint>> GetLinePoints(int xColNo)
        {
            try
            {
                System.Collections.Generic.List<System.Collections.Generic.List<DrareRel.gcPoint>> lLstChains = new System.Collections.Generic.List<System.Collections.Generic.List<DrareRel.gcPoint>>();
                System.Collections.Generic.List<DrareRel.gcPoint> lLstChainPts = new System.Collections.Generic.List<DrareRel.gcPoint>();

                int lLastRow = SpShLines.ActiveWorksheet.GetUsedRange().BottomRowIndex;
                double lCh = 0;
                double lZ = 0;
                for (int iRow = 0; iRow <= lLastRow; ++iRow)
                {
                    DevExpress.Spreadsheet.Row lRow = SpShLines.ActiveWorksheet.Rows[iRow];
                    if (double.TryParse(lRow[0].Value.ToString(), out lCh) == true)
                    {

                        if ((frmKXLSec.mChFrom <= lCh) && (lCh <= frmKXLSec.mChTo))
                        {
                            if (double.TryParse(lRow[xColNo].Value.ToString(), out lZ) == true)
                            {
                                lLstChainPts.Add(new DrareRel.gcPoint(lCh, 0, 0, lZ));
                            }
                            else
                            {
                                lLstChains.Add(new System.Collections.Generic.List<DrareRel.gcPoint>(lLstChainPts));
                                lLstChainPts = new System.Collections.Generic.List<DrareRel.gcPoint>();
                            }
                        }
                    }
                }

                if (lLstChainPts.Count > 0)
                    lLstChains.Add(new System.Collections.Generic.List<DrareRel.gcPoint>(lLstChainPts));

                return lLstChains;
            }
            catch { return new System.Collections.Generic.List<System.Collections.Generic.List<DrareRel.gcPoint>>(); }
        }
    }
}
