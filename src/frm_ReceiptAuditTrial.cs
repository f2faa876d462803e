/*
 * Shows and exports the audit history of a receipt through a service client. BindReceiptAuditTable
 * stores the receipt number and fetches its audit records. It shows at most the first ten in a
 * read-only grid built from a DataTable. The export button needs that stored number. It fetches
 * the full history again, writes it to a styled .xls workbook and saves it where the user chooses.
 * Service faults and other errors are traced and reported through DataHelper.
 */
using TELSATOR.AuthorizeUserToken;
using TELSATOR.TELSATOR_Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using TELSATOR;
using TELSATOR.Exceptions;
using System.Diagnostics;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

namespace TELSATOR
{
    public partial class frm_ReceiptAuditTrial : Form
    {
        /// <summary>
        /// The service client is created once in the constructor and shared by binding and export.
        /// </summary>
        TELSATORClient srv;
        int DGVRowCount;
        /// <summary>
        /// Set by BindReceiptAuditTable; the export handler checks it before any service call.
        /// </summary>
        String _RVNumber;

        public frm_ReceiptAuditTrial()
        {
            InitializeComponent();
            try
            {
                // If building the client fails, the error is traced and shown, and srv stays null.
                // Later calls to the service then throw.
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                
            }
            catch (Exception ex)
            {
                TextWriterTraceListener Wtr = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Wtr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <param name="RVNumber"></param>
        public void BindReceiptAuditTable(String RVNumber)
        {
            _RVNumber = RVNumber;
            // Take(10) caps the grid at the first ten records in the order the service returns
            // them. The export does not apply this cap.
            var list = (from data in srv.GetReceiptAuditTrail(_RVNumber) select data).Take(10).ToList();
            DGVRowCount = list.Count();

            // Clears the previous receipt's columns and rows before the new table is bound (data
            // source first, so a bound grid can be cleared); with zero entries it stays empty.
            dg_AuditTrail.DataSource = null;
            dg_AuditTrail.Columns.Clear();
            dg_AuditTrail.Rows.Clear();
            if (DGVRowCount > 0)
            {
                // Counts the same list again, so the value is the same as the count above.
                DGVRowCount = (from data in list select data).Count();

                DataTable dt = new DataTable();
                dt.Columns.Add("Sr No.", typeof(String));
                dt.Columns.Add("Date", typeof(String));
                dt.Columns.Add("Time", typeof(String));
                dt.Columns.Add("Receipt No", typeof(String));
                dt.Columns.Add("Action", typeof(String));
                dt.Columns.Add("Field Name", typeof(String));
                dt.Columns.Add("Change From", typeof(String));
                dt.Columns.Add("Change To", typeof(String));
                dt.Columns.Add("Change By", typeof(String));

                // Sr No. numbering starts at 1 for each bind, whatever the record keys are.
                int i = 1;

                foreach (TBL_AuditTrail Attribute in list)
                {

                    // Date and time are split into two text columns. For example, an action at
                    // 14:05:09 shows its time as 2:05:09 PM.
                    dt.Rows.Add(i++, Attribute.ActionDate.ToString("dd/MM/yyyy"), Attribute.ActionDate.ToString("h:mm:ss tt"),
                        Attribute.PrimaryKey, Attribute.Action, Attribute.FieldName, Attribute.ChangeFrom,
                        Attribute.ChangeTo, Attribute.ChangeBy);
                }

                // Binding the DataTable generates one grid column for each of the nine DataTable
                // columns.
                dg_AuditTrail.DataSource = dt;
                dg_AuditTrail.ReadOnly = true;
                // Clearing the selection stops the first row from appearing selected after the
                // bind.
                dg_AuditTrail.ClearSelection();

            }

        }

        /// <summary>
        /// Export Receipt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ExportReceiptAuditTrail(object sender, EventArgs e)
        {
            try
            {
                // A blank or never-set receipt number shows a prompt and skips the export.
                if (String.IsNullOrWhiteSpace(_RVNumber))
                {
                    MessageBox.Show("Please select Receipt for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    try
                    {
                        // HSSF produces the binary .xls workbook format.
                        HSSFWorkbook workbook = new HSSFWorkbook();
                        HSSFSheet excelSheet = (HSSFSheet)workbook.CreateSheet("Audit Tail");
                        // The full list is fetched here, so the file can hold more rows than the
                        // grid shows.
                        List<TBL_AuditTrail> list = srv.GetReceiptAuditTrail(_RVNumber);

                        HSSFRow headerRow = (HSSFRow)excelSheet.CreateRow(0);

                        //colors for header row
                        HSSFCellStyle cellStyles = (HSSFCellStyle)workbook.CreateCellStyle();
                        // The header style pairs this fill with the white bold font created below.
                        cellStyles.FillBackgroundColor = HSSFColor.Black.Index;
                        cellStyles.FillPattern = FillPattern.SolidForeground;
                        HSSFFont headerFont = (HSSFFont)workbook.CreateFont();
                        headerFont.Color = HSSFColor.White.Index;
                        headerFont.IsBold = true;
                        cellStyles.SetFont(headerFont);

                        List<string> headerDetails = new List<String>();
                        headerDetails.Add("Sr No. ");
                        headerDetails.Add("Date ");
                        headerDetails.Add("Time ");
                        headerDetails.Add("Receipt No ");
                        headerDetails.Add("Action ");
                        headerDetails.Add("Field Name ");
                        headerDetails.Add("Change From ");
                        headerDetails.Add("Change To ");
                        headerDetails.Add("Change By ");

                        // AutoSizeColumn runs while only the header row exists, so column widths
                        // fit the header text only.
                        for (int i = 0; i < headerDetails.Count(); i++)
                        {
                            HSSFCell headerCell = (HSSFCell)headerRow.CreateCell(i);
                            headerCell.CellStyle = cellStyles;
                            headerCell.SetCellValue(headerDetails[i]);
                            excelSheet.AutoSizeColumn(i);
                        }

                        int startColumn = 0;

                        // Data rows start at row 1, below the header. Sr No. is j + 1, so the
                        // first record is numbered 1.
                        for (int j = 0; j < list.Count(); j++)
                        {
                            startColumn = 0;

                            HSSFRow row = (HSSFRow)excelSheet.CreateRow(j + 1);
                            row.CreateCell(startColumn++).SetCellValue(Convert.ToString(j + 1));
                            row.CreateCell(startColumn++).SetCellValue(list[j].ActionDate.ToString("dd/MM/yyyy"));
                            row.CreateCell(startColumn++).SetCellValue(list[j].ActionDate.ToString("h:mm:ss tt"));
                            row.CreateCell(startColumn++).SetCellValue(list[j].PrimaryKey);
                            row.CreateCell(startColumn++).SetCellValue(list[j].Action);
                            row.CreateCell(startColumn++).SetCellValue(list[j].FieldName);
                            row.CreateCell(startColumn++).SetCellValue(list[j].ChangeFrom);
                            row.CreateCell(startColumn++).SetCellValue(list[j].ChangeTo);
                            row.CreateCell(startColumn++).SetCellValue(list[j].ChangeBy);

                        }

                        SaveFileDialog f = new SaveFileDialog();
                        f.FileName = "Receipt_History.xls";
                        // The default file name ends in .xls.
                        f.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // FileMode.Create overwrites an existing file at the chosen path.
                                using (var fs = new FileStream(f.FileName, FileMode.Create, FileAccess.Write))
                                {
                                    workbook.Write(fs);
                                }
                                MessageBox.Show("Exported successfully");
                            }
                            catch
                            {
                                // Any failure while opening or writing the file, such as the file
                                // being held open elsewhere, shows this message with the path.
                                MessageBox.Show(f.FileName + " running at backend while replacing");
                            }
                        }
                        else
                        {
                            // Cancelling the save dialog also reports the export as unsuccessful.
                            MessageBox.Show("Export Unsuccessfull");
                        }
                    }
                    finally
                    {
                        // This runs whether the workbook was saved, cancelled or failed, and
                        // forces two full collection passes after export.
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                    }
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener Wtr = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Wtr, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                // A fault flagged as access denied shows the access message; other faults are
                // logged as internal errors.
                if (ex.Detail.AcessDenied)
                    DataHelper.ShowAccessDeniedErrorMessage();
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                // Any other exception, including failures from the service call, is traced and
                // logged.
                TextWriterTraceListener Wtr = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Wtr, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
    }
}
