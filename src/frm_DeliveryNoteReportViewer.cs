/*
 * Builds a delivery-note Crystal report for one job from two service calls, shows it in the docked
 * viewer and, when asked, prints it. The constructor runs LoadData right after
 * InitializeComponent, so the data is fetched before the form is shown. The header rows feed the
 * main report and the job document rows feed its named subreport. Service faults and any other
 * exception are logged to file and turned into a message instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TELSATOR.AuthorizeUserToken;

namespace TELSATOR
{
    public partial class frm_DeliveryNoteReportViewer : Form
    {
        /// <summary>
        /// Service client, replaced with a new one on every LoadData call.
        /// </summary>
        TELSATORClient srv;

        public frm_DeliveryNoteReportViewer(string ActionName, string PrinterName, bool Collate, int? Copies, int? FromPage,
            int? ToPage, int JobId, int DisplayLogo)
        {
            InitializeComponent();
            // Null print settings become 1 copy and pages 0 to 0; Crystal's PrintToPrinter treats
            // a start and end page of zero as the whole report.
            this.LoadData(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0, JobId, DisplayLogo);
        }

        private void frm_DeliveryNoteReportViewer_Load(object sender, EventArgs e)
        {
           
            this.WindowState = FormWindowState.Maximized;
        }
        //Funtion for Load Data
        public void  LoadData(string ActionName, string PrinterName, bool Collate, int Copies, int FromPage,
            int ToPage, int JobId, int DisplayLogo)
        {
            //General exception handler for the application
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Create endpoint object for message behaviour
                srv = new TELSATORClient();
                // The message behaviour has to be on the endpoint before the first service call
                // opens the channel.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                List<sp_PrintJobByIdResult> list1 = srv.GenerateDailyNoteJobByIdPrint(JobId, DisplayLogo);

                // With no header rows nothing else is fetched, and the viewer keeps the empty
                // report instance assigned by the designer.
                if (list1.Count > 0)
                {
                    List<TBL_JobDocDetail> list2 = srv.GetJobDocDetail(JobId);

                    DataTable dt = DataHelper.ToDataTable(list1);
                    DataTable dt2 = DataHelper.ToDataTable(list2);

                    crpt_DeliveryNote crpt = new crpt_DeliveryNote();
                    crpt.SetDataSource(dt);


                    // Set the source data table to the subreport definition
                    crpt.Subreports["crpt_DeliveryNoteJobDetailPrint.rpt"].SetDataSource(dt2);

                    this.crystalReportViewer.ReportSource = crpt;
                    this.crystalReportViewer.Refresh();
                    this.crystalReportViewer.RefreshReport();
                    Cursor.Current = Cursors.Default;
                    // Any other action name just leaves the report in the viewer as a preview.
                    if (ActionName == "Print")
                    {
                        crpt.PrintOptions.PrinterName = PrinterName;
                        crpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        // Disposed only after printing; in preview mode the viewer keeps using
                        // this report.
                        crpt.Dispose();
                    }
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


                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                //File logging
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void frm_DeliveryNoteReportViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form on close so its viewer and report are released.
            this.Dispose();
        }

        private void frm_DeliveryNoteReportViewer_Load_1(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
    }
}
