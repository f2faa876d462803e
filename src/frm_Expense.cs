/*
 * Implements an expense entry screen that lives in a tab of the home form. It collects expense
 * rows in the lower grid, dgv_AllExpense, and sends them to the TELSATOR service as XML. Choosing
 * a job in cmb_Jobs sets the customer, then the job number, then the list of income accounts, and
 * the upper grid, dgv_Expense, shows the expenses the server already holds for that job.
 * btn_ExpenseAdd copies the fields into a new lower-grid row tagged Row Id 1; double-clicking a
 * row loads it back, and btn_Update writes it over, tagging it 2 in Edit mode. Save or Edit,
 * reached through AddEdit, then send only the tagged rows. ActionResult, AddRowIndex,
 * UpdateRowIndex and error_result are state that these handlers share and reset, and LoadData runs
 * first because it creates the service client that every later call uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using System.ServiceModel;
using GridViewExtensions;
using TELSATOR.Exceptions;
using FormTypes;

namespace TELSATOR
{
    public partial class frm_Expense : Form
    {
        /// <summary>
        /// Set to FormType.DISPLAY_GRID each time LoadData runs; the setter is private, so other
        /// classes can only read it.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }

        /// <summary>
        /// The tab page that hosts this form. Activated brings it to the front and FormClosing
        /// disposes it, so the home form assigns it before the form is shown.
        /// </summary>
        public TabPage TabPg
        {
            get
            {
                return tabPage;
            }
            set
            {
                tabPage = value;
            }
        }

        /// <summary>
        /// Write-only link to the tab control that owns TabPg. Activated and FormClosing both use
        /// it directly, so the caller sets it before the form is first activated.
        /// </summary>
        public TabControl TabCtrl
        {
            set
            {
                tabControl = value;
            }
        }

        #region[Global Variable]

        /// <summary>
        /// _JobId and _JobNumber keep the job picked in cmb_Jobs, not the one in cmb_JobNo.
        /// btn_ExpenceAuditTrail needs _JobNumber and shows a prompt instead while it is null or
        /// blank.
        /// </summary>
        int _JobId;
        string _JobNumber;

        /// <summary>
        /// Service client created in LoadData; every lookup, save and duplicate-cheque check this
        /// form makes goes through it.
        /// </summary>
        TELSATORClient srv;
        /// <summary>
        /// _source1 feeds dgv_Expense with one job's stored expenses, and _source2 feeds
        /// dgv_AllExpense with the rows being added or edited. GetExpenseGridById swaps in a new
        /// _source1 each time it succeeds.
        /// </summary>
        BindingSource _source1;
        BindingSource _source2;
        TabControl tabControl;
        TabPage tabPage;
        /// <summary>
        /// CustomerJobList holds every job returned by GetAllCustomerJobs. It is the lookup, by
        /// JobId, for customer name, job number, job date, job type and the invoice flags. JobsList
        /// holds only the selected customer's jobs and fills cmb_JobNo.
        /// </summary>
        List<CustomerJob> CustomerJobList;
        List<CustomerJob> JobsList;
        /// <summary>
        /// These two flags steer the date pickers' Enter and ValueChanged handlers. The cheque flag
        /// is true while its calendar is open. The expense flag is true until its calendar has been
        /// opened once.
        /// </summary>
        bool CalendarChqDroppedDown;
        bool CalendarExpDroppedDown;
        /// <summary>
        /// Set to true by ValidateCancelledChequeNos when the cheque number matches a cancelled
        /// cheque. It is written as 0 or 1 into each row that is added or updated, and ClearField
        /// and LoadData put it back to false.
        /// </summary>
        bool IsChqCancelled;
        /// <summary>
        /// Validation flag for the whole form. Each Validate* helper only ever sets it to true;
        /// only ValidateForm, Activated and LoadData reset it to false. A failure from a Leave
        /// handler therefore stays in force until one of those runs.
        /// </summary>
        bool error_result;
        DateTime ChqDate;
        /// <summary>
        /// Holds "Add" or "Edit". AddEdit picks Save or Edit from it, btn_ExpenseAdd refuses to add
        /// rows in Edit, and btn_Update chooses Row Id 1 or 2 by it.
        /// </summary>
        string ActionResult;
        /// <summary>
        /// Row counters for the upper and lower grids. The loaders that bind empty grids set them
        /// to 1, and ValidateDGV treats a lower-grid count below 1 as nothing to save.
        /// </summary>
        int DGVExpRowCount;
        int DGVAllExpRowCount;
        /// <summary>
        /// UpdateRowIndex is the lower-grid row last double-clicked, which btn_Update overwrites.
        /// AddRowIndex is the row btn_ExpenseAdd fills next.
        /// </summary>
        int UpdateRowIndex;
        int AddRowIndex;
        /// <summary>
        /// JobId comes from cmb_JobNo. LoadDataGridViewOnTopRight looks up Invoiced,
        /// HasInactiveInvoice and JTypeId for that job; the first two are copied onto new rows, and
        /// JTypeId picks the income accounts.
        /// </summary>
        int JobId;
        int Invoiced;
        int HasInactiveInvoice;
        int JTypeId;
        bool EditMode;
        /// <summary>
        /// Receives the comma-separated ids that AddExpenses returns. Save splits it to write the
        /// new JobExpenseId onto each grid row.
        /// </summary>
        string NewJobExpIds;
        /// <summary>
        /// Item type for every combo box on the form: Text is what the combo shows, because
        /// ToString returns it, and Value carries the id. The Validate* helpers call
        /// Convert.ToString on SelectedItem, so they see Text, and an item with blank Text counts
        /// as no selection.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
        /// <summary>
        /// Text of dtp_Expdate's value when it was last recorded. The double-click handler compares
        /// against it to decide whether to queue a Left key for the picker.
        /// </summary>
        string DateVal;
        #endregion

        /// <summary>
        /// Builds the controls and then loads data straight away, so the grids, combo lists and
        /// service client exist before Load fires; the Load handler only adds behaviour on top.
        /// </summary>
        public frm_Expense()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Runs each time the form gains focus. It brings its own tab forward and clears every
        /// error icon and the error flag, so a failure left from an earlier visit does not block
        /// the next save.
        /// </summary>
        private void frm_Expense_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
            #region[Reset Error Form]
            error_result = false;
            err_Expense.Clear();
            #endregion
        }

        private void frm_Expense_Load(object sender, EventArgs e)
        {
            #region[Maximized to full screen]
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // The footer grids have their own horizontal scroll bars. Copying the main grid's
            // offset on each scroll keeps the totals under the amount column while the user
            // scrolls sideways.
            dgv_Expense.Scroll += (s, ev) => dgv_ExpenseFooter.HorizontalScrollingOffset = dgv_Expense.HorizontalScrollingOffset;
            dgv_AllExpense.Scroll += (s, ev) => dgv_AllExpenseFooter.HorizontalScrollingOffset = dgv_AllExpense.HorizontalScrollingOffset;
            #endregion

            #region[Upper case for combobox text]
            // Each combo upper-cases its text as the user types. The caret position is saved first
            // because assigning Text moves it. FindStringExact then selects the matching item,
            // which raises the combo's SelectedIndexChanged, so typing a full job number works
            // like picking it from the list.
            cmb_Jobs.TextChanged += (s, ev) =>
            {
                int selectionStart = cmb_Jobs.SelectionStart;
                cmb_Jobs.Text = cmb_Jobs.Text.ToUpper();
                cmb_Jobs.SelectionStart = selectionStart;
                cmb_Jobs.SelectedIndex = cmb_Jobs.FindStringExact(cmb_Jobs.Text);
                // When the typed job text matches no item, the job number list and the customer
                // are emptied, so a job number chosen for an earlier job does not stay selected.
                if (cmb_Jobs.SelectedIndex == -1)
                {
                    cmb_JobNo.Text = "";
                    cmb_JobNo.Items.Clear();
                    cmb_JobNo.SelectedIndex = -1;
                    cmb_Customer.Text = "";
                    cmb_Customer.SelectedIndex = -1;
                }
            };
            cmb_Customer.TextChanged += (s, ev) =>
            {
                int selectionStart = cmb_Customer.SelectionStart;
                cmb_Customer.Text = cmb_Customer.Text.ToUpper();
                cmb_Customer.SelectionStart = selectionStart;
                cmb_Customer.SelectedIndex = cmb_Customer.FindStringExact(cmb_Customer.Text);
            };
            cmb_JobNo.TextChanged += (s, ev) =>
            {
                int selectionStart = cmb_JobNo.SelectionStart;
                cmb_JobNo.Text = cmb_JobNo.Text.ToUpper();
                cmb_JobNo.SelectionStart = selectionStart;
                cmb_JobNo.SelectedIndex = cmb_JobNo.FindStringExact(cmb_JobNo.Text);
            };
            cmb_AccName.TextChanged += (s, ev) =>
            {
                int selectionStart = cmb_AccName.SelectionStart;
                cmb_AccName.Text = cmb_AccName.Text.ToUpper();
                cmb_AccName.SelectionStart = selectionStart;
                cmb_AccName.SelectedIndex = cmb_AccName.FindStringExact(cmb_AccName.Text);
            };
            cmb_ExpJobIncAcc.TextChanged += (s, ev) =>
            {
                int selectionStart = cmb_ExpJobIncAcc.SelectionStart;
                cmb_ExpJobIncAcc.Text = cmb_ExpJobIncAcc.Text.ToUpper();
                cmb_ExpJobIncAcc.SelectionStart = selectionStart;
                cmb_ExpJobIncAcc.SelectedIndex = cmb_ExpJobIncAcc.FindStringExact(cmb_ExpJobIncAcc.Text);
            };
            #endregion

            // Starts as true, so a date typed from the keyboard into the expense picker queues a
            // Right key (see dtp_Expdate_ValueChanged); focus then lands on the expense date.
            CalendarExpDroppedDown = true;
            dtp_Expdate.Focus();
        }

        /// <summary>
        /// Load data for the very first time the form get open
        /// </summary>
        private void LoadData()
        {
            //Refresh the UI with 'DoEvents'
            System.Windows.Forms.Application.DoEvents();
            frmType = FormType.DISPLAY_GRID;
            
            #region[Locals]
            // Empty BindingSources are attached to both grids before any data arrives. The filter
            // extender tied to dgv_Expense has CreateDistinctGridFilters set on its default filter
            // factory.
            _source1 = new BindingSource();
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Expense.DataSource = _source1;

            _source2 = new BindingSource();
            dgv_AllExpense.DataSource = _source2;

            // Puts every piece of shared state back to its starting value: Add mode, the next new
            // row at index 0, no selected job and no new ids. A reload after a save or from AddNew
            // therefore starts clean.
            txt_ExpenseId.Clear();
            txt_Amount.Text = "0.000";
            ActionResult = "Add";
            DGVExpRowCount = 0;
            DGVAllExpRowCount = 0;
            UpdateRowIndex = 0;
            AddRowIndex = 0;
            JobId = 0;
            _JobId = 0;
            _JobNumber = null;
            Invoiced = 0;
            HasInactiveInvoice = 0;
            JTypeId = 0;
            NewJobExpIds = "";

            // The cheque fields start disabled, and only cmb_Acctype_SelectedIndexChanged enables
            // them. A blank CustomFormat together with the OLE Automation zero date is the "no
            // cheque date" state, which ValidateChequeDate rejects and the GotFocus handler
            // replaces with today.
            txt_ChequeNo.Enabled = false;
            
            dtp_ChequeDate.GotFocus += new EventHandler(dtp_ChequeDate_GotFocus);
            dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            dtp_ChequeDate.CustomFormat = " ";
            dtp_ChequeDate.Value = DateTime.FromOADate(0);
            ChqDate = DateTime.Today;
            dtp_ChequeDate.Enabled = false;

            cmb_Jobs.Enabled = true;
            btn_RefreshJob.Enabled = true;
            cmb_Customer.Enabled = true;
            cmb_JobNo.Enabled = true;
            btn_Update.Visible = false;
            btn_ExpenseAdd.Visible = true;
            chk_Inactive.Visible = false;
            IsChqCancelled = false;
            

            // The empty grids and zero-total footers are built before the service is contacted, so
            // the grid layout is in place even if the calls below fail.
            LoadDGV();
            LoadExpFooterData();
            LoadAllExpFooterData();

            error_result = false;
            err_Expense.Clear();
            dtp_Expdate.Value = DateTime.Today;
            dtp_Expdate.Focus();

            EditMode = false;
            // Records the initial expense date text for the comparison made when a row is
            // double-clicked.
            DateVal = dtp_Expdate.Value.ToString();
            #endregion

            try
            {
                // The ClientMessageBehaviour is added to the endpoint before the first call. The
                // job list fetched here feeds both cmb_Jobs and cmb_Customer, so LoadAllJobs and
                // LoadCustomers must come after GetAllCustomerJobs.
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                CustomerJobList = new List<CustomerJob>();
                CustomerJobList = srv.GetAllCustomerJobs();
                LoadAllJobs();
                LoadCustomers();
                LoadAccTypes();
            }
            catch (FaultException<MyFaultException> ex)
            {
                // A service fault carries its own message and stack. It is traced, and the user
                // then sees the access-denied message when AcessDenied is set; otherwise it is
                // logged as an internal error. Any other exception is traced and shown as a
                // general error.
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        private void LoadAllJobs()
        {
            #region[Load all jobs]
            // Fills cmb_Jobs from CustomerJobList with the trimmed job number as text and JobId as
            // value, then clears the selection. The text is trimmed because later lookups use
            // FindStringExact on trimmed strings.
            cmb_Jobs.Text = "";
            cmb_Jobs.Items.Clear();
            ComboboxItem item;
            foreach (var k in CustomerJobList)
            {
                item = new ComboboxItem();
                item.Text = k.JobNumber.Trim();
                item.Value = k.JobId;
                cmb_Jobs.Items.Add(item);
            }

            cmb_Jobs.SelectedIndex = -1;
            #endregion
        }

        private void LoadCustomers()
        {
            #region[Load customers]
            // Keeps the first job of each GenInfoId and sorts by customer name, so a customer with
            // several jobs appears once. Three jobs spread over two customers give two entries,
            // each carrying its GenInfoId as value.
            var CustomerNameList = CustomerJobList.GroupBy(m => m.GenInfoId).Select(m => m.First()).OrderBy(m => m.CustomerName).ToList();
            cmb_Customer.Text = "";
            cmb_Customer.Items.Clear();
            ComboboxItem item;
            foreach (var k in CustomerNameList)
            {
                item = new ComboboxItem();
                item.Text = k.CustomerName;
                item.Value = k.GenInfoId;
                cmb_Customer.Items.Add(item);
            }
            cmb_Customer.SelectedIndex = -1;
            #endregion
        }

        private void LoadAccTypes()
        {
            #region[Load Account type]
            // Account types come from the service, and the one with TypeId 0 is dropped. The
            // remaining ids become the combo values that cmb_Acctype_SelectedIndexChanged reads.
            var types = srv.GetAccType().Where(x => x.TypeId != 0).ToList();

            cmb_Acctype.Items.Clear();
            ComboboxItem item;
            foreach (var k in types)
            {
                item = new ComboboxItem();
                item.Text = k.TypeName;
                item.Value = k.TypeId;
                cmb_Acctype.Items.Add(item);
            }
            cmb_Acctype.SelectedIndex = -1;
            #endregion
        }

        private void LoadAccNames(int Typeid)
        {
            #region[Load account names]
            // Reloads cmb_AccName for one account type, showing FirstName and storing GenInfoId.
            // That id later becomes the row's GenInfoID and the key for the duplicate-cheque
            // lookups.
            var acctName = srv.GetAccName(Typeid);

            cmb_AccName.Items.Clear();
            ComboboxItem item;
            foreach (var k in acctName)
            {
                item = new ComboboxItem();
                item.Text = k.FirstName;
                item.Value = k.GenInfoId;
                cmb_AccName.Items.Add(item);
            }

            cmb_AccName.SelectedIndex = -1;
            #endregion
        }

        private void LoadJobIncomeList(int JTypeId)
        {
            #region[Load Job income list]
            // Reloads the expense combo with the income types for one job type. A null description
            // becomes an empty string, and such an item then fails ValidateExpense because its
            // Text is blank.
            var jobIncomeAcc = srv.GetJobIncomeAccounts(JTypeId);

            cmb_ExpJobIncAcc.Text = "";
            cmb_ExpJobIncAcc.Items.Clear();
            ComboboxItem item;
            foreach (var k in jobIncomeAcc)
            {
                item = new ComboboxItem();
                item.Text = k.JobIncTypeDesc ?? "";
                item.Value = k.JobIncTypeId;
                cmb_ExpJobIncAcc.Items.Add(item);
            }
            cmb_ExpJobIncAcc.SelectedIndex = -1;
            #endregion
        }

        /// <summary>
        /// Load data gridview bottom left for corresponding Job No Id
        /// </summary>
        private void LoadExpDGV()
        {
            #region[Get records]
            // Rebinds the upper grid to a table built from an empty result list and hides its last
            // column. DGVExpRowCount is then set to 1 whatever the grid holds, and the footer is
            // rebuilt at zero. ClearField and btn_RefreshJob use this in Edit mode to empty the
            // upper grid.
            string[] hidecolumns = new string[] {"Inactive", "Exp_date", "Expense", "Exp_type", "Customer", "Job_ref", 
                "Inv_ref", "Exp_amount", "Exp_account", "Cheque_no", "Cheque_date", "Remarks", "Add_by", "Add_date", "Edit_by", "Edit_date" };
            List<sp_GetExpenseGridByIdResult> ExpData = new List<sp_GetExpenseGridByIdResult>();
            _source1.DataSource = DataHelper.ToUnSortedDataTable<sp_GetExpenseGridByIdResult>(hidecolumns, ExpData);
            int index = dgv_Expense.ColumnCount - 1;
            dgv_Expense.Columns[index].Visible = false;
            DGVExpRowCount = 1;
            LoadExpFooterData();
            #endregion
        }

        /// <summary>
        /// Load complete data into data grid for the very first time
        /// </summary>
        private void LoadDGV()
        {
            #region[Get records]
            // Builds the lower grid from an empty sp_GetExpenseSearchDetailResult list. Hidden
            // columns can still be read and written by name, which btn_ExpenseAdd, btn_Update and
            // GetExpenseDetails do for JobID, Row Id, GenInfoID and the other id columns.
            string[] hidecolumns = new string[] {"Inactive", "Exp_date", "Expense", "Exp_type", "Customer", "Job_ref", 
                "Inv_ref", "Exp_amount", "Exp_account", "Cheque_no", "Cheque_date", "Remarks", "Add_by", "Add_date", "Edit_by", "Edit_date",
                "Invoiced","HasInactiveInvoice","IsExpensePaid","JobExpenseId","JobID" };
            List<sp_GetExpenseSearchDetailResult> ExpData = new List<sp_GetExpenseSearchDetailResult>();
            _source2.DataSource = DataHelper.ToUnSortedDataTable<sp_GetExpenseSearchDetailResult>(hidecolumns, ExpData);
            DataHelper.Rebind(dgv_AllExpense, _source2);
            // The eleven columns to hide are counted back from the last one. Adding or moving a
            // property on the result type therefore changes which columns are hidden, and
            // BindDataGridView repeats the same eleven.
            int index = dgv_AllExpense.ColumnCount - 1;
            dgv_AllExpense.Columns[index].Visible = false;
            dgv_AllExpense.Columns[index - 1].Visible = false;
            dgv_AllExpense.Columns[index - 2].Visible = false;
            dgv_AllExpense.Columns[index - 3].Visible = false;
            dgv_AllExpense.Columns[index - 4].Visible = false;
            dgv_AllExpense.Columns[index - 5].Visible = false;
            dgv_AllExpense.Columns[index - 6].Visible = false;
            dgv_AllExpense.Columns[index - 7].Visible = false;
            dgv_AllExpense.Columns[index - 8].Visible = false;
            dgv_AllExpense.Columns[index - 9].Visible = false;
            dgv_AllExpense.Columns[index - 10].Visible = false;
            // Set to 1 although no rows exist, so ValidateDGV does not stop a save right after a
            // fresh load. From here on, in Add mode the counter runs one ahead of the real row
            // count: the first row added makes it 2.
            DGVAllExpRowCount = 1;
            #endregion
        }

        #region[Exposed Methods from Home]
        /// <summary>
        /// Open new Expense form from home
        /// </summary>
        public void AddNew()
        {
            // The form sits in a tab page of the home form's tab control, so Parent.Parent is the
            // frm_Home. If the home's expense form is missing or disposed, the home builds a new
            // tab; otherwise this instance is cleared and reloaded in place.
            frm_Home frmHome = (frm_Home)this.Parent.Parent;

            if (frmHome.frmExpense == null || frmHome.frmExpense.IsDisposed)
            {
                MessageBox.Show(frmHome.frmExpense.ToString());
                //does not exist, set it as a new child form of the parent
                frmHome.AddExpenseTab();
            }
            else
            {
                DataHelper.ClearSpace(this);
                LoadData();
            }
        }

        /// <summary>
        /// Open Expense Search
        /// </summary>
        public void Search()
        {
            // The tab title is also used as the TabPage Name. That Name is the key ContainsKey and
            // IndexOfKey look up when the search form already exists, so title and name must stay
            // the same.
            string tabTitle = "Expense Search";
            frm_Home frmHome = (frm_Home)this.Parent.Parent;
            if (frmHome.frmExpSearch == null || frmHome.frmExpSearch.IsDisposed)
            {
                //creating new child form instance and setting its parent.
                frmHome.frmExpSearch = new frm_ExpenseSearch();
                frmHome.frmExpSearch.Text = tabTitle;
                // The search form is an MDI child of the home form, but it appears in a new page
                // of tab_MainTabControl. It receives references to that page and that control
                // through TabPg and TabCtrl.
                frmHome.frmExpSearch.MdiParent = frmHome;
                frmHome.frmExpSearch.TabCtrl = frmHome.tab_MainTabControl;

                //Create new tab
                TabPage newPage = new TabPage();
                newPage.Parent = frmHome.tab_MainTabControl;
                newPage.Text = tabTitle;
                newPage.Name = tabTitle;
                newPage.Show();
                frmHome.frmExpSearch.TabPg = newPage;
                //Show child form
                frmHome.frmExpSearch.Show();
                frmHome.tab_MainTabControl.SelectedTab = newPage;
            }
            else
            {
                // An existing search form is only brought forward by selecting its tab; if no tab
                // has that key, nothing happens.
                if (frmHome.tab_MainTabControl.TabPages.ContainsKey(tabTitle))
                {
                    TabPage tp = frmHome.tab_MainTabControl.TabPages[frmHome.tab_MainTabControl.TabPages.IndexOfKey(tabTitle)];
                    frmHome.tab_MainTabControl.SelectedTab = tp;
                }
            }
        }

        /// <summary>
        /// Save or modify records as per Add/Edit mode
        /// </summary>
        public void AddEdit()
        {
            // Called from the home form's save action. "Edit" goes to Edit, and any other value of
            // ActionResult goes to Save.
            if (ActionResult == "Edit")
            {
                Edit();
            }
            else
            {
                Save();
            }
        }
        #endregion
        /// <summary>
        /// Get data for all expense for particular Job by jobid
        /// </summary>
        /// <param name="jobId"></param>
        private void GetExpenseGridById(int jobId)
        {
            try
            {
                // Fetches one job's stored expenses for the upper grid. The inner try catches
                // service failures, so the grid is still rebound to the empty list and the footer
                // still reset. On a failed call, _source1 is not replaced and DGVExpRowCount keeps
                // its earlier value.
                string[] hidecolumns = new string[] {"Inactive", "Exp_date", "Expense", "Exp_type", "Customer", "Job_ref", "Exp_amount", 
                "Exp_account", "Cheque_no", "Cheque_date", "Remarks", "Add_by", "Add_date", "Edit_by", "Edit_date" };

                List<sp_GetExpenseGridByIdResult> ExpData = new List<sp_GetExpenseGridByIdResult>();
                try
                {
                    ExpData = srv.GetExpenseGridById(jobId);
                    // Counted before the rebind, so the footer fill below is skipped for a job
                    // with no expenses.
                    DGVExpRowCount = ExpData.Count();
                    _source1 = new BindingSource();
                    dgv_Expense.DataSource = _source1;
                }
                catch (FaultException<MyFaultException> ex)
                {
                    var trace = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                    var trace = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
                _source1.DataSource = DataHelper.ToUnSortedDataTable<sp_GetExpenseGridByIdResult>(hidecolumns, ExpData);

                // Here the last two columns are hidden, while LoadExpDGV hides only the last one.
                // Both count from the end of whatever columns the result type produces.
                int index = dgv_Expense.ColumnCount - 1;
                dgv_Expense.Columns[index].Visible = false;
                dgv_Expense.Columns[index - 1].Visible = false;

                // The footer is rebuilt at 0.000 first and then filled only when the job has rows.
                LoadExpFooterData();
                if (DGVExpRowCount > 0)
                {
                    FillExpFooterData();
                }
            }
            catch
            {
                // Any failure after the fetch, such as a column index out of range, ends in a
                // general error message.
                DataHelper.ShowErrorMessage();
            }
        }

        #region [Edit mode]
        /// <summary>
        /// Bind data in edit mode
        /// </summary>
        /// <param name="ExpData"></param>
        public void BindDataGridView(DataTable ExpData)
        {
            // Entry point for editing expenses chosen elsewhere. The form is first cleared and
            // fully reloaded, which resets ActionResult to "Add" and rebinds both grids, and only
            // then switched to Edit with the table passed in.
            DataHelper.ClearSpace(this);
            this.LoadData();
            DataHelper.ResetDatePicker(dtp_Expdate);
            dtp_Expdate.Focus();

            string[] hidecolumns = new string[] {"Inactive", "Exp_date", "Expense", "Exp_type", "Customer", "Job_ref", 
                "Inv_ref", "Exp_amount", "Exp_account", "Cheque_no", "Cheque_date", "Remarks", "Add_by", "Add_date", "Edit_by", "Edit_date" };
            ActionResult = "Edit";
            DGVAllExpRowCount = ExpData.Rows.Count;
            // AddRowIndex is set one past the row count. btn_ExpenseAdd refuses to run in Edit
            // mode, and its row-adding logic handles this value if the mode changes back (see the
            // example there).
            AddRowIndex = DGVAllExpRowCount + 1;
            // The caller's DataTable becomes the grid's source directly, so changes made through
            // btn_Update land in that table. The table has to carry the columns other methods read
            // by name, such as JobID, Row Id, JobExpenseId, GenInfoID, Invoiced and
            // HasInactiveInvoice.
            _source2.DataSource = ExpData;
            DataHelper.Rebind(dgv_AllExpense, _source2);

            int index = dgv_AllExpense.ColumnCount - 1;
            dgv_AllExpense.Columns[index].Visible = false;
            dgv_AllExpense.Columns[index - 1].Visible = false;
            dgv_AllExpense.Columns[index - 2].Visible = false;
            dgv_AllExpense.Columns[index - 3].Visible = false;
            dgv_AllExpense.Columns[index - 4].Visible = false;
            dgv_AllExpense.Columns[index - 5].Visible = false;
            dgv_AllExpense.Columns[index - 6].Visible = false;
            dgv_AllExpense.Columns[index - 7].Visible = false;
            dgv_AllExpense.Columns[index - 8].Visible = false;
            dgv_AllExpense.Columns[index - 9].Visible = false;
            dgv_AllExpense.Columns[index - 10].Visible = false;

            // The footer is rebuilt at zero, then filled only when rows came in.
            LoadAllExpFooterData();
            if (DGVAllExpRowCount > 0)
            {
                FillAllExpFooterData();
            }
        }

        /// <summary>
        /// Saves the new record
        /// </summary>
        public void Save()
        {
            List<TBL_JobExpense> expense;
            int totalrow;
            XElement x;
            bool output;
            List<string> IdList;
            int r;

            try
            {
                #region[Validate DGV]
                // Checks only that the lower grid is not empty, since each row's fields were
                // validated when it was added or updated. The success branch of ValidateDGV does
                // not reset error_result, so a flag left by an earlier check also stops the save.
                ValidateDGV();

                if (!error_result)
                {
                    // Only rows with a JobID and a non-zero Row Id are collected, so rows loaded
                    // from the server and never changed are not sent again.
                    expense = GetExpenseDetails();
                    totalrow = expense.Count();
                    {
                        // Each expense becomes one ExpenseDetails element under NewDataSet, with
                        // null strings written as empty text. RowId carries the row's 1-based grid
                        // position from JobID_OLD. The XML text and the row count go to
                        // AddExpenses, which returns the new ids through NewJobExpIds.
                        x = new XElement("NewDataSet",
                                        from e in expense
                                        select new XElement("ExpenseDetails",
                                                   new XElement("JExpDate", e.JExpDate),
                                                   new XElement("ExpAmount", e.ExpAmount),
                                                   new XElement("ChequeNo", e.ChequeNo == null ? "" : e.ChequeNo),
                                                   new XElement("ChequeDate", e.ChequeDate),
                                                   new XElement("JobIncTypeID", e.JobIncTypeID),
                                                   new XElement("Remarks", e.Remarks == null ? "" : e.Remarks),
                                                   new XElement("AddDT", e.AddDT),
                                                   new XElement("JExpAddByID", e.JExpAddByID),
                                                   new XElement("IsChqCancelled", e.IsChqCancelled),
                                                   new XElement("InActive", e.InActive),
                                                   new XElement("EDate", e.EDate),
                                                   new XElement("IsExpensePaid", e.IsExpensePaid),
                                                   new XElement("IsReceived", e.IsReceived),
                                                   new XElement("JobExpenseId", e.JobExpenseId),
                                                   new XElement("JobID", e.JobID),
                                                   new XElement("GenInfoID_AccountName", e.GenInfoID_AccountName),
                                                   new XElement("AddBy", e.AddBy == null ? "" : e.AddBy),
                                                   new XElement("JobIncTypeDesc", e.JobIncTypeDesc),
                                                   new XElement("ExpenseAccountName", e.ExpenseAccountName == null ? "" : e.ExpenseAccountName),
                                                   new XElement("TypeName", e.TypeName == null ? "" : e.TypeName),
                                                   new XElement("RowId", e.JobID_OLD)
                                               ));
                        //Pass Xml to Save sp
                        output = srv.AddExpenses(out NewJobExpIds, x.ToString(), totalrow);

                        if (output)
                        {
                            // On success the user either starts over, in which case LoadData
                            // clears everything and returns to Add, or keeps the saved rows. In
                            // the second case the form switches to Edit so those rows can be
                            // changed and sent through Edit.
                            if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Expense", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ActionResult = "Add";
                                DataHelper.ClearSpace(this);
                                this.LoadData();
                            }
                            else
                            {
                                //Assign the new ids to the added rows so that they can be edited immediately
                                NewJobExpIds = NewJobExpIds.TrimEnd(',');
                                // Ids are matched to grid rows by position. With NewJobExpIds
                                // "41,42," the trailing comma is trimmed, and rows 0 and 1 receive
                                // 41 and 42. Each row is then marked Row Id 2, so a later save
                                // sends it as an edit.
                                IdList = NewJobExpIds.Split(',').ToList();

                                for (r = 0; r < dgv_AllExpense.RowCount; r++)
                                {
                                    dgv_AllExpense["JobExpenseId", r].Value = IdList[r];
                                    dgv_AllExpense["Row Id", r].Value = 2;
                                    ActionResult = "Edit";
                                }
                            }
                        }
                        else
                        {
                            // On failure, answering No discards the rows and reloads the form;
                            // answering Yes keeps them so the user can retry.
                            if (MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Expense", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                            {
                                ActionResult = "Add";
                                DataHelper.ClearSpace(this);
                                this.LoadData();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            }
            catch (FaultException<MyFaultException> ex)
            {
                // Same fault handling as LoadData, except that other exceptions are logged as
                // internal errors rather than shown as a general message.
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Updates the existing record
        /// </summary>
        public void Edit()
        {
            List<TBL_JobExpense> expense;
            int totalrow;
            XElement x;
            bool o1;
            bool o2;
            try
            {
                #region[Validate DGV]
                ValidateDGV();

                if (!error_result)
                {
                    // Collects the same rows as Save. The XML carries edit fields (EditDT,
                    // JExpEditByID, EditBy) instead of add fields, and it has no JobID or RowId
                    // elements.
                    expense = GetExpenseDetails();
                    totalrow = expense.Count();
                    {
                        x = new XElement("NewDataSet",
                                       from e in expense
                                       select new XElement("ExpenseDetails",
                                                  new XElement("JExpDate", e.JExpDate),
                                                  new XElement("ExpAmount", e.ExpAmount),
                                                  new XElement("ChequeNo", e.ChequeNo == null ? "" : e.ChequeNo),
                                                  new XElement("ChequeDate", e.ChequeDate),
                                                  new XElement("JobIncTypeID", e.JobIncTypeID),
                                                  new XElement("Remarks", e.Remarks == null ? "" : e.Remarks),
                                                  new XElement("EditDT", e.EditDT),
                                                  new XElement("JExpEditByID", e.JExpEditByID),
                                                  new XElement("IsChqCancelled", e.IsChqCancelled),
                                                  new XElement("InActive", e.InActive),
                                                  new XElement("EDate", e.EDate),
                                                  new XElement("IsExpensePaid", e.IsExpensePaid),
                                                  new XElement("IsReceived", e.IsReceived),
                                                  new XElement("JobExpenseId", e.JobExpenseId),
                                                  new XElement("GenInfoID_AccountName", e.GenInfoID_AccountName),
                                                  new XElement("EditBy", e.EditBy == null ? "" : e.EditBy),
                                                  new XElement("JobIncTypeDesc", e.JobIncTypeDesc),
                                                  new XElement("ExpenseAccountName", e.ExpenseAccountName == null ? "" : e.ExpenseAccountName),
                                                  new XElement("TypeName", e.TypeName == null ? "" : e.TypeName)
                                              ));

                        //Save previous expense to audit trail table
                        o1 = srv.SaveExpensesAuditTrail(expense, totalrow, 'E');

                        //Update the expense
                        o2 = srv.EditExpenses(x.ToString(), totalrow);
                        // Only the result of EditExpenses decides which message appears. The
                        // SaveExpensesAuditTrail call just above, with the 'E' marker, always runs
                        // first with the rows as collected.
                        if (o2)
                        {
                            // Unlike Save, a successful update answered with No leaves the grid
                            // and Edit mode as they are. The rows keep Row Id 2, so a later save
                            // sends them again.
                            if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Expense", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ActionResult = "Add";
                                DataHelper.ClearSpace(this);
                                this.LoadData();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Expense", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                            {
                                ActionResult = "Add";
                                DataHelper.ClearSpace(this);
                                this.LoadData();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            }
            catch (FaultException<MyFaultException> ex)
            {
                // Here a fault that is not access-denied shows the general error message, while
                // any other exception is logged as an internal error.
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.ShowErrorMessage();
                }
            }
            catch (Exception ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
        #endregion

        private void ValidateForm()
        {
            // Clears the flag and every icon, then runs each field check in turn. Any failing
            // check leaves error_result true. ValidateChqNo may open dialogs and runs
            // ValidateChequeDate again.
            error_result = false;
            err_Expense.Clear();
            ValidateExpDate();
            ValidateJobNo();
            ValidateAccType();
            ValidateAmount();
            ValidateAccName();
            ValidateExpense();
            ValidateChequeDate();
            ValidateChqNo();
        }

        private void ValidateDGV()
        {
            // Among the assignments shown, the counter drops below 1 only when BindDataGridView
            // receives an empty table. In that case the field checks run to mark what is missing,
            // and the grid error is shown beside btn_Clear.
            if (DGVAllExpRowCount < 1)
            {
                ValidateForm();
                err_Expense.SetError(btn_Clear, "Expense is required in the grid.");
                error_result = true;
            }
            else
            {
                // The success branch clears only this icon and leaves error_result as it was.
                err_Expense.SetError(btn_Clear, "");
            }
        }

        private void btn_ExpenseAdd_Click(object sender, EventArgs e)
        {
            // Adding rows is refused in Edit mode. In Add mode the fields are validated and, if
            // all pass, copied into the lower grid; nothing is sent to the service until Save.
            if (ActionResult != "Edit")
            {
                ValidateForm();

                #region[Save data to grid]
                if (!error_result)
                {
                    string jobref = "";
                    string acctype = "";
                    string customer = "";
                    string job_ref = "";
                    string accname = "";
                    Int32 jobref_Val = 0;
                    Int32 accname_Val = 0;
                    Int32 JobId_Val = 0;
                    // Each combo gives its text for a visible column and, where needed, its id for
                    // a hidden one. An empty selection maps to "" and 0.
                    if (cmb_ExpJobIncAcc.SelectedItem != null)
                    {
                        jobref = (cmb_ExpJobIncAcc.SelectedItem as ComboboxItem).Text;
                        jobref_Val = Convert.ToInt32((cmb_ExpJobIncAcc.SelectedItem as ComboboxItem).Value);
                    }
                    else
                    {
                        jobref = "";
                        jobref_Val = 0;
                    }

                    if (cmb_Acctype.SelectedItem != null)
                    {
                        acctype = (cmb_Acctype.SelectedItem as ComboboxItem).Text;
                    }
                    else
                    {
                        acctype = "";
                    }

                     if (cmb_Customer.SelectedItem != null)
                    {
                        customer = (cmb_Customer.SelectedItem as ComboboxItem).Text;
                    }
                    else
                    {
                        customer = "";
                    }
                    if (cmb_JobNo.SelectedItem != null)
                    {
                        job_ref = (cmb_JobNo.SelectedItem as ComboboxItem).Text;
                        JobId_Val = Convert.ToInt32((cmb_JobNo.SelectedItem as ComboboxItem).Value);
                    }
                    else
                    {
                        job_ref = "";
                        JobId_Val = 0;
                    }
                    if (cmb_AccName.SelectedItem != null)
                    {
                        accname = (cmb_AccName.SelectedItem as ComboboxItem).Text;
                        accname_Val = Convert.ToInt32((cmb_AccName.SelectedItem as ComboboxItem).Value);
                    }
                    else
                    {
                        accname = "";
                        accname_Val = 0;
                    }

                    try
                    {
                        // A DataTable row is added only when AddRowIndex is not already inside the
                        // grid. With 3 rows and AddRowIndex 4, as BindDataGridView leaves it, a
                        // row is added, RowCount becomes 4, AddRowIndex equals it and drops to 3,
                        // which is the new row's index. After a fresh load, AddRowIndex 0 and
                        // RowCount 0 add a row that is written at index 0.
                        if (!(AddRowIndex < dgv_AllExpense.RowCount))
                        {
                            // The grid's source must be a BindingSource over a DataTable, as
                            // LoadDGV and BindDataGridView set it up. Otherwise the cast throws,
                            // and the empty catch at the end stops the add without a message.
                            BindingSource bs = (BindingSource)dgv_AllExpense.DataSource;
                            DataTable dt = new DataTable();
                            dt = (DataTable)bs.DataSource;
                            var drow = dt.NewRow();
                            dt.Rows.Add(); // Add a new row //
                            //Defect 1253 Fixed
                            if (AddRowIndex == dgv_AllExpense.RowCount)
                                AddRowIndex--;
                        }

                        dgv_AllExpense["Inactive", AddRowIndex].Value = false;
                        // The date goes into the cell as the text of ToShortDateString, in the
                        // current culture's layout. GetExpenseDetails reads it back with
                        // Convert.ToDateTime under the same culture.
                        dgv_AllExpense["Exp date", AddRowIndex].Value = string.Format("{0:dd/MM/yyyy}", dtp_Expdate.Value.ToShortDateString());
                        dgv_AllExpense["Expense", AddRowIndex].Value = jobref;
                        dgv_AllExpense["Exp type", AddRowIndex].Value = acctype;
                        dgv_AllExpense["Customer", AddRowIndex].Value = customer;
                        dgv_AllExpense["Job ref", AddRowIndex].Value = job_ref.Trim();
                        dgv_AllExpense["Inv ref", AddRowIndex].Value = null;
                        // Reads the amount as ValidateAmount formatted it. With comma grouping,
                        // "1,234.500" becomes 1234.5.
                        Decimal amt = Convert.ToDecimal(txt_Amount.Text.Trim());
                        dgv_AllExpense["Exp amount", AddRowIndex].Value = amt;
                        dgv_AllExpense["Exp account", AddRowIndex].Value = accname;
                        dgv_AllExpense["Cheque no", AddRowIndex].Value = txt_ChequeNo.Text;
                        // JobExpenseId 0 marks a row with no server id yet. FillAllExpFooterData
                        // still counts it, because 0 is not DBNull.
                        dgv_AllExpense["JobExpenseId", AddRowIndex].Value = 0;

                        // The cheque date is stored only while the picker is enabled, which
                        // happens for account type 4. Otherwise the cell holds DBNull, which
                        // GetExpenseDetails checks before parsing.
                        if (dtp_ChequeDate.Enabled)
                        {
                            dgv_AllExpense["Cheque date", AddRowIndex].Value = string.Format("{0:dd/MM/yyyy}", dtp_ChequeDate.Value.ToShortDateString());
                        }
                        else
                        {
                            dgv_AllExpense["Cheque date", AddRowIndex].Value = DBNull.Value;
                        }

                        dgv_AllExpense["Remarks", AddRowIndex].Value = rtxt_Remarks.Text;
                        dgv_AllExpense["Add by", AddRowIndex].Value = frm_Login.EmpFirstName;
                        dgv_AllExpense["Add date", AddRowIndex].Value = DateTime.Now;
                        dgv_AllExpense["IsChqCancelled", AddRowIndex].Value = Convert.ToInt32(IsChqCancelled);
                        // Mono's grid finds a column only by its name's exact case.
                        dgv_AllExpense["Inactive", AddRowIndex].Value = 0;
                        dgv_AllExpense["IsExpensePaid", AddRowIndex].Value = 0;
                        // The hidden id columns carry what the XML needs: the income type, the
                        // account's GenInfoID and the JobID. They also carry the job's invoice
                        // flags as set by LoadDataGridViewOnTopRight.
                        dgv_AllExpense["JobIncTypeID", AddRowIndex].Value = jobref_Val;
                        dgv_AllExpense["GenInfoID", AddRowIndex].Value = accname_Val;
                        dgv_AllExpense["JobID", AddRowIndex].Value = JobId_Val;
                        dgv_AllExpense["Invoiced", AddRowIndex].Value = Invoiced;
                        dgv_AllExpense["HasInactiveInvoice", AddRowIndex].Value = HasInactiveInvoice;
                        // Row Id 1 marks the row as new, so GetExpenseDetails fills the add-by
                        // fields and Save sends it. Rows with Row Id 0 are left out.
                        dgv_AllExpense["Row Id", AddRowIndex].Value = 1;
                        FillAllExpFooterData();
                        // The index and counter move on only after every cell is written; an
                        // exception partway leaves both unchanged. Afterwards the upper grid is
                        // emptied, the fields are cleared and the date picker reset for the next
                        // row.
                        AddRowIndex++;
                        DGVAllExpRowCount++;
                        LoadExpDGV();
                        txt_ExpenseId.Clear();

                        ClearField();
                        DataHelper.ResetDatePicker(dtp_Expdate);
                    }
                    catch
                    {
                    }
                    #endregion
                }
            }
            else
            {
                MessageBox.Show("You are in edit mode. You cannot add new expense in edit mode. You can only update existig one.", "Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Get Expense data from grid
        /// </summary>
        /// <returns></returns>
        private List<TBL_JobExpense> GetExpenseDetails()
        {
            List<TBL_JobExpense> expense = new List<TBL_JobExpense>();
            // Walks every lower-grid row and turns each new (Row Id 1) or edited (Row Id 2) row
            // that has a JobID into a TBL_JobExpense. Rows with Row Id 0 or a DBNull JobID are
            // left out.
            for (int i = 0; i < dgv_AllExpense.RowCount; i++)
            {
                if (dgv_AllExpense["JobID", i].Value != DBNull.Value && Convert.ToInt32(dgv_AllExpense["Row Id", i].Value) != 0)
                {
                    TBL_JobExpense exp = new TBL_JobExpense();

                    exp.JobExpenseId = Convert.ToInt32(dgv_AllExpense["JobExpenseId", i].Value);
                    exp.JExpDate = Convert.ToDateTime(dgv_AllExpense["Exp date", i].Value);
                    // GenInfoID, JobIncTypeID and the employee id pass through Convert.ToInt16, so
                    // a value above 32767 throws OverflowException. Save and Edit catch that
                    // exception and log it.
                    exp.GenInfoID_AccountName = (int)Convert.ToInt16(dgv_AllExpense["GenInfoID", i].Value);
                    exp.ExpAmount = Convert.ToDecimal(dgv_AllExpense["Exp amount", i].Value);
                    exp.ChequeNo = Convert.ToString(dgv_AllExpense["Cheque no", i].Value);
                    if (dgv_AllExpense["Cheque date", i].Value != DBNull.Value)
                    {
                        exp.ChequeDate = Convert.ToDateTime(dgv_AllExpense["Cheque date", i].Value);
                    }
                    exp.JobIncTypeID = Convert.ToInt16(dgv_AllExpense["JobIncTypeID", i].Value);
                    exp.Remarks = Convert.ToString(dgv_AllExpense["Remarks", i].Value);
                    exp.JobIncTypeDesc = Convert.ToString(dgv_AllExpense["Expense", i].Value);
                    exp.ExpenseAccountName = Convert.ToString(dgv_AllExpense["Exp account", i].Value);
                    exp.TypeName = Convert.ToString(dgv_AllExpense["Exp type", i].Value);
                    exp.IsChqCancelled = Convert.ToBoolean(dgv_AllExpense["IsChqCancelled", i].Value);
                    exp.InActive = Convert.ToBoolean(dgv_AllExpense["Inactive", i].Value);
                    // Converting DateTime.Now to "yyyy-MM-dd HH:mm:ss" and back drops the
                    // fractional seconds: 14:05:09.734 becomes 14:05:09. AddDT and EditDT are
                    // built the same way.
                    string strdt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    exp.EDate = Convert.ToDateTime(strdt);
                    exp.JobID = Convert.ToInt32(dgv_AllExpense["JobID", i].Value);

                    // Row Id 1 fills the add fields and marks the expense as not paid and not
                    // received; Row Id 2 fills only the edit fields. Both take the logged-in
                    // employee from frm_Login.
                    if (Convert.ToInt32(dgv_AllExpense["Row Id", i].Value) == 1)
                    {
                        exp.IsExpensePaid = false;
                        exp.IsReceived = false;
                        exp.JExpAddByID = Convert.ToInt16(frm_Login.EmployeeId);
                        exp.AddBy = frm_Login.EmpFirstName; ;
                        string strdt1 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        exp.AddDT = Convert.ToDateTime(strdt1);
                    }
                    if (Convert.ToInt32(dgv_AllExpense["Row Id", i].Value) == 2)
                    {
                        exp.JExpEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                        exp.EditBy = frm_Login.EmpFirstName;
                        string strdt3 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        exp.EditDT = Convert.ToDateTime(strdt3);
                    }
                    // JobID_OLD holds the 1-based grid position as text, so row 0 becomes "1".
                    // Save sends it as RowId.
                    exp.JobID_OLD = Convert.ToString(i + 1);
                    expense.Add(exp);
                }
            }
            return expense;
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            // Writes the validated fields back over the row chosen by double-click
            // (UpdateRowIndex). Customer, job ref and JobID are not rewritten, which matches the
            // job combos being disabled while a row is loaded.
            ValidateForm();

            if (!error_result)
            {
                string jobref = "";
                string acctype = "";
                string accname = "";
                Int32 jobref_Val = 0;
                Int32 accname_Val = 0;


                if (cmb_ExpJobIncAcc.SelectedItem != null)
                {
                    jobref = (cmb_ExpJobIncAcc.SelectedItem as ComboboxItem).Text;
                    jobref_Val = Convert.ToInt32((cmb_ExpJobIncAcc.SelectedItem as ComboboxItem).Value);
                }
                else
                {
                    jobref = "";
                    jobref_Val = 0;
                }
                if (cmb_Acctype.SelectedItem != null)
                {
                    acctype = (cmb_Acctype.SelectedItem as ComboboxItem).Text;
                }
                else
                {
                    acctype = "";
                }
                if (cmb_AccName.SelectedItem != null)
                {
                    accname = (cmb_AccName.SelectedItem as ComboboxItem).Text;
                    accname_Val = Convert.ToInt32((cmb_AccName.SelectedItem as ComboboxItem).Value);
                }
                else
                {
                    accname = "";
                    accname_Val = 0;
                }
                
                // Only the update path copies chk_Inactive, which becomes visible once a row is
                // loaded; new rows always start active.
                dgv_AllExpense["Inactive", UpdateRowIndex].Value = Convert.ToBoolean(chk_Inactive.Checked);
                dgv_AllExpense["Exp date", UpdateRowIndex].Value = string.Format("{0:dd/MM/yyyy}", dtp_Expdate.Value.ToShortDateString());
                dgv_AllExpense["Expense", UpdateRowIndex].Value = jobref;
                dgv_AllExpense["Exp type", UpdateRowIndex].Value = acctype;
                Decimal amt = Convert.ToDecimal(txt_Amount.Text.Trim());
                dgv_AllExpense["Exp amount", UpdateRowIndex].Value = amt;
                dgv_AllExpense["Exp account", UpdateRowIndex].Value = accname;
                dgv_AllExpense["Cheque no", UpdateRowIndex].Value = txt_ChequeNo.Text.Trim();
                if (dtp_ChequeDate.Enabled)
                {
                    dgv_AllExpense["Cheque date", UpdateRowIndex].Value = string.Format("{0:dd/MM/yyyy}", dtp_ChequeDate.Value.ToShortDateString());
                }
                else
                {
                    dgv_AllExpense["Cheque date", UpdateRowIndex].Value = DBNull.Value;
                }
                dgv_AllExpense["Remarks", UpdateRowIndex].Value = rtxt_Remarks.Text.Trim();
                dgv_AllExpense["IsChqCancelled", UpdateRowIndex].Value = Convert.ToInt32(IsChqCancelled);
                dgv_AllExpense["JobIncTypeID", UpdateRowIndex].Value = jobref_Val;
                dgv_AllExpense["GenInfoID", UpdateRowIndex].Value = accname_Val;

                // A row added in Add mode and changed before saving keeps Row Id 1 and gets fresh
                // add-by values, so it is still inserted. In Edit mode the row gets Row Id 2 and
                // edit-by values, so it is sent as an update.
                if (ActionResult == "Add")
                {
                    dgv_AllExpense["Add by", UpdateRowIndex].Value = frm_Login.EmpFirstName;
                    dgv_AllExpense["Add date", UpdateRowIndex].Value = DateTime.Now;
                    dgv_AllExpense["IsExpensePaid", UpdateRowIndex].Value = 0;
                    dgv_AllExpense["Row Id", UpdateRowIndex].Value = 1;
                }
                else
                {
                    dgv_AllExpense["Edit by", UpdateRowIndex].Value = frm_Login.EmpFirstName;
                    dgv_AllExpense["Edit date", UpdateRowIndex].Value = DateTime.Now;
                    dgv_AllExpense["Row Id", UpdateRowIndex].Value = 2;
                }
                FillAllExpFooterData();
                txt_ExpenseId.Clear();

                ClearField();
                DataHelper.ResetDatePicker(dtp_Expdate);
            }
        }

        private bool ValidateActiveInvoice(int rIndex)
        {
            // Returns true only in Edit mode, for a row whose job is invoiced and has no inactive
            // invoice; a null cell counts as false through ?? 0. The double-click handler treats
            // such a row as locked.
            bool output = false;
            if (ActionResult == "Edit")
            {
                bool invoiced = Convert.ToBoolean(dgv_AllExpense["Invoiced", rIndex].Value ?? 0);
                if (invoiced)
                {
                    bool InactiveInvoice = Convert.ToBoolean(dgv_AllExpense["HasInactiveInvoice", rIndex].Value ?? 0);
                    if (!InactiveInvoice)
                    {
                        output = true;
                    }
                }
            }
            return output;
        }

        private void dgv_AllExpense_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // For a header double-click e.RowIndex is -1; the grid lookups then throw, and the
                // outer empty catch ends the handler without a message.
                UpdateRowIndex = e.RowIndex;
                bool ActiveInvoice = ValidateActiveInvoice(UpdateRowIndex);
                int jobId = Convert.ToInt32(dgv_AllExpense["JobID", UpdateRowIndex].Value);
                // Asks the service about payment using the row's JobID and JobIncTypeID values. A
                // non-null result means the expense was paid, and its PvRef is shown as a warning;
                // the row still loads afterwards.
                int jobExpenseId = Convert.ToInt32(dgv_AllExpense["JobIncTypeID", UpdateRowIndex].Value);

                sp_IsExpensePaidResult p = srv.GetExpensePaid(jobId, jobExpenseId);

                if (!ActiveInvoice)
                {
                    if (p != null)
                    {
                        MessageBox.Show("Expense already paid to creditor under payment voucher number " + p.PvRef + ". " +
                        "If you change the creditor, you may need to cancel the PV or receive money back.", "Update paid expense?", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    // The fields are filled from visible and hidden cells. The amount is shown in
                    // the #,##0.000 layout that ValidateAmount also produces.
                    txt_ExpenseId.Text = dgv_AllExpense["JobExpenseId", UpdateRowIndex].Value.ToString();
                    DateTime ts;
                    ts = Convert.ToDateTime(dgv_AllExpense["Exp date", UpdateRowIndex].Value);
                    dtp_Expdate.Value = ts.Date;
                    txt_Amount.Text = string.Format("{0:#,##0.000}", dgv_AllExpense["Exp amount", UpdateRowIndex].Value);
                    rtxt_Remarks.Text = Convert.ToString(dgv_AllExpense["Remarks", UpdateRowIndex].Value);
                    chk_Inactive.Checked = Convert.ToBoolean(dgv_AllExpense["Inactive", UpdateRowIndex].Value);
                    chk_Invoiced.Checked = Convert.ToBoolean(dgv_AllExpense["Invoiced", UpdateRowIndex].Value);
                    chk_InvoiceHold.Checked = Convert.ToBoolean(dgv_AllExpense["HasInactiveInvoice", UpdateRowIndex].Value);
                    chk_ExpenseCreditor.Checked = Convert.ToBoolean(dgv_AllExpense["IsExpensePaid", UpdateRowIndex].Value);
                    txt_ChequeNo.Text = Convert.ToString(dgv_AllExpense["Cheque no", UpdateRowIndex].Value);
                    // A DBNull cheque date returns the picker to its blank zero-date state and
                    // sets ChqDate to today. A real date switches the picker to dd/MM/yyyy and
                    // records that date in ChqDate.
                    if (dgv_AllExpense["Cheque date", UpdateRowIndex].Value != DBNull.Value)
                    {
                        dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
                        dtp_ChequeDate.CustomFormat = "dd/MM/yyyy";
                        ts = Convert.ToDateTime(dgv_AllExpense["Cheque date", UpdateRowIndex].Value);
                        dtp_ChequeDate.Value = ts.Date;
                        ChqDate = ts.Date;
                    }
                    else
                    {
                        dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
                        dtp_ChequeDate.CustomFormat = " ";
                        dtp_ChequeDate.Value = DateTime.FromOADate(0);
                        ChqDate = DateTime.Today;
                    }
                    // Selecting the job in cmb_Jobs raises its SelectedIndexChanged. That handler
                    // selects the customer, loads the customer's job numbers and selects the job
                    // number, which in turn loads the job's income types. The combos set further
                    // down depend on those lists, so they must be set after this.
                    if (dgv_AllExpense["Job ref", UpdateRowIndex].Value != DBNull.Value)
                    {
                        string strval = Convert.ToString(dgv_AllExpense["Job ref", UpdateRowIndex].Value).Trim();
                        cmb_Jobs.SelectedIndex = cmb_Jobs.FindStringExact(strval);
                    }
                    else
                    {
                        cmb_Jobs.SelectedIndex = -1;
                        cmb_JobNo.SelectedIndex = -1;
                    }
                    if (dgv_AllExpense["Customer", UpdateRowIndex].Value != DBNull.Value)
                    {
                        cmb_Customer.SelectedIndex = cmb_Customer.FindStringExact(Convert.ToString(dgv_AllExpense["Customer", UpdateRowIndex].Value));
                    }
                    else
                    {
                        cmb_Customer.SelectedIndex = -1;
                    }
                    // Also called directly, so the job date, invoice flags, JTypeId, income list
                    // and upper grid are refreshed even when the job number selection did not
                    // change and raised no event.
                    LoadDataGridViewOnTopRight();

                    // The account type must be set before the account name, because its
                    // SelectedIndexChanged reloads cmb_AccName and clears its selection. For any
                    // type other than 4 it also clears the cheque number and blanks the cheque
                    // date loaded above.
                    if (dgv_AllExpense["Exp type", UpdateRowIndex].Value != DBNull.Value)
                    {
                        cmb_Acctype.SelectedIndex = cmb_Acctype.FindStringExact(Convert.ToString(dgv_AllExpense["Exp type", UpdateRowIndex].Value));
                    }
                    else
                    {
                        cmb_Acctype.SelectedIndex = -1;
                    }
                    if (dgv_AllExpense["Exp account", UpdateRowIndex].Value != DBNull.Value)
                    {
                        cmb_AccName.SelectedIndex = cmb_AccName.FindStringExact(Convert.ToString(dgv_AllExpense["Exp account", UpdateRowIndex].Value));
                    }
                    else
                    {
                        cmb_AccName.SelectedIndex = -1;
                    }
                    // The expense is matched against the list loaded for the job's type. A
                    // description that is not in that list leaves the combo unselected, and
                    // ValidateExpense will then fail.
                    if (dgv_AllExpense["Expense", UpdateRowIndex].Value != DBNull.Value)
                    {
                        cmb_ExpJobIncAcc.SelectedIndex = cmb_ExpJobIncAcc.FindStringExact(Convert.ToString(dgv_AllExpense["Expense", UpdateRowIndex].Value));
                    }
                    else
                    {
                        cmb_ExpJobIncAcc.SelectedIndex = -1;
                    }
                    // The upper grid is reloaded once more for the row's own JobID.
                    if (dgv_AllExpense["JobID", UpdateRowIndex].Value != DBNull.Value)
                    {
                        GetExpenseGridById(Convert.ToInt32(dgv_AllExpense["JobID", UpdateRowIndex].Value));
                    }

                    // The job and customer controls are locked so an update cannot move the row to
                    // another job. Update replaces Add until ClearField restores both.
                    cmb_Jobs.Enabled = false;
                    btn_RefreshJob.Enabled = false;
                    cmb_Customer.Enabled = false;
                    cmb_JobNo.Enabled = false;
                    chk_Inactive.Visible = true;
                    btn_Update.Visible = true;
                    btn_ExpenseAdd.Visible = false;
                    DataHelper.ResetDatePicker(dtp_Expdate);
                    // If the loaded date differs from the one last recorded in DateVal, a Left key
                    // is queued before the picker takes focus. DateVal is then updated for the
                    // next comparison.
                    if (DateVal != dtp_Expdate.Value.ToString())
                    {
                        SendKeys.Send("{LEFT}");
                    }
                    dtp_Expdate.Focus();
                    DateVal = dtp_Expdate.Value.ToString();
                }
                else
                {
                    #region[Clear grid and show error message]
                    try
                    {
                        // For a locked row the fields are cleared, ignoring any failure while
                        // doing so, and the user is told to make the invoice inactive first.
                        ClearField();
                    }
                    catch
                    { }
                    MessageBox.Show("Active invoice expense cannot be changed. \nTo change this expense, please make invoice inactive.", "Paid expense update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    #endregion
                }
            }
            catch
            {
            }
        }

        private void txt_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, backspace (8), '.' (46) and ',' (44) through and marks every other key
            // as handled so it is not typed. The checks below can only add a block; none of them
            // lifts one.
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44) e.Handled = true;
            TextBox textBox = (TextBox)sender;
            // only allow one decimal point
            if (e.KeyChar == '.' && textBox.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
            //only allow one comma point
            if (e.KeyChar == ',' && textBox.Text.IndexOf(',') > -1)
            {
                e.Handled = true;
            }
            //only allow three digits after the decimal point
            if (textBox.SelectionStart > textBox.Text.IndexOf('.'))
            {
                // no other char are allowed
                if (!char.IsControl(e.KeyChar) && textBox.SelectionLength == 0)
                {
                    // The three-decimal limit applies when the caret is past the point and nothing
                    // is selected. In "12.345" the text from the point is ".345", length 4, so a
                    // fourth decimal is refused; with a selection, the key replaces it and is
                    // allowed. With no point, IndexOf is -1, so the outer test passes but this
                    // inner test does not.
                    if (textBox.Text.IndexOf('.') > -1 && textBox.Text.Substring(textBox.Text.IndexOf('.')).Length >= 4)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        private void rtxt_Remarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is upper-cased before the box receives it, in line with the
            // upper-case combo boxes.
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            ClearField();
        }

        private void ClearField()
        {
            // Resets the fields for the next expense. It unlocks the job controls, brings back the
            // Add button, clears the cancelled-cheque and invoice flags, sets the amount to 0.000,
            // and returns the cheque fields to their disabled blank state with regular labels.
            DataHelper.ClearSpace(this);
            cmb_Jobs.Enabled = true;
            btn_RefreshJob.Enabled = true;
            cmb_Customer.Enabled = true;
            cmb_JobNo.Enabled = true;
            btn_Update.Visible = false;
            btn_ExpenseAdd.Visible = true;
            chk_Inactive.Visible = false;
            IsChqCancelled = false;
            HasInactiveInvoice = 0;
            Invoiced = 0;
            txt_Amount.Text = "0.000";

            #region[Cheque]
            lbl_ChequeNo.Font = new Font(lbl_ChequeNo.Font, System.Drawing.FontStyle.Regular);
            lbl_ChequeDate.Font = new Font(lbl_ChequeDate.Font, System.Drawing.FontStyle.Regular);
            txt_ChequeNo.Enabled = false;
            CalendarChqDroppedDown = false;
            dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            dtp_ChequeDate.CustomFormat = " ";
            dtp_ChequeDate.Value = DateTime.FromOADate(0);
            dtp_ChequeDate.Enabled = false;
            #endregion

            // In Edit mode the upper grid is rebound to an empty table; in Add mode its source is
            // simply removed.
            if (ActionResult == "Edit")
            {
                LoadExpDGV();
            }
            else
            {
                dgv_Expense.DataSource = null;
            }
            // CalendarExpDroppedDown goes back to true, so a date typed into the expense picker
            // again queues a Right key.
            CalendarChqDroppedDown = false;
            CalendarExpDroppedDown = true;
            dtp_Expdate.Focus();
        }

        private void cmb_Acctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region[Load account name]
            // Reloads account names for the chosen type and then clears the name selection. When
            // no type is selected (index -1), nothing happens, and the old names and cheque state
            // stay as they were.
            if (cmb_Acctype.SelectedItem != null)
            {
                Int32 typeId = Convert.ToInt32((cmb_Acctype.SelectedItem as ComboboxItem).Value);
                LoadAccNames(typeId);

                #region[Cheque]
                //Note: This code needs to be changed if new cheuque acc type is added
                if (typeId == 4)
                {
                    // Type id 4 is the only one that makes the cheque number and date required.
                    // The bold labels show this to the user, and the enabled state of the controls
                    // is what ValidateChqNo, ValidateChequeDate and the code that writes grid rows
                    // check.
                    lbl_ChequeNo.Font = new Font(lbl_ChequeNo.Font, System.Drawing.FontStyle.Bold);
                    lbl_ChequeDate.Font = new Font(lbl_ChequeDate.Font, System.Drawing.FontStyle.Bold);
                    txt_ChequeNo.Enabled = true;
                    dtp_ChequeDate.Enabled = true;
                }
                else
                {
                    // For any other type the cheque inputs are emptied and disabled, so a cheque
                    // number typed under an earlier type is not stored.
                    lbl_ChequeNo.Font = new Font(lbl_ChequeNo.Font, System.Drawing.FontStyle.Regular);
                    lbl_ChequeDate.Font = new Font(lbl_ChequeDate.Font, System.Drawing.FontStyle.Regular);
                    txt_ChequeNo.Clear();
                    txt_ChequeNo.Enabled = false;
                    dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
                    dtp_ChequeDate.CustomFormat = " ";
                    dtp_ChequeDate.Value = DateTime.FromOADate(0);
                    dtp_ChequeDate.Enabled = false;
                }
                #endregion
                cmb_AccName.SelectedIndex = -1;
            }
            #endregion
        }

        private void cmb_Jobs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts the chain from a chosen job. It keeps the job number for the audit trail,
            // finds the job's customer name in CustomerJobList, selects that customer and loads
            // the customer's jobs into cmb_JobNo.
            if (cmb_Jobs.SelectedItem != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                int jobId = Convert.ToInt32((cmb_Jobs.SelectedItem as ComboboxItem).Value);
                string jobnumber = (cmb_Jobs.SelectedItem as ComboboxItem).Text.ToString();
                if (jobId != 0)
                {
                    _JobId = jobId;
                    _JobNumber = jobnumber;
                    var cust = (from m in CustomerJobList
                                where m.JobId.Equals(jobId)
                                select m.CustomerName).FirstOrDefault();

                    cmb_Customer.SelectedIndex = cmb_Customer.FindStringExact(cust);

                    // The GenInfoId is read from the customer just selected, so it belongs to the
                    // job's customer as recorded in CustomerJobList.
                    int geninfoid = Convert.ToInt32((cmb_Customer.SelectedItem as ComboboxItem).Value);
                    GetJobNumber(geninfoid, jobId);
                }
                else
                {
                    // A job id of 0 empties the customer and job number lists and clears the job
                    // selection.
                    cmb_Customer.Text = "";
                    cmb_Customer.SelectedIndex = -1;
                    cmb_JobNo.Text = "";
                    cmb_JobNo.Items.Clear();
                    cmb_JobNo.SelectedIndex = -1;
                    cmb_Jobs.SelectedIndex = -1;
                }
                // The wait cursor set above is restored on both paths, but only when an item was
                // selected.
                Cursor.Current = Cursors.Default;
            }
        }

        public void GetJobNumber(int geninfoid, int jobId)
        {
            try
            {
                // Fetches the customer's jobs from the service to fill cmb_JobNo, then selects the
                // job whose number matches jobId in the full CustomerJobList. That selection
                // raises cmb_JobNo_SelectedIndexChanged, which loads the job details and the upper
                // grid. Without a selected customer, nothing is fetched.
                if (cmb_Customer.SelectedItem != null)
                {
                    JobsList = new List<CustomerJob>();
                    JobsList = srv.SelectAllCustomerJobs(geninfoid);
                    cmb_JobNo.Text = "";
                    cmb_JobNo.Items.Clear();
                    ComboboxItem item;
                    foreach (var k in JobsList)
                    {
                        item = new ComboboxItem();
                        item.Text = k.JobNumber.Trim();
                        item.Value = k.JobId;
                        cmb_JobNo.Items.Add(item);
                    }
                    var jobNo = (from m in CustomerJobList
                                 where m.JobId.Equals(jobId)
                                 select m.JobNumber).FirstOrDefault();

                    // The job number is trimmed because the list items were trimmed when added.
                    // FindStringExact returns -1 when the job is not among this customer's jobs,
                    // which leaves nothing selected.
                    cmb_JobNo.SelectedIndex = cmb_JobNo.FindStringExact(jobNo.Trim());
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void LoadDataGridViewOnTopRight()
        {
            if (cmb_JobNo.SelectedItem != null)
            {
                // Reads the chosen job's id and looks up its invoice flags, job date and job type
                // in CustomerJobList. FirstOrDefault gives 0, or the default DateTime, when the id
                // is not in the list.
                JobId = Convert.ToInt32((cmb_JobNo.SelectedItem as ComboboxItem).Value);
                if (JobId != 0)
                {
                    Invoiced = (from m in CustomerJobList
                                where m.JobId.Equals(JobId)
                                select m.Invoiced).FirstOrDefault();
                    HasInactiveInvoice = (from m in CustomerJobList
                                          where m.JobId.Equals(JobId)
                                          select m.HasInactiveInvoice).FirstOrDefault();
                    DateTime dt = (from m in CustomerJobList
                                   where m.JobId.Equals(JobId)
                                   select m.JobDate).FirstOrDefault();
                    txt_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", dt);
                    JTypeId = (from m in CustomerJobList
                               where m.JobId.Equals(JobId)
                               select m.JobTypeId).FirstOrDefault();

                    // The job type decides which income accounts the expense combo offers.
                    LoadJobIncomeList(JTypeId);
                }
                else
                {
                    // Job id 0 empties the job date and income list; the upper grid is still
                    // reloaded below with id 0.
                    txt_JobDate.Text = "";
                    cmb_ExpJobIncAcc.Text = "";
                    cmb_ExpJobIncAcc.Items.Clear();
                    cmb_ExpJobIncAcc.SelectedIndex = -1;
                    cmb_JobNo.SelectedIndex = -1;
                }
                // Runs on both branches, so the upper grid follows whichever job number is now
                // selected.
                GetExpenseGridById(JobId);
            }
            else
            {
                cmb_JobNo.SelectedIndex = -1;
            }
        }

        private void cmb_JobNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of job number reloads the job details and the upper grid, whether the
            // user made it or code did (GetJobNumber, or the upper-case TextChanged handler).
            LoadDataGridViewOnTopRight();
        }

        #region[Validation]
        private void ValidateExpDate()
        {
            // Tests the picker's short date text. Every Validate* helper follows the same pattern:
            // on failure it sets an error icon and error_result; on success it clears only its own
            // icon.
            if (string.IsNullOrWhiteSpace(dtp_Expdate.Value.ToShortDateString()))
            {
                err_Expense.SetError(dtp_Expdate, "Expense date is required.");
                error_result = true;
            }
            else
            {
                err_Expense.SetError(dtp_Expdate, "");
            }
        }
        private void dtp_Expdate_Leave(object sender, EventArgs e)
        {
            ValidateExpDate();
        }

        private void ValidateJobNo()
        {
            // Convert.ToString of the selected ComboboxItem gives its Text, and a null selection
            // gives an empty string. Both no selection and an item with blank text therefore fail.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_JobNo.SelectedItem)))
            {
                err_Expense.SetError(cmb_JobNo, "Job No. is required.");
                error_result = true;
            }
            else
            {
                err_Expense.SetError(cmb_JobNo, "");
            }
        }
        private void cmb_JobNo_Leave(object sender, EventArgs e)
        {
            ValidateJobNo();
        }

        private void ValidateAccType()
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Acctype.SelectedItem)))
            {
                err_Expense.SetError(cmb_Acctype, "Type is required.");
                error_result = true;
            }
            else
            {
                err_Expense.SetError(cmb_Acctype, "");
            }
        }
        private void cmb_Acctype_Leave(object sender, EventArgs e)
        {
            ValidateAccType();
        }

        private void ValidateAmount()
        {
            // Blank text, or a lone '.' or ',', is rejected before any parsing is tried.
            if (string.IsNullOrWhiteSpace(txt_Amount.Text) || txt_Amount.Text.Trim() == "." || txt_Amount.Text.Trim() == ",")
            {
                err_Expense.SetError(txt_Amount, "Amount is required.");
                error_result = true;
            }
            else
            {
                // Zero or text that is not a number is rejected and the box is normalised to
                // "0.000".
                double amountValue;
                if (!double.TryParse(txt_Amount.Text.Trim(), out amountValue) || amountValue == 0)
                {
                    txt_Amount.Text = "0.000";
                    err_Expense.SetError(txt_Amount, "Amount is required.");
                    error_result = true;
                }
                else
                {
                    err_Expense.SetError(txt_Amount, "");
                }
            }
            #region[format & round]
            try
            {
                // Whatever passed is re-shown in #,##0.000 layout; with comma grouping, "1234.5"
                // becomes "1,234.500". Blank text makes Convert.ToDecimal throw, and the empty
                // catch then leaves the text as typed.
                Decimal amount = Convert.ToDecimal(txt_Amount.Text.Trim());
                txt_Amount.Text = string.Format("{0:#,##0.000}", amount);
            }
            catch
            {
            }
            #endregion
        }
        private void txt_Amount_Leave(object sender, EventArgs e)
        {
            // Runs when the box loses focus, so the formatted amount and any error icon appear
            // straight away.
            ValidateAmount();
        }

        private void ValidateAccName()
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_AccName.SelectedItem)))
            {
                err_Expense.SetError(cmb_AccName, "Account is required.");
                error_result = true;
            }
            else
            {
                err_Expense.SetError(cmb_AccName, "");
            }
        }

        /// <summary>
        /// Validate whether cheque number is duplicate or not
        /// </summary>
        /// <param name="ChqNumber"></param>
        /// <param name="GenInfoId"></param>
        /// <returns></returns>
        private bool AllowDuplicateChequeNos(string ChqNumber, int GenInfoId)
        {
            try
            {
                // Returns true to accept the number. The same number for the same account is
                // looked up among both expense and payment cheques. Any match opens the duplicate
                // alert, where Yes moves on to the cancelled-cheque check and any other answer
                // rejects the number.
                bool AllowDuplicateCheque = true;
                //Select duplicate cheque lookup if any from database
                var d1 = srv.ValidateDuplicateExpChequeNumber(ChqNumber, GenInfoId);
                //Select duplicate cheque lookup if any from database
                var d2 = srv.ValidateDuplicatePayChequeNumber(ChqNumber, GenInfoId);
                //Check duplicates
                if (d1.Count() > 0 || d2.Count() > 0)
                {
                    //Preserving the value in home form to call static alert msg from home
                    frm_Home mainFr = (frm_Home)this.Parent.Parent;
                    //Load Chq dialogbox
                    mainFr.frmChqAlert = new frm_DuplicateChqAlert();
                    // The alert's loader is called by reflection with the label "Duplicate" and
                    // both lists of matches. The alert is stored on the home form's frmChqAlert
                    // and shown modally.
                    Type type1 = mainFr.frmChqAlert.GetType();
                    var method = type1.GetMethod("LoadDuplicateChqDetails");
                    method.Invoke(mainFr.frmChqAlert, new object[] { "Duplicate", d1, d2 });
                    mainFr.frmChqAlert.ShowDialog();
                    if (mainFr.frmChqAlert.DialogResult == DialogResult.Yes)
                    {
                        AllowDuplicateCheque = ValidateCancelledChequeNos(txt_ChequeNo.Text.Trim(), GenInfoId);
                    }
                    else
                    {
                        AllowDuplicateCheque = false;
                    }
                }
                return AllowDuplicateCheque;
            }
            catch (FaultException<MyFaultException> ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
                // A failure in the lookups or the dialog accepts the number by returning true,
                // after the fault has been traced and reported.
                return true;
            }
            catch (Exception ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
                return true;
            }
        }

        /// <summary>
        /// Validate if cheque is cancelled, display a message for the user to take final decision..
        /// </summary>
        /// <param name="ChqNumber"></param>
        /// <param name="GenInfoId"></param>
        /// <returns></returns>
        private bool ValidateCancelledChequeNos(string ChqNumber, int GenInfoId)
        {
            try
            {
                // Looks for the number among cancelled cheques of the same account. A match sets
                // IsChqCancelled before the dialog opens, so the flag stays set even if the user
                // then rejects the number, until ClearField or LoadData resets it. Only a No
                // answer rejects the number.
                bool AllowDuplicateCheque = true;

                //Select duplicate cheque lookup if any from database
                var d = srv.ValidateDuplicateCancelledChequeNumber(ChqNumber, GenInfoId);

                //Check duplicates
                if (d.Count() > 0)
                {
                    IsChqCancelled = true;
                    //Preserving the value in home form to call static alert msg from home
                    frm_Home mainFr = (frm_Home)this.Parent.Parent;
                    //Load Chq dialogbox
                    mainFr.frmChqAlert = new frm_DuplicateChqAlert();
                    Type type1 = mainFr.frmChqAlert.GetType();
                    var method = type1.GetMethod("LoadCancelledChqDetails");
                    method.Invoke(mainFr.frmChqAlert, new object[] { "Cancelled", d });
                    mainFr.frmChqAlert.ShowDialog();
                    if (mainFr.frmChqAlert.DialogResult == DialogResult.No)
                    {
                        AllowDuplicateCheque = false;
                    }
                }
                return AllowDuplicateCheque;
            }
            catch (FaultException<MyFaultException> ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
                return true;
            }
            catch (Exception ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
                return true;
            }
        }

        private void cmb_AccName_Leave(object sender, EventArgs e)
        {
            ValidateAccName();
        }

        private void ValidateExpense()
        {
            // The error icon is placed on btn_RefreshExpense, beside the expense combo, instead of
            // on the combo itself.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_ExpJobIncAcc.SelectedItem)))
            {
                err_Expense.SetError(btn_RefreshExpense, "Expense is required.");
                error_result = true;
            }
            else
            {
                err_Expense.SetError(btn_RefreshExpense, "");
            }
        }

        private void cmb_ExpJobIncAcc_Leave(object sender, EventArgs e)
        {
            ValidateExpense();
        }

        private bool ValidateChqNo()
        {
            // Runs only while the cheque number box is enabled, that is for account type 4, and
            // returns true when this check failed. The order is: blank, shorter than six
            // characters after trimming, then the duplicate lookups, which need an account name to
            // be selected. Rejecting a duplicate clears the box.
            bool output = false;
            if (txt_ChequeNo.Enabled)
            {
                if (string.IsNullOrWhiteSpace(txt_ChequeNo.Text))
                {
                    err_Expense.SetError(txt_ChequeNo, "Cheque No. is required.");
                    error_result = true;
                    output = true;
                }
                else
                {
                    // Length is measured on trimmed text: "12345" fails and "123456" passes. The
                    // KeyPress handler lets only digits and backspace through, so typed text holds
                    // digits only.
                    if (!string.IsNullOrWhiteSpace(txt_ChequeNo.Text) && txt_ChequeNo.Text.Trim().Length < 6)
                    {
                        err_Expense.SetError(txt_ChequeNo, "Six(6) digits Cheque No. is required.");
                        error_result = true;
                        output = true;
                    }
                    else
                    {
                        if (cmb_AccName.SelectedItem != null)
                        {
                            Int32 GenInfoId = Convert.ToInt32((cmb_AccName.SelectedItem as ComboboxItem).Value);
                            Boolean chqexist = AllowDuplicateChequeNos(txt_ChequeNo.Text.Trim(), GenInfoId);
                            if (!chqexist)
                            {
                                txt_ChequeNo.Clear();
                                err_Expense.SetError(txt_ChequeNo, "Cheque No. is required.");
                                error_result = true;
                                output = true;
                            }
                            else
                            {
                                err_Expense.SetError(txt_ChequeNo, "");
                            }
                        }
                        else
                        {
                            err_Expense.SetError(txt_ChequeNo, "");
                        }
                        // The cheque date is checked on every path that gets past the length test,
                        // even though ValidateForm also checks it.
                        ValidateChequeDate();
                    }
                }
            }
            return output;
        }

        private bool ValidateChequeDate()
        {
            // A picker still at the OLE zero date, meaning it was never given a date, fails. The
            // return value is the form-wide error_result, so true may come from an earlier check
            // rather than from the cheque date.
            if (dtp_ChequeDate.Enabled)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(dtp_ChequeDate.Value)) || dtp_ChequeDate.Value.Equals(DateTime.FromOADate(0)))
                {
                    err_Expense.SetError(dtp_ChequeDate, "Cheque date is required.");
                    error_result = true;
                }
                else
                {
                    err_Expense.SetError(dtp_ChequeDate, "");
                }
            }
            return error_result;
        }
        private void dtp_ChequeDate_Leave(object sender, EventArgs e)
        {
            ValidateChequeDate();
        }
        #endregion

        private void btn_RefreshJob_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads all jobs from the service again and rebuilds the job and customer lists,
                // dropping any selected job number and job date. The upper grid is rebound empty
                // in Edit mode and detached, with its footer reset, in Add mode.
                Cursor.Current = Cursors.WaitCursor;
                CustomerJobList = new List<CustomerJob>();
                CustomerJobList = srv.GetAllCustomerJobs();
                txt_JobDate.Text = "";
                cmb_JobNo.Text = "";
                cmb_JobNo.Items.Clear();
                LoadAllJobs();
                LoadCustomers();
                if (ActionResult == "Edit")
                {
                    LoadExpDGV();
                }
                else
                {
                    dgv_Expense.DataSource = null;
                    LoadExpFooterData();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<MyFaultException> ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void btn_RefreshExpense_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Reloads the income list for the job type taken from the last job number selected;
            // JTypeId is 0 until a job has been chosen.
            LoadJobIncomeList(JTypeId);
            Cursor.Current = Cursors.Default;
        }

        #region[Date Control Events]

        private void dtp_ChequeDate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the blank display for the zero date and dd/MM/yyyy for a real date. When the
            // date changes while the calendar is closed, a Right key is queued for the picker.
            dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            if (sender != null && sender.GetType() == typeof(DateTimePicker))
            {
                if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
                {
                    ((DateTimePicker)sender).CustomFormat = " ";
                }
                else
                {
                    ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";
                    if (!CalendarChqDroppedDown)
                        SendKeys.Send("{RIGHT}");
                }
            }
        }

        private void dtp_Expdate_ValueChanged(object sender, EventArgs e)
        {
            // Same display rule as the cheque picker, but here the Right key is queued only while
            // CalendarExpDroppedDown is true. That holds until the calendar has been opened, since
            // DropDown and CloseUp both set it to false.
            dtp_Expdate.Format = DateTimePickerFormat.Custom;
            if (sender != null && sender.GetType() == typeof(DateTimePicker))
            {
                if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
                {
                    ((DateTimePicker)sender).CustomFormat = " ";
                }
                else
                {
                    ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";
                    if (CalendarExpDroppedDown)
                        SendKeys.Send("{RIGHT}");
                }
            }
        }

        private void dtp_ChequeDate_GotFocus(object sender, EventArgs e)
        {
            // On focus the picker switches to a visible date. A blank picker at the zero date
            // takes today; any other picker keeps its value. ChqDate records the date shown.
            dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            dtp_ChequeDate.CustomFormat = "dd/MM/yyyy";
            ChqDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
            {
                ChqDate = DateTime.Today;
            }
            dtp_ChequeDate.Value = ChqDate;
        }

        private void dtp_Expdate_Enter(object sender, EventArgs e)
        {
            // The picker is reset on entry only after its calendar has been opened since the last
            // Load or ClearField, that is while the flag is false.
            if (!CalendarExpDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_ChequeDate_Enter(object sender, EventArgs e)
        {
            // Unlike the expense picker, this one resets on entry only while its calendar is open,
            // between DropDown and CloseUp.
            if (CalendarChqDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_ChequeDate_DropDown(object sender, EventArgs e)
        {
            // Together with CloseUp, this keeps CalendarChqDroppedDown true exactly while the
            // cheque calendar is open; ClearField also sets it to false.
            CalendarChqDroppedDown = true;
        }

        private void dtp_ChequeDate_CloseUp(object sender, EventArgs e)
        {
            CalendarChqDroppedDown = false;
        }

        private void dtp_Expdate_DropDown(object sender, EventArgs e)
        {
            // DropDown and CloseUp both clear CalendarExpDroppedDown; only Load and ClearField set
            // it back to true.
            CalendarExpDroppedDown = false;
        }

        private void dtp_Expdate_CloseUp(object sender, EventArgs e)
        {
            CalendarExpDroppedDown = false;
        }

        private void txt_ChequeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (8) reach the cheque number box; every other key is
            // swallowed.
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8)
                e.Handled = true;
            else
                e.Handled = false;
        }
        #endregion

        private void FillExpFooterData()
        {
            try
            {
                // Adds up Exp amount over upper-grid rows that have a Job ref, skipping DBNull
                // amounts, and writes the total as header text in footer column 6, next to
                // "Total:" in column 5. Amounts 10.5 and 2.25 give "12.750". If a column is
                // missing, the empty catch leaves the footer as it was.
                double total = 0;
                for (int i = 0; i < dgv_Expense.Rows.Count; ++i)
                {
                    if (dgv_Expense["Job ref", i].Value != DBNull.Value)
                    {
                        if (dgv_Expense["Exp amount", i].Value != DBNull.Value)
                        {
                            total += Convert.ToDouble(dgv_Expense["Exp amount", i].Value ?? 0);
                        }
                    }
                }
                dgv_ExpenseFooter.Columns[5].HeaderText = "Total:";
                dgv_ExpenseFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", total);
            }

            catch
            {

            }
        }

        private void FillAllExpFooterData()
        {
            try
            {
                // The same sum for the lower grid, but a row counts when JobExpenseId is not
                // DBNull, which includes new rows holding 0. The label and total go in footer
                // columns 6 and 7, in line with the amount column 7 that
                // dgv_AllExpense_CellFormatting formats.
                double total = 0;
                for (int i = 0; i < dgv_AllExpense.Rows.Count; ++i)
                {
                    if (dgv_AllExpense["JobExpenseId", i].Value != DBNull.Value)
                    {
                        if (dgv_AllExpense["Exp amount", i].Value != DBNull.Value)
                        {
                            total += Convert.ToDouble(dgv_AllExpense["Exp amount", i].Value ?? 0);
                        }
                    }
                }
                dgv_AllExpenseFooter.Columns[6].HeaderText = "Total:";
                dgv_AllExpenseFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", total);
            }

            catch
            {

            }
        }

        private void LoadAllExpFooterData()
        {
            // Builds an empty table of 16 columns whose names are one, two, three and more spaces,
            // since DataTable column names must be unique; column 3, for example, is named with
            // four spaces. The widths copy those set in dgv_AllExpense_DataBindingComplete so the
            // totals line up, and columns 7, 9, 12 and 14 keep the default width.
            dgv_AllExpenseFooter.DataSource = null;
            DataTable dt = new DataTable();
            String s1 = " ";
            for (Int32 i = 0; i < 16; i++)
            {
                dt.Columns.Add(s1);
                s1 = s1 + " ";
            }

            dgv_AllExpenseFooter.DataSource = dt;
            dgv_AllExpenseFooter.Columns[0].Width = 60;
            dgv_AllExpenseFooter.Columns[1].Width = 75;
            dgv_AllExpenseFooter.Columns[2].Width = 250;
            dgv_AllExpenseFooter.Columns[3].Width = 75;
            dgv_AllExpenseFooter.Columns[4].Width = 200;
            dgv_AllExpenseFooter.Columns[5].Width = 75;
            dgv_AllExpenseFooter.Columns[6].Width = 75;
            dgv_AllExpenseFooter.Columns[8].Width = 200;
            dgv_AllExpenseFooter.Columns[10].Width = 75;
            dgv_AllExpenseFooter.Columns[11].Width = 200;
            dgv_AllExpenseFooter.Columns[13].Width = 125;
            dgv_AllExpenseFooter.Columns[15].Width = 125;
            dgv_AllExpenseFooter.Columns[6].HeaderText = "Total:";
            dgv_AllExpenseFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", 0);
        }

        private void dgv_AllExpense_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Runs after each binding of the lower grid. Widths are applied and the footer
                // refilled only when DGVAllExpRowCount is positive, and the empty catch covers a
                // grid with fewer columns than the indexes used.
                if (DGVAllExpRowCount > 0)
                {
                    dgv_AllExpense.ClearSelection();
                    dgv_AllExpense.Columns[0].Width = 60;
                    dgv_AllExpense.Columns[1].Width = 75;
                    dgv_AllExpense.Columns[2].Width = 250;
                    dgv_AllExpense.Columns[3].Width = 75;
                    dgv_AllExpense.Columns[4].Width = 200;
                    dgv_AllExpense.Columns[5].Width = 75;
                    dgv_AllExpense.Columns[6].Width = 75;
                    dgv_AllExpense.Columns[8].Width = 200;
                    dgv_AllExpense.Columns[10].Width = 75;
                    dgv_AllExpense.Columns[11].Width = 200;
                    dgv_AllExpense.Columns[13].Width = 125;
                    dgv_AllExpense.Columns[15].Width = 125;

                    FillAllExpFooterData();
                }
            }
            catch
            {
            }
        }

        private void LoadExpFooterData()
        {
            // Upper-grid version of the footer builder: 16 blank-named columns with widths
            // matching dgv_Expense_DataBindingComplete, where 11, 13 and 15 keep the default
            // width, and the total reset to 0.000 in column 6.
            dgv_ExpenseFooter.DataSource = null;
            DataTable dt = new DataTable();
            String s1 = " ";
            for (Int32 i = 0; i < 16; i++)
            {
                dt.Columns.Add(s1);
                s1 = s1 + " ";
            }

            dgv_ExpenseFooter.DataSource = dt;
            dgv_ExpenseFooter.Columns[0].Width = 30;
            dgv_ExpenseFooter.Columns[1].Width = 70;
            dgv_ExpenseFooter.Columns[2].Width = 170;
            dgv_ExpenseFooter.Columns[3].Width = 60;
            dgv_ExpenseFooter.Columns[4].Width = 150;
            dgv_ExpenseFooter.Columns[5].Width = 60;
            dgv_ExpenseFooter.Columns[6].Width = 70;
            dgv_ExpenseFooter.Columns[7].Width = 125;
            dgv_ExpenseFooter.Columns[8].Width = 60;
            dgv_ExpenseFooter.Columns[9].Width = 70;
            dgv_ExpenseFooter.Columns[10].Width = 100;
            dgv_ExpenseFooter.Columns[12].Width = 125;
            dgv_ExpenseFooter.Columns[14].Width = 125;
            dgv_ExpenseFooter.Columns[5].HeaderText = "Total:";
            dgv_ExpenseFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", 0);
        }

        private void dgv_Expense_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Unlike the lower grid, this tests the grid's own RowCount, so a job with no
                // expenses keeps the default widths and a zero footer.
                if (dgv_Expense.RowCount > 0)
                {
                    dgv_Expense.ClearSelection();
                    dgv_Expense.Columns[0].Width = 30;
                    dgv_Expense.Columns[1].Width = 70;
                    dgv_Expense.Columns[2].Width = 170;
                    dgv_Expense.Columns[3].Width = 60;
                    dgv_Expense.Columns[4].Width = 150;
                    dgv_Expense.Columns[5].Width = 60;
                    dgv_Expense.Columns[6].Width = 70;
                    dgv_Expense.Columns[7].Width = 125;
                    dgv_Expense.Columns[8].Width = 60;
                    dgv_Expense.Columns[9].Width = 70;
                    dgv_Expense.Columns[10].Width = 100;
                    dgv_Expense.Columns[12].Width = 125;
                    dgv_Expense.Columns[14].Width = 125;

                    FillExpFooterData();
                }
            }
            catch
            {
            }
        }

        private void dgv_Expense_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Runs for every cell painted and applies column-wide styles each time. Columns 1,
                // 6, 9, 12 and 14 are right-aligned, 1 and 9 get a date format, 12 and 14 a date
                // and time, and 6 an amount with three decimals; the footer's total gets the same
                // alignment and format. These indexes must follow the upper grid's column order.
                int[] Columnindexes = { 1, 6, 9, 12, 14 };
                if (Columnindexes.Contains(e.ColumnIndex))
                {
                    dgv_Expense.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;//Alignment Right
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(9))
                {
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                }
                if (e.ColumnIndex.Equals(12) || e.ColumnIndex.Equals(14))
                {
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
                }

                dgv_ExpenseFooter.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;//Alignment Right
                dgv_ExpenseFooter.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;//Alignment Right

                dgv_Expense.Columns[6].DefaultCellStyle.Format = "#,##0.000";
                dgv_ExpenseFooter.Columns[6].HeaderCell.Style.Format = "#,##0.000";
            }
            catch
            {
            }
        }

        private void dgv_AllExpense_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Lower-grid version: amount at 7, dates at 1 and 10, date-times at 13 and 15,
                // footer total at 7, so most indexes are one higher than in the upper grid.
                int[] AllColumnindexes = { 1, 7, 10, 13, 15 };
                if (AllColumnindexes.Contains(e.ColumnIndex))
                {
                    dgv_AllExpense.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;//Alignment Right
                    dgv_AllExpense.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(10))
                {
                    dgv_AllExpense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                }
                if (e.ColumnIndex.Equals(13) || e.ColumnIndex.Equals(15))
                {
                    dgv_AllExpense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
                }

                dgv_AllExpenseFooter.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;//Alignment Right
                dgv_AllExpenseFooter.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;//Alignment Right

                dgv_AllExpense.Columns[7].DefaultCellStyle.Format = "#,##0.000";
                dgv_AllExpenseFooter.Columns[7].HeaderCell.Style.Format = "#,##0.000";
            }
            catch
            {
            }
        }

        #region[Grid Events]
        private void dgv_Expense_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Copies a resized column's width to the same index in the footer and realigns its
                // scroll. An index past the footer's 16 columns throws and is ignored. The
                // footer's own handler copies widths back the other way, so each pair stays equal
                // whichever side is resized.
                dgv_ExpenseFooter.Columns[e.Column.Index].Width = dgv_Expense.Columns[e.Column.Index].Width;
                dgv_ExpenseFooter.HorizontalScrollingOffset = dgv_Expense.HorizontalScrollingOffset;
            }
            catch
            {
            }
        }

        private void dgv_ExpenseFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_Expense.Columns[e.Column.Index].Width = dgv_ExpenseFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
            }
        }

        private void dgv_AllExpense_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // The same width and scroll pairing for the lower grid and its footer.
                dgv_AllExpenseFooter.Columns[e.Column.Index].Width = dgv_AllExpense.Columns[e.Column.Index].Width;
                dgv_AllExpenseFooter.HorizontalScrollingOffset = dgv_AllExpense.HorizontalScrollingOffset;
            }
            catch
            {
            }
        }

        private void dgv_AllExpenseFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_AllExpense.Columns[e.Column.Index].Width = dgv_AllExpenseFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
            }
        }
        #endregion

        #region[Enter key tab other control]
        private void frm_Expense_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter before the focused control. When there is a next
            // control, Enter becomes Tab and moves focus on in tab order.
            if (e.KeyCode == Keys.Return)
            {
                if (GetNextControl(this.ActiveControl, true) != null)
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }
        #endregion

        private void frm_Expense_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the expense search form if it is open, disposes both shape containers through
            // DataHelper, then disposes this form's tab page and removes it. Parent.Parent must
            // still be the home form at this point.
            frm_Home mainFr = (frm_Home)this.Parent.Parent;
            if (mainFr.frmExpSearch != null)
            {
                if (!(mainFr.frmExpSearch.IsDisposed))
                {
                    mainFr.frmExpSearch.Close();
                }
            }
            #region[Shape Dispose]
            DataHelper.DisposeShapeContainer(shapeContainer1);
            DataHelper.DisposeShapeContainer(shapeContainer2);
            #endregion

            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_Expense_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Disposes the form once it has closed; any exception from Dispose is ignored.
                Dispose();
            }
            catch
            {
                this.Equals(null);
            }
        }

        private void grp_Expense_Enter(object sender, EventArgs e)
        {

        }

        private void btn_ExpenceAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                // The audit trail is keyed by _JobNumber, which only cmb_Jobs_SelectedIndexChanged
                // sets and LoadData resets to null. Without a chosen job, a prompt appears
                // instead.
                if (string.IsNullOrWhiteSpace(_JobNumber))
                {
                    MessageBox.Show("Please select Expense for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The audit form loads its data before it is shown modally, so service faults
                    // raised while loading end in the catches below.
                    frm_ExpenseAuditTrail exp = new frm_ExpenseAuditTrail();
                    exp.BindExpenseAuditTable(_JobNumber);
                    exp.ShowDialog();
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                var trace = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(trace, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
    }
}
