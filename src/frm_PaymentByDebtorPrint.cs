/*
 * The constructor turns the nullable print settings into plain values and runs LoadData straight
 * away. LoadData asks the service for the voucher rows of one PvId; only when rows come back does
 * it fetch the cheque details. It binds the two lists as DataTables to the main report and its
 * subreport, then shows the result. For "Print" it sends the report to the chosen printer, and for
 * "Email" it exports a PDF and attaches it to a new Outlook mail. With no rows it shows a message,
 * sets DialogResult to Abort and closes; service faults and other exceptions are logged instead.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;
using System.Diagnostics;
using Microsoft.Office.Interop.Outlook;
using System.IO;
using CrystalDecisions.Shared;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR {
    /// <summary>
    /// Shows one debtor payment voucher as a Crystal report. Depending on ActionName it also
    /// prints the report or opens an Outlook mail with the report attached as a PDF.
    /// </summary>
    public partial class frm_PaymentByDebtorPrint : System.Windows.Forms.Form {
        TELSATORClient srv;

        /// <summary>
        /// For example, Copies null with FromPage 3 and ToPage null becomes 1 copy from page 3 to
        /// page 0.
        /// </summary>
        public frm_PaymentByDebtorPrint(string ActionName,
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

        private void frm_PaymentByDebtorPrint_Load(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Each call creates a new service client and a new report, so nothing from an earlier call
        /// is reused.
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
                // The row count of this list decides between showing the report and the no-data
                // path.
                List<sp_PrintDebtorByIdResult> _PaymentByDebtorPrint = srv.GeneratePaymentByDebtorPrint(PvId, DisplayLogo);
                if (_PaymentByDebtorPrint.Count > 0) {
                    List<sp_GetPaymentVoucherChqDetailsResult> _PaymentVoucherDet = srv.GetPaymentVoucherDetails(PvId);
                    DataTable _dt = DataHelper.ToDataTable(_PaymentByDebtorPrint);
                    DataTable _dtSub = DataHelper.ToDataTable(_PaymentVoucherDet);
                    crpt_PaymentByDebtorPrint _rpt = new crpt_PaymentByDebtorPrint();
                    _rpt.SetDataSource(_dt);
                    // The string must match the name of the subreport embedded in the report
                    // definition, and it receives the cheque detail rows.
                    _rpt.Subreports["crpt_ReportPaymentPrint.rpt"].SetDataSource(_dtSub);
                    this.crv_PaymentByDebtor.ReportSource = _rpt;
                    crv_PaymentByDebtor.Refresh();
                    crv_PaymentByDebtor.RefreshReport();
                    Cursor.Current = Cursors.Default;
                    if (ActionName == "Print") {
                        _rpt.PrintOptions.PrinterName = PrinterName;
                        _rpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        _rpt.Dispose();
                    }
                    // The Print and Email checks are separate, but an action can equal only one of
                    // the two strings.
                    if (ActionName == "Email") {
                        string PaymentTo = "";
                        // The loop keeps the Paid_To of the last row, so rows "A" then "B" name
                        // the file "B PAYMENT.pdf" in the user's temp folder.
                        foreach (var p in _PaymentByDebtorPrint) {
                            PaymentTo = p.Paid_To;
                        }
                        var pdfPath = Path.Combine(Path.GetTempPath(), PaymentTo + " PAYMENT.pdf");
                        _rpt.ExportToDisk(ExportFormatType.PortableDocFormat, pdfPath);

                        // Outlook is started only when no process named OUTLOOK is running, and
                        // the list is then read again.
                        if (Process.GetProcessesByName("OUTLOOK").Count().Equals(0)) {
                            Process.Start("outlook.exe");
                        }
                        Process[] process = Process.GetProcessesByName("OUTLOOK");
                        int Count = process.Length;
                        Microsoft.Office.Interop.Outlook.Application outlookApplication = null;
                        if (Count != 0) {
                            //Get instance of Outlook, since it is already opened
                            Type typeFromProgId = Type.GetTypeFromProgID("Outlook.Application");
                            // The instance is obtained through the "Outlook.Application" ProgID
                            // via COM.
                            outlookApplication = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(typeFromProgId, true);
                        }
                        MailItem item = outlookApplication.CreateItem(OlItemType.olMailItem);
                        // Missing.Value leaves the optional type, position and display name of the
                        // attachment at their defaults.
                        item.Attachments.Add(pdfPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                        // The temp PDF is deleted only after it has been added to the mail item.
                        if (File.Exists(pdfPath)) {
                            File.Delete(pdfPath);
                        }
                        // Passing false opens the mail window without blocking, so the user can
                        // address and send it.
                        item.Display(false);
                    }
                } else {
                    // The Abort result lets the caller see that there was nothing to show.
                    MessageBox.Show("No data found for the selected Payment.");
                    this.DialogResult = DialogResult.Abort;
                    this.Close();
                }
            } catch (FaultException<MyFaultException> e) {
                // Fault details include an access-denied flag that decides which message the user
                // gets.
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

        private void frm_PaymentByDebtorPrint_FormClosed(object sender, FormClosedEventArgs e) {
            // Disposing on close means a closed instance cannot be reopened.
            this.Dispose();
        }
    }
}
