/*
 * Drives a freight job entry screen for air, land and sea jobs. The constructor resets the form
 * and fills its pick lists, partly from the service client `srv`. The user then either enters a
 * new job, which Save sends to the service, or works on an existing job loaded by BindData or by a
 * search pick, which Edit sends back. The choice in cmb_Job decides which document-number grid
 * layout and cargo types appear, and which grid readers Save and Edit use. Validators raise the
 * shared error_result flag that Save and Edit check before building a TBL_Job. One floating
 * MaskedTextBox is laid over grid cells to enforce number formats.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using System.ServiceModel;
using System.Reflection;

#endregion
namespace TELSATOR
{
    public partial class frm_Job : Form
    {
        #region Private Variables
        /// <summary>
        /// Job id remembered by BindDataGridViewWhileAdd, so a later call with a null argument
        /// reloads the same job.
        /// </summary>
        private int? JId;
        /// <summary>
        /// Letter 'A', 'L' or 'S', set when a job type is chosen in cmb_Job and reset to '\0' in
        /// LoadData. Save appends it to the two-digit year to build the job reference prefix.
        /// CellEndEdit uses 'A' to step from the air waybill column to the HAWB column.
        /// </summary>
        private char JobType;
        /// <summary>
        /// Copied from frm_Login in LoadData and stamped as the add and edit user id on saved jobs,
        /// after conversion to Int16.
        /// </summary>
        private int EmployeeId;
        /// <summary>
        /// First name of the logged-in employee, trimmed and stored as AddBy/EditBy on saved jobs.
        /// </summary>
        private string EmployeeName;
        /// <summary>
        /// Holds "Edit" after BindData and "" after LoadData. In edit mode the customer handler
        /// checks invoice and receipt status before touching the invoice-to name, and the customer
        /// TextChanged lambda stops clearing txt_InvTo.
        /// </summary>
        private string ActionResult;
        /// <summary>
        /// Shared failure flag. Each validator sets it to true on failure and never sets it back to
        /// false. ValidateForm, LoadData and the Activated handler reset it, so a result reflects
        /// the checks run since the last reset.
        /// </summary>
        private bool error_result;
        /// <summary>
        /// True while a sea job has LCL cargo. ValidateSeaJobDetails then skips the container
        /// number checks, because the grid is locked for LCL.
        /// </summary>
        private bool IsCargoTypeLCL;
        /// <summary>
        /// Set by the customer selection handler and passed to both SaveJob and SaveJobAuditTrail.
        /// Edit copies the customer into InvoiceTo only while this is true.
        /// </summary>
        private bool IsInvoiceToChanged;
        /// <summary>
        /// Service client, recreated on every LoadData call. Every server read and write on the
        /// form goes through it, so the lookups fail if it was never created.
        /// </summary>
        private TELSATORClient srv;
        /// <summary>
        /// Countries bound to cmb_Origin. It is rebuilt with the filtered list on each GetOrigin
        /// call.
        /// </summary>
        private List<Country> originList;
        /// <summary>
        /// Countries bound to cmb_Dest. It is rebuilt with the filtered list on each GetDestination
        /// call.
        /// </summary>
        private List<Country> destList;
        /// <summary>
        /// Overlay editor placed over the grid cell being edited, so input follows a per-column
        /// mask. Its text is copied back into the cell in CellEndEdit.
        /// </summary>
        private MaskedTextBox maskedTextBox;
        /// <summary>
        /// Host tab control. The Activated and FormClosing handlers dereference it, so it must be
        /// set through TabCtrl before the form is shown.
        /// </summary>
        private TabControl tabControl;
        /// <summary>
        /// Tab page that hosts this form. It is selected on activation and disposed and removed on
        /// closing.
        /// </summary>
        private TabPage tabPage;
        /// <summary>
        /// 1 when the user asks for the logo on the delivery note, 0 otherwise. It is passed
        /// straight to the report viewer.
        /// </summary>
        int DisplayLogo;
        /// <summary>
        /// Id of the job shown. 0 means none, and btn_DeliveryNote refuses to print while it is 0.
        /// BindData, LoadData and the search pick set it.
        /// </summary>
        int _JobId;
        /// <summary>
        /// Number of the job shown. btn_JobAuditTRail needs it to be non-blank before opening the
        /// audit trail.
        /// </summary>
        string _JobNumber;
        #endregion

        /// <summary>
        /// Set to DISPLAY_GRID in LoadData. Other code can read it but only this form can change
        /// it.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }

        /// <summary>
        /// Host tab page, set by the code that opens this form.
        /// </summary>
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Write-only. It must be assigned before activation or closing, because both handlers use
        /// the stored control.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        #region Controls Events
        #region Controller Area

        #region Constructor
        /// <summary>
        /// InitializeComponent must run before LoadData, because LoadData reads and writes the
        /// designer-created controls.
        /// </summary>
        public frm_Job()
        {
            InitializeComponent();
            LoadData();
        }
        #endregion
        //To keep combobox text in upper case
        private void frm_Job_Load(object sender, EventArgs e)
        {
            // The four lambdas below keep the editable combo boxes upper case as the user types,
            // and select the list item whose text matches exactly.
            WindowState = FormWindowState.Maximized;

            cmb_Cust.TextChanged += (s, ev) =>
            {
                // The caret position is saved because assigning Text moves the caret. Restoring it
                // lets typing continue in place.
                int a = cmb_Cust.SelectionStart;
                cmb_Cust.Text = cmb_Cust.Text.ToUpper();
                cmb_Cust.SelectionStart = a;
                // FindStringExact ignores case, so typed text that equals a customer name selects
                // it. Anything else gives -1.
                cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text);
                // When no customer matches on a new job, the invoice-to box is cleared. In edit
                // mode the stored invoice-to name is kept.
                if (cmb_Cust.SelectedIndex == -1 && ActionResult != "Edit")
                    txt_InvTo.Text = "";
            };
            cmb_StrgLoc.TextChanged += (s, ev) =>
            {
                int a = cmb_StrgLoc.SelectionStart;
                cmb_StrgLoc.Text = cmb_StrgLoc.Text.ToUpper();
                cmb_StrgLoc.SelectionStart = a;
                cmb_StrgLoc.SelectedIndex = cmb_StrgLoc.FindStringExact(cmb_StrgLoc.Text);
            };
            cmb_Origin.TextChanged += (s, ev) =>
            {
                int a = cmb_Origin.SelectionStart;
                cmb_Origin.Text = cmb_Origin.Text.ToUpper();
                cmb_Origin.SelectionStart = a;
                cmb_Origin.SelectedIndex = cmb_Origin.FindStringExact(cmb_Origin.Text);
            };
            cmb_Dest.TextChanged += (s, ev) =>
            {
                int a = cmb_Dest.SelectionStart;
                cmb_Dest.Text = cmb_Dest.Text.ToUpper();
                cmb_Dest.SelectionStart = a;
                cmb_Dest.SelectedIndex = cmb_Dest.FindStringExact(cmb_Dest.Text);
            };
            // Puts the caret on the first field, the job date.
            dtp_JobDate.Focus();
        }

        /// <summary>
        /// Brings this form's tab forward whenever the form is activated. It also drops the error
        /// flag and icons, so earlier validation marks do not carry over when the user returns.
        /// </summary>
        private void frm_Job_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;

            error_result = false;
            err_Job.Clear();
        }
        #region Form Load helper methods
        /// <summary>
        /// Resets the form to a blank new-job screen. It is called from the constructor, from
        /// AddNew, and after a save or update when the user starts over. The fixed lists are filled
        /// first. The service-backed lists come next; if one service call throws, the lists after
        /// it stay empty but the form still opens.
        /// </summary>
        void LoadData()
        {
            // BindData hides this checkbox for existing jobs, so a reset shows it again.
            Chk_DuplicateRecord.Visible = true;
            
            // Marks the form type for callers reading frmType.
            frmType = FormTypes.FormType.DISPLAY_GRID;
            // Employee details are re-read from the login form on each reset.
            EmployeeId = frm_Login.EmployeeId;
            EmployeeName = frm_Login.EmpFirstName;
            //Enable cells in DataGridView
            dgv_JobDetails.ReadOnly = false;
            dgv_JobDetails.Enabled = true;
            //Enable controls
            cmb_Job.Enabled = true;
            cmb_Cust.Enabled = true;
            //Set bool vaue to false
            IsCargoTypeLCL = false;
            // The invoice-to change stays unset until a customer is picked.
            IsInvoiceToChanged = false;
            // 0 blocks delivery-note printing until a job is loaded.
            _JobId = 0;
            //Controls Initialization
            chk_InactiveJob.Checked = false;
            chk_InactiveJob.Visible = false;

            txt_JobId.Clear();
            // Placeholder job number shown until a save assigns a real one.
            lbl_JobNoValue.Text = "00?0000";
            lbl_LastSaved.Text = "";
            lbl_AddByName.Text = "<user>";
            lbl_EditByName.Text = "<user>";
            lbl_AddDate.Text = "<date>";
            lbl_EditDate.Text = "<date>";
            ActionResult = "";
            error_result = false;
            err_Job.Clear();
            // New jobs default to today's date.
            dtp_JobDate.Value = DateTime.Today;
            // No job type yet, so no reference letter.
            JobType = '\0';
            // Neutral two-column grid with 11 blank rows, shown until a job type picks the real
            // layout.
            LoadData1();
            // Blank receipt and payment grids. LoadData5 makes rowCount+1 rows, so 10 gives 11.
            LoadData5(10);

            // Fixed-value lists are filled before the service client exists, because they need no
            // server.
            GetJobs();
            GetImpExps();
            GetTypes();
            GetModes();
            GetJobLocation();
            dtp_JobDate.Focus();

            //Service Access
            try
            {
                // A fresh client is created on each reset.
                srv = new TELSATORClient();
                //used webservice authentication
                //Added message inspector object to add authorization header   
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                // These four calls run in order inside one try block. If one throws, the ones
                // after it are skipped and their combos stay unfilled.
                GetCustomers();
                GetStorageLocations();
                GetOrigin();
                GetDestination();
            }
            catch (FaultException<MyFaultException> ex)
            {
                // A service fault is logged, and the user sees either an access-denied message or
                // a generic error.
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception e)
            {
                // Any other failure is logged and reported through the generic error message.
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, (e as Exception).Message, ((Exception)e).StackTrace);
                DataHelper.ShowErrorMessage();
            }

            //DataGridView's masked text box
            maskedTextBox = new MaskedTextBox();
            // The overlay stays hidden until CellBeginEdit positions it on a cell.
            maskedTextBox.Visible = false;
            dgv_JobDetails.Controls.Add(maskedTextBox);

            dgv_JobDetails.CellBeginEdit += dgv_JobDetails_CellBeginEdit;
            dgv_JobDetails.CellEndEdit += dgv_JobDetails_CellEndEdit;
            // Keeps the overlay aligned with its cell when the grid scrolls.
            dgv_JobDetails.Scroll += dgv_JobDetails_Scroll;
            // Upper-cases characters typed into the overlay.
            maskedTextBox.KeyPress += maskedTextBox_KeyPress;

            // The flag and icons are cleared again after population, so the new screen starts
            // without error marks.
            error_result = false;
            err_Job.Clear();
        }

        /// <summary>
        /// Adds AIR, LAND and SEA with values 1, 2 and 3. These values are stored as JobTypeID and
        /// drive the 1/2/3 switches that refill the grid. BindData selects index JobTypeID-1, so
        /// SEA (3) maps to index 2.
        /// </summary>
        void GetJobs()
        {
            string[] JobNames = { "AIR", "LAND", "SEA" };
            cmb_Job.Items.Clear();
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = JobNames[i - 1];
                item.Value = i;
                cmb_Job.Items.Add(item);
            }
            // Starts with no job type, so ValidateJob flags the field until the user chooses one.
            cmb_Job.SelectedIndex = -1;
        }

        /// <summary>
        /// IMPORT is 1 and EXPORT is 2. BindData reverses this with index ImExID-1.
        /// </summary>
        void GetImpExps()
        {
            string[] ImpExps = { "IMPORT", "EXPORT" };
            cmb_ImpExp.Items.Clear();
            for (int i = 1; i < 3; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = ImpExps[i - 1];
                item.Value = i;
                cmb_ImpExp.Items.Add(item);
            }
            cmb_ImpExp.SelectedIndex = -1;
        }

        /// <summary>
        /// LOCAL is 1 and TRANSIT is 2. They are stored as ImExTypeID and mapped back with index
        /// ImExTypeID-1.
        /// </summary>
        void GetTypes()
        {
            string[] Types = { "LOCAL", "TRANSIT" };
            cmb_Type.Items.Clear();
            for (int i = 1; i < 3; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = Types[i - 1];
                item.Value = i;
                cmb_Type.Items.Add(item);
            }
            cmb_Type.SelectedIndex = -1;
        }

        /// <summary>
        /// Air, Road and Sea get values 1 to 3. The mode handler compares the upper-cased text to
        /// relabel the document number field.
        /// </summary>
        void GetModes()
        {
            string[] Modes = { "Air", "Road", "Sea" };
            cmb_Mode.Items.Clear();
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = Modes[i - 1];
                item.Value = i;
                cmb_Mode.Items.Add(item);
            }
            cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// DOMESTIC and INTERNATIONAL. Save stores the text rather than the value, and loaders
        /// match it back by text.
        /// </summary>
        void GetJobLocation()
        {
            string[] JobLocation = { "DOMESTIC", "INTERNATIONAL" };
            cmb_JobLocation.Items.Clear();
            for (int i = 1; i < 3; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = JobLocation[i - 1];
                item.Value = i;
                cmb_JobLocation.Items.Add(item);
            }
            
            // Index 1 preselects INTERNATIONAL as the default for new jobs.
            cmb_JobLocation.SelectedIndex = 1;
        }

        /// <summary>
        /// Binds Account objects directly rather than ComboboxItems, so SelectedItem is an Account
        /// and Save casts it. Accounts with GenInfoId 0 are left out.
        /// </summary>
        void GetCustomers()
        {
            List<Account> custList = (srv.GetAccounts().Where(x => x.GenInfoId != 0)).ToList();
            // Clearing the text before rebinding stops old typed text from lingering.
            cmb_Cust.Text = "";
            cmb_Cust.DataSource = custList;
            cmb_Cust.DisplayMember = "CustomerName";
            cmb_Cust.ValueMember = "GenInfoId";
            // Binding a data source selects the first item, so the selection is cleared to force
            // an explicit choice.
            cmb_Cust.SelectedIndex = -1;
        }

        /// <summary>
        /// Lists storage locations other than id 0. Inactive ones are dropped unless their id
        /// equals StorageLocId. For example, when BindData passes 7 and location 7 is inactive, it
        /// is kept so the job's current location can still be shown.
        /// </summary>
        void GetStorageLocations(int? StorageLocId = null)
        {
            List<TBL_StorageLocation> storageLocList = (srv.GetStorageLoc().Where(x => x.StorageLocID != 0 && (!x.inactive || x.StorageLocID == StorageLocId))).ToList();
            cmb_StrgLoc.Text = "";
            cmb_StrgLoc.Items.Clear();
            // Wrapped in ComboboxItem, so Save reads the id from Value and the description from
            // Text.
            foreach (TBL_StorageLocation Item in storageLocList)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = Item.StorageLocDesc;
                item.Value = Item.StorageLocID;
                cmb_StrgLoc.Items.Add(item);
            }
            cmb_StrgLoc.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds countries other than id 0 and drops inactive ones, except the country whose id
        /// equals OriginId. An existing job can then show an inactive origin.
        /// </summary>
        void GetOrigin(int? OriginId = null)
        {
            originList = new List<Country>();
            // This assignment replaces the empty list created just above.
            originList = (srv.GetCountries().Where(x => x.CountryID != 0 && (!x.Inactive || x.CountryID == OriginId))).ToList();
            cmb_Origin.Text = "";
            cmb_Origin.DataSource = originList;
            cmb_Origin.DisplayMember = "CountryName";
            cmb_Origin.ValueMember = "CountryID";
            cmb_Origin.SelectedIndex = -1;
        }

        /// <summary>
        /// Same rules as GetOrigin, for destination countries, keeping an inactive destination
        /// whose id equals DestinationId.
        /// </summary>
        void GetDestination(int? DestinationId = null)
        {
            destList = new List<Country>();
            destList = (srv.GetCountries().Where(x => x.CountryID != 0 && (!x.Inactive || x.CountryID == DestinationId))).ToList();
            cmb_Dest.Text = "";
            cmb_Dest.DataSource = destList;
            cmb_Dest.DisplayMember = "CountryName";
            cmb_Dest.ValueMember = "CountryID";
            cmb_Dest.SelectedIndex = -1;
        }

        /// <summary>
        /// Default grid before a job type is known. DataTable column names must differ, so the
        /// second name carries a trailing space and still looks like "Number". The loop runs 0 to
        /// 10 inclusive, giving 11 blank rows.
        /// </summary>
        void LoadData1()
        {
            // The old source is detached before binding a new table.
            dgv_JobDetails.DataSource = null;
            DataTable t = new DataTable();
            t.Columns.Add("Number");
            t.Columns.Add("Number ");

            for (int i = 0; i <= 10; i++)
            {
                t.Rows.Add("", "");
            }
            dgv_JobDetails.DataSource = t;
        }

        /// <summary>
        /// Air layout. CellBeginEdit looks up the two column names, so renaming a header changes
        /// which mask applies. The row count is at least 25: a request of 3 gives 25 rows and 30
        /// gives 30.
        /// </summary>
        void LoadData2(int rowCount)
        {
            dgv_JobDetails.DataSource = null;
            DataTable t = new DataTable();
            t.Columns.Add("Airway Bill No.");
            t.Columns.Add("HAWB No.");

            rowCount = rowCount <= 25 ? 25 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                t.Rows.Add("", "");
            }
            dgv_JobDetails.DataSource = t;
        }

        /// <summary>
        /// Land layout with one manifest column and at least 50 rows. For example, 12 stored
        /// manifests still show 50 rows.
        /// </summary>
        void LoadData3(int rowCount)
        {
            dgv_JobDetails.DataSource = null;
            DataTable t = new DataTable();
            t.Columns.Add("Manifest No.");

            rowCount = rowCount <= 50 ? 50 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                t.Rows.Add("");
            }
            dgv_JobDetails.DataSource = t;
        }

        /// <summary>
        /// Sea layout with one container column and at least 100 rows.
        /// </summary>
        void LoadData4(int rowCount)
        {
            dgv_JobDetails.DataSource = null;
            DataTable t = new DataTable();
            t.Columns.Add("Container No.");

            rowCount = rowCount <= 100 ? 100 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                t.Rows.Add("");
            }
            dgv_JobDetails.DataSource = t;
        }

        /// <summary>
        /// One blank table is bound to both the receipt and payment grids. The headers are one and
        /// two spaces, so they look empty yet stay distinct. rowCount is raised to at least 10, and
        /// the inclusive loop adds one more row: 10 gives 11 rows and 25 gives 26.
        /// </summary>
        void LoadData5(int rowCount)
        {
            dgv_RecDetails.DataSource = null;
            dgv_PayDetails.DataSource = null;
            DataTable t = new DataTable();
            t.Columns.Add(" ");
            t.Columns.Add("  ");
            rowCount = rowCount <= 10 ? 10 : rowCount;
            for (int i = 0; i <= rowCount; i++)
            {
                t.Rows.Add("", "");
            }
            dgv_RecDetails.DataSource = t;
            dgv_PayDetails.DataSource = t;
        }

        /// <summary>
        /// '1' fills the land cargo types with values 3 and 4. '2' fills FCL and LCL with values 5
        /// and 6. Any other character, such as the '0' used for air, leaves the list empty. The
        /// values are saved as CargoTypeID.
        /// </summary>
        void LoadCombo(char ch)
        {
            string[] CargoTypes1 = { "CAWSWAY", "D. DELIVERY" };
            string[] CargoTypes2 = { "FCL", "LCL" };
            cmb_CargoType.Items.Clear();
            if (ch == '1')
            {
                for (int i = 3, j = 0; i < 5; i++, j++)
                {
                    ComboboxItem item = new ComboboxItem();
                    item.Text = CargoTypes1[j];
                    item.Value = i;
                    cmb_CargoType.Items.Add(item);
                }
                cmb_CargoType.SelectedIndex = -1;
            }
            else
            if (ch == '2')
            {
                for (int i = 5, j = 0; i < 7; i++, j++)
                {
                    ComboboxItem item = new ComboboxItem();
                    item.Text = CargoTypes2[j];
                    item.Value = i;
                    cmb_CargoType.Items.Add(item);
                }
                cmb_CargoType.SelectedIndex = -1;
            }
        }
        #endregion
        #endregion

        #region Form Function
        /// <summary>
        /// Assumes the form sits inside a tab page inside frm_Home's tab control, so Parent.Parent
        /// is the home form. If home has no live job form, it opens a new job tab. Otherwise this
        /// form is cleared and reset in place.
        /// </summary>
        public void AddNew()
        {
            frm_Home mainFrm = ((TELSATOR.frm_Home)(this.Parent.Parent));
            if (mainFrm.frmJob == null || mainFrm.frmJob.IsDisposed)
            {
                mainFrm.AddJobTab();
            }
            else
            {
                DataHelper.ClearSpace(this);
                LoadData();
            }
        }

        /// <summary>
        /// Opens the Job Search form in its own tab, or switches to that tab if the form is still
        /// alive. The tab's Name equals its caption so it can be found by key later.
        /// </summary>
        public void Search()
        {
            string tabName = "Job Search";
            frm_Home mainFrm = ((frm_Home)(this.Parent.Parent));
            if (mainFrm.frmJobSearch == null || mainFrm.frmJobSearch.IsDisposed)
            {
                mainFrm.frmJobSearch = new frm_JobSearch();
                mainFrm.frmJobSearch.Text = tabName;
                mainFrm.frmJobSearch.MdiParent = mainFrm;
                // The search form gets the tab control and its page so it can select and remove
                // its own tab, as this form does.
                mainFrm.frmJobSearch.TabCtrl = mainFrm.tab_MainTabControl;
                TabPage tabPage = new TabPage();
                tabPage.Parent = mainFrm.tab_MainTabControl;
                tabPage.Text = tabName;
                tabPage.Name = tabName;
                tabPage.Show();
                mainFrm.frmJobSearch.TabPg = tabPage;
                mainFrm.frmJobSearch.Show();
                mainFrm.tab_MainTabControl.SelectedTab = tabPage;
            }
            else
            {
                // If the search form exists but no tab carries the key, nothing happens.
                if (mainFrm.tab_MainTabControl.TabPages.ContainsKey(tabName))
                {
                    TabPage imageTabPage = mainFrm.tab_MainTabControl.TabPages[mainFrm.tab_MainTabControl.TabPages.IndexOfKey(tabName)];
                    mainFrm.tab_MainTabControl.SelectedTab = imageTabPage;
                }
            }
        }

        /// <summary>
        /// An empty hidden job id means a new job, so Save runs. Otherwise Edit updates the job
        /// whose id is in txt_JobId. Focus moves to the date picker first so the control being
        /// edited gets its Leave event before values are read.
        /// </summary>
        public void AddEdit()
        {
            dtp_JobDate.Focus();
            if (string.IsNullOrWhiteSpace(txt_JobId.Text))
            {
                Save();
            }
            else
            {
                Edit(txt_JobId.Text);
            }
        }

        /// <summary>
        /// Runs every field validator even after one fails, so all error icons appear together;
        /// error_result collects the failures. The grid check runs last, for the selected job type.
        /// When no type is chosen it is skipped, and ValidateJob has already flagged the job field.
        /// </summary>
        private void ValidateForm(string JobAction, int? id)
        {
            error_result = false;
            dtp_JobDate.Focus();
            ValidateJob();
            ValidateJobDate();
            ValidateCustomer();
            ValidateCargoType();
            ValidateNoOfPckgs();
            ValidateWeight();
            ValidateImpexp();
            ValidateOrigin();
            ValidateDestination();
            ValidateShipDetails();
            ValidateJobLocation();


            string selectedItem = "";
            // The selected item's Text ("AIR", "LAND" or "SEA") decides which grid rules apply.
            if (cmb_Job.SelectedItem != null)
            {
                selectedItem = (cmb_Job.SelectedItem as ComboboxItem).Text;
            }
            else
            {
                selectedItem = "";
            }

            if (!string.IsNullOrWhiteSpace(selectedItem) && selectedItem == "AIR")
                ValidateAirJobDetails(JobAction, id);
            else if (!string.IsNullOrWhiteSpace(selectedItem) && selectedItem == "LAND")
               ValidateLandJobDetails(JobAction, id);
            else if (!string.IsNullOrWhiteSpace(selectedItem) && selectedItem == "SEA")
                ValidateSeaJobDetails(JobAction, id);
        }

        /// <summary>
        /// Asks the server whether the job has an active invoice. If it does, the edit is blocked
        /// through error_result and the user is told to make the invoice inactive first.
        /// </summary>
        private void ValidateActiveInvoice(int jobid)
        {
            bool inv = srv.CheckActiveInvoice(jobid);
            if (inv)
            {
                error_result = true;
                MessageBox.Show("This job has an active invoice. \n\nYou cannot make changes to this job. \nTo make changes inactive the invoice first.",
                    "Job", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Creates a new job. The steps are: validate, get a new JobId from the server, copy the
        /// controls into a TBL_Job, build the job reference, read the grid, then write the audit
        /// trail followed by the job. After a successful save the user either starts a blank job or
        /// stays on the saved one.
        /// </summary>
        public void Save()
        {
            try
            {
                // "Add" with no id means none of the grid numbers are excluded from the server
                // duplicate check.
                ValidateForm("Add", null);

                if (!error_result)
                {
                    TBL_Job j = new TBL_Job();
                    
                    // The id comes from the server before anything is written, so the audit trail
                    // and the job carry the same id.
                    j.JobId = srv.GetJobId();

                    // Each ComboboxItem list is mapped to an Int16 id and a trimmed description.
                    // With nothing selected the id is 0 and the description "".
                    if (cmb_Job.SelectedItem != null)
                    {
                        j.JobTypeID = Convert.ToInt16((cmb_Job.SelectedItem as ComboboxItem).Value);
                        j.JobTypeDesc = (cmb_Job.SelectedItem as ComboboxItem).Text.Trim();
                    }
                    else
                    {
                        j.JobTypeID = 0;
                        j.JobTypeDesc = "";
                    }

                    if (cmb_CargoType.SelectedItem != null)
                    {
                        j.CargoTypeID = Convert.ToInt16((cmb_CargoType.SelectedItem as ComboboxItem).Value);
                        j.CargoTypeDesc = (cmb_CargoType.SelectedItem as ComboboxItem).Text.Trim();
                    }
                    else
                    {
                        j.CargoTypeID = 0;
                        j.CargoTypeDesc = "";
                    }

                    if (cmb_StrgLoc.SelectedItem != null)
                    {
                        j.StorageLocID = Convert.ToInt16((cmb_StrgLoc.SelectedItem as ComboboxItem).Value);
                        j.StorageLocDesc = (cmb_StrgLoc.SelectedItem as ComboboxItem).Text.Trim();
                    }
                    else
                    {
                        j.StorageLocID = 0;
                        j.StorageLocDesc = "";
                    }

                    j.BOL = txt_Bill.Text.Trim();
                    j.JobPKG = txt_NoOfPckg.Text.Trim();
                    j.JobWT = txt_Wt.Text.Trim();
                    j.JobVol = txt_Vol.Text.Trim();

                    // With no job location selected, JobLocation is left unset on the object.
                    if (cmb_JobLocation.SelectedItem != null)
                    {

                        string JobLocation = (cmb_JobLocation.SelectedItem as ComboboxItem).Text;
                        j.JobLocation = JobLocation;
                    }
                    if (cmb_ImpExp.SelectedItem != null)
                    {
                        j.ImExID = Convert.ToInt16((cmb_ImpExp.SelectedItem as ComboboxItem).Value);
                        j.ImExDesc = (cmb_ImpExp.SelectedItem as ComboboxItem).Text.Trim();
                    }
                    else
                    {
                        j.ImExID = 0;
                        j.ImExDesc = "";
                    }

                    if (cmb_Type.SelectedItem != null)
                    {
                        j.ImExTypeID = Convert.ToInt16((cmb_Type.SelectedItem as ComboboxItem).Value);
                        j.ImExTypeDesc = (cmb_Type.SelectedItem as ComboboxItem).Text.Trim();
                    }
                    else
                    {
                        j.ImExTypeID = 0;
                        j.ImExTypeDesc = "";
                    }

                    if (cmb_Mode.SelectedItem != null)
                    {
                        j.ImExTypeModeID = Convert.ToInt16((cmb_Mode.SelectedItem as ComboboxItem).Value);
                        j.ImExTypeModeDesc = (cmb_Mode.SelectedItem as ComboboxItem).Text.Trim();
                    }
                    else
                    {
                        j.ImExTypeModeID = 0;
                        j.ImExTypeModeDesc = "";
                    }

                    // Origin and destination are bound to Country lists, so the selected item is
                    // cast to Country rather than ComboboxItem.
                    if (cmb_Origin.SelectedIndex != -1)
                    {
                        Country c = (Country)cmb_Origin.SelectedItem;
                        j.CountryID = Convert.ToInt16(c.CountryID);
                        j.CountryName = c.CountryName.Trim();
                    }
                    else
                    {
                        j.CountryID = 0;
                        j.CountryName = "";
                    }

                    if (cmb_Dest.SelectedIndex != -1)
                    {
                        Country c = (Country)cmb_Dest.SelectedItem;
                        j.CountryDestID = Convert.ToInt16(c.CountryID);
                        j.CountryNameDestination = c.CountryName.Trim();
                    }
                    else
                    {
                        j.CountryDestID = 0;
                        j.CountryNameDestination = "";
                    }

                    j.JobShipDetail = txt_ShipDetail.Text.Trim();
                    j.JobRemarks = rtxt_Remarks.Text.Trim();
                    j.ImpDocNo = txt_DocNo.Text.Trim();

                    // Carrier is not entered here, and a new job starts as not invoiced and
                    // active.
                    j.CarrierID = 0;
                    j.CarrierDesc = "";
                    j.Invoiced = false;
                    j.InActive = false;
                    j.JobDate = dtp_JobDate.Value;
                    j.AddDt = DateTime.Now;
                    j.JAddByID = Convert.ToInt16(EmployeeId);
                    j.AddBy = EmployeeName.Trim();
                    j.EditDt = DateTime.Now;
                    j.JEditByID = Convert.ToInt16(EmployeeId);
                    j.EditBy = EmployeeName.Trim();

                    // The customer combo is bound to Accounts, so its selected item supplies
                    // GenInfoId.
                    if (!cmb_Cust.SelectedIndex.Equals(-1))
                    {
                        Account c = (Account)cmb_Cust.SelectedItem;
                        j.GenInfoId = c.GenInfoId;
                    }
                    else
                    {
                        j.GenInfoId = 0;
                    }

                    // A new job invoices its own customer.
                    j.InvoiceTo = j.GenInfoId;
                    j.HasInactiveInvoice = false;
                    // The prefix is today's two-digit year followed by the JobType letter. For
                    // example, a year formatted "25" and a sea job give "25S".
                    j.JobRefPrefix = string.Format("{0:yy}{1}", DateTime.Today, JobType);
                    // The server returns a running number for that prefix.
                    int refrence = srv.GetJobReference(j.JobRefPrefix);
                    // The number is zero-padded to five digits, so 37 becomes "00037" and the job
                    // number becomes "25S00037". Numbers above 99999 keep all their digits.
                    j.JobRef = string.Format("{0:D5}", refrence);
                    j.JobNumber = string.Format("{0}{1}", j.JobRefPrefix.Trim(), j.JobRef.Trim());

                    //******** New Section to save Job Details in Table ******** 
                    List<KeyValuePair<string, string>> jobdetails = new List<KeyValuePair<string, string>>();
                    // The job-detail pairs feed SaveJob. The JobDetail list feeds the audit trail.
                    List<JobDetail> li = new List<JobDetail>();
                    //Get Job Details and Audit trail Details
                    if (!string.IsNullOrWhiteSpace(j.JobTypeDesc) && j.JobTypeDesc == "AIR")
                    {
                        jobdetails = GetAirJobDetails();
                        li = GetAuditTrailAirJobDetails();
                    }
                    else if (!string.IsNullOrWhiteSpace(j.JobTypeDesc) && j.JobTypeDesc == "LAND")
                    {
                        jobdetails = GetLandJobDetails();
                        li = GetAuditTrailLandJobDetails();
                    }
                    else if (!string.IsNullOrWhiteSpace(j.JobTypeDesc) && j.JobTypeDesc == "SEA")
                    {
                        jobdetails = GetSeaJobDetails();
                        li = GetAuditTrailSeaJobDetails();
                    }
                    //******** End Section
                    bool Auditsucess = srv.SaveJobAuditTrail(j,IsInvoiceToChanged, li);
                    bool success = srv.SaveJob(j, IsInvoiceToChanged, jobdetails);
                    if (success)
                    {
                        // The real job number replaces the placeholder.
                        lbl_JobNoValue.Text = j.JobNumber;

                        // The form resets only when the user answers Yes and the duplicate
                        // checkbox is clear. In every other case the saved job stays on screen.
                        if (MessageBox.Show("RECORD SAVED! \n\nDo you want to add a new record?", "Job", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && Chk_DuplicateRecord.Checked == false)
                        {
                            DataHelper.ClearSpace(this);
                            LoadData();
                            lbl_LastSaved.Text = string.Format("Last Saved: {0}", j.JobNumber);
                        }
                        else
                        {
                            // Filling the hidden id makes the next AddEdit call run Edit instead
                            // of creating another job.
                            txt_JobId.Text = Convert.ToString(j.JobId);
                            chk_InactiveJob.Visible = true;
                            cmb_Job.Enabled = false;
                            txt_DocNo.Enabled = false;
                            // ComboboxItem.ToString returns Text, so the job type is compared by
                            // its label.
                            if (Convert.ToString(cmb_Job.SelectedItem).ToUpper() == "SEA")
                            {
                                cmb_CargoType.Enabled = true;
                                txt_Bill.Enabled = true;
                            }
                            else
                            {
                                cmb_CargoType.Enabled = false;
                                txt_Bill.Enabled = false;
                            }

                            lbl_AddByName.Text = j.AddBy;
                            lbl_AddDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", j.AddDt);
                            lbl_EditByName.Text = j.EditBy;
                            lbl_EditDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", j.EditDt);
                            lbl_LastSaved.Text = "";
                            _JobNumber = j.JobNumber;
                            // With the duplicate option on, the id and job number are cleared
                            // while the fields stay. The next save then creates another job with
                            // the same values.
                            if (Chk_DuplicateRecord.Checked == true)
                            {
                                lbl_JobNoValue.Text = "00?0000";
                                lbl_LastSaved.Text = string.Format("Last Saved: {0}", j.JobNumber);
                                txt_JobId.Text = "";
                            }

                            // The grid is reloaded from the server as stored, with the layout
                            // chosen by JobTypeID 1, 2 or 3.
                            var JobDetails = srv.GetJobDocDetailList(j.JobId);
                            switch (j.JobTypeID)
                            {
                                case 1:
                                    FillAirJobDetails(JobDetails);
                                    break;
                                case 2:
                                    FillLandJobDetails(JobDetails);
                                    break;
                                case 3:
                                    FillSeaJobDetails(JobDetails);
                                    break;
                            }
                        }

                    }
                    else
                    {
                        // Answering No resets the form. Answering Yes keeps the entries for
                        // another try.
                        if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Job", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            DataHelper.ClearSpace(this);
                            LoadData();
                        }
                    }
                }
                else
                {
                    // Shown when any validator raised error_result. The icons mark which fields
                    // failed.
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                // Service faults are logged, and the user sees an access-denied or generic
                // internal-error message.
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception e)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, (e as Exception).Message, ((Exception)e).StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Loads an existing job for editing. j must not be null, and li must hold at least six
        /// display texts in this order: customer, cargo type, storage location, origin, destination
        /// and invoice-to name. An empty string means no selection. ActionResult is set to "Edit"
        /// before any combo changes, so the customer handler works in edit mode.
        /// </summary>
        public void BindData(List<string> li = null, TBL_Job j = null)
        {
            err_Job.Clear();
            // Controls are cleared before the job's values go in.
            DataHelper.ClearSpace(this);
            Chk_DuplicateRecord.Visible = false;
           
            ActionResult = "Edit";
            // Parent.Parent must be frm_Home, whose status bar text is set here.
            frm_Home mainFrm = ((frm_Home)(this.Parent.Parent));
            mainFrm.toolStripStatusLabel.Text = "Please enter a new record and press save...";
            // The inactive option is shown only for existing jobs.
            chk_InactiveJob.Visible = true;
            txt_JobId.Text = j.JobId.ToString();
            lbl_JobNoValue.Text = j.JobNumber;
            dtp_JobDate.Value = j.JobDate.Value;
            // Ids are 1-based and list indexes 0-based, so JobTypeID 3 selects index 2 (SEA). That
            // raises the job type handler, which builds the grid layout and cargo list before
            // li[1] is matched below.
            cmb_Job.SelectedIndex = (j.JobTypeID == null) ? -1 : (short)(j.JobTypeID - 1);            
            txt_Bill.Text = j.BOL;
            txt_NoOfPckg.Text = j.JobPKG;
            txt_Wt.Text = j.JobWT;
            txt_Vol.Text = j.JobVol;
            // Selecting IMPORT raises its handler, which clears and disables type, mode,
            // destination and doc no. The doc no text is set afterwards, so the stored value
            // survives.
            cmb_ImpExp.SelectedIndex = (j.ImExID == null) ? -1 : (short)(j.ImExID - 1);
            // LOCAL clears and disables mode and origin through its handler. Mode is set on the
            // next line.
            cmb_Type.SelectedIndex = (j.ImExTypeID == null) ? -1 : (short)(j.ImExTypeID - 1);
            cmb_Mode.SelectedIndex = (j.ImExTypeModeID == null) ? -1 : (short)(j.ImExTypeModeID - 1);
            // Job location is matched by the stored text.
            cmb_JobLocation.SelectedIndex = cmb_JobLocation.FindStringExact(j.JobLocation);
            chk_InactiveJob.Checked = j.InActive ?? false;
            txt_ShipDetail.Text = j.JobShipDetail;
            txt_DocNo.Text = j.ImpDocNo;
            rtxt_Remarks.Text = j.JobRemarks;
            lbl_AddByName.Text = j.AddBy;
            lbl_AddDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", j.AddDt);
            lbl_EditByName.Text = j.EditBy;
            lbl_EditDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", j.EditDt);
            // The job type and doc no are locked for an existing job.
            cmb_Job.Enabled = false;
            txt_DocNo.Enabled = false;
            _JobId = j.JobId;
            _JobNumber = j.JobNumber;
            //Fill combos
            GetStorageLocations(j.StorageLocID == null ? (int?)null : (int)j.StorageLocID);
            GetOrigin(j.CountryID == null ? (int?)null : (int)j.CountryID);
            GetDestination(j.CountryDestID == null ? (int?)null : (int)j.CountryDestID);

            // Lookups are matched by displayed text, ignoring case. Text not found gives -1.
            if (li[0] != "")
                cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(li[0]);
            else
                cmb_Cust.SelectedIndex = -1;

            if (li[1] != "")
                cmb_CargoType.SelectedIndex = cmb_CargoType.FindStringExact(li[1]);
            else
                cmb_CargoType.SelectedIndex = -1;
            if (li[2] != "")
                cmb_StrgLoc.SelectedIndex = cmb_StrgLoc.FindStringExact(li[2]);
            else
                cmb_StrgLoc.SelectedIndex = -1;
            if (li[3] != "")
                cmb_Origin.SelectedIndex = cmb_Origin.FindStringExact(li[3]);
            else
                cmb_Origin.SelectedIndex = -1;
            if (li[4] != "")
                cmb_Dest.SelectedIndex = cmb_Dest.FindStringExact(li[4]);
            else
                cmb_Dest.SelectedIndex = -1;
            // This runs after the customer selection, so the customer handler's invoice-to text is
            // replaced by the stored name in li[5].
            if (li[5] != "")
                txt_InvTo.Text = li[5];
            else
                txt_InvTo.Text = "";

            // Cargo type and bill of lading stay editable for sea jobs and are disabled for other
            // types.
            if (Convert.ToString(cmb_Job.SelectedItem).ToUpper() == "SEA")
            {
                cmb_CargoType.Enabled = true;
                txt_Bill.Enabled = true;
            }
            else
            {
                cmb_CargoType.Enabled = false;
                txt_Bill.Enabled = false;
            }

            try
            {
                // The grid is filled from the server with the layout chosen by job type.
                var JobDetails = srv.GetJobDocDetailList(j.JobId);
                switch (j.JobTypeID)
                {
                    case 1:
                        FillAirJobDetails(JobDetails);
                        break;
                    case 2:
                        FillLandJobDetails(JobDetails);
                        break;
                    case 3:
                        FillSeaJobDetails(JobDetails);
                        break;
                }
                // An invoiced record with Status false shows "Active Invoice". Status true shows
                // "Invoice on hold". No invoice record, or one not invoiced, shows "Not Invoiced".
                var invoice = srv.GetInvoiceForJob(j.JobId);
                if (invoice != null)
                {
                    lbl_InvRefValue.Text = invoice.InvoiceRef;
                    lbl_InvDateValue.Text = string.Format("{0:dd-MMM-yyyy}", invoice.InvoiceDate);
                    if (invoice.Invoiced)
                    {
                        if (!invoice.Status)
                            lbl_InvStatusValue.Text = "Active Invoice";
                        else
                            lbl_InvStatusValue.Text = "Invoice on hold";
                    }
                    else
                    {
                        lbl_InvStatusValue.Text = "Not Invoiced";
                    }
                }
                else
                {
                    lbl_InvStatusValue.Text = "Not Invoiced";
                    lbl_InvRefValue.Text = "";
                    lbl_InvDateValue.Text = "";
                }
                var recData = srv.GetReceiptForJob(j.JobId);
                // Sea jobs get 26 blank receipt and payment rows and other jobs 11. These are
                // replaced by real tables when data exists.
                if (j.JobTypeID == 3)
                    LoadData5(25);
                else
                    LoadData5(10);
                // The receipt grid is rebound only when the job has receipts.
                if (recData.Count() > 0)
                    FillReceiptDetails(recData);
                var payData = srv.GetPaymentForJob(j.JobId);
                if (payData.Count() > 0)
                    FillPaymentDetails(payData);
            }
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception e)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, (e as Exception).Message, ((Exception)e).StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Updates the job whose id is in the id text, which must parse as an Int32. The edit is
        /// refused when the form fails validation or the job has an active invoice. Validating with
        /// "Edit" keeps the job's own stored numbers out of the duplicate search.
        /// </summary>
        public void Edit(string id)
        {
            try
            {
                ValidateForm("Edit", Convert.ToInt32(id));

                if (!error_result)
                {
                    ValidateActiveInvoice(Convert.ToInt32(id));

                    // Reached only when neither the field checks nor the active-invoice check
                    // raised error_result.
                    if (!error_result)
                    {
                        TBL_Job j = new TBL_Job();
                        // The object carries the existing id, so SaveJob receives an update for
                        // this job.
                        j.JobId = Convert.ToInt32(id);

                        if (cmb_CargoType.SelectedItem != null)
                        {
                            j.CargoTypeID = Convert.ToInt16((cmb_CargoType.SelectedItem as ComboboxItem).Value);
                            j.CargoTypeDesc = (cmb_CargoType.SelectedItem as ComboboxItem).Text.Trim();
                        }
                        else
                        {
                            j.CargoTypeID = 0;
                            j.CargoTypeDesc = "";
                        }

                        if (cmb_StrgLoc.SelectedItem != null)
                        {
                            j.StorageLocID = Convert.ToInt16((cmb_StrgLoc.SelectedItem as ComboboxItem).Value);
                            j.StorageLocDesc = (cmb_StrgLoc.SelectedItem as ComboboxItem).Text.Trim();
                        }
                        else
                        {
                            j.StorageLocID = 0;
                            j.StorageLocDesc = "";
                        }

                        j.BOL = txt_Bill.Text.Trim();
                        j.JobPKG = txt_NoOfPckg.Text.Trim();
                        j.JobWT = txt_Wt.Text.Trim();
                        j.JobVol = txt_Vol.Text.Trim();

                        if (cmb_JobLocation.SelectedItem != null)
                        {

                            string JobLocation = (cmb_JobLocation.SelectedItem as ComboboxItem).Text;
                            j.JobLocation = JobLocation;
                        }
                        if (cmb_ImpExp.SelectedItem != null)
                        {
                            j.ImExID = Convert.ToInt16((cmb_ImpExp.SelectedItem as ComboboxItem).Value);
                            j.ImExDesc = (cmb_ImpExp.SelectedItem as ComboboxItem).Text.Trim();
                        }
                        else
                        {
                            j.ImExID = 0;
                            j.ImExDesc = "";
                        }

                        if (cmb_Type.SelectedItem != null)
                        {
                            j.ImExTypeID = Convert.ToInt16((cmb_Type.SelectedItem as ComboboxItem).Value);
                            j.ImExTypeDesc = (cmb_Type.SelectedItem as ComboboxItem).Text.Trim();
                        }
                        else
                        {
                            j.ImExTypeID = 0;
                            j.ImExTypeDesc = "";
                        }

                        if (cmb_Mode.SelectedItem != null)
                        {
                            j.ImExTypeModeID = Convert.ToInt16((cmb_Mode.SelectedItem as ComboboxItem).Value);
                            j.ImExTypeModeDesc = (cmb_Mode.SelectedItem as ComboboxItem).Text.Trim();
                        }
                        else
                        {
                            j.ImExTypeModeID = 0;
                            j.ImExTypeModeDesc = "";
                        }

                        if (cmb_Origin.SelectedIndex != -1)
                        {
                            Country c = (Country)cmb_Origin.SelectedItem;
                            j.CountryID = Convert.ToInt16(c.CountryID);
                            j.CountryName = c.CountryName.Trim();
                        }
                        else
                        {
                            j.CountryID = 0;
                            j.CountryName = "";
                        }

                        if (cmb_Dest.SelectedIndex != -1)
                        {
                            Country c = (Country)cmb_Dest.SelectedItem;
                            j.CountryDestID = Convert.ToInt16(c.CountryID);
                            j.CountryNameDestination = c.CountryName.Trim();
                        }
                        else
                        {
                            j.CountryDestID = 0;
                            j.CountryNameDestination = "";
                        }
                        // The customer combo holds Account objects, so the cast gives GenInfoId.
                        if (!cmb_Cust.SelectedIndex.Equals(-1))
                        {
                            Account c = (Account)cmb_Cust.SelectedItem;
                            j.GenInfoId = c.GenInfoId;
                        }
                        else
                        {
                            j.GenInfoId = 0;
                        }

                        // InvoiceTo is copied only when the customer handler recorded a change.
                        // Otherwise it is left unset on the object sent to the server.
                        if (IsInvoiceToChanged)
                            j.InvoiceTo = j.GenInfoId;
                        j.JobShipDetail = txt_ShipDetail.Text.Trim();
                        j.JobRemarks = rtxt_Remarks.Text.Trim();
                        j.ImpDocNo = txt_DocNo.Text.Trim();
                        j.JobDate = dtp_JobDate.Value;
                        j.EditDt = DateTime.Now;
                        j.JEditByID = Convert.ToInt16(EmployeeId);
                        j.EditBy = EmployeeName.Trim();
                        // The inactive checkbox is shown in edit mode, and its state is saved as
                        // InActive.
                        if (chk_InactiveJob.Checked)
                        {
                            j.InActive = true;

                        }
                        else
                        {
                            j.InActive = false;

                        }
                        //******** New Section to save Job Details in Table ******** 
                        List<KeyValuePair<string, string>> jobdetails = new List<KeyValuePair<string, string>>();
                        List<JobDetail> li = new List<JobDetail>();

                        // The job type is read from the combo, because this TBL_Job has no type
                        // fields set.
                        string selectedItem = "";
                        if (cmb_Job.SelectedItem != null)
                        {
                            selectedItem = (cmb_Job.SelectedItem as ComboboxItem).Text.Trim(); ;
                        }
                        else
                        {
                            selectedItem = "";
                        }

                        //Get Job Details and Audit trail Details
                        if (!string.IsNullOrWhiteSpace(selectedItem) && selectedItem == "AIR")
                        {
                            jobdetails = GetAirJobDetails();
                            li = GetAuditTrailAirJobDetails();
                        }
                        else if (!string.IsNullOrWhiteSpace(selectedItem) && selectedItem == "LAND")
                        {
                            jobdetails = GetLandJobDetails();
                            li = GetAuditTrailLandJobDetails();                           
                        }
                        else if (!string.IsNullOrWhiteSpace(selectedItem) && selectedItem == "SEA")
                        {
                            jobdetails = GetSeaJobDetails();
                            li = GetAuditTrailSeaJobDetails();
                        }
                        //******** End Section ********

                       bool Auditsucess = srv.SaveJobAuditTrail(j,IsInvoiceToChanged, li);
                        bool success = srv.SaveJob(j, IsInvoiceToChanged, jobdetails);
                        if (success)
                        {
                            // Yes resets the form. No keeps the job on screen.
                            if (MessageBox.Show("RECORD UPDATED! \n\nDo you want to add a new record?", "Job", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                            else
                            {

                                var JobDetails = srv.GetJobDocDetailList(j.JobId);
                                // The type is read back from the server, because the object sent
                                // does not hold JobTypeID.
                                sp_GetJobByIdResult objj = srv.GetJobById(j.JobId);
                                switch (objj.JobTypeID)
                                {
                                    case 1:
                                        FillAirJobDetails(JobDetails);
                                        break;
                                    case 2:
                                        FillLandJobDetails(JobDetails);
                                        break;
                                    case 3:
                                        FillSeaJobDetails(JobDetails);
                                        break;
                                }

                            }
                        }
                        else
                        {
                            // No resets the form. Yes keeps the edits for another attempt.
                            if (MessageBox.Show("RECORD NOT UPDATED! \n\nDo you want to try again?", "Job", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                        }
                    }
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception e)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, (e as Exception).Message, ((Exception)e).StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Returns true when the same number appears more than once and the user declines to
        /// continue. For example, ["A1","B2","A1"] finds "A1", and the user is asked. Yes returns
        /// false and continues. No or Cancel marks the grid and raises error_result. Matching is
        /// exact and case-sensitive.
        /// </summary>
        private bool ValidateRepeatedEntry(List<string> NumberList)
        {
            bool commonvalue = false;
            List<string> duplicate = NumberList.GroupBy(x => x).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
            if (duplicate.Count >= 1)
            {
                if (MessageBox.Show("Duplicate Doc Detail numbers exists. Still want to continue?", "Airway bill number", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    commonvalue = false;
                }
                else
                {
                    err_Job.SetError(dgv_JobDetails, "Doc Detail No. cannot be duplicated under one job.");
                    error_result = true;
                    commonvalue = true;
                }
            }
            return commonvalue;
        }

        /// <summary>
        /// Asks the server about each number in turn and stops at the first number with matches.
        /// Those matches appear in a modal alert. No marks the grid with a message for the job type
        /// and raises error_result. Yes clears the grid icon. Any other result changes nothing.
        /// </summary>
        private void ValidateDuplicateJobDocs(int JobTypeId, List<string> NumberList)
        {
            List<sp_GetDuplicateJobDocDetailsResult> dupJobs = new List<sp_GetDuplicateJobDocDetailsResult>();
            bool load = false;

            foreach (string num in NumberList)
            {
                List<sp_GetDuplicateJobDocDetailsResult> temp = new List<sp_GetDuplicateJobDocDetailsResult>();
                try
                {
                    // A failed lookup shows an error and leaves temp empty, so the loop moves to
                    // the next number.
                    temp = srv.GetDuplicateJobDocDetails(num);
                }
                catch
                {
                    DataHelper.ShowErrorMessage();
                }

                // Only the matches for the first duplicated number reach the alert.
                if (temp.Count() > 0)
                {
                    dupJobs = temp;
                    load = true;
                    break;
                }
            }

            if (load)
            {
                // Parent.Parent must be frm_Home, which holds the alert form reference.
                frm_Home mainFrm = ((TELSATOR.frm_Home)(this.Parent.Parent));

                mainFrm.frmJbAlert = new frm_JobAlert();
                // The loader method is looked up by name at run time. If the name does not exist
                // on frm_JobAlert, GetMethod returns null and Invoke throws.
                Type comboobj = mainFrm.frmJbAlert.GetType();
                MethodInfo method = comboobj.GetMethod("LoadDuplicateDocDetails");
                method.Invoke(mainFrm.frmJbAlert,
                              new object[] { JobTypeId, dupJobs });
                mainFrm.frmJbAlert.ShowDialog();

                if (JobTypeId == 1 && (mainFrm.frmJbAlert.DialogResult == DialogResult.No))
                {
                    err_Job.SetError(dgv_JobDetails, "Airway Bill No. already exist.");
                    error_result = true;
                }
                if (JobTypeId == 2 && (mainFrm.frmJbAlert.DialogResult == DialogResult.No))
                {
                    err_Job.SetError(dgv_JobDetails, "Manifest No. already exist.");
                    error_result = true;
                }
                if (JobTypeId == 3 && (mainFrm.frmJbAlert.DialogResult == DialogResult.No))
                {
                    err_Job.SetError(dgv_JobDetails, "Container No. already exist.");
                    error_result = true;
                }
                if (mainFrm.frmJbAlert.DialogResult == DialogResult.Yes)
                {
                    err_Job.SetError(dgv_JobDetails, "");
                }
            }
        }

        /// <summary>
        /// Checks the air grid in order: at least one air waybill, no unconfirmed repeats, the
        /// required lengths, then a server search for the same numbers on other jobs (type 1). Each
        /// later step runs only when the one before passed.
        /// </summary>
        private void ValidateAirJobDetails(string JobAction, int? Id)
        {
            //New Section to Validate Cell Values in a DataGridView
            var values = GetAirJobDetails();

            var NumberList =
                values.Select(k => k.Key).ToList();

            //for checking cell is empty
            if (NumberList.Count == 0)
            {
                err_Job.SetError(dgv_JobDetails, "Airway Bill No. is required.");
                error_result = true;
            }
            else
            {
                bool validate_repead = ValidateRepeatedEntry(NumberList);
                if (!validate_repead)
                {
                    //checking string length based on User entry
                     bool legth = CheckJobStringLength(NumberList);

                     if (!legth)
                     {
                         // When editing, numbers already stored on this job are removed so the job
                         // does not match itself. Except also removes duplicates within the list.
                         if (JobAction == "Edit")
                         {
                             List<string> EditedJobDocs = srv.GetJobDocs(Id ?? 0);
                             NumberList = NumberList.Except(EditedJobDocs).ToList();
                         }
                         ValidateDuplicateJobDocs(1, NumberList);
                     }
                   
                }
            }
        }

        /// <summary>
        /// Splits each number at its first '-'. The part before needs at least 3 characters and the
        /// part after at least 8, after trimming. For example, "123-45678901" passes with parts 3
        /// and 8, while "123-4567" fails. The check stops at the first failure and returns true.
        /// </summary>
        private bool CheckJobStringLength(List<string> NumberList)
        {
            bool legth = false;
            foreach (string st in NumberList)
            {
                Char delimiter = '-';
                // Numbers entered through the "AAA-..." mask include the dash as a literal.
                int i = st.IndexOf(delimiter);
                string first = st.Substring(0, i);
                string last = st.Substring(i + 1);

                if (first.Trim().Length < 3)
                {
                    err_Job.SetError(dgv_JobDetails, "Invalid Airway Bill No. entered.");
                    error_result = true;
                    legth = true;
                    break;
                }
                else
                {

                    if (last.Trim().Length < 8)
                    {
                        err_Job.SetError(dgv_JobDetails, "Airway Bill No. is less than the required length (Minimum 11 digits only).");
                        error_result = true;
                        legth = true;
                        break;
                    }
                    else
                    {
                        // A passing number clears the grid icon, so the last row checked decides
                        // its state.
                        err_Job.SetError(dgv_JobDetails, "");
                        legth = false;
                    }
                }
            }
            return legth;
        }

        /// <summary>
        /// Same sequence as the air check, for manifest numbers: required, no unconfirmed repeats,
        /// a minimum length, then a server duplicate search of type 2.
        /// </summary>
        private void ValidateLandJobDetails(string JobAction, int? Id)
        {
            //New Section to Validate Cell Values in a DataGridView
            var values = GetLandJobDetails();

            var NumberList =
                values.Select(k => k.Key).ToList();

            //for checking cell is empty
            if (NumberList.Count == 0)
            {
                err_Job.SetError(dgv_JobDetails, "Manifest No. is required.");
                error_result = true;
            }
            else
            {
                bool validate_repead = ValidateRepeatedEntry(NumberList);
                if (!validate_repead)
                {
                    //checking string length based on User entry
                    bool legth = CheckLandStringLength(NumberList);
                    if (!legth)
                    {
                        if (JobAction == "Edit")
                        {
                            List<string> EditedJobDocs = srv.GetJobDocs(Id ?? 0);
                            NumberList = NumberList.Except(EditedJobDocs).ToList();
                        }
                        ValidateDuplicateJobDocs(2, NumberList);
                    }
                }
            }
        }

        /// <summary>
        /// Each manifest number needs at least 6 characters after trimming. The "000000" mask
        /// allows up to six digits, so "1234" fails and "123456" passes.
        /// </summary>
        private bool CheckLandStringLength(List<string> NumberList)
        {
            bool legth = false;
            foreach (string st in NumberList)
            {
                if (st.Trim().Length < 6)
                {
                    err_Job.SetError(dgv_JobDetails, "Manifest No. is less than the required length (6 digits only).");
                    error_result = true;
                    legth = true;
                    break;
                }
                else
                {
                    err_Job.SetError(dgv_JobDetails, "");
                    legth = false;
                }
            }
            return legth;
        }

        /// <summary>
        /// LCL sea jobs have no container numbers, so the checks are skipped and the grid icon is
        /// cleared. Other sea jobs follow the same sequence as air, with type 3.
        /// </summary>
        private void ValidateSeaJobDetails(string JobAction, int? Id)
        {
            if (IsCargoTypeLCL == false)
            {
                //New Section to Validate Cell Values in a DataGridView
                var values = GetSeaJobDetails();

                var NumberList =
                   values.Select(k => k.Key).ToList();

                //for checking cell is empty
                if (NumberList.Count == 0)
                {
                    err_Job.SetError(dgv_JobDetails, "Container No. is required.");
                    error_result = true;
                }
                else
                {
                    bool validate_repead = ValidateRepeatedEntry(NumberList);
                    if (!validate_repead)
                    {
                        //checking string length based on User entry
                        bool legth = CheckSeaStringLength(NumberList);

                        if (!legth)
                        {
                            if (JobAction == "Edit")
                            {
                                List<string> EditedJobDocs = srv.GetJobDocs(Id ?? 0);
                                NumberList = NumberList.Except(EditedJobDocs).ToList();
                            }
                            ValidateDuplicateJobDocs(3, NumberList);
                        }

                    }
                }
            }
            else
            {
                err_Job.SetError(dgv_JobDetails, "");
            }
        }
        /// <summary>
        /// Splits each container number at its first '-'. It needs at least 4 characters before and
        /// 7 after. With the "LLLL-0000000" mask, "ABCD-1234567" passes and "ABCD-12345" fails.
        /// </summary>
        private bool CheckSeaStringLength(List<string> NumberList)
        {
            bool legth = false;
            foreach (string st in NumberList)
            {
                Char delimiter = '-';

                int i = st.IndexOf(delimiter);
                string first = st.Substring(0, i);
                string last = st.Substring(i + 1);
                if (first.Trim().Length < 4)
                {
                    err_Job.SetError(dgv_JobDetails, "Invalid Container No. entered.");
                    error_result = true;
                    legth = true;
                    break;
                }
                else
                {

                    if (last.Trim().Length < 7)
                    {
                        err_Job.SetError(dgv_JobDetails, "Container No. is less than the required length (Minimum 11 alpha-numeric characters).");
                        error_result = true;
                        legth = true;
                        break;
                    }
                    else
                    {
                        err_Job.SetError(dgv_JobDetails, "");
                        legth = false;
                    }
                }
            }
            return legth;

        }

        /// <summary>
        /// Builds the air layout with at least 25 rows, or as many rows as there are records, then
        /// writes the air waybill and HAWB into rows in list order. For example, 30 records give 30
        /// filled rows, and 3 records give 3 filled rows among 25.
        /// </summary>
        private void FillAirJobDetails(List<sp_GetJobDetailByJobIdResult> jdList)
        {
            //load blank data to grid
            int count = jdList.Count();
            LoadData2(count);

            if (count != 0)
            {
                int index = 0;
                foreach (sp_GetJobDetailByJobIdResult j in jdList)
                {
                    dgv_JobDetails.Rows[index].Cells[0].Value = j.AirwayBillNo;
                    dgv_JobDetails.Rows[index].Cells[1].Value = j.HAWBNo;
                    index++;
                }
            }
        }

        /// <summary>
        /// Builds the land layout with at least 50 rows, then writes the manifest numbers in list
        /// order.
        /// </summary>
        private void FillLandJobDetails(List<sp_GetJobDetailByJobIdResult> jdList)
        {
            //load blank data to grid
            int count = jdList.Count();
            LoadData3(count);

            if (count != 0)
            {
                int index = 0;
                foreach (sp_GetJobDetailByJobIdResult j in jdList)
                {
                    dgv_JobDetails.Rows[index].Cells[0].Value = j.ManifestNo;
                    index++;
                }
            }
        }

        /// <summary>
        /// Builds the sea layout with at least 100 rows, then writes the container numbers in list
        /// order.
        /// </summary>
        private void FillSeaJobDetails(List<sp_GetJobDetailByJobIdResult> jdList)
        {
            //load blank data to grid
            int count = jdList.Count();
            LoadData4(count);

            if (count != 0)
            {
                int index = 0;
                foreach (sp_GetJobDetailByJobIdResult j in jdList)
                {
                    dgv_JobDetails.Rows[index].Cells[0].Value = j.ContainerNo;
                    index++;
                }
            }
        }

        /// <summary>
        /// Replaces the blank receipt table with one row per receipt. The money columns are
        /// right-aligned by name after binding, because the grid creates its columns from the
        /// table.
        /// </summary>
        private void FillReceiptDetails(List<JobReceipt> rList)
        {
            dgv_RecDetails.DataSource = null;

            DataTable dt = new DataTable();
            dt.Columns.Add("RvRef");
            dt.Columns.Add("Rec From");
            dt.Columns.Add("Amount");
            dt.Columns.Add("Discount");
            dt.Columns.Add("Loss");


            foreach (JobReceipt r in rList)
            {
                dt.Rows.Add(r.RvRef, r.ReceiptFrom, r.Amount, r.Discount, r.Loss);
            }

            dgv_RecDetails.DataSource = dt;
            dgv_RecDetails.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv_RecDetails.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv_RecDetails.Columns["Loss"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Replaces the blank payment table with one row per payment, with Amount right-aligned.
        /// </summary>
        private void FillPaymentDetails(List<JobPayment> pList)
        {
            dgv_PayDetails.DataSource = null;

            DataTable dt = new DataTable();
            dt.Columns.Add("PvRef");
            dt.Columns.Add("Paid To");
            dt.Columns.Add("Amount");

            foreach (JobPayment p in pList)
            {
                dt.Rows.Add(p.PvRef, p.PaidTo, p.Amount);
            }

            dgv_PayDetails.DataSource = dt;
            dgv_PayDetails.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Returns one pair per grid row whose first cell is not blank: the air waybill as key and
        /// the HAWB as value, both trimmed. A cell holding only "-" is skipped, since that is what
        /// the mask leaves when nothing was typed.
        /// </summary>
        List<KeyValuePair<string, string>> GetAirJobDetails()
        {
            List<KeyValuePair<string, string>> jdli = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < dgv_JobDetails.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value)) && Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim() != "-")
                    jdli.Add(new KeyValuePair<string, string>(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim(), Convert.ToString(dgv_JobDetails.Rows[i].Cells[1].Value).Trim()));
            }

            return jdli;
        }

        /// <summary>
        /// Reads the same rows as GetAirJobDetails into JobDetail records for the audit trail, with
        /// the container and manifest fields empty.
        /// </summary>
        List<JobDetail> GetAuditTrailAirJobDetails()
        {
            List<JobDetail> jdli = new List<JobDetail>();
            for (int i = 0; i < dgv_JobDetails.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value)) && Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim() != "-")
                    jdli.Add(new JobDetail() { ContainerNo = "", ManifestNo = "", AirwayBillNo = Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim(), HAWBNo = Convert.ToString(dgv_JobDetails.Rows[i].Cells[1].Value).Trim() });
            }

            return jdli;
        }
        /// <summary>
        /// Manifest numbers with an empty value. There is no "-" filter here because the manifest
        /// mask has no literal.
        /// </summary>
        List<KeyValuePair<string, string>> GetLandJobDetails()
        {
            List<KeyValuePair<string, string>> jdli = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < dgv_JobDetails.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value)))
                    jdli.Add(new KeyValuePair<string, string>(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim(), ""));
            }

            return jdli;
        }

        /// <summary>
        /// Audit-trail records for the same manifest rows, with only ManifestNo filled.
        /// </summary>
        List<JobDetail> GetAuditTrailLandJobDetails()
        {
            List<JobDetail> jdli = new List<JobDetail>();
            for (int i = 0; i < dgv_JobDetails.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value)))
                    jdli.Add(new JobDetail() { ContainerNo = "", ManifestNo = Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim(), AirwayBillNo = "", HAWBNo = "" });
            }

            return jdli;
        }
        /// <summary>
        /// Container numbers with empty values, skipping blank cells and cells holding only the
        /// mask's "-".
        /// </summary>
        List<KeyValuePair<string, string>> GetSeaJobDetails()
        {
            List<KeyValuePair<string, string>> jdli = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < dgv_JobDetails.RowCount; i++)
            {

                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value)) && Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim() != "-")
                    jdli.Add(new KeyValuePair<string, string>(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim(), ""));
            }

            return jdli;
        }

        /// <summary>
        /// Audit-trail records for the same container rows, with only ContainerNo filled.
        /// </summary>
        List<JobDetail> GetAuditTrailSeaJobDetails()
        {
            List<JobDetail> jdli = new List<JobDetail>();
            for (int i = 0; i < dgv_JobDetails.RowCount; i++)
            {

                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value)) && Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim() != "-")
                    jdli.Add(new JobDetail() { ContainerNo = Convert.ToString(dgv_JobDetails.Rows[i].Cells[0].Value).Trim(), ManifestNo = "", AirwayBillNo = "", HAWBNo = "" });
            }

            return jdli;
        }

        /// <summary>
        /// Checks the picker's short date text. Like the other validators, it returns the shared
        /// error_result, which may have been raised by an earlier check.
        /// </summary>
        private bool ValidateJobDate()
        {
            if (string.IsNullOrWhiteSpace(dtp_JobDate.Value.ToShortDateString()))
            {
                err_Job.SetError(dtp_JobDate, "Job date is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(dtp_JobDate, "");
            }
            return error_result; ;
        }

        /// <summary>
        /// Re-checks the date when focus leaves the picker.
        /// </summary>
        private void dtp_JobDate_Leave(object sender, EventArgs e)
        {
            ValidateJobDate();
        }

        /// <summary>
        /// A missing job type is flagged, and cargo type, storage location and bill of lading are
        /// enabled again.
        /// </summary>
        private bool ValidateJob()
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Job.SelectedItem)))
            {
                err_Job.SetError(cmb_Job, "Job is required.");
                cmb_CargoType.Enabled = true;
                cmb_StrgLoc.Enabled = true;
                txt_Bill.Enabled = true;
                error_result = true;
            }
            else
            {
                err_Job.SetError(cmb_Job, "");
            }

            return error_result;
        }

        private void cmb_Job_Leave(object sender, EventArgs e)
        {
            ValidateJob();
        }

        /// <summary>
        /// Selects the item whose text matches the typed text exactly, ignoring case, before
        /// checking. Text that is not a full customer name counts as no customer.
        /// </summary>
        private bool ValidateCustomer()
        {
            cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text);
            if (cmb_Cust.SelectedIndex.Equals(-1))
            {
                err_Job.SetError(cmb_Cust, "Customer is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(cmb_Cust, "");
            }

            return error_result;
        }

        private void cmb_Cust_Leave(object sender, EventArgs e)
        {
            ValidateCustomer();
        }

        /// <summary>
        /// The bold label marks cargo type as mandatory. The job type handler makes it bold for SEA
        /// and regular for the other types.
        /// </summary>
        private bool ValidateCargoType()
        {
            if (lbl_CargoType.Font.Bold)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_CargoType.SelectedItem)))
                {
                    err_Job.SetError(cmb_CargoType, "Cargo type is required.");
                    error_result = true;
                }
                else
                {
                    err_Job.SetError(cmb_CargoType, "");
                }
            }
            return error_result;
        }

        private void cmb_CargoType_Leave(object sender, EventArgs e)
        {
            ValidateCargoType();
        }

        /// <summary>
        /// Any non-blank package text passes.
        /// </summary>
        private bool ValidateNoOfPckgs()
        {
            if (string.IsNullOrWhiteSpace(txt_NoOfPckg.Text))
            {
                err_Job.SetError(txt_NoOfPckg, "No. of PKG is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(txt_NoOfPckg, "");
            }

            return error_result;
        }

        private void txt_NoOfPckg_Leave(object sender, EventArgs e)
        {
            ValidateNoOfPckgs();
        }

        /// <summary>
        /// Weight must not be blank or a lone ".". The keypress filter allows only digits, dots and
        /// backspace.
        /// </summary>
        private bool ValidateWeight()
        {
            if (string.IsNullOrWhiteSpace(txt_Wt.Text) || txt_Wt.Text.Trim() == ".")
            {
                err_Job.SetError(txt_Wt, "WT. (Kgs) is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(txt_Wt, "");
            }

            return error_result;
        }

        private void txt_Wt_Leave(object sender, EventArgs e)
        {
            ValidateWeight();
        }

        /// <summary>
        /// One of IMPORT or EXPORT must be selected.
        /// </summary>
        private bool ValidateImpexp()
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_ImpExp.SelectedItem)))
            {
                err_Job.SetError(cmb_ImpExp, "Import/Export is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(cmb_ImpExp, "");
            }

            return error_result;
        }

        private void cmb_ImpExp_Leave(object sender, EventArgs e)
        {
            ValidateImpexp();
        }

        /// <summary>
        /// Re-matches the typed text, then requires a country only while the combo is enabled.
        /// Choosing LOCAL disables it, so local jobs need no origin. The icon sits on the refresh
        /// button beside the combo.
        /// </summary>
        private bool ValidateOrigin()
        {
            cmb_Origin.SelectedIndex = cmb_Origin.FindStringExact(cmb_Origin.Text);
            if (cmb_Origin.Enabled && cmb_Origin.SelectedIndex == -1)
            {
                err_Job.SetError(btn_RefreshOrigin, "Origin country is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(btn_RefreshOrigin, "");
            }

            return error_result;
        }

        private void cmb_Origin_Leave(object sender, EventArgs e)
        {
            ValidateOrigin();
        }

        /// <summary>
        /// Same rule for the destination. Choosing IMPORT disables the combo, so import jobs need
        /// no destination.
        /// </summary>
        private bool ValidateDestination()
        {
            cmb_Dest.SelectedIndex = cmb_Dest.FindStringExact(cmb_Dest.Text);
            if (cmb_Dest.Enabled && cmb_Dest.SelectedIndex == -1)
            {
                err_Job.SetError(btn_RefreshDest, "Destination country is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(btn_RefreshDest, "");
            }

            return error_result;

        }

        /// <summary>
        /// The location list is a drop-down list, so re-matching keeps the selection in step with
        /// its text before the check.
        /// </summary>
        private bool ValidateJobLocation()
        {
            cmb_JobLocation.SelectedIndex = cmb_JobLocation.FindStringExact(cmb_JobLocation.Text);
            if (cmb_JobLocation.Enabled && cmb_JobLocation.SelectedIndex == -1)
            {
                err_Job.SetError(cmb_JobLocation, "Job Location is required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(cmb_JobLocation, "");
            }

            return error_result;

        }

        private void cmb_Dest_Leave(object sender, EventArgs e)
        {
            ValidateDestination();
        }

        /// <summary>
        /// Shipment details must not be blank.
        /// </summary>
        private bool ValidateShipDetails()
        {
            if (string.IsNullOrWhiteSpace(txt_ShipDetail.Text))
            {
                err_Job.SetError(txt_ShipDetail, "Shipment details are required.");
                error_result = true;
            }
            else
            {
                err_Job.SetError(txt_ShipDetail, "");
            }

            return error_result;
        }

        private void txt_ShipDetail_Leave(object sender, EventArgs e)
        {
            ValidateShipDetails();
        }

        /// <summary>
        /// Sets up the form for the chosen job type. AIR disables cargo type and bill of lading,
        /// keeps storage, uses letter 'A' and a 25-row air grid. LAND enables the land cargo types
        /// with the first preselected, disables storage and bill, and uses 'L' and 50 rows. SEA
        /// makes cargo type mandatory with FCL/LCL, uses 'S' and 100 rows. No selection changes
        /// only the font and enabled states.
        /// </summary>
        private void cmb_Job_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old grid error no longer applies once the layout changes.
            err_Job.SetError(dgv_JobDetails, "");
            if (Convert.ToString(cmb_Job.SelectedItem).ToUpper() == "AIR")
            {
                lbl_CargoType.Font = new Font(lbl_CargoType.Font, FontStyle.Regular);
                cmb_CargoType.Enabled = false;
                txt_Bill.Enabled = false;
                cmb_StrgLoc.Enabled = true;

                JobType = 'A';
                LoadData2(25);
                // '0' matches no cargo list, so air jobs get an empty one.
                LoadCombo('0');
            }
            else
                if (Convert.ToString(cmb_Job.SelectedItem).ToUpper() == "LAND")
                {
                    lbl_CargoType.Font = new Font(lbl_CargoType.Font, FontStyle.Regular);
                    cmb_CargoType.Enabled = true;
                    cmb_StrgLoc.Enabled = false;
                    txt_Bill.Enabled = false;

                    JobType = 'L';
                    LoadData3(50);
                    LoadCombo('1');
                    // The first land cargo type is selected by default.
                    cmb_CargoType.SelectedIndex = 0;
                }
                else
                {
                    if (Convert.ToString(cmb_Job.SelectedItem).ToUpper() == "SEA")
                    {
                        JobType = 'S';
                        LoadData4(100);
                        LoadCombo('2');
                        lbl_CargoType.Font = new Font(lbl_CargoType.Font, FontStyle.Bold);
                    }
                    else
                    {
                        lbl_CargoType.Font = new Font(lbl_CargoType.Font, FontStyle.Regular);
                    }
                    cmb_CargoType.Enabled = true;
                    cmb_StrgLoc.Enabled = true;
                    txt_Bill.Enabled = true;
                }
        }

        /// <summary>
        /// On a new job, picking a customer copies its name into the invoice-to box and sets
        /// IsInvoiceToChanged. In edit mode the server is asked first. If the job is already
        /// invoiced or has a receipt, the invoice-to box is left alone and the flag is cleared. Any
        /// exception, such as a non-numeric job id, clears both.
        /// </summary>
        private void cmb_Cust_SelectedIndexChanged(object sender, EventArgs e)
        {
            try{        
            bool IsJobInvoiced=false;
            bool IsReceiptCreatedForJob = false;

            if (ActionResult == "Edit")
            {
                // The job id comes from the hidden id text set by BindData.
                int _JobId = Convert.ToInt32(txt_JobId.Text);
                IsJobInvoiced = srv.IsJobInvoiced(_JobId);
                IsReceiptCreatedForJob = srv.IsReceiptCreatedForJob(_JobId);
            }

            if (ActionResult != "Edit" || (ActionResult == "Edit" && (!(IsJobInvoiced || IsReceiptCreatedForJob))))
            {
              
                // The customer combo is bound to Accounts. With no selection the cast gives null.
                Account c = (Account)cmb_Cust.SelectedItem;
                if (c != null)
                {
                    txt_InvTo.Text = c.CustomerName;
                    IsInvoiceToChanged = true;
                }
                else
                {
                    txt_InvTo.Text = "";
                    IsInvoiceToChanged = false;
                }
            }
            else
            {
                IsInvoiceToChanged = false;
            }
            }
            catch
            {
                txt_InvTo.Text = "";
                IsInvoiceToChanged = false;
            }
        }

        /// <summary>
        /// IMPORT clears and disables type, mode, destination and doc no, and removes the
        /// destination icon. That destination then passes validation, since disabled combos are
        /// skipped. Any other choice enables the four again. The cleared selections raise their own
        /// change handlers.
        /// </summary>
        private void cmb_ImpExp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmb_ImpExp.SelectedItem).ToUpper() == "IMPORT")
            {
                lbl_DocNo.Text = "Imp. doc no.:";
                txt_DocNo.Text = "";
                cmb_Type.SelectedIndex = -1;
                cmb_Mode.SelectedIndex = -1;
                cmb_Dest.SelectedIndex = -1;
                txt_DocNo.Enabled = false;
                cmb_Type.Enabled = false;
                cmb_Mode.Enabled = false;
                cmb_Dest.Enabled = false;

                err_Job.SetError(cmb_Dest, "");
            }
            else
            {
                cmb_Type.Enabled = true;
                cmb_Mode.Enabled = true;
                cmb_Dest.Enabled = true;
                txt_DocNo.Enabled = true;
            }

        }

        /// <summary>
        /// Renames the document number label to match the transport mode. With no mode it falls
        /// back to the import label.
        /// </summary>
        private void cmb_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmb_Mode.SelectedItem).ToUpper() == "AIR")
            {
                lbl_DocNo.Text = "Airway Bill No.:";
            }
            else
                if (Convert.ToString(cmb_Mode.SelectedItem).ToUpper() == "ROAD")
                {
                    lbl_DocNo.Text = "Manifest No.:";
                }
                else
                    if (Convert.ToString(cmb_Mode.SelectedItem).ToUpper() == "SEA")
                    {
                        lbl_DocNo.Text = "Container No.:";
                    }
                    else
                    {
                        lbl_DocNo.Text = "Imp. doc no.:";
                    }
        }

        /// <summary>
        /// For sea jobs, any cargo type change reloads a blank 100-row container grid, dropping
        /// numbers already typed. LCL locks the grid and sets IsCargoTypeLCL. Any other choice, or
        /// a job type other than sea, unlocks it and clears the flag.
        /// </summary>
        private void cmb_CargoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //New Section to Validate Sea Job Details and LCL
            if (Convert.ToString(cmb_Job.SelectedItem).ToUpper() == "SEA")
            {
                LoadData4(100);
                if (Convert.ToString(cmb_CargoType.SelectedItem).ToUpper() == "LCL")
                {
                    IsCargoTypeLCL = true;
                    //Disable cells in DataGridView
                    dgv_JobDetails.ReadOnly = true;
                    dgv_JobDetails.Enabled = false;

                }
                else
                {

                    IsCargoTypeLCL = false;
                    //Enable cells in DataGridView
                    dgv_JobDetails.ReadOnly = false;
                    dgv_JobDetails.Enabled = true;
                }
            }
            else
            {
                IsCargoTypeLCL = false;
                //Enable cells in DataGridView
                dgv_JobDetails.ReadOnly = false;
                dgv_JobDetails.Enabled = true;
            }
            //New Section End
        }

        /// <summary>
        /// LOCAL clears and disables mode, origin and doc no, and removes the origin icon. Origin
        /// then passes validation. Other choices enable them again.
        /// </summary>
        private void cmb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmb_Type.SelectedItem).ToUpper() == "LOCAL")
            {
                lbl_DocNo.Text = "Imp. doc no.:";
                txt_DocNo.Text = "";
                cmb_Mode.SelectedIndex = -1;
                cmb_Origin.SelectedIndex = -1;
                txt_DocNo.Enabled = false;
                cmb_Mode.Enabled = false;
                cmb_Origin.Enabled = false;

                err_Job.SetError(cmb_Origin, "");
            }
            else
            {
                cmb_Mode.Enabled = true;
                cmb_Origin.Enabled = true;
                txt_DocNo.Enabled = true;
            }

        }

        /// <summary>
        /// The invoice-to text is cleared because rebinding the customers drops the current
        /// selection.
        /// </summary>
        private void btn_RefreshInv_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            txt_InvTo.Text = "";
            GetCustomers();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// No id is passed, so inactive storage locations drop out and the selection is cleared.
        /// </summary>
        private void btn_RefreshBill_Click(object sender, EventArgs e)
        {
            GetStorageLocations();
        }

        /// <summary>
        /// Rebinds the origin list with a fresh server read. GetOrigin replaces originList with the
        /// filtered list. No id is passed, so inactive countries are left out and the current
        /// choice is cleared.
        /// </summary>
        private void btn_RefreshOrigin_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                originList = new List<Country>();
                originList = srv.GetCountries();
                cmb_Origin.Text = "";
                GetOrigin();
                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception es)
            {
                TraceListener tracer1 = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer1, (es as Exception).Message, ((Exception)es).StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Same refresh for destinations, through GetDestination.
        /// </summary>
        private void btn_RefreshDest_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                destList = new List<Country>();
                destList = srv.GetCountries();
                cmb_Dest.Text = "";
                GetDestination();
                Cursor.Current = Cursors.Default;
            }
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception es)
            {
                TraceListener tracer1 = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer1, (es as Exception).Message, ((Exception)es).StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Lets through digits, backspace and '.', and swallows any other key.
        /// </summary>
        private void txt_Wt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Only accept numbers and single decimal point
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
            else
                e.Handled = false;

        }

        /// <summary>
        /// Same key filter as weight, for volume.
        /// </summary>
        private void txt_Vol_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Only accept numbers and single decimal point
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// A volume of only "." becomes "0" when the field is left.
        /// </summary>
        private void txt_Vol_Leave(object sender, EventArgs e)
        {
            if (txt_Vol.Text.Trim() == ".")
                txt_Vol.Text = Convert.ToString(0);
        }

        /// <summary>
        /// Drops the default selection after binding, so no cell looks picked.
        /// </summary>
        private void dgv_JobDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_JobDetails.ClearSelection();
        }

        private void dgv_RecDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_RecDetails.ClearSelection();
        }

        private void dgv_PayDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_PayDetails.ClearSelection();
        }

        /// <summary>
        /// Shows the masked overlay over the cell being edited, with the mask for its column. Each
        /// block looks up one column name. When the current layout lacks that column, the lookup
        /// returns null, .Index throws, and the empty catch skips the block, so only the matching
        /// block runs. In masks, A is alphanumeric, L a letter and 0 a digit.
        /// </summary>
        private void dgv_JobDetails_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //for mawb refer number
            try
            {
                if (e.ColumnIndex == dgv_JobDetails.Columns["Airway Bill No."].Index)
                {
                    // Three characters, a literal dash, then up to twelve more characters.
                    maskedTextBox.Mask = "AAA-AAAAAAAAAAAA";
                    Rectangle r = dgv_JobDetails.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    maskedTextBox.Location = r.Location;
                    maskedTextBox.Size = r.Size;
                    maskedTextBox.Text = "";
                    // Existing cell text is loaded so an edit starts from the stored value.
                    if (dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        maskedTextBox.Text = dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    maskedTextBox.Visible = true;
                    // Focus is deferred with BeginInvoke so the grid finishes entering edit mode
                    // before the overlay takes focus.
                    this.BeginInvoke(new SetMaskedTextBoxFocusDelegate(SetMaskedTextBoxFocus), new object[] { maskedTextBox });
                }
            }
            catch { }

            //for hawb refer number
            try
            {
                if (e.ColumnIndex == dgv_JobDetails.Columns["HAWB No."].Index)
                {
                    // Fifteen alphanumeric characters with no literal.
                    maskedTextBox.Mask = "AAAAAAAAAAAAAAA";
                    Rectangle r = dgv_JobDetails.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    maskedTextBox.Location = r.Location;
                    maskedTextBox.Size = r.Size;
                    maskedTextBox.Text = "";
                    if (dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        maskedTextBox.Text = dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    maskedTextBox.Visible = true;
                    this.BeginInvoke(new SetMaskedTextBoxFocusDelegate(SetMaskedTextBoxFocus), new object[] { maskedTextBox });
                }
            }
            catch { }

            //for manifest refer number
            try
            {
                if (e.ColumnIndex == dgv_JobDetails.Columns["Manifest No."].Index)
                {
                    // Six digits.
                    maskedTextBox.Mask = "000000";
                    Rectangle r = dgv_JobDetails.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    maskedTextBox.Location = r.Location;
                    maskedTextBox.Size = r.Size;
                    maskedTextBox.Text = "";
                    if (dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        maskedTextBox.Text = dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    maskedTextBox.Visible = true;
                    this.BeginInvoke(new SetMaskedTextBoxFocusDelegate(SetMaskedTextBoxFocus), new object[] { maskedTextBox });
                }
            }
            catch { }

            //for container refer number
            try
            {
                if (e.ColumnIndex == dgv_JobDetails.Columns["Container No."].Index)
                {
                    // Four letters, a literal dash and seven digits.
                    maskedTextBox.Mask = "LLLL-0000000";
                    Rectangle r = dgv_JobDetails.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    maskedTextBox.Location = r.Location;
                    maskedTextBox.Size = r.Size;
                    
                    maskedTextBox.Text = "";
                    if (dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        maskedTextBox.Text = dgv_JobDetails[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    maskedTextBox.Visible = true;
                    this.BeginInvoke(new SetMaskedTextBoxFocusDelegate(SetMaskedTextBoxFocus), new object[] { maskedTextBox });
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the overlay text back into the current cell and hides the overlay. For air jobs,
        /// leaving the first column moves to the HAWB cell on the same row. Leaving HAWB, or any
        /// cell of another job type, moves focus to ship detail.
        /// </summary>
        private void dgv_JobDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (maskedTextBox.Visible)
            {
                dgv_JobDetails.CurrentCell.Value = maskedTextBox.Text;
                maskedTextBox.Visible = false;
            }
            try
            {
                if (JobType == 'A')
                {
                    if (e.ColumnIndex == 1)
                    {
                        dgv_JobDetails.ClearSelection();
                        txt_ShipDetail.Focus();
                    }
                    else
                    {
                        dgv_JobDetails.CurrentCell = dgv_JobDetails[1, e.RowIndex];
                        dgv_JobDetails.Focus();
                    }
                }
                
                else
                {
                    dgv_JobDetails.ClearSelection();
                    txt_ShipDetail.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the visible overlay to follow its cell, then sends focus to ship detail, which
        /// ends the edit.
        /// </summary>
        private void dgv_JobDetails_Scroll(object sender, ScrollEventArgs e)
        {
            if (maskedTextBox.Visible)
            {
                Rectangle r = dgv_JobDetails.GetCellDisplayRectangle(dgv_JobDetails.CurrentCell.ColumnIndex, dgv_JobDetails.CurrentCell.RowIndex, true);
                maskedTextBox.Location = r.Location;
                txt_ShipDetail.Focus();
            }
        }

        /// <summary>
        /// Typed characters are upper-cased before the overlay takes them.
        /// </summary>
        private void maskedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = false;
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Makes the grid's own text editor multiline and forwards its text to the overlay through
        /// tx_TextChanged.
        /// </summary>
        private void dgv_JobDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txtField = e.Control as TextBox;

            try
            {
                if (dgv_JobDetails.CurrentCell.ColumnIndex == dgv_JobDetails.Columns["Container No."].Index && dgv_JobDetails.CurrentCell.ColumnIndex == dgv_JobDetails.Columns["HAWB No."].Index)
                {
                    if (txtField != null)
                    {
                        maskedTextBox.KeyPress += new KeyPressEventHandler(maskedTextBox_KeyPress);
                    }
                }
            }
            catch { }

            if (txtField != null)
            {
                txtField.Multiline = true;

                // adds trigger for when the textbox changes
                txtField.TextChanged += new EventHandler(tx_TextChanged);
            }
        }

        /// <summary>
        /// Copies non-blank editor text into the overlay in upper case. Blank text leaves the
        /// overlay as it was.
        /// </summary>
        void tx_TextChanged(object sender, EventArgs e)
        {
            TextBox txtTemp = (TextBox)sender;
            string str = txtTemp.Text;

            if (!string.IsNullOrWhiteSpace(str))
            {
                maskedTextBox.Text = str.ToUpper();
            }
        }

        /// <summary>
        /// Used with BeginInvoke to focus the overlay after the current event finishes.
        /// </summary>
        private delegate void SetMaskedTextBoxFocusDelegate(MaskedTextBox txtbox);

        private void SetMaskedTextBoxFocus(MaskedTextBox txtbox)
        {
            txtbox.Focus();
        }

        /// <summary>
        /// Enter acts like Tab to move to the next field, except in the remarks box, where it adds
        /// a new line. Returning true stops the key going further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && !rtxt_Remarks.Focused)
            {
                SendKeys.Send("{TAB}");
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Closes the job search form if it is still open, then disposes this form's tab page and
        /// removes it from the host tab control. Parent.Parent must be frm_Home, and both tab
        /// references must be set.
        /// </summary>
        private void frm_Job_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm_Home mainFrm = ((frm_Home)(this.Parent.Parent));
            if (mainFrm.frmJobSearch != null)
            {
                if (!(mainFrm.frmJobSearch.IsDisposed))
                {
                    mainFrm.frmJobSearch.Close();
                }
            }

            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);

        }

        /// <summary>
        /// Disposes the form once it has closed.
        /// </summary>
        private void frm_Job_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }
        #endregion

        /// <summary>
        /// Loads a job by id into the form, taking fields from the server record and matching list
        /// entries by text. ActionResult and the hidden id are left as they are. A null id reloads
        /// the last id kept in JId.
        /// </summary>
        public void BindDataGridViewWhileAdd(int? JobId)
        {
            try
            {
                JId = JobId == null ? JId : (int)JobId;
                sp_GetJobByIdResult j = srv.GetJobById(JId);
                if (j != null)
                {
                    lbl_JobNoValue.Text = j.JobNumber;
                    dtp_JobDate.Value = j.JobDate ?? DateTime.Today;
                    txt_ShipDetail.Text = j.JobShipDetail;
                    txt_DocNo.Text = j.ImpDocNo;
                    rtxt_Remarks.Text = j.JobRemarks;
                    if (!string.IsNullOrWhiteSpace(j.Customer))
                    {
                        cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(j.Customer);
                    }
                    if (!string.IsNullOrWhiteSpace(j.JobTypeDesc))
                    {
                        // Choosing the job type raises its handler, which builds the grid and
                        // cargo list before the cargo type is matched below.
                        cmb_Job.SelectedIndex = cmb_Job.FindStringExact(j.JobTypeDesc);
                    }
                    // Set after the customer selection, so the handler's invoice-to text is
                    // replaced by the stored customer name.
                    txt_InvTo.Text = j.Customer;
                    txt_NoOfPckg.Text = j.JobPKG;
                    if (!string.IsNullOrWhiteSpace(j.CargoTypeDesc))
                    {
                        cmb_CargoType.SelectedIndex = cmb_CargoType.FindStringExact(j.CargoTypeDesc);
                    }
                    if (!string.IsNullOrWhiteSpace(j.StorageLocDesc))
                    {
                        cmb_StrgLoc.SelectedIndex = cmb_StrgLoc.FindStringExact(j.StorageLocDesc);
                    }
                    txt_Wt.Text = j.JobWT;
                    txt_Vol.Text = j.JobVol;
                    if (!string.IsNullOrWhiteSpace(j.ImExDesc))
                    {
                        cmb_ImpExp.SelectedIndex = cmb_ImpExp.FindStringExact(j.ImExDesc);
                    }
                    if (!string.IsNullOrWhiteSpace(j.ImExTypeDesc))
                    {
                        cmb_Type.SelectedIndex = cmb_Type.FindStringExact(j.ImExTypeDesc);
                    }
                    if (!string.IsNullOrWhiteSpace(j.CountryName))
                    {
                        cmb_Origin.SelectedIndex = cmb_Origin.FindStringExact(j.CountryName);
                    }
                    if (!string.IsNullOrWhiteSpace(j.CountryNameDestination))
                    {
                        cmb_Dest.SelectedIndex = cmb_Dest.FindStringExact(j.CountryNameDestination);
                    }
                    if (!string.IsNullOrWhiteSpace(j.ImExTypeModeDesc))
                    {
                        cmb_Mode.SelectedIndex = cmb_Mode.FindStringExact(j.ImExTypeModeDesc);
                    }
                    if (!string.IsNullOrWhiteSpace(j.JobLocation))
                    {
                        cmb_JobLocation.SelectedIndex = cmb_JobLocation.FindStringExact(j.JobLocation);
                    }
                    // A null InActive counts as active.
                    chk_InactiveJob.Checked = j.InActive ?? false;
                    lbl_AddByName.Text = j.AddBy;
                    lbl_EditByName.Text = j.EditBy;
                    lbl_AddDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", j.AddDt);
                    lbl_EditDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", j.EditDt);
                    // Only sea jobs keep cargo type and bill of lading editable.
                    if (Convert.ToString(cmb_Job.SelectedItem).ToUpper() == "SEA")
                    {
                        cmb_CargoType.Enabled = true;
                        txt_Bill.Enabled = true;
                    }
                    else
                    {
                        cmb_CargoType.Enabled = false;
                        txt_Bill.Enabled = false;
                    }

                    // Enables the audit trail button for this job.
                    _JobNumber = j.JobNumber;

                    var JobDetails = srv.GetJobDocDetailList(j.JobId);
                    switch (j.JobTypeID)
                    {
                        case 1:
                            FillAirJobDetails(JobDetails);
                            break;
                        case 2:
                            FillLandJobDetails(JobDetails);
                            break;
                        case 3:
                            FillSeaJobDetails(JobDetails);
                            break;
                    }

                    // Same invoice status rules as BindData.
                    var invoice = srv.GetInvoiceForJob(j.JobId);
                    if (invoice != null)
                    {
                        lbl_InvRefValue.Text = invoice.InvoiceRef;
                        lbl_InvDateValue.Text = string.Format("{0:dd-MMM-yyyy}", invoice.InvoiceDate);
                        if (invoice.Invoiced)
                        {
                            if(!invoice.Status)
                                lbl_InvStatusValue.Text = "Active Invoice";
                            else
                                lbl_InvStatusValue.Text = "Invoice on hold";
                            
                        }
                        else
                        {
                            lbl_InvStatusValue.Text = "Not Invoiced";
                        }
                    }
                    else
                    {
                        lbl_InvStatusValue.Text = "Not Invoiced";
                        lbl_InvRefValue.Text = "";
                        lbl_InvDateValue.Text = "";
                    }
                    var recData = srv.GetReceiptForJob(j.JobId);
                    // Sea jobs get 26 blank receipt and payment rows and other jobs 11, before any
                    // real data replaces them.
                    if (j.JobTypeID == 3)
                        LoadData5(25);
                    else
                        LoadData5(10);
                    if (recData.Count() > 0)
                        FillReceiptDetails(recData);
                    var payData = srv.GetPaymentForJob(j.JobId);
                    if (payData.Count() > 0)
                        FillPaymentDetails(payData);
                }

            }
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception e)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, (e as Exception).Message, ((Exception)e).StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Opens the search form as a modal dialog after passing it "JobSearch" and 497 through a
        /// method found by name at run time. A picked job is loaded and its id kept for printing.
        /// With no pick, the last loaded job is reloaded.
        /// </summary>
        private void btn_SearchJobs_Click(object sender, EventArgs e)
        {
            err_Job.Clear();

            frm_Home mainFrm = (frm_Home)(this.Parent.Parent);
            mainFrm.frmJobSearch = new frm_JobSearch();
            Type combobj = mainFrm.frmJobSearch.GetType();
            MethodInfo method = combobj.GetMethod("GetActiveFormName");
            method.Invoke(mainFrm.frmJobSearch,
                          new object[] { "JobSearch", 497 });
            mainFrm.frmJobSearch.ShowDialog();

            if (mainFrm.frmJobSearch.Job != null)
            {
                BindDataGridViewWhileAdd(mainFrm.frmJobSearch.Job.JobId);
                _JobId = mainFrm.frmJobSearch.Job.JobId;
            }
            else
            BindDataGridViewWhileAdd(null);
        }

        /// <summary>
        /// Needs a job id, set by BindData or a search pick. It asks whether to print the logo,
        /// then opens the delivery-note preview without blocking the form. Any exception shows the
        /// print-option message.
        /// </summary>
        private void btn_DeliveryNote_Click(object sender, EventArgs e)
        {
            try
            {
                if (_JobId == 0)
                {
                    MessageBox.Show("Please select job to print delivery note.", "Delivery Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    
                    if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }

                    Cursor.Current = Cursors.WaitCursor;
                    frm_DeliveryNoteReportViewer report = new frm_DeliveryNoteReportViewer("Preview", "", false, null, null, null, _JobId, DisplayLogo);
                    report.Show();
                    
                }
            }
            catch
            {
                MessageBox.Show("Print option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Needs a job number, set by Save, BindData or a search load. It then opens the job's
        /// audit trail as a modal dialog.
        /// </summary>
        private void btn_JobAuditTRail_Click(object sender, EventArgs e)
        {
            try
            {

                if (string.IsNullOrWhiteSpace(_JobNumber))
                {
                    MessageBox.Show("Please select Job for audit trail", "Audit trail",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    frm_JobAuditTrail frmJATrail = new frm_JobAuditTrail();
                    frmJATrail.BindJobAuditTable(_JobNumber);
                    frmJATrail.ShowDialog();
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener tracer = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception es)
            {
                TraceListener tracer1 = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tracer1, (es as Exception).Message, ((Exception)es).StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Same path as a new record, so a live form clears itself and resets.
        /// </summary>
        private void btn_Clearscreen_Click(object sender, EventArgs e)
        {
            AddNew();
        }
        #endregion

        /// <summary>
        /// List entry for the fixed and storage-location combos. ToString returns Text, so
        /// Convert.ToString(SelectedItem) gives the label that the handlers compare with "AIR",
        /// "SEA", "IMPORT" and others. Value holds the numeric id as an object and is read with
        /// Convert.ToInt16.
        /// </summary>
        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
