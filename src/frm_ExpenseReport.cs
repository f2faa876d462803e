/*
 * A filter screen for an expense report. The constructor fetches job, expense-account, expense and
 * customer lists once from the service client and caches them in fields. Radio buttons in each
 * group enable, clear or fill their combo box from those caches. FetchData turns the current
 * choices into shared id and date fields and packs them into a ten-string list in a fixed order,
 * which Preview and Print hand to frm_ExpenseReportViewer. The form runs inside a tab page: the
 * host must set TabCtrl and TabPg before the form is activated, and closing the form removes that
 * page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using System.ServiceModel;
using TELSATOR.Exceptions;


namespace TELSATOR
{
    public partial class frm_ExpenseReport : Form
    {
        #region Class Member Definations
        /// <summary>
        /// Service client created in LoadData and kept for the form's lifetime; the tab control and
        /// page are supplied by the host through TabCtrl and TabPg.
        /// </summary>
        TELSATORClient srv;
        TabControl tabControl;
        TabPage tabPage;
        FormTypes.FormType acy;

        /// <summary>
        /// Lookup lists cached by LoadData; the radio handlers filter and bind these instead of
        /// calling the service again.
        /// </summary>
        List<CustomerJob> JTypeList;
        List<Account> ExpList;
        List<JobIncomeAcc> JIAcc;
        List<Account> AccList;

        /// <summary>
        /// Filled by FetchData on each call and kept between calls; the id fields use 0 to mean "no
        /// restriction".
        /// </summary>
        string ExpTitle, StartDate, EndDate;
        int IsDateChecked, JobTypeId, JobId, ExpTypeId, ExpAccId, JobIncTypeId, AccId;
        #endregion

        #region Class Constructor
        /// <summary>
        /// InitializeComponent must run first because LoadData sets Checked on radio buttons, which
        /// raises the CheckedChanged handlers wired there.
        /// </summary>
        public frm_ExpenseReport()
        {
            InitializeComponent();
            LoadData();
        }
        #endregion

        #region Tab Page Handling
        /// <summary>
        /// Set only inside this class, to REPORT in LoadData.
        /// </summary>
        public FormTypes.FormType frmType
        {
            get { return acy; }
            private set { acy = value; }
        }

        public TabPage TabPg
        {
            get
            {
                return this.tabPage;
            }
            set
            {
                this.tabPage = value;
            }
        }

        public TabControl TabCtrl
        {
            set
            {
                this.tabControl = value;
            }
        }

        /// <summary>
        /// Brings the hosting tab to the front when the form gains focus; throws if TabCtrl was
        /// never set.
        /// </summary>
        private void frm_ExpenseReport_Activated(object sender, EventArgs e)
        {
            this.tabControl.SelectedTab = this.tabPage;
        }

        /// <summary>
        /// TabPg returns the same tabPage field, so the page is disposed first and then removed
        /// from the host control.
        /// </summary>
        private void frm_ExpenseReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            tabPage.Dispose();
            this.tabControl.TabPages.Remove(TabPg);
        }

        private void frm_ExpenseReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        #endregion        

        #region Load Data
        private void frm_ExpenseReport_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // Each combo upper-cases typed text, restores the caret that the Text assignment
            // moves, then selects the exact match. FindStringExact returns -1 when nothing
            // matches, which clears the selection, so FetchData sees a null SelectedItem and uses
            // 0.
            cmb_JobTypes.TextChanged += delegate
            {
                int a = cmb_JobTypes.SelectionStart;
                cmb_JobTypes.Text = cmb_JobTypes.Text.ToUpper();
                cmb_JobTypes.SelectionStart = a;
                cmb_JobTypes.SelectedIndex = cmb_JobTypes.FindStringExact(cmb_JobTypes.Text);
            };

            cmb_ExpTypes.TextChanged += delegate
            {
                int a = cmb_ExpTypes.SelectionStart;
                cmb_ExpTypes.Text = cmb_ExpTypes.Text.ToUpper();
                cmb_ExpTypes.SelectionStart = a;
                cmb_ExpTypes.SelectedIndex = cmb_ExpTypes.FindStringExact(cmb_ExpTypes.Text);
            };

            cmb_Expenses.TextChanged += delegate
            {
                int a = cmb_Expenses.SelectionStart;
                cmb_Expenses.Text = cmb_Expenses.Text.ToUpper();
                cmb_Expenses.SelectionStart = a;
                cmb_Expenses.SelectedIndex = cmb_Expenses.FindStringExact(cmb_Expenses.Text);
            };

            cmb_Cust.TextChanged += delegate
            {
                int a = cmb_Cust.SelectionStart;
                cmb_Cust.Text = cmb_Cust.Text.ToUpper();
                cmb_Cust.SelectionStart = a;
                cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text);
            };
            
            // Raises rdb_CurrMnth_CheckedChanged, so the date pickers hold the current month
            // before the range checkbox is first ticked.
            this.rdb_CurrMnth.Checked = true;
        }

        /// <summary>
        /// Sets the default "ALL" state, then loads the four caches. If one service call throws,
        /// lists assigned before it stay filled, its own list stays empty and the lists after it
        /// stay null.
        /// </summary>
        private void LoadData()
        {            
            this.frmType = FormTypes.FormType.REPORT;

            // The argument is already a string, so the format specifier has no effect. The result
            // is the current culture's short-date text for 1 January 1900, sent when no date range
            // is chosen. "01/01/1900" parses the same whether day or month comes first.
            StartDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            // Each of these raises its group's "all" handler, which disables and clears that
            // group's combo box; the caches are not needed for this yet.
            this.rdb_AllJobTypes.Checked = true;
            this.rdb_AllExpTypes.Checked = true;
            this.rdb_AllExp.Checked = true;
            this.rdb_AllCust.Checked = true;

            this.cmb_JobTypes.Enabled = false;
            this.cmb_Expenses.Enabled = false;
            this.cmb_Cust.Enabled = false;

            this.dtp_From.Enabled = false;
            this.dtp_To.Enabled = false;

            this.rdb_CurrMnth.Enabled = false;
            this.rdb_CurrYear.Enabled = false;

            IsDateChecked = 0;
            ExpTitle = "ALL";
            JobTypeId = 0;
            JobId = 0;
            ExpTypeId = 0;
            ExpAccId = 0;
            JobIncTypeId = 0;
            AccId = 0;

            try
            {
                srv = new TELSATORClient();
                // The behaviour is added before any service call so that it applies to every
                // request below.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                ExpList = new List<Account>();
                ExpList = srv.SelectExpTypes();

                JIAcc = new List<JobIncomeAcc>();
                JIAcc = srv.SelectExpenses();

                AccList = new List<Account>();
                // Rows with GenInfoId 0 are dropped so that 0 stays free as FetchData's "all
                // customers" value.
                AccList = srv.GetCustomerAccounts().Where(m => m.GenInfoId != 0).ToList();

                JTypeList = new List<CustomerJob>();
                JTypeList = srv.SelectJobTypes();
            }
            catch (FaultException<MyFaultException> fEx)
            {
                var listner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listner, fEx.Detail.ErrorMessage, fEx.Detail.StackTraceMessage);

                if (fEx.Detail.AcessDenied)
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
                var listner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Filters the cached jobs by job type and puts a caption row with JobId 0 at index 0.
        /// Choosing the caption gives JobId 0, meaning every job of that type. For example,
        /// LoadJobTypes("&lt;ALL SEA JOBS&gt;", 3) lists the caption and then only jobs whose
        /// JobTypeId is 3.
        /// </summary>
        private void LoadJobTypes(String TypeName, int typeid)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<CustomerJob> JTList = JTypeList.Where(m => m.JobTypeId.Equals(typeid)).ToList();
            JTList.Insert(0, new CustomerJob { CustomerName = TypeName, JobId = 0 });

            DataTable dt = new DataTable();
            dt = DataHelper.ToDataTable(JTList);

            // DataSource is bound before ValueMember and DisplayMember are set; SelectedIndex 0
            // picks the caption row.
            cmb_JobTypes.DataSource = dt;
            cmb_JobTypes.ValueMember = "JobId";
            cmb_JobTypes.DisplayMember = "CustomerName";
            cmb_JobTypes.SelectedIndex = 0;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Works like LoadJobTypes, but filters the cached expense accounts by TypeId and uses a
        /// GenInfoId 0 caption row. The type ids passed in (4, 5, 1) match those FetchData sends
        /// for BANK, CASH and CREDITOR.
        /// </summary>
        private void ExpTypes(String TypeName, int typeid)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<Account> AList = ExpList.Where(m => m.TypeId.Equals(typeid)).ToList();
            AList.Insert(0, new Account { CustomerName = TypeName, GenInfoId = 0 });

            DataTable dt = new DataTable();
            dt = DataHelper.ToDataTable(AList);

            cmb_ExpTypes.DataSource = dt;
            cmb_ExpTypes.ValueMember = "GenInfoId";
            cmb_ExpTypes.DisplayMember = "CustomerName";
            cmb_ExpTypes.SelectedIndex = 0;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Binds the whole expense cache with no caption row, so index 0 is the first real expense.
        /// </summary>
        private void LoadExpenses()
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable dt = new DataTable();
            dt = DataHelper.ToDataTable(JIAcc);

            cmb_Expenses.DataSource = dt;
            cmb_Expenses.ValueMember = "JobIncTypeId";
            cmb_Expenses.DisplayMember = "JobIncTypeDesc";
            cmb_Expenses.SelectedIndex = 0;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Binds the customer cache, which LoadData already filtered to non-zero GenInfoId; index 0
        /// is the first real customer.
        /// </summary>
        private void LoadCustomers()
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable dt = new DataTable();
            dt = DataHelper.ToDataTable(AccList);

            cmb_Cust.DataSource = dt;
            cmb_Cust.ValueMember = "GenInfoId";
            cmb_Cust.DisplayMember = "CustomerName";
            cmb_Cust.SelectedIndex = 0;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// ToString returns Text, so a ComboBox given this item directly shows Text.
        /// </summary>
        private class ComboboxItem
        {
            public String Text { get; set; }
            public object Value { get; set; }

            public override String ToString()
            {
                return Text;
            }
        }
        #endregion

        #region Fetch & Display Report Data
        /// <summary>
        /// Reads each filter group into the shared fields and returns them as strings in this fixed
        /// order: title, date flag, start, end, job type, job, expense type, expense account,
        /// expense, customer. For example, LAND with its caption row, ALL expense types, ALL
        /// expenses, ALL customers and no range gives {"LAND","0",d,d,"2","0","0","0","0","0"},
        /// where d is the 1900 text. Any exception returns null instead.
        /// </summary>
        private List<String> FetchData()
        {
            try
            {
                if (rdb_AllJobTypes.Checked)
                {
                    JobTypeId = 0;
                    JobId = 0;
                    ExpTitle = "ALL";
                }
                else
                {
                    // The job type ids 1, 2 and 3 match the typeid arguments in the AIR, LAND and
                    // SEA handlers. ExpTitle is the only value taken from a radio caption.
                    if (rdb_AirJobTypes.Checked)
                    {
                        JobTypeId = 1;
                        ExpTitle = "AIR";
                    }

                    if (rdb_LandJobTypes.Checked)
                    {
                        JobTypeId = 2;
                        ExpTitle = "LAND";
                    }

                    if (rdb_SeaJobTypes.Checked)
                    {
                        JobTypeId = 3;
                        ExpTitle = "SEA";
                    }

                    // A caption row yields 0 here, the same value used when nothing is selected.
                    if (cmb_JobTypes.SelectedItem != null)
                    {
                        JobId = Convert.ToInt32(cmb_JobTypes.SelectedValue);
                    }
                    else
                    {
                        JobId = 0;
                    }
                }

                if (rdb_AllExpTypes.Checked)
                {
                    ExpTypeId = 0;
                    ExpAccId = 0;
                }
                else
                {
                    // Ids 4, 5 and 1 match the arguments the BANK, CASH and CREDITOR handlers pass
                    // to ExpTypes.
                    if (rdb_BankExpTypes.Checked)
                    {
                        ExpTypeId = 4;
                    }

                    if (rdb_CashExpTypes.Checked)
                    {
                        ExpTypeId = 5;
                    }

                    if (rdb_CreditorExpTypes.Checked)
                    {
                        ExpTypeId = 1;
                    }

                    if (cmb_ExpTypes.SelectedItem != null)
                    {
                        ExpAccId = Convert.ToInt32(cmb_ExpTypes.SelectedValue);
                    }
                    else
                    {
                        ExpAccId = 0;
                    }
                }

                if (rdb_AllExp.Checked)
                {
                    JobIncTypeId = 0;
                }

                if (rdb_Exp.Checked)
                {
                    if (cmb_Expenses.SelectedItem != null)
                    {
                        JobIncTypeId = Convert.ToInt32(cmb_Expenses.SelectedValue);
                    }
                    else
                    {
                        JobIncTypeId = 0;
                    }
                }

                if (rdb_AllCust.Checked)
                {
                    AccId = 0;
                }

                if (rdb_Cust.Checked)
                {
                    if (cmb_Cust.SelectedItem != null)
                    {
                        AccId = Convert.ToInt32(cmb_Cust.SelectedValue);
                    }
                    else
                    {
                        AccId = 0;
                    }
                }

                // ToShortDateString drops the time of day and formats the date in the current
                // culture.
                if (chk_ExpDate.Checked)
                {
                    StartDate = dtp_From.Value.ToShortDateString();
                    EndDate = dtp_To.Value.ToShortDateString();
                    IsDateChecked = 1;
                }
                else
                {
                    StartDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                    EndDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                    IsDateChecked = 0;
                }

                return new List<String> 
                {
                    ExpTitle, Convert.ToString(IsDateChecked), StartDate, EndDate, Convert.ToString(JobTypeId), 
                    Convert.ToString(JobId), Convert.ToString(ExpTypeId), Convert.ToString(ExpAccId), 
                    Convert.ToString(JobIncTypeId), Convert.ToString(AccId)
                };
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The viewer is given "Preview" mode, an empty printer name and null for copies and the
        /// page range, then shown without a modal dialog.
        /// </summary>
        public void Preview()
        {
            Cursor.Current = Cursors.WaitCursor;

            List<String> ReportData = FetchData();
            frm_ExpenseReportViewer frmExpenseReport = new frm_ExpenseReportViewer("Preview", "", false, null, null, null, ReportData);
            frmExpenseReport.Show();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The printer name, collation, copy count and page range chosen in the dialog go to the
        /// viewer in "Print" mode. Unlike Preview, Show is not called here. The dialog is disposed
        /// whether or not OK was pressed.
        /// </summary>
        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;

            PrintDialog PrtDlg = new PrintDialog();
            PrtDlg.AllowSomePages = true;
            PrtDlg.AllowCurrentPage = true;

            if (PrtDlg.ShowDialog().Equals(DialogResult.OK))
            {
                int copies = PrtDlg.PrinterSettings.Copies;
                int frompg = PrtDlg.PrinterSettings.FromPage;
                int topg = PrtDlg.PrinterSettings.ToPage;
                bool collate = PrtDlg.PrinterSettings.Collate;
                String pname = PrtDlg.PrinterSettings.PrinterName;

                List<String> ReportData = FetchData();
                frm_ExpenseReportViewer frmExpenseReport = new frm_ExpenseReportViewer("Print", pname, collate, copies, frompg, topg, ReportData);
            }
            PrtDlg.Dispose();
        }
        #endregion
        
        #region Event Handlers
        /// <summary>
        /// CheckedChanged also fires when this button is unchecked because another job type was
        /// picked; the else branch then enables the combo box.
        /// </summary>
        private void rdb_AllJobTypes_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_AllJobTypes.Checked)
            {
                // DataSource is set to null first because Items.Clear is not allowed while a data
                // source is bound.
                cmb_JobTypes.DataSource = null;
                cmb_JobTypes.Items.Clear();
                cmb_JobTypes.SelectedIndex = -1;
                cmb_JobTypes.Enabled = false;
            }
            else
            {
                cmb_JobTypes.Enabled = true;
            }
        }

        /// <summary>
        /// These handlers do not test Checked, so they also run when their button is unchecked.
        /// </summary>
        private void rdb_AirJobTypes_CheckedChanged(object sender, EventArgs e)
        {
            LoadJobTypes("<ALL AIR JOBS>", 1);
        }

        private void rdb_LandJobTypes_CheckedChanged(object sender, EventArgs e)
        {
            LoadJobTypes("<ALL LAND JOBS>", 2);
        }

        private void rdb_SeaJobTypes_CheckedChanged(object sender, EventArgs e)
        {
            LoadJobTypes("<ALL SEA JOBS>", 3);
        }

        /// <summary>
        /// Unlike the job-type group, this only deselects and disables the combo box and leaves the
        /// last bound list in place.
        /// </summary>
        private void rdb_AllExpTypes_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_AllExpTypes.Checked)
            {
                cmb_ExpTypes.SelectedIndex = -1;
                cmb_ExpTypes.Enabled = false;
            }
            else
            {
                cmb_ExpTypes.Enabled = true;
            }
        }

        private void rdb_BankExpTypes_CheckedChanged(object sender, EventArgs e)
        {
            ExpTypes("<ALL BANK ACCOUNTS>", 4);
        }

        private void rdb_CashExpTypes_CheckedChanged(object sender, EventArgs e)
        {
            ExpTypes("<ALL CASH ACCOUNTS>", 5);
        }

        private void rdb_CreditorExpTypes_CheckedChanged(object sender, EventArgs e)
        {
            ExpTypes("<ALL CREDITOR ACCOUNTS>", 1);
        }

        private void rdb_AllExp_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_AllExp.Checked)
            {
                cmb_Expenses.SelectedIndex = -1;
                cmb_Expenses.Enabled = false;
            }
            else
            {
                cmb_Expenses.Enabled = true;
            }
        }

        private void rdb_Exp_CheckedChanged(object sender, EventArgs e)
        {
            LoadExpenses();
        }

        private void rdb_AllCust_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_AllCust.Checked)
            {
                cmb_Cust.SelectedIndex = -1;
                cmb_Cust.Enabled = false;
            }
            else
            {
                cmb_Cust.Enabled = true;
            }
        }

        private void rdb_Cust_CheckedChanged(object sender, EventArgs e)
        {
            LoadCustomers();
        }

        /// <summary>
        /// The month and year shortcuts are available only while the date range is ticked, together
        /// with the pickers.
        /// </summary>
        private void chk_ExpDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ExpDate.Checked)
            {
                this.dtp_From.Enabled = true;
                this.dtp_To.Enabled = true;

                this.rdb_CurrMnth.Enabled = true;
                this.rdb_CurrYear.Enabled = true;
            }
            else
            {
                this.dtp_From.Enabled = false;
                this.dtp_To.Enabled = false;

                this.rdb_CurrMnth.Enabled = false;
                this.rdb_CurrYear.Enabled = false;
            }
        }

        private void rdb_CurrMnth_CheckedChanged(object sender, EventArgs e)
        {
            var firstOfMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The last day comes from the first of next month minus one day. For February 2024
            // this is 1 March 2024 minus one day, which is 29 February.
            var lastOfMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);

            dtp_From.Value = firstOfMonth;
            dtp_To.Value = lastOfMonth;
        }

        /// <summary>
        /// Like the month handler, this runs on uncheck as well, because it does not test Checked.
        /// </summary>
        private void rdb_CurrYear_CheckedChanged(object sender, EventArgs e)
        {
            var firstOfYear = new DateTime(DateTime.Now.Year, 1, 1);
            var lastOfYear = new DateTime(DateTime.Now.Year, 12, 31);

            dtp_From.Value = firstOfYear;
            dtp_To.Value = lastOfYear;
        }
        #endregion
    }
}
