/*
 * Builds a fixed demo point set as comma-separated text rows, one "X,Y,Z" header followed by 164
 * coordinate rows, and returns it as a list of strings. The method keeps no state between calls.
 * Each call builds a new list, so callers can change the result without affecting later calls.
 * Every row has Z set to 0, so the set is effectively planar. X runs from 11.244 to 107.541 and Y
 * from 10.405 to 106.425.
 */
using System.Collections.Generic;

namespace DrareRel
{
    public static partial class DemoLDT
    {
        /// <summary>
        /// Returns a new list each time; on success it holds 165 entries (the header plus 164
        /// points). If an exception is thrown while filling, the result is an empty list instead of
        /// a partial one, so a caller sees either the whole set or nothing.
        /// </summary>
        public static List<string> LoadPtsZeroRL()
        {
            // Local accumulator. It is only returned after every row has been added, which is what
            // lets the catch block discard a half-built list.
            List<string> List_LDT = new List<string>();
            // Guards the whole fill sequence. Any exception inside it, of whatever type, is
            // swallowed by the bare catch below and turned into an empty result.
            try
            {
                // The header is always element 0, so code that reads the coordinates should start
                // at index 1 or treat this line as column names. The point count is the list count
                // minus one.
                List_LDT.Add("X,Y,Z");
                // Each row has three fields split by ',' with '.' as the decimal mark, for example
                // "80.342,102.817,0" gives X=80.342, Y=102.817, Z=0. Parsing with a culture that
                // uses ',' for decimals would split or misread these values, so culture-invariant
                // parsing matches this format.
                List_LDT.Add("80.342,102.817,0");
                List_LDT.Add("78.204,101.678,0");
                List_LDT.Add("80.801,55.811,0");
                List_LDT.Add("80.355,75.91,0");
                List_LDT.Add("74.917,79.962,0");
                List_LDT.Add("80.582,84.628,0");
                List_LDT.Add("76.178,76.591,0");
                List_LDT.Add("78.293,54.302,0");
                List_LDT.Add("76.233,95.352,0");
                List_LDT.Add("80.881,94.866,0");
                List_LDT.Add("81.046,41.981,0");
                List_LDT.Add("81.224,29.56,0");
                List_LDT.Add("77.208,26.543,0");
                List_LDT.Add("79.791,19.636,0");
                List_LDT.Add("79.673,46.192,0");
                List_LDT.Add("68.944,51.927,0");
                List_LDT.Add("66.426,54.266,0");
                List_LDT.Add("68.8,57.366,0");
                List_LDT.Add("50.066,57.04,0");
                List_LDT.Add("76.413,58.396,0");
                List_LDT.Add("37.818,51.483,0");
                List_LDT.Add("34.524,53.325,0");
                List_LDT.Add("26.772,56.731,0");
                List_LDT.Add("15.227,42.829,0");
                List_LDT.Add("13.025,22.826,0");
                List_LDT.Add("19.402,10.405,0");
                List_LDT.Add("49.139,43.268,0");
                List_LDT.Add("47.982,36.526,0");
                List_LDT.Add("46.585,25.867,0");
                List_LDT.Add("47.161,49.781,0");
                List_LDT.Add("45.388,49.006,0");
                List_LDT.Add("39.543,34.778,0");
                List_LDT.Add("19.051,31.579,0");
                List_LDT.Add("24.594,36.123,0");
                List_LDT.Add("29.384,25.71,0");
                List_LDT.Add("15.823,16.316,0");
                List_LDT.Add("22.189,21.684,0");
                List_LDT.Add("20.095,23.133,0");
                List_LDT.Add("33.162,20.182,0");
                List_LDT.Add("39.741,25.762,0");
                List_LDT.Add("37.909,15.439,0");
                List_LDT.Add("32.406,52.206,0");
                List_LDT.Add("22.3,43.767,0");
                List_LDT.Add("20.211,46.814,0");
                List_LDT.Add("20.226,38.338,0");
                List_LDT.Add("21.044,52.001,0");
                List_LDT.Add("39.885,43.612,0");
                List_LDT.Add("32.619,42.929,0");
                List_LDT.Add("36.182,40.908,0");
                List_LDT.Add("71.074,29.715,0");
                List_LDT.Add("66.039,35.449,0");
                List_LDT.Add("49.329,28.383,0");
                List_LDT.Add("59.305,29.714,0");
                List_LDT.Add("63.547,24.466,0");
                List_LDT.Add("51.232,21.207,0");
                List_LDT.Add("56.94,25.917,0");
                List_LDT.Add("55.039,15.524,0");
                List_LDT.Add("62.756,51.594,0");
                List_LDT.Add("59.09,35.083,0");
                List_LDT.Add("63.269,47.753,0");
                List_LDT.Add("58.925,44.408,0");
                List_LDT.Add("50.285,37.83,0");
                List_LDT.Add("51.463,48.947,0");
                List_LDT.Add("73.452,46.944,0");
                List_LDT.Add("65.679,45.027,0");
                // Rows are not sorted by X or Y. This row has the smallest X in the set (11.244),
                // yet it sits in the middle of the list. Code that needs ordered points must sort
                // them itself.
                List_LDT.Add("11.244,103.282,0");
                List_LDT.Add("11.365,74.232,0");
                List_LDT.Add("11.718,90.4,0");
                List_LDT.Add("66.147,102.884,0");
                List_LDT.Add("70.265,106.004,0");
                List_LDT.Add("47.821,100.698,0");
                List_LDT.Add("49.238,100.544,0");
                List_LDT.Add("57.033,98.034,0");
                List_LDT.Add("33.676,102.173,0");
                List_LDT.Add("17.062,99.792,0");
                List_LDT.Add("24.151,105.882,0");
                List_LDT.Add("47.275,91.661,0");
                List_LDT.Add("47.449,81.896,0");
                List_LDT.Add("44.487,70.443,0");
                List_LDT.Add("43.165,97.041,0");
                List_LDT.Add("44.145,93.667,0");
                List_LDT.Add("44.473,79.919,0");
                List_LDT.Add("41.616,75.221,0");
                List_LDT.Add("35.502,79.413,0");
                List_LDT.Add("18.936,78.821,0");
                List_LDT.Add("27.526,78.592,0");
                List_LDT.Add("28.995,79.062,0");
                List_LDT.Add("28.131,69.706,0");
                List_LDT.Add("21.052,65.123,0");
                List_LDT.Add("23.524,76.086,0");
                List_LDT.Add("18.993,72.554,0");
                List_LDT.Add("43.812,68.926,0");
                List_LDT.Add("36.559,59.715,0");
                List_LDT.Add("39.148,61.304,0");
                List_LDT.Add("37.923,72.526,0");
                List_LDT.Add("32.658,92.664,0");
                List_LDT.Add("26.364,91.505,0");
                List_LDT.Add("27.084,96.579,0");
                List_LDT.Add("24.571,90.711,0");
                List_LDT.Add("21.928,90.304,0");
                List_LDT.Add("16.898,86.273,0");
                List_LDT.Add("25.549,82.199,0");
                List_LDT.Add("22.9,96.14,0");
                List_LDT.Add("37.63,88.15,0");
                List_LDT.Add("40.748,81.778,0");
                List_LDT.Add("52.825,77.951,0");
                List_LDT.Add("62.839,81.832,0");
                List_LDT.Add("62.233,62.795,0");
                List_LDT.Add("61.975,71.029,0");
                List_LDT.Add("57.44,67.493,0");
                List_LDT.Add("53.71,59.685,0");
                List_LDT.Add("56.266,71.903,0");
                List_LDT.Add("69.233,66.29,0");
                List_LDT.Add("66.197,64.253,0");
                List_LDT.Add("77.11,69.032,0");
                List_LDT.Add("73.491,74.903,0");
                List_LDT.Add("62.042,89.526,0");
                List_LDT.Add("60.365,88.847,0");
                List_LDT.Add("58.075,90.585,0");
                List_LDT.Add("57.635,81.763,0");
                List_LDT.Add("52.927,94.927,0");
                List_LDT.Add("70.73,90.849,0");
                List_LDT.Add("76.83,87.459,0");
                List_LDT.Add("69.416,96.664,0");
                // Highest Y in the set, 106.425. Together with X=107.541 (the largest, a few rows
                // below) and the minimums above, this bounds every point in roughly an 11 to 108
                // by 10 to 107 box.
                List_LDT.Add("60.381,106.425,0");
                // Rows from here on have X above 82. Insertion order is kept by List<T>, so
                // consumers see the points in exactly this order.
                List_LDT.Add("96.02,56.806,0");
                List_LDT.Add("101.95,57.6,0");
                List_LDT.Add("85.675,55.549,0");
                List_LDT.Add("92.414,54.199,0");
                List_LDT.Add("87.718,29.857,0");
                List_LDT.Add("82.754,34.199,0");
                List_LDT.Add("92.318,33.457,0");
                List_LDT.Add("95.24,22.187,0");
                List_LDT.Add("93.288,25.936,0");
                List_LDT.Add("101.444,19.084,0");
                List_LDT.Add("105.032,21.674,0");
                List_LDT.Add("104.076,12.227,0");
                List_LDT.Add("97.361,44.072,0");
                List_LDT.Add("96.641,48.936,0");
                List_LDT.Add("85.015,44.951,0");
                List_LDT.Add("101.874,47.587,0");
                List_LDT.Add("100.716,37.937,0");
                List_LDT.Add("100.91,100.675,0");
                List_LDT.Add("107.541,106.308,0");
                List_LDT.Add("90.617,100.981,0");
                List_LDT.Add("94.244,103.609,0");
                List_LDT.Add("101.538,82.874,0");
                List_LDT.Add("87.317,79.252,0");
                List_LDT.Add("85.072,63.438,0");
                List_LDT.Add("82.76,62.124,0");
                List_LDT.Add("93.115,75.56,0");
                List_LDT.Add("102.404,66.546,0");
                List_LDT.Add("100.172,65.312,0");
                List_LDT.Add("103.066,74.912,0");
                List_LDT.Add("93.127,84.063,0");
                List_LDT.Add("93.013,93.887,0");
                List_LDT.Add("96.452,92.862,0");
                List_LDT.Add("85.621,92.63,0");
                List_LDT.Add("88.359,85.878,0");
                List_LDT.Add("87.58,93.59,0");
                List_LDT.Add("102.597,82.934,0");
                List_LDT.Add("99.421,86.34,0");
                List_LDT.Add("104.335,94.61,0");
                // Last point row. Adding or removing rows changes the count of 164 points and the
                // 165-entry total described above, so callers that assume those sizes must change
                // with it.
                List_LDT.Add("100.798,96.209,0");
            }
            catch
            {
                // Returning a fresh empty list, not null, means callers never need a null check.
                // An empty result means that loading failed, not that the data had no points.
                return new List<string>();
            }
            // Reached only when every Add succeeded, so the list here is complete and starts with
            // the header row.
            return List_LDT;
        }
    }
}
