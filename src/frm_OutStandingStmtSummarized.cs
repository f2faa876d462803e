/*
 * Loads the summarized outstanding statement from the TELSATOR service into a Crystal report and
 * then, depending on the action name, shows, prints or e-mails it. The constructor stores the
 * print settings and calls BindData at once, so printing or the e-mail draft happens while the
 * form is being constructed. BindData decompresses the service's bytes into a DataTable, binds it
 * to a new report in the viewer, and prints the report or exports it as a PDF attached to a new
 * Outlook mail item. Load only maximizes the window, and FormClosed disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using TELSATOR.TELSATOR_Service;
using System.ServiceModel;
using Microsoft.Office.Interop.Outlook;
using System.Diagnostics;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_OutStandingStmtSummarized : Form
    {
        TELSATOR.TELSATOR_Service.TELSATORClient srv = null;
        string PrinterName = "";
        /// <summary>
        /// Print settings used only by the Print action. They are set from the constructor
        /// arguments before BindData runs.
        /// </summary>
        bool Collate = false;
        Int32 Copies = 1;
        Int32 FromPage = 0;
        Int32 ToPage = 0;

        /// <summary>
        /// Null copies default to 1, and null page bounds default to 0. data is passed to the
        /// service as the report's input list.
        /// </summary>
        public frm_OutStandingStmtSummarized(string actionName, string printerName, bool collate, int? copies, int? fromPage, int? toPage, List<string> data = null)
        {
            InitializeComponent();
            this.PrinterName = printerName;
            this.Collate = collate;
            this.Copies = copies ?? 1;
            this.FromPage = fromPage ?? 0;
            this.ToPage = toPage ?? 0;
            this.BindData(actionName, data);
        }

        private void frm_OutStandingStmtSummarized_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        public void BindData(string ActionName, List<string> Data = null)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                DataTable dataTable = new DataTable();

                // The second argument is always false here. The returned bytes are turned back
                // into a DataTable by DecompressBinaryClientData.ToObject.
                byte[] compressedData = srv.GenerateOutStandingSReport(Data, false);
                dataTable = DecompressBinaryClientData.ToObject(compressedData);
                if (dataTable.Rows.Count > 0)
                {
                    DataTable AgingstmttAdd = dataTable;
                    // A new report instance is filled and replaces the viewer's design-time report
                    // source.
                    crpt_OutStandingStmtSummarized doc = new crpt_OutStandingStmtSummarized();
                    doc.SetDataSource(AgingstmttAdd);
                    crv_OutStandingStmtSummarized.ReportSource = doc;
                    crv_OutStandingStmtSummarized.Refresh();
                    crv_OutStandingStmtSummarized.RefreshReport();
                    Cursor.Current = Cursors.Default;
                    // The action names are compared case-sensitively. Any name other than "Print"
                    // or "Email" just leaves the report in the viewer.
                    if (ActionName == "Print")
                    {
                        doc.PrintOptions.PrinterName = PrinterName;
                        doc.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        doc.Dispose();
                    }
                    if (ActionName == "Email")
                    {
                        string InvoiceTo = "";
                        // Each pass overwrites InvoiceTo, so the file name takes the Invoice_to
                        // value of the last row. For example, a last row of "X" gives "X
                        // OUTSTANDING STATEMENT.pdf" in the temp folder.
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            InvoiceTo = dataTable.Rows[i].Field<string>("Invoice_to");
                        }
                        string pdfpath = Path.Combine(System.IO.Path.GetTempPath(), InvoiceTo + " OUTSTANDING STATEMENT.pdf");
                        doc.ExportToDisk(ExportFormatType.PortableDocFormat, pdfpath);
                        System.Diagnostics.Process[] oProcess;
                        // If an OUTLOOK process is running, an Application object is obtained
                        // through the Outlook.Application ProgID. Otherwise a new Application is
                        // created directly.
                        oProcess = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
                        int iCount = oProcess.Length;
                        Microsoft.Office.Interop.Outlook.Application oApp = null;
                        if (iCount != 0)
                        {
                            Type oOutlookType = Type.GetTypeFromProgID("Outlook.Application");
                            oApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(oOutlookType, true);
                        }
                        else
                        {
                            oApp = new Microsoft.Office.Interop.Outlook.Application();
                        }
                        Microsoft.Office.Interop.Outlook.MailItem oMailItem = oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        oMailItem.Attachments.Add(pdfpath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        // The temporary PDF is deleted right after being attached and before the
                        // draft is displayed.
                        if (File.Exists(pdfpath))
                        {
                            File.Delete(pdfpath);
                        }

                        // Display(false) opens the draft without blocking this form.
                        oMailItem.Display(false);
                    }
                }
                else
                {
                    // With no rows, Print and other actions show a message and set DialogResult to
                    // Abort. Email ends silently.
                    if (ActionName != "Email")
                    {
                        MessageBox.Show("No data found for the selected Summarized Outstanding Statement", "Summarized Outstanding Statement Report");
                        this.DialogResult = DialogResult.Abort;
                    }
                }
            }
            catch (FaultException<TELSATOR.TELSATOR_Service.MyFaultException> ex)
            {
                // Both catches set DialogResult to Abort, log the error and call
                // DataHelper.SpExecution with the report's name.
                Cursor.Current = Cursors.Default;
                this.DialogResult = DialogResult.Abort;
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                DataHelper.SpExecution("OutStandingSummarized");
            }
            catch (System.Exception ex)
            {
                Cursor.Current = Cursors.Default;
                this.DialogResult = DialogResult.Abort;
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                DataHelper.SpExecution("OutStandingSummarized");
            }
        }

        private void frm_OutStandingStmtSummarized_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
