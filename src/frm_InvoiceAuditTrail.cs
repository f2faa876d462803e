/*
 * Shows an invoice's audit trail in a read-only grid and exports it to an .xls workbook. The
 * constructor creates the service client and attaches a message behaviour to its endpoint.
 * BindInvoiceAuditTable must run before an export can proceed, because it stores the invoice
 * number the export handler reads. The grid shows at most the first ten entries the service
 * returns, while the export fetches the full list again with a second call. Failures are written
 * to the trace listener and reported through DataHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.Exceptions;
using System.ServiceModel;
using TELSATOR;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.IO;


namespace TELSATOR
{
    public partial class frm_InvoiceAuditTrail : Form
    {

        #region Global Variables
        /// <summary>
        /// Created in the constructor; if creation throws, the error is logged and this field stays
        /// null.
        /// </summary>
        TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// Number of entries bound to the grid by the last bind, at most ten.
        /// </summary>
        private int DGVRowCount;
        /// <summary>
        /// Invoice number from the last BindInvoiceAuditTable call; while it is null or whitespace,
        /// the export stops with a prompt.
        /// </summary>
        string _InvNumber;
        #endregion

        public frm_InvoiceAuditTrail()
        {
            InitializeComponent();
            try
            {
                srv = new TELSATOR_Service.TELSATORClient();
                // The behaviour is added before any service call, so it applies to every request
                // sent through srv.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
            }
            catch (Exception ex)
            {
                var traceListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(traceListner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }


        /// <summary>
        /// Converts the service's entries into a DataTable of text columns and binds it to the
        /// grid, numbering rows from 1.
        /// </summary>
        public void BindInvoiceAuditTable(string InvNumber)
        {
            _InvNumber = InvNumber;
            // Take(10) keeps the service's order, so if 15 entries come back, only the first ten
            // are shown, numbered 1 to 10.
            List<TELSATOR_Service.TBL_AuditTrail> lstauditTrail = srv.GetInvoiceAuditTrail(_InvNumber).Take(10).ToList(); ;
            DGVRowCount = lstauditTrail.Count();
            // Columns are cleared and the data source reset so the grid regenerates its columns
            // from the new table; with zero entries it stays empty, so no earlier invoice's rows
            // remain.
            dg_AuditTrail.DataSource = null;
            dg_AuditTrail.Columns.Clear();
            dg_AuditTrail.Rows.Clear();
            if (DGVRowCount > 0)
            {
                DGVRowCount = lstauditTrail.Count();

                // Every column is a string, so dates and times show exactly as formatted below;
                // the int counter is converted to text by the string column.
                DataTable dt = new DataTable();
                dt.Columns.Add("Sr No.", typeof(string));
                dt.Columns.Add("Date", typeof(string));
                dt.Columns.Add("Time", typeof(string));
                dt.Columns.Add("Invoice No", typeof(string));
                dt.Columns.Add("Action", typeof(string));
                dt.Columns.Add("Field Name", typeof(string));
                dt.Columns.Add("Change From", typeof(string));
                dt.Columns.Add("Change To", typeof(string));
                dt.Columns.Add("Change By", typeof(string));

                int cnt = 1;
                foreach (var item in lstauditTrail)
                {
                    // ActionDate is split into two text columns, so 14:05:09 becomes "2:05:09"
                    // followed by the current culture's PM designator.
                    dt.Rows.Add(cnt++, item.ActionDate.ToString("dd/MM/yyyy"), item.ActionDate.ToString("h:mm:ss tt"), item.PrimaryKey, item.Action, item.FieldName, item.ChangeFrom, item.ChangeTo, item.ChangeBy);
                }

                dg_AuditTrail.DataSource = dt;
                // Selection is cleared after binding so no cell starts out highlighted.
                dg_AuditTrail.ReadOnly = true;
                dg_AuditTrail.ClearSelection();
            }



        }

        private void btn_ExportAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_InvNumber))
                {
                    MessageBox.Show("Please select Invoice for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                try
                {
                    // HSSFWorkbook writes the binary .xls format whatever extension is chosen in
                    // the dialog.
                    HSSFWorkbook hssfworkbook = new HSSFWorkbook();
                    ISheet sheet1 = hssfworkbook.CreateSheet("Audit Tail");
                    // Unlike the grid, this list is not limited to ten, so the file can hold more
                    // rows than the form shows.
                    List<TELSATOR_Service.TBL_AuditTrail> lstauditTrail = srv.GetInvoiceAuditTrail(_InvNumber);

                    #region GenerateExcelHeaderRow
                    IRow excelrow1 = sheet1.CreateRow(0);
                    ICellStyle HeaderStyle1 = hssfworkbook.CreateCellStyle();
                    // With a solid fill, this gives black header cells with white bold text.
                    HeaderStyle1.FillBackgroundColor = HSSFColor.Black.Index;
                    HeaderStyle1.FillPattern = FillPattern.SolidForeground;
                    IFont font1 = hssfworkbook.CreateFont();
                    font1.Color = HSSFColor.White.Index;
                    font1.IsBold = true;
                    HeaderStyle1.SetFont(font1);

                    List<string> _header1 = new List<string>();
                    _header1.Add("Sr No. ");
                    _header1.Add("Date ");
                    _header1.Add("Time ");
                    _header1.Add("Invoice No ");
                    _header1.Add("Action ");
                    _header1.Add("Field Name ");
                    _header1.Add("Change From ");
                    _header1.Add("Change To ");
                    _header1.Add("Change By ");
                    // Each column is auto-sized when its header cell is written, before any data
                    // rows exist, so widths fit the header text only.
                    for (int a = 0; a < _header1.Count(); a++)
                    {
                        ICell cell1 = excelrow1.CreateCell(a);
                        cell1.CellStyle = HeaderStyle1;
                        cell1.SetCellValue(_header1[a]);
                        sheet1.AutoSizeColumn(a);
                    }
                    #endregion
                    #region GenerateExcelSheet
                    int i1 = 0;
                    for (int j = 0; j < lstauditTrail.Count(); j++)
                    {
                        i1 = 0;
                        // Row 0 holds the headers, so entry j goes in row j+1; for j = 0 that is
                        // row 1, with Sr No "1".
                        excelrow1 = sheet1.CreateRow(j + 1);
                        excelrow1.CreateCell(i1++).SetCellValue(Convert.ToString(j + 1));
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].ActionDate.ToString("dd/MM/yyyy"));
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].ActionDate.ToString("h:mm:ss tt"));
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].PrimaryKey);
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].Action);
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].FieldName);
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].ChangeFrom);
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].ChangeTo);
                        excelrow1.CreateCell(i1++).SetCellValue(lstauditTrail[j].ChangeBy);
                    }

                    #endregion
                    // The dialog opens only after the workbook is fully built; cancelling discards
                    // it and shows the failure message.
                    SaveFileDialog savedialog = new SaveFileDialog();
                    savedialog.FileName = "Invoice_History.xls";
                    savedialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                    if (savedialog.ShowDialog() == DialogResult.OK)
                    {
                        #region ExportToExcel
                        try
                        {
                            using (FileStream file = new FileStream(savedialog.FileName, FileMode.Create, FileAccess.Write))
                            {
                                hssfworkbook.Write(file);
                            }
                            MessageBox.Show("Exported successfully");

                        }
                        catch
                        {
                            // Any exception from opening or writing the file, such as the target
                            // being locked by another program, is reported here with the file
                            // name.
                            MessageBox.Show(savedialog.FileName + " running at backend while replacing");
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("Export Unsuccessfull");
                    }
                }
                finally
                {
                    // Runs whether or not the save succeeded, waiting for pending finalizers
                    // around two forced collections.
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> fex)
            {
                // A service fault carries detail: AcessDenied chooses the access-denied message;
                // any other fault is logged as an internal error.
                var traceListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(traceListner, fex.Detail.ErrorMessage, fex.Detail.StackTraceMessage);
                if (fex.Detail.AcessDenied)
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
                // The inner try has no catch, so workbook or service errors reach this handler
                // after the finally block has run.
                var traceListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(traceListner, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }







    }
}
