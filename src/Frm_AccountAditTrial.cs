/*
 * A Windows Forms dialog that lists the audit-trail entries for one account and exports them to an
 * .xls workbook. The constructor creates the service client and attaches a message behaviour to
 * it. BindReceiptAuditTable fetches the entries for an account id, shows at most ten of them in a
 * read-only grid and remembers the id in _AId. The export button reads _AId, so a bind must come
 * first; it fetches the full list again and writes every entry, not only the ten shown, to a sheet
 * saved through a file dialog. Service faults and other errors go to the trace listener and are
 * reported through DataHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using System.IO;
using System.Data.SqlClient;
using TELSATOR.AuthorizeUserToken;
using System.ServiceModel;
using System.ServiceModel.Description;
using TELSATOR.Exceptions;
using System.Diagnostics;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;

namespace TELSATOR
{
    public class frm_AccountAditTrial : Form
    {
        /// <summary>
        /// Service client shared by binding and export; it stays null if the constructor's setup
        /// throws.
        /// </summary>
        private TELSATORClient srv;
        /// <summary>
        /// Count of entries kept after Take(10), so it ranges from 0 to 10 and decides whether the
        /// grid gets columns.
        /// </summary>
        private int DGVRowCount;
        /// <summary>
        /// Account id from the last bind; export refuses to run while it is null or blank.
        /// </summary>
        private string _AId;
        private System.Windows.Forms.Button btn_ExportAuditTrail;
        private System.Windows.Forms.DataGridView dg_AuditTrail;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components = null;

        public frm_AccountAditTrial()
        {
            InitializeComponent();
            try
            {
                srv = new TELSATORClient();
                // Added to the endpoint before any call is made, so every request from this client
                // goes through ClientMessageBehaviour.
                ClientMessageBehaviour sessionBehavior = new ClientMessageBehaviour();
                srv.Endpoint.Behaviors.Add(sessionBehavior);
            }
            catch (Exception exception)
            {
                // On failure the error is traced and a generic message is shown, but the form is
                // still built.
                TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr1, exception.Message, exception.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

         
        /// <summary>
        /// Fills the grid for one account; it has no try block, so a service error propagates to
        /// the caller.
        /// </summary>
        public void BindReceiptAuditTable(string AId)
        {
            _AId = AId;

            // Only the first ten entries, in the order the service returns them, are shown: 25
            // entries give 10 grid rows.
            List<TBL_AuditTrail> receiptList =  srv.GetAccountAuditTrail(_AId).Take(10).ToList();

            DGVRowCount = receiptList.Count();

            // The grid is emptied first, so with no entries from the service it stays empty; _AId
            // still changes to the new account.
            dg_AuditTrail.DataSource = null;
            // Columns and rows are cleared so a rebind starts from nothing rather than stacking
            // onto the previous account's columns.
            dg_AuditTrail.Columns.Clear();
            dg_AuditTrail.Rows.Clear();
            if (DGVRowCount > 0)
            {
                DGVRowCount = receiptList.Count();
                // Every column is a string so dates and times appear exactly as the format strings
                // below render them.
                DataTable dt = new DataTable();
                dt.Columns.Add("Sr No.", typeof(string));
                dt.Columns.Add("Date", typeof(string));
                dt.Columns.Add("Time", typeof(string));
                dt.Columns.Add("Account Id", typeof(string));
                dt.Columns.Add("Action", typeof(string));
                dt.Columns.Add("Field Name", typeof(string));
                dt.Columns.Add("Change From", typeof(string));
                dt.Columns.Add("Change To", typeof(string));
                dt.Columns.Add("Change By", typeof(string));
                int i = 1;
                foreach (var receipt in receiptList)
                {
                    // Sr No. counts from 1, and ActionDate is split into a dd/MM/yyyy part and an
                    // h:mm:ss tt part. For example, 14:05:09 becomes "2:05:09 PM" where the
                    // current culture uses PM.
                    dt.Rows.Add(i++, receipt.ActionDate.ToString("dd/MM/yyyy"), receipt.ActionDate.ToString("h:mm:ss tt"), receipt.PrimaryKey, receipt.Action, receipt.FieldName, receipt.ChangeFrom, receipt.ChangeTo, receipt.ChangeBy);
                }
                dg_AuditTrail.DataSource = dt;
                dg_AuditTrail.ReadOnly = true;
                dg_AuditTrail.ClearSelection();
            }
        }             

        private void btn_ExportAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                // With no account bound, only a message is shown and nothing is fetched; the
                // finally block still runs.
                if (string.IsNullOrWhiteSpace(_AId))
                {
                    MessageBox.Show("Please select Account for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {


                    HSSFWorkbook hssfworkbook;
                    hssfworkbook = new HSSFWorkbook();

                    // HSSF writes the binary .xls format, which matches the default file name
                    // below.
                    HSSFSheet sheet = (HSSFSheet)hssfworkbook.CreateSheet("Audit Tail");

                    // Unlike the grid, no Take limit is applied, so the file holds every entry.
                    List<TBL_AuditTrail> receiptList =  srv.GetAccountAuditTrail(_AId);

                    HSSFRow headerRow = (HSSFRow)sheet.CreateRow(0);
                    HSSFCellStyle HeaderStyle = (HSSFCellStyle)hssfworkbook.CreateCellStyle();
                    HeaderStyle.FillBackgroundColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                    HeaderStyle.FillPattern = FillPattern.SolidForeground;
                    HSSFFont Headerfont = (HSSFFont)hssfworkbook.CreateFont();
                    Headerfont.Color = NPOI.HSSF.Util.HSSFColor.White.Index;
                    Headerfont.IsBold = true;
                    HeaderStyle.SetFont(Headerfont);

                    List<string> DGVHeaders = new List<string>();

                    // These header texts end in a space and so differ slightly from the grid's
                    // column names.
                    DGVHeaders.Add("Sr No. ");
                    DGVHeaders.Add("Date ");
                    DGVHeaders.Add("Time ");
                    DGVHeaders.Add("Account Id ");
                    DGVHeaders.Add("Action ");
                    DGVHeaders.Add("Field Name ");
                    DGVHeaders.Add("Change From ");
                    DGVHeaders.Add("Change To ");
                    DGVHeaders.Add("Change By ");

                    for (int i = 0; i < DGVHeaders.Count() ; i++)
                    {
                        HSSFCell headerCell = (HSSFCell)headerRow.CreateCell(i);
                        headerCell.CellStyle = HeaderStyle;
                        headerCell.SetCellValue(DGVHeaders[i]);
                        // Auto-sizing runs before any data row exists, so each column's width fits
                        // only its header text.
                        sheet.AutoSizeColumn(i);
                    }

                    int j = 0;
                    for (int i = 0; i < receiptList.Count; i++)
                    {
                        // j is reset so each row fills columns 0 to 8 in the same order as the
                        // headers.
                        j = 0;
                        // Data starts at row 1, under the header; the third entry (i = 2) lands in
                        // row 3 with Sr No. "3".
                        HSSFRow dataRow = (HSSFRow)sheet.CreateRow(i + 1);
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(i + 1));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].ActionDate.ToString("dd/MM/yyyy")));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].ActionDate.ToString("h:mm:ss tt")));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].PrimaryKey));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].Action));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].FieldName));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].ChangeFrom));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].ChangeTo));
                        dataRow.CreateCell(j++).SetCellValue(Convert.ToString(receiptList[i].ChangeBy));
                    }
                    SaveFileDialog savefile = new SaveFileDialog();

                    savefile.FileName = "Account_History.xls";
                    savefile.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                    // Cancelling the dialog writes nothing and shows the unsuccessful-export
                    // message.
                    if (savefile.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // FileMode.Create overwrites an existing file of the same name.
                            using (var fileData = new FileStream(savefile.FileName, FileMode.Create, FileAccess.Write))
                            {
                                hssfworkbook.Write(fileData);
                            }
                            MessageBox.Show("Exported successfully");
                        }
                        catch
                        {
                            // Any failure while opening or writing the file ends up here; it is
                            // shown to the user but not traced.
                            MessageBox.Show(savefile.FileName + " running at backend while replacing");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Export Unsuccessfull");
                    }

                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                // The fault's detail carries the server-side message and stack trace that get
                // logged.
                EquiTraceListner.WriteError(tr1, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                // The AcessDenied flag chooses between the access-denied message and the
                // internal-error report.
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
                // Any other exception, including errors building the workbook, is traced and
                // reported as an internal error.
                TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr1, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }

            finally
            {
                // Runs after every click, even when no account was bound, forcing two rounds of
                // finalization and collection.
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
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
        /// Designer layout: a fixed-size, centred form with a grid that users cannot add to or
        /// delete from, and an export button wired to the click handler.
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
            this.btn_ExportAuditTrail.Location = new System.Drawing.Point(785, 30);
            this.btn_ExportAuditTrail.Name = "btn_ExportAuditTrail";
            this.btn_ExportAuditTrail.Size = new System.Drawing.Size(157, 23);
            this.btn_ExportAuditTrail.TabIndex = 8;
            this.btn_ExportAuditTrail.Text = "Export To Excel";
            this.btn_ExportAuditTrail.UseVisualStyleBackColor = true;
            this.btn_ExportAuditTrail.Click += new System.EventHandler(this.btn_ExportAuditTrail_Click);
            // 
            // dg_AuditTrail
            // 
            this.dg_AuditTrail.AllowDrop = true;
            this.dg_AuditTrail.AllowUserToAddRows = false;
            this.dg_AuditTrail.AllowUserToDeleteRows = false;
            this.dg_AuditTrail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_AuditTrail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dg_AuditTrail.Location = new System.Drawing.Point(31, 92);
            this.dg_AuditTrail.Name = "dg_AuditTrail";
            this.dg_AuditTrail.Size = new System.Drawing.Size(1001, 251);
            this.dg_AuditTrail.TabIndex = 7;
            // 
            // frm_AccountAditTrial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 373);
            this.Controls.Add(this.btn_ExportAuditTrail);
            this.Controls.Add(this.dg_AuditTrail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_AccountAditTrial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_AccountAditTrial";
            ((System.ComponentModel.ISupportInitialize)(this.dg_AuditTrail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
