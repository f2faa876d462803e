/*
 * Loads positions from the TELSATOR service into a filterable grid and lets the user pick one by
 * double-clicking. The constructor binds the grid to a BindingSource, and the Load handler fills
 * that source with a table built from the service result. A double-click copies the chosen row's
 * id and name into the public position field and closes the form, which then disposes itself.
 * position stays null until a row is chosen.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
#endregion

namespace TELSATOR
{
    public partial class frm_PositionSearch : Form
    {
        #region Variable

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgv_Position;
        private Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private readonly BindingSource _source;
        private TELSATORClient srv;
        public TBL_Position position;
        public static frm_Position frmPosition;
        #endregion
        public frm_PositionSearch()
        {
           
            InitializeComponent();
            _source = new BindingSource();
            ((DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
            dgv_Position.DataSource = _source;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm_PositionSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The message behaviour is added before the first service call so that call
                // carries the session header.
                srv = new TELSATORClient();
                //Session Header
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                // Positions whose PosId is 0 are left out of the list.
                var positions = srv.GetPosition().Where(x => x.PosId != 0).ToList();
                _source.DataSource = DataHelper.ToDataTable(positions);
                //Data GridView Setup
                dgv_Position.Columns[0].Visible = false;
                dgv_Position.Columns[1].Visible = false;
                dgv_Position.Columns[2].Width = 460;
                dgv_Position.Columns[2].HeaderText = "Postion";
                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_Position.Rows.Count);
                Cursor.Current = Cursors.Default;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> ex)
            {
                // There is no finally block, so each catch resets the cursor itself.
                Cursor.Current = Cursors.Default;
                var listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                // Access-denied faults show their own message; every other service fault is
                // reported as an internal error.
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
                var listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }


        }

        

        private void dgv_Position_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = e.RowIndex;
            // RowIndex is -1 when a header is double-clicked; the handler then falls back to the
            // first selected row, or does nothing if none is selected.
            if (rowindex < 0 && dgv_Position.SelectedRows.Count == 0)
            {
                return;
            }
            var selectedRow = new DataGridViewRow();
            position = new TBL_Position();
            if (rowindex < 0)
            {
                selectedRow = dgv_Position.SelectedRows[0];
            }
            else
            {
                selectedRow = dgv_Position.Rows[rowindex];
            }
            // Cells are read by column name, so the bound table must have PosId and PosName
            // columns.
            position.PosId = Convert.ToInt32(selectedRow.Cells["PosId"].Value);
            position.PosName = Convert.ToString(selectedRow.Cells["PosName"].Value);
            Close();
        }
       
        private void frm_PositionSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
    }
}
