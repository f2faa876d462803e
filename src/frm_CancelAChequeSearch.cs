/*
 * Searches cancelled cheques through the service and lets the user open one, export the results or
 * preview them for printing. The constructor runs LoadData, which resets the search state, binds
 * the grid to a BindingSource and fills the account combo. Search reads the cheque number, account
 * and row limit, queries the service and rebinds the grid. DGVRowCount, set by each search, gates
 * Export and Preview. Both of those buttons copy the rows through CreateNewDGV. A double-click
 * fetches the chosen cheque into chq and closes the form, which disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_CancelAChequeSearch : Form
    {
        /// <summary>
        /// Stays null unless a double-click reaches the service call; AccountName is taken from the
        /// same row.
        /// </summary>
        public TELSATOR_Service.TBL_CancelledCheque chq = null;
        public string AccountName = "";
        BindingSource _source = null;
        TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// Filled once by LoadAccounts; the combo holds only names and GenInfoIds, and the bank
        /// name is looked up here when the selection changes.
        /// </summary>
        List<TELSATOR_Service.Account> accList = null;
        string ChqNo = "";
        int AccId = 0;
        int TopN = 0;
        /// <summary>
        /// Result count of the last search, 0 when it failed or found nothing; Export and Preview
        /// are enabled only when it is above 0, and CreateNewDGV copies rows only then.
        /// </summary>
        int DGVRowCount = 0;
        public FormTypes.FormType frmType { get; private set; }

        public frm_CancelAChequeSearch()
        {
            InitializeComponent();

            // LoadData runs in the constructor, before Load, so the accounts are already in the
            // combo when the form appears; a failure there is logged and reported, but the form
            // still opens.
            LoadData();
        }

        private void frm_CancelAChequeSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            this.MouseMove += (s, a) =>
            {
                if (this.btn_Close.Bounds.Contains(a.Location)) Cursor = Cursors.Default;
            };

            // Forces typed text to upper case and puts the caret back where assigning Text would
            // move it, then selects the exactly matching item; FindStringExact gives -1 when
            // nothing matches, which clears the selection and the bank name.
            this.cmb_AccName.TextChanged += (s, ev) =>
            {
                int SelStart = this.cmb_AccName.SelectionStart;
                this.cmb_AccName.Text = cmb_AccName.Text.ToUpper();
                this.cmb_AccName.SelectionStart = SelStart;

                this.cmb_AccName.SelectedIndex = cmb_AccName.FindStringExact(cmb_AccName.Text);
            };

            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            this.cmb_AccName.Focus();
        }

        private void LoadData()
        {
            this._source = new BindingSource();
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Cheques.DataSource = _source;
            // Resets the search state to no account, no cheque number, a 100-row limit and no
            // rows.
            this.frmType = FormTypes.FormType.SEARCH;
            AccountName = "";
            ChqNo = "";
            AccId = 0;
            TopN = 100;
            DGVRowCount = 0;
            this.cmb_AccName.Focus();

            try
            {
                srv = new TELSATOR_Service.TELSATORClient();
                // The behaviour is added before the first call, so every later call through srv,
                // including LoadAccounts, uses it.
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                LoadAccounts();
            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> FaultException)
            {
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
                System.Diagnostics.TextWriterTraceListener listener = DranorixTraceListner.Listener();
                listener.WriteError(ex.Message, ex.StackTrace);
                // Here an unexpected failure shows a general error message rather than taking the
                // internal-error path used elsewhere.
                DataHelper.ShowErrorMessage();
            }
        }

        private void LoadAccounts()
        {
            // Each account becomes a ComboboxItem showing CustomerName with GenInfoId as its
            // value; index -1 afterwards leaves nothing selected.
            accList = srv.SelectAccounts(4);
            cmb_AccName.Items.Clear();
            foreach (var acc in accList)
            {
                ComboboxItem x = new ComboboxItem();
                x.Text = acc.CustomerName;
                x.Value = acc.GenInfoId;
                cmb_AccName.Items.Add(x);
            }
            cmb_AccName.SelectedIndex = -1;
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A blank or unparsable limit falls back to 100; the digit-only KeyPress filter
                // and MaxLength 6 keep the text within an int.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }

            try
            {
                // With nothing selected, SelectedItem is null and the member access throws, so
                // AccId 0 is sent when no account is chosen.
                AccId = Convert.ToInt32((this.cmb_AccName.SelectedItem as ComboboxItem).Value);
            }
            catch
            {
                AccId = 0;
            }
            ChqNo = this.txt_ChqNo.Text.Trim();

            // Sent positionally as cheque number, account id and limit; for example cheque 123456,
            // account 7 and limit 100 become ["123456", "7", "100"].
            List<string> srhParam = new List<string>();
            srhParam.Add(ChqNo);
            srhParam.Add(Convert.ToString(AccId));
            srhParam.Add(Convert.ToString(TopN));

            string[] dgvHeader = { "Account_name", "Cheque_no", "Cancel_date", "Remarks", "Add_by", "Add_date", "Edit_by", "Edit_date", "CancelChequeId" };

            // Starts empty so that a failed call still rebinds the grid to an empty table, with
            // DGVRowCount 0 and both buttons disabled.
            List<TELSATOR_Service.sp_GetCancelledChequeSearchResult> CancelChqList = new List<TELSATOR_Service.sp_GetCancelledChequeSearchResult>();
            DGVRowCount = 0;
            try
            {
                CancelChqList = srv.GetChequeSearchDetails(srhParam);
                DGVRowCount = CancelChqList.Count();

            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> FaultException)
            {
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
                System.Diagnostics.TextWriterTraceListener listener = DranorixTraceListner.Listener();
                listener.WriteError(ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }

            _source.DataSource = DataHelper.ToUnSortedDataTable(dgvHeader, CancelChqList);
            // The last three columns are hidden by position; with nine columns x is 8, so columns
            // 8, 7 and 6 are hidden, and their cells can still be read by name.
            int x = (dgv_Cheques.ColumnCount - 1);
            dgv_Cheques.Columns[x].Visible = false;
            dgv_Cheques.Columns[x - 1].Visible = false;
            dgv_Cheques.Columns[x - 2].Visible = false;

            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            Cursor.Current = Cursors.Default;

            if (DGVRowCount > 0)
            {
                btn_ExpToExcl.Enabled = true;
                btn_Preview.Enabled = true;
            }
            else
            {
                btn_ExpToExcl.Enabled = false;
                btn_Preview.Enabled = false;
            }

        }

        private void dgv_Cheques_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header double-click (RowIndex -1) falls back to the first selected row; if
                // there is none, indexing throws and the outer catch ends the handler silently.
                int RowIndex = e.RowIndex;
                DataGridViewRow row = new DataGridViewRow();

                if (RowIndex < 0)
                    row = dgv_Cheques.SelectedRows[0];
                else
                    row = dgv_Cheques.Rows[RowIndex];

                // Only the id comes from the grid; the full cheque record is then fetched from the
                // service.
                int iCRqCheqId = Convert.ToInt32(row.Cells["CancelChequeId"].Value);
                AccountName = Convert.ToString(row.Cells["Account name"].Value);

                chq = new TELSATOR_Service.TBL_CancelledCheque();

                try
                {
                    chq = srv.SelectCancelledCheque(iCRqCheqId);


                    // Close runs only after a successful fetch, so on a service error the form
                    // stays open and chq holds the empty object created above.
                    Close();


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
            catch { }
        }

        /// <summary>
        /// Builds a detached grid for export and preview. DefaultView.ToTable copies the rows as
        /// the default view presents them, in its sort order and with its row filter applied.
        /// </summary>
        private DataGridView CreateNewDGV()
        {
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;

            try
            {
                if (DGVRowCount > 0)
                {
                    BindingSource s = (BindingSource)this.dgv_Cheques.DataSource;
                    DataTable tbl = (DataTable)s.DataSource;
                    DataTable TEST = tbl.DefaultView.ToTable();

                    // Eight display columns taken from table positions 0 to 7; position 8 is not
                    // copied.
                    string[] cols = { "Account name", "Cheque no", "Cancel date" , "Remarks","Add by", "Add date", "Edit by", "Edit date" };
                    foreach (string col in cols)
                    {
                        dgv.Columns.Add(col, col);
                    }

                    dgv.AutoGenerateColumns = false;
                    int i = 0;

                    string s1, s2, s3;
                    foreach (DataRow Row in TEST.Rows)
                    {
                        // Copying stops at the first row whose value at position 1 is blank, so
                        // any later rows are left out.
                        if (!string.IsNullOrWhiteSpace(Row[1].ToString()))
                        {
                            s1 = ""; s2 = ""; s3 = "";
                            try
                            {
                                // Position 2 becomes day/month/year, and positions 5 and 7 also
                                // get the time; a value that cannot convert, such as DBNull,
                                // leaves an empty string instead of stopping the copy.
                                DateTime dt1 = Convert.ToDateTime(Row[2]);
                                s1 = dt1.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime dt2 = Convert.ToDateTime(Row[5]);
                                s2 = dt2.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            try
                            {
                                DateTime dt3 = Convert.ToDateTime(Row[7]);
                                s3 = dt3.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            dgv.Rows.Add(Row[0], Row[1], s1, (Row[3]), Row[4], s2, Row[6], s3);
                            dgv.Rows[i].Height = 50;
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // With DGVRowCount 0 the grid comes back with no columns or rows; an exception
                // while copying returns null instead.
                return dgv;
            }
            catch
            {
                return null;
            }
        }

        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv = CreateNewDGV();

            try
            {
                if (dgv != null)
                {
                    // The dialog is attached to the frm_Home two parents up; if the cast or
                    // anything else in this block throws, a new frm_Home hosts the dialog instead.
                    frm_Home frm = (frm_Home)this.Parent.Parent;
                    frm.frmExpToExcel = new frm_ExportToExcel("Cancelled Cheque(s) List", dgv, "", "");
                    frm.frmExpToExcel.ShowDialog();
                }

            }
            catch 
            {
                frm_Home frm = new frm_Home();
                frm.frmExpToExcel = new frm_ExportToExcel("Cancelled Cheque(s) List", dgv, "", "");
                frm.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv = CreateNewDGV();

            if (dgv != null)
            {
                // Fixed widths: 250 for the first column and 70 for the other seven.
                dgv.Columns[0].Width = 250;
                dgv.Columns[1].Width = 70;
                dgv.Columns[2].Width = 70;
                dgv.Columns[3].Width = 70;
                dgv.Columns[4].Width = 70;
                dgv.Columns[5].Width = 70;
                dgv.Columns[6].Width = 70;
                dgv.Columns[7].Width = 70;
                int RowNo = 0;

                try
                {
                    // RowNo is the current cell's row, or 0 when there is no current cell.
                    RowNo = this.dgv_Cheques.CurrentCell.RowIndex;
                }
                catch { }

                frm_PrintPreview frm = new frm_PrintPreview(dgv, "Cancelled Cheque(s)", RowNo, false);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Pairs display text with an id; ToString gives the text the combo shows and
        /// FindStringExact matches against.
        /// </summary>
        class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        private void cmb_AccName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string BankName = ""; ;

                // No selection, no matching account or a null bank name all throw on this path,
                // and each ends with an empty bank box.
                int id = Convert.ToInt32((this.cmb_AccName.SelectedItem as ComboboxItem).Value);
                BankName = accList.Where(m => m.GenInfoId.Equals(id)).Select(m => m.BankName).FirstOrDefault();
                txt_BankName.Text = BankName.ToUpper();
            }
            catch
            {
                txt_BankName.Text = "";
            }
        }

        private void dgv_Cheques_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each rebinding and widens the first column only when rows are present.
            if (dgv_Cheques.RowCount > 0)
            {
                dgv_Cheques.Columns[0].Width = 200;
            }
        }

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // A limit left blank is restored to the default 100 when focus leaves the box.
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through; every other key press is marked handled and
            // dropped.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) e.Handled = true; else e.Handled = false;
        }

        private void txt_ChqNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) e.Handled = true; else e.Handled = false;
        }

        private void dgv_Cheques_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 2, 5 and 7 are right-aligned and given a day/month/year hour:minute:second
            // format; the styles are set again on every formatting event for those columns.
            if (e.ColumnIndex.Equals(2) || e.ColumnIndex.Equals(5) || e.ColumnIndex.Equals(7))
            {
                dgv_Cheques.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Cheques.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Cheques.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_CancelAChequeSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposal releases the controls, but chq and AccountName are plain fields and keep
            // their values on the object.
            this.Dispose();
        }
    }
}
