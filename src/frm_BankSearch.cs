/*
 * Lists the banks fetched from the service in a read-only, filterable grid and lets the user pick
 * one by double-clicking. Load creates the service client, attaches a message behaviour to its
 * endpoint, fetches the banks, binds them as a table and relabels the columns. A double-click
 * copies the row's id, name and abbreviation into the public bank field and closes the form.
 * Service faults and other exceptions are logged and shown through DataHelper rather than
 * rethrown.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using TELSATOR.Exceptions;
using System.Collections.Generic;

namespace TELSATOR
{
    public partial class frm_BankSearch : Form
    {
        /// <summary>
        /// This client is created in Load and used only there.
        /// </summary>
        TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// Set only by a double-click. It stays null when the dialog is closed any other way, and
        /// the caller tests for null.
        /// </summary>
        public TELSATOR_Service.TBL_Bank bank;

        public frm_BankSearch()
        {
            // This runs before the cast because InitializeComponent creates _extender; the cast
            // only works if the extender keeps its default filter factory.
            InitializeComponent();
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
        }

        private void frm_BankSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATOR_Service.TELSATORClient();
                // The behaviour is added before GetBank, the client's first call, so that call
                // goes through it.
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                List<TELSATOR_Service.sp_TBL_Bank_GetResult> banks = srv.GetBank();
                dgv_Bank.DataSource = DataHelper.ToDataTable(banks);

                // Columns by position: ExtensionData, BankAbbr, BankId, BankName.
                dgv_Bank.Columns[0].Visible = false;
                // These indexes must match the bound table's column order; the cells are read by
                // name later, so hiding does not affect the double-click.
                dgv_Bank.Columns[2].Visible = false;
                dgv_Bank.Columns[1].HeaderText = "Abbreviation";
                dgv_Bank.Columns[3].Width = 300;
                dgv_Bank.Columns[3].HeaderText = "Bank Name";
                // With user row adding disabled, Rows.Count has no blank new row, so 12 banks show
                // as "12 Row(s)".
                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_Bank.Rows.Count);

                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exc)
            {
                Cursor.Current = Cursors.Default;
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Detail.ErrorMessage, exc.Detail.StackTraceMessage);
                // Only a fault flagged as access denied gets the access message; any other fault
                // is reported as an internal error.
                if (exc.Detail.AcessDenied == true)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception exc)
            {
                Cursor.Current = Cursors.Default;
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Message, exc.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void dgv_Bank_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            DataGridViewRow dgvrow = new DataGridViewRow();
            bank = new TELSATOR_Service.TBL_Bank();

            // A header double-click gives RowIndex -1, so the row comes from the selection;
            // MultiSelect is off, so there is at most one selected row.
            if (index < 0)
            {
                dgvrow = dgv_Bank.SelectedRows[0];
            }
            else
            {
                dgvrow = dgv_Bank.Rows[index];
            }

            bank.BankId = Convert.ToInt32(dgvrow.Cells["BankId"].Value);
            bank.BankName = Convert.ToString(dgvrow.Cells["BankName"].Value);
            bank.BankAbbr = Convert.ToString(dgvrow.Cells["BankAbbr"].Value);

            this.Close();
        }

        private void frm_BankSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself as soon as it closes, but the bank field set before Close
            // remains readable.
            base.Dispose();
        }
    }
}
