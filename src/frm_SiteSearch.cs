/*
 * Lets the user pick a site from a filterable grid and hands it back through the public site
 * field. The constructor binds the grid to an empty BindingSource and turns on distinct-value
 * filters. On load the service's site list, minus SiteId 0, is converted to a table and placed in
 * that source. A double-click copies the row's SiteId and SiteName into site and closes the form,
 * whose closing disposes it.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;

namespace TELSATOR
{
    public partial class frm_SiteSearch : Form
    {
        BindingSource _source;
        TELSATORClient srv;
        /// <summary>
        /// Read by the caller after the form closes; it stays null if the form is closed without a
        /// double-click.
        /// </summary>
        public TBL_Site site;
        public static frm_Site frmSite;
        private DataGridView dgv_Site;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private Label lbl_NumOfRows;
        private System.ComponentModel.IContainer components = null;

        public frm_SiteSearch()
        {
            InitializeComponent();
            _source = new BindingSource();
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)this._extender.FilterFactory).CreateDistinctGridFilters = true;
            // Binding the grid before load means its columns appear as soon as Load fills the
            // source.
            dgv_Site.DataSource = _source;
        }

        private void frm_SiteSearch_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                var siteList = srv.GetSite().Where(x => x.SiteId != 0).ToList();
                _source.DataSource = DataHelper.ToDataTable(siteList);
                // Columns are set by position in the table built from the site list: the first two
                // are hidden and the third is headed Site.
                dgv_Site.Columns[0].Visible = false;
                dgv_Site.Columns[1].Visible = false;
                dgv_Site.Columns[2].Width = 460;
                dgv_Site.Columns[2].HeaderText = "Site";
                lbl_NumOfRows.Text = string.Format("{0} Row(s)", dgv_Site.Rows.Count);
                // Reset here on success and in each catch, since an exception skips this line.
                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<MyFaultException> ne)
            {
                Cursor.Current = Cursors.Default;
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, ne.Detail.ErrorMessage, ne.Detail.StackTraceMessage);
                if (ne.Detail.AcessDenied)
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
                var listner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listner, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void dgv_Site_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header was double-clicked; the first selected row is
            // then used instead.
            var row = e.RowIndex;
            var sDGVRow = new DataGridViewRow();
            // site is replaced before the checks, so a header double-click with nothing selected
            // returns with site holding a new, empty TBL_Site and the form still open.
            site = new TBL_Site();
            if (row < 0)
            {
                if (dgv_Site.SelectedRows.Count == 0)
                {
                    return;
                }
                sDGVRow = dgv_Site.SelectedRows[0];
            }
            else
            {
                sDGVRow = dgv_Site.Rows[row];
            }
            // Cells are read by column name, so hiding columns does not affect these reads.
            site.SiteId = Convert.ToInt32(sDGVRow.Cells["SiteId"].Value);
            site.SiteName = Convert.ToString(sDGVRow.Cells["SiteName"].Value);
            Close();
        }

        private void frm_SiteSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposal does not clear the site field, so the caller can still read it afterwards.
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
