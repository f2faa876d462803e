/*
 * Shows a read-only, filterable grid of carriers fetched from the TELSATOR service and lets the
 * user pick one by double-clicking a row. The constructor binds the grid to an empty
 * BindingSource, Load fills that source from the service, and the double-click handler copies the
 * chosen row into the public carrier field and closes the form. FormClosed then disposes the form,
 * so each instance serves a single pick.
 */
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace TELSATOR
{
    public partial class frm_CarrierSearch : Form
    {
        DataGridView dgv_Carrier;
        Label lbl_NumOfRows;
        DataGridFilterExtender _extender;
        TELSATORClient srv = null;
        private BindingSource _source;
        /// <summary>
        /// Stays null unless a row was double-clicked before the form closed.
        /// </summary>
        public TBL_Carrier carrier;
        public frm_CarrierSearch()
        {
            InitializeComponent();
            this._source = new BindingSource();
            ((DefaultGridFilterFactory)this._extender.FilterFactory).CreateDistinctGridFilters = true;
            // The grid is bound to the still-empty BindingSource here, so Load only has to set
            // _source.DataSource for the grid to show the rows.
            this.dgv_Carrier.DataSource = this._source;
        }

        private void frm_CarrierSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                // Carriers with ID 0 are dropped before display.
                List<TBL_Carrier> Carrier = srv.GetCarriers().Where(x => x.CarrierID != 0).ToList();

                this._source.DataSource = DataHelper.ToDataTable(Carrier);
                // Columns are addressed by position, so this relies on the column order of the
                // table DataHelper.ToDataTable builds. Columns 0 and 2 are hidden, 1 becomes
                // Carrier and 3 becomes Inactive.
                dgv_Carrier.Columns[0].Visible = false;
                dgv_Carrier.Columns[2].Visible = false;
                dgv_Carrier.Columns[1].Width = 360;
                dgv_Carrier.Columns[1].HeaderText = "Carrier";
                dgv_Carrier.Columns[3].HeaderText = "Inactive";
                // AllowUserToAddRows is off, so no placeholder row is counted: 12 carriers give
                // "12 Row(s)".
                this.lbl_NumOfRows.Text = String.Format("{0} Row(s)", dgv_Carrier.Rows.Count);
                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                // The service fault is caught before the general Exception, which C# requires
                // because FaultException derives from it. Its detail decides between the
                // access-denied message and the internal-error path.
                Cursor.Current = Cursors.Default;
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                Cursor.Current = Cursors.Default;
                EquiTraceListner logger = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void dgv_Carrier_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int row_no = e.RowIndex;
            DataGridViewRow myrow = new DataGridViewRow();
            if (row_no < 0 && this.dgv_Carrier.SelectedRows.Count == 0)
                return;
            carrier = new TBL_Carrier();
            // A double-click on the header row gives RowIndex -1, so the selected row is used
            // instead. With no selection, the check above has already returned and carrier keeps
            // its earlier value.
            if (row_no < 0)
            {
                myrow = this.dgv_Carrier.SelectedRows[0];
            }
            else
            {
                myrow = this.dgv_Carrier.Rows[row_no];
            }


            carrier.CarrierID = Convert.ToInt16(myrow.Cells["CarrierID"].Value);
            carrier.CarrierDesc = Convert.ToString(myrow.Cells["CarrierDesc"].Value);
            carrier.inactive = Convert.ToBoolean(myrow.Cells["inactive"].Value);
            this.Close();
        }

        private void frm_CarrierSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
