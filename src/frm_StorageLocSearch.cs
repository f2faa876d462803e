/*
 * A search dialog lists the service's storage locations in a filterable grid and hands back the
 * one the user double-clicks. The constructor binds the grid to an empty BindingSource, and Load
 * then fills that source from the service; the grid's columns exist only after Load, so the column
 * indexing there depends on this order. A double-click copies the row into the public storage
 * field and closes the form, which also disposes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Deployment.Application;
using Microsoft.Win32;
using TELSATOR.Exceptions;


namespace TELSATOR
{
    public partial class frm_StorageLocSearch : Form
    {
        private DataGridView dgv_StorageLocSearch;
        private DataGridFilterExtender _extender;
        private Label lbl_NumOfRows;
        private TELSATORClient srv;
        private BindingSource _source;
        /// <summary>
        /// Result of the search; stays null until a row is double-clicked, and remains readable
        /// after the form is closed and disposed.
        /// </summary>
        public TBL_StorageLocation storage;
        private IContainer components = null;

        #region Constructor
        public frm_StorageLocSearch()
        {
            InitializeComponent();
            _source = new BindingSource();
            ((DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
            // The grid is bound to the BindingSource once; Load only replaces the source's
            // DataSource.
            dgv_StorageLocSearch.DataSource = _source;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Storage LocEvent
        private void frm_StorageLocSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATOR.TELSATOR_Service.TELSATORClient();

                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());


                // Entries with StorageLocID 0 are dropped before binding, so they can never be
                // chosen.
                var StorageLocationList = srv.GetStorageLoc().Where(x => x.StorageLocID != 0).ToList();
                _source.DataSource = StorageLocationList.ToDataTable();


                // Columns are addressed by position in the table built by ToDataTable; only column
                // 1 stays visible, under the header "Storage Location".
                dgv_StorageLocSearch.Columns[0].Visible = false;
                dgv_StorageLocSearch.Columns[2].Visible = false;
                dgv_StorageLocSearch.Columns[1].Width = 360;
                dgv_StorageLocSearch.Columns[1].HeaderText = "Storage Location";

                

                // The count is taken after binding, so it reflects the filtered list.
                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_StorageLocSearch.Rows.Count);
                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<MyFaultException> ex)
            {
               Cursor.Current = Cursors.Default;
               TraceListener equiTraceListner = EquiTraceListner.Listener();
               EquiTraceListner.WriteError(equiTraceListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
               // Faults flagged AcessDenied show the access-denied message; other faults and all
               // other exceptions are logged as internal errors.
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
               TraceListener equiTraceListner = EquiTraceListner.Listener();
               EquiTraceListner.WriteError(equiTraceListner, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
        #endregion
        
        #region CellDoubleClick Event
        private void dgv_StorageLocSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // A double-click on the header gives RowIndex -1; the handler then falls back to the
            // first selected row and returns only if nothing is selected.
            if (rowIndex < 0 && dgv_StorageLocSearch.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow dr = new DataGridViewRow();
            storage = new TBL_StorageLocation();

            if (rowIndex < 0)
            {
                dr = dgv_StorageLocSearch.SelectedRows[0];
            }
            else
            {
                dr = dgv_StorageLocSearch.Rows[rowIndex];
            }

            // Cells are read by column name, so column order does not matter here; Convert.ToInt16
            // throws OverflowException for IDs above 32767.
            storage.StorageLocID = Convert.ToInt16(dr.Cells["StorageLocID"].Value);
            storage.StorageLocDesc = Convert.ToString(dr.
                Cells["StorageLocDesc"].Value);
            storage.inactive = Convert.ToBoolean(dr.Cells["Inactive"].Value);


            // Close raises FormClosed, which disposes the form; storage is already set by then.
            Close();
        }
        #endregion

       
        #region FormClosed Event
        private void frm_StorageLocSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        #endregion
    }
}
