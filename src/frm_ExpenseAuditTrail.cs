/*
 * Shows the audit trail of an expense job in a grid and exports it to an Excel .xls file. The
 * constructor creates the service client, and a caller must then pass a job number to
 * BindExpenseAuditTable. That method stores the job number and shows at most ten entries. The
 * export button relies on that stored number and fetches the full trail again, writing every entry
 * to a sheet with the same eleven columns.
 */
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace TELSATOR
{
    public partial class frm_ExpenseAuditTrail : Form
    {
        /// <summary>
        /// Left null if creating the client fails in the constructor; the error is then logged and
        /// a message shown.
        /// </summary>
        TELSATORClient srv = null;
        int DGVRowCount;
        /// <summary>
        /// Set only by BindExpenseAuditTable. The export button refuses to run while it is empty or
        /// whitespace.
        /// </summary>
        private string _JobNumber;
        public frm_ExpenseAuditTrail()
        {
            InitializeComponent();
            try
            {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
            }
            catch (Exception ex)
            {
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }

        }

        /// <summary>
        /// Fills the grid with the first ten audit entries the service returns for the job number
        /// and remembers that number for export. Service errors are not caught here, so they reach
        /// the caller.
        /// </summary>
        public void BindExpenseAuditTable(string JobNumber)
        {
            _JobNumber = JobNumber;
            // Take(10) limits only the on-screen list; the export below fetches the whole trail.
            List<TBL_AuditTrail> auditTrails = srv.GetExpenseAuditTrail(_JobNumber).Take(10).ToList();
            DGVRowCount = auditTrails.Count();
            // The old columns and rows are cleared first (data source first, so a bound grid can
            // be cleared), so the new table's columns replace the old ones; with no entries the
            // grid stays empty.
            dg_AuditTrail.DataSource = null;
            dg_AuditTrail.Columns.Clear();
            dg_AuditTrail.Rows.Clear();
            if (DGVRowCount > 0)
            {
                DGVRowCount = auditTrails.Count();

                // Every column is typed string, so the integer serial number and the service
                // values are stored as text.
                DataTable dt = new DataTable();

                dt.Columns.Add("Sr No.", typeof(string));
                dt.Columns.Add("Date", typeof(string));
                dt.Columns.Add("Time", typeof(string));
                dt.Columns.Add("Job No", typeof(string));
                dt.Columns.Add("Expense Id", typeof(string));
                dt.Columns.Add("Expense Name", typeof(string));
                dt.Columns.Add("Action", typeof(string));
                dt.Columns.Add("Field Name", typeof(string));
                dt.Columns.Add("Change From", typeof(string));
                dt.Columns.Add("Change To", typeof(string));
                dt.Columns.Add("Change By", typeof(string));

                // Serial numbers start at 1 and follow the service's order, so the third entry
                // shown gets "3".
                int SrNo = 1;
                foreach (TBL_AuditTrail auditTrail in auditTrails)
                {

                    // Values are added in the same order as the columns above. The date is split
                    // into a day/month/year string and a 12-hour time string with the culture's
                    // AM/PM designator.
                    dt.Rows.Add(
                        SrNo++,
                        auditTrail.ActionDate.ToString("dd/MM/yyyy"),
                        auditTrail.ActionDate.ToString("h:mm:ss tt"),
                        auditTrail.PrimaryKey,
                        auditTrail.SubKey1,
                        auditTrail.SubLabel,
                        auditTrail.Action,
                        auditTrail.FieldName,
                        auditTrail.ChangeFrom,
                        auditTrail.ChangeTo,
                        auditTrail.ChangeBy
                        );
                }
                dg_AuditTrail.DataSource = dt;
                // ClearSelection leaves no row highlighted after binding.
                dg_AuditTrail.ReadOnly = true;
                dg_AuditTrail.ClearSelection();
            }
        }

        /// <summary>
        /// Builds a new workbook from the full audit trail of the stored job number and asks where
        /// to save it. Service faults and other errors are logged by the outer catches.
        /// </summary>
        private void btn_ExpenseHistoryAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_JobNumber))
                {
                    MessageBox.Show("Please select Expense for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                try
                {
                    // HSSFWorkbook writes the binary .xls format, whatever extension is chosen in
                    // the save dialog.
                    HSSFWorkbook workbook = new HSSFWorkbook();
                    HSSFSheet sheet1 = (HSSFSheet)workbook.CreateSheet("Audit Tail");
                    List<TBL_AuditTrail> auditTrails = srv.GetExpenseAuditTrail(_JobNumber);
                    HSSFRow headerRow = (HSSFRow)sheet1.CreateRow(0);


                    HSSFCellStyle cellHeader = ((HSSFCellStyle)workbook.CreateCellStyle());
                    // The header style gets a solid fill with a white bold font.
                    cellHeader.FillBackgroundColor = 8;
                    cellHeader.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
                    HSSFFont cellHeaderFont = (HSSFFont)workbook.CreateFont();
                    cellHeaderFont.Color = (short)HSSFColor.White.Index;
                    cellHeaderFont.IsBold = true;
                    cellHeader.SetFont(cellHeaderFont);

                    // These header texts match the grid's column names but each has a trailing
                    // space.
                    List<string> columns = new List<string>();
                    columns.Add("Sr No. ");
                    columns.Add("Date ");
                    columns.Add("Time ");
                    columns.Add("Job No ");
                    columns.Add("Expense Id ");
                    columns.Add("Expense Name ");
                    columns.Add("Action ");
                    columns.Add("Field Name ");
                    columns.Add("Change From ");
                    columns.Add("Change To ");
                    columns.Add("Change By ");

                    for (int i = 0; i < columns.Count(); i++)
                    {

                        HSSFCell cell = (HSSFCell)headerRow.CreateCell(i);
                        cell.CellStyle = (ICellStyle)cellHeader;
                        cell.SetCellValue(columns[i]);
                        // Each column is auto-sized right after its header cell is written, before
                        // any data rows exist, so its width is based on the header text alone.
                        sheet1.AutoSizeColumn(i);

                    }
                    int c = 0;

                    // Row 0 holds the headers, so entry i goes to sheet row i + 1 with serial
                    // number i + 1. For example, the first entry lands on row 1 numbered "1".
                    for (int i = 0; i < auditTrails.Count; i++)
                    {
                        // c restarts at 0 for each row and is incremented once per cell, so the
                        // eleven cells fill columns 0 to 10 in header order.
                        c = 0;
                        HSSFRow dataRow = (HSSFRow)sheet1.CreateRow(i + 1);
                        dataRow.CreateCell(c++).SetCellValue(Convert.ToString(i + 1));
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].ActionDate.ToString("dd/MM/yyyy"));
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].ActionDate.ToString("h:mm:ss tt"));
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].PrimaryKey);
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].SubKey1);
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].SubLabel);
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].Action);
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].FieldName);
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].ChangeFrom);
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].ChangeTo);
                        dataRow.CreateCell(c++).SetCellValue(auditTrails[i].ChangeBy);
                    }
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.FileName = "Expense_History.xls";
                    saveFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // FileMode.Create overwrites an existing file of the same name.
                            using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write))
                            {
                                workbook.Write(fs);
                            }

                            MessageBox.Show("Exported successfully");

                        }
                        catch
                        {
                            // Any failure while writing is reported with this one message, and the
                            // exception itself is not logged.
                            MessageBox.Show(saveFileDialog.FileName + " running at backend while replacing");
                        }
                    }
                    else
                    {
                        // Cancelling the dialog also ends here.
                        MessageBox.Show("Export Unsuccessfull");
                    }
                }
                finally
                {
                    // Runs whether the export succeeded, was cancelled or threw. It forces two
                    // garbage-collection passes, waiting for pending finalizers before each.
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception ex)
            {
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
    }
}
