using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using System.Diagnostics;
using Microsoft.VisualBasic.PowerPacks;
using TELSATOR.Exceptions;
using System.ServiceModel.Description;
using TELSATOR.AuthorizeUserToken;
using FormTypes;

namespace TELSATOR
{
    public partial class frm_Cheques_In_Use : Form
    {
        BindingSource _source;
        public FormType frmType { get; private set; }
        public TabPage TabPg { get { return tabPage; } set { tabPage = value; } }
        public TabControl TabCtrl { set { tabControl = value; } }
        TabControl tabControl;
        TabPage tabPage;

        List<Account> li_account;
        List<Used_In> li_UsedIn;
        TELSATORClient srv;
        int DGVRowCount;
        int AccountId;

        string AddTo;
        string AddFrom;
        string EditFrom;
        string EditTo;
        string ChequeDateTo;
        string ChequeDateFrom;
        string ChequeNumber;
        string UsedIn;
        string TopN;
        double sum;

        public frm_Cheques_In_Use()
        {
            InitializeComponent();
            // LoadFormData runs after InitializeComponent because it binds the combo boxes and
            // builds the footer grid.
            LoadFormData();
            _source = new BindingSource();
            // Column filters offer the distinct values found in each column.
            var fact = _extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory;
            fact.CreateDistinctGridFilters = true;
            dgv_ChequeInUse.DataSource = _source;
        }

        private void frm_Cheques_In_Use_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Scrolling moves the footer grid by the same offset so its columns stay under the
            // main grid's.
            dgv_ChequeInUse.Scroll += (s, ev) => { dgv_ChequeInUseFooter.HorizontalScrollingOffset = dgv_ChequeInUse.HorizontalScrollingOffset; };
            
            cmb_AccountName.TextChanged += (s, ev) =>
            {
                // Forcing the text to upper case moves the caret, so its position is saved and put
                // back.
                int int_SelectionStart = cmb_AccountName.SelectionStart;
                cmb_AccountName.Text = cmb_AccountName.Text.ToUpper();
                cmb_AccountName.SelectionStart = int_SelectionStart;
                // FindStringExact returns -1 when no account matches the typed text. That clears
                // the selection, so a search then sends account id 0.
                cmb_AccountName.SelectedIndex = cmb_AccountName.FindStringExact(cmb_AccountName.Text);
            };

            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            cmb_AccountName.Focus();
        }

        private void frm_Cheques_In_Use_Activated(object sender, EventArgs e)
        {
            // tabControl must be set through TabCtrl before the form is activated, or this throws.
            tabControl.SelectedTab = tabPage;
        }

        public void LoadFormData()
        {
            frmType = FormType.SEARCH;

            //Default date
            ChequeDateFrom = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            ChequeDateTo = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            AddFrom = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            AddTo = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            EditFrom = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EditTo = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            li_account = new List<Account>();
            li_UsedIn = new List<Used_In>();
            btn_ExpToExcl.Enabled = false;

            DGVRowCount = 0;
            AccountId = 0;

            // Every filter starts empty here. GetAllSearchRecords rebuilds all of them from the
            // controls before each search.
            AddTo = "";
            AddFrom = "";
            EditFrom = "";
            EditTo = "";
            ChequeDateTo = "";
            ChequeDateFrom = "";
            ChequeNumber = "";
            UsedIn = "";
            TopN = "100";

            sum = 0.00;

            LoadFooterData();
            cmb_AccountName.Focus();

            try
            {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                li_account = srv.SelectAccounts(4);
                li_UsedIn = srv.GetUsed_In();
            }
            catch (FaultException<MyFaultException> e)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
                if (e.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception e)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, e.Message, e.StackTrace);
                DataHelper.ShowErrorMessage();
            }

            // If the service calls failed, the lists stay empty and the combo boxes are left
            // unbound.
            if (li_UsedIn != null)
            {
                if (li_UsedIn.Count > 0)
                {
                    cmb_Usedin.DataSource = li_UsedIn;
                    cmb_Usedin.DisplayMember = "Type";
                    cmb_Usedin.ValueMember = "ID";
                }
            }
            if (li_account != null)
            {
                if (li_account.Count > 0)
                {
                    cmb_AccountName.DataSource = li_account;
                    cmb_AccountName.DisplayMember = "CustomerName";
                    cmb_AccountName.ValueMember = "GenInfoId";
                }
            }
        }

        private void cmb_AccountName_SelectedIndexChanged(object sender, EventArgs e)
        {
            Account item = (Account)cmb_AccountName.SelectedItem;
            if (item != null)
            {
                txt_BankName.Text = item.BankName;
            }
        }

        #region checkbox

        private void chk_ChequeData_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ChequeData.Checked)
            {
                dtp_FromDate.Enabled = true;
                dtp_DateTo.Enabled = true;
            }
            else
            {
                dtp_FromDate.Enabled = false;
                dtp_DateTo.Enabled = false;
            }
        }

        private void chk_AddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_AddDate.Checked)
            {
                dtp_AddDateFrom.Enabled = true;
                dtp_AddDateTo.Enabled = true;
            }
            else
            {
                dtp_AddDateFrom.Enabled = false;
                dtp_AddDateTo.Enabled = false;
            }
        }

        private void chk_EditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_EditDate.Checked)
            {
                dtp_EditDateFrom.Enabled = true;
                dtp_EditDateTo.Enabled = true;
            }
            else
            {
                dtp_EditDateFrom.Enabled = false;
                dtp_EditDateTo.Enabled = false;
            }
        }
        #endregion

        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // An empty top count falls back to 100 rows.
            if (string.IsNullOrEmpty(txt_GetTop.Text))
            {
                txt_GetTop.Text = "100";
            }

           
            GetAllSearchRecords();
            // The footer is rebuilt on every search, which clears the old total. A new total is
            // filled in only when rows came back.
            LoadFooterData();

            if (DGVRowCount > 0)
            {
                // Export and preview are enabled only after a search returns rows.
                btn_ExpToExcl.Enabled = true;
                btn_Preview.Enabled = true;
                FillFooterData();
            }
            else
            {
                btn_ExpToExcl.Enabled = false;
                btn_Preview.Enabled = false;
            }

            Cursor.Current = Cursors.Default;
        }

        private void GetAllSearchRecords()
        {
            Account item = (Account)cmb_AccountName.SelectedItem;
            if (item != null)
            {
                AccountId = item.GenInfoId;
            }
            else
            {
                AccountId = 0;
            }

            if (!string.IsNullOrEmpty(txt_ChequeNumber.Text))
            {
                ChequeNumber = txt_ChequeNumber.Text;
            }
            else {
                ChequeNumber = "";
            }

            ////Add date
            if (chk_AddDate.Checked)
            {
                AddFrom = dtp_AddDateFrom.Value.ToShortDateString();
                AddTo = dtp_AddDateTo.Value.ToShortDateString();
            }
            else
            {
                AddFrom = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                AddTo = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            //Edit date
            if (chk_EditDate.Checked)
            {
                EditFrom = dtp_EditDateFrom.Value.ToShortDateString();
                EditTo = dtp_EditDateTo.Value.ToShortDateString();
            }
            else
            {
                EditFrom = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EditTo = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            //Cheque date
            if (chk_ChequeData.Checked)
            {
                ChequeDateFrom = dtp_FromDate.Value.ToShortDateString();
                ChequeDateTo = dtp_DateTo.Value.ToShortDateString();
            }
            else
            {
                ChequeDateFrom = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                ChequeDateTo = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            //Used In
            if (cmb_Usedin.SelectedIndex > 0)
            {
                Used_In usedIn = (Used_In)cmb_Usedin.SelectedItem;
                UsedIn = usedIn.Type;
            }
            else
            {
                UsedIn = "";
            }

            //Report row count
            try
            {
                TopN = txt_GetTop.Text;
            }
            catch
            {
                TopN = "100";
            }

            // The list carries no names, so its order is the contract with GetChequeInUseReports:
            // top count, account id, used-in, cheque from/to, add from/to, edit from/to, cheque
            // number. Adding or moving an entry shifts every later parameter.
            List<string> li_paramter = new List<string>();
            li_paramter.Add(TopN);
            li_paramter.Add(Convert.ToString(AccountId));
            li_paramter.Add(UsedIn);
            li_paramter.Add(ChequeDateFrom);
            li_paramter.Add(ChequeDateTo);
            li_paramter.Add(AddFrom);
            li_paramter.Add(AddTo);
            li_paramter.Add(EditFrom);
            li_paramter.Add(EditTo);
            li_paramter.Add(ChequeNumber);

            string[] columns_name = {
                                    "Account_name", "Cheque_date", "Cheque_no", "Cheque_amount", "Job_date", "Job_no", 
                                    "PV_date", "PV_ref", "Customer", "Paid_to", "Used_in", "Add_by", "Add_date", "Edit_by", "Edit_date"
                                    };

            DataTable li_chequeinuse = new DataTable();
            DGVRowCount = 0;
            try
            {
                // The service returns the table as compressed bytes. On any failure the grid is
                // bound to a new empty table.
                byte[] cheques = srv.GetChequeInUseReports(li_paramter);
                li_chequeinuse = DecompressBinaryClientData.ToObject(cheques);
                DGVRowCount = li_chequeinuse.Rows.Count;
            }
            catch (FaultException<MyFaultException> e)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
                if (e.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception e)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, e.Message, e.StackTrace);
                DataHelper.LogInternalError();
            }

            _source.DataSource = li_chequeinuse;
            // The last two columns of the result are hidden. The check needs at least two columns,
            // so an empty table bound after a failed call is left alone.
            int Num = dgv_ChequeInUse.ColumnCount - 1;
            if (Num >= 1)
            {
                dgv_ChequeInUse.Columns[Num].Visible = false;
                dgv_ChequeInUse.Columns[Num-1].Visible = false;
            }

            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
        }

        private DataGridView CreateNewDGV(string ActionButton)
        {
            DataGridView dgv_Preview = new DataGridView();
            dgv_Preview.AllowUserToAddRows = false;

            try
            {
                if (DGVRowCount > 0)
                {
                    // Create the new DGV.
                    BindingSource source = (BindingSource)dgv_ChequeInUse.DataSource;
                    DataTable dtAll = (DataTable)source.DataSource;
                    // The binding source works through the table's DefaultView, so copying that
                    // view takes only the rows and order currently shown in the grid after column
                    // filters and sorting.
                    DataTable dt = dtAll.DefaultView.ToTable();
                    string[] columns_name = {"Account name", "Cheque date", "Cheque no", "Cheque amount", "Job date", "Job no", "PV date", "PV ref", "Customer",
                                                "Paid to", "Used in", "Add by", "Add date", "Edit by", "Edit date"};

                    foreach (string column_name in columns_name)
                    {
                        dgv_Preview.Columns.Add(column_name, column_name);
                    }

                    string add_date, job_date, pv_date, edit_date, add_time;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The first row whose first column is blank ends the copy, so any rows
                        // after it are left out of the preview, export and email.
                        if (!string.IsNullOrWhiteSpace(dr[0].ToString()))
                        {
                            add_date = "";
                            job_date = "";
                            pv_date = "";
                            edit_date = "";
                            add_time = "";

                            try
                            {
                                // Column 1 holds the cheque date, formatted dd/MM/yyyy. A value
                                // that cannot be converted, such as DBNull, leaves the cell empty.
                                DateTime temp_add_date = Convert.ToDateTime(dr[1]);
                                add_date = temp_add_date.ToString("dd/MM/yyyy");
                            }
                            catch { }

                            try
                            {
                                DateTime temp_job_date = Convert.ToDateTime(dr[4]);
                                job_date = temp_job_date.ToString("dd/MM/yyyy");
                            }
                            catch { }

                            try
                            {
                                DateTime temp_pv_time = Convert.ToDateTime(dr[6]);
                                pv_date = temp_pv_time.ToString("dd/MM/yyyy");
                            }
                            catch { }

                            try
                            {
                                // Columns 12 and 14 keep the time as well, formatted dd/MM/yyyy
                                // HH:mm:ss.
                                DateTime temp_add_time = Convert.ToDateTime(dr[12]);
                                add_time = temp_add_time.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            try
                            {
                                DateTime temp_edit_time = Convert.ToDateTime(dr[14]);
                                edit_date = temp_edit_time.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            dgv_Preview.Rows.Add(
                                dr[0],
                                 add_date,
                                dr[2],
                                 string.Format("{0:#,##0.000}", dr[3]),
                                 job_date,
                                dr[5],
                                pv_date,
                                dr[7],
                                dr[8],
                                dr[9],
                                dr[10],
                                dr[11],
                                add_time, //Add time
                                dr[13], //Edit by
                                edit_date  //edit time
                            );
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Only "Preview" gets the total row. Export and email get the data rows alone.
                    if (ActionButton == "Preview") //Preview show footer with total sum
                    {
                        // The total row fills only the first 13 of the 15 cells, and the rest stay
                        // empty. sum is the value last computed by FillFooterData.
                        dgv_Preview.Rows.Add("", "", "Total", string.Format("{0:#,##0.000}", sum), "", "", "", "", "", "", "", "", "");
                    }
                }

                return dgv_Preview;
            }
            catch
            {
            }

            return null;
        }

        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView dgv_ExportToExcel = CreateNewDGV("Export");
            if (dgv_ExportToExcel != null)
            {
                // The form must sit two parent levels below a frm_Home, or this cast throws.
                frm_Home frmHome = (frm_Home)this.Parent.Parent;
                frmHome.frmExpToExcel = new frm_ExportToExcel("Cheque in use(s) List", dgv_ExportToExcel, "", "");
                frmHome.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv_Preview = CreateNewDGV("Preview");
            if (dgv_Preview != null)
            {
                // Only the first 14 columns get a width, so the last column keeps the default
                // width.
                dgv_Preview.Columns[0].Width = 150;
                dgv_Preview.Columns[1].Width = 40;
                dgv_Preview.Columns[2].Width = 40;
                dgv_Preview.Columns[3].Width = 40;
                dgv_Preview.Columns[4].Width = 40;
                dgv_Preview.Columns[5].Width = 40;
                dgv_Preview.Columns[6].Width = 40;
                dgv_Preview.Columns[7].Width = 40;
                dgv_Preview.Columns[8].Width = 150;
                dgv_Preview.Columns[9].Width = 150;
                dgv_Preview.Columns[10].Width = 50;
                dgv_Preview.Columns[11].Width = 40;
                dgv_Preview.Columns[12].Width = 40;
                dgv_Preview.Columns[13].Width = 40;

                int Index = 0;
                try
                {
                    // With no current cell, CurrentCell is null, the exception is swallowed and
                    // the preview starts at row 0.
                    Index = dgv_ChequeInUse.CurrentCell.RowIndex;
                }
                catch
                {

                }

                frm_PrintPreview PrintPreview = new frm_PrintPreview(dgv_Preview, "Cheque(s) in Use", Index, true);
            }

            Cursor.Current = Cursors.Default;
        }

        #region textbox
        private void txt_GetTop_TabIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_GetTop.Text))
            {
                txt_GetTop.Text = "100";
            }
        }

        private void txt_GetTop_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_GetTop.Text))
            {
                txt_GetTop.Text = "100";
            }
        }

        private void txt_GetTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are accepted from the keyboard.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b') //only allow for digit and backspace
                e.Handled = true;
            else
                e.Handled = false;
        }
        

        private void txt_ChequeNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b') //only allow for digit and backspace
                e.Handled = true;
            else
                e.Handled = false;
        }
        #endregion
        private void FillFooterData()
        {
            try
            {
                sum = 0.00;

                for (int i = 0; i < dgv_ChequeInUse.Rows.Count; i++)
                {
                    // Cells are looked up by column name, so the table from the service must have
                    // columns named "Account name" and "Cheque amount". If it does not, the
                    // exception is swallowed, sum stays 0 and the footer keeps its old text.
                    if (dgv_ChequeInUse["Account name", i].Value != DBNull.Value)
                    {
                        if (dgv_ChequeInUse["Cheque amount", i].Value != DBNull.Value)
                        {
                            // A DBNull amount is skipped and a null one counts as 0. Only rows
                            // with an account name add to the total.
                            sum += Convert.ToDouble(dgv_ChequeInUse["Cheque amount", i].Value ?? 0);
                        }
                    }
                }

                //Footer
                dgv_ChequeInUseFooter.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_ChequeInUseFooter.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_ChequeInUseFooter.Columns[2].HeaderText = "Total:";
                dgv_ChequeInUseFooter.Columns[3].HeaderText = string.Format("{0:#,##0.000}", sum);
            }
            catch { }
        }

        private void LoadFooterData()
        {
            dgv_ChequeInUseFooter.DataSource = null;
            DataTable dt = new DataTable();
            // DataTable column names must be unique, so the 15 footer columns get names of 1 to 15
            // spaces. The headers look blank and line up with the 15 result columns.
            string space = " ";
            for (int i = 0; i < 15; i++)
            {
                dt.Columns.Add(space);
                space += " ";
            }
            dgv_ChequeInUseFooter.DataSource = dt;
            // These widths match the ones set on the main grid after binding, so the footer total
            // sits under the amount column. Change both places together.
            dgv_ChequeInUseFooter.Columns[0].Width = 250;
            dgv_ChequeInUseFooter.Columns[8].Width = 250;
            dgv_ChequeInUseFooter.Columns[9].Width = 250;
            dgv_ChequeInUseFooter.Columns[12].Width = 125;
            dgv_ChequeInUseFooter.Columns[14].Width = 125;
        }

        private void dgv_ChequeInUse_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // An empty result skips the widths and the total, so column indexes are used only when
            // rows exist.
            if (DGVRowCount > 0)
            {
                // Nothing starts selected after a new result is bound.
                dgv_ChequeInUse.ClearSelection();

                dgv_ChequeInUse.Columns[0].Width = 250;
                dgv_ChequeInUse.Columns[8].Width = 250;
                dgv_ChequeInUse.Columns[9].Width = 250;
                dgv_ChequeInUse.Columns[12].Width = 125;
                dgv_ChequeInUse.Columns[14].Width = 125;

                FillFooterData();
            }
        }

        private void dgv_ChequeInUse_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // These indexes follow the result column order: 1, 4 and 6 are dates, 3 is the amount,
            // and 12 and 14 are date-times.
            int[] right_align = { 1, 3, 4, 6, 12, 14 };// right align number, date column only.
            if (right_align.Contains(e.ColumnIndex))
            {
                dgv_ChequeInUse.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_ChequeInUse.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(4) || e.ColumnIndex.Equals(6))
            {
                dgv_ChequeInUse.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }

            if (e.ColumnIndex.Equals(12) || e.ColumnIndex.Equals(14))
            {
                dgv_ChequeInUse.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }

            dgv_ChequeInUseFooter.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv_ChequeInUseFooter.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Amounts show three decimals with grouping, for example 1234.5 shows as 1,234.500.
            dgv_ChequeInUse.Columns[3].DefaultCellStyle.Format = "#,##0.000";
            dgv_ChequeInUseFooter.Columns[3].HeaderCell.Style.Format = "#,##0.000";
           
        }

        private void dgv_ChequeInUse_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Widths are mirrored in both directions so header and footer columns stay
                // aligned. The try block covers a column index that the other grid lacks.
                dgv_ChequeInUseFooter.Columns[e.Column.Index].Width = dgv_ChequeInUse.Columns[e.Column.Index].Width;
                dgv_ChequeInUseFooter.HorizontalScrollingOffset = dgv_ChequeInUse.HorizontalScrollingOffset;
            }
            catch { }
        }

        private void dgv_ChequeInUseFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_ChequeInUse.Columns[e.Column.Index].Width = dgv_ChequeInUseFooter.Columns[e.Column.Index].Width;
            }
            catch { }
        }

        private void frm_Cheques_In_Use_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tab page hosting this form is disposed and removed from its tab control when the
            // form closes.
            DataHelper.DisposeShapeContainer(shapeContainer1);
            TabPg.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_Cheques_In_Use_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Dispose();
                return;
            }
            catch { }
            Equals(null);
        }

        public void AttachEmailFile()
        {
            try
            {
                DialogResult result = MessageBox.Show("Do you want to email this cheques in use excel file?", "Accounts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    //kill outlook
                    Process[] prs = Process.GetProcessesByName("OUTLOOK");
                    foreach (Process pr in prs)
                    {
                        pr.Kill();
                    }
                    DataGridView dgv_ExportToExcel = CreateNewDGV("");
                    if (dgv_ExportToExcel != null)
                    {
                        frm_Home frmHome = (frm_Home)this.Parent.Parent;
                        frmHome.frmExpToExcel = new frm_ExportToExcel("Cheque(s) List", dgv_ExportToExcel, "Email", "Cheques");
                    }
                }
            }
            catch
            {
                // Any exception in this method, including failing to end Outlook, shows this same
                // message.
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
