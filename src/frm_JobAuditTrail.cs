/*
 * Shows the audit trail of one job in a read-only grid. The constructor makes the service client
 * once; BindJobAuditTable asks it for the job's entries, keeps the first ten and copies them into
 * a DataTable of display strings that is bound to the grid.
 */
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELSATOR
{
    public partial class frm_JobAuditTrail : Form
    {
        /// <summary>
        /// Stays null if the constructor's client setup throws, and BindJobAuditTable then fails on
        /// it.
        /// </summary>
        TELSATORClient srv = null;
        int DGVRowCount;
        private string _JobNumber;
        public frm_JobAuditTrail()
        {
            InitializeComponent();
            try
            {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
            }
            catch (Exception ex)
            {
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Shows the first 10 audit entries for the job in the grid. Exceptions are not caught
        /// here and go to the caller.
        /// </summary>
        public void BindJobAuditTable(string JobNumber)
        {
            _JobNumber = JobNumber;
            // Take(10) keeps the first ten entries in the order the service returns them; later
            // ones are not shown.
            List<TBL_AuditTrail> auditTrails = srv.GetJobAuditTrail(_JobNumber).Take(10).ToList();
            DGVRowCount = auditTrails.Count();
            // The data source must be dropped before Rows.Clear, which throws
            // InvalidOperationException on a data-bound grid; clearing columns removes those
            // generated by the last binding.
            dg_AuditTrail.DataSource = null;
            dg_AuditTrail.Columns.Clear();
            dg_AuditTrail.Rows.Clear();
            // With no entries the grid is left with no columns or rows.
            if (DGVRowCount > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Sr No.", typeof(string));
                dt.Columns.Add("Date", typeof(string));
                dt.Columns.Add("Time", typeof(string));
                dt.Columns.Add("Job No", typeof(string));
                dt.Columns.Add("Action", typeof(string));
                dt.Columns.Add("Field Name", typeof(string));
                dt.Columns.Add("Change From", typeof(string));
                dt.Columns.Add("Change To", typeof(string));
                dt.Columns.Add("Change By", typeof(string));

                // Numbering starts at 1 and counts only the rows shown.
                int SrNo = 1;
                foreach (TBL_AuditTrail auditTrail in auditTrails)
                {
                    // ActionDate fills both the day/month/year column and the 12-hour time column;
                    // PrimaryKey is shown under Job No.
                    dt.Rows.Add(SrNo++, auditTrail.ActionDate.ToString("dd/MM/yyyy"), auditTrail.ActionDate.ToString("h:mm:ss tt"), auditTrail.PrimaryKey, auditTrail.Action, auditTrail.FieldName, auditTrail.ChangeFrom, auditTrail.ChangeTo, auditTrail.ChangeBy);
                }
                dg_AuditTrail.DataSource = dt;
                dg_AuditTrail.ReadOnly = true;
                dg_AuditTrail.ClearSelection();
            }
        }
    }
}
