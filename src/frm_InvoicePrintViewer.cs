/*
 * Builds the invoice report for the given job ids, then prints it, sends it as a PDF attachment in
 * a new Outlook mail, or only shows it. The constructor calls BindData after replacing null page
 * and copy arguments with defaults. BindData fetches the invoice rows; only when there are rows
 * does it fetch the two cheque sets. It binds all three as DataTables to the report and its two
 * subreports and places the report in the viewer. "Print" and "Email" are the only action names
 * that do more than display. Any exception is logged, the form's DialogResult is set to Abort, and
 * the form disposes itself when it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.ServiceModel;

namespace TELSATOR
{
    public partial class frm_InvoicePrintViewer : Form
    {
        #region Attributes
        /// <summary>
        /// Created anew by each BindData call, with the token behaviour attached.
        /// </summary>
        TELSATORClient srv;
        #endregion

        //Constructor
        public frm_InvoicePrintViewer(string ActionName, string PrinterName, bool Collate, int? Copies, int? FromPage, int? ToPage, List<int> JobIds, int DisplayLogo)
        {
            InitializeComponent();
            // A null copy count becomes 1; null page bounds become 0 before being passed on to
            // PrintToPrinter.
            BindData(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0,JobIds,DisplayLogo);
        }

        private void frm_InvoicePrint_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        public void BindData(string ActionName, string PrinterName, bool Collate, int Copies, int FromPage, int ToPage, List<int> JobIds, int DisplayLogo)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATOR.TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                // An empty result skips every later step and only shows the no-data message.
                List<sp_GetInvoicePrintDetailsResult> result = srv.GenerateInvoicePrint(JobIds, DisplayLogo);
                if (result.Count() > 0)
                {
                    // Both cheque queries use the same job ids as the invoice query.
                    List<sp_GetInvoicePrintChqDetailsResult> ChqResult = srv.GetInvoiceChqPrint(JobIds);
                    List<sp_PaymentPrintChqDetailsResult> PayChqResult = srv.GetPaymentChqPrint(JobIds);

                    DataTable dt = DataHelper.ToDataTable(result);
                    DataTable dtChq = DataHelper.ToDataTable(ChqResult);
                    DataTable dtPayChq = DataHelper.ToDataTable(PayChqResult);

                    crpt_InvoicePrint cr = new crpt_InvoicePrint();
                    cr.SetDataSource(dt);
                    // These subreport names must match the names inside the report; a missing name
                    // throws and falls to the general catch.
                    cr.Subreports["crpt_InvoiceChqPrints.rpt"].SetDataSource(dtChq);
                    cr.Subreports["crpt_PaymentChqPrint.rpt"].SetDataSource(dtPayChq);
                    this.crv_InvoicePrint.ReportSource = cr;
                    crv_InvoicePrint.Refresh();
                    crv_InvoicePrint.RefreshReport();
                    // The wait cursor ends once the viewer holds the report, before any printing
                    // or email work starts.
                    Cursor.Current = Cursors.Default;

                    if (ActionName == "Print")
                    {
                        cr.PrintOptions.PrinterName = PrinterName;
                        cr.PrintToPrinter(Copies, Collate, FromPage, ToPage);

                        // The report object is disposed after printing while the viewer's
                        // ReportSource still refers to it.
                        cr.Dispose();
                    }

                    if (ActionName == "Email")
                    {
                        string customerName = "";
                        // The loop keeps the last row's customer; with rows for A then B the file
                        // is named "B INVOICE.pdf".
                        foreach (sp_GetInvoicePrintDetailsResult INVResult in result)
                        {
                            customerName = INVResult.Customer;
                        }

                        string invPath = System.IO.Path.Combine(Path.GetTempPath(), customerName + " INVOICE.pdf");
                        cr.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, invPath);

                        // Starts Outlook only when no process named OUTLOOK exists.
                        if (Process.GetProcessesByName("OUTLOOK").Count().Equals(0))
                        {
                            Process p = Process.Start("outlook.exe");
                        }

                        int instanceCount = Process.GetProcessesByName("OUTLOOK").Length;
                        Microsoft.Office.Interop.Outlook.Application outlookApp = null;

                        // The COM application object is created only when the fresh process count
                        // is non-zero.
                        if (instanceCount != 0)
                        {
                            Type objApptype = Type.GetTypeFromProgID("Outlook.Application");
                            outlookApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(objApptype, true);
                        }

                        Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                        mailItem.Attachments.Add(invPath, Type.Missing, Type.Missing, Type.Missing);

                        // The temporary PDF is deleted after it has been added to the mail item.
                        if (System.IO.File.Exists(invPath))
                        {
                            System.IO.File.Delete(invPath);
                        }

                        // Display(false) opens the mail without blocking this form.
                        mailItem.Display(false);
                    }
                }
                else
                {
                    MessageBox.Show("No data found for the selected Invoice", "Invoice Print");
                }
            }
            catch (FaultException<MyFaultException> e)
            {
                Cursor.Current = Cursors.Default;
                // Both catch blocks set Abort as this form's result after restoring the cursor.
                this.DialogResult = DialogResult.Abort;
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listner, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);

                if (e.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception e1)
            {
                Cursor.Current = Cursors.Default;
                this.DialogResult = DialogResult.Abort;
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listner, e1.Message, e1.StackTrace);

                DataHelper.LogInternalError();
            }
        }

        private void frm_InvoicePrintViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form disposes it, so an instance cannot be shown again after it closes.
            this.Dispose();
        }
    }
}
