/*
 * Loads an office-expense payment voucher and its cheque details from the service and shows them
 * as a Crystal report with a subreport. Depending on the action name, it then prints the report or
 * hands it to Outlook as a PDF attachment. LoadData runs from the constructor, so the report is
 * built before the form is shown. When the voucher has no header rows, the user is told and the
 * form sets Abort and closes. Service faults and other exceptions are logged to file and shown as
 * an access-denied or internal-error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System.ServiceModel;
using TELSATOR.AuthorizeUserToken;

namespace TELSATOR
{
    public partial class frm_PaymentByOfficeExpPrint : Form
    {
        TELSATORClient srv;

        /// <summary>
        /// Null Copies becomes 1 and null page bounds become 0; with both pages at 0, Crystal
        /// prints the whole report.
        /// </summary>
        public frm_PaymentByOfficeExpPrint(string ActionName, string PrinterName, bool Collate, int? Copies, int? FromPage, int? ToPage, int PvId, int DisplayLogo)
        {
            InitializeComponent();
            // Open header record for print, both for printing and emailing

            this.LoadData(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0, PvId, DisplayLogo);

        }

        private void frm_PaymentByOfficeExpPrint_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        //Function for Load Data
        public void LoadData(string ActionName, string PrinterName, bool Collate, int Copies, int FromPage, int ToPage, int PvId, int DisplayLogo)
        {
            //General exception handler for the application
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor is set before the try, and the main path and both catch blocks put
            // it back to default.
            try
            {
                // Create endpoint object for message behaviour
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                List<sp_PrintOfficeExpByIdResult> list1 = srv.GeneratePaymentByOfficeExpPrint(PvId, DisplayLogo);

                // Detail rows are only requested when the header query found the voucher.
                if (list1.Count > 0)
                {
                    // Call get voucher details
                    List<sp_GetPaymentVoucherChqDetailsResult> list2 = srv.GetPaymentVoucherDetails(PvId);

                    // Convert Header result structure to data table
                    DataTable dt = DataHelper.ToDataTable(list1);

                    // Convert Voucher Details result structure to data table
                    DataTable dt2 = DataHelper.ToDataTable(list2);

                    // get header record
                    crpt_PaymentByOfficeExpPrint crpt = new crpt_PaymentByOfficeExpPrint();
                    crpt.SetDataSource(dt);


                    // get voucher detail record and set as subreport source
                    crpt.Subreports["crpt_ReportPaymentPrint.rpt"].SetDataSource(dt2);

                    this.crv_PaymentByOfficeExp.ReportSource = crpt;
                    this.crv_PaymentByOfficeExp.Refresh();
                    this.crv_PaymentByOfficeExp.RefreshReport();
                    Cursor.Current = Cursors.Default;
                    // "Print" and "Email" are checked separately; any other value only previews.
                    if (ActionName == "Print")
                    {
                        // Call print function
                        crpt.PrintOptions.PrinterName = PrinterName;
                        crpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        crpt.Dispose();
                    }
                    if (ActionName == "Email")
                    {
                        string supplierName = "";
                        // The loop keeps the last row's PaidTo, so rows paid to "A" and then "B"
                        // give "B PAYMENT.pdf".
                        foreach (var item in list1)
                        {
                            supplierName = item.PaidTo;
                        }
                        string FileName = supplierName + " PAYMENT.pdf";
                        string FilePath = Path.Combine(Path.GetTempPath(), FileName);
                        crpt.ExportToDisk(ExportFormatType.PortableDocFormat, FilePath);

                        // If no OUTLOOK process is running, Outlook is started before the COM
                        // object is requested.
                        if (Process.GetProcessesByName("OUTLOOK").Count().Equals(0))
                        {
                            {
                                Process.Start("outlook.exe");
                            }
                        }
                        // The process list is read again after the start attempt; only a non-empty
                        // list leads to creating the Outlook.Application COM object from its
                        // ProgID.
                        Process[] process = Process.GetProcessesByName("OUTLOOK");
                        int num2 = process.Length;
                        dynamic application = null;
                        if (num2 != 0)
                        {
                            Type typeFromProgID = Type.GetTypeFromProgID("Outlook.Application");
                            application = Activator.CreateInstance(typeFromProgID, true);
                        }
                        // Creates a new mail item through late binding, which is why application
                        // and item1 are dynamic.
                        dynamic item1 = application.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        item1.Attachments.Add(FilePath, Missing.Value, Missing.Value, Missing.Value);

                        // The temporary PDF is deleted only after Attachments.Add has copied it
                        // into the mail item; deleting it earlier would leave nothing to attach.
                        if (File.Exists(FilePath))
                        { File.Delete(FilePath); }
                        // Display(false) opens the mail window without blocking, so the user
                        // addresses and sends it.
                        item1.Display(false);
                    }
                }
                else
                {
                    MessageBox.Show("No data found for the selected Payment.");
                    // Abort tells the caller that no report was produced.
                    this.DialogResult = DialogResult.Abort;
                    this.Close();
                }
            }
            catch (FaultException<MyFaultException> ex)
            {

                //To log error in database
                Cursor.Current = Cursors.Default;

                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                //File logging
                EquiTraceListner.WriteError(myListener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                // Access-denied faults get their own message; every other service fault is
                // reported as an internal error.
                if (ex.Detail.AcessDenied == true)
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
                //To log error in database
                Cursor.Current = Cursors.Default;

                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                //File logging
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void frm_PaymentByOfficeExpPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form on close so its viewer and report are released.
            this.Dispose();
        }
    }
}
