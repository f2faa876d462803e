/*
 * Shows the areas returned by the service in a read-only, filterable grid and lets the user pick
 * one by double-clicking. The constructor binds the grid to one BindingSource. The Load handler
 * creates the client, fetches the list and puts it into that source. A double-click copies the
 * chosen row into the public area field and closes the form, which then disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_AreaSearch : Form
    {
        TELSATOR_Service.TELSATORClient srv;
        BindingSource _source = null;
        public static frm_Area frmArea = null;
        /// <summary>
        /// Stays null unless a row is double-clicked; it is then built only from that row's AreaId,
        /// AreaName and Inactive cells.
        /// </summary>
        public TELSATOR_Service.Area area = null;


        public frm_AreaSearch()
        {
            InitializeComponent();

            // The grid keeps this one BindingSource for its lifetime; loading replaces only its
            // DataSource, so the filter extender set up in the designer stays attached to the same
            // grid.
            _source = new BindingSource();
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Area.DataSource = _source;
        }

        private void frm_AreaSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                List<TELSATOR_Service.Area> lstArea = srv.GetArea();
                _source.DataSource = DataHelper.ToDataTable(lstArea);
                // Columns are addressed by position, so the table built from the areas needs at
                // least three columns; the first two are hidden and the third becomes the visible
                // Area column.
                dgv_Area.Columns[0].Visible = false;
                dgv_Area.Columns[1].Visible = false;
                dgv_Area.Columns[2].Width = 360;
                dgv_Area.Columns[2].HeaderText = "Area";


                // AllowUserToAddRows is off, so Rows.Count includes no blank new-row and equals
                // the number of areas; for example 12 areas give "12 Row(s)".
                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_Area.Rows.Count);
                Cursor.Current = Cursors.Default;
            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> FaultException)
            {
                Cursor.Current = Cursors.Default;
                System.Diagnostics.TextWriterTraceListener listener = DranorixTraceListner.Listener();
                listener.WriteError(FaultException.Detail.ErrorMessage, FaultException.Detail.StackTraceMessage);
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

        private void dgv_Area_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int RowIndex = e.RowIndex;
            DataGridViewRow row = new DataGridViewRow();
            // RowIndex is -1 when the header is double-clicked; that case falls back to the first
            // selected row, and with no selection the handler returns and area keeps its previous
            // value.
            if (RowIndex < 0 && dgv_Area.SelectedRows.Count == 0)
                return;
            area = new TELSATOR_Service.Area();

            if (RowIndex < 0)
                row = dgv_Area.SelectedRows[0];
            else
                row = dgv_Area.Rows[RowIndex];


            area.AreaID = Convert.ToInt32(row.Cells["AreaId"].Value);
            area.AreaName = Convert.ToString(row.Cells["AreaName"].Value);
            area.Inactive = Convert.ToBoolean(row.Cells["Inactive"].Value);

            Close();

        }

        private void frm_AreaSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
