/*
 * Shows a read-only, filterable grid of custom declaration types from the TELSATOR service and
 * returns the one the user double-clicks. The constructor binds the grid to an empty BindingSource
 * and Load fills it. The double-click handler fills the public custom field from the chosen row
 * and closes the form, and FormClosed then disposes it.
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
    public partial class frm_CustomDeclSearch : Form
    {
        BindingSource _source;
        TELSATORClient srv = null;
        /// <summary>
        /// Stays null unless a row's content was double-clicked before the form closed.
        /// </summary>
        public TBL_InvType custom;

        public frm_CustomDeclSearch()
        {
            InitializeComponent();
            this._source = new BindingSource();
            ((DefaultGridFilterFactory)this._extender.FilterFactory).CreateDistinctGridFilters = true;
            this.dgv_custom.DataSource = this._source;
        }

        private void frm_CustomDeclSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                // Entries with InvTypeID 0 are left out of the list.
                List<TBL_InvType> InvTypes = srv.GetCustomDecl().Where(x => x.InvTypeID != 0).ToList();
                
                this._source.DataSource = DataHelper.ToDataTable(InvTypes);
                // Columns are picked by position from the table DataHelper.ToDataTable builds.
                // Column 1 is the only one left visible and is widened to 460 of the grid's 565
                // pixels.
                dgv_custom.Columns[0].Visible = false;
                dgv_custom.Columns[2].Visible = false;
                dgv_custom.Columns[1].Width = 460;
                dgv_custom.Columns[1].HeaderText = "Custom Declaration";
                // No new-row placeholder exists because AllowUserToAddRows is off, so the label
                // shows exactly the fetched count.
                this.lbl_NumOfRows.Text = String.Format("{0} Row(s)", dgv_custom.Rows.Count);
                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                // The typed service fault must come before the general Exception catch. Its
                // AcessDenied flag chooses the access-denied message over the internal-error path.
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

        /// <summary>
        /// This handler is wired to CellContentDoubleClick, so it runs only when the double-click
        /// lands on a cell's content rather than anywhere in the cell.
        /// </summary>
        private void dgv_custom_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            int row_no = e.RowIndex;
            DataGridViewRow myrow = new DataGridViewRow();
            if (row_no < 0 && this.dgv_custom.SelectedRows.Count == 0)
                return;
            custom = new TBL_InvType();
            // A negative RowIndex, as from the header row, falls back to the selected row. If no
            // row is selected, the method has already returned above.
            if (row_no < 0)
            {
                myrow = this.dgv_custom.SelectedRows[0];
            }
            else
            {
                myrow = this.dgv_custom.Rows[row_no];
            }

            // Only the ID and description are copied into the new TBL_InvType.
            custom.InvTypeID = Convert.ToInt16(myrow.Cells["InvTypeID"].Value);
            custom.InvTypeDesc = Convert.ToString(myrow.Cells["InvTypeDesc"].Value);
            this.Close();
        }

        private void frm_CustomDeclSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
