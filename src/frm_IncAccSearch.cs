/*
 * Loads job income accounts from the service into a filterable grid and turns a double-clicked row
 * into a TBL_JobIncomeAccount stored in IncAcc before closing. The constructor binds the grid to a
 * BindingSource and turns on distinct-value filters. The Load handler then creates the client,
 * fills the source, and sizes or hides columns by position. Any load error is traced and reported
 * through DataHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceModel;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_IncAccSearch : Form
    {
        TELSATORClient srv;
        private BindingSource _source;
        public static frm_IncomeAccount frmIncomeIndex;
        public static frm_IncAccSearch frmIncomeSearch;
        /// <summary>
        /// The picked account; it is assigned only in the double-click handler, so it stays null if
        /// the form closes any other way.
        /// </summary>
        public TBL_JobIncomeAccount IncAcc;
        private DataGridView dgv_IncomeAccount;
        private DataGridFilterExtender _extender;
        private Label lbl_NumOfRows;
        private IContainer components = null;
        public frm_IncAccSearch()
        {
            InitializeComponent();
            _source = new BindingSource();
            ((DefaultGridFilterFactory)(_extender.FilterFactory)).CreateDistinctGridFilters = true;
            dgv_IncomeAccount.DataSource = _source;
        }
        private void frm_IncAccSearch_Load(object sender, EventArgs e)
        {
            try
            { 
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATORClient();
                // The behaviour is added before the first call so that it applies to
                // GetIncomeAccounts below.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                List<TBL_JobIncomeAccount> Income = srv.GetIncomeAccounts();
                string[] colName = new string[] { "JobIncTypeDesc", "Air", "Land", "Sea","Imp","Exp", "VATForDomestic", "VATForInternational" };               
                // The width and visibility settings below address columns by index 0 to 10, so the
                // table must have at least eleven columns in this order; otherwise the indexing
                // throws and the general catch handles it.
                _source.DataSource = DataHelper.ToUnSortedDataTable<TBL_JobIncomeAccount>(colName, Income);
                dgv_IncomeAccount.Columns[0].HeaderText = "Income Accounts";
                dgv_IncomeAccount.Columns[0].Width = 272;
                dgv_IncomeAccount.Columns[1].Width = 50;
                dgv_IncomeAccount.Columns[2].Width = 50;
                dgv_IncomeAccount.Columns[3].Width = 50;
                dgv_IncomeAccount.Columns[4].Width = 50;
                dgv_IncomeAccount.Columns[5].Width = 50;
                dgv_IncomeAccount.Columns[6].Width = 100;
                dgv_IncomeAccount.Columns[7].Width = 100;
                dgv_IncomeAccount.Columns[8].Visible = false;
                dgv_IncomeAccount.Columns[9].Visible = false;
                dgv_IncomeAccount.Columns[10].Visible = false;
                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_IncomeAccount.Rows.Count);

                // There is no finally block, so each catch below resets the cursor itself.
                Cursor.Current = Cursors.Default;
            }

            catch (FaultException<MyFaultException> myFault)
            {
                Cursor.Current = Cursors.Default;
                TraceListener tl = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tl, myFault.Detail.ErrorMessage, myFault.Detail.StackTraceMessage);

                // Only a fault flagged as access denied shows that message; every other service
                // fault is reported as an internal error.
                if (myFault.Detail.AcessDenied == true)
                { DataHelper.ShowAccessDeniedErrorMessage(); }
                else
                { DataHelper.LogInternalError(); }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                TraceListener tl = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tl, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }
        private void dgv_IncomeAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            DataGridViewRow row = new DataGridViewRow();
            // Leaves only when there is neither a real row nor a selection, for example a header
            // double-click with nothing selected.
            if (index < 0 && dgv_IncomeAccount.SelectedRows.Count == 0)
                return;
            IncAcc = new TBL_JobIncomeAccount();

            // A header double-click gives RowIndex -1, so the first selected row is used instead.
            if (index < 0)
            {
                row = dgv_IncomeAccount.SelectedRows[0];
            }
            else
            {
                row = dgv_IncomeAccount.Rows[index];
            }

            // The cells are read by column name, so these columns must exist in the bound table
            // even when hidden.
            IncAcc.JobIncTypeID = Convert.ToInt16(row.Cells["JobIncTypeID"].Value);
            IncAcc.JobIncTypeDesc = Convert.ToString(row.Cells["JobIncTypeDesc"].Value);
            IncAcc.Air = Convert.ToBoolean(row.Cells["Air"].Value);
            IncAcc.Land = Convert.ToBoolean(row.Cells["Land"].Value);
            IncAcc.Sea = Convert.ToBoolean(row.Cells["Sea"].Value);
            IncAcc.Imp = Convert.ToBoolean(row.Cells["Imp"].Value);
            IncAcc.Exp = Convert.ToBoolean(row.Cells["Exp"].Value);
            // An empty or DBNull cell gives an empty string and maps to null. Any other value is
            // unboxed straight to double, so the column must hold doubles; a stored 0.15 stays
            // 0.15.
            IncAcc.VATForDomestic = !string.IsNullOrEmpty(Convert.ToString(row.Cells["VATForDomestic"].Value)) ? (double?)row.Cells["VATForDomestic"].Value : null;
            IncAcc.VATForInternational = !string.IsNullOrEmpty(Convert.ToString(row.Cells["VATForInternational"].Value)) ? (double?)row.Cells["VATForInternational"].Value : null;

            // Closing raises FormClosed, which disposes the form, but IncAcc is still readable
            // afterwards.
            this.Close();
        }
        private void frm_IncAccSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing a form shown with ShowDialog does not dispose it, so this handler disposes
            // it.
            this.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base Form release its handles.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
