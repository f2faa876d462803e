/*
 * Builds one proforma invoice report covering a list of job ids and shows it in the viewer.
 * Depending on the action name, it also prints the report or opens an Outlook mail with it
 * attached as a PDF. BindData runs inside the constructor and puts all rows from a single service
 * call into the report's data source, with no subreport. When the service returns no rows the user
 * sees a message, and the viewer keeps the designer's report. Failures set the dialog result to
 * Abort, are logged to file and are shown as an access-denied or internal-error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using CrystalDecisions.Shared;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using TELSATOR.AuthorizeUserToken;

namespace TELSATOR
{
    public partial class frm_ProformaInvoicePrintViewer : Form
    {
        TELSATORClient srv;

        public frm_ProformaInvoicePrintViewer(string ActionName, string PrinterName, bool Collate,
            int? Copies, int? FromPage, int? ToPage, List<int> JobIds, int DisplayLogo)
        {
            InitializeComponent();
            // Null Copies becomes 1 and null page bounds become 0, which PrintToPrinter reads as
            // all pages.
            this.BindData(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0,
                ToPage ?? 0, JobIds, DisplayLogo);
        }

        private void frm_ProformaInvoicePrintViewer_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

      //Function for Load Data
        public void BindData(string ActionName, string PrinterName, bool Collate, int Copies, int FromPage,
            int ToPage, List<int> JobIds, int DisplayLogo)
        {
            //General exception handler for the application
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Create endpoint object for message behaviour
                srv = new TELSATORClient();
                // The behaviour must be added before the service call below opens the channel.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                // All ids go in one request, so the rows for every job land in one table and one
                // report.
                List<sp_GetProformaInvoicePrintDetailsResult> PrintDetails = srv.GenerateProformaInvoicePrint(JobIds, DisplayLogo);
                if (PrintDetails.Count() > 0)
                {
                    DataTable dt = DataHelper.ToDataTable(PrintDetails);
                    crpt_ProformaInvoicePrint crpt = new crpt_ProformaInvoicePrint();
                    crpt.SetDataSource(dt);
                    this.crv_ProformaInvoice.ReportSource = crpt;
                    this.crv_ProformaInvoice.Refresh();
                    this.crv_ProformaInvoice.RefreshReport();
                    Cursor.Current = Cursors.Default;
                    // If for printing
                    if (ActionName == "Print")
                    {
                        crpt.PrintOptions.PrinterName = PrinterName;
                        crpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        // Disposed only after printing, because in preview the viewer still holds
                        // this report.
                        crpt.Dispose();
                    }
                    // If for emailling
                    if (ActionName == "Email")
                    {
                        string supplierName = "";
                        // The last row's Customer names the file: rows for customers "X" then "Y"
                        // give "Y INVOICE.pdf".
                        foreach (var item in PrintDetails)
                        {
                            supplierName = item.Customer;
                        }
                        string FileName = supplierName + " INVOICE.pdf";
                        string FilePath = Path.Combine(Path.GetTempPath(), FileName);
                        crpt.ExportToDisk(ExportFormatType.PortableDocFormat, FilePath);
                        // If no OUTLOOK process is found, Outlook is launched before the process
                        // list is checked again.
                        if (System.Diagnostics.Process.GetProcessesByName("OUTLOOK").Count().Equals(0))
                        {
                            {
                                System.Diagnostics.Process.Start("outlook.exe");
                            }
                        }
                        Process[] process = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
                        int num2 = process.Length;
                        dynamic application = null;
                        // The Outlook.Application COM object is created only when an OUTLOOK
                        // process is found on the second check.
                        if (num2 != 0)
                        {
                            Type typeFromProgID = Type.GetTypeFromProgID("Outlook.Application");
                            application = Activator.CreateInstance(typeFromProgID, true);
                        }
                        dynamic item1 = application.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        item1.Attachments.Add(FilePath, Missing.Value, Missing.Value, System.Reflection.Missing.Value);
                        // The temporary PDF is removed only after it has been added to the mail
                        // item.
                        if (File.Exists(FilePath))
                        { File.Delete(FilePath); }
                        // Shows the mail without blocking, so the user still has to address and
                        // send it.
                        item1.Display(false);
                    }
                }
                else
                {
                    // On empty data only a message is shown; DialogResult is left unchanged here,
                    // unlike in the catch blocks.
                    MessageBox.Show("No data found for the selected Invoice", "Invoice Print");
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                //To log error in database
                Cursor.Current = Cursors.Default;

                // Abort lets the caller tell a failed load apart from a normal close.
                this.DialogResult = DialogResult.Abort;

                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                //File logging
                EquiTraceListner.WriteError(myListener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                //To check if the error occurred from oprating outside permission and handle the error message
                if (ex.Detail.AcessDenied == true)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            //General exception handler
            catch (System.Exception ex)
            {
                Cursor.Current = Cursors.Default;

                this.DialogResult = DialogResult.Abort;

                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                //File logging
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

    }
}
