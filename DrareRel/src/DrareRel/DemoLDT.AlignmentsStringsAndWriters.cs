/*
 * Supplies fixed sample data sets as lists of comma-separated text rows, writes lists of text
 * lines to files with .CSV, .DXF or .DOC extensions, and fills a tree view with a fixed, keyed
 * menu. Each loader builds a new list on every call, so a caller may change its copy without
 * affecting later calls. The writers all follow one pattern: build the full path from folder, name
 * and extension, delete any existing file, gather every line in a StringBuilder and write it in
 * one go. The writers report errors in a message box instead of throwing them. These methods share
 * no fields and need no particular call order.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DrareRel
{
    public static partial class DemoLDT
    {
        public static List<string> LoadAlnAppGridHIP()
        {
            // Returns four rows of three comma-separated numbers; the first field starts at 0 and
            // rises row by row, and the values use '.' as decimal mark, so any parser must read
            // them with such a culture.
            List<string> xAln = new List<string>();
            try
            {
                xAln.Add("0,-789.469,1161.366");
                xAln.Add("458.578,-347.154,1040.321");
                xAln.Add("999.921,193.452,1012.108");
                xAln.Add("1534.441,694.014,1199.591");
            }
            catch
            {
                // Any failure yields an empty list rather than null, so callers can test Count
                // instead of checking for null.
                return new List<string>(); ;
            }
            return xAln;
        }
        public static List<string> LoadBoundray()
        {
            // Eight rows of three fields each; the first field rises from 0 to 275.459.
            List<string> xBoundray = new List<string>();
            try
            {
                xBoundray.Add("0,27.386,101.022");
                xBoundray.Add("33.571,17.559,68.922");
                xBoundray.Add("77.208,23.455,25.684");
                xBoundray.Add("110.38,56.211,20.444");
                xBoundray.Add("151.826,95.191,34.528");
                xBoundray.Add("195.598,99.448,78.093");
                // The last row repeats the second and third fields of the first row, both being
                // 27.386,101.022.
                xBoundray.Add("233.204,69.640,101.022");
                xBoundray.Add("275.459,27.386,101.022");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xBoundray;
        }
        public static List<string> LoadHIP()
        {
            // Unlike the other loaders, row 0 is a text header, so a caller that parses numbers
            // must skip it before reading the four data rows.
            List<string> xAln = new List<string>();
            try
            {
                xAln.Add("Chainage,X,Y");
                xAln.Add("0,-798.447,1166.236");
                xAln.Add("327.428,-493.189,1047.802");
                xAln.Add("1081.416,260.781,1042.798");
                xAln.Add("1561.898,709.494,1214.610");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xAln;
        }
        public static List<string> LoadAlnXYRTL()
        {
            // Four fields per row; the first and last rows carry 0,0 in fields three and four,
            // while the two middle rows carry 500,50.
            List<string> xAln = new List<string>();
            try
            {
                xAln.Add("-717.817,1222.287,0,0");
                xAln.Add("-385.601,984.017,500,50");
                xAln.Add("16.053,1125.617,500,50");
                xAln.Add("698.185,1101.109,0,0");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xAln;
        }
        public static List<string> LoadString()
        {
            // Eleven rows of four fields; the first field rises from 0.000 to 115.201.
            List<string> xString = new List<string>();
            try
            {
                xString.Add("0.000,20.171,20.140,99.336");
                xString.Add("14.175,27.072,32.521,99.000");
                xString.Add("25.531,37.018,38.001,98.768");
                xString.Add("37.102,48.182,41.046,99.106");
                xString.Add("46.415,56.909,44.294,99.527");
                xString.Add("57.357,64.014,52.616,98.504");
                xString.Add("68.984,66.644,63.942,99.220");
                xString.Add("81.000,67.521,75.925,98.837");
                xString.Add("90.804,71.905,84.694,98.676");
                xString.Add("97.776,75.705,90.539,98.578");
                xString.Add("115.201,91.781,97.262,98.849");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xString;
        }
        public static List<string> LoadStringCL()
        {
            // Eighteen rows of three fields, with the first field rising from 0 to 131.745; this
            // set has no fourth field, unlike LoadString.
            List<string> xString = new List<string>();
            try
            {
                xString.Add("0,18.503,27.537");
                xString.Add("7.764,26.237,26.855");
                xString.Add("13.91,32.379,27.082");
                xString.Add("21.139,39.430,28.674");
                xString.Add("27.967,45.344,32.087");
                xString.Add("31.16,45.572,35.271");
                xString.Add("39.427,46.709,43.460");
                xString.Add("48.324,47.392,52.331");
                xString.Add("59.133,48.984,63.022");
                xString.Add("68.237,51.031,71.893");
                xString.Add("76.305,53.988,79.400");
                xString.Add("89.303,61.040,90.318");
                xString.Add("100.033,71.048,94.185");
                xString.Add("111.831,82.194,98.052");
                xString.Add("118.915,89.246,98.735");
                xString.Add("125.173,95.160,100.782");
                xString.Add("128.585,97.207,103.512");
                xString.Add("131.745,98.799,106.241");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xString;
        }
        public static List<string> LoadStringRE()
        {
            // Thirteen rows of four fields whose first field is a running count from 1 to 13
            // rather than a measured value.
            List<string> xString = new List<string>();
            try
            {
                xString.Add("1,20.323,34.680,99.5");
                xString.Add("2,28.785,33.588,99.3");
                xString.Add("3,39.976,36.590,99.1");
                xString.Add("4,40.795,43.960,98.9");
                xString.Add("5,42.433,58.427,99.2");
                xString.Add("6,44.889,70.984,98.5");
                xString.Add("7,47.073,79.991,98.3");
                xString.Add("8,52.805,90.637,98.1");
                xString.Add("9,60.994,96.642,97.8");
                xString.Add("10,69.183,99.918,98.2");
                xString.Add("11,81.466,102.374,98.5");
                xString.Add("12,89.109,104.558,98.6");
                xString.Add("13,91.839,107.015,98.2");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xString;
        }
        public static List<string> LoadStringLE()
        {
            // Fifteen rows in the same layout as LoadStringRE, numbered 1 to 15; from row 11 on,
            // the fourth field drops from about 98 to about 91.
            List<string> xString = new List<string>();
            try
            {
                xString.Add("1,19.413,19.121,98.1");
                xString.Add("2,29.422,17.983,98.3");
                xString.Add("3,40.795,18.893,98.4");
                xString.Add("4,51.259,24.580,98.6");
                xString.Add("5,53.761,35.044,98.9");
                xString.Add("6,54.443,46.417,99.0");
                xString.Add("7,55.125,59.155,99.2");
                xString.Add("8,56.945,67.117,98.1");
                xString.Add("9,59.447,75.760,98.5");
                xString.Add("10,65.816,83.722,98.9");
                xString.Add("11,76.053,89.181,91.1");
                xString.Add("12,89.928,92.593,91.2");
                xString.Add("13,98.799,94.640,91.1");
                xString.Add("14,103.121,99.417,91.3");
                xString.Add("15,104.714,105.331,91.4");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xString;
        }
        public static List<string> LoadAlnVIP()
        {
            // Twenty-seven rows of two fields; the first field rises from 0 to 5000 in uneven
            // steps.
            List<string> xAln = new List<string>();
            try
            {
                xAln.Add("0,564.38");
                xAln.Add("110,565.82");
                xAln.Add("180,566.66");
                xAln.Add("260,569.15");
                xAln.Add("310,570.51");
                xAln.Add("370,569.4");
                xAln.Add("410,570.27");
                xAln.Add("490,569.48");
                xAln.Add("610,568.76");
                xAln.Add("700,568.14");
                xAln.Add("840,567.41");
                xAln.Add("970,567.45");
                xAln.Add("1080,568.85");
                xAln.Add("1200,569.22");
                xAln.Add("1260,572.33");
                xAln.Add("1390,571.81");
                xAln.Add("1470,572.24");
                xAln.Add("1750,568.03");
                xAln.Add("2000,569.66");
                xAln.Add("2410,570.52");
                xAln.Add("2680,568.03");
                xAln.Add("3120,571.79");
                xAln.Add("3410,574.01");
                xAln.Add("3610,569.07");
                xAln.Add("4320,573.06");
                xAln.Add("4740,567.71");
                xAln.Add("5000,574.84");
            }
            catch
            {
                return new List<string>(); ;
            }
            return xAln;
        }
        public static void WriteToFileCSV(string xPath, string xFileName, List<string> xData)
        {
            try
            {
                // The folder and name are joined with a backslash, so xPath must not end in one; a
                // null xPath concatenates as empty and gives a path starting with "\".
                string xFull = xPath + "\\" + xFileName + ".CSV";
                // Deleting first means the file holds only this call's lines; a file that cannot
                // be deleted raises an exception that ends up in the message box.
                if (System.IO.File.Exists(xFull)) System.IO.File.Delete(xFull);
                System.IO.StreamWriter SW = new System.IO.StreamWriter(xFull);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Each line is split on commas and rejoined with commas, so its fields come
                // through unchanged, but TrimEnd removes every trailing comma: "a,b," becomes
                // "a,b,," and then "a,b", and a line of only commas becomes an empty line.
                for (int i = 0; i < xData.Count; i++)
                {
                    string[] xSplit = xData[i].Split(',');
                    string xStr = "";
                    for (int j = 0; j < xSplit.Length; j++)
                    {
                        string xJ = xSplit[j];
                        xStr = xStr + xJ + ",";
                    }
                    sb.AppendLine(xStr.TrimEnd(','));
                }
                // All lines are written in one call after the loop, so nothing reaches the file
                // until every line has been processed; AppendLine leaves a line break after the
                // last line too.
                SW.Write(sb);
                SW.Close();
            }
            catch (Exception Ex)
            {
                // Errors such as a null xData, a bad path or a locked file are shown to the user
                // and then swallowed, so the caller cannot tell the write failed.
                MessageBox.Show(Ex.Message);
            }
        }
        private static void WriteToFileDXF(string xPath, string xFileName, List<string> xData)
        {
            try
            {
                // Lines are written exactly as given; nothing is added to them, so xData must
                // already hold complete DXF text.
                string xFull = xPath + "\\" + xFileName + ".DXF";
                if (System.IO.File.Exists(xFull)) System.IO.File.Delete(xFull);
                System.IO.StreamWriter SW = new System.IO.StreamWriter(xFull);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Each entry becomes one output line, and an empty list produces an empty file.
                for (int i = 0; i < xData.Count; i++)
                {
                    sb.AppendLine(xData[i]);
                }
                SW.Write(sb);
                SW.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Plain text lines saved with a ".DOC" extension; no word-processor formatting is
        /// produced, and failures are reported in a message box as in the CSV writer.
        /// </summary>
        public static void WriteToFileDoc(string xPath, string xFileName, List<string> xData)
        {
            try
            {
                // Built the same way as the CSV path: a backslash joins folder and name, so xPath
                // should not end in one.
                string xFull = xPath + "\\" + xFileName + ".DOC";
                if (System.IO.File.Exists(xFull)) System.IO.File.Delete(xFull);
                System.IO.StreamWriter SW = new System.IO.StreamWriter(xFull);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Lines are copied verbatim, without the trailing-comma trimming the CSV writer
                // applies.
                for (int i = 0; i < xData.Count; i++)
                {
                    sb.AppendLine(xData[i]);
                }
                SW.Write(sb);
                SW.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        public static void PopTVLDT(TreeView TV)
        {
            try
            {
                // Clearing first lets the method run again without duplicating nodes.
                TV.Nodes.Clear();

                // Each Add(key, text) gives the node a key that later lookups by key can use;
                // child keys are the parent key plus a three-digit suffix, so "101" holds "101101"
                // through "101104".
                TreeNode xParent = TV.Nodes.Add("101", "Points");
                xParent.Nodes.Add("101101", "O-001 - Read Data From File");
                xParent.Nodes.Add("101102", "P-004 - Draw Points, Text");
                xParent.Nodes.Add("101103", "P-004 - Edit Points On Drawing");
                xParent.Nodes.Add("101104", "Create Points From String");

                TreeNode xParent1 = TV.Nodes.Add("102", "Contours");
                xParent1.Nodes.Add("102101", "O-001 - Create Contours");
                xParent1.Nodes.Add("102102", "Contour Drawing Details");
                xParent1.Nodes.Add("102103", "All About TIN");

                TreeNode xParent2 = TV.Nodes.Add("103", "Volume Calculation");
                xParent2.Nodes.Add("103101", "T-001 - Volume Calculation By Grid");
                xParent2.Nodes.Add("103102", "T-001 - Volume Calculation By CS");
                xParent2.Nodes.Add("103103", "T-001 - Volume Calculation By TIN");
                xParent2.Nodes.Add("103104", "T-001 - Volume Calculation By TIN With Boundary");

                TreeNode xParent3 = TV.Nodes.Add("104", "Approximate Grid");
                xParent3.Nodes.Add("104101", "R-001 - Points Grid Calculation From TIN");
                xParent3.Nodes.Add("104102", "R-002 - Points - Approximate Grid - XY");
                xParent3.Nodes.Add("104103", "R-003 - Points - Approximate Grid - Along Alignment");

                TreeNode xParent4 = TV.Nodes.Add("105", "Read From Drawing");
                xParent4.Nodes.Add("105101", "Read From Drawing - Points");
                xParent4.Nodes.Add("105102", "Read From Drawing - Text");
                xParent4.Nodes.Add("105103", "Read From Drawing - String");
                xParent4.Nodes.Add("105104", "Read From Drawing - Alignment");

                TreeNode xParent5 = TV.Nodes.Add("106", "Extract From Drawing");
                xParent5.Nodes.Add("106101", "Extract From Drawing - Points");
                xParent5.Nodes.Add("106102", "Extract From Drawing - Poly Line");
                xParent5.Nodes.Add("106103", "Extract From Drawing - Block Data");

                TreeNode xParent6 = TV.Nodes.Add("201", "HIP");
                // Several child texts such as "Read From Drawing" recur under different parents,
                // so only their keys, 201101, 202101 and 203101, tell them apart.
                xParent6.Nodes.Add("201101", "Read From Drawing");
                xParent6.Nodes.Add("201102", "U-001 - Read From File");
                xParent6.Nodes.Add("201103", "Edit HIP On Drawing(Plan)");
                xParent6.Nodes.Add("201104", "HIP Curves-Radius, TL");

                TreeNode xParent7 = TV.Nodes.Add("202", "VIP");
                xParent7.Nodes.Add("202101", "Read From Drawing");
                xParent7.Nodes.Add("202102", "Read From File");
                xParent7.Nodes.Add("202103", "Edit VIP On Drawing(LS)");
                xParent7.Nodes.Add("202104", "VIP Curves");

                TreeNode xParent8 = TV.Nodes.Add("203", "String");
                xParent8.Nodes.Add("203101", "Read From Drawing");
                xParent8.Nodes.Add("203102", "Read From File");
                xParent8.Nodes.Add("203103", "Edit String On Drawing(Plan)");
                xParent8.Nodes.Add("203104", "Edit String On Drawing(LS)");
                xParent8.Nodes.Add("203105", "U-002 - Calculate String Off Sets");
                xParent8.Nodes.Add("203106", "Create String From Code");
                xParent8.Nodes.Add("203107", "Create String From KX_Points");

                // This root is keyed "xNode301" rather than "301", while its children still use
                // keys beginning with 301, so the parent-key-plus-suffix pattern does not hold
                // here.
                TreeNode xParent10 = TV.Nodes.Add("xNode301", "Misc");
                xParent10.Nodes.Add("301101", "Drawing Plan");
                xParent10.Nodes.Add("301102", "Drawing Profile");
                xParent10.Nodes.Add("301103", "LDT To KrossX");
            }
            catch(Exception)
            {
            }
        }
    }
}
