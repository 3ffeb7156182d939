/*
 * Loads comma-separated point files into PointGroups, with one reader per column layout. Each
 * reader clears PointGroups and reads the file line by line. It splits each line on commas, parses
 * coordinates through TryParseNumber and adds gcPoint objects built from the parsed fields, then
 * calls PointGroups.xSerialize at the end. In the line-by-line readers, a line with too few fields
 * or numbers that fail to parse is passed over, so a header or blank line does not stop the read.
 * Readers differ in which column feeds which coordinate and in whether point names come from the
 * file or from a running counter. Three of them also make sure a "PTS" entity named after
 * PointGroups.Name and Alignments.Name exists, and an exception that escapes the per-line handling
 * ends the read with a message box showing its text.
 */
using System.Windows.Forms;

namespace DrareRel
{
    internal static class gcLDTFileRead
    {
        // The files hold dot decimals, so numbers are read alike under every culture.
        static bool TryParseNumber(string xText, out double xValue) => double.TryParse(xText, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out xValue);

        //Διαβάσματα αρχείου ακτίνα(δις) x y z code. 

        public static void PointsReadFromFileXYZC(string xFileName)
        {
            // Reads lines of X,Y,Z and an optional code; each accepted point is named by a running
            // counter starting at 1, so names follow the order of accepted lines, not file line
            // positions.
            try
            {
                int I = 1;
                // Clearing first means the group holds only this file's points when xSerialize
                // runs at the end.
                PointGroups.Clear();
                double X, Y, Z;
                string xCode;
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;

                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                while (xLine != null)
                {
                    string[] xA = xLine.Split(',');
                    if (xA.Length > 2)
                    {
                        try
                        {
                            // Rejects a line with an empty coordinate field before parsing; "1,,3"
                            // is skipped here and the counter does not move.
                            if (xA[0] != "" && xA[1] != "" && xA[2] != "")
                            {
                                // The code is the fourth field trimmed, or empty when there is no
                                // fourth field; for "10.5,20,3, TREE " it becomes "TREE".
                                xCode = xA.Length < 4 ? "" : xA[3] == "" ? "" : xA[3].Trim();
                                // A line whose numbers fail to parse, such as a header "X,Y,Z", is
                                // skipped without advancing I, so the next good line takes that
                                // name.
                                if (TryParseNumber(xA[0], out X) && TryParseNumber(xA[1], out Y) && TryParseNumber(xA[2], out Z))
                                {
                                    // X and Y are passed twice, once with Z and once as a second
                                    // pair, and the counter value becomes the point name as text,
                                    // e.g. "1", "2".
                                    PointGroups.Add(new gcPoint(X, Y, Z, X, Y, System.Convert.ToString(I), xCode));
                                    I += 1;
                                }
                            }
                        }
                        catch (System.Exception) { }
                    }
                    xLine = oSR.ReadLine();
                }
                oSR.Close();
                // Runs once after all lines are added, so xSerialize sees the complete set of
                // points.
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Διαβάσματα αρχείου π x y z code

        public static void PointsReadFromFilePXYZC(string xFileName)
        {
            // Reads lines of name,X,Y,Z and an optional description; at least four fields are
            // needed and the name is taken from the file rather than from a counter.
            try
            {
                PointGroups.Clear();
                double X, Y, Z;
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;
                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                while (xLine != null)
                {
                    string[] xA = xLine.Split(',');
                    if (xA.Length > 3)
                    {
                        // Only the three coordinate fields must parse; the first field may hold
                        // any text, so "P12,100.0,200.0,5.5" yields a point named "P12".
                        if (TryParseNumber(xA[1], out X) && TryParseNumber(xA[2], out Y) && TryParseNumber(xA[3], out Z))
                        {
                            if (xA[0] == "") { xA[0] = ""; }
                            string tDesc = "";
                            // The description is the fifth field as it stands, untrimmed, so
                            // surrounding spaces are kept; fields after the fifth are ignored.
                            if (xA.Length > 4) tDesc = xA[4];
                            PointGroups.Add(new gcPoint(X, Y, Z, X, Y, xA[0], tDesc));
                        }
                    }
                    xLine = oSR.ReadLine();
                }
                oSR.Close();
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Διαβάσματα αρχείου ακτίνα(δις) N E H code

        internal static void PointsReadFromFileNERLC(string xFileName)
        {
            // Reads lines of two coordinates, a height and an optional code, naming points by a
            // counter starting at 1.
            try
            {
                int i = 1;
                double X, Y, Z;
                string xCode = "";
                PointGroups.Clear();
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;

                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                while (xLine != null)
                {
                    string[] xA = xLine.Split(',');
                    try
                    {
                        if (xA.Length > 2)
                        {
                            // All three numeric fields must parse; otherwise the line is skipped
                            // and i keeps its value, so names stay consecutive.
                            if (TryParseNumber(xA[0], out X) && TryParseNumber(xA[1], out Y) && TryParseNumber(xA[2], out Z))
                            {
                                if (xA.Length > 3)
                                    xCode = xA[3].Trim();
                                if (xCode.Trim() == "")
                                    xCode = "";
                                // The first two values are handed over swapped: "100,200,5" gives
                                // gcPoint(200, 100, 5, 200, 100, "1", code).
                                PointGroups.Add(new gcPoint(Y, X, Z, Y, X, System.Convert.ToString(i), xCode));
                                i += 1;
                            }
                        }
                    }
                    catch (System.Exception) { }
                    xLine = oSR.ReadLine();
                }
                oSR.Close();
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Διαβάσματα αρχείου π N E H code
        internal static void PointsReadFromFilePNERLC(string xFileName)
        {
            // Reads lines of name,N,E,H and an optional code; the second field is northing, the
            // third easting, and points go in easting first.
            try
            {
                double E, N, H;
                string xCode = "";
                PointGroups.Clear();
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;
                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                while (xLine != null)
                {
                    string[] xA = xLine.Split(',');
                    try
                    {
                        if (xA.Length > 3)
                        {
                            if (TryParseNumber(xA[1], out N) && TryParseNumber(xA[2], out E) && TryParseNumber(xA[3], out H))
                            {
                                if (xA.Length > 4) 
                                { 
                                    xCode = xA[4].Trim(); 
                                    if (xCode == "") xCode = "";
                                }
                                // An empty name field is replaced by "0", so unnamed points all
                                // share that name.
                                if (xA[0] == "") xA[0] = "0";
                                // Skips a line whose easting and northing exactly equal those of a
                                // point already in the group, so for repeated coordinates the
                                // first line wins; "100" and "100.0" parse to the same value and
                                // count as equal. The check scans the whole list for every line.
                                if (!PointGroups.GetList().Exists(P => P.X == E && P.Y == N))
                                {
                                    // "A,200,100,5" becomes a point named "A" at (100, 200, 5),
                                    // since E goes first and N second.
                                    PointGroups.Add(new gcPoint(E, N, H, E, N, xA[0], xCode));
                                }
                            }
                        }
                    }
                    catch (System.Exception) { }
                    xLine = oSR.ReadLine();
                }
                oSR.Close();
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Δημιουργία σημείων από τις ενδιάμεσες x
        //Για CHOSRLC.x_Διαβαζομενα και class από το αρχείο
        public static void PointsReadFromFileCHOSRLCXDirLeftUp(string xFileName)
        {
            // Reads X,Y,Z lines with an optional code and mirrors the second coordinate pair. It
            // then renames the group to a grid name and passes the same points to AddPoints under
            // it.
            try
            {
                int i = 1;
                double X, Y, Z;
                string xName = "";
                string xCode = "";
                PointGroups.Clear();
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;
                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                while (xLine != null)
                {
                    string[] xA = xLine.Split(',');
                    try
                    {
                        if (xA.Length > 2)
                        {
                            if (TryParseNumber(xA[0], out X))
                            {
                                xName = X.ToString();
                            }
                            if (TryParseNumber(xName, out X) && TryParseNumber(xA[1], out Y) && TryParseNumber(xA[2], out Z))
                            {
                                if (xA.Length > 3)
                                {
                                    xCode = xA[3].Trim();
                                    if (xCode == "")
                                        xCode = "";
                                }
                                // The second pair gets Y negated: "10,4,2" becomes gcPoint(10, 4,
                                // 2, 10, -4, "1", code).
                                PointGroups.Add(new gcPoint(X, Y, Z, X, Y * -1, System.Convert.ToString(i), xCode));
                                i += 1;
                            }
                        }
                    }
                    catch (System.Exception) { }
                    xLine = oSR.ReadLine();
                }
                oSR.Close();
                _ = PointGroups.xSerialize();
                // The list is taken before the rename below, so the points read under the original
                // name are the ones handed to AddPoints.
                var List = PointGroups.GetList();
                // The grid entity name joins the current group name and Alignments.Name with "_";
                // group "Pts" and alignment "A1" give "Pts_A1_Grid". The entity is created only
                // when CheckEntityExist reports it missing.
                if (!gEntitys.CheckEntityExist("PTS", PointGroups.Name + "_" + Alignments.Name + "_Grid"))
                {
                    _ = gEntitys.AddPtsEntity("PTS", PointGroups.Name + "_" + Alignments.Name + "_Grid", "4", "34", "0.1", 999d);
                }
                // Renaming has to follow the entity check, which builds the same name from the
                // group name as it was before this line.
                PointGroups.Name = PointGroups.Name + "_" + Alignments.Name + "_Grid";
                // Runs after the rename so the points are added with the group under its grid
                // name, and xSerialize then runs again on that state.
                _ = PointGroups.AddPoints(List, true);
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Δημιουργία σημείων από τις ενδιάμεσες x
        //Για CHOSRLC.x_Διαβαζομενα και class από το αρχείο
        internal static void PointsReadFromFileCHOSRLCXDirLeftDown(string xFileName)
        {
            // Reads X,Y,Z lines and an optional code with both coordinate pairs unchanged, then
            // makes sure the grid entity exists; unlike the LeftUp reader it leaves
            // PointGroups.Name as it is.
            try
            {
                int i = 1;
                double X, Y, Z;
                string xCode = "";
                PointGroups.Clear(); 
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;
                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                while (xLine != null)
                {
                    string[] xA = xLine.Split(',');
                    try
                    {
                        if (xA.Length > 2)
                        {
                            if (TryParseNumber(xA[0], out X) && TryParseNumber(xA[1], out Y) && TryParseNumber(xA[2], out Z))
                            {
                                if (xA.Length > 3)
                                {
                                    xCode = xA[3].Trim();
                                    if (xCode == "") xCode = "";
                                }
                                // "10,4,2" becomes gcPoint(10, 4, 2, 10, 4, "1", code).
                                PointGroups.Add(new gcPoint(X, Y, Z, X, Y, System.Convert.ToString(i), xCode));
                                i += 1;
                            }
                        }
                    }
                    catch (System.Exception) { }
                    xLine = oSR.ReadLine();
                }
                oSR.Close();
                _ = PointGroups.xSerialize();
                // Only used to look up and create the entity; the group itself is not renamed.
                var tName = PointGroups.Name + "_" + Alignments.Name + "_Grid";
                if (!gEntitys.CheckEntityExist("PTS", tName))
                {
                    _ = gEntitys.AddPtsEntity("PTS", tName, "4", "34", "0.1", 999d);
                }
                // Because the name did not change, this second xSerialize call runs with the same
                // group name as the call above.
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Δημιουργία σημείων από τις ενδιάμεσες y 
        //Για CHOSRLC.y_Διαβαζομενα και class από το αρχείο
        internal static void PointsReadFromFileCHOSRLCYDir(string xFileName)
        {
            // Reads X,Y,Z lines with an optional code, swaps only the first coordinate pair, then
            // makes sure the grid entity exists.
            try
            {
                int i = 1;
                double X, Y, Z;
                string xCode = "";
                PointGroups.Clear(); 
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;
                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                while (xLine != null)
                {
                    string[] xA = xLine.Split(',');
                    try
                    {
                        if (xA.Length > 2)
                        {
                            if (TryParseNumber(xA[0], out X) && TryParseNumber(xA[1], out Y) && TryParseNumber(xA[2], out Z))
                            {
                                if (xA.Length > 3)
                                {
                                    xCode = xA[3].Trim();
                                    if (xCode == "") xCode = "";
                                }
                                // The first pair is Y, X and the second X, Y: "3,7,1" becomes
                                // gcPoint(7, 3, 1, 3, 7, "1", code).
                                PointGroups.Add(new gcPoint(Y, X, Z, X, Y, System.Convert.ToString(i), xCode));
                                i += 1;
                            }
                        }
                    }
                    catch (System.Exception) { }
                    xLine = oSR.ReadLine();
                }
                oSR.Close();
                _ = PointGroups.xSerialize();
                // Same grid name rule as the other grid readers; the group keeps its name.
                var tName = PointGroups.Name + "_" + Alignments.Name + "_Grid";
                if (!gEntitys.CheckEntityExist("PTS", tName))
                {
                    _ = gEntitys.AddPtsEntity("PTS", tName, "4", "34", "0.1", 999d);
                }
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //Δημιουργία σημείων από τις x*y
        //Για CHOSRLC class${xy}.txt από το αρχείο
        internal static void PointsReadFromFileCHOSRL_H(string xFileName)
        {
            // Reads a grid table: the first line holds Y values by column, and each later line
            // holds an X value followed by one Z per column, so every cell becomes its own point.
            try
            {
                int I = 1;
                double X, Y, Z;
                string xCode = "";
                PointGroups.Clear(); 
                System.IO.StreamReader oSR = null;
                string xLine = string.Empty;
                string[] xVals = null;
                oSR = System.IO.File.OpenText(xFileName);
                xLine = oSR.ReadLine();
                // The header's first field is never used, since columns start at 1; with header
                // ",0,5,10" the Y values are 0, 5 and 10.
                string[] xA = xLine.ToString().Split(',');
                // EndOfStream is checked before each read, so every line after the header is
                // processed.
                while (!oSR.EndOfStream)
                {
                    xLine = oSR.ReadLine();
                    xVals = xLine.ToString().Split(',');
                    // A data row needs an X and at least two Z cells; a row with one Z value is
                    // skipped.
                    if (xVals.Length > 2)
                    {
                        if (TryParseNumber(xVals[0], out X))
                        {
                            // The header must have at least as many fields as each data row, since
                            // xA[c] uses the row's column index. Under that header, row
                            // "100,1.2,1.4,1.6" yields (100,0,1.2), (100,5,1.4) and (100,10,1.6),
                            // named "1", "2" and "3".
                            for (int c = 1; c < xVals.Length; c++)
                            {
                                // A cell whose header Y or own Z fails to parse gives no point and
                                // does not advance I.
                                if (TryParseNumber(xA[c], out Y))
                                {
                                    if (TryParseNumber(xVals[c], out Z))
                                    {
                                        // xCode is never set in this reader, so every point gets
                                        // an empty code.
                                        PointGroups.Add(new gcPoint(X, Y, Z, X, Y, System.Convert.ToString(I), xCode));
                                        I += 1;
                                    }
                                }
                            }
                        }
                    }
                }
                oSR.Close();
                _ = PointGroups.xSerialize();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
