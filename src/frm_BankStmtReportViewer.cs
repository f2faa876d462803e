/*
 * Fetches a compressed bank statement from the service, unpacks it into a DataTable and shows it
 * in a Crystal Reports viewer, and prints it as well when asked. All of the work happens in the
 * constructor. It stores the print settings, then BindData calls the service and binds a fresh
 * crpt_BankStmt. For the "Print" action, BindData also sends the report to the named printer.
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
    public partial class frm_BankStmtReportViewer : Form
    {
        TELSATORClient srv;
        string PrinterName;
        Boolean Collate;
        Int32 Copies;
        Int32 FromPage;
        Int32 ToPage;

        public frm_BankStmtReportViewer(string actionName, string printerName, bool collate, Int32? copies, Int32? fromPage, Int32? toPage, List<string> data = null)
        {
            InitializeComponent();

            PrinterName = printerName;
            Collate = collate;
            // Preview passes nulls, which gives 1 copy and pages 0 to 0; PrintToPrinter treats 0
            // to 0 as all pages.
            Copies = copies ?? 1;
            FromPage = fromPage ?? 0;
            ToPage = toPage ?? 0;

            BindData(actionName, data);
        }

        private void frm_BankStmtReportViewer_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Data is [start date, end date, bank account id ("0" for all)].
        /// </summary>
        public void BindData(string ActionName, List<string> Data = null)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                DataTable res = new DataTable();
                // Data goes to the service unchanged, in the order the caller's FetchData builds
                // it.
                Byte[] compressedreport = srv.GenerateBankStmtReport(Data);
                res = DecompressBinaryClientData.ToObject(compressedreport);
                // Each call creates a new report instance that replaces the designer's one.
                crpt_BankStmt objrpt = new crpt_BankStmt();
                objrpt.SetDataSource(res);
                crv_BankStmt.ReportSource = objrpt;
                crv_BankStmt.Refresh();
                crv_BankStmt.RefreshReport();
                Cursor.Current = Cursors.Default;
                // Only the exact action "Print" prints; any other name, such as "Preview", just
                // displays the report.
                if (ActionName == "Print")
                {
                    objrpt.PrintOptions.PrinterName = PrinterName;
                    objrpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);

                    objrpt.Dispose();
                }
                // An empty byte array means the service found no rows. The message comes only
                // after binding and any printing.
                if (compressedreport.Count().Equals(0))
                {
                    System.Windows.Forms.MessageBox.Show("No data found for the selected Bank Statement", "Bank Statement");
                }
            }
            catch (FaultException<MyFaultException> exe)
            {
                Cursor.Current = Cursors.Default;
                // Both catches reset the cursor, because the reset above is skipped when the call
                // fails, and both set the form's result to Abort.
                this.DialogResult = DialogResult.Abort;
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, exe.Detail.ErrorMessage, exe.Detail.StackTraceMessage);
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

        private void frm_BankStmtReportViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
