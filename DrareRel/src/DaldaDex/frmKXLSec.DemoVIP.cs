/*
 * Fills the spreadsheet control SpShVIP with two demo worksheets, VIP_MCW-L and VIP_MCW-R, each
 * holding a four-column table headed CH, RL, CL and K followed by 29 data rows. LoadDemo_LS_VIP
 * does all the work inside one BeginUpdate/EndUpdate pair on the control's document, so both
 * sheets are built as a single batch. Writing moves down the sheet through a row counter that is
 * pre-incremented before each row is fetched. Any exception is shown in a message box and not
 * rethrown. The two sheets hold the same CL and K values row for row, while the R sheet's CH
 * values are multiples of ten near the L values and its first six RL values drop their fractional
 * part.
 */
using System;
using System.Windows.Forms;

namespace DaldaDex {
    partial class frmKXLSec {

        /// <summary>
        /// Each call adds two new worksheets to SpShVIP's document and leaves the sheets already
        /// there untouched.
        /// </summary>
        private void LoadDemo_LS_VIP() {
            // BeginUpdate holds back the control's refresh while well over two hundred cells are
            // written; the matching EndUpdate sits in the finally block, so the document is
            // released even when an add or a write throws.
            SpShVIP.Document.BeginUpdate();
            try {
                // Add creates and names the sheet and returns it, so the writes below go straight
                // into this sheet whichever sheet is active.
                DevExpress.Spreadsheet.Worksheet worksheet = SpShVIP.Document.Worksheets.Add("VIP_MCW-L");
                // Clearing the used range makes the table start on a blank grid, so no earlier
                // cells can linger next to or below the new data.
                worksheet.GetUsedRange().Clear();
                // row is a zero-based index: index 0 is the sheet's first row, which takes the
                // header.
                int row = 0;
                DevExpress.Spreadsheet.Row data = worksheet.Rows[row];
                // Create input data.
                data[0].Value = "CH";
                data[1].Value = "RL";
                data[2].Value = "CL";
                data[3].Value = "K";

                // Pre-increment matters here: worksheet.Rows[++row] first raises row to 1 and then
                // fetches it, so the first record goes in sheet row 2, directly under the header,
                // and no row is skipped or overwritten.
                data = worksheet.Rows[++row];
                // Every value, numeric-looking or not, is assigned as a C# string literal; CH
                // rises steadily down the table, from 340035.956 here to 350877.001 in the last
                // record.
                data[0].Value = "340035.956"; data[1].Value = "555.432"; data[2].Value = "60"; data[3].Value = "64.31";
                data = worksheet.Rows[++row];
                data[0].Value = "340369.666"; data[1].Value = "556.844"; data[2].Value = "60"; data[3].Value = "150.2";
                data = worksheet.Rows[++row];
                data[0].Value = "340984.953"; data[1].Value = "561.907"; data[2].Value = "440"; data[3].Value = "129.81";
                data = worksheet.Rows[++row];
                data[0].Value = "341291.06"; data[1].Value = "554.05"; data[2].Value = "60"; data[3].Value = "726.99";
                data = worksheet.Rows[++row];
                data[0].Value = "341815.152"; data[1].Value = "541.03"; data[2].Value = "105"; data[3].Value = "42.27";
                data = worksheet.Rows[++row];
                data[0].Value = "341956.525"; data[1].Value = "541.03"; data[2].Value = "100"; data[3].Value = "142.29";
                data = worksheet.Rows[++row];
                data[0].Value = "342301.661"; data[1].Value = "543.456"; data[2].Value = "80"; data[3].Value = "1287.39";
                data = worksheet.Rows[++row];
                data[0].Value = "342541.991"; data[1].Value = "545.294"; data[2].Value = "80"; data[3].Value = "2443.63";
                data = worksheet.Rows[++row];
                data[0].Value = "342959.324"; data[1].Value = "548.35"; data[2].Value = "115"; data[3].Value = "111.49";
                data = worksheet.Rows[++row];
                data[0].Value = "343589.34"; data[1].Value = "546.464"; data[2].Value = "120"; data[3].Value = "104.57";
                data = worksheet.Rows[++row];
                data[0].Value = "343850"; data[1].Value = "542.692"; data[2].Value = "120"; data[3].Value = "274.4";
                data = worksheet.Rows[++row];
                data[0].Value = "344112.894"; data[1].Value = "537.739"; data[2].Value = "130"; data[3].Value = "46.1";
                data = worksheet.Rows[++row];
                data[0].Value = "344400.397"; data[1].Value = "540.43"; data[2].Value = "300"; data[3].Value = "87.31";
                data = worksheet.Rows[++row];
                data[0].Value = "344828.122"; data[1].Value = "529.737"; data[2].Value = "120"; data[3].Value = "43.8";
                data = worksheet.Rows[++row];
                data[0].Value = "345064.837"; data[1].Value = "530.304"; data[2].Value = "110"; data[3].Value = "92.86";
                data = worksheet.Rows[++row];
                data[0].Value = "345336.315"; data[1].Value = "534.17"; data[2].Value = "130"; data[3].Value = "91.29";
                data = worksheet.Rows[++row];
                data[0].Value = "345768.879"; data[1].Value = "534.17"; data[2].Value = "115"; data[3].Value = "138.62";
                data = worksheet.Rows[++row];
                data[0].Value = "346097.6"; data[1].Value = "531.443"; data[2].Value = "200"; data[3].Value = "60.07";
                data = worksheet.Rows[++row];
                data[0].Value = "346547.881"; data[1].Value = "542.7"; data[2].Value = "190"; data[3].Value = "73.64";
                data = worksheet.Rows[++row];
                data[0].Value = "346881.245"; data[1].Value = "542.433"; data[2].Value = "70"; data[3].Value = "69.52";
                data = worksheet.Rows[++row];
                // K ranges widely across the records, from 42.27 a few rows up to 9940.03 here, so
                // anything reading column D cannot assume a narrow band of values.
                data[0].Value = "347217.541"; data[1].Value = "545.55"; data[2].Value = "80"; data[3].Value = "9940.03";
                data = worksheet.Rows[++row];
                data[0].Value = "347911.622"; data[1].Value = "551.927"; data[2].Value = "80"; data[3].Value = "50.59";
                data = worksheet.Rows[++row];
                data[0].Value = "348418.926"; data[1].Value = "564.61"; data[2].Value = "370"; data[3].Value = "87.47";
                data = worksheet.Rows[++row];
                data[0].Value = "348788.52"; data[1].Value = "558.216"; data[2].Value = "140"; data[3].Value = "63.71";
                data = worksheet.Rows[++row];
                data[0].Value = "349139.257"; data[1].Value = "559.856"; data[2].Value = "100"; data[3].Value = "4251.04";
                data = worksheet.Rows[++row];
                data[0].Value = "349828.826"; data[1].Value = "562.918"; data[2].Value = "70"; data[3].Value = "3134.55";
                data = worksheet.Rows[++row];
                data[0].Value = "350314.987"; data[1].Value = "565.186"; data[2].Value = "80"; data[3].Value = "2899.44";
                data = worksheet.Rows[++row];
                data[0].Value = "350587.187"; data[1].Value = "566.38"; data[2].Value = "80"; data[3].Value = "158.79";
                data = worksheet.Rows[++row];
                data[0].Value = "350877.001"; data[1].Value = "569.112"; data[2].Value = "140"; data[3].Value = "74.53";
                // This last step only moves row to 30, the empty row just below the 29th record;
                // nothing is written there, and the next block resets both row and data.
                data = worksheet.Rows[++row];




                // The worksheet, row and data variables are reused for the second sheet; row has
                // to go back to 0 so its header also lands in the first row.
                worksheet = SpShVIP.Document.Worksheets.Add("VIP_MCW-R");
                worksheet.GetUsedRange().Clear();
                row = 0;
                data = worksheet.Rows[row];
                // Create input data.
                data[0].Value = "CH";
                data[1].Value = "RL";
                data[2].Value = "CL";
                data[3].Value = "K";
                // The R table has the same 29-record shape as the L table, and matching row
                // indexes in the two sheets hold equal CL and K values.
                data = worksheet.Rows[++row];
                // CH here is a multiple of ten near the L sheet's value (340040 against
                // 340035.956), and RL is the L value without its fraction (555 against 555.432).
                data[0].Value = "340040"; data[1].Value = "555"; data[2].Value = "60"; data[3].Value = "64.31";
                data = worksheet.Rows[++row];
                data[0].Value = "340370"; data[1].Value = "556"; data[2].Value = "60"; data[3].Value = "150.2";
                data = worksheet.Rows[++row];
                data[0].Value = "340980"; data[1].Value = "561"; data[2].Value = "440"; data[3].Value = "129.81";
                data = worksheet.Rows[++row];
                data[0].Value = "341290"; data[1].Value = "554"; data[2].Value = "60"; data[3].Value = "726.99";
                data = worksheet.Rows[++row];
                data[0].Value = "341810"; data[1].Value = "541"; data[2].Value = "105"; data[3].Value = "42.27";
                data = worksheet.Rows[++row];
                data[0].Value = "341950"; data[1].Value = "541"; data[2].Value = "100"; data[3].Value = "142.29";
                data = worksheet.Rows[++row];
                // From this seventh record onward RL matches the L sheet exactly (543.456 in
                // both), and only CH still differs (342300 against 342301.661).
                data[0].Value = "342300"; data[1].Value = "543.456"; data[2].Value = "80"; data[3].Value = "1287.39";
                data = worksheet.Rows[++row];
                data[0].Value = "342540"; data[1].Value = "545.294"; data[2].Value = "80"; data[3].Value = "2443.63";
                data = worksheet.Rows[++row];
                data[0].Value = "342950"; data[1].Value = "548.35"; data[2].Value = "115"; data[3].Value = "111.49";
                data = worksheet.Rows[++row];
                data[0].Value = "343580"; data[1].Value = "546.464"; data[2].Value = "120"; data[3].Value = "104.57";
                data = worksheet.Rows[++row];
                // 343850 is the only CH that is identical in both sheets, because the L value
                // already had no fractional part.
                data[0].Value = "343850"; data[1].Value = "542.692"; data[2].Value = "120"; data[3].Value = "274.4";
                data = worksheet.Rows[++row];
                data[0].Value = "344110"; data[1].Value = "537.739"; data[2].Value = "130"; data[3].Value = "46.1";
                data = worksheet.Rows[++row];
                data[0].Value = "344400"; data[1].Value = "540.43"; data[2].Value = "300"; data[3].Value = "87.31";
                data = worksheet.Rows[++row];
                data[0].Value = "344820"; data[1].Value = "529.737"; data[2].Value = "120"; data[3].Value = "43.8";
                data = worksheet.Rows[++row];
                data[0].Value = "345060"; data[1].Value = "530.304"; data[2].Value = "110"; data[3].Value = "92.86";
                data = worksheet.Rows[++row];
                data[0].Value = "345330"; data[1].Value = "534.17"; data[2].Value = "130"; data[3].Value = "91.29";
                data = worksheet.Rows[++row];
                data[0].Value = "345760"; data[1].Value = "534.17"; data[2].Value = "115"; data[3].Value = "138.62";
                data = worksheet.Rows[++row];
                data[0].Value = "346090"; data[1].Value = "531.443"; data[2].Value = "200"; data[3].Value = "60.07";
                data = worksheet.Rows[++row];
                data[0].Value = "346540"; data[1].Value = "542.7"; data[2].Value = "190"; data[3].Value = "73.64";
                data = worksheet.Rows[++row];
                data[0].Value = "346880"; data[1].Value = "542.433"; data[2].Value = "70"; data[3].Value = "69.52";
                data = worksheet.Rows[++row];
                data[0].Value = "347210"; data[1].Value = "545.55"; data[2].Value = "80"; data[3].Value = "9940.03";
                data = worksheet.Rows[++row];
                data[0].Value = "347910"; data[1].Value = "551.927"; data[2].Value = "80"; data[3].Value = "50.59";
                data = worksheet.Rows[++row];
                data[0].Value = "348410"; data[1].Value = "564.61"; data[2].Value = "370"; data[3].Value = "87.47";
                data = worksheet.Rows[++row];
                data[0].Value = "348780"; data[1].Value = "558.216"; data[2].Value = "140"; data[3].Value = "63.71";
                data = worksheet.Rows[++row];
                data[0].Value = "349130"; data[1].Value = "559.856"; data[2].Value = "100"; data[3].Value = "4251.04";
                data = worksheet.Rows[++row];
                data[0].Value = "349820"; data[1].Value = "562.918"; data[2].Value = "70"; data[3].Value = "3134.55";
                data = worksheet.Rows[++row];
                data[0].Value = "350310"; data[1].Value = "565.186"; data[2].Value = "80"; data[3].Value = "2899.44";
                data = worksheet.Rows[++row];
                data[0].Value = "350580"; data[1].Value = "566.38"; data[2].Value = "80"; data[3].Value = "158.79";
                data = worksheet.Rows[++row];
                data[0].Value = "350870"; data[1].Value = "569.112"; data[2].Value = "140"; data[3].Value = "74.53";
                data = worksheet.Rows[++row];


            } catch (Exception ex) {
                // Only the message text is shown and the exception goes no further, so the caller
                // gets no signal, and a sheet added before the failure stays in the document with
                // only part of its rows filled.
                MessageBox.Show(ex.Message);
            } finally {
                // Runs on success and on failure alike, pairing with the BeginUpdate at the top so
                // the control resumes drawing and shows the finished sheets.
                SpShVIP.Document.EndUpdate();
            }
        }
    }
}
