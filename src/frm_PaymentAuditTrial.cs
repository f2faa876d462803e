/*
 * Shows and exports the audit trail of one payment. A caller first runs BindPaymentAuditTable with
 * a payment id, which stores the id in _PVId and fills the grid from the service's audit list. The
 * export button later reads the same _PVId, fetches the list again and writes it to an .xls
 * workbook through NPOI. Both paths use the single service client made in the constructor. Export
 * refuses to run until a payment has been bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Data.OleDb;
using System.ServiceModel;
using System.Data.SqlClient;
using TELSATOR.AuthorizeUserToken;
using System.Linq;


namespace TELSATOR
{
    public class frm_PaymentAuditTrial : Form
    {
        /// <summary>
        /// Service client shared by the grid binding and the export; it is created once in the
        /// constructor and stays unset if that creation throws.
        /// </summary>
        TELSATORClient srv;
        /// <summary>
        /// Number of audit entries bound to the grid by the latest call, at most 10.
        /// </summary>
        int DGVRowCount = new int();
        /// <summary>
        /// Payment id as text; null until BindPaymentAuditTable runs, and the export handler
        /// refuses to run while it is null or blank.
        /// </summary>
        String _PVId = null;
        private System.Windows.Forms.Button btn_ExportAuditTrail;
        private System.Windows.Forms.DataGridView dg_AuditTrail;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components = null;

        public frm_PaymentAuditTrial()
        {
            InitializeComponent();
            try
            {
                srv = new TELSATORClient();
                // The message behaviour is added before any call is made, so every request from
                // this client goes through it.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
            }
            catch (Exception ex)
            {
                // A failure here is logged and reported, but the form is still constructed,
                // without a client.
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Loads at most the first 10 entries returned by the service into the grid. There is no
        /// try/catch, so service errors reach the caller; because _PVId is set before the fetch,
        /// export still targets this payment even if the fetch throws.
        /// </summary>
        public void BindPaymentAuditTable(int PVId)
        {
            _PVId = PVId.ToString();
            var auditTrailList = srv.GetPaymentAuditTrail(_PVId).Take(10).ToList();
            DGVRowCount = auditTrailList.Count();
            // The grid is emptied first (data source first, so a bound grid can be cleared); with
            // no entries it stays empty, while export still runs for this payment.
            dg_AuditTrail.DataSource = null;
            dg_AuditTrail.Columns.Clear();
            dg_AuditTrail.Rows.Clear();
            if (DGVRowCount > 0)
            {
                DGVRowCount = auditTrailList.Count();
                // All nine columns are text, so dates and times appear as formatted strings and
                // sort as text in the grid.
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("Sr No.", typeof(string));
                dt.Columns.Add("Date", typeof(string));
                dt.Columns.Add("Time", typeof(string));
                dt.Columns.Add("Payment No", typeof(string));
                dt.Columns.Add("Action", typeof(string));
                dt.Columns.Add("Field Name", typeof(string));
                dt.Columns.Add("Change From", typeof(string));
                dt.Columns.Add("Change To", typeof(string));
                dt.Columns.Add("Change By", typeof(string));
                // Serial numbers run from 1 in service order; with three entries the rows read 1,
                // 2, 3.
                int sr = 1;
                foreach (var audit in auditTrailList)
                {
                    // Date and time both come from ActionDate and use the current culture: the
                    // slash is the culture's date separator and tt its AM/PM designator, so
                    // 14:05:09 shows as 2:05:09 PM under an English culture.
                    dt.Rows.Add(sr++,
                                audit.ActionDate.ToString("dd/MM/yyyy"),
                                audit.ActionDate.ToString("h:mm:ss tt"),
                                audit.PrimaryKey,
                                audit.Action,
                                audit.FieldName,
                                audit.ChangeFrom,
                                audit.ChangeTo,
                                audit.ChangeBy
                        );
                }
                dg_AuditTrail.DataSource = dt;
                // Read-only with no preselected row, so the grid is for viewing only.
                dg_AuditTrail.ReadOnly = true;
                dg_AuditTrail.ClearSelection();
            }
        }

        /// <summary>
        /// Export click handler. Service faults whose detail flags access denied show the
        /// access-denied message; other faults and any other errors are logged and reported as
        /// internal errors.
        /// </summary>
        private void btn_ExportReceiptAuditTrail(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_PVId))
                {
                    MessageBox.Show("Please select Payment for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    try
                    {
                        // HSSFWorkbook produces the binary .xls format whatever extension is
                        // chosen in the save dialog.
                        var hssfworkbook = new HSSFWorkbook();
                        var sheet = hssfworkbook.CreateSheet("Audit Tail") as HSSFSheet;
                        // Unlike the grid, the full list is fetched here, with no 10-entry limit.
                        var listAuditTrial = srv.GetPaymentAuditTrail(_PVId);
                        var rowIndex = 0;
                        var row = sheet.CreateRow(rowIndex) as HSSFRow;

                        // One style object is shared by all header cells: bold white font on a
                        // solid fill.
                        HSSFCellStyle cellStyle = hssfworkbook.CreateCellStyle() as HSSFCellStyle;
                        cellStyle.FillBackgroundColor = HSSFColor.Black.Index;
                        cellStyle.FillPattern = FillPattern.SolidForeground;
                        HSSFFont font = hssfworkbook.CreateFont() as HSSFFont;
                        font.Color = HSSFColor.White.Index;
                        font.IsBold = true;
                        cellStyle.SetFont(font);

                        // Header texts follow the grid columns in the same order, each with a
                        // trailing space.
                        List<String> headers = new List<string>();
                        headers.Add("Sr No. ");
                        headers.Add("Date ");
                        headers.Add("Time ");
                        headers.Add("Payment No ");
                        headers.Add("Action ");
                        headers.Add("Field Name ");
                        headers.Add("Change From ");
                        headers.Add("Change To ");
                        headers.Add("Change By ");

                        for (int k = 0; k < headers.Count(); k++)
                        {
                            var hssfCell = row.CreateCell(k) as HSSFCell;
                            hssfCell.CellStyle = cellStyle;
                            hssfCell.SetCellValue(headers[k]);
                            // Autosizing runs right after each header cell is written, before any
                            // data row exists, so widths follow the header text only.
                            sheet.AutoSizeColumn(k);
                        }

                        var CellIndex = 0;
                        // Row 0 holds the headers, so entry i goes to row i+1 with serial text
                        // i+1; the third entry (i = 2) lands in row 3 as "3".
                        for (int i = 0; i < listAuditTrial.Count(); i++)
                        {
                            CellIndex = 0;
                            var myrow = sheet.CreateRow(i + 1) as HSSFRow;
                            myrow.CreateCell(CellIndex++).SetCellValue(Convert.ToString(i + 1));
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].ActionDate.ToString("dd/MM/yyyy"));
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].ActionDate.ToString("h:mm:ss tt"));
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].PrimaryKey);
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].Action);
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].FieldName);
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].ChangeFrom);
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].ChangeTo);
                            myrow.CreateCell(CellIndex++).SetCellValue(listAuditTrial[i].ChangeBy);
                        }

                        SaveFileDialog dialog = new SaveFileDialog();
                        dialog.FileName = "Payment_History.xls";
                        dialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // FileMode.Create replaces an existing file of the same name.
                                using (FileStream file = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
                                {
                                    hssfworkbook.Write(file);
                                }
                                MessageBox.Show("Exported successfully");
                            }
                            catch
                            {
                                // Any failure opening or writing the file is reported with the
                                // chosen path and the workbook is not saved; this exception is not
                                // logged.
                                MessageBox.Show(dialog.FileName + " running at backend while replacing");
                            }
                        }
                        else
                            MessageBox.Show("Export Unsuccessfull");
                    }
                    finally
                    {
                        // Runs after every export attempt, whether saved, cancelled or failed,
                        // forcing two collect-and-finalize passes before any outer handler runs.
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.Collect();
                    }
                }
            }
            catch (FaultException<MyFaultException> ne)
            {
                // The fault detail supplies the logged message and stack, and its access-denied
                // flag decides which message the user sees.
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, ne.Detail.ErrorMessage, ne.Detail.StackTraceMessage);
                if (ne.Detail.AcessDenied)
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
                // Any other error, including ones from building the workbook or showing the
                // dialog, is logged with its own message and stack.
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Disposes the designer components only when called through Dispose(), then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fixed-size, centered window with the export button above a grid that
        /// blocks user row adds and deletes; the button's Click is wired to the export handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_ExportAuditTrail = new System.Windows.Forms.Button();
            this.dg_AuditTrail = new System.Windows.Forms.DataGridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ExportAuditTrail
            // 
            this.btn_ExportAuditTrail.Location = new System.Drawing.Point(759, 31);
            this.btn_ExportAuditTrail.Name = "btn_ExportAuditTrail";
            this.btn_ExportAuditTrail.Size = new System.Drawing.Size(157, 23);
            this.btn_ExportAuditTrail.TabIndex = 6;
            this.btn_ExportAuditTrail.Text = "Export To Excel";
            this.btn_ExportAuditTrail.UseVisualStyleBackColor = true;
            this.btn_ExportAuditTrail.Click += new System.EventHandler(this.btn_ExportReceiptAuditTrail);
            // 
            // dg_AuditTrail
            // 
            this.dg_AuditTrail.AllowDrop = true;
            this.dg_AuditTrail.AllowUserToAddRows = false;
            this.dg_AuditTrail.AllowUserToDeleteRows = false;
            this.dg_AuditTrail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_AuditTrail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg_AuditTrail.Location = new System.Drawing.Point(5, 93);
            this.dg_AuditTrail.Name = "dg_AuditTrail";
            this.dg_AuditTrail.Size = new System.Drawing.Size(1001, 251);
            this.dg_AuditTrail.TabIndex = 5;
            // 
            // frm_PaymentAuditTrial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 375);
            this.Controls.Add(this.btn_ExportAuditTrail);
            this.Controls.Add(this.dg_AuditTrail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_PaymentAuditTrial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_ReceiptAuditTrial";
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
