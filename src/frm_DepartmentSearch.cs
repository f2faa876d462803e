/*
 * Lists departments from the service in a read-only, filterable grid and lets the user pick one by
 * double-clicking. The constructor binds the grid to one BindingSource, and the Load handler
 * creates the client, fetches the departments and fills that source. The double-click handler
 * copies DeptId and DeptName into the public dept field and closes the form, which then disposes
 * itself; dept stays null unless a row was picked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_DepartmentSearch : Form
    {
        BindingSource _source = null;
        TELSATOR_Service.TELSATORClient srv;
        public TELSATOR_Service.TBL_Department dept = null;

        public frm_DepartmentSearch()
        {
            InitializeComponent();

            _source = new BindingSource();
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Department.DataSource = _source;
        }

        private void frm_DepartmentSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                // Departments with DeptId 0 are dropped before binding, so they never appear and
                // are not counted.
                List<TELSATOR_Service.TBL_Department> dpt = srv.GetDepartment().Where(x => x.DeptId != 0).ToList();
                _source.DataSource = DataHelper.ToDataTable(dpt);
                // Columns are addressed by position: the first two are hidden and the third is
                // widened and retitled, so the table needs at least three columns.
                dgv_Department.Columns[0].Visible = false;
                dgv_Department.Columns[1].Visible = false;
                dgv_Department.Columns[2].Width = 460;
                dgv_Department.Columns[2].HeaderText = "Department";


                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_Department.Rows.Count);
                Cursor.Current = Cursors.Default;
            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> FaultException)
            {
                Cursor.Current = Cursors.Default;
                System.Diagnostics.TextWriterTraceListener listener = DranorixTraceListner.Listener();
                listener.WriteError(FaultException.Detail.ErrorMessage, FaultException.Detail.StackTraceMessage);
                // Service faults carry their own message and server stack trace; these are logged
                // before choosing between the access-denied notice and the internal-error path.
                if (FaultException.Detail.AcessDenied == true)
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
                Cursor.Current = Cursors.Default;
                System.Diagnostics.TextWriterTraceListener listener = DranorixTraceListner.Listener();
                listener.WriteError(ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void dgv_Department_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
            // A header double-click gives RowIndex -1; if no row is selected either, the handler
            // returns and dept keeps its previous value.
            if (RowIndex < 0 && dgv_Department.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = new DataGridViewRow();
            dept = new TELSATOR_Service.TBL_Department();

            if (RowIndex < 0)
                row = dgv_Department.SelectedRows[0];
            else
                row = dgv_Department.Rows[RowIndex];

            dept.DeptId = Convert.ToInt32(row.Cells["DeptId"].Value);
            dept.DeptName = Convert.ToString(row.Cells["DeptName"].Value);

            Close();
        }

        private void frm_DepartmentSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
