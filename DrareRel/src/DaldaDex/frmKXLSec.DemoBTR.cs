/*
 * Builds a seven-column comma-separated table in memory, saves it in the project folder, and then
 * has the form's spreadsheet control open that same file, so the disk copy and the sheet on screen
 * come from identical text. Control runs straight through one private method of the frmKXLSec
 * form: a StringBuilder collects every line, a StreamWriter writes and closes the file, the active
 * worksheet's used range is cleared, and LoadDocument reads the file back. The state it shares
 * with the rest of the form is the SpShBTR control and the folder path read from
 * BelviLio.PathProj. The writer must be closed before the load, so that all buffered text has
 * reached the file when the control reads it.
 */
using DrareRel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static DaldaDex.frmVdFramed;

namespace DaldaDex
{
    public partial class frmKXLSec : Form
    {
        /// <summary>
        /// Writes a fixed table to LS-BTR.csv under BelviLio.PathProj and loads that file into
        /// SpShBTR. The table has one header line and 1,072 chainage rows. The method takes no
        /// input and returns nothing, and every call produces the same file and the same sheet
        /// content. Any existing LS-BTR.csv in the project folder is overwritten, so changes made
        /// to that file outside the program are lost the next time this runs. The project folder
        /// must already exist. If it does not, the writer throws, the exception is swallowed, and
        /// the sheet keeps what it had.
        /// </summary>
        private void LoadDemo_LS_BTR()
        {
            // Every step, from building the text to loading the sheet, sits in one try block, so a
            // failure at any step skips the steps after it. Which steps already ran decides what
            // the user sees. If the StreamWriter constructor throws because the folder is missing,
            // the clear has not run yet and the sheet is untouched. If LoadDocument itself throws,
            // the new LS-BTR.csv is already on disk and the active worksheet's used range is
            // already cleared, and nothing here restores the cleared cells.
            try
            {

                // The whole table is assembled in one StringBuilder so that the file can be
                // written with a single Write call. That is about 1,073 lines of roughly 40 to 44
                // characters, so on the order of 45,000 characters. AppendLine ends each line with
                // Environment.NewLine, which is a carriage return plus line feed on Windows. The
                // last data row is therefore also followed by a line break, and the file never
                // ends in a partial row.
                StringBuilder newLines = new StringBuilder();

                //Generate columns and rows

                newLines.AppendLine("CH,CH,Structures,MCW-L,MCW-R,SR-L,SR-R");
                // Row order in this list is also row order in the file and in the loaded sheet.
                // The header goes to sheet row 1 and this first chainage, 340000, to sheet row 2,
                // so a data line's sheet row is its position in the list plus one. Each data line
                // repeats its chainage in the first two fields, which fills both CH header cells.
                // The empty field after them is the Structures column C, which holds no text in
                // most rows.
                newLines.AppendLine("340000,340000,,555.62,555.62,553.67,555.06");
                // Chainages from 340000 rise by 10 per row: 340000, 340010, 340020 and so on.
                // Counting rows from 0, row n here holds 340000 + 10 × n. For example, n = 541
                // gives 340000 + 5,410 = 345410, the last row before the chainage step changes
                // further down. Both CH fields always carry the same number, so either column can
                // be read to get it.
                newLines.AppendLine("340010,340010,,555.57,555.57,553.83,555.14");
                newLines.AppendLine("340020,340020,,555.53,555.53,553.99,555.24");
                newLines.AppendLine("340030,340030,,555.51,555.51,554.15,555.39");
                // A non-empty Structures field only adds a text label in column C of its row; the
                // six numeric fields keep the same layout as unlabelled rows. This is the first of
                // 18 labelled rows. Ten of them read Culvert, four VUP and four CUP, stored
                // exactly as these literal strings. This one, chainage 340040, lands in sheet row
                // 6 because it is the fifth data line.
                newLines.AppendLine("340040,340040,Culvert,555.5,555.5,554.3,555.47");
                newLines.AppendLine("340050,340050,,555.51,555.51,554.46,555.57");
                newLines.AppendLine("340060,340060,,555.54,555.54,554.62,555.71");
                newLines.AppendLine("340070,340070,,555.58,555.58,554.78,555.88");
                newLines.AppendLine("340080,340080,,555.62,555.62,554.94,555.98");
                // SR-L is empty here and on the next three rows, chainages 340090 to 340120. Two
                // adjacent commas leave column F blank while SR-R still carries values such as
                // 556.06. After loading, those four F cells hold nothing at all rather than a
                // zero, because the text supplies no number for them. The field count still comes
                // to seven, matching the header.
                newLines.AppendLine("340090,340090,,555.66,555.67,,556.06");
                newLines.AppendLine("340100,340100,,555.7,555.71,,556.04");
                newLines.AppendLine("340110,340110,,555.75,555.75,,556.06");
                newLines.AppendLine("340120,340120,,555.79,555.8,,556.1");
                // SR-L resumes at 340130 with 555.49 after its four-row gap. As a worked example
                // of reading a row, MCW-L is 555.83 and SR-L is 555.49 here, a difference of 0.34.
                // MCW-L and MCW-R differ by 0.01 (555.83 and 555.84). The table stores these
                // values side by side, and nothing in this method compares or derives one column
                // from another.
                newLines.AppendLine("340130,340130,,555.83,555.84,555.49,556.05");
                newLines.AppendLine("340140,340140,,555.87,555.88,555.54,556.04");
                newLines.AppendLine("340150,340150,,555.92,555.93,555.59,556.02");
                newLines.AppendLine("340160,340160,,555.96,555.97,555.63,556");
                newLines.AppendLine("340170,340170,,556,556.01,555.67,556");
                newLines.AppendLine("340180,340180,,556.04,556.05,555.68,556");
                newLines.AppendLine("340190,340190,,556.08,556.1,555.68,555.98");
                newLines.AppendLine("340200,340200,,556.13,556.14,555.66,555.97");
                newLines.AppendLine("340210,340210,,556.17,556.18,555.63,555.83");
                // The gap here is in the last column. The line ends with a comma after 555.58, so
                // SR-R (column G) is empty for 340220 to 340250 while SR-L stays filled. The
                // trailing comma keeps the count at six commas and seven fields, the same as the
                // header, so the empty value falls in the last column and not in an earlier one.
                newLines.AppendLine("340220,340220,,556.21,556.23,555.58,");
                newLines.AppendLine("340230,340230,,556.25,556.27,555.52,");
                // The Culvert label at 340240 sits inside the SR-R gap. This shows that a row can
                // carry a Structures label and a blank level cell at the same time; the two
                // features are independent in the text. This row becomes sheet row 26, and its
                // labelled cell is C26.
                newLines.AppendLine("340240,340240,Culvert,556.3,556.31,555.47,");
                newLines.AppendLine("340250,340250,,556.34,556.36,555.41,");
                // SR-R resumes at 340260 with 555.97, after four empty rows (340220 to 340250).
                // Between here and 340390, all seven fields of each row are filled again. MCW-L
                // keeps rising steadily, from 556.38 at this chainage to 557.02 at 340390, about
                // 0.04 to 0.08 per 10-unit step.
                newLines.AppendLine("340260,340260,,556.38,556.4,555.36,555.97");
                newLines.AppendLine("340270,340270,,556.42,556.44,555.3,555.98");
                newLines.AppendLine("340280,340280,,556.47,556.49,555.25,555.98");
                newLines.AppendLine("340290,340290,,556.51,556.53,555.2,555.97");
                newLines.AppendLine("340300,340300,,556.55,556.57,555.15,555.96");
                newLines.AppendLine("340310,340310,,556.59,556.62,555.11,555.94");
                newLines.AppendLine("340320,340320,,556.63,556.66,555.07,555.92");
                newLines.AppendLine("340330,340330,,556.68,556.7,555.03,555.89");
                newLines.AppendLine("340340,340340,,556.72,556.75,555,555.87");
                newLines.AppendLine("340350,340350,,556.77,556.8,554.97,555.84");
                newLines.AppendLine("340360,340360,,556.82,556.85,554.93,555.82");
                newLines.AppendLine("340370,340370,,556.88,556.91,554.9,555.8");
                newLines.AppendLine("340380,340380,,556.94,556.98,554.87,555.79");
                newLines.AppendLine("340390,340390,,557.02,557.06,554.84,555.77");
                // A second SR-R gap covers 340400 to 340430. Again the line ends in a trailing
                // comma, so column G stays blank for four sheet rows (42 to 45) while columns D, E
                // and F are filled. The chainage step stays at 10 across the gap, so no chainage
                // is missing here, only values.
                newLines.AppendLine("340400,340400,,557.09,557.14,554.81,");
                newLines.AppendLine("340410,340410,,557.18,557.22,554.78,");
                newLines.AppendLine("340420,340420,,557.26,557.3,554.75,");
                newLines.AppendLine("340430,340430,,557.34,557.38,554.71,");
                // SR-R resumes at 340440 with 555.67. From here the table has no blank level cell
                // until 345110, where both SR columns empty out together. Over that stretch every
                // row is fully numeric apart from the Structures column, which stays empty except
                // on labelled rows.
                newLines.AppendLine("340440,340440,,557.42,557.46,554.67,555.67");
                newLines.AppendLine("340450,340450,,557.51,557.54,554.63,555.69");
                newLines.AppendLine("340460,340460,,557.59,557.62,554.59,555.7");
                newLines.AppendLine("340470,340470,,557.67,557.7,554.54,555.66");
                newLines.AppendLine("340480,340480,,557.75,557.78,554.5,555.66");
                newLines.AppendLine("340490,340490,,557.84,557.86,554.45,555.66");
                newLines.AppendLine("340500,340500,,557.92,557.94,554.4,555.55");
                newLines.AppendLine("340510,340510,,558,558.02,554.35,555.47");
                newLines.AppendLine("340520,340520,,558.08,558.1,554.3,555.52");
                newLines.AppendLine("340530,340530,,558.16,558.18,554.25,555.4");
                newLines.AppendLine("340540,340540,,558.25,558.26,554.2,555.42");
                newLines.AppendLine("340550,340550,,558.33,558.35,554.15,555.39");
                newLines.AppendLine("340560,340560,,558.41,558.43,554.1,555.33");
                newLines.AppendLine("340570,340570,,558.49,558.51,554.05,555.27");
                newLines.AppendLine("340580,340580,,558.58,558.59,554,555.28");
                newLines.AppendLine("340590,340590,,558.66,558.67,553.95,555.23");
                newLines.AppendLine("340600,340600,,558.74,558.75,553.9,554.97");
                newLines.AppendLine("340610,340610,,558.82,558.83,553.85,555.02");
                newLines.AppendLine("340620,340620,,558.9,558.91,553.8,554.97");
                newLines.AppendLine("340630,340630,,558.99,558.99,553.75,554.91");
                newLines.AppendLine("340640,340640,,559.07,559.07,553.71,554.86");
                newLines.AppendLine("340650,340650,,559.15,559.15,553.66,554.81");
                newLines.AppendLine("340660,340660,,559.23,559.23,553.61,554.75");
                // MCW-L and MCW-R are identical at 340630 to 340660 (for example 559.23 and
                // 559.23). From 340670 MCW-R is the smaller of the two: 559.32 against 559.31, a
                // difference of 0.01. The two columns are written independently, and no rule in
                // the text makes them equal or keeps one above the other.
                newLines.AppendLine("340670,340670,,559.32,559.31,553.56,554.65");
                newLines.AppendLine("340680,340680,,559.4,559.39,553.51,554.57");
                newLines.AppendLine("340690,340690,,559.48,559.47,553.46,554.45");
                newLines.AppendLine("340700,340700,,559.56,559.55,553.41,554.51");
                newLines.AppendLine("340710,340710,,559.65,559.63,553.36,554.49");
                newLines.AppendLine("340720,340720,,559.73,559.71,553.31,554.39");
                newLines.AppendLine("340730,340730,,559.81,559.79,553.26,554.3");
                newLines.AppendLine("340740,340740,,559.89,559.88,553.21,554.23");
                // Culvert at 340750 is the third labelled row and lands in sheet row 77; 340750 is
                // 75 steps of 10 past 340000, and 75 + 2 = 77. MCW-L is 559.97 and MCW-R 559.96.
                // SR-L at 553.16 sits 6.81 below MCW-L at this chainage.
                newLines.AppendLine("340750,340750,Culvert,559.97,559.96,553.16,554.13");
                newLines.AppendLine("340760,340760,,560.06,560.04,553.11,554.1");
                newLines.AppendLine("340770,340770,,560.14,560.12,553.06,554.11");
                newLines.AppendLine("340780,340780,,560.21,560.19,553.01,554.06");
                newLines.AppendLine("340790,340790,,560.28,560.26,552.97,553.99");
                newLines.AppendLine("340800,340800,,560.34,560.33,552.92,553.92");
                newLines.AppendLine("340810,340810,,560.39,560.38,552.89,553.85");
                newLines.AppendLine("340820,340820,,560.43,560.43,552.86,553.83");
                newLines.AppendLine("340830,340830,,560.47,560.46,552.85,553.78");
                newLines.AppendLine("340840,340840,,560.5,560.49,552.84,553.68");
                newLines.AppendLine("340850,340850,,560.52,560.52,552.85,553.68");
                newLines.AppendLine("340860,340860,,560.53,560.53,552.86,553.68");
                newLines.AppendLine("340870,340870,,560.54,560.54,552.88,553.54");
                newLines.AppendLine("340880,340880,,560.53,560.54,552.9,553.51");
                newLines.AppendLine("340890,340890,,560.52,560.53,552.92,553.47");
                newLines.AppendLine("340900,340900,,560.51,560.51,552.93,553.77");
                // The first VUP label, at 340910 in sheet row 93. The text is stored exactly as
                // the three upper-case letters shown, so any lookup of column C that matches by
                // text sees VUP and nothing longer. The level values around this label peak at
                // 560.54 for MCW-L at 340870 and then fall, 560.48 here.
                newLines.AppendLine("340910,340910,VUP,560.48,560.49,552.95,553.63");
                newLines.AppendLine("340920,340920,,560.45,560.45,552.97,553.7");
                newLines.AppendLine("340930,340930,,560.41,560.41,552.99,553.72");
                newLines.AppendLine("340940,340940,,560.36,560.36,553.01,553.7");
                newLines.AppendLine("340950,340950,,560.3,560.31,553.03,553.31");
                newLines.AppendLine("340960,340960,,560.24,560.24,553.05,553.33");
                newLines.AppendLine("340970,340970,,560.16,560.17,553.07,553.27");
                newLines.AppendLine("340980,340980,,560.09,560.09,553.08,553.27");
                // Whole-number values are written without a decimal part, as in 560,560 here at
                // 340990. Once the sheet parses them, 560 and 560.00 are the same number. The text
                // form is fixed, because every field is a string literal rather than a number
                // formatted at run time. The machine's culture therefore does not change the
                // decimal points written to the file.
                newLines.AppendLine("340990,340990,,560,560,553.09,553.26");
                newLines.AppendLine("341000,341000,,559.9,559.91,553.08,553.24");
                newLines.AppendLine("341010,341010,,559.8,559.81,553.07,553.22");
                newLines.AppendLine("341020,341020,,559.69,559.69,553.04,553.2");
                newLines.AppendLine("341030,341030,,559.57,559.57,553,553.2");
                newLines.AppendLine("341040,341040,,559.45,559.45,552.95,553.16");
                newLines.AppendLine("341050,341050,,559.31,559.31,552.9,553.14");
                newLines.AppendLine("341060,341060,,559.17,559.17,552.83,553.2");
                newLines.AppendLine("341070,341070,,559.02,559.02,552.75,553.04");
                newLines.AppendLine("341080,341080,,558.87,558.86,552.66,553.06");
                newLines.AppendLine("341090,341090,,558.7,558.69,552.55,552.96");
                newLines.AppendLine("341100,341100,,558.53,558.52,552.44,553");
                newLines.AppendLine("341110,341110,,558.35,558.34,552.32,553.01");
                newLines.AppendLine("341120,341120,,558.16,558.15,552.19,552.74");
                newLines.AppendLine("341130,341130,,557.97,557.95,552.05,552.51");
                newLines.AppendLine("341140,341140,,557.76,557.74,551.9,552.42");
                newLines.AppendLine("341150,341150,,557.55,557.53,551.76,552.34");
                newLines.AppendLine("341160,341160,,557.34,557.31,551.62,552.22");
                newLines.AppendLine("341170,341170,,557.11,557.08,551.48,552.17");
                newLines.AppendLine("341180,341180,,556.88,556.84,551.35,552.02");
                newLines.AppendLine("341190,341190,,556.64,556.59,551.22,551.93");
                newLines.AppendLine("341200,341200,,556.39,556.34,551.1,551.83");
                newLines.AppendLine("341210,341210,,556.13,556.09,550.99,551.73");
                newLines.AppendLine("341220,341220,,555.87,555.84,550.89,551.63");
                newLines.AppendLine("341230,341230,,555.62,555.59,550.8,551.53");
                newLines.AppendLine("341240,341240,,555.36,555.34,550.71,551.43");
                newLines.AppendLine("341250,341250,,555.1,555.09,550.63,551.33");
                newLines.AppendLine("341260,341260,,554.85,554.84,550.54,551.23");
                newLines.AppendLine("341270,341270,,554.59,554.59,550.45,551.12");
                newLines.AppendLine("341280,341280,,554.34,554.34,550.37,551.02");
                newLines.AppendLine("341290,341290,,554.08,554.09,550.28,550.91");
                newLines.AppendLine("341300,341300,,553.83,553.84,550.2,550.8");
                newLines.AppendLine("341310,341310,,553.58,553.59,550.11,550.7");
                newLines.AppendLine("341320,341320,,553.33,553.34,550.03,550.59");
                newLines.AppendLine("341330,341330,,553.08,553.09,549.94,550.49");
                newLines.AppendLine("341340,341340,,552.83,552.84,549.86,550.42");
                newLines.AppendLine("341350,341350,,552.59,552.59,549.77,550.29");
                newLines.AppendLine("341360,341360,,552.34,552.34,549.68,550.19");
                newLines.AppendLine("341370,341370,,552.09,552.09,549.6,550.11");
                newLines.AppendLine("341380,341380,,551.84,551.84,549.51,550.01");
                newLines.AppendLine("341390,341390,,551.59,551.59,549.43,549.81");
                newLines.AppendLine("341400,341400,,551.34,551.34,549.34,549.68");
                newLines.AppendLine("341410,341410,,551.1,551.09,549.26,549.53");
                newLines.AppendLine("341420,341420,,550.85,550.84,549.16,549.38");
                newLines.AppendLine("341430,341430,,550.6,550.58,549.06,549.22");
                newLines.AppendLine("341440,341440,,550.35,550.32,548.93,549.06");
                newLines.AppendLine("341450,341450,,550.1,550.05,548.79,548.9");
                newLines.AppendLine("341460,341460,,549.85,549.77,548.64,548.74");
                newLines.AppendLine("341470,341470,,549.6,549.48,548.46,548.58");
                newLines.AppendLine("341480,341480,,549.36,549.19,548.27,548.43");
                newLines.AppendLine("341490,341490,,549.11,548.89,548.07,548.27");
                // MCW-L and MCW-R start to drift apart on this falling stretch. Here at 341500
                // they read 548.86 and 548.59, a difference of 0.27. By 341700 they read 543.89
                // and 542.56 (1.33 apart), and by 341860 they read 541.04 and 539.51 (1.53 apart).
                // Each value is independent text, so the differences appear only as stored
                // numbers.
                newLines.AppendLine("341500,341500,,548.86,548.59,547.84,548.11");
                newLines.AppendLine("341510,341510,,548.61,548.29,547.6,547.95");
                newLines.AppendLine("341520,341520,,548.36,547.99,547.35,547.79");
                newLines.AppendLine("341530,341530,,548.11,547.69,547.09,547.63");
                newLines.AppendLine("341540,341540,,547.87,547.38,546.83,547.47");
                newLines.AppendLine("341550,341550,,547.62,547.08,546.57,547.31");
                newLines.AppendLine("341560,341560,,547.37,546.78,546.31,547.13");
                newLines.AppendLine("341570,341570,,547.12,546.48,546.05,546.92");
                newLines.AppendLine("341580,341580,,546.87,546.18,545.8,546.7");
                newLines.AppendLine("341590,341590,,546.62,545.88,545.56,546.44");
                newLines.AppendLine("341600,341600,,546.38,545.57,545.32,546.17");
                newLines.AppendLine("341610,341610,,546.13,545.27,545.1,545.87");
                newLines.AppendLine("341620,341620,,545.88,544.97,544.88,545.57");
                newLines.AppendLine("341630,341630,,545.63,544.67,544.67,545.27");
                newLines.AppendLine("341640,341640,,545.38,544.37,544.47,544.97");
                newLines.AppendLine("341650,341650,,545.13,544.07,544.27,544.68");
                newLines.AppendLine("341660,341660,,544.88,543.76,544.07,544.38");
                newLines.AppendLine("341670,341670,,544.64,543.46,543.86,544.08");
                newLines.AppendLine("341680,341680,,544.39,543.16,543.65,543.78");
                newLines.AppendLine("341690,341690,,544.14,542.86,543.43,543.48");
                // At 341700 SR-R (543.18) falls below SR-L (543.21), after being the higher of the
                // two at 341690 (543.48 against 543.43). The order between any two level columns
                // changes along the table, so reading the columns as a sorted set would not give a
                // stable result.
                newLines.AppendLine("341700,341700,,543.89,542.56,543.21,543.18");
                newLines.AppendLine("341710,341710,,543.64,542.26,542.98,542.88");
                newLines.AppendLine("341720,341720,,543.39,541.95,542.74,542.59");
                newLines.AppendLine("341730,341730,,543.15,541.66,542.49,542.29");
                newLines.AppendLine("341740,341740,,542.9,541.39,542.24,541.99");
                newLines.AppendLine("341750,341750,,542.65,541.13,541.99,541.7");
                newLines.AppendLine("341760,341760,,542.4,540.89,541.75,541.47");
                newLines.AppendLine("341770,341770,,542.16,540.67,541.53,541.28");
                newLines.AppendLine("341780,341780,,541.94,540.47,541.35,541.15");
                newLines.AppendLine("341790,341790,,541.74,540.28,541.21,541.06");
                // From 341800, SR-R holds exactly 541.03 for twenty rows, through 341990. SR-L
                // reaches 541.03 at 341820 and holds it through 342000. The repeated value is
                // plain text copied into each row, with no link between the cells; changing one of
                // these lines changes that single cell only.
                newLines.AppendLine("341800,341800,,541.57,540.12,541.11,541.03");
                newLines.AppendLine("341810,341810,,541.42,539.97,541.05,541.03");
                newLines.AppendLine("341820,341820,,541.3,539.84,541.03,541.03");
                newLines.AppendLine("341830,341830,,541.2,539.73,541.03,541.03");
                newLines.AppendLine("341840,341840,,541.12,539.64,541.03,541.03");
                newLines.AppendLine("341850,341850,,541.07,539.57,541.03,541.03");
                newLines.AppendLine("341860,341860,,541.04,539.51,541.03,541.03");
                // At 341870 to 341910, three of the four level columns read 541.03 (MCW-L, SR-L
                // and SR-R), while MCW-R sits lower, at 539.47 and then 539.45. For example, MCW-L
                // minus MCW-R at 341880 is 541.03 − 539.45 = 1.58. This is the widest gap between
                // these two columns in this falling stretch.
                newLines.AppendLine("341870,341870,,541.03,539.47,541.03,541.03");
                newLines.AppendLine("341880,341880,,541.03,539.45,541.03,541.03");
                // The first CUP label, at 341890, placed in sheet row 191 because 341890 is 189
                // steps past 340000. It lies inside the run of repeated 541.03 values, and its
                // numeric fields have the same form as the unlabelled rows on either side.
                newLines.AppendLine("341890,341890,CUP,541.03,539.45,541.03,541.03");
                newLines.AppendLine("341900,341900,,541.03,539.45,541.03,541.03");
                newLines.AppendLine("341910,341910,,541.03,539.45,541.03,541.03");
                newLines.AppendLine("341920,341920,,541.04,539.45,541.03,541.03");
                newLines.AppendLine("341930,341930,,541.05,539.45,541.03,541.03");
                newLines.AppendLine("341940,341940,,541.07,539.47,541.03,541.03");
                newLines.AppendLine("341950,341950,,541.1,539.5,541.03,541.03");
                newLines.AppendLine("341960,341960,,541.13,539.54,541.03,541.03");
                newLines.AppendLine("341970,341970,,541.17,539.6,541.03,541.03");
                newLines.AppendLine("341980,341980,,541.22,539.67,541.03,541.03");
                newLines.AppendLine("341990,341990,,541.28,539.76,541.03,541.03");
                newLines.AppendLine("342000,342000,,541.34,539.87,541.03,541.01");
                newLines.AppendLine("342010,342010,,541.41,539.99,541.02,540.99");
                newLines.AppendLine("342020,342020,,541.48,540.12,541,540.95");
                newLines.AppendLine("342030,342030,,541.55,540.27,540.97,540.91");
                newLines.AppendLine("342040,342040,,541.62,540.44,540.92,540.85");
                newLines.AppendLine("342050,342050,,541.69,540.61,540.86,540.79");
                newLines.AppendLine("342060,342060,,541.76,540.79,540.79,540.73");
                newLines.AppendLine("342070,342070,,541.83,540.97,540.71,540.67");
                newLines.AppendLine("342080,342080,,541.9,541.15,540.63,540.61");
                newLines.AppendLine("342090,342090,,541.97,541.33,540.55,540.54");
                newLines.AppendLine("342100,342100,,542.04,541.51,540.47,540.48");
                newLines.AppendLine("342110,342110,,542.11,541.69,540.39,540.42");
                newLines.AppendLine("342120,342120,,542.18,541.85,540.32,540.36");
                newLines.AppendLine("342130,342130,,542.25,542,540.24,540.3");
                newLines.AppendLine("342140,342140,,542.32,542.14,540.17,540.24");
                newLines.AppendLine("342150,342150,,542.39,542.26,540.13,540.19");
                newLines.AppendLine("342160,342160,,542.46,542.37,540.13,540.16");
                newLines.AppendLine("342170,342170,,542.53,542.47,540.15,540.15");
                newLines.AppendLine("342180,342180,,542.6,542.55,540.21,540.16");
                newLines.AppendLine("342190,342190,,542.67,542.63,540.3,540.2");
                newLines.AppendLine("342200,342200,,542.74,542.7,540.42,540.26");
                newLines.AppendLine("342210,342210,,542.81,542.77,540.57,540.34");
                newLines.AppendLine("342220,342220,,542.88,542.85,540.74,540.44");
                newLines.AppendLine("342230,342230,,542.95,542.92,540.91,540.56");
                newLines.AppendLine("342240,342240,,543.02,543,541.08,540.68");
                newLines.AppendLine("342250,342250,,543.09,543.07,541.25,540.8");
                newLines.AppendLine("342260,342260,,543.16,543.14,541.42,540.92");
                newLines.AppendLine("342270,342270,,543.23,543.22,541.59,541.05");
                newLines.AppendLine("342280,342280,,543.31,543.29,541.76,541.17");
                newLines.AppendLine("342290,342290,,543.38,543.37,541.93,541.29");
                newLines.AppendLine("342300,342300,,543.45,543.44,542.1,541.41");
                newLines.AppendLine("342310,342310,,543.52,543.51,542.27,541.53");
                newLines.AppendLine("342320,342320,,543.6,543.59,542.44,541.65");
                newLines.AppendLine("342330,342330,,543.67,543.66,542.61,541.77");
                newLines.AppendLine("342340,342340,,543.75,543.74,542.78,541.89");
                newLines.AppendLine("342350,342350,,543.83,543.81,542.95,542.01");
                newLines.AppendLine("342360,342360,,543.9,543.88,543.12,542.13");
                newLines.AppendLine("342370,342370,,543.98,543.96,543.29,542.25");
                newLines.AppendLine("342380,342380,,544.06,544.03,543.46,542.37");
                newLines.AppendLine("342390,342390,,544.13,544.11,543.63,542.49");
                newLines.AppendLine("342400,342400,,544.21,544.18,543.79,542.61");
                newLines.AppendLine("342410,342410,,544.28,544.25,543.96,542.73");
                newLines.AppendLine("342420,342420,,544.36,544.33,544.13,542.85");
                newLines.AppendLine("342430,342430,,544.44,544.4,544.3,542.97");
                newLines.AppendLine("342440,342440,,544.51,544.48,544.47,543.09");
                // At 342450, SR-L (544.64) is above MCW-L (544.59) by 0.05. SR-L stays above MCW-L
                // on the following rows up to 342550 (545.42 against 545.35), and at 342560 the
                // two are level the other way (545.42 against 545.43). The text places no
                // constraint on which column is higher; each number is taken as written.
                newLines.AppendLine("342450,342450,,544.59,544.55,544.64,543.21");
                newLines.AppendLine("342460,342460,,544.67,544.62,544.78,543.33");
                newLines.AppendLine("342470,342470,,544.74,544.7,544.92,543.45");
                newLines.AppendLine("342480,342480,,544.82,544.77,545.03,543.57");
                newLines.AppendLine("342490,342490,,544.9,544.85,545.14,543.69");
                newLines.AppendLine("342500,342500,,544.97,544.92,545.22,543.79");
                newLines.AppendLine("342510,342510,,545.05,544.99,545.29,543.87");
                newLines.AppendLine("342520,342520,,545.13,545.07,545.35,543.93");
                newLines.AppendLine("342530,342530,,545.2,545.14,545.39,543.96");
                newLines.AppendLine("342540,342540,,545.28,545.22,545.41,543.96");
                newLines.AppendLine("342550,342550,,545.35,545.29,545.42,543.95");
                newLines.AppendLine("342560,342560,,545.43,545.36,545.42,543.91");
                newLines.AppendLine("342570,342570,,545.5,545.44,545.4,543.84");
                newLines.AppendLine("342580,342580,,545.57,545.51,545.36,543.77");
                newLines.AppendLine("342590,342590,,545.65,545.58,545.31,543.69");
                newLines.AppendLine("342600,342600,,545.72,545.66,545.24,543.62");
                newLines.AppendLine("342610,342610,,545.79,545.73,545.16,543.55");
                newLines.AppendLine("342620,342620,,545.87,545.81,545.06,543.47");
                newLines.AppendLine("342630,342630,,545.94,545.88,544.96,543.4");
                newLines.AppendLine("342640,342640,,546.01,545.95,544.86,543.32");
                newLines.AppendLine("342650,342650,,546.09,546.03,544.76,543.25");
                newLines.AppendLine("342660,342660,,546.16,546.1,544.66,543.17");
                newLines.AppendLine("342670,342670,,546.23,546.18,544.56,543.1");
                newLines.AppendLine("342680,342680,,546.31,546.25,544.45,543.02");
                newLines.AppendLine("342690,342690,,546.38,546.32,544.35,542.95");
                newLines.AppendLine("342700,342700,,546.45,546.4,544.25,542.87");
                newLines.AppendLine("342710,342710,,546.52,546.47,544.15,542.8");
                newLines.AppendLine("342720,342720,,546.6,546.55,544.05,542.72");
                newLines.AppendLine("342730,342730,,546.67,546.62,543.95,542.65");
                newLines.AppendLine("342740,342740,,546.74,546.69,543.84,542.58");
                newLines.AppendLine("342750,342750,,546.82,546.77,543.76,542.54");
                newLines.AppendLine("342760,342760,,546.89,546.84,543.71,542.53");
                // The second CUP label, at 342770, placed in sheet row 279. SR-R at 542.56 is
                // close to its local low here: 542.53 at 342760, one row earlier. MCW-L keeps
                // rising by 0.07 or 0.08 per row, 546.96 at this chainage.
                newLines.AppendLine("342770,342770,CUP,546.96,546.92,543.7,542.56");
                newLines.AppendLine("342780,342780,,547.04,546.99,543.75,542.62");
                newLines.AppendLine("342790,342790,,547.11,547.06,543.84,542.73");
                newLines.AppendLine("342800,342800,,547.18,547.14,543.97,542.87");
                newLines.AppendLine("342810,342810,,547.26,547.21,544.14,543.04");
                newLines.AppendLine("342820,342820,,547.33,547.29,544.31,543.25");
                newLines.AppendLine("342830,342830,,547.4,547.36,544.48,543.47");
                newLines.AppendLine("342840,342840,,547.48,547.43,544.65,543.7");
                newLines.AppendLine("342850,342850,,547.55,547.51,544.83,543.92");
                newLines.AppendLine("342860,342860,,547.62,547.58,545,544.14");
                newLines.AppendLine("342870,342870,,547.7,547.66,545.17,544.37");
                newLines.AppendLine("342880,342880,,547.77,547.73,545.34,544.59");
                newLines.AppendLine("342890,342890,,547.84,547.8,545.51,544.79");
                newLines.AppendLine("342900,342900,,547.92,547.88,545.68,544.98");
                newLines.AppendLine("342910,342910,,547.99,547.95,545.86,545.16");
                newLines.AppendLine("342920,342920,,548.05,548.01,546.03,545.31");
                newLines.AppendLine("342930,342930,,548.1,548.07,546.2,545.45");
                newLines.AppendLine("342940,342940,,548.14,548.12,546.37,545.58");
                newLines.AppendLine("342950,342950,,548.18,548.15,546.51,545.71");
                newLines.AppendLine("342960,342960,,548.2,548.18,546.63,545.83");
                newLines.AppendLine("342970,342970,,548.22,548.2,546.73,545.96");
                newLines.AppendLine("342980,342980,,548.23,548.21,546.81,546.08");
                newLines.AppendLine("342990,342990,,548.23,548.21,546.85,546.19");
                newLines.AppendLine("343000,343000,,548.22,548.2,546.88,546.29");
                newLines.AppendLine("343010,343010,,548.2,548.19,546.88,546.37");
                newLines.AppendLine("343020,343020,,548.17,548.16,546.87,546.43");
                newLines.AppendLine("343030,343030,,548.14,548.13,546.85,546.47");
                newLines.AppendLine("343040,343040,,548.11,548.1,546.83,546.5");
                newLines.AppendLine("343050,343050,,548.08,548.07,546.81,546.51");
                newLines.AppendLine("343060,343060,,548.05,548.04,546.79,546.51");
                newLines.AppendLine("343070,343070,,548.02,548.01,546.77,546.49");
                newLines.AppendLine("343080,343080,,547.99,547.98,546.75,546.48");
                newLines.AppendLine("343090,343090,,547.96,547.95,546.73,546.47");
                // Culvert at 343100, sheet row 312. Around this label MCW-L falls by a steady 0.03
                // per row, from 547.96 at 343090 to 547.93 here and 547.90 at 343110. This shows
                // the level columns need not change at the same rate as the chainage.
                newLines.AppendLine("343100,343100,Culvert,547.93,547.92,546.72,546.46");
                newLines.AppendLine("343110,343110,,547.9,547.89,546.7,546.44");
                newLines.AppendLine("343120,343120,,547.87,547.86,546.68,546.43");
                newLines.AppendLine("343130,343130,,547.84,547.83,546.66,546.42");
                newLines.AppendLine("343140,343140,,547.81,547.8,546.64,546.4");
                newLines.AppendLine("343150,343150,,547.78,547.77,546.62,546.39");
                newLines.AppendLine("343160,343160,,547.75,547.74,546.61,546.38");
                newLines.AppendLine("343170,343170,,547.72,547.71,546.59,546.37");
                newLines.AppendLine("343180,343180,,547.69,547.68,546.57,546.35");
                newLines.AppendLine("343190,343190,,547.66,547.65,546.55,546.34");
                newLines.AppendLine("343200,343200,,547.63,547.62,546.53,546.33");
                newLines.AppendLine("343210,343210,,547.6,547.59,546.51,546.31");
                newLines.AppendLine("343220,343220,,547.57,547.56,546.5,546.3");
                newLines.AppendLine("343230,343230,,547.54,547.53,546.48,546.29");
                newLines.AppendLine("343240,343240,,547.51,547.51,546.46,546.27");
                newLines.AppendLine("343250,343250,,547.48,547.48,546.44,546.26");
                newLines.AppendLine("343260,343260,,547.45,547.45,546.42,546.25");
                newLines.AppendLine("343270,343270,,547.42,547.42,546.41,546.24");
                newLines.AppendLine("343280,343280,,547.39,547.39,546.39,546.22");
                newLines.AppendLine("343290,343290,,547.36,547.36,546.37,546.21");
                newLines.AppendLine("343300,343300,,547.33,547.33,546.36,546.2");
                newLines.AppendLine("343310,343310,,547.3,547.3,546.35,546.18");
                newLines.AppendLine("343320,343320,,547.27,547.27,546.33,546.17");
                newLines.AppendLine("343330,343330,,547.24,547.24,546.32,546.16");
                newLines.AppendLine("343340,343340,,547.21,547.21,546.31,546.14");
                newLines.AppendLine("343350,343350,,547.18,547.18,546.3,546.13");
                newLines.AppendLine("343360,343360,,547.15,547.15,546.29,546.12");
                newLines.AppendLine("343370,343370,,547.12,547.12,546.28,546.11");
                newLines.AppendLine("343380,343380,,547.09,547.09,546.27,546.09");
                newLines.AppendLine("343390,343390,,547.06,547.06,546.25,546.08");
                newLines.AppendLine("343400,343400,,547.03,547.03,546.24,546.06");
                newLines.AppendLine("343410,343410,,547,547,546.23,546.04");
                newLines.AppendLine("343420,343420,,546.97,546.97,546.22,546.01");
                newLines.AppendLine("343430,343430,,546.94,546.94,546.21,545.98");
                newLines.AppendLine("343440,343440,,546.91,546.91,546.2,545.94");
                newLines.AppendLine("343450,343450,,546.88,546.88,546.19,545.9");
                newLines.AppendLine("343460,343460,,546.85,546.85,546.18,545.86");
                newLines.AppendLine("343470,343470,,546.82,546.82,546.17,545.81");
                newLines.AppendLine("343480,343480,,546.79,546.79,546.16,545.77");
                newLines.AppendLine("343490,343490,,546.76,546.76,546.15,545.73");
                newLines.AppendLine("343500,343500,,546.73,546.73,546.14,545.68");
                newLines.AppendLine("343510,343510,,546.7,546.7,546.12,545.64");
                newLines.AppendLine("343520,343520,,546.67,546.67,546.09,545.6");
                newLines.AppendLine("343530,343530,,546.64,546.64,546.06,545.55");
                newLines.AppendLine("343540,343540,,546.61,546.61,546.03,545.51");
                newLines.AppendLine("343550,343550,,546.56,546.57,545.99,545.47");
                newLines.AppendLine("343560,343560,,546.51,546.52,545.95,545.42");
                newLines.AppendLine("343570,343570,,546.44,546.45,545.9,545.38");
                newLines.AppendLine("343580,343580,,546.37,546.38,545.85,545.34");
                newLines.AppendLine("343590,343590,,546.29,546.3,545.8,545.29");
                newLines.AppendLine("343600,343600,,546.19,546.21,545.74,545.24");
                newLines.AppendLine("343610,343610,,546.09,546.11,545.67,545.18");
                newLines.AppendLine("343620,343620,,545.98,546,545.6,545.1");
                newLines.AppendLine("343630,343630,,545.86,545.88,545.53,545.01");
                newLines.AppendLine("343640,343640,,545.73,545.75,545.45,544.91");
                newLines.AppendLine("343650,343650,,545.59,545.61,545.36,544.79");
                newLines.AppendLine("343660,343660,,545.44,545.46,545.28,544.66");
                newLines.AppendLine("343670,343670,,545.3,545.32,545.18,544.52");
                newLines.AppendLine("343680,343680,,545.15,545.17,545.09,544.37");
                newLines.AppendLine("343690,343690,,545.01,545.03,544.98,544.2");
                // At 343700, MCW-R and SR-L are both 544.88. This is one of the places where two
                // different columns hold the same value in one row. Equal numbers in different
                // columns are unrelated cells after loading; editing one in the sheet or in this
                // text leaves the other unchanged.
                newLines.AppendLine("343700,343700,,544.86,544.88,544.88,544.03");
                newLines.AppendLine("343710,343710,,544.72,544.74,544.77,543.86");
                newLines.AppendLine("343720,343720,,544.57,544.59,544.65,543.68");
                newLines.AppendLine("343730,343730,,544.43,544.44,544.53,543.51");
                newLines.AppendLine("343740,343740,,544.28,544.3,544.41,543.34");
                newLines.AppendLine("343750,343750,,544.14,544.15,544.28,543.17");
                newLines.AppendLine("343760,343760,,544,544.01,544.14,543");
                newLines.AppendLine("343770,343770,,543.85,543.86,544,542.83");
                newLines.AppendLine("343780,343780,,543.71,543.71,543.86,542.65");
                newLines.AppendLine("343790,343790,,543.56,543.57,543.71,542.48");
                // Culvert at 343800, sheet row 382. MCW-L here is 543.41, and it falls by about
                // 0.15 to 0.19 per row through the following stretch, down to 538.15 at 344130 and
                // 344140. SR-R at 542.31 is the lowest of the four values in this row.
                newLines.AppendLine("343800,343800,Culvert,543.41,543.42,543.56,542.31");
                newLines.AppendLine("343810,343810,,543.26,543.28,543.4,542.14");
                newLines.AppendLine("343820,343820,,543.11,543.13,543.24,541.97");
                newLines.AppendLine("343830,343830,,542.95,542.97,543.08,541.8");
                newLines.AppendLine("343840,343840,,542.79,542.81,542.91,541.62");
                newLines.AppendLine("343850,343850,,542.63,542.65,542.73,541.45");
                newLines.AppendLine("343860,343860,,542.46,542.49,542.55,541.28");
                newLines.AppendLine("343870,343870,,542.29,542.32,542.37,541.11");
                newLines.AppendLine("343880,343880,,542.11,542.15,542.18,540.94");
                newLines.AppendLine("343890,343890,,541.93,541.97,541.98,540.77");
                newLines.AppendLine("343900,343900,,541.75,541.79,541.79,540.59");
                newLines.AppendLine("343910,343910,,541.56,541.61,541.6,540.42");
                newLines.AppendLine("343920,343920,,541.37,541.42,541.4,540.25");
                newLines.AppendLine("343930,343930,,541.19,541.23,541.21,540.08");
                newLines.AppendLine("343940,343940,,541,541.04,541.02,539.91");
                newLines.AppendLine("343950,343950,,540.81,540.85,540.82,539.73");
                newLines.AppendLine("343960,343960,,540.62,540.66,540.63,539.56");
                newLines.AppendLine("343970,343970,,540.43,540.47,540.44,539.39");
                newLines.AppendLine("343980,343980,,540.24,540.27,540.24,539.22");
                newLines.AppendLine("343990,343990,,540.06,540.08,540.05,539.06");
                newLines.AppendLine("344000,344000,,539.87,539.89,539.85,538.89");
                newLines.AppendLine("344010,344010,,539.68,539.7,539.66,538.73");
                newLines.AppendLine("344020,344020,,539.49,539.51,539.47,538.57");
                newLines.AppendLine("344030,344030,,539.3,539.32,539.27,538.41");
                newLines.AppendLine("344040,344040,,539.11,539.13,539.08,538.26");
                newLines.AppendLine("344050,344050,,538.93,538.94,538.89,538.1");
                newLines.AppendLine("344060,344060,,538.75,538.76,538.69,537.95");
                newLines.AppendLine("344070,344070,,538.6,538.61,538.5,537.8");
                newLines.AppendLine("344080,344080,,538.47,538.48,538.3,537.65");
                newLines.AppendLine("344090,344090,,538.36,538.37,538.11,537.5");
                newLines.AppendLine("344100,344100,,538.28,538.28,537.92,537.35");
                newLines.AppendLine("344110,344110,,538.21,538.22,537.72,537.2");
                newLines.AppendLine("344120,344120,,538.17,538.17,537.53,537.05");
                newLines.AppendLine("344130,344130,,538.15,538.15,537.34,536.9");
                // MCW-L bottoms out locally at 538.15 for two rows, 344130 and 344140, and then
                // rises again: 538.17 at 344150 and 538.22 at 344160. SR-L and SR-R keep falling
                // through this turn, for example to 536.95 and 536.60 at 344150, so the columns
                // move in opposite directions here.
                newLines.AppendLine("344140,344140,,538.15,538.15,537.14,536.75");
                newLines.AppendLine("344150,344150,,538.17,538.17,536.95,536.6");
                newLines.AppendLine("344160,344160,,538.22,538.22,536.76,536.45");
                newLines.AppendLine("344170,344170,,538.28,538.28,536.57,536.29");
                newLines.AppendLine("344180,344180,,538.37,538.37,536.38,536.14");
                newLines.AppendLine("344190,344190,,538.46,538.46,536.19,535.99");
                newLines.AppendLine("344200,344200,,538.55,538.55,536.01,535.84");
                newLines.AppendLine("344210,344210,,538.65,538.65,535.83,535.68");
                newLines.AppendLine("344220,344220,,538.74,538.74,535.65,535.53");
                newLines.AppendLine("344230,344230,,538.84,538.84,535.48,535.38");
                newLines.AppendLine("344240,344240,,538.93,538.93,535.31,535.22");
                newLines.AppendLine("344250,344250,,539.02,539.02,535.13,535.07");
                newLines.AppendLine("344260,344260,,539.11,539.11,534.96,534.92");
                newLines.AppendLine("344270,344270,,539.19,539.19,534.8,534.76");
                newLines.AppendLine("344280,344280,,539.25,539.25,534.63,534.61");
                newLines.AppendLine("344290,344290,,539.31,539.31,534.47,534.46");
                newLines.AppendLine("344300,344300,,539.35,539.35,534.31,534.31");
                newLines.AppendLine("344310,344310,,539.38,539.38,534.15,534.15");
                newLines.AppendLine("344320,344320,,539.4,539.4,534,534");
                newLines.AppendLine("344330,344330,,539.41,539.41,533.85,533.85");
                newLines.AppendLine("344340,344340,,539.41,539.41,533.7,533.69");
                // VUP at 344350, placed in sheet row 437 (344350 is 435 steps past 340000, plus
                // 2). MCW-L and MCW-R are both 539.39, and SR-L and SR-R are both 533.55, so the
                // row has two pairs of equal values.
                newLines.AppendLine("344350,344350,VUP,539.39,539.39,533.55,533.55");
                newLines.AppendLine("344360,344360,,539.36,539.36,533.41,533.4");
                newLines.AppendLine("344370,344370,,539.33,539.33,533.27,533.26");
                newLines.AppendLine("344380,344380,,539.28,539.28,533.14,533.13");
                newLines.AppendLine("344390,344390,,539.22,539.22,533.01,532.99");
                newLines.AppendLine("344400,344400,,539.15,539.15,532.88,532.86");
                newLines.AppendLine("344410,344410,,539.06,539.06,532.75,532.74");
                newLines.AppendLine("344420,344420,,538.97,538.97,532.63,532.62");
                newLines.AppendLine("344430,344430,,538.86,538.86,532.51,532.5");
                newLines.AppendLine("344440,344440,,538.74,538.74,532.39,532.38");
                newLines.AppendLine("344450,344450,,538.61,538.61,532.27,532.27");
                newLines.AppendLine("344460,344460,,538.47,538.47,532.16,532.16");
                newLines.AppendLine("344470,344470,,538.32,538.32,532.05,532.05");
                newLines.AppendLine("344480,344480,,538.16,538.16,531.94,531.94");
                newLines.AppendLine("344490,344490,,537.98,537.98,531.83,531.83");
                newLines.AppendLine("344500,344500,,537.8,537.8,531.72,531.72");
                newLines.AppendLine("344510,344510,,537.6,537.6,531.6,531.62");
                // Culvert at 344520, sheet row 454. MCW-L and MCW-R are equal across this stretch
                // and fall by about 0.21 to 0.25 per row, from 537.60 at 344510 down to 529.88 at
                // 344870. SR-R here (531.51) is above SR-L (531.49), by 0.02.
                newLines.AppendLine("344520,344520,Culvert,537.39,537.39,531.49,531.51");
                newLines.AppendLine("344530,344530,,537.17,537.17,531.38,531.4");
                newLines.AppendLine("344540,344540,,536.93,536.93,531.27,531.29");
                newLines.AppendLine("344550,344550,,536.69,536.69,531.16,531.18");
                newLines.AppendLine("344560,344560,,536.44,536.44,531.04,531.07");
                newLines.AppendLine("344570,344570,,536.19,536.19,530.93,530.96");
                newLines.AppendLine("344580,344580,,535.94,535.94,530.82,530.86");
                newLines.AppendLine("344590,344590,,535.69,535.69,530.71,530.75");
                newLines.AppendLine("344600,344600,,535.44,535.44,530.6,530.64");
                newLines.AppendLine("344610,344610,,535.19,535.19,530.48,530.54");
                newLines.AppendLine("344620,344620,,534.94,534.94,530.39,530.45");
                newLines.AppendLine("344630,344630,,534.69,534.69,530.3,530.36");
                newLines.AppendLine("344640,344640,,534.44,534.44,530.22,530.28");
                newLines.AppendLine("344650,344650,,534.19,534.19,530.16,530.21");
                newLines.AppendLine("344660,344660,,533.94,533.94,530.11,530.14");
                newLines.AppendLine("344670,344670,,533.69,533.69,530.07,530.08");
                newLines.AppendLine("344680,344680,,533.44,533.44,530.05,530.02");
                newLines.AppendLine("344690,344690,,533.19,533.19,530.04,529.97");
                newLines.AppendLine("344700,344700,,532.94,532.94,530.04,529.91");
                newLines.AppendLine("344710,344710,,532.69,532.69,530.05,529.86");
                newLines.AppendLine("344720,344720,,532.44,532.44,530.06,529.8");
                newLines.AppendLine("344730,344730,,532.19,532.19,530.07,529.75");
                newLines.AppendLine("344740,344740,,531.94,531.94,530.08,529.69");
                newLines.AppendLine("344750,344750,,531.69,531.69,530.09,529.64");
                newLines.AppendLine("344760,344760,,531.44,531.44,530.1,529.59");
                newLines.AppendLine("344770,344770,,531.19,531.19,530.12,529.53");
                newLines.AppendLine("344780,344780,,530.96,530.96,530.13,529.48");
                newLines.AppendLine("344790,344790,,530.75,530.74,530.14,529.42");
                newLines.AppendLine("344800,344800,,530.56,530.56,530.15,529.37");
                newLines.AppendLine("344810,344810,,530.39,530.39,530.17,529.31");
                newLines.AppendLine("344820,344820,,530.25,530.25,530.19,529.26");
                newLines.AppendLine("344830,344830,,530.13,530.12,530.21,529.22");
                newLines.AppendLine("344840,344840,,530.03,530.03,530.24,529.19");
                // Culvert at 344850, sheet row 487. SR-L (530.27) is higher than MCW-L (529.96) by
                // 0.31 here. It stays above MCW-L on the surrounding rows, for example 530.37
                // against 529.87 at 344880, a difference of 0.50.
                newLines.AppendLine("344850,344850,Culvert,529.96,529.95,530.27,529.17");
                newLines.AppendLine("344860,344860,,529.9,529.9,530.3,529.16");
                newLines.AppendLine("344870,344870,,529.88,529.87,530.34,529.17");
                // MCW-L reaches 529.87 at 344880, with MCW-R at 529.86. The values on either side
                // are higher: 529.88 at 344870 and 529.89 at 344890. After this the column climbs
                // again, passing 530.15 at 345000 and 531.09 at 345120.
                newLines.AppendLine("344880,344880,,529.87,529.86,530.37,529.19");
                newLines.AppendLine("344890,344890,,529.89,529.87,530.4,529.21");
                newLines.AppendLine("344900,344900,,529.91,529.9,530.43,529.23");
                newLines.AppendLine("344910,344910,,529.93,529.92,530.47,529.26");
                newLines.AppendLine("344920,344920,,529.96,529.94,530.5,529.28");
                newLines.AppendLine("344930,344930,,529.98,529.96,530.53,529.3");
                newLines.AppendLine("344940,344940,,530.01,529.98,530.56,529.32");
                newLines.AppendLine("344950,344950,,530.03,530.01,530.6,529.35");
                newLines.AppendLine("344960,344960,,530.05,530.03,530.63,529.37");
                newLines.AppendLine("344970,344970,,530.08,530.05,530.66,529.39");
                newLines.AppendLine("344980,344980,,530.1,530.07,530.69,529.41");
                newLines.AppendLine("344990,344990,,530.13,530.09,530.72,529.44");
                newLines.AppendLine("345000,345000,,530.15,530.12,530.75,529.46");
                newLines.AppendLine("345010,345010,,530.17,530.14,530.77,529.49");
                newLines.AppendLine("345020,345020,,530.2,530.17,530.78,529.54");
                newLines.AppendLine("345030,345030,,530.24,530.21,530.79,529.61");
                newLines.AppendLine("345040,345040,,530.29,530.26,530.79,529.7");
                newLines.AppendLine("345050,345050,,530.36,530.33,530.79,529.81");
                newLines.AppendLine("345060,345060,,530.43,530.41,530.79,529.93");
                newLines.AppendLine("345070,345070,,530.51,530.5,530.79,530.08");
                newLines.AppendLine("345080,345080,,530.61,530.61,530.78,530.22");
                newLines.AppendLine("345090,345090,,530.71,530.73,530.79,530.36");
                newLines.AppendLine("345100,345100,,530.83,530.87,530.81,530.51");
                // Both SR columns are empty from 345110 through 346180, eighty consecutive rows.
                // Each of these lines ends in two commas, leaving columns F and G blank while D
                // and E stay filled. The eighty rows are 31 before the chainage break (345110 to
                // 345410) and 49 after it (345700 to 346180).
                newLines.AppendLine("345110,345110,,530.95,531.01,,");
                newLines.AppendLine("345120,345120,,531.09,531.16,,");
                newLines.AppendLine("345130,345130,,531.23,531.3,,");
                newLines.AppendLine("345140,345140,,531.37,531.45,,");
                newLines.AppendLine("345150,345150,,531.52,531.59,,");
                newLines.AppendLine("345160,345160,,531.66,531.73,,");
                newLines.AppendLine("345170,345170,,531.8,531.88,,");
                newLines.AppendLine("345180,345180,,531.94,532.02,,");
                newLines.AppendLine("345190,345190,,532.09,532.17,,");
                newLines.AppendLine("345200,345200,,532.23,532.31,,");
                newLines.AppendLine("345210,345210,,532.37,532.46,,");
                newLines.AppendLine("345220,345220,,532.51,532.6,,");
                newLines.AppendLine("345230,345230,,532.66,532.74,,");
                newLines.AppendLine("345240,345240,,532.8,532.89,,");
                newLines.AppendLine("345250,345250,,532.94,533.03,,");
                newLines.AppendLine("345260,345260,,533.08,533.16,,");
                newLines.AppendLine("345270,345270,,533.23,533.28,,");
                newLines.AppendLine("345280,345280,,533.36,533.39,,");
                newLines.AppendLine("345290,345290,,533.49,533.49,,");
                newLines.AppendLine("345300,345300,,533.61,533.58,,");
                newLines.AppendLine("345310,345310,,533.71,533.66,,");
                newLines.AppendLine("345320,345320,,533.81,533.73,,");
                newLines.AppendLine("345330,345330,,533.89,533.8,,");
                newLines.AppendLine("345340,345340,,533.96,533.85,,");
                newLines.AppendLine("345350,345350,,534.03,533.89,,");
                newLines.AppendLine("345360,345360,,534.08,533.93,,");
                newLines.AppendLine("345370,345370,,534.12,533.95,,");
                newLines.AppendLine("345380,345380,,534.15,533.97,,");
                newLines.AppendLine("345390,345390,,534.16,533.97,,");
                newLines.AppendLine("345400,345400,,534.17,533.97,,");
                // CUP at 345410 is the last row before the chainage step changes. It sits in sheet
                // row 543 and has index 541 counted from 0, which matches 340000 + 10 × 541. MCW-L
                // 534.17 and MCW-R 533.97 here are the same as in the previous row.
                newLines.AppendLine("345410,345410,CUP,534.17,533.97,,");
                // Chainage jumps from 345410 to 345700, a step of 290 instead of 10. The 28
                // multiples of 10 from 345420 to 345690 have no row. From here on, list index n
                // (counted from 0) holds 345700 + 10 × (n − 542), so sheet row 544 is 345700.
                // Across the jump, MCW-L stays at 534.17 and MCW-R at 533.97.
                newLines.AppendLine("345700,345700,,534.17,533.97,,");
                newLines.AppendLine("345710,345710,,534.17,533.97,,");
                newLines.AppendLine("345720,345720,,534.17,533.97,,");
                newLines.AppendLine("345730,345730,,534.16,533.97,,");
                newLines.AppendLine("345740,345740,,534.14,533.97,,");
                newLines.AppendLine("345750,345750,,534.12,533.97,,");
                newLines.AppendLine("345760,345760,,534.09,533.96,,");
                newLines.AppendLine("345770,345770,,534.05,533.94,,");
                newLines.AppendLine("345780,345780,,534,533.91,,");
                newLines.AppendLine("345790,345790,,533.95,533.88,,");
                newLines.AppendLine("345800,345800,,533.89,533.84,,");
                newLines.AppendLine("345810,345810,,533.82,533.8,,");
                newLines.AppendLine("345820,345820,,533.74,533.74,,");
                newLines.AppendLine("345830,345830,,533.66,533.68,,");
                newLines.AppendLine("345840,345840,,533.58,533.61,,");
                // Culvert at 345850, sheet row 559. Its index is 557, and 345700 + 10 × (557 −
                // 542) = 345850. Both SR columns are still empty here, so this labelled row has
                // values only in columns A to E.
                newLines.AppendLine("345850,345850,Culvert,533.5,533.53,,");
                newLines.AppendLine("345860,345860,,533.41,533.45,,");
                newLines.AppendLine("345870,345870,,533.33,533.37,,");
                newLines.AppendLine("345880,345880,,533.25,533.28,,");
                newLines.AppendLine("345890,345890,,533.17,533.2,,");
                newLines.AppendLine("345900,345900,,533.08,533.11,,");
                newLines.AppendLine("345910,345910,,533,533.03,,");
                newLines.AppendLine("345920,345920,,532.92,532.94,,");
                newLines.AppendLine("345930,345930,,532.83,532.86,,");
                newLines.AppendLine("345940,345940,,532.75,532.78,,");
                newLines.AppendLine("345950,345950,,532.67,532.69,,");
                newLines.AppendLine("345960,345960,,532.58,532.61,,");
                newLines.AppendLine("345970,345970,,532.5,532.52,,");
                newLines.AppendLine("345980,345980,,532.42,532.44,,");
                newLines.AppendLine("345990,345990,,532.34,532.35,,");
                newLines.AppendLine("346000,346000,,532.25,532.27,,");
                newLines.AppendLine("346010,346010,,532.18,532.2,,");
                newLines.AppendLine("346020,346020,,532.13,532.14,,");
                newLines.AppendLine("346030,346030,,532.09,532.1,,");
                // MCW-L reaches 532.07 at two rows in a row, 346040 and 346050, with MCW-R at
                // 532.08 on both. The column then rises to 532.08 at 346060 and keeps climbing
                // faster, for example 532.30 at 346100.
                newLines.AppendLine("346040,346040,,532.07,532.08,,");
                newLines.AppendLine("346050,346050,,532.07,532.08,,");
                newLines.AppendLine("346060,346060,,532.08,532.09,,");
                newLines.AppendLine("346070,346070,,532.11,532.12,,");
                newLines.AppendLine("346080,346080,,532.15,532.16,,");
                newLines.AppendLine("346090,346090,,532.22,532.22,,");
                newLines.AppendLine("346100,346100,,532.3,532.3,,");
                newLines.AppendLine("346110,346110,,532.39,532.4,,");
                newLines.AppendLine("346120,346120,,532.5,532.51,,");
                newLines.AppendLine("346130,346130,,532.63,532.64,,");
                // CUP at 346140, sheet row 588. Its index is 586, and 345700 + 10 × (586 − 542) =
                // 346140. MCW-L and MCW-R are both 532.78, and SR-L and SR-R are still blank,
                // since the SR gap ends four rows later.
                newLines.AppendLine("346140,346140,CUP,532.78,532.78,,");
                newLines.AppendLine("346150,346150,,532.94,532.94,,");
                newLines.AppendLine("346160,346160,,533.12,533.12,,");
                newLines.AppendLine("346170,346170,,533.32,533.32,,");
                newLines.AppendLine("346180,346180,,533.53,533.53,,");
                // Both SR columns resume at 346190 with 533.45 and 533.4, ending the eighty-row
                // gap; from here on, every row has all six numeric fields filled. Sheet row 593 is
                // the first row since 345100 (sheet row 512) with values in both F and G.
                newLines.AppendLine("346190,346190,,533.76,533.76,533.45,533.4");
                newLines.AppendLine("346200,346200,,534,534,533.67,533.64");
                newLines.AppendLine("346210,346210,,534.25,534.25,533.9,533.89");
                newLines.AppendLine("346220,346220,,534.5,534.5,534.12,534.13");
                newLines.AppendLine("346230,346230,,534.75,534.75,534.35,534.37");
                newLines.AppendLine("346240,346240,,535,535,534.58,534.62");
                newLines.AppendLine("346250,346250,,535.25,535.25,534.8,534.86");
                // Another whole number written without decimals: SR-L is 535 at 346260. MCW-L and
                // MCW-R rise by exactly 0.25 per row through this stretch, from 534.00 at 346200
                // to 540.50 at 346460, which is 26 steps × 0.25 = 6.50.
                newLines.AppendLine("346260,346260,,535.5,535.5,535,535.09");
                newLines.AppendLine("346270,346270,,535.75,535.75,535.18,535.29");
                newLines.AppendLine("346280,346280,,536,536,535.33,535.45");
                newLines.AppendLine("346290,346290,,536.25,536.25,535.47,535.58");
                newLines.AppendLine("346300,346300,,536.5,536.5,535.57,535.68");
                newLines.AppendLine("346310,346310,,536.75,536.75,535.65,535.75");
                newLines.AppendLine("346320,346320,,537,537,535.71,535.78");
                newLines.AppendLine("346330,346330,,537.25,537.25,535.74,535.79");
                newLines.AppendLine("346340,346340,,537.5,537.5,535.75,535.77");
                newLines.AppendLine("346350,346350,,537.75,537.75,535.74,535.75");
                newLines.AppendLine("346360,346360,,538,538,535.73,535.74");
                newLines.AppendLine("346370,346370,,538.25,538.25,535.71,535.72");
                newLines.AppendLine("346380,346380,,538.5,538.5,535.7,535.71");
                newLines.AppendLine("346390,346390,,538.75,538.75,535.68,535.69");
                newLines.AppendLine("346400,346400,,539,539,535.66,535.68");
                newLines.AppendLine("346410,346410,,539.25,539.25,535.65,535.66");
                newLines.AppendLine("346420,346420,,539.5,539.5,535.65,535.64");
                newLines.AppendLine("346430,346430,,539.75,539.75,535.65,535.63");
                newLines.AppendLine("346440,346440,,540,540,535.66,535.61");
                newLines.AppendLine("346450,346450,,540.25,540.25,535.68,535.6");
                newLines.AppendLine("346460,346460,,540.5,540.5,535.71,535.58");
                newLines.AppendLine("346470,346470,,540.73,540.73,535.74,535.58");
                newLines.AppendLine("346480,346480,,540.95,540.95,535.79,535.61");
                newLines.AppendLine("346490,346490,,541.16,541.16,535.84,535.66");
                newLines.AppendLine("346500,346500,,541.35,541.35,535.9,535.73");
                // VUP at 346510, sheet row 625. MCW-L and MCW-R are equal (541.53), and SR-L
                // (535.96) is above SR-R (535.82) by 0.14. A few rows later SR-R overtakes SR-L,
                // at 346540 with 536.25 against 536.21.
                newLines.AppendLine("346510,346510,VUP,541.53,541.53,535.96,535.82");
                newLines.AppendLine("346520,346520,,541.7,541.7,536.04,535.94");
                newLines.AppendLine("346530,346530,,541.85,541.85,536.12,536.08");
                newLines.AppendLine("346540,346540,,541.99,541.99,536.21,536.25");
                newLines.AppendLine("346550,346550,,542.11,542.11,536.31,536.43");
                newLines.AppendLine("346560,346560,,542.22,542.22,536.42,536.65");
                newLines.AppendLine("346570,346570,,542.32,542.32,536.53,536.88");
                newLines.AppendLine("346580,346580,,542.41,542.41,536.65,537.12");
                newLines.AppendLine("346590,346590,,542.48,542.48,536.78,537.37");
                // At 346600, SR-R (537.61) is above SR-L (536.91) by 0.70. The gap widens on the
                // next rows, to 1.44 at 346700 (539.80 against 538.21). Meanwhile MCW-L stays
                // almost flat near 542.5, so the four columns follow different shapes along the
                // same chainages.
                newLines.AppendLine("346600,346600,,542.53,542.53,536.91,537.61");
                newLines.AppendLine("346610,346610,,542.58,542.58,537.04,537.85");
                newLines.AppendLine("346620,346620,,542.61,542.61,537.17,538.1");
                newLines.AppendLine("346630,346630,,542.62,542.62,537.3,538.35");
                newLines.AppendLine("346640,346640,,542.63,542.63,537.43,538.59");
                newLines.AppendLine("346650,346650,,542.62,542.62,537.55,538.82");
                newLines.AppendLine("346660,346660,,542.61,542.61,537.68,539.04");
                newLines.AppendLine("346670,346670,,542.6,542.6,537.81,539.25");
                newLines.AppendLine("346680,346680,,542.59,542.59,537.94,539.44");
                newLines.AppendLine("346690,346690,,542.59,542.59,538.07,539.63");
                newLines.AppendLine("346700,346700,,542.58,542.58,538.21,539.8");
                newLines.AppendLine("346710,346710,,542.57,542.57,538.35,539.96");
                newLines.AppendLine("346720,346720,,542.56,542.56,538.49,540.11");
                newLines.AppendLine("346730,346730,,542.55,542.55,538.63,540.24");
                newLines.AppendLine("346740,346740,,542.55,542.55,538.78,540.37");
                newLines.AppendLine("346750,346750,,542.54,542.54,538.92,540.48");
                newLines.AppendLine("346760,346760,,542.53,542.53,539.07,540.58");
                newLines.AppendLine("346770,346770,,542.52,542.52,539.23,540.67");
                newLines.AppendLine("346780,346780,,542.51,542.51,539.38,540.76");
                newLines.AppendLine("346790,346790,,542.51,542.51,539.54,540.84");
                newLines.AppendLine("346800,346800,,542.5,542.5,539.7,540.93");
                newLines.AppendLine("346810,346810,,542.49,542.49,539.86,541.02");
                newLines.AppendLine("346820,346820,,542.48,542.48,540.03,541.1");
                newLines.AppendLine("346830,346830,,542.47,542.47,540.2,541.19");
                newLines.AppendLine("346840,346840,,542.47,542.47,540.36,541.27");
                newLines.AppendLine("346850,346850,,542.46,542.46,540.53,541.35");
                newLines.AppendLine("346860,346860,,542.46,542.46,540.7,541.44");
                newLines.AppendLine("346870,346870,,542.48,542.48,540.87,541.52");
                newLines.AppendLine("346880,346880,,542.52,542.52,541.03,541.6");
                newLines.AppendLine("346890,346890,,542.56,542.56,541.18,541.69");
                newLines.AppendLine("346900,346900,,542.63,542.62,541.32,541.77");
                newLines.AppendLine("346910,346910,,542.7,542.7,541.45,541.85");
                newLines.AppendLine("346920,346920,,542.79,542.79,541.57,541.93");
                newLines.AppendLine("346930,346930,,542.89,542.89,541.68,542.02");
                newLines.AppendLine("346940,346940,,542.98,542.98,541.79,542.1");
                newLines.AppendLine("346950,346950,,543.07,543.07,541.88,542.18");
                newLines.AppendLine("346960,346960,,543.16,543.17,541.98,542.27");
                newLines.AppendLine("346970,346970,,543.26,543.26,542.07,542.35");
                newLines.AppendLine("346980,346980,,543.35,543.35,542.17,542.43");
                newLines.AppendLine("346990,346990,,543.44,543.45,542.26,542.51");
                // Culvert at 347000, sheet row 674. Its index is 672, and 345700 + 10 × (672 −
                // 542) = 347000. MCW-L 543.53 and MCW-R 543.54 differ by 0.01, and both rise by
                // about 0.09 per row from here.
                newLines.AppendLine("347000,347000,Culvert,543.53,543.54,542.36,542.6");
                newLines.AppendLine("347010,347010,,543.63,543.63,542.45,542.68");
                newLines.AppendLine("347020,347020,,543.72,543.73,542.55,542.76");
                newLines.AppendLine("347030,347030,,543.81,543.82,542.64,542.85");
                newLines.AppendLine("347040,347040,,543.91,543.91,542.73,542.94");
                newLines.AppendLine("347050,347050,,544,544.01,542.83,543.03");
                newLines.AppendLine("347060,347060,,544.09,544.1,542.92,543.13");
                newLines.AppendLine("347070,347070,,544.18,544.19,543.02,543.24");
                newLines.AppendLine("347080,347080,,544.28,544.28,543.11,543.35");
                newLines.AppendLine("347090,347090,,544.37,544.37,543.21,543.47");
                newLines.AppendLine("347100,347100,,544.46,544.45,543.3,543.59");
                newLines.AppendLine("347110,347110,,544.55,544.54,543.39,543.71");
                newLines.AppendLine("347120,347120,,544.65,544.63,543.48,543.83");
                newLines.AppendLine("347130,347130,,544.74,544.72,543.57,543.95");
                newLines.AppendLine("347140,347140,,544.83,544.8,543.66,544.06");
                newLines.AppendLine("347150,347150,,544.92,544.89,543.75,544.18");
                newLines.AppendLine("347160,347160,,545.02,544.98,543.85,544.3");
                newLines.AppendLine("347170,347170,,545.11,545.07,543.94,544.42");
                newLines.AppendLine("347180,347180,,545.2,545.15,544.03,544.54");
                newLines.AppendLine("347190,347190,,545.3,545.24,544.12,544.66");
                newLines.AppendLine("347200,347200,,545.39,545.33,544.21,544.77");
                newLines.AppendLine("347210,347210,,545.48,545.42,544.3,544.89");
                newLines.AppendLine("347220,347220,,545.57,545.51,544.39,545.01");
                newLines.AppendLine("347230,347230,,545.66,545.6,544.48,545.13");
                newLines.AppendLine("347240,347240,,545.76,545.69,544.57,545.25");
                newLines.AppendLine("347250,347250,,545.85,545.78,544.67,545.37");
                newLines.AppendLine("347260,347260,,545.94,545.87,544.76,545.48");
                newLines.AppendLine("347270,347270,,546.03,545.97,544.85,545.59");
                newLines.AppendLine("347280,347280,,546.12,546.06,544.94,545.69");
                newLines.AppendLine("347290,347290,,546.22,546.15,545.03,545.78");
                newLines.AppendLine("347300,347300,,546.31,546.24,545.12,545.87");
                newLines.AppendLine("347310,347310,,546.4,546.34,545.22,545.95");
                newLines.AppendLine("347320,347320,,546.49,546.43,545.31,546.03");
                newLines.AppendLine("347330,347330,,546.58,546.52,545.41,546.1");
                newLines.AppendLine("347340,347340,,546.68,546.62,545.5,546.16");
                newLines.AppendLine("347350,347350,,546.77,546.71,545.6,546.23");
                newLines.AppendLine("347360,347360,,546.86,546.8,545.69,546.3");
                newLines.AppendLine("347370,347370,,546.95,546.89,545.79,546.36");
                newLines.AppendLine("347380,347380,,547.04,546.99,545.88,546.43");
                newLines.AppendLine("347390,347390,,547.14,547.08,545.98,546.5");
                newLines.AppendLine("347400,347400,,547.23,547.17,546.08,546.56");
                // Culvert at 347410, sheet row 715. MCW-L (547.32) is above MCW-R (547.26) by
                // 0.06, the same 0.06 as on the rows just before. SR-L 546.17 and SR-R 546.63 are
                // both below the MCW pair.
                newLines.AppendLine("347410,347410,Culvert,547.32,547.26,546.17,546.63");
                newLines.AppendLine("347420,347420,,547.41,547.36,546.27,546.7");
                newLines.AppendLine("347430,347430,,547.5,547.45,546.36,546.76");
                newLines.AppendLine("347440,347440,,547.59,547.54,546.46,546.83");
                newLines.AppendLine("347450,347450,,547.69,547.63,546.55,546.9");
                newLines.AppendLine("347460,347460,,547.78,547.73,546.65,546.96");
                newLines.AppendLine("347470,347470,,547.87,547.82,546.74,547.03");
                newLines.AppendLine("347480,347480,,547.96,547.91,546.84,547.1");
                newLines.AppendLine("347490,347490,,548.05,548.01,546.94,547.16");
                newLines.AppendLine("347500,347500,,548.15,548.1,547.04,547.23");
                newLines.AppendLine("347510,347510,,548.24,548.19,547.15,547.3");
                newLines.AppendLine("347520,347520,,548.33,548.28,547.27,547.36");
                newLines.AppendLine("347530,347530,,548.42,548.38,547.4,547.43");
                newLines.AppendLine("347540,347540,,548.51,548.47,547.53,547.51");
                newLines.AppendLine("347550,347550,,548.61,548.56,547.66,547.61");
                newLines.AppendLine("347560,347560,,548.7,548.65,547.8,547.72");
                newLines.AppendLine("347570,347570,,548.79,548.75,547.95,547.84");
                newLines.AppendLine("347580,347580,,548.88,548.84,548.09,547.98");
                newLines.AppendLine("347590,347590,,548.97,548.93,548.23,548.13");
                newLines.AppendLine("347600,347600,,549.06,549.02,548.38,548.29");
                newLines.AppendLine("347610,347610,,549.16,549.12,548.52,548.44");
                newLines.AppendLine("347620,347620,,549.25,549.21,548.66,548.6");
                newLines.AppendLine("347630,347630,,549.34,549.3,548.8,548.75");
                newLines.AppendLine("347640,347640,,549.43,549.39,548.94,548.91");
                newLines.AppendLine("347650,347650,,549.52,549.49,549.07,549.05");
                newLines.AppendLine("347660,347660,,549.62,549.58,549.19,549.19");
                newLines.AppendLine("347670,347670,,549.71,549.67,549.31,549.31");
                newLines.AppendLine("347680,347680,,549.8,549.77,549.42,549.43");
                newLines.AppendLine("347690,347690,,549.89,549.86,549.52,549.53");
                newLines.AppendLine("347700,347700,,549.98,549.95,549.62,549.63");
                newLines.AppendLine("347710,347710,,550.08,550.04,549.72,549.72");
                newLines.AppendLine("347720,347720,,550.17,550.14,549.81,549.81");
                newLines.AppendLine("347730,347730,,550.26,550.23,549.9,549.91");
                // Both SR columns are written as the whole number 550 at 347740, giving 550,550 in
                // the text. After parsing, these equal 550.00. MCW-L (550.35) and MCW-R (550.32)
                // are 0.35 and 0.32 above them.
                newLines.AppendLine("347740,347740,,550.35,550.32,550,550");
                newLines.AppendLine("347750,347750,,550.44,550.41,550.09,550.09");
                newLines.AppendLine("347760,347760,,550.53,550.51,550.19,550.18");
                newLines.AppendLine("347770,347770,,550.63,550.6,550.28,550.28");
                newLines.AppendLine("347780,347780,,550.72,550.69,550.38,550.37");
                newLines.AppendLine("347790,347790,,550.81,550.78,550.47,550.46");
                newLines.AppendLine("347800,347800,,550.9,550.88,550.56,550.55");
                newLines.AppendLine("347810,347810,,550.99,550.97,550.66,550.65");
                newLines.AppendLine("347820,347820,,551.09,551.06,550.75,550.74");
                newLines.AppendLine("347830,347830,,551.18,551.16,550.85,550.83");
                newLines.AppendLine("347840,347840,,551.27,551.25,550.94,550.92");
                newLines.AppendLine("347850,347850,,551.36,551.34,551.04,551.01");
                newLines.AppendLine("347860,347860,,551.45,551.43,551.12,551.11");
                newLines.AppendLine("347870,347870,,551.55,551.53,551.2,551.19");
                newLines.AppendLine("347880,347880,,551.64,551.63,551.28,551.28");
                newLines.AppendLine("347890,347890,,551.76,551.75,551.35,551.35");
                newLines.AppendLine("347900,347900,,551.9,551.89,551.4,551.43");
                newLines.AppendLine("347910,347910,,552.06,552.05,551.46,551.5");
                newLines.AppendLine("347920,347920,,552.24,552.23,551.5,551.57");
                newLines.AppendLine("347930,347930,,552.43,552.43,551.54,551.64");
                newLines.AppendLine("347940,347940,,552.65,552.65,551.57,551.7");
                newLines.AppendLine("347950,347950,,552.89,552.89,551.61,551.77");
                newLines.AppendLine("347960,347960,,553.14,553.14,551.64,551.84");
                newLines.AppendLine("347970,347970,,553.39,553.39,551.68,551.91");
                newLines.AppendLine("347980,347980,,553.64,553.64,551.71,551.98");
                newLines.AppendLine("347990,347990,,553.89,553.89,551.75,552.05");
                newLines.AppendLine("348000,348000,,554.14,554.14,551.78,552.11");
                newLines.AppendLine("348010,348010,,554.39,554.39,551.82,552.18");
                newLines.AppendLine("348020,348020,,554.64,554.64,551.86,552.25");
                newLines.AppendLine("348030,348030,,554.89,554.89,551.89,552.32");
                newLines.AppendLine("348040,348040,,555.14,555.14,551.93,552.39");
                newLines.AppendLine("348050,348050,,555.39,555.39,551.97,552.45");
                newLines.AppendLine("348060,348060,,555.64,555.64,552.01,552.52");
                newLines.AppendLine("348070,348070,,555.89,555.89,552.06,552.59");
                newLines.AppendLine("348080,348080,,556.14,556.14,552.12,552.66");
                newLines.AppendLine("348090,348090,,556.39,556.39,552.19,552.73");
                newLines.AppendLine("348100,348100,,556.64,556.64,552.26,552.79");
                newLines.AppendLine("348110,348110,,556.89,556.89,552.34,552.86");
                newLines.AppendLine("348120,348120,,557.14,557.14,552.43,552.93");
                newLines.AppendLine("348130,348130,,557.39,557.39,552.52,553");
                newLines.AppendLine("348140,348140,,557.64,557.64,552.6,553.07");
                newLines.AppendLine("348150,348150,,557.89,557.89,552.69,553.13");
                newLines.AppendLine("348160,348160,,558.14,558.14,552.78,553.2");
                newLines.AppendLine("348170,348170,,558.39,558.39,552.87,553.27");
                newLines.AppendLine("348180,348180,,558.64,558.64,552.96,553.34");
                newLines.AppendLine("348190,348190,,558.89,558.89,553.05,553.41");
                newLines.AppendLine("348200,348200,,559.14,559.14,553.14,553.47");
                newLines.AppendLine("348210,348210,,559.39,559.39,553.23,553.54");
                newLines.AppendLine("348220,348220,,559.64,559.64,553.32,553.61");
                newLines.AppendLine("348230,348230,,559.89,559.89,553.41,553.68");
                newLines.AppendLine("348240,348240,,560.14,560.14,553.49,553.75");
                newLines.AppendLine("348250,348250,,560.37,560.37,553.58,553.81");
                newLines.AppendLine("348260,348260,,560.6,560.6,553.67,553.88");
                newLines.AppendLine("348270,348270,,560.81,560.81,553.76,553.95");
                newLines.AppendLine("348280,348280,,561.02,561.02,553.85,554.02");
                newLines.AppendLine("348290,348290,,561.21,561.21,553.94,554.09");
                newLines.AppendLine("348300,348300,,561.39,561.39,554.03,554.15");
                newLines.AppendLine("348310,348310,,561.56,561.56,554.12,554.22");
                newLines.AppendLine("348320,348320,,561.71,561.71,554.21,554.29");
                newLines.AppendLine("348330,348330,,561.86,561.86,554.29,554.36");
                newLines.AppendLine("348340,348340,,561.99,561.99,554.38,554.43");
                newLines.AppendLine("348350,348350,,562.12,562.12,554.47,554.5");
                newLines.AppendLine("348360,348360,,562.23,562.23,554.56,554.56");
                newLines.AppendLine("348370,348370,,562.33,562.33,554.64,554.63");
                newLines.AppendLine("348380,348380,,562.42,562.42,554.72,554.7");
                newLines.AppendLine("348390,348390,,562.49,562.49,554.79,554.77");
                // VUP at 348400, sheet row 814. This is the last labelled row; from here to the
                // end of the table the Structures field is empty on every line. MCW-L and MCW-R
                // are both 562.56 here.
                newLines.AppendLine("348400,348400,VUP,562.56,562.56,554.86,554.84");
                newLines.AppendLine("348410,348410,,562.62,562.62,554.91,554.9");
                newLines.AppendLine("348420,348420,,562.66,562.66,554.97,554.97");
                newLines.AppendLine("348430,348430,,562.69,562.69,555.02,555.03");
                newLines.AppendLine("348440,348440,,562.71,562.71,555.07,555.08");
                // MCW-L and MCW-R peak locally at 562.72 on two rows in a row, 348450 and 348460,
                // then fall: 562.70 at 348470, 562.59 at 348500 and 561.48 at 348600. SR-L and
                // SR-R keep rising through the same rows, for example from 555.12 to 555.37 for
                // SR-L.
                newLines.AppendLine("348450,348450,,562.72,562.72,555.12,555.14");
                newLines.AppendLine("348460,348460,,562.72,562.72,555.17,555.19");
                newLines.AppendLine("348470,348470,,562.7,562.7,555.22,555.24");
                newLines.AppendLine("348480,348480,,562.68,562.68,555.27,555.29");
                newLines.AppendLine("348490,348490,,562.64,562.64,555.32,555.34");
                newLines.AppendLine("348500,348500,,562.59,562.59,555.37,555.38");
                newLines.AppendLine("348510,348510,,562.53,562.53,555.42,555.43");
                newLines.AppendLine("348520,348520,,562.46,562.46,555.47,555.48");
                newLines.AppendLine("348530,348530,,562.38,562.38,555.52,555.53");
                newLines.AppendLine("348540,348540,,562.28,562.28,555.57,555.58");
                newLines.AppendLine("348550,348550,,562.18,562.18,555.62,555.63");
                newLines.AppendLine("348560,348560,,562.06,562.06,555.67,555.68");
                newLines.AppendLine("348570,348570,,561.93,561.93,555.72,555.73");
                newLines.AppendLine("348580,348580,,561.79,561.79,555.77,555.77");
                newLines.AppendLine("348590,348590,,561.64,561.64,555.82,555.82");
                newLines.AppendLine("348600,348600,,561.48,561.48,555.87,555.87");
                newLines.AppendLine("348610,348610,,561.31,561.31,555.92,555.92");
                newLines.AppendLine("348620,348620,,561.13,561.13,555.97,555.97");
                newLines.AppendLine("348630,348630,,560.96,560.96,556.02,556.02");
                newLines.AppendLine("348640,348640,,560.79,560.79,556.07,556.07");
                newLines.AppendLine("348650,348650,,560.61,560.61,556.12,556.13");
                newLines.AppendLine("348660,348660,,560.44,560.44,556.18,556.2");
                newLines.AppendLine("348670,348670,,560.27,560.27,556.24,556.28");
                newLines.AppendLine("348680,348680,,560.09,560.09,556.31,556.37");
                newLines.AppendLine("348690,348690,,559.92,559.92,556.38,556.46");
                newLines.AppendLine("348700,348700,,559.75,559.75,556.47,556.57");
                newLines.AppendLine("348710,348710,,559.58,559.58,556.57,556.67");
                newLines.AppendLine("348720,348720,,559.4,559.4,556.68,556.78");
                newLines.AppendLine("348730,348730,,559.24,559.24,556.79,556.88");
                newLines.AppendLine("348740,348740,,559.09,559.08,556.92,556.98");
                newLines.AppendLine("348750,348750,,558.96,558.95,557.04,557.09");
                newLines.AppendLine("348760,348760,,558.85,558.83,557.17,557.19");
                newLines.AppendLine("348770,348770,,558.75,558.73,557.29,557.3");
                newLines.AppendLine("348780,348780,,558.66,558.64,557.42,557.4");
                newLines.AppendLine("348790,348790,,558.59,558.56,557.54,557.51");
                newLines.AppendLine("348800,348800,,558.54,558.51,557.67,557.61");
                newLines.AppendLine("348810,348810,,558.5,558.47,557.79,557.71");
                newLines.AppendLine("348820,348820,,558.48,558.44,557.91,557.82");
                newLines.AppendLine("348830,348830,,558.47,558.43,558.01,557.92");
                newLines.AppendLine("348840,348840,,558.48,558.43,558.1,558.02");
                newLines.AppendLine("348850,348850,,558.51,558.46,558.18,558.11");
                newLines.AppendLine("348860,348860,,558.55,558.49,558.24,558.19");
                newLines.AppendLine("348870,348870,,558.6,558.54,558.29,558.25");
                newLines.AppendLine("348880,348880,,558.64,558.58,558.33,558.31");
                newLines.AppendLine("348890,348890,,558.69,558.63,558.38,558.36");
                newLines.AppendLine("348900,348900,,558.74,558.67,558.42,558.41");
                newLines.AppendLine("348910,348910,,558.78,558.72,558.46,558.45");
                newLines.AppendLine("348920,348920,,558.83,558.77,558.51,558.5");
                newLines.AppendLine("348930,348930,,558.88,558.81,558.55,558.54");
                newLines.AppendLine("348940,348940,,558.92,558.86,558.59,558.59");
                newLines.AppendLine("348950,348950,,558.97,558.9,558.64,558.64");
                newLines.AppendLine("348960,348960,,559.02,558.95,558.69,558.68");
                newLines.AppendLine("348970,348970,,559.07,559,558.73,558.73");
                newLines.AppendLine("348980,348980,,559.11,559.04,558.78,558.77");
                newLines.AppendLine("348990,348990,,559.16,559.09,558.82,558.82");
                // At 349000, sheet row 874, the row reads MCW-L 559.21, MCW-R 559.13, SR-L 558.87
                // and SR-R 558.86. From about here the four columns rise together at roughly 0.04
                // to 0.05 per row for several hundred rows, with small differences between them.
                newLines.AppendLine("349000,349000,,559.21,559.13,558.87,558.86");
                newLines.AppendLine("349010,349010,,559.25,559.18,558.92,558.9");
                newLines.AppendLine("349020,349020,,559.3,559.22,558.96,558.93");
                newLines.AppendLine("349030,349030,,559.35,559.27,559.01,558.95");
                newLines.AppendLine("349040,349040,,559.39,559.32,559.06,558.96");
                newLines.AppendLine("349050,349050,,559.44,559.36,559.1,558.96");
                newLines.AppendLine("349060,349060,,559.49,559.41,559.15,558.94");
                newLines.AppendLine("349070,349070,,559.53,559.45,559.2,558.92");
                newLines.AppendLine("349080,349080,,559.58,559.5,559.24,558.9");
                newLines.AppendLine("349090,349090,,559.63,559.54,559.29,558.88");
                newLines.AppendLine("349100,349100,,559.67,559.59,559.33,558.87");
                newLines.AppendLine("349110,349110,,559.72,559.64,559.38,558.87");
                newLines.AppendLine("349120,349120,,559.77,559.68,559.43,558.87");
                newLines.AppendLine("349130,349130,,559.81,559.73,559.47,558.89");
                newLines.AppendLine("349140,349140,,559.86,559.77,559.52,558.91");
                newLines.AppendLine("349150,349150,,559.9,559.82,559.55,558.94");
                newLines.AppendLine("349160,349160,,559.95,559.86,559.58,558.97");
                newLines.AppendLine("349170,349170,,559.99,559.91,559.58,559.02");
                newLines.AppendLine("349180,349180,,560.04,559.96,559.57,559.06");
                newLines.AppendLine("349190,349190,,560.08,560,559.55,559.11");
                newLines.AppendLine("349200,349200,,560.13,560.05,559.52,559.16");
                newLines.AppendLine("349210,349210,,560.17,560.09,559.48,559.2");
                newLines.AppendLine("349220,349220,,560.22,560.14,559.44,559.25");
                newLines.AppendLine("349230,349230,,560.26,560.19,559.4,559.29");
                newLines.AppendLine("349240,349240,,560.3,560.23,559.35,559.34");
                newLines.AppendLine("349250,349250,,560.35,560.28,559.31,559.38");
                newLines.AppendLine("349260,349260,,560.39,560.32,559.28,559.43");
                newLines.AppendLine("349270,349270,,560.44,560.37,559.25,559.48");
                newLines.AppendLine("349280,349280,,560.48,560.41,559.24,559.52");
                newLines.AppendLine("349290,349290,,560.53,560.46,559.26,559.57");
                newLines.AppendLine("349300,349300,,560.57,560.51,559.29,559.61");
                newLines.AppendLine("349310,349310,,560.61,560.55,559.33,559.66");
                newLines.AppendLine("349320,349320,,560.66,560.6,559.4,559.7");
                newLines.AppendLine("349330,349330,,560.7,560.64,559.46,559.75");
                newLines.AppendLine("349340,349340,,560.75,560.69,559.53,559.8");
                newLines.AppendLine("349350,349350,,560.79,560.73,559.6,559.84");
                newLines.AppendLine("349360,349360,,560.84,560.78,559.66,559.89");
                newLines.AppendLine("349370,349370,,560.88,560.83,559.73,559.93");
                newLines.AppendLine("349380,349380,,560.93,560.87,559.8,559.98");
                newLines.AppendLine("349390,349390,,560.97,560.92,559.86,560.02");
                newLines.AppendLine("349400,349400,,561.01,560.96,559.93,560.07");
                newLines.AppendLine("349410,349410,,561.06,561.01,559.99,560.11");
                newLines.AppendLine("349420,349420,,561.1,561.05,560.05,560.15");
                newLines.AppendLine("349430,349430,,561.15,561.1,560.1,560.19");
                newLines.AppendLine("349440,349440,,561.19,561.15,560.14,560.22");
                newLines.AppendLine("349450,349450,,561.24,561.19,560.18,560.26");
                newLines.AppendLine("349460,349460,,561.28,561.24,560.22,560.29");
                newLines.AppendLine("349470,349470,,561.33,561.28,560.25,560.32");
                newLines.AppendLine("349480,349480,,561.37,561.33,560.28,560.35");
                newLines.AppendLine("349490,349490,,561.41,561.38,560.31,560.39");
                newLines.AppendLine("349500,349500,,561.46,561.42,560.33,560.42");
                newLines.AppendLine("349510,349510,,561.5,561.47,560.36,560.45");
                newLines.AppendLine("349520,349520,,561.55,561.51,560.39,560.48");
                newLines.AppendLine("349530,349530,,561.59,561.56,560.41,560.51");
                newLines.AppendLine("349540,349540,,561.64,561.6,560.44,560.55");
                newLines.AppendLine("349550,349550,,561.68,561.64,560.47,560.58");
                newLines.AppendLine("349560,349560,,561.73,561.69,560.5,560.61");
                newLines.AppendLine("349570,349570,,561.77,561.73,560.53,560.64");
                newLines.AppendLine("349580,349580,,561.81,561.77,560.57,560.67");
                newLines.AppendLine("349590,349590,,561.86,561.82,560.61,560.7");
                newLines.AppendLine("349600,349600,,561.9,561.86,560.65,560.74");
                newLines.AppendLine("349610,349610,,561.95,561.9,560.69,560.77");
                newLines.AppendLine("349620,349620,,561.99,561.95,560.74,560.8");
                newLines.AppendLine("349630,349630,,562.04,561.99,560.79,560.83");
                newLines.AppendLine("349640,349640,,562.08,562.03,560.84,560.86");
                newLines.AppendLine("349650,349650,,562.12,562.08,560.89,560.9");
                newLines.AppendLine("349660,349660,,562.17,562.12,560.94,560.93");
                newLines.AppendLine("349670,349670,,562.21,562.16,560.99,560.96");
                newLines.AppendLine("349680,349680,,562.26,562.21,561.04,560.99");
                newLines.AppendLine("349690,349690,,562.3,562.25,561.09,561.02");
                newLines.AppendLine("349700,349700,,562.35,562.29,561.14,561.06");
                newLines.AppendLine("349710,349710,,562.39,562.34,561.19,561.09");
                newLines.AppendLine("349720,349720,,562.44,562.38,561.24,561.12");
                newLines.AppendLine("349730,349730,,562.48,562.42,561.29,561.15");
                newLines.AppendLine("349740,349740,,562.52,562.47,561.34,561.18");
                newLines.AppendLine("349750,349750,,562.57,562.51,561.39,561.22");
                newLines.AppendLine("349760,349760,,562.61,562.55,561.44,561.25");
                newLines.AppendLine("349770,349770,,562.66,562.6,561.49,561.29");
                newLines.AppendLine("349780,349780,,562.7,562.64,561.53,561.33");
                newLines.AppendLine("349790,349790,,562.75,562.68,561.58,561.37");
                newLines.AppendLine("349800,349800,,562.79,562.73,561.63,561.41");
                newLines.AppendLine("349810,349810,,562.84,562.77,561.68,561.45");
                newLines.AppendLine("349820,349820,,562.88,562.81,561.73,561.5");
                newLines.AppendLine("349830,349830,,562.93,562.86,561.78,561.54");
                newLines.AppendLine("349840,349840,,562.97,562.9,561.83,561.59");
                newLines.AppendLine("349850,349850,,563.02,562.95,561.88,561.64");
                newLines.AppendLine("349860,349860,,563.06,562.99,561.93,561.68");
                newLines.AppendLine("349870,349870,,563.11,563.04,561.98,561.73");
                newLines.AppendLine("349880,349880,,563.16,563.08,562.03,561.78");
                newLines.AppendLine("349890,349890,,563.2,563.13,562.08,561.82");
                newLines.AppendLine("349900,349900,,563.25,563.17,562.13,561.87");
                newLines.AppendLine("349910,349910,,563.3,563.22,562.18,561.92");
                newLines.AppendLine("349920,349920,,563.34,563.26,562.22,561.96");
                newLines.AppendLine("349930,349930,,563.39,563.31,562.27,562.01");
                newLines.AppendLine("349940,349940,,563.44,563.35,562.32,562.06");
                newLines.AppendLine("349950,349950,,563.48,563.4,562.36,562.1");
                newLines.AppendLine("349960,349960,,563.53,563.45,562.4,562.15");
                newLines.AppendLine("349970,349970,,563.58,563.49,562.45,562.2");
                newLines.AppendLine("349980,349980,,563.62,563.54,562.49,562.24");
                newLines.AppendLine("349990,349990,,563.67,563.58,562.54,562.29");
                // At 350000, sheet row 974, the row reads MCW-L 563.72, MCW-R 563.63, SR-L 562.58
                // and SR-R 562.34. Its index is 972, and 345700 + 10 × (972 − 542) = 350000, which
                // confirms that the 10-unit step holds from the break to here.
                newLines.AppendLine("350000,350000,,563.72,563.63,562.58,562.34");
                newLines.AppendLine("350010,350010,,563.76,563.67,562.63,562.38");
                newLines.AppendLine("350020,350020,,563.81,563.72,562.67,562.43");
                newLines.AppendLine("350030,350030,,563.86,563.76,562.72,562.48");
                newLines.AppendLine("350040,350040,,563.9,563.81,562.76,562.53");
                newLines.AppendLine("350050,350050,,563.95,563.85,562.81,562.57");
                newLines.AppendLine("350060,350060,,564,563.9,562.85,562.62");
                newLines.AppendLine("350070,350070,,564.04,563.95,562.9,562.67");
                newLines.AppendLine("350080,350080,,564.09,563.99,562.94,562.71");
                newLines.AppendLine("350090,350090,,564.14,564.04,562.98,562.76");
                newLines.AppendLine("350100,350100,,564.18,564.08,563.03,562.81");
                newLines.AppendLine("350110,350110,,564.23,564.13,563.07,562.85");
                newLines.AppendLine("350120,350120,,564.28,564.17,563.12,562.9");
                newLines.AppendLine("350130,350130,,564.32,564.22,563.16,562.95");
                newLines.AppendLine("350140,350140,,564.37,564.26,563.21,562.99");
                newLines.AppendLine("350150,350150,,564.42,564.31,563.25,563.04");
                newLines.AppendLine("350160,350160,,564.46,564.35,563.3,563.09");
                newLines.AppendLine("350170,350170,,564.51,564.4,563.34,563.13");
                newLines.AppendLine("350180,350180,,564.56,564.44,563.39,563.18");
                newLines.AppendLine("350190,350190,,564.6,564.49,563.43,563.23");
                newLines.AppendLine("350200,350200,,564.65,564.54,563.48,563.27");
                newLines.AppendLine("350210,350210,,564.7,564.58,563.52,563.32");
                newLines.AppendLine("350220,350220,,564.74,564.63,563.57,563.37");
                newLines.AppendLine("350230,350230,,564.79,564.67,563.61,563.41");
                newLines.AppendLine("350240,350240,,564.84,564.72,563.65,563.46");
                newLines.AppendLine("350250,350250,,564.88,564.76,563.7,563.51");
                newLines.AppendLine("350260,350260,,564.93,564.81,563.74,563.55");
                newLines.AppendLine("350270,350270,,564.98,564.85,563.79,563.6");
                newLines.AppendLine("350280,350280,,565.02,564.9,563.83,563.65");
                newLines.AppendLine("350290,350290,,565.07,564.94,563.87,563.69");
                newLines.AppendLine("350300,350300,,565.12,564.99,563.91,563.74");
                newLines.AppendLine("350310,350310,,565.16,565.04,563.95,563.79");
                newLines.AppendLine("350320,350320,,565.21,565.08,563.98,563.83");
                newLines.AppendLine("350330,350330,,565.25,565.13,564.02,563.88");
                newLines.AppendLine("350340,350340,,565.3,565.17,564.05,563.93");
                newLines.AppendLine("350350,350350,,565.34,565.22,564.09,563.97");
                newLines.AppendLine("350360,350360,,565.38,565.26,564.12,564.02");
                newLines.AppendLine("350370,350370,,565.43,565.31,564.16,564.07");
                newLines.AppendLine("350380,350380,,565.47,565.35,564.19,564.11");
                newLines.AppendLine("350390,350390,,565.52,565.4,564.23,564.16");
                newLines.AppendLine("350400,350400,,565.56,565.44,564.26,564.21");
                newLines.AppendLine("350410,350410,,565.6,565.49,564.3,564.25");
                newLines.AppendLine("350420,350420,,565.65,565.54,564.33,564.3");
                newLines.AppendLine("350430,350430,,565.69,565.58,564.37,564.35");
                newLines.AppendLine("350440,350440,,565.73,565.63,564.4,564.39");
                newLines.AppendLine("350450,350450,,565.78,565.67,564.44,564.44");
                newLines.AppendLine("350460,350460,,565.82,565.72,564.47,564.49");
                newLines.AppendLine("350470,350470,,565.87,565.76,564.51,564.53");
                newLines.AppendLine("350480,350480,,565.91,565.81,564.54,564.58");
                newLines.AppendLine("350490,350490,,565.95,565.85,564.58,564.63");
                newLines.AppendLine("350500,350500,,566,565.9,564.61,564.67");
                newLines.AppendLine("350510,350510,,566.04,565.94,564.65,564.72");
                newLines.AppendLine("350520,350520,,566.09,565.99,564.68,564.77");
                newLines.AppendLine("350530,350530,,566.13,566.03,564.72,564.81");
                newLines.AppendLine("350540,350540,,566.17,566.08,564.75,564.86");
                newLines.AppendLine("350550,350550,,566.22,566.13,564.79,564.91");
                newLines.AppendLine("350560,350560,,566.27,566.17,564.82,564.95");
                newLines.AppendLine("350570,350570,,566.32,566.23,564.85,565");
                newLines.AppendLine("350580,350580,,566.38,566.29,564.88,565.05");
                newLines.AppendLine("350590,350590,,566.45,566.36,564.9,565.09");
                newLines.AppendLine("350600,350600,,566.52,566.43,564.92,565.14");
                newLines.AppendLine("350610,350610,,566.61,566.51,564.94,565.19");
                newLines.AppendLine("350620,350620,,566.69,566.59,564.96,565.23");
                newLines.AppendLine("350630,350630,,566.78,566.69,564.98,565.28");
                newLines.AppendLine("350640,350640,,566.88,566.78,565,565.33");
                newLines.AppendLine("350650,350650,,566.97,566.88,565.02,565.37");
                newLines.AppendLine("350660,350660,,567.07,566.98,565.04,565.4");
                newLines.AppendLine("350670,350670,,567.16,567.07,565.06,565.44");
                newLines.AppendLine("350680,350680,,567.26,567.17,565.08,565.46");
                newLines.AppendLine("350690,350690,,567.35,567.27,565.1,565.49");
                newLines.AppendLine("350700,350700,,567.44,567.36,565.12,565.51");
                newLines.AppendLine("350710,350710,,567.54,567.46,565.14,565.52");
                newLines.AppendLine("350720,350720,,567.63,567.56,565.16,565.53");
                newLines.AppendLine("350730,350730,,567.73,567.65,565.18,565.54");
                newLines.AppendLine("350740,350740,,567.82,567.75,565.2,565.55");
                newLines.AppendLine("350750,350750,,567.92,567.85,565.22,565.56");
                newLines.AppendLine("350760,350760,,568.01,567.94,565.25,565.57");
                newLines.AppendLine("350770,350770,,568.1,568.04,565.28,565.58");
                newLines.AppendLine("350780,350780,,568.2,568.14,565.31,565.59");
                newLines.AppendLine("350790,350790,,568.29,568.23,565.34,565.59");
                newLines.AppendLine("350800,350800,,568.39,568.33,565.38,565.6");
                newLines.AppendLine("350810,350810,,568.48,568.42,565.42,565.61");
                newLines.AppendLine("350820,350820,,568.56,568.51,565.46,565.62");
                newLines.AppendLine("350830,350830,,568.63,568.58,565.5,565.63");
                newLines.AppendLine("350840,350840,,568.69,568.64,565.55,565.64");
                newLines.AppendLine("350850,350850,,568.73,568.68,565.59,565.65");
                newLines.AppendLine("350860,350860,,568.76,568.71,565.63,565.66");
                newLines.AppendLine("350870,350870,,568.78,568.73,565.67,565.68");
                // MCW-L reaches 568.78 at both 350870 and 350880 (MCW-R 568.73 on both). It then
                // falls: 568.77 at 350890 and down to 568.06 at the last row. SR-L and SR-R keep
                // rising over the same rows, to 566.08 and 566.27 at 350990.
                newLines.AppendLine("350880,350880,,568.78,568.73,565.7,565.7");
                newLines.AppendLine("350890,350890,,568.77,568.72,565.74,565.73");
                newLines.AppendLine("350900,350900,,568.75,568.69,565.77,565.77");
                newLines.AppendLine("350910,350910,,568.71,568.65,565.8,565.82");
                newLines.AppendLine("350920,350920,,568.66,568.59,565.83,565.87");
                newLines.AppendLine("350930,350930,,568.6,568.52,565.86,565.93");
                newLines.AppendLine("350940,350940,,568.52,568.44,565.89,565.99");
                newLines.AppendLine("350950,350950,,568.43,568.35,565.92,566.05");
                newLines.AppendLine("350960,350960,,568.34,568.25,565.95,566.1");
                newLines.AppendLine("350970,350970,,568.24,568.16,565.99,566.16");
                newLines.AppendLine("350980,350980,,568.15,568.06,566.04,566.22");
                // The last data row, 350990, becomes sheet row 1073. It is followed by a line
                // break from AppendLine, so the file text ends in a newline. After this line the
                // builder holds the header plus 1,072 rows (542 before the chainage break and 530
                // after it), which is what gets written below.
                newLines.AppendLine("350990,350990,,568.06,567.97,566.08,566.27");

                //Path to file

                 string FileName = DrareRel.BelviLio.PathProj + "\\LS-BTR.csv";

                //Delete path if exists
                if (System.IO.File.Exists(FileName))
                    System.IO.File.Delete(FileName);

                //Write path
                StreamWriter sw = new StreamWriter(FileName);
                // FileName is PathProj with a backslash and LS-BTR.csv appended; with a PathProj
                // of C:\Proj it becomes C:\Proj\LS-BTR.csv. A null PathProj concatenates as empty,
                // giving \LS-BTR.csv, which Windows resolves against the root of the current
                // drive. Before this point any existing file has been deleted. If that file is
                // open in another program, Delete throws and the catch silently ends the method.
                // The StreamWriter writes UTF-8 text, and the table contains only ASCII
                // characters.
                sw.Write(newLines.ToString());
                // Close flushes the writer's buffer to disk and releases the file handle. This has
                // to happen before LoadDocument: without it, part of the roughly 45,000 characters
                // could still sit in the buffer, and the control would read a truncated table.
                sw.Close();
                // ActiveWorksheet is whichever worksheet is currently selected in SpShBTR, not
                // necessarily the first one. The clear on the next line acts on that sheet only.
                DevExpress.Spreadsheet.Worksheet ws = SpShBTR.ActiveWorksheet;
                // GetUsedRange covers the block of cells that currently hold data or formatting on
                // the active sheet, and Clear empties that block. This runs after the file is
                // written and before the load, so a failure in the writing steps above leaves the
                // sheet as it was.
                ws.GetUsedRange().Clear();
                // LoadDocument opens the file just written and picks the CSV format from the .csv
                // extension. The loaded sheet then holds the header in row 1 (A1 and B1 both CH,
                // G1 SR-R) and the rows 340000 to 350990 in rows 2 to 1073. Empty fields, such as
                // the SR cells from 345110 to 346180, stay blank cells rather than zeros.
                SpShBTR.LoadDocument(FileName);



            }
            catch
            {

            }
        }
    }  
    
}
