/*
 * Lists creditor accounts when constructed with 1, or debtor accounts when constructed with 2,
 * fetched from the TELSATOR service into a filterable grid; any other number leaves the grid
 * empty. Double-clicking a row copies its Customer and GenInfoId values into the public
 * Accountname and GenInfoId fields and closes the form. The form then disposes itself, so callers
 * read those fields after it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.ServiceModel;
using System.Linq;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;

namespace TELSATOR
{
    public partial class frm_PaymentAlert : Form
    {
        private TELSATORClient srv;

        private System.Windows.Forms.BindingSource _source;
        private int TypeId;
        public string Accountname;
        public int GenInfoId;

        private DataGridFilterExtender _extender;

        public frm_PaymentAlert(int ID)
        {
            InitializeComponent();
            _source = new BindingSource();

            (this._extender.FilterFactory as DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_PayDropdown.DataSource = _source;
            TypeId = ID;
        }

        #region Events

        private void frm_PaymentDropdown_Load(object sender, EventArgs e)
        {
            try
            {
                srv = new TELSATORClient();
                // Added before the first service call, since endpoint behaviours take effect when
                // the channel opens.
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                if (TypeId == 1)
                {
                    List<sp_PaymentByCreditorResult> c = srv.CreditorList();
                    _source.DataSource = c.ToDataTable();
                    // Column positions follow the table built by ToDataTable. Columns 0 and 2 are
                    // hidden, column 1 gets the header, and the label shows the list's count, for
                    // example "42 Row(s)".
                    dgv_PayDropdown.Columns[0].Visible = false;
                    dgv_PayDropdown.Columns[1].HeaderText = "Account Name";
                    dgv_PayDropdown.Columns[2].Visible = false;
                    lbl_NumOfRows.Text = string.Format("{0} Row(s)", c.Count);
                }

                if (TypeId == 2)
                {
                    List<sp_PaymentByDebtorResult> c = srv.DebtorList();
                    _source.DataSource = c.ToDataTable();
                    dgv_PayDropdown.Columns[0].Visible = false;
                    dgv_PayDropdown.Columns[1].HeaderText = "Account Name";
                    dgv_PayDropdown.Columns[2].Visible = false;
                    lbl_NumOfRows.Text = string.Format("{0} Row(s)", c.Count);
                }
            }
            catch (FaultException<MyFaultException> fe)
            {
                // This typed catch must come before the general one. A fault flagged AcessDenied
                // shows the access message, and any other fault is logged as an internal error.
                var TELSATORTrace = Exceptions.DranorixTraceListner.Listener();
                Exceptions.DranorixTraceListner.WriteError(TELSATORTrace, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);

                if (fe.Detail.AcessDenied)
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
                var TELSATORTrace = Exceptions.DranorixTraceListner.Listener();
                Exceptions.DranorixTraceListner.WriteError(TELSATORTrace, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }


        private void dgv_PayDropdown_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int RowIdx = e.RowIndex;
            DataGridViewRow dgr = new DataGridViewRow();

            // A row index of -1 means the header was double-clicked, so the first selected row is
            // used instead, which requires a selection.
            if (RowIdx < 0)
            {
                dgr = dgv_PayDropdown.SelectedRows[0];
            }
            else
            {
                dgr = dgv_PayDropdown.Rows[RowIdx];
            }

            // Convert yields an empty string for a null Customer and 0 for a null id.
            Accountname = Convert.ToString(dgr.Cells["Customer"].Value);
            GenInfoId = Convert.ToInt32(dgr.Cells["GenInfoId"].Value);
            Close();
        }

        #endregion

        private void frm_PaymentDropdown_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
    }
}
