/*
 * Builds a fixed table of centre-line points as CSV text, writes it to a file in the project
 * folder, and loads that file into the SpShCL spreadsheet control. The rows go into a
 * StringBuilder, header first and then in ascending CH order. Next the text is written to
 * TIN_CL.csv, replacing any earlier copy. Last, the active worksheet's used range is cleared and
 * the file is loaded. The steps must run in this order because the spreadsheet reads the file from
 * disk, not from the builder, and any exception along the way is swallowed.
 */
using DrareRel;
using DevExpress.Spreadsheet;
using System.Text;
using System.Windows.Forms;

namespace DaldaDex
{
    public partial class frmTSData : Form
    {
        /// <summary>
        /// Fills the SpShCL spreadsheet with built-in demo centre-line data. The data travels
        /// through a CSV file on disk and is then loaded back, so calling the method again rewrites
        /// the same file and reloads the same rows.
        /// </summary>
        private void LoadDemoPtsCL_TIN()
        {
            // Every step, including the file I/O and the spreadsheet load, is inside this try. The
            // empty catch means a failure stops the remaining steps without any message, and the
            // sheet may be left cleared or unchanged.
            try {
                var tlSb = new StringBuilder();
                // The header is the first line of the file, so after loading it becomes the
                // sheet's first row. Each data row below follows the same three-column CH,X,Y
                // order, and the values use '.' as the decimal separator.
                tlSb.AppendLine("CH,X,Y");
                // CH rises along the list, and each step in CH matches the planar distance between
                // neighbouring points. For example, going from CH 0 to CH 10, X changes by 9.6549
                // and Y by -2.6043, giving sqrt(93.217 + 6.782) ≈ 10.000.
                tlSb.AppendLine("0,-790.8869,1130.8643");
                tlSb.AppendLine("10,-781.232,1128.26");
                tlSb.AppendLine("20,-771.577,1125.6557");
                tlSb.AppendLine("30,-761.9221,1123.0514");
                tlSb.AppendLine("40,-752.2672,1120.4471");
                tlSb.AppendLine("50,-742.6123,1117.8428");
                tlSb.AppendLine("60,-732.9573,1115.2386");
                tlSb.AppendLine("70,-723.3024,1112.6343");
                tlSb.AppendLine("80,-713.6475,1110.03");
                tlSb.AppendLine("90,-703.9925,1107.4257");
                tlSb.AppendLine("100,-694.3376,1104.8214");
                tlSb.AppendLine("110,-684.6827,1102.2171");
                tlSb.AppendLine("120,-675.0277,1099.6128");
                tlSb.AppendLine("130,-665.3728,1097.0085");
                tlSb.AppendLine("140,-655.7179,1094.4042");
                tlSb.AppendLine("150,-646.063,1091.7999");
                tlSb.AppendLine("160,-636.408,1089.1956");
                tlSb.AppendLine("170,-626.7531,1086.5914");
                tlSb.AppendLine("180,-617.0982,1083.9871");
                tlSb.AppendLine("190,-607.4432,1081.3828");
                tlSb.AppendLine("200,-597.7883,1078.7785");
                tlSb.AppendLine("210,-588.1334,1076.1742");
                tlSb.AppendLine("220,-578.4784,1073.5699");
                // Rows whose CH is not a multiple of 10 are placed in CH order between the regular
                // rows, and they keep the same distance rule. Here 228.0925 - 220 = 8.0925, and
                // the point is dX 7.8132 and dY -2.1075 from the CH 220 point, which gives
                // sqrt(61.046 + 4.442) ≈ 8.0925.
                tlSb.AppendLine("228.0925,-570.6652,1071.4624");
                tlSb.AppendLine("230,-568.8235,1070.9656");
                tlSb.AppendLine("240,-559.1679,1068.364");
                tlSb.AppendLine("250,-549.5091,1065.774");
                tlSb.AppendLine("260,-539.8447,1063.205");
                tlSb.AppendLine("270,-530.1722,1060.667");
                tlSb.AppendLine("280,-520.4891,1058.1695");
                tlSb.AppendLine("290,-510.7931,1055.7222");
                tlSb.AppendLine("300,-501.0823,1053.3351");
                tlSb.AppendLine("310,-491.3545,1051.0179");
                tlSb.AppendLine("320,-481.608,1048.7804");
                tlSb.AppendLine("328.0925,-473.7061,1047.0349");
                tlSb.AppendLine("330,-471.8415,1046.6325");
                tlSb.AppendLine("340,-462.0541,1044.5816");
                tlSb.AppendLine("350,-452.2467,1042.6287");
                tlSb.AppendLine("360,-442.4202,1040.7739");
                tlSb.AppendLine("370,-432.5757,1039.0175");
                tlSb.AppendLine("380,-422.7142,1037.3596");
                tlSb.AppendLine("390,-412.8365,1035.8004");
                tlSb.AppendLine("400,-402.9438,1034.34");
                tlSb.AppendLine("410,-393.0369,1032.9787");
                tlSb.AppendLine("420,-383.1169,1031.7165");
                tlSb.AppendLine("430,-373.1848,1030.5535");
                tlSb.AppendLine("440,-363.2416,1029.4899");
                tlSb.AppendLine("450,-353.2882,1028.5259");
                tlSb.AppendLine("460,-343.3257,1027.6613");
                tlSb.AppendLine("470,-333.355,1026.8965");
                tlSb.AppendLine("480,-323.3772,1026.2314");
                tlSb.AppendLine("490,-313.3932,1025.6661");
                tlSb.AppendLine("500,-303.4041,1025.2007");
                tlSb.AppendLine("510,-293.4108,1024.8352");
                tlSb.AppendLine("516.2964,-287.117,1024.6563");
                tlSb.AppendLine("520,-283.4144,1024.5696");
                tlSb.AppendLine("530,-273.4159,1024.3998");
                tlSb.AppendLine("540,-263.4163,1024.3163");
                tlSb.AppendLine("550,-253.4163,1024.3091");
                tlSb.AppendLine("560,-243.4165,1024.3682");
                tlSb.AppendLine("570,-233.4171,1024.4835");
                tlSb.AppendLine("580,-223.4185,1024.6452");
                tlSb.AppendLine("590,-213.4204,1024.8432");
                tlSb.AppendLine("600,-203.4229,1025.0675");
                tlSb.AppendLine("610,-193.4258,1025.308");
                tlSb.AppendLine("616.2964,-187.1314,1025.4633");
                tlSb.AppendLine("620,-183.4289,1025.5549");
                tlSb.AppendLine("630,-173.4319,1025.8023");
                tlSb.AppendLine("640,-163.435,1026.0496");
                tlSb.AppendLine("650,-153.4381,1026.297");
                tlSb.AppendLine("660,-143.4411,1026.5443");
                tlSb.AppendLine("670,-133.4442,1026.7917");
                tlSb.AppendLine("680,-123.4472,1027.039");
                tlSb.AppendLine("690,-113.4503,1027.2864");
                tlSb.AppendLine("700,-103.4534,1027.5337");
                tlSb.AppendLine("710,-93.4564,1027.7811");
                tlSb.AppendLine("720,-83.4595,1028.0284");
                tlSb.AppendLine("730,-73.4625,1028.2758");
                tlSb.AppendLine("740,-63.4656,1028.5231");
                tlSb.AppendLine("750,-53.4687,1028.7705");
                tlSb.AppendLine("760,-43.4717,1029.0178");
                tlSb.AppendLine("770,-33.4748,1029.2652");
                tlSb.AppendLine("780,-23.4778,1029.5125");
                tlSb.AppendLine("790,-13.4809,1029.7598");
                tlSb.AppendLine("800,-3.484,1030.0072");
                tlSb.AppendLine("810,6.513,1030.2545");
                tlSb.AppendLine("820,16.5099,1030.5019");
                tlSb.AppendLine("820.9722,17.4818,1030.5259");
                tlSb.AppendLine("830,26.5068,1030.7505");
                tlSb.AppendLine("840,36.5035,1031.0081");
                tlSb.AppendLine("850,46.4997,1031.2847");
                tlSb.AppendLine("860,56.495,1031.5903");
                tlSb.AppendLine("870,66.4891,1031.935");
                tlSb.AppendLine("880,76.4813,1032.3286");
                tlSb.AppendLine("890,86.471,1032.7812");
                tlSb.AppendLine("900,96.4574,1033.3028");
                tlSb.AppendLine("910,106.4393,1033.9032");
                tlSb.AppendLine("920,116.4155,1034.5925");
                tlSb.AppendLine("920.9722,117.385,1034.6647");
                tlSb.AppendLine("930,126.3845,1035.3794");
                tlSb.AppendLine("940,136.345,1036.2658");
                tlSb.AppendLine("950,146.2963,1037.2519");
                tlSb.AppendLine("960,156.2371,1038.3374");
                tlSb.AppendLine("970,166.1666,1039.5222");
                tlSb.AppendLine("980,176.0838,1040.8063");
                tlSb.AppendLine("990,185.9877,1042.1895");
                tlSb.AppendLine("1000,195.8772,1043.6717");
                tlSb.AppendLine("1010,205.7514,1045.2527");
                tlSb.AppendLine("1020,215.6092,1046.9323");
                tlSb.AppendLine("1030,225.4498,1048.7105");
                tlSb.AppendLine("1040,235.2722,1050.5869");
                tlSb.AppendLine("1050,245.0752,1052.5615");
                tlSb.AppendLine("1060,254.8581,1054.634");
                tlSb.AppendLine("1070,264.6197,1056.8042");
                tlSb.AppendLine("1080,274.3591,1059.072");
                tlSb.AppendLine("1090,284.0754,1061.437");
                tlSb.AppendLine("1100,293.7675,1063.8991");
                tlSb.AppendLine("1110,303.4346,1066.4579");
                tlSb.AppendLine("1120,313.0755,1069.1133");
                tlSb.AppendLine("1130,322.6894,1071.865");
                tlSb.AppendLine("1140,332.2754,1074.7127");
                tlSb.AppendLine("1150,341.8323,1077.656");
                tlSb.AppendLine("1160,351.3594,1080.6949");
                tlSb.AppendLine("1170,360.8556,1083.8288");
                tlSb.AppendLine("1180,370.3199,1087.0575");
                tlSb.AppendLine("1190,379.7516,1090.3807");
                tlSb.AppendLine("1200,389.1495,1093.7981");
                tlSb.AppendLine("1210,398.5128,1097.3093");
                tlSb.AppendLine("1220,407.8404,1100.9139");
                tlSb.AppendLine("1220.0683,407.9041,1100.9388");
                tlSb.AppendLine("1230,417.1322,1104.6101");
                tlSb.AppendLine("1240,426.3904,1108.3898");
                tlSb.AppendLine("1250,435.6179,1112.2436");
                tlSb.AppendLine("1260,444.8183,1116.1619");
                tlSb.AppendLine("1270,453.9949,1120.1354");
                tlSb.AppendLine("1280,463.1516,1124.1548");
                tlSb.AppendLine("1290,472.2921,1128.2109");
                tlSb.AppendLine("1300,481.4203,1132.2944");
                tlSb.AppendLine("1310,490.5403,1136.3963");
                tlSb.AppendLine("1320,499.6562,1140.5073");
                tlSb.AppendLine("1320.0683,499.7185,1140.5354");
                tlSb.AppendLine("1330,508.7714,1144.6199");
                tlSb.AppendLine("1340,517.8866,1148.7324");
                tlSb.AppendLine("1350,527.0018,1152.845");
                tlSb.AppendLine("1360,536.117,1156.9576");
                tlSb.AppendLine("1370,545.2322,1161.0702");
                tlSb.AppendLine("1380,554.3474,1165.1827");
                tlSb.AppendLine("1390,563.4626,1169.2953");
                tlSb.AppendLine("1400,572.5777,1173.4079");
                tlSb.AppendLine("1410,581.6929,1177.5205");
                tlSb.AppendLine("1420,590.8081,1181.6331");
                tlSb.AppendLine("1430,599.9233,1185.7456");
                tlSb.AppendLine("1440,609.0385,1189.8582");
                tlSb.AppendLine("1450,618.1537,1193.9708");
                tlSb.AppendLine("1460,627.2689,1198.0834");
                tlSb.AppendLine("1470,636.3841,1202.1959");
                tlSb.AppendLine("1480,645.4993,1206.3085");
                tlSb.AppendLine("1490,654.6145,1210.4211");
                tlSb.AppendLine("1500,663.7297,1214.5337");
                // This is the last row, so the line ends at CH 1505.7444. AppendLine also adds a
                // line break after it, which means the file ends with a newline.
                tlSb.AppendLine("1505.7444,668.9658,1216.8961");

                // The file name is fixed and is joined to BelviLio.PathProj with a literal
                // backslash. Every call therefore targets the same file in that folder.
                var pathipb = BelviLio.PathProj + "\\TIN_CL.csv";
                // Any earlier copy is deleted first, so the file holds only the rows built in this
                // call. If the delete fails, for example because the file is open elsewhere, the
                // exception skips the write and the load.
                if (System.IO.File.Exists(pathipb))
                    System.IO.File.Delete(pathipb);

                // StreamWriter(string) creates the file and writes with its default UTF-8
                // encoding. Close flushes the buffered text and releases the handle, and it must
                // run before LoadDocument reads the same path.
                var sw = new System.IO.StreamWriter(pathipb);
                sw.Write(tlSb.ToString());
                sw.Close();

                // The used range of the active worksheet is cleared before loading, so data from
                // an earlier load or from manual edits does not show together with the new rows.
                Worksheet wk = SpShCL.ActiveWorksheet;
                wk.GetUsedRange().Clear();
                // The CSV is loaded from the path it was just written to. The spreadsheet gets its
                // content only from this file, so any change to the point list must be made in the
                // StringBuilder rows above.
                SpShCL.LoadDocument(pathipb);
            }
            catch { }
        }
    }
}
