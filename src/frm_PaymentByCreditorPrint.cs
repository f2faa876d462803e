/*
 * Builds the payment voucher report for one PvId in a Crystal Reports viewer. Depending on
 * ActionName, it then prints the report or attaches it as a PDF to a new Outlook mail. The
 * constructor does all the work before the form is shown: null copies become 1, null page bounds
 * become 0, and LoadData runs. LoadData fills the main report from the creditor print rows and its
 * named subreport from the voucher's cheque details, both fetched from the service. When the
 * service returns no rows, the form sets DialogResult.Abort and closes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.ServiceModel;
using System.Diagnostics;
using Microsoft.Office.Interop.Outlook;
using System.IO;
using CrystalDecisions.Shared;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;
using System.Data.SqlClient;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR {
    public class frm_PaymentByCreditorPrint : System.Windows.Forms.Form {
        TELSATORClient srv;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_PaymentByCreditor;
        /// <summary>
        /// The designer's report instance is only a placeholder. LoadData binds a new report to the
        /// viewer.
        /// </summary>
        private crpt_PaymentByCreditorPrint crpt_PaymentByCreditorPrint1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.crv_PaymentByCreditor = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_PaymentByCreditorPrint1 = new crpt_PaymentByCreditorPrint();
            this.SuspendLayout();
            // 
            // crv_PaymentByCreditor
            // 
            this.crv_PaymentByCreditor.ActiveViewIndex = 0;
            this.crv_PaymentByCreditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_PaymentByCreditor.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_PaymentByCreditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_PaymentByCreditor.Location = new System.Drawing.Point(0, 0);
            this.crv_PaymentByCreditor.Name = "crv_PaymentByCreditor";
            this.crv_PaymentByCreditor.ReportSource = this.crpt_PaymentByCreditorPrint1;
            this.crv_PaymentByCreditor.Size = new System.Drawing.Size(866, 262);
            this.crv_PaymentByCreditor.TabIndex = 0;
            this.crv_PaymentByCreditor.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_PaymentByCreditorPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(866, 262);
            this.Controls.Add(this.crv_PaymentByCreditor);
            this.Name = "frm_PaymentByCreditorPrint";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment By Creditor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_PaymentByCreditorPrint_FormClosed);
            this.Load += new System.EventHandler(this.frm_PaymentByCreditorPrint_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// With Copies, FromPage and ToPage all null, LoadData receives 1, 0 and 0. PvId and
        /// DisplayLogo pass through unchanged.
        /// </summary>
        public frm_PaymentByCreditorPrint(string ActionName,
                                                        string PrinterName,
                                                        Boolean Collate,
                                                        int? Copies,
                                                        int? FromPage,
                                                        int? ToPage,
                                                        int PvId,
                                                        int DisplayLogo) {
            InitializeComponent();
            this.LoadData(ActionName,
                                PrinterName,
                                Collate,
                                Copies == null ? 1 : (int)Copies,
                                FromPage == null ? 0 : (int)FromPage,
                                ToPage == null ? 0 : (int)ToPage,
                                PvId, DisplayLogo);
        }

        private void frm_PaymentByCreditorPrint_Load(object sender, EventArgs e) {
            System.Windows.Forms.Form f = this;
            f.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Uses one client for both service calls. The cheque details are requested only when the
        /// main query returned rows.
        /// </summary>
        public void LoadData(string ActionName,
                            string PrinterName,
                            Boolean Collate,
                            int Copies,
                            int FromPage,
                            int ToPage,
                            int PvId,
                            int DisplayLogo) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                // DisplayLogo goes straight to the service as part of the print query.
                List<sp_PrintCreditorByIdResult> _PaymentByCreditorPrint = srv.GeneratePaymentByCreditorPrint(PvId, DisplayLogo);
                if (_PaymentByCreditorPrint.Count > 0) {
                    List<sp_GetPaymentVoucherChqDetailsResult> _PaymentVoucherDet = srv.GetPaymentVoucherDetails(PvId);
                    DataTable _dt = DataHelper.ToDataTable(_PaymentByCreditorPrint);
                    DataTable _dtSub = DataHelper.ToDataTable(_PaymentVoucherDet);
                    crpt_PaymentByCreditorPrint _rpt = new crpt_PaymentByCreditorPrint();
                    _rpt.SetDataSource(_dt);
                    // The subreport is looked up by its file name. If that name is not found, the
                    // exception ends in the general catch below.
                    _rpt.Subreports["crpt_ReportPaymentPrint.rpt"].SetDataSource(_dtSub);
                    this.crv_PaymentByCreditor.ReportSource = _rpt;
                    crv_PaymentByCreditor.Refresh();
                    crv_PaymentByCreditor.RefreshReport();
                    Cursor.Current = Cursors.Default;
                    // ActionName is compared case-sensitively. Any value other than "Print" or
                    // "Email" just leaves the report shown in the viewer.
                    if (ActionName == "Print") {
                        _rpt.PrintOptions.PrinterName = PrinterName;
                        _rpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        _rpt.Dispose();
                    }
                    if (ActionName == "Email") {
                        string PaymentTo = "";
                        // Takes Paid_To from the last row. For example, a payee "X" gives "X
                        // PAYMENT.pdf" in the user's temp folder.
                        foreach (var p in _PaymentByCreditorPrint) {
                            PaymentTo = p.Paid_To;
                        }
                        var pdfPath = Path.Combine(Path.GetTempPath(), PaymentTo + " PAYMENT.pdf");
                        _rpt.ExportToDisk(ExportFormatType.PortableDocFormat, pdfPath);

                        // Starts Outlook when no OUTLOOK process is running, then counts the
                        // processes again before binding to Outlook through its ProgID.
                        if (Process.GetProcessesByName("OUTLOOK").Count().Equals(0)) {
                            Process.Start("outlook.exe");
                        }
                        Process[] process = Process.GetProcessesByName("OUTLOOK");
                        int Count = process.Length;
                        Microsoft.Office.Interop.Outlook.Application outlookApplication = null;
                        if (Count != 0) {
                            //Get instance of Outlook, since it is already opened
                            Type typeFromProgId = Type.GetTypeFromProgID("Outlook.Application");
                            outlookApplication = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(typeFromProgId, true);
                        }
                        // Creates a new mail item and attaches the exported PDF from the temp
                        // path.
                        MailItem item = outlookApplication.CreateItem(OlItemType.olMailItem);
                        item.Attachments.Add(pdfPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                      
                        // The temp PDF is deleted after it is attached, and the mail is then shown
                        // without blocking this form.
                        if (File.Exists(pdfPath)) {
                            File.Delete(pdfPath);
                        }
                        item.Display(false);
                    }
                } else {
                    MessageBox.Show("No data found for the selected Payment.");
                    this.DialogResult = DialogResult.Abort;
                    this.Close();
                }
            } catch (FaultException<MyFaultException> e) {
                Cursor.Current = Cursors.Default;
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
                if (e.Detail.AcessDenied) {
                    DataHelper.ShowAccessDeniedErrorMessage();
                } else {
                    DataHelper.LogInternalError();
                }
            } catch (System.Exception ex) {
                Cursor.Current = Cursors.Default;
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
         
        /// <summary>
        /// Disposes the form explicitly once it has closed.
        /// </summary>
        private void frm_PaymentByCreditorPrint_FormClosed(object sender, FormClosedEventArgs e) {
            this.Dispose();
        }
    }
}
