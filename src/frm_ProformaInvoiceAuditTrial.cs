/*
 * Shows and exports the audit trail of one proforma invoice. A caller passes the invoice number to
 * BindInvoiceAuditTable, which fetches entries through the service client made in the constructor,
 * keeps the number in _InvNumber and fills the grid with up to ten of them. The export button
 * reads that stored number, fetches the full trail again and writes every entry into an .xls
 * workbook with the same nine columns, then asks where to save it. Export errors are logged
 * through EquiTraceListner and reported with DataHelper messages, while the bind method has no
 * handler of its own, so its exceptions reach the caller.
 */
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELSATOR
{
    public partial class frm_ProformaInvoiceAuditTrial : Form
    {
        /// <summary>
        /// Both binding and export use srv; if the constructor fails to create it, it stays null
        /// and later calls through it throw. DGVRowCount holds the number of entries bound to the
        /// grid.
        /// </summary>
        TELSATORClient srv; int DGVRowCount;
        /// <summary>
        /// Only BindInvoiceAuditTable sets this, so export shows a prompt instead of running until
        /// a bind has happened.
        /// </summary>
        string _InvNumber;
        public frm_ProformaInvoiceAuditTrial()
        { 
            InitializeComponent();
            try
            {
                srv = new TELSATORClient();
                // The behaviour is attached before any service call so that it applies to every
                // request made through srv.
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
            }
            catch (Exception ex)
            {
                // A failure here is logged and a message shown, but the form is still created,
                // with srv left null.
                System.Diagnostics.TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr1, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }

        }
        public void BindInvoiceAuditTable( string InvNumber)
        {
            _InvNumber = InvNumber;
            // Take(10) keeps the first ten entries in the order the service returns them; the
            // export fetches the whole list, so with 25 entries the grid shows 10 and the workbook
            // gets 25 data rows.
            var _listDispatch = srv.GetProformaInvoiceAuditTrail(_InvNumber).Take(10).ToList();
            DGVRowCount = _listDispatch.Count();
            // Old columns, rows and binding are dropped so that only the new table's columns are
            // shown; when there are no entries, the grid stays empty.
            dg_AuditTrail.DataSource = null;
            dg_AuditTrail.Columns.Clear();
            dg_AuditTrail.Rows.Clear();
            if (DGVRowCount > 0)
            {

                DGVRowCount = _listDispatch.Count();

                // Every column is a string, so the integer counter is converted to text when each
                // row is added; the headers match the export's column list.
                var _DispatchInstByID = new System.Data.DataTable();
                _DispatchInstByID.Columns.Add("Sr No.", typeof(string));
                _DispatchInstByID.Columns.Add("Date", typeof(string));
                _DispatchInstByID.Columns.Add("Time", typeof(string));
                _DispatchInstByID.Columns.Add("Invoice No", typeof(string));
                _DispatchInstByID.Columns.Add("Action", typeof(string));
                _DispatchInstByID.Columns.Add("Field Name", typeof(string));
                _DispatchInstByID.Columns.Add("Change From", typeof(string));
                _DispatchInstByID.Columns.Add("Change To", typeof(string));
                _DispatchInstByID.Columns.Add("Change By", typeof(string));
                int counter = 1;
                foreach (var Dispatch in _listDispatch)
                {                   
                   
                    // ActionDate is split into a date and a 12-hour time with the current
                    // culture's AM/PM designator, so 14:05:09 on 3 March becomes "03/03/yyyy"
                    // style date and "2:05:09 PM".
                    _DispatchInstByID.Rows.Add(counter++,
                        Dispatch.ActionDate.ToString("dd/MM/yyyy"),
                        Dispatch.ActionDate.ToString("h:mm:ss tt"),
                        Dispatch.PrimaryKey,
                        Dispatch.Action,
                        Dispatch.FieldName,
                        Dispatch.ChangeFrom,
                        Dispatch.ChangeTo,
                        Dispatch.ChangeBy);
                }
                dg_AuditTrail.DataSource = _DispatchInstByID;
                // The grid is set read-only and its selection cleared only when there are rows; an
                // empty result leaves the cleared grid as it was.
                dg_AuditTrail.ReadOnly = true;              
                dg_AuditTrail.ClearSelection();
               
            }
           
        }

        private void btn_ExportPerformaAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_InvNumber))
                {
                    MessageBox.Show("Please select Proforma Invoice for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    try
                    {
                        // HSSFWorkbook builds the binary .xls format, and the whole workbook is
                        // filled in memory before the save dialog is shown.
                        HSSFWorkbook workbook = new HSSFWorkbook();
                        HSSFSheet workSheet = (HSSFSheet)workbook.CreateSheet("Audit Tail");
                        var _auditTrails = srv.GetProformaInvoiceAuditTrail(_InvNumber);
                        HSSFRow dataRow = (HSSFRow)workSheet.CreateRow(0);
                        // One shared style with a white bold font is applied to the header cells
                        // only; data cells keep the default style.
                        HSSFCellStyle style1 = (HSSFCellStyle)workbook.CreateCellStyle();
                        style1.FillBackgroundColor = HSSFColor.Black.Index;
                        style1.FillPattern = FillPattern.SolidForeground;
                        HSSFFont font = (HSSFFont)workbook.CreateFont();
                        font.Color = HSSFColor.White.Index;
                        font.IsBold = true;
                        style1.SetFont(font);

                        List<string> columns = new List<string>();

                        columns.Add("Sr No. ");
                        columns.Add("Date ");
                        columns.Add("Time ");
                        columns.Add("Invoice No ");
                        columns.Add("Action ");
                        columns.Add("Field Name ");
                        columns.Add("Change From ");
                        columns.Add("Change To ");
                        columns.Add("Change By ");

                        // AutoSizeColumn runs while only the header row exists, so column widths
                        // fit the header labels, not the data written afterwards.
                        for (int i = 0; i < columns.Count(); i++)
                        {
                            HSSFCell headerCell = (HSSFCell)dataRow.CreateCell(i);
                            headerCell.CellStyle = style1;
                            headerCell.SetCellValue(columns[i]);
                            workSheet.AutoSizeColumn(i);
                        }

                        int j = 0;
                        // Data rows start at index 1 under the header; the serial number is i + 1
                        // as text, so the third entry lands in row index 3 with "3".
                        for (int i = 0; i < _auditTrails.Count(); i++)
                        {
                            j = 0;
                            dataRow = (HSSFRow)workSheet.CreateRow(i + 1);
                            dataRow.CreateCell(j++).SetCellValue(Convert.ToString(i + 1));
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].ActionDate.ToString("dd/MM/yyyy"));
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].ActionDate.ToString("h:mm:ss tt"));
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].PrimaryKey);
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].Action);
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].FieldName);
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].ChangeFrom);
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].ChangeTo);
                            dataRow.CreateCell(j++).SetCellValue(_auditTrails[i].ChangeBy);
                        }

                        SaveFileDialog exportdialog = new SaveFileDialog();
                        exportdialog.FileName = "ProformaInvoice_History.xls";
                        exportdialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                        if (exportdialog.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // FileMode.Create overwrites an existing file; any failure while
                                // opening or writing, such as the file being held open elsewhere,
                                // is caught and reported with its path.
                                using (System.IO.FileStream file = new System.IO.FileStream(exportdialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                                {
                                    workbook.Write(file);
                                }
                                MessageBox.Show("Exported successfully");
                            }
                            catch
                            { MessageBox.Show(exportdialog.FileName + " running at backend while replacing"); }
                        }
                        else
                        {
                            // Reached when the user cancels the dialog; nothing is written.
                            MessageBox.Show("Export Unsuccessfull");
                        }
                    }
                    catch { throw; }
                    finally
                    {
                        // The finally block runs on every path, including the rethrow, and forces
                        // two rounds of finalization and collection after the workbook is no
                        // longer used.
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();  
                    }
                }
            }
            catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> objServiceException)
            {
                System.Diagnostics.TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                // The fault detail carries the server's message and stack trace; its AcessDenied
                // flag decides which of the two messages the user sees.
                EquiTraceListner.WriteError(tr1, objServiceException.Detail.ErrorMessage, objServiceException.Detail.StackTraceMessage);
                if (objServiceException.Detail.AcessDenied)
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
                // Any other failure, including a call through a null srv, is logged and shown as
                // an internal error.
                System.Diagnostics.TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr1, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
    }
}
