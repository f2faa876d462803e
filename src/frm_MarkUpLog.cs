/*
 * Shows a mark-up log for a date range in a grid and lets the user export or print that grid. On
 * load, the range defaults to seven days ago through yesterday and a search runs at once. Each
 * search formats the picker dates with Settings.DateFormat and calls LoadData. LoadData fetches
 * rows from the service using a new client and closes that client in finally. The Excel and Print
 * buttons are enabled only when binding leaves rows in the grid, and both click handlers check the
 * row count again before passing the grid on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceModel;
using System.Diagnostics;
using System.Xml.Serialization;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR {
    public partial class frm_MarkUpLog : Form {

        /// <summary>
        /// Replaced on every LoadData call and closed, or aborted, at the end of that call.
        /// </summary>
        TELSATORClient srv;

        public frm_MarkUpLog() {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the end date at or after the start date. The end value is raised first, then the
        /// end picker's minimum. For example, moving the start to the 10th while the end is the 8th
        /// moves the end to the 10th and blocks picking any earlier day.
        /// </summary>
        private void dtp_StartDate_ValueChanged(object sender, EventArgs e) {
            if (dtp_StartDate.Value > dtp_EndDate.Value) {
                dtp_EndDate.Value = dtp_StartDate.Value;
            }
            dtp_EndDate.MinDate = dtp_StartDate.Value;
        }

        /// <summary>
        /// Setting MaxDate to now on both pickers rules out future dates. If today is the 20th, the
        /// defaults give the 13th to the 19th. Setting the start value also fires its ValueChanged
        /// handler, which sets the end picker's minimum, before the first search runs with null
        /// arguments.
        /// </summary>
        private void frm_MarkUpLog_Load(object sender, EventArgs e) {
            WindowState = FormWindowState.Maximized;
            this.WindowState = FormWindowState.Maximized;
            dtp_StartDate.MaxDate = DateTime.Now;
            dtp_EndDate.MaxDate = DateTime.Now;
            dtp_StartDate.Value = DateTime.Now.AddDays(-7);
            dtp_EndDate.Value = DateTime.Now.AddDays(-1);
            SearchButton_Click(null, null);
        }

        private void frm_MarkUpLog_FormClosing(object sender, FormClosingEventArgs e) {
            this.Dispose();

        }
         
        /// <summary>
        /// An empty result clears the grid and disables export and print directly. A non-empty
        /// result is bound with AutoGenerateColumns off, so only the designer's columns show, and
        /// the DataBindingComplete handler then sets the buttons. The cursor is restored in every
        /// branch and catch.
        /// </summary>
        public void LoadData(string StartDate, string EndDate) {
            try {
                this.Cursor = Cursors.WaitCursor;
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                List<sp_GetMarkUpLogResult> markUpLogList = srv.GetMarkUpLog(StartDate, EndDate);
                if (markUpLogList.Count > 0) {
                    dgv_MarkUpLog.AutoGenerateColumns = false;
                    dgv_MarkUpLog.DataSource = DataHelper.ToDataTable(markUpLogList);
                    this.Cursor = Cursors.Default;
                } else {
                    DataHelper.ClearGrid(dgv_MarkUpLog);
                    this.Cursor = Cursors.Default;
                    btn_MarkUpLogExcel.Enabled = false;
                    btn_MarkUpLogPrint.Enabled = false;
                }
            } catch (FaultException<MyFaultException> e) {
                this.Cursor = Cursors.Default;
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
                if (e.Detail.AcessDenied) {
                    DataHelper.ShowAccessDeniedErrorMessage();
                } else {
                    DataHelper.LogInternalError();
                }
            } catch (Exception ex) {
                this.Cursor = Cursors.Default;
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            } finally {
                // Close can throw on a faulted channel. Abort then tears the channel down without
                // waiting for the service.
                if (srv != null) {
                    try {
                        srv.Close();
                    } catch {
                        srv.Abort();
                    }
                }
            }
        }

        /// <summary>
        /// Formats the dates the same way as a search. A date is passed as "" if IsValidDate
        /// rejects it. The final 0 is passed unchanged to PrintExportMarkUp.
        /// </summary>
        public void PrintMarkUpLog() {
            ExportMarkupLog summInvoice = new ExportMarkupLog();
            DateTime StdtVal;
            var StartDate = "";
            if (DataHelper.IsValidDate(dtp_StartDate.Value.Date.ToString(), out StdtVal)) {
                StartDate = dtp_StartDate.Value.Date.ToString(Settings.DateFormat);
            }
            DateTime EddtVal;
            var EndDate = "";
            if (DataHelper.IsValidDate(dtp_EndDate.Value.Date.ToString(), out EddtVal)) {
                EndDate = dtp_EndDate.Value.Date.ToString(Settings.DateFormat);
            }
            summInvoice.PrintExportMarkUp(dgv_MarkUpLog, StartDate, EndDate, 0);
        }

        public void ExportMarkupLog() {
            ExportMarkupLog summInvoice = new ExportMarkupLog();
            DateTime StdtVal;
            var StartDate = "";
            if (DataHelper.IsValidDate(dtp_StartDate.Value.Date.ToString(), out StdtVal)) {
                StartDate = dtp_StartDate.Value.Date.ToString(Settings.DateFormat);
            }
            DateTime EddtVal;
            var EndDate = "";
            if (DataHelper.IsValidDate(dtp_EndDate.Value.Date.ToString(), out EddtVal)) {
                EndDate = dtp_EndDate.Value.Date.ToString(Settings.DateFormat);
            }
            summInvoice.ExportToMarkUp(dgv_MarkUpLog, StartDate, EndDate, 0);
        }

        /// <summary>
        /// The picker values are DateTime, so both outer checks always pass. Only IsValidDate
        /// decides whether a date is sent formatted or as "".
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e) {
            var StartDate = "";
            DateTime StdtVal;
            if (dtp_StartDate.Value != null){
               if( DataHelper.IsValidDate(dtp_StartDate.Value.Date.ToString(), out StdtVal)){
                        StartDate = dtp_StartDate.Value.Date.ToString(Settings.DateFormat);
               }
            }
            var EndDate = "";
            DateTime EddtVal;
            if (dtp_EndDate.Value != null){
                if (DataHelper.IsValidDate(dtp_EndDate.Value.Date.ToString(), out EddtVal)){
                    EndDate = dtp_EndDate.Value.Date.ToString(Settings.DateFormat);
                }
            }
            LoadData(StartDate, EndDate);
        }

        /// <summary>
        /// Refuses to export an empty grid and shows a message instead.
        /// </summary>
        private void ExcelButton_Click(object sender, EventArgs e) {
            if (dgv_MarkUpLog.Rows.Count.Equals(0)) {
                MessageBox.Show("No data found to export..!");
            } else {
                ExportMarkupLog();
            }
        }

        private void PrintButton_Click(object sender, EventArgs e) {
            if (dgv_MarkUpLog.Rows.Count.Equals(0)) {
                MessageBox.Show("No data found to print..!");
            } else {
                PrintMarkUpLog();
            }
        }

        /// <summary>
        /// Runs after every bind, so the buttons follow the row count of the latest search.
        /// </summary>
        private void dgv_MarkUpLog_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            if (Convert.ToString(dgv_MarkUpLog.Rows.Count).Equals("0")) {
                btn_MarkUpLogExcel.Enabled = false;
                btn_MarkUpLogPrint.Enabled = false;
            } else {
                btn_MarkUpLogExcel.Enabled = true;
                btn_MarkUpLogPrint.Enabled = true;
            }
        }
    }

}
