
/*
 * Fills two spreadsheet controls with fixed demo tables. Each method builds CSV text in memory,
 * deletes any existing file of that name in the project folder, writes the text there, clears the
 * used range of the control's active sheet and loads the file into the control. Any exception
 * silently ends the method, possibly after the old file is deleted or the sheet cleared.
 */
namespace DaldaDex
{
    public partial class frmKXLSec : System.Windows.Forms.Form
    {

        /// <summary>
        /// Creates Default structure data.
        /// </summary>
        private void LoadDemo_LS_Structure()
        {
            // The empty catch swallows every failure, such as a bad project path or a locked file,
            // without any message.
            try
            {
                System.Text.StringBuilder dataStr = new System.Text.StringBuilder();
                // The first line is the header. Each later line holds one structure's CH, RL and
                // type, and the rows run in ascending CH order.
                dataStr.AppendLine("CH, RL,Str. Type");
                dataStr.AppendLine("340040,554.652,Culvert");
                dataStr.AppendLine("340240,555.328,Culvert");
                dataStr.AppendLine("340750,552.815,Culvert");
                dataStr.AppendLine("340910,560.446,VUP");
                dataStr.AppendLine("341890,541.03,CUP");
                dataStr.AppendLine("342770,547.037,CUP");
                dataStr.AppendLine("343100,545.22,Culvert");
                dataStr.AppendLine("343800,541.026,Culvert");
                dataStr.AppendLine("344350,530.362,VUP");
                dataStr.AppendLine("344520,530.362,Culvert");
                dataStr.AppendLine("344850,527.362,Culvert");
                dataStr.AppendLine("345410,542.121,CUP");
                dataStr.AppendLine("345850,525.961,Culvert");
                dataStr.AppendLine("346140,558.106,CUP");
                dataStr.AppendLine("346510,567.881,VUP");
                dataStr.AppendLine("347000,542.121,Culvert");
                dataStr.AppendLine("347410,544.63,Culvert");
                dataStr.AppendLine("348400,569.313,VUP");

                // The file name is fixed, so each call replaces the same LS-Structure.csv in the
                // project folder.
                string filePathStr = DrareRel.BelviLio.PathProj + @"\LS-Structure.csv";
                if (System.IO.File.Exists(filePathStr))
                    System.IO.File.Delete(filePathStr);

                System.IO.StreamWriter sw = new System.IO.StreamWriter(filePathStr);
                sw.Write(dataStr.ToString());
                sw.Close();

                // The old contents are cleared first, and then the document is loaded from the
                // file just written.
                DevExpress.Spreadsheet.Worksheet thisSht = SpShStr.ActiveWorksheet;
                thisSht.GetUsedRange().Clear();
                SpShStr.LoadDocument(filePathStr);
            }
            catch { }
        }


        /// <summary>
        /// Follows the same steps as LoadDemo_LS_Structure, but writes LS-TTR.csv and fills
        /// SpShTTR.
        /// </summary>
        private void LoadDemo_LS_TTR()
        {
            try
            {
                System.Text.StringBuilder dataStr = new System.Text.StringBuilder();
                // Each row holds two levels. In every row RL2 exceeds RL1 by 6 to 10; for example,
                // 562 - 556 = 6 and 555 - 545 = 10.
                dataStr.AppendLine("CH,RL1,RL2,Str. Type");
                dataStr.AppendLine("340070,556,562,Culvert");
                dataStr.AppendLine("340810,562,568,VUP");
                dataStr.AppendLine("341300,555,562,Culvert");
                dataStr.AppendLine("341850,542,550,Culvert");
                dataStr.AppendLine("342140,543,551,CUP");
                dataStr.AppendLine("342400,545,555,VUP");

                string filePathStr = DrareRel.BelviLio.PathProj + @"\LS-TTR.csv";
                if (System.IO.File.Exists(filePathStr))
                    System.IO.File.Delete(filePathStr);

                System.IO.StreamWriter sw = new System.IO.StreamWriter(filePathStr);
                sw.Write(dataStr.ToString());
                sw.Close();

                DevExpress.Spreadsheet.Worksheet thisSht = SpShTTR.ActiveWorksheet;
                thisSht.GetUsedRange().Clear();
                SpShTTR.LoadDocument(filePathStr);
            }
            catch { }
        }
    }
}
