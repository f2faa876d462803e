/*
 * Lets the user pick an account from a filterable grid and hands the choice back to the caller
 * through public fields. The caller sets the source with GetRecById before the form loads, because
 * Load reads it once to choose which service query fills the grid. A double-click stores that
 * row's customer name and id into CustomerName and GenInfoId and closes the form. Service faults
 * and other exceptions are logged through the trace listener and reported with a message, and the
 * grid then stays unfilled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_ReceiptFromBank : Form
    {
        private DataGridView dgv_ReceiptFrom;
        private DataGridFilterExtender _extender;
        private Panel pnl_RowNo;
        private Label lbl_NumOfRows;
        private BindingSource _source;
        private TELSATORClient srv;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public frm_ReceiptFromBank()
        {
            InitializeComponent();

            CustomerName = "";
            GenInfoId = 0;
            RecById = 0;
            _source = new BindingSource();
            ((DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
            dgv_ReceiptFrom.DataSource = _source;
        }

        public string CustomerName;
        public int GenInfoId;
        int RecById;

        public void GetRecById(int id)
        {
            // Load reads this value once: 1 selects invoice accounts, 2 job accounts and 4 both,
            // while any other value leaves the list null.
            RecById = id;
        }

        private void frm_ReceiptFromBank_Load(object sender, EventArgs e)
        {
            try
            {
                srv = new TELSATORClient();
                // The behaviour is added before the first service call, so every request made
                // through this client passes through it.
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                List<Account> acc = new List<Account>();
                if (RecById == 1)
                    acc = srv.GetAccountFromInvoice();
                else if (RecById == 2)
                    acc = srv.GetAccountFromJob();
                else if (RecById == 4)
                    acc = srv.GetAccountFromJobNInvoice();
                else
                    acc = null;
                _source.DataSource = DataHelper.ToDataTable<Account>(acc);
                // Columns are hidden by position, so this depends on the column order that
                // ToDataTable produces from Account; of the first six, only index 3 stays visible
                // and gets a readable header.
                dgv_ReceiptFrom.Columns[0].Visible = false;
                dgv_ReceiptFrom.Columns[1].Visible = false;
                dgv_ReceiptFrom.Columns[2].Visible = false;
                dgv_ReceiptFrom.Columns[4].Visible = false;
                dgv_ReceiptFrom.Columns[5].Visible = false;
                dgv_ReceiptFrom.Columns[3].HeaderText = "Account Name";
                lbl_NumOfRows.Text = String.Format("{0} Row(s)", dgv_ReceiptFrom.Rows.Count);
            }
            catch (FaultException<MyFaultException> fex)
            {
                var eventLog = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(eventLog, fex.Detail.ErrorMessage, fex.Detail.StackTraceMessage);

                // The fault detail decides the message: access denied gets its own message, and
                // any other fault goes to the internal-error handler.
                if (fex.Detail.AcessDenied)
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
                var eventLog = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(eventLog, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        private void dgv_ReceiptFrom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            DataGridViewRow z = new DataGridViewRow();
            // A negative row index comes from double-clicking a header, so the first selected row
            // is used instead.
            if (i < 0)
                z = dgv_ReceiptFrom.SelectedRows[0];
            else
                z = dgv_ReceiptFrom.Rows[i];

            // Cells are read by column name, including hidden ones, and the caller reads these
            // fields after Close.
            CustomerName = Convert.ToString(z.Cells["CustomerName"].Value);
            GenInfoId = Convert.ToInt32(z.Cells["GenInfoId"].Value);
            Close();
            
        }

        private void frm_ReceiptFromBank_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }
    }
}
