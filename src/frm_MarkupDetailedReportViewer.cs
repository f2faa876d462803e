/*
 * Fetches a compressed markup report from the service, unpacks it into a DataTable, binds it to a
 * Crystal report in the docked viewer, and prints it when asked. The constructor stores the print
 * settings before calling BindData, so those fields are ready when printing runs. Service faults
 * and other exceptions are logged through the trace listener and set the dialog result to Abort.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using TELSATOR.Exceptions;
using System.Data;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR
{
    public partial class frm_MarkupDetailedReportViewer : Form
    {
        TELSATORClient srv;
        string PrinterName;
        Boolean Collate;
        Int32 Copies;
        Int32 FromPage;
        Int32 ToPage;

        public frm_MarkupDetailedReportViewer(string actionName, string printerName, bool collate, Int32? copies, Int32? fromPage, Int32? toPage, List<string> data = null)
        {
            InitializeComponent();

            PrinterName = printerName;
            Collate = collate;
            // A null copy count becomes one, and null page bounds become zero; these values go
            // unchanged to PrintToPrinter.
            Copies = copies ?? 1;
            FromPage = fromPage ?? 0;
            ToPage = toPage ?? 0;
            

            // Binding runs inside the constructor, before the Load handler maximizes the window.
            BindData(actionName, data);
        }

        private void frm_MarkupDetailedReportViewer_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        public void BindData(string ActionName, List<string> Data = null)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A new client is created on each call, and the token behaviour is attached before
                // any request is sent.
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                DataTable res = new DataTable();
                Byte[] compressedreport = srv.GenerateMarkupReport(Data);
                res = DecompressBinaryClientData.ToObject(compressedreport);
                crpt_MarkupDetailed objrpt = new crpt_MarkupDetailed();
                objrpt.SetDataSource(res);
                crv_DMarkup.ReportSource = objrpt;
                crv_DMarkup.Refresh();
                crv_DMarkup.RefreshReport();
                Cursor.Current = Cursors.Default;
                // Only the exact string "Print" sends the report to the printer; any other action
                // name only displays it.
                if (ActionName == "Print")
                {
                    objrpt.PrintOptions.PrinterName = PrinterName;
                    objrpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                    
                    objrpt.Dispose();
                }
                // This check runs after binding and printing, so an empty result still reaches the
                // viewer before the message appears.
                if (compressedreport.Count().Equals(0))
                {
                    System.Windows.Forms.MessageBox.Show("No data found for the selected Markup", "Markup Report");
                }
            }
            catch (FaultException<MyFaultException> exe)
            {
                Cursor.Current = Cursors.Default;
                // Abort lets a caller that shows this form modally detect the failure.
                this.DialogResult = DialogResult.Abort;
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, exe.Detail.ErrorMessage, exe.Detail.StackTraceMessage);
                // Access-denied faults get their own message; every other fault takes the generic
                // internal-error path.
                if (exe.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                this.DialogResult = DialogResult.Abort;
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, e.Message, e.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void frm_MarkupDetailedReportViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
