/*
 * A modal country picker. On load it fetches all countries from the service into a filterable
 * grid. A double-click copies the chosen row into the public country field and closes the form.
 * Callers read country after the dialog returns; it stays null if the form closes without a pick.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using TELSATOR.Exceptions;
using System.Collections.Generic;

namespace TELSATOR
{
    public partial class frm_CountriesSearch : Form
    {
        TELSATOR_Service.TELSATORClient srv;
        public TELSATOR_Service.Country country;

        public frm_CountriesSearch()
        {
            InitializeComponent();
            // The designer only declares _source, so it is created here before the grid binds to
            // it. Distinct-value filters are turned on for the grid's filter extender.
            _source = new BindingSource();
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
            dgv_Country.DataSource = _source;
        }

        private void frm_CountriesSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                List<TELSATOR_Service.Country> countries = srv.GetCountries();
                // The service list is converted to a DataTable by DataHelper before it is bound.
                _source.DataSource = DataHelper.ToDataTable<TELSATOR_Service.Country>(countries);

                // Columns are addressed by position: the first two are hidden and the third shows
                // the name, which relies on the table's column order. Adding rows is disabled, so
                // the count has no blank row; for example, 25 countries show "25 Row(s)".
                dgv_Country.Columns[0].Visible = false;
                dgv_Country.Columns[1].Visible = false;
                dgv_Country.Columns[2].Width = 360;
                dgv_Country.Columns[2].HeaderText = "Country Name";
                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_Country.Rows.Count);

                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exc)
            {
                Cursor.Current = Cursors.Default;
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Detail.ErrorMessage, exc.Detail.StackTraceMessage);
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

        private void dgv_Country_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            DataGridViewRow dgvrow = new DataGridViewRow();
            // RowIndex is negative when a header is double-clicked. In that case the selected row
            // is used, and nothing happens if no row is selected.
            if (index < 0 && dgv_Country.SelectedRows.Count == 0)
            {
                return;
            }
            country = new TELSATOR_Service.Country();

            if (index < 0)
            {
                dgvrow = dgv_Country.SelectedRows[0];
            }
            else
            {
                dgvrow = dgv_Country.Rows[index];
            }

            // Cells are read by column name, so the hidden columns still supply their values.
            country.CountryID = Convert.ToInt32(dgvrow.Cells["CountryID"].Value);
            country.CountryName = Convert.ToString(dgvrow.Cells["CountryName"].Value);
            country.Inactive = Convert.ToBoolean(dgvrow.Cells["Inactive"].Value);

            this.Close();
        }

        private void frm_CountriesSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is disposed once it has closed.
            base.Dispose();
        }
    }
}
