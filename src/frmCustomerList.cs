/*
 * Shows a list of customers fetched from the TELSATOR web service and returns the ids of the rows
 * the user ticked. The constructor picks one of three service queries by its val argument, turns
 * the result into a DataTable and binds it through _source to the grid, then hides and labels
 * columns by their position. Clicking a cell in column 3 flips its value between 0 and 1. OK
 * collects CustomerId from every row whose Email cell is true into the public CustomerId list,
 * then closes the form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using System.Data;

using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.Diagnostics;




namespace TELSATOR
{
    public partial class frmCustomerList : System.Windows.Forms.Form
    {


        // With the wcf
        private TELSATOR.TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// Created with the components container and attached to dgv_CustomerList in
        /// InitializeComponent, so it is disposed together with the form.
        /// </summary>
        private GridViewExtensions.DataGridFilterExtender _extender;

        private System.Windows.Forms.BindingSource _source;
        /// <summary>
        /// Rebuilt by btn_Ok_Click; callers read it after the dialog has closed.
        /// </summary>
        public System.Collections.Generic.List<int> CustomerId = new List<int>();
        public System.Collections.Generic.List<int> TypeId = new List<int>();
        
        /// <summary>
        /// val selects the query: 0 uses both dates, 1 uses only DateTo and 2 uses neither. The
        /// dates are passed to the service as the strings given.
        /// </summary>
        public frmCustomerList(int val, string DateFrom, string DateTo)
        {
            InitializeComponent();
            _source = new System.Windows.Forms.BindingSource();
            
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)this._extender.FilterFactory).CreateDistinctGridFilters = true;


            // Binding the still-empty source first means each later assignment of
            // _source.DataSource makes the grid regenerate its columns from the new table.
            this.dgv_CustomerList.DataSource = this._source;

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


                srv = new TELSATOR_Service.TELSATORClient();

                // Added before the first service call so that the behaviour applies to every
                // request this client sends.
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());


                if (val == 0)
                {
                    List<TELSATOR_Service.sp_GetAllOutStandingStmtDetailedResult> CustomerGroup = srv.GetOutStandingDetailedCustomer(DateFrom, DateTo);


                    // Keeps one row per customer. For example, three rows for CustomerId 7, one
                    // per statement line, collapse into the first of them.
                    List<TELSATOR_Service.sp_GetAllOutStandingStmtDetailedResult> res = (from x in CustomerGroup
                                                                                     group x by x.CustomerId into g
                                                                                     let rep = g.First()
                                                                                     select rep).ToList();

                    // A null CustomerId becomes 0 and a null Email becomes false. The list is
                    // sorted by name.
                    List<TELSATOR_Service.CustomerName> cust = (res.Select(x => new TELSATOR_Service.CustomerName
                    { CustomerId = x.CustomerId ?? 0, CustName = x.Customer, Email = x.Email ?? false }).OrderBy(x => x.CustName)).ToList();

                    _source.DataSource = DataHelper.ToDataTable(cust);


                }
                else if (val == 1)
                {
                    List<TELSATOR_Service.sp_OutStandingStmtSummarizedResult> CustomerGroup = srv.GetOutStandingSummarizedCustomer(DateTo);
                    
                    // No sorting is applied here, so rows keep the order the service returned them
                    // in.
                    List<TELSATOR_Service.CustomerName> cust = CustomerGroup.Select(x => new TELSATOR_Service.CustomerName { CustomerId=x.CustomerId,CustName = x.Invoice_to, Email= x.Email ?? false }).ToList();

                    _source.DataSource = DataHelper.ToDataTable(cust);

                }

                else if (val == 2)
                {
                    List<TELSATOR_Service.CustomerName> CustomerGroup = srv.GetCustomerName();
                    _source.DataSource = DataHelper.ToDataTable(CustomerGroup);

                }

                // These positions depend on the column order of the table built by
                // DataHelper.ToDataTable. btn_Ok_Click looks up its columns by name instead.
                dgv_CustomerList.Columns[0].Visible = false;
                dgv_CustomerList.Columns[2].Visible = false;
                dgv_CustomerList.Columns[4].Visible = false;

                dgv_CustomerList.Columns[3].Width = 60;
                dgv_CustomerList.Columns[3].HeaderText = "Select";

                dgv_CustomerList.Columns[1].Width = 400;
                dgv_CustomerList.Columns[1].HeaderText = "Customer";


            }
            catch (FaultException<MyFaultException> ex)
            {
                // The fault detail carries the server's message and stack trace, which are written
                // to the trace listener before the user sees a message.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                TraceListener listner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                // A denied request gets its own message; every other service fault is reported as
                // an internal error.
                if (ex.Detail.AcessDenied)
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
                // Covers every other failure, such as communication errors or an error while
                // indexing the grid columns.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                TraceListener listner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listner, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }

        }
        private void frmCustomerList_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
                // Disposing on close releases the grid, the extender and the container, so the
                // form cannot be shown again.
                this.Dispose();

        }

       

        private void btn_Ok_Click(System.Object sender, System.EventArgs e)
        {
            // Fresh lists on each press, so pressing OK twice does not add ids twice.
            CustomerId = new List<int>();
            TypeId = new List<int>();

            foreach (DataGridViewRow dr in dgv_CustomerList.Rows)
            {
                // Rows without an id are skipped.
                if (dr.Cells["CustomerId"].Value != DBNull.Value)
                {
                        // Convert.ToBoolean maps 1 to true and 0 to false, so a row whose Email
                        // value is 1 is selected.
                        if (Convert.ToBoolean(dr.Cells["Email"].Value) == true)
                        {
                            CustomerId.Add(Convert.ToInt32(dr.Cells["CustomerId"].Value));
                        }
                }
            }

            this.Close();
        }



        private void dgv_CustomerList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {


                int rowIndex = e.RowIndex;
                int columnIndex = e.ColumnIndex;

                // Column 3 is the one labelled Select in the constructor.
                if (columnIndex == 3)
                {

                    DataGridViewRow Dr = dgv_CustomerList.Rows[rowIndex];
                    // A value of 0 becomes 1; any other value, such as 1 or true, becomes 0. The
                    // empty catch discards any conversion or indexing error, so a click never
                    // shows an error.
                    if (Convert.ToInt32(Dr.Cells[columnIndex].Value) == 0)
                    {
                        Dr.Cells[columnIndex].Value = 1;
                    }
                    else
                    {
                        Dr.Cells[columnIndex].Value = 0;
                    }
                }
            }
            catch
            {
            }
        }

    }
}
