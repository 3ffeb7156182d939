/*
 * Writes sets of demo data into a folder. Each public xCreate method pairs the folder path and a
 * name with the lines from one Load method and passes them to WriteToFileCSV, or passes DemoDXF
 * data to WriteToFileDXF. xCreateAllFile first removes the files directly inside the folder
 * through xDeleteAllFile and xDeleteFile, then emits the whole numbered set. The other xCreate
 * methods emit only the few inputs one feature needs and delete nothing. The Load methods shown
 * build fresh lists from fixed text rows, header first, and share no state, so they can run in any
 * order.
 */
using DrareRel.Documents;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DrareRel
{
    public static partial class DemoLDT
    {
        //==================================================================================================

        public static Boolean xCreateAllFile(String xPath)
        {
            // The whole sequence sits in one try. An exception from any write skips every later
            // write and the method returns false. Files written before the failure stay in place,
            // so false does not mean the folder is empty.
            try
            {
                // Clearing first keeps files left by earlier runs or by the single-feature methods
                // (such as a "Demo Pts Ini" file) out of the folder. Errors here never reach the
                // catch below, because xDeleteAllFile swallows its own exceptions.
                xDeleteAllFile(xPath);

                // The numeric prefixes group the output when the folder is listed by name: the
                // 10x, 11x, 12x and 13x names are CSV sets, and the 20x names further down are DXF
                // sets.
                WriteToFileCSV(xPath, "101_Demo_Pts_Ini_XYZ", LoadPtsIni());
                // LoadPtsFin rows have three columns and no Code column, unlike the 101 set built
                // from LoadPtsIni.
                WriteToFileCSV(xPath, "102_Demo_Pts_Fin_XYZ", LoadPtsFin());
                // The same LoadPtsDemo rows also feed the two xCreateReadFrmFile methods, under
                // the shorter name "Demo Pts".
                WriteToFileCSV(xPath, "103_Demo_Pts_Demo_XYZ", LoadPtsDemo());
                WriteToFileCSV(xPath, "104_Demo_PtsAppGridAln_XYZ", LoadPtsAppGridAln());
                WriteToFileCSV(xPath, "105_Demo_PtsAppGridXY_XYZ", LoadPtsAppGridXY());
                // LoadPtsZeroRL is called only here, so this set exists only in the bulk output.
                WriteToFileCSV(xPath, "106_Demo_Pts_ZeroRL_XYZ", LoadPtsZeroRL());

                WriteToFileCSV(xPath, "111_Demo_Boundary_ChXY", LoadBoundray());
                // LoadString also feeds xCreatePtsFrmString, which pairs it with the LoadPtsIni
                // rows.
                WriteToFileCSV(xPath, "112_Demo_String_ChXYZ", LoadString());
                WriteToFileCSV(xPath, "113_Demo_HIP_ChXY", LoadHIP());
                // LoadAlnAppGridHIP is shared with xCreateAppGridAln and xCreateEditHIPOnDwg, each
                // of which writes it under a different name.
                WriteToFileCSV(xPath, "114_Demo_ALN_AppGrid_ChXY", LoadAlnAppGridHIP());

                // The three string variants 121 to 123 come from LoadStringCL, LoadStringRE and
                // LoadStringLE. No single-feature method here calls any of them.
                WriteToFileCSV(xPath, "121_Demo_String_CL", LoadStringCL());
                WriteToFileCSV(xPath, "122_Demo_String_RE", LoadStringRE());
                WriteToFileCSV(xPath, "123_Demo_String_LE", LoadStringLE());

                WriteToFileCSV(xPath, "131_Demo_TIN_P1P2P3", LoadTraingles());

                //==============================================================

                WriteToFileDXF(xPath, "201_Demo_Pts", DemoDXF.LoadPtsIni());
                // From here on the data comes from DemoDXF and goes to WriteToFileDXF.
                // DemoDXF.LoadPtsIni and DemoDXF.LoadString are that class's methods, not the
                // same-named ones in this class.
                WriteToFileDXF(xPath, "202_Demo_PtsWithText", DemoDXF.LoadPtsWithTxt());
                WriteToFileDXF(xPath, "203_Demo_String", DemoDXF.LoadString());
                WriteToFileDXF(xPath, "204_Demo_PtsWithBlk", DemoDXF.LoadPtsWithBlk());

                // Reached only when the delete step and all eighteen writes above returned without
                // an exception escaping.
                return true;
            }

            catch (Exception) { return false; }
        }

        //==================================================================================================

        public static void xDeleteAllFile(String xPath)
        {
            // A failure while listing the folder ends the method silently with nothing deleted.
            // Examples are a null or missing path and a denied listing.
            try
            {
                // GetFiles with no pattern or search option returns only the files directly in
                // xPath, so subfolders and their contents survive. The list is a snapshot taken
                // before any deletion begins.
                List<String> xFileNames = Directory.GetFiles(xPath).ToList<String>();
                // Each file goes through xDeleteFile, which swallows its own failure, so one
                // locked or read-only file does not stop the rest of the loop.
                foreach (String xFileName in xFileNames) xDeleteFile(xFileName); 
            }
            catch (Exception) { }
        }

        //==================================================================================================

        public static void xDeleteFile(String xFileName)
        {
            // File.Delete does not throw when the file is already absent, so calling this twice on
            // one name is harmless. Other failures, such as a file in use or missing permission,
            // are discarded, and the caller cannot tell whether the file is gone.
            try { File.Delete(xFileName); } catch (Exception) { }
        }
        //==================================================================================================

        public static void xCreateReadFile(String xPath)
        {
            // Unlike xCreateAllFile, this neither clears the folder nor catches anything, so an
            // exception from WriteToFileCSV reaches the caller.
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
        }

        //==================================================================================================

        public static void xCreateDrawPts(String xPath)
        {
            // This makes the same single call as xCreateReadFile, xCreateEditPts, xCreateContours
            // and xCreateContoursDwgDtls. All five pass an identical name and identical rows, so
            // any one of them prepares the same input.
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
        }

        //==================================================================================================

        public static void xCreateEditPts(String xPath)
        {
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
        }

        //==================================================================================================

        public static void xCreatePtsFrmString(String xPath)
        {
            // The string rows are passed before the points. If this call throws, the point rows
            // are never passed on, because nothing here catches the exception.
            WriteToFileCSV(xPath, "Demo String", LoadString());
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
        }

        //==================================================================================================

        public static void xCreateContours(String xPath)
        {
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
        }

        //==================================================================================================

        public static void xCreateContoursDwgDtls(String xPath)
        {
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
        }

        //==================================================================================================

        public static void xCreateTIN(String xPath)
        {
            // This pairs the point rows with the LoadTraingles rows. These are the same two
            // sources as the 101 and 131 sets of xCreateAllFile, but under the plain names "Demo
            // Pts Ini" and "Demo TIN".
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
            WriteToFileCSV(xPath, "Demo TIN", LoadTraingles());

        }

        //==================================================================================================

        public static void xCreateVolByGrid(String xPath)
        {
            // xCreateVolByGrid, xCreateVolByCS and xCreateVolByTIN make the same three calls with
            // the same names in the same order: initial points, final points, then boundary.
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
            WriteToFileCSV(xPath, "Demo Pts Fin", LoadPtsFin());
            WriteToFileCSV(xPath, "Demo Boundary", LoadBoundray());
        }

        //==================================================================================================

        public static void xCreateVolByCS(String xPath)
        {
            // This is identical to xCreateVolByGrid. A change to the inputs of one volume method
            // must be copied by hand to the others if they are to stay in step.
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
            WriteToFileCSV(xPath, "Demo Pts Fin", LoadPtsFin());
            WriteToFileCSV(xPath, "Demo Boundary", LoadBoundray());
        }

        //==================================================================================================

        public static void xCreateVolByTIN(String xPath)
        {
            // This is the third copy of the volume inputs. Only xCreateVolByTINWithBnd below
            // differs, in its second call.
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
            WriteToFileCSV(xPath, "Demo Pts Fin", LoadPtsFin());
            WriteToFileCSV(xPath, "Demo Boundary", LoadBoundray());
        }

        //==================================================================================================

        public static void xCreateVolByTINWithBnd(String xPath)
        {
            // Among the methods here, only this one uses LoadPtsFinForCut in place of LoadPtsFin.
            // Those rows are a subset of LoadPtsFin listed by ascending X, and they are passed
            // under the name "Demo Pts Fin Within Boundary".
            WriteToFileCSV(xPath, "Demo Pts Ini", LoadPtsIni());
            WriteToFileCSV(xPath, "Demo Pts Fin Within Boundary", LoadPtsFinForCut());
            WriteToFileCSV(xPath, "Demo Boundary", LoadBoundray());
        }

        //==================================================================================================

        public static void xCreateAppGridXY(String xPath)
        {
            // These are the LoadPtsAppGridXY rows, the 105 set of xCreateAllFile, under a plain
            // name.
            WriteToFileCSV(xPath, "Demo PtsAppGridXY", LoadPtsAppGridXY());
        }

        //==================================================================================================

        public static void xCreateAppGridAln(String xPath)
        {
            // There are three sources in order: the LoadPtsAppGridAln points, then LoadHIP, then
            // LoadAlnAppGridHIP. These match the 104, 113 and 114 sets of xCreateAllFile.
            WriteToFileCSV(xPath, "Demo PtsAppGridAln", LoadPtsAppGridAln());
            WriteToFileCSV(xPath, "Demo HIP", LoadHIP());
            WriteToFileCSV(xPath, "Demo ALN App Grid", LoadAlnAppGridHIP());
        }

        //==================================================================================================

        // DWG Read
        public static void xCreateReadFrmDwgPts(String xPath)
        {
            // The DWG-read helpers below send DemoDXF data to WriteToFileDXF. None of them clears
            // the folder or catches exceptions.
            WriteToFileDXF(xPath, "Demo Pts", DemoDXF.LoadPtsIni());
        }

        //==================================================================================================

        public static void xCreateReadFrmDwgTxt(String xPath)
        {
            // The points-with-text set matches the 202 set of xCreateAllFile.
            WriteToFileDXF(xPath, "Demo PtsWithText", DemoDXF.LoadPtsWithTxt());
        }

        //==================================================================================================

        public static void xCreateReadFrmDwgStr(String xPath)
        {
            WriteToFileDXF(xPath, "Demo String", DemoDXF.LoadString());
        }

        //==================================================================================================

        public static void xCreateReadFrmDwgAln(String xPath)
        {
            // The name and data are identical to those of xCreateReadFrmDwgStr, so both methods
            // produce the same "Demo String" output.
            WriteToFileDXF(xPath, "Demo String", DemoDXF.LoadString());
        }

        //==================================================================================================

        public static void xCreateReadFrmDwgBlk(String xPath)
        {
            // The points-with-block set matches the 204 set of xCreateAllFile.
            WriteToFileDXF(xPath, "Demo PtsWithBlk", DemoDXF.LoadPtsWithBlk());
        }

        //==================================================================================================

        public static void xCreateReadFrmDwgAlnHIP(String xPath)
        {
            // This calls DemoDXF.LoadPtsIni, not this class's LoadPtsIni. So the "Demo Pts Ini"
            // name here goes to WriteToFileDXF, not to the CSV writer that xCreateReadFile uses
            // with the same name.
            WriteToFileDXF(xPath, "Demo Pts Ini", DemoDXF.LoadPtsIni());
            // DemoDXF.LoadDwHIP is called only here, so xCreateAllFile has no DXF counterpart of
            // this set.
            WriteToFileDXF(xPath, "Demo HIP", DemoDXF.LoadDwHIP());
        }

        //==================================================================================================
        // FILE Read

        public static void xCreateReadFrmFileAlnHIP(String xPath)
        {
            // The file-read helpers use the LoadPtsDemo rows (the 103 set), not LoadPtsIni, under
            // the name "Demo Pts".
            WriteToFileCSV(xPath, "Demo Pts", LoadPtsDemo());
            WriteToFileCSV(xPath, "Demo HIP", LoadHIP());
        }

        //==================================================================================================

        public static void xCreateReadFrmFileAlnVIP(String xPath)
        {
            // This repeats the two calls of xCreateReadFrmFileAlnHIP and adds a third.
            WriteToFileCSV(xPath, "Demo Pts", LoadPtsDemo());
            WriteToFileCSV(xPath, "Demo HIP", LoadHIP());
            // LoadAlnVIP is called only here and is not part of the xCreateAllFile set.
            WriteToFileCSV(xPath, "Demo VIP", LoadAlnVIP());
        }

        //==================================================================================================

        public static void xCreateEditHIPOnDwg(String xPath)
        {
            // These are the same LoadAlnAppGridHIP rows as the 114 set, under the name "Demo
            // AlnAppGid-HIP".
            WriteToFileCSV(xPath, "Demo AlnAppGid-HIP", LoadAlnAppGridHIP());

        }
        //==================================================================================================

        public static void xCreatHIPCurvRTL(String xPath)
        {
            // LoadAlnXYRTL is called only here, so xCreateAllFile never produces this set.
            WriteToFileCSV(xPath, "Demo AlnXYRTL", LoadAlnXYRTL());
        }

        //==================================================================================================
        //==================================================================================================

        public static List<String> LoadPtsIni()
        {
            // A new list is built on every call, so a caller can change the result without
            // affecting later calls.
            List<String> xPts = new List<string>();

            // On any exception the catch returns a new empty list, not the partly filled one. A
            // caller therefore gets either every row or none.
            try
            {
                // The header comes first and has four columns: X, Y, Z and Code. Every data row
                // below has exactly four comma-separated fields and uses a decimal point, so
                // splitting on commas gives the same column count on every line.
                xPts.Add("X,Y,Z,Code");
                // The rows run in non-decreasing X order, with ties such as 12.198 on the first
                // two rows, while Y is unsorted. Every Z is written with three decimals and lies
                // between 98 and 100.
                xPts.Add("12.198,21.998,98.030,-");
                xPts.Add("12.198,90.880,98.843,-");
                xPts.Add("12.549,75.417,98.341,-");
                xPts.Add("12.900,104.938,98.160,-");
                xPts.Add("15.339,42.941,98.088,-");
                xPts.Add("17.587,18.080,99.479,-");
                xPts.Add("17.587,86.962,98.555,-");
                // "Pole" appears in nine rows. Every other row carries "-", so filtering on a Code
                // other than "-" yields exactly those nine points.
                xPts.Add("17.938,71.499,98.444,Pole");
                xPts.Add("18.289,101.020,99.459,-");
                xPts.Add("18.407,36.519,99.926,-");
                xPts.Add("18.686,31.214,98.061,-");
                xPts.Add("19.517,46.119,98.652,-");
                xPts.Add("20.639,51.596,99.265,-");
                xPts.Add("20.655,11.658,99.929,-");
                xPts.Add("20.655,80.540,98.793,-");
                xPts.Add("21.006,65.077,99.396,-");
                xPts.Add("21.357,94.598,99.272,-");
                xPts.Add("21.754,24.792,99.540,-");
                xPts.Add("21.765,21.259,99.235,-");
                xPts.Add("21.765,90.141,98.412,-");
                xPts.Add("22.116,74.678,99.644,-");
                xPts.Add("22.467,104.199,99.017,-");
                xPts.Add("22.864,34.393,99.089,-");
                xPts.Add("23.149,89.289,99.378,-");
                xPts.Add("23.707,45.174,99.765,-");
                xPts.Add("24.816,54.775,98.253,-");
                xPts.Add("26.217,82.867,98.938,-");
                xPts.Add("26.496,77.562,99.472,-");
                xPts.Add("27.327,92.468,98.058,-");
                xPts.Add("28.449,97.944,99.611,-");
                xPts.Add("28.463,24.790,99.886,-");
                // This is the second "Pole" row, at X 29.565. The coded rows are mixed into the X
                // order rather than grouped together.
                xPts.Add("29.565,71.140,99.063,Pole");
                xPts.Add("30.674,80.741,98.958,-");
                xPts.Add("31.238,51.038,99.323,-");
                xPts.Add("31.517,91.523,98.720,-");
                xPts.Add("32.627,101.123,99.124,-");
                xPts.Add("33.615,77.525,99.558,-");
                xPts.Add("33.852,20.872,98.403,-");
                xPts.Add("34.306,44.616,99.612,-");
                xPts.Add("34.585,39.311,98.612,-");
                xPts.Add("35.416,54.216,98.825,-");
                xPts.Add("36.538,59.693,98.778,-");
                xPts.Add("36.920,14.450,98.558,-");
                xPts.Add("37.654,32.889,98.122,-");
                xPts.Add("38.030,24.051,99.064,-");
                xPts.Add("38.763,42.490,99.662,-");
                xPts.Add("39.004,73.607,98.905,Pole");
                xPts.Add("39.606,53.271,99.073,-");
                xPts.Add("39.606,90.127,98.453,-");
                xPts.Add("40.716,62.872,98.228,-");
                xPts.Add("42.072,67.186,98.417,-");
                xPts.Add("42.674,83.705,99.450,-");
                xPts.Add("42.953,78.400,99.987,-");
                xPts.Add("43.182,76.786,98.115,-");
                xPts.Add("43.784,93.305,99.462,-");
                xPts.Add("44.627,48.245,99.710,-");
                xPts.Add("44.906,98.782,99.024,-");
                xPts.Add("45.508,24.790,98.176,-");
                xPts.Add("46.022,71.978,99.199,Pole");
                xPts.Add("47.131,81.579,99.982,-");
                xPts.Add("47.695,41.824,99.149,-");
                xPts.Add("47.974,36.519,98.964,-");
                xPts.Add("47.974,92.360,98.810,-");
                xPts.Add("48.805,51.424,98.550,-");
                xPts.Add("49.084,101.961,99.612,-");
                xPts.Add("49.414,100.720,99.097,-");
                xPts.Add("49.927,56.901,98.178,-");
                xPts.Add("50.897,20.872,99.690,-");
                xPts.Add("51.042,30.097,99.322,-");
                xPts.Add("52.152,39.698,98.922,-");
                xPts.Add("52.995,50.479,99.597,-");
                xPts.Add("53.965,14.450,98.377,-");
                xPts.Add("54.104,60.080,98.650,-");
                xPts.Add("54.111,79.237,98.949,-");
                xPts.Add("54.803,96.802,99.447,-");
                xPts.Add("55.074,24.051,99.161,-");
                xPts.Add("57.179,72.816,98.432,Pole");
                xPts.Add("57.458,67.511,98.550,-");
                xPts.Add("57.737,43.220,99.526,-");
                xPts.Add("57.871,90.381,98.609,-");
                xPts.Add("58.288,82.416,98.159,-");
                xPts.Add("58.981,99.981,99.568,-");
                xPts.Add("59.245,105.289,99.165,-");
                xPts.Add("59.410,87.893,99.552,-");
                xPts.Add("60.526,61.089,99.819,-");
                xPts.Add("60.805,36.798,98.814,-");
                xPts.Add("61.084,31.493,99.171,-");
                xPts.Add("61.636,70.690,98.656,-");
                xPts.Add("61.915,46.399,99.782,-");
                xPts.Add("62.479,81.471,98.301,-");
                xPts.Add("63.037,51.875,98.110,-");
                xPts.Add("63.588,91.072,99.251,-");
                xPts.Add("64.152,25.071,99.613,-");
                xPts.Add("64.634,101.371,99.705,-");
                xPts.Add("65.262,34.672,98.511,-");
                xPts.Add("66.105,45.453,99.653,-");
                xPts.Add("66.942,64.998,99.142,-");
                xPts.Add("67.214,55.054,99.799,-");
                xPts.Add("67.702,94.949,99.226,-");
                xPts.Add("68.811,104.550,98.883,-");
                xPts.Add("70.010,58.576,99.256,-");
                xPts.Add("70.289,53.271,99.408,-");
                xPts.Add("71.119,68.177,99.231,-");
                xPts.Add("71.194,29.836,99.550,-");
                xPts.Add("72.241,73.653,99.228,Pole");
                xPts.Add("72.241,92.360,99.906,-");
                xPts.Add("73.357,46.849,99.222,-");
                xPts.Add("74.467,56.450,99.729,-");
                xPts.Add("75.310,67.232,99.000,-");
                xPts.Add("75.310,85.938,98.809,-");
                xPts.Add("75.589,80.633,98.965,-");
                xPts.Add("76.419,76.832,99.925,-");
                xPts.Add("76.419,95.539,98.216,-");
                xPts.Add("76.583,25.918,98.046,-");
                xPts.Add("77.262,53.271,99.097,-");
                xPts.Add("77.541,101.016,98.621,-");
                xPts.Add("78.657,74.212,99.385,Pole");
                xPts.Add("79.652,19.496,99.667,-");
                xPts.Add("79.766,83.812,99.398,-");
                xPts.Add("80.331,46.849,98.095,-");
                xPts.Add("80.609,94.594,98.252,-");
                xPts.Add("80.609,41.545,99.475,-");
                xPts.Add("80.761,29.097,99.785,-");
                xPts.Add("81.440,56.450,98.234,-");
                xPts.Add("81.719,104.195,99.003,-");
                xPts.Add("82.562,61.927,99.618,-");
                xPts.Add("83.678,35.123,98.297,-");
                xPts.Add("84.787,44.723,98.975,-");
                xPts.Add("85.072,92.081,99.881,-");
                xPts.Add("85.630,55.505,99.450,-");
                xPts.Add("86.740,65.106,99.528,-");
                xPts.Add("88.141,85.659,99.735,-");
                xPts.Add("88.420,80.354,99.379,-");
                xPts.Add("89.067,31.205,98.438,-");
                xPts.Add("89.250,95.260,99.243,-");
                xPts.Add("90.372,100.736,99.651,-");
                xPts.Add("91.488,73.933,99.116,Pole");
                xPts.Add("92.135,24.783,98.932,-");
                xPts.Add("92.597,83.533,98.281,-");
                xPts.Add("93.162,54.946,99.668,-");
                xPts.Add("93.244,34.384,99.495,-");
                xPts.Add("93.440,94.315,98.050,-");
                xPts.Add("94.550,103.915,98.285,-");
                xPts.Add("96.230,48.525,98.295,-");
                xPts.Add("96.230,92.639,98.877,-");
                xPts.Add("96.509,43.220,98.899,-");
                xPts.Add("96.881,23.829,98.299,-");
                xPts.Add("97.339,58.125,99.150,-");
                xPts.Add("98.461,63.602,99.181,-");
                xPts.Add("99.298,86.218,99.183,-");
                // This row holds the largest Z in the list, written as 100.000. The fixed three
                // decimals keep it the same width as the 98 and 99 values.
                xPts.Add("99.577,36.798,100.000,-");
                xPts.Add("99.577,80.913,98.165,-");
                xPts.Add("100.408,95.818,99.441,-");
                xPts.Add("100.686,46.399,99.058,-");
                xPts.Add("101.530,57.180,99.788,-");
                xPts.Add("101.530,101.295,99.248,-");
                xPts.Add("102.270,19.911,98.756,-");
                xPts.Add("102.639,66.781,99.340,-");
                xPts.Add("102.645,74.491,99.621,Pole");
                xPts.Add("103.755,84.092,98.190,-");
                xPts.Add("104.598,94.873,98.684,-");
                xPts.Add("105.339,13.489,98.150,-");
                xPts.Add("105.707,104.474,99.748,-");
                // The last row also has the largest X, 106.448, which is consistent with the
                // non-decreasing X order of the list.
                xPts.Add("106.448,23.090,99.477,-");
            }
            catch (Exception) { return new List<string>(); }

            // Reached only when every Add succeeded. The result is 165 strings: the header plus
            // 164 points, nine of them coded "Pole".
            return xPts;
        }

        //==================================================================================================
        //==================================================================================================

        public static List<String> LoadPtsFin()
        {
            // This is also a new list per call, with the same empty-on-failure rule as LoadPtsIni.
            List<String> xPts = new List<string>();
            
            try
            {
                // The header has three columns and no Code, so a reader expecting the four-column
                // LoadPtsIni layout must handle both forms. The rows below drop trailing zeros
                // (93.54, 75.91), so their width varies.
                xPts.Add("X,Y,Z");
                // The rows are not sorted by X (80.342 is followed by 78.204). Every Z here lies
                // between 93 and 95, against 98 to 100 in LoadPtsIni.
                xPts.Add("80.342,102.817,93.841");
                xPts.Add("78.204,101.678,94.097");
                xPts.Add("80.801,55.811,93.584");
                xPts.Add("80.355,75.91,94.739");
                xPts.Add("74.917,79.962,93.849");
                xPts.Add("80.582,84.628,94.157");
                xPts.Add("76.178,76.591,93.54");
                xPts.Add("78.293,54.302,94.56");
                xPts.Add("76.233,95.352,94.133");
                xPts.Add("80.881,94.866,93.762");
                xPts.Add("81.046,41.981,94.625");
                xPts.Add("81.224,29.56,94.376");
                xPts.Add("77.208,26.543,94.981");
                xPts.Add("79.791,19.636,93.325");
                xPts.Add("79.673,46.192,93.008");
                xPts.Add("68.944,51.927,93.293");
                xPts.Add("66.426,54.266,93.644");
                xPts.Add("68.8,57.366,93.801");
                xPts.Add("50.066,57.04,93.381");
                xPts.Add("76.413,58.396,93.565");
                xPts.Add("37.818,51.483,94.387");
                xPts.Add("34.524,53.325,93.56");
                xPts.Add("26.772,56.731,93.771");
                xPts.Add("15.227,42.829,93.457");
                xPts.Add("13.025,22.826,94.192");
                xPts.Add("19.402,10.405,93.15");
                xPts.Add("49.139,43.268,94.733");
                xPts.Add("47.982,36.526,94.951");
                xPts.Add("46.585,25.867,94.094");
                xPts.Add("47.161,49.781,93.653");
                xPts.Add("45.388,49.006,93.724");
                xPts.Add("39.543,34.778,93.686");
                xPts.Add("19.051,31.579,94.111");
                xPts.Add("24.594,36.123,94.593");
                xPts.Add("29.384,25.71,94.955");
                xPts.Add("15.823,16.316,94.958");
                xPts.Add("22.189,21.684,94.085");
                xPts.Add("20.095,23.133,94.86");
                xPts.Add("33.162,20.182,93.596");
                xPts.Add("39.741,25.762,93.272");
                xPts.Add("37.909,15.439,94.238");
                xPts.Add("32.406,52.206,93.64");
                xPts.Add("22.3,43.767,93.262");
                xPts.Add("20.211,46.814,93.904");
                xPts.Add("20.226,38.338,93.149");
                xPts.Add("21.044,52.001,94.485");
                xPts.Add("39.885,43.612,93.6");
                xPts.Add("32.619,42.929,94.111");
                xPts.Add("36.182,40.908,93.536");
                xPts.Add("71.074,29.715,93.813");
                xPts.Add("66.039,35.449,94.699");
                xPts.Add("49.329,28.383,94.315");
                xPts.Add("59.305,29.714,94.786");
                xPts.Add("63.547,24.466,94.327");
                xPts.Add("51.232,21.207,94.059");
                xPts.Add("56.94,25.917,94.963");
                xPts.Add("55.039,15.524,93.997");
                xPts.Add("62.756,51.594,93.006");
                xPts.Add("59.09,35.083,94.612");
                xPts.Add("63.269,47.753,94.699");
                xPts.Add("58.925,44.408,94.33");
                xPts.Add("50.285,37.83,94.07");
                xPts.Add("51.463,48.947,94.337");
                xPts.Add("73.452,46.944,93.506");
                xPts.Add("65.679,45.027,93.418");
                // The X values in this list start below 12 (11.244 here) and reach past 107, so
                // these points cover about the same X,Y extent as LoadPtsIni.
                xPts.Add("11.244,103.282,94.634");
                xPts.Add("11.365,74.232,93.568");
                xPts.Add("11.718,90.4,93.012");
                xPts.Add("66.147,102.884,94.187");
                xPts.Add("70.265,106.004,94.889");
                xPts.Add("47.821,100.698,93.824");
                xPts.Add("49.238,100.544,94.473");
                xPts.Add("57.033,98.034,93.554");
                xPts.Add("33.676,102.173,93.207");
                xPts.Add("17.062,99.792,93.346");
                xPts.Add("24.151,105.882,93.631");
                xPts.Add("47.275,91.661,94.313");
                xPts.Add("47.449,81.896,94.325");
                xPts.Add("44.487,70.443,93.039");
                xPts.Add("43.165,97.041,94.499");
                xPts.Add("44.145,93.667,94.576");
                xPts.Add("44.473,79.919,93.008");
                xPts.Add("41.616,75.221,93.712");
                xPts.Add("35.502,79.413,94.373");
                xPts.Add("18.936,78.821,94.925");
                xPts.Add("27.526,78.592,93.461");
                xPts.Add("28.995,79.062,94.869");
                xPts.Add("28.131,69.706,94.95");
                xPts.Add("21.052,65.123,94.892");
                xPts.Add("23.524,76.086,93.61");
                xPts.Add("18.993,72.554,94.789");
                xPts.Add("43.812,68.926,93.35");
                xPts.Add("36.559,59.715,93.39");
                xPts.Add("39.148,61.304,94.148");
                xPts.Add("37.923,72.526,93.171");
                xPts.Add("32.658,92.664,94.385");
                xPts.Add("26.364,91.505,94.241");
                xPts.Add("27.084,96.579,93.853");
                xPts.Add("24.571,90.711,93.602");
                xPts.Add("21.928,90.304,94.754");
                xPts.Add("16.898,86.273,94.003");
                xPts.Add("25.549,82.199,94.462");
                xPts.Add("22.9,96.14,93.576");
                xPts.Add("37.63,88.15,94.775");
                xPts.Add("40.748,81.778,93.477");
                xPts.Add("52.825,77.951,93.862");
                xPts.Add("62.839,81.832,94.256");
                xPts.Add("62.233,62.795,93.949");
                xPts.Add("61.975,71.029,94.88");
                xPts.Add("57.44,67.493,93.557");
                xPts.Add("53.71,59.685,93.532");
                xPts.Add("56.266,71.903,94.477");
                xPts.Add("69.233,66.29,93.578");
                xPts.Add("66.197,64.253,93.114");
                xPts.Add("77.11,69.032,93.679");
                xPts.Add("73.491,74.903,94.662");
                xPts.Add("62.042,89.526,94.042");
                xPts.Add("60.365,88.847,93.355");
                xPts.Add("58.075,90.585,93.861");
                xPts.Add("57.635,81.763,93.707");
                xPts.Add("52.927,94.927,94.92");
                xPts.Add("70.73,90.849,93.166");
                xPts.Add("76.83,87.459,93.182");
                xPts.Add("69.416,96.664,93.824");
                xPts.Add("60.381,106.425,93.799");
                xPts.Add("96.02,56.806,94.756");
                xPts.Add("101.95,57.6,94.733");
                xPts.Add("85.675,55.549,93.652");
                xPts.Add("92.414,54.199,93.383");
                xPts.Add("87.718,29.857,94.066");
                xPts.Add("82.754,34.199,94.339");
                xPts.Add("92.318,33.457,94.108");
                xPts.Add("95.24,22.187,94.468");
                xPts.Add("93.288,25.936,94.909");
                xPts.Add("101.444,19.084,94.035");
                xPts.Add("105.032,21.674,94.178");
                xPts.Add("104.076,12.227,93.27");
                xPts.Add("97.361,44.072,94.625");
                xPts.Add("96.641,48.936,93.927");
                xPts.Add("85.015,44.951,94.304");
                xPts.Add("101.874,47.587,93.097");
                xPts.Add("100.716,37.937,93.865");
                xPts.Add("100.91,100.675,94.966");
                xPts.Add("107.541,106.308,93.518");
                xPts.Add("90.617,100.981,94.337");
                xPts.Add("94.244,103.609,93.615");
                xPts.Add("101.538,82.874,94.019");
                xPts.Add("87.317,79.252,94.678");
                xPts.Add("85.072,63.438,94.871");
                xPts.Add("82.76,62.124,94.816");
                xPts.Add("93.115,75.56,93.119");
                xPts.Add("102.404,66.546,94.327");
                xPts.Add("100.172,65.312,94.096");
                xPts.Add("103.066,74.912,93.939");
                xPts.Add("93.127,84.063,93.836");
                xPts.Add("93.013,93.887,93.176");
                xPts.Add("96.452,92.862,93.952");
                xPts.Add("85.621,92.63,94.067");
                xPts.Add("88.359,85.878,93.567");
                xPts.Add("87.58,93.59,93.024");
                xPts.Add("102.597,82.934,93.925");
                xPts.Add("99.421,86.34,93.515");
                xPts.Add("104.335,94.61,93.493");
                xPts.Add("100.798,96.209,93.385");
            }
            catch (Exception) { return new List<string>(); }

            // This returns 165 strings, the header plus 164 points, which is the same row count as
            // LoadPtsIni even though the X,Y positions differ.
            return xPts;

        }

        //==================================================================================================
        //==================================================================================================
        public static List<String> LoadPtsFinForCut()
        {
            // This is a new list per call, built the same way as LoadPtsFin.
            List<String> xPts = new List<string>();
            
            // Failure returns an empty list, never a partial one, as in the other Load methods.
            try
            {
                // This uses the same three-column header as LoadPtsFin, so both lists can go
                // through one reader.
                xPts.Add("X,Y,Z");
                // Each row repeats a LoadPtsFin row text for text, listed by ascending X from
                // 21.052 up to 93.115. Editing a point in LoadPtsFin does not change it here, so
                // both lists must be edited together to stay consistent.
                xPts.Add("21.052,65.123,94.892");
                xPts.Add("23.524,76.086,93.61");
                xPts.Add("25.549,82.199,94.462");
                xPts.Add("26.772,56.731,93.771");
                xPts.Add("27.526,78.592,93.461");
                xPts.Add("28.131,69.706,94.95");
                xPts.Add("28.995,79.062,94.869");
                xPts.Add("32.406,52.206,93.64");
                xPts.Add("32.619,42.929,94.111");
                xPts.Add("32.658,92.664,94.385");
                xPts.Add("34.524,53.325,93.56");
                xPts.Add("35.502,79.413,94.373");
                xPts.Add("36.182,40.908,93.536");
                xPts.Add("36.559,59.715,93.39");
                xPts.Add("37.63,88.15,94.775");
                xPts.Add("37.818,51.483,94.387");
                xPts.Add("37.923,72.526,93.171");
                xPts.Add("39.148,61.304,94.148");
                xPts.Add("39.543,34.778,93.686");
                xPts.Add("39.885,43.612,93.6");
                xPts.Add("40.748,81.778,93.477");
                xPts.Add("41.616,75.221,93.712");
                xPts.Add("43.165,97.041,94.499");
                xPts.Add("43.812,68.926,93.35");
                xPts.Add("44.145,93.667,94.576");
                xPts.Add("44.473,79.919,93.008");
                xPts.Add("44.487,70.443,93.039");
                xPts.Add("45.388,49.006,93.724");
                xPts.Add("47.161,49.781,93.653");
                xPts.Add("47.275,91.661,94.313");
                xPts.Add("47.449,81.896,94.325");
                xPts.Add("47.982,36.526,94.951");
                xPts.Add("49.139,43.268,94.733");
                xPts.Add("49.329,28.383,94.315");
                xPts.Add("50.066,57.04,93.381");
                xPts.Add("50.285,37.83,94.07");
                xPts.Add("51.463,48.947,94.337");
                xPts.Add("52.825,77.951,93.862");
                xPts.Add("52.927,94.927,94.92");
                xPts.Add("53.71,59.685,93.532");
                xPts.Add("56.266,71.903,94.477");
                // For example, 56.94,25.917,94.963 appears in LoadPtsFin between the 51.232 and
                // 55.039 rows but here sits in X order between 56.266 and 57.44.
                xPts.Add("56.94,25.917,94.963");
                xPts.Add("57.44,67.493,93.557");
                xPts.Add("57.635,81.763,93.707");
                xPts.Add("58.075,90.585,93.861");
                xPts.Add("58.925,44.408,94.33");
                xPts.Add("59.09,35.083,94.612");
                xPts.Add("59.305,29.714,94.786");
                xPts.Add("60.365,88.847,93.355");
                xPts.Add("61.975,71.029,94.88");
                xPts.Add("62.042,89.526,94.042");
                xPts.Add("62.233,62.795,93.949");
                xPts.Add("62.756,51.594,93.006");
                xPts.Add("62.839,81.832,94.256");
                xPts.Add("63.269,47.753,94.699");
                xPts.Add("65.679,45.027,93.418");
                xPts.Add("66.039,35.449,94.699");
                xPts.Add("66.197,64.253,93.114");
                xPts.Add("66.426,54.266,93.644");
                xPts.Add("68.8,57.366,93.801");
                xPts.Add("68.944,51.927,93.293");
                xPts.Add("69.233,66.29,93.578");
                xPts.Add("69.416,96.664,93.824");
                xPts.Add("70.73,90.849,93.166");
                xPts.Add("71.074,29.715,93.813");
                xPts.Add("73.452,46.944,93.506");
                xPts.Add("73.491,74.903,94.662");
                xPts.Add("74.917,79.962,93.849");
                xPts.Add("76.178,76.591,93.54");
                xPts.Add("76.413,58.396,93.565");
                xPts.Add("76.83,87.459,93.182");
                xPts.Add("77.11,69.032,93.679");
                xPts.Add("78.293,54.302,94.56");
                xPts.Add("79.673,46.192,93.008");
                xPts.Add("80.355,75.91,94.739");
                xPts.Add("80.582,84.628,94.157");
                xPts.Add("80.801,55.811,93.584");
                xPts.Add("81.046,41.981,94.625");
                xPts.Add("82.754,34.199,94.339");
                xPts.Add("82.76,62.124,94.816");
                xPts.Add("85.015,44.951,94.304");
                xPts.Add("85.072,63.438,94.871");
                xPts.Add("85.675,55.549,93.652");
                xPts.Add("87.317,79.252,94.678");
                xPts.Add("92.414,54.199,93.383");
                // This last row has the largest X kept, 93.115. Every LoadPtsFin row with a larger
                // X, such as 96.02 or 107.541, is left out.
                xPts.Add("93.115,75.56,93.119");
            }
            catch (Exception) { return new List<string>(); }

            // This returns 87 strings: the header plus 86 of the 164 LoadPtsFin points.
            return xPts;
        }

        //==================================================================================================

    }
}
