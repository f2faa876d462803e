/*
 * Runs the employee entry screen. The constructor calls LoadData, which resets every field, pads
 * the passport, visa and bank grids with blank rows, and fills the combo boxes from fixed lists
 * and from TELSATORClient calls. Grid entries are staged at the row index held in PassCounter,
 * VisaCounter or BankCounter. They reach the service only when AddEdit runs Save for a new record,
 * or Edit for one loaded by BindData. Validators share the error_result flag and the err_Emp
 * provider, and ActionResult decides whether grid Row_Id values are sent. TabPg and TabCtrl must
 * be set before the form is activated or closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using System.ServiceModel;
using TELSATOR.Exceptions;
using System.Globalization;

namespace TELSATOR
{
    public partial class frm_Employee : Form
    {
        #region Local Variables

        /// <summary>
        /// Set to DISPLAY_GRID by every LoadData call and written nowhere else in this class; the
        /// private setter keeps other classes from changing it.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
        /// <summary>
        /// Number of filled rows at the top of dgv_Pass, and also the index where btn_AddPass_Click
        /// inserts the next entry. With 2 entries the next one goes in at row 2, ahead of the blank
        /// padding rows. It is raised by adds and by FillPassportDetails, and lowered by
        /// dgv_Pass_RowsRemoved.
        /// </summary>
        private int PassCounter;
        /// <summary>
        /// Same role as PassCounter for dgv_Visa: the insert position for btn_AddVisa_Click and the
        /// count of filled rows.
        /// </summary>
        private int VisaCounter;
        /// <summary>
        /// Same role for dgv_Bank, kept by btn_AddBank_Click, FillBankDetails and
        /// dgv_Bank_RowsRemoved.
        /// </summary>
        private int BankCounter;
        /// <summary>
        /// Shared failure flag for the whole-form check. ValidateForm clears it, then each
        /// validator may only set it to true, so it ends as the OR of all checks. Save and Edit go
        /// ahead only while it is false. Activated and LoadData also clear it.
        /// </summary>
        private bool error_result;
        /// <summary>
        /// Holds "Edit" after BindData loads a record and "" after LoadData. The Get...Details
        /// methods copy the hidden Row_Id cells into their records only when it is "Edit".
        /// </summary>
        private string ActionResult;
        /// <summary>
        /// The date a GotFocus handler last put back into dtp_DOB, or today when the picker showed
        /// no date. DOHDate, DOTDate and CPRDate do the same for the hired, terminated and CPR
        /// pickers.
        /// </summary>
        private DateTime DOBDate;
        private DateTime DOHDate;
        private DateTime DOTDate;
        private DateTime CPRDate;
        /// <summary>
        /// True while the date-of-birth calendar is open, from DropDown to CloseUp. While it is
        /// set, the ValueChanged handler sends no Right-arrow key and the Enter handler skips
        /// DataHelper.ResetDatePicker, so choosing a day in the calendar is not disturbed. The
        /// other three flags do the same for their pickers.
        /// </summary>
        private bool CalendarDOBDroppedDown;
        private bool CalendarDOHDroppedDown;
        private bool CalendarDOTDroppedDown;
        private bool CalendarCPRDroppedDown;

        //Create a service client
        private TELSATORClient srv;

        //Create a toatl list for country, as we need it in few controls
        private List<Country> countlist;

        //Create a total list for roles, as we need it in few controls
        private List<Sec_Group> sec_group;

        //Tab control and tab page hosting this form
        private TabControl tabControl;
        /// <summary>
        /// The page and tab control this form sits in, given through TabPg and TabCtrl. Activated
        /// selects tabPage in tabControl and FormClosing removes it, so both must be assigned
        /// before the form is shown.
        /// </summary>
        private TabPage tabPage;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls, then runs LoadData at once, so the service client and the combo
        /// lists exist before the form is shown. TabPg and TabCtrl can only be assigned after this
        /// returns.
        /// </summary>
        public frm_Employee()
        {
            InitializeComponent();
            // LoadData runs again later from AddNew and after a save. Each run creates a fresh
            // service client.
            LoadData();
        }

        private void frm_Employee_Load(object sender, EventArgs e)
        {
            // Maximizing happens in Load, after the constructor has filled all the controls.
            this.WindowState = FormWindowState.Maximized;

            // GotFocus is wired here in Load, not with the other picker events in
            // InitializeComponent. Each handler swaps a blank picker for today's date when the
            // picker takes focus.
            dtp_DOB.GotFocus += new System.EventHandler(dtp_DOB_GotFocus);
            dtp_HiredDate.GotFocus += new System.EventHandler(dtp_HiredDate_GotFocus);
            dtp_TerminatedDate.GotFocus += new System.EventHandler(dtp_TerminatedDate_GotFocus);
            dtp_CPRExpiryDate.GotFocus += new System.EventHandler(dtp_CPRExpiryDate_GotFocus);

            //CPR Expire Date needs to be set to empty
            this.dtp_CPRExpiryDate.Format = DateTimePickerFormat.Custom;
            // LoadData ends by calling ClearCPRArea, which sets this picker to today after
            // LoadData had blanked it, so it is blanked again here. A single space as the custom
            // format makes the picker show nothing.
            dtp_CPRExpiryDate.CustomFormat = " ";
            // FromOADate(0) is the marker for "no date". ValueChanged keeps the blank format for
            // it, and Save and Edit turn it into null.
            dtp_CPRExpiryDate.Value = DateTime.FromOADate(0);

            //To set the cource
            txt_Employee.Focus();
        }

        //This is to bring the tab on top of others even if its not last tab used
        private void frm_Employee_Activated(object sender, EventArgs e)
        {
            // Selects the hosting tab whenever the form is activated. tabControl and tabPage come
            // from TabCtrl and TabPg, and this line throws NullReferenceException if they were
            // left unset.
            tabControl.SelectedTab = tabPage;
            // Error icons and the failure flag are cleared on each activation, so icons from an
            // earlier attempt do not stay visible after switching tabs.
            error_result = false;
            err_Emp.Clear();
        }

      

        #endregion

        #region Page Specific

        //This Method is to load all the data to controls
        //It also loads the Location parameters (ie categories and status)
        public void LoadData()
        {
            //Display Grid is to show resultant list
            frmType = FormTypes.FormType.DISPLAY_GRID;

            //All Date controls needs to be set to default date
            dtp_DOB.Value =  DateTime.Today;
            // Each picker is first set to today and blanked a few steps below. Setting Value fires
            // the ValueChanged handlers wired in InitializeComponent whenever the value differs,
            // and those handlers switch the display format to match.
            dtp_HiredDate.Value = DateTime.Today;
            dtp_TerminatedDate.Value = DateTime.Today;
            dtp_PassIssueDate.Value = DateTime.Today;
            dtp_PassExpiryDate.Value = DateTime.Today;
            dtp_VisaIssueDate.Value = DateTime.Today;
            dtp_VisaExpiryDate.Value = DateTime.Today;
            // The calendar flags go back to false, so the Enter and ValueChanged handlers act as
            // though no calendar is open.
            this.CalendarDOBDroppedDown = false;
            CalendarDOHDroppedDown = false;
            CalendarDOTDroppedDown = false;
            CalendarCPRDroppedDown = false;
            //User name needs to be free to type
            txt_UserName.Enabled = true;

            //Controls needs to be set.
            error_result = false;
            err_Emp.Clear();

            //All Date controls needs to be set to default date (Reset only if not in edit)
            this.dtp_DOB.Format = DateTimePickerFormat.Custom;
            // A blank custom format plus the FromOADate(0) value is the "no date" state shared by
            // the four optional date pickers. DOBDate keeps today as the date GotFocus will offer.
            dtp_DOB.CustomFormat = " ";
            dtp_DOB.Value = DateTime.FromOADate(0);
            DOBDate = DateTime.Today;

            this.dtp_HiredDate.Format = DateTimePickerFormat.Custom;
            dtp_HiredDate.CustomFormat = " ";
            dtp_HiredDate.Value = DateTime.FromOADate(0);
            DOHDate = DateTime.Today;

            this.dtp_TerminatedDate.Format = DateTimePickerFormat.Custom;
            dtp_TerminatedDate.CustomFormat = " ";
            dtp_TerminatedDate.Value = DateTime.FromOADate(0);
            DOTDate = DateTime.Today;

            // The CPR picker is blanked here, but ClearCPRArea a few steps later sets it to today
            // again; frm_Employee_Load blanks it once more.
            this.dtp_CPRExpiryDate.Format = DateTimePickerFormat.Custom;
            dtp_CPRExpiryDate.CustomFormat = " ";
            dtp_CPRExpiryDate.Value = DateTime.FromOADate(0);
            CPRDate = DateTime.Today;

            //Controls needs to be set to default values
            ActionResult = "";
            // The counters go to zero before the grids are rebuilt, so the next added entry lands
            // in row 0.
            PassCounter = 0;
            VisaCounter = 0;
            BankCounter = 0;
            // Clearing the entry areas and rebuilding the grids with 8 blank rows each drops any
            // entries staged for the previous record.
            ClearPassportArea();
            ClearVisaArea();
            ClearCPRArea();
            ClearBankArea();
            LoadPassportGV(8);
            LoadVisaGV(8);
            LoadBankGV(8);

            //Load all the controls for gender, category and status
            LoadGender();
            // Gender, category and status are fixed lists loaded outside the try block, so they
            // are filled even when the service calls below fail.
            LoadCategory();
            LoadStatus();
            //New Employee added
            txt_Employee.Focus();

            //Service client needs to be loaded for all service requests
            try
            {
                //Create a service client
                srv = new TELSATORClient();
                // The behaviour is added to the endpoint before the first call, so it applies to
                // every request made through srv.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                //Create a toatl list for country, as it is used in may controls
                countlist = new List<Country>();
                // Only countries with Inactive false are kept. The list is fetched once and reused
                // by the location, both address-country, nationality and visa-country combos,
                // instead of one call per combo.
                countlist = srv.GetAllCountries().Where(x => x.Inactive == false).ToList();

                //Load all the control from the service
                LoadRoles();
                // The loaders run in order. If one throws, the rest are skipped and their combos
                // stay empty, and the catch blocks below handle the error.
                LoadDepartment();
                LoadPosition();
                LoadSite();
                LoadLocation();
                LoadPreCountry();
                LoadPerCountry();
                LoadNationality();
                LoadCountry();
                LoadBank();
            }
            catch (FaultException<MyFaultException> fe)
            {
                //Loact trace listner and write only in bebug mode
                DranorixTraceListner _tl = DranorixTraceListner.Listener();
                // Service faults carry their own message and stack trace in Detail. AcessDenied
                // chooses between the access-denied message and the internal-error path.
                DranorixTraceListner.WriteError(_tl, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
                if (fe.Detail.AcessDenied)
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
                //Loact trace listner and write only in bebug mode
                DranorixTraceListner _tl = DranorixTraceListner.Listener();
                // Any other failure is traced and reported through DataHelper.ShowErrorMessage.
                // This catch must stay after the FaultException one: a catch for Exception placed
                // first would make the later clause unreachable, and the compiler rejects that.
                DranorixTraceListner.WriteError(_tl, ex.Message.ToString(), ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        //To load 8 line passport grid
        private void LoadPassportGV(int rowCount)
        {
            // The data source is detached first, because rows can only be added or cleared
            // directly on an unbound grid.
            dgv_Pass.DataSource = null;
            dgv_Pass.Rows.Clear();

            // The grid always gets at least 8 blank rows: a request of 3 becomes 8, while 12 stays
            // 12. FillPassportDetails passes the record count and then inserts the real rows above
            // these, so 3 records give 3 + 8 = 11 rows.
            rowCount = (rowCount <= 8) ? 8 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                // Four empty strings fill the visible columns; the fifth cell, hidden Row_Id1,
                // gets no value. A blank first cell is what GetPassportDetails treats as the end
                // of the entries.
                dgv_Pass.Rows.Add(new object[] { "", "", "", ""});
            }

            // The grid starts with no row selected.
            dgv_Pass.ClearSelection();
        }

        //To load 8 line Visa grid
        private void LoadVisaGV(int rowCount)
        {
            dgv_Visa.DataSource = null;
            dgv_Visa.Rows.Clear();

            // Same padding rule as the passport grid: at least 8 blank rows, or one blank row per
            // record when there are more.
            rowCount = (rowCount <= 8) ? 8 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                dgv_Visa.Rows.Add(new object[] { "", "", "", ""});
            }

            dgv_Visa.ClearSelection();
        }

        //To load 8 line bank grid
        private void LoadBankGV(int rowCount)
        {
            dgv_Bank.DataSource = null;
            dgv_Bank.Rows.Clear();

            // The bank grid has three visible columns plus hidden Row_Id3, so each padding row
            // gets three empty strings.
            rowCount = (rowCount <= 8) ? 8 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                dgv_Bank.Rows.Add(new object[] { "", "", ""});
            }

            dgv_Bank.ClearSelection();
        }

        /// <summary>
        /// Pairs the text shown in a combo with a value. ToString returns Text, which is what the
        /// combo displays and what FindStringExact in BindData and Convert.ToString in ValidateBank
        /// see. Save and Edit store the Text, not the Value.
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

        //To load gender combo
        private void LoadGender()
        {
            // The leading empty item lets a user pick "no gender" after choosing one; Value is the
            // index 0, 1 or 2. The loop bound 3 matches the array length.
            string[] _arrItem = { "", "Male", "Female" };

            cmb_Gender.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _arrItem[i];
                _cboItem.Value = i;
                cmb_Gender.Items.Add(_cboItem);
            }

            // No item is selected at start, so Save stores "" unless the user picks one.
            cmb_Gender.SelectedIndex = -1;
        }

        //To load category combo
        private void LoadCategory()
        {
            // Same pattern as LoadGender, with a blank first choice and index values 0 to 2.
            string[] _arrItem = { "", "Perm", "Temp" };

            cmb_Category.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _arrItem[i];
                _cboItem.Value = i;
                cmb_Category.Items.Add(_cboItem);
            }

            cmb_Category.SelectedIndex = -1;
        }

        //To load Stauts combo
        private void LoadStatus()
        {
            // Unlike gender and category, there is no blank item here. Until a status is picked,
            // SelectedItem is null and Save stores "".
            string[] _arrItem = { "Active", "Inactive", "Hold" };

            cmb_Status.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _arrItem[i];
                _cboItem.Value = i;
                cmb_Status.Items.Add(_cboItem);
            }

            cmb_Status.SelectedIndex = -1;
        }

        //To load security groups 
        private void LoadRoles()
        {
            // The fetched list is kept in sec_group, so BindData can later find a record's group
            // by GID in the same objects the combo holds.
            sec_group = new List<Sec_Group>();
            sec_group =     srv.GetSec_Group();

            // Roles are bound through DataSource, so the items are Sec_Group objects, not
            // ComboboxItem. Save, Edit and cmb_Roles_SelectedIndexChanged cast SelectedItem to
            // Sec_Group. Binding selects the first item, hence the reset to -1 afterwards.
            cmb_Roles.DataSource = sec_group;
            cmb_Roles.DisplayMember = "GName";
            cmb_Roles.ValueMember = "GID";
            cmb_Roles.SelectedIndex = -1;
        }

        //To load department combo
        private void LoadDepartment()
        {
            // The department id goes into Value, but only the name text reaches the saved record,
            // and BindData matches by name.
            List<TBL_Department> _lstDept = srv.GetDepartment();
            cmb_Department.Items.Clear();
            foreach (TBL_Department _dept in _lstDept)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _dept.DeptName;
                _cboItem.Value = _dept.DeptId;
                cmb_Department.Items.Add(_cboItem);
            }

            cmb_Department.SelectedIndex = -1;
        }

        //To load position combo
        private void LoadPosition()
        {
            List<TBL_Position> _lstPosition = srv.GetPosition();

            cmb_Position.Items.Clear();
            foreach (TBL_Position _position in _lstPosition)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _position.PosName;
                _cboItem.Value = _position.PosId;
                cmb_Position.Items.Add(_cboItem);
            }
            
            cmb_Position.SelectedIndex = -1;
        }

        //To load site combo
        private void LoadSite()
        {
            List<TBL_Site> _lstSite = srv.GetSite();

            cmb_Site.Items.Clear();
            foreach (TBL_Site _site in _lstSite)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                // A null SiteName becomes "" so the item's Text is never null; Save and Edit call
                // Trim on it.
                _cboItem.Text = (_site.SiteName == null) ? "" : _site.SiteName;
                _cboItem.Value = _site.SiteId;
                cmb_Site.Items.Add(_cboItem);
            }

            cmb_Site.SelectedIndex = -1;
        }

        //To load location combo
        private void LoadLocation()
        {
            cmb_Location.Items.Clear();
            // Reuses countlist from LoadData. If countlist were never assigned, this foreach would
            // throw NullReferenceException.
            foreach (Country _country in countlist)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _country.CountryName;
                _cboItem.Value = _country.CountryID;
                cmb_Location.Items.Add(_cboItem);
            }

            cmb_Location.SelectedIndex = -1;
        }

        //To load pre-country combo
        private void LoadPreCountry()
        {
            // Same active-country list; the chosen name is saved as PreCountry.
            cmb_PreCountry.Items.Clear();
            foreach (Country _country in countlist)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _country.CountryName;
                _cboItem.Value = _country.CountryID;
                cmb_PreCountry.Items.Add(_cboItem);
            }

            cmb_PreCountry.SelectedIndex = -1;
        }

        //To load Per-country combo
        private void LoadPerCountry()
        {
            // Same list again; the chosen name is saved as PerCountry.
            cmb_PerCountry.Items.Clear();
            foreach (Country _country in countlist)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _country.CountryName;
                _cboItem.Value = _country.CountryID;
                cmb_PerCountry.Items.Add(_cboItem);
            }

            cmb_PerCountry.SelectedIndex = -1;
        }

        //To load nationality combo
        private void LoadNationality()
        {
            // Feeds the passport entry area; btn_AddPass_Click copies the chosen name into the
            // grid.
            cmb_Nationality.Items.Clear();
            foreach (Country _country in countlist)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _country.CountryName;
                _cboItem.Value = _country.CountryID;
                cmb_Nationality.Items.Add(_cboItem);
            }

            cmb_Nationality.SelectedIndex = -1;
        }

        //To load country combo
        private void LoadCountry()
        {
            // Feeds the visa entry area; btn_AddVisa_Click copies the chosen name into the grid.
            cmb_Country.Items.Clear();
            foreach (Country _country in countlist)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _country.CountryName;
                _cboItem.Value = _country.CountryID;
                cmb_Country.Items.Add(_cboItem);
            }

            cmb_Country.SelectedIndex = -1;
        }

        //To load Bank combo
        private void LoadBank()
        {
            // Banks are fetched on each LoadData; ValidateBank later tests that one of these items
            // is chosen.
            List<TBL_Bank> _lstBank = srv.GetAllBanks();

            cmb_Bank.Items.Clear();
            foreach (TBL_Bank _Bank in _lstBank)
            {
                ComboboxItem _cboItem = new ComboboxItem();
                _cboItem.Text = _Bank.BankName;
                _cboItem.Value = _Bank.BankId;
                cmb_Bank.Items.Add(_cboItem);
            }

            cmb_Bank.SelectedIndex = -1;
        }

        #endregion

        #region Menu Items

        //Event to search an employee 
        public void Search()
        {
            // The tab text doubles as the tab page Name, which is the key ContainsKey and
            // IndexOfKey look up when the search form already exists.
            string _tabText = "Employee Search";
            // The form must sit two Parent steps below a frm_Home; any other parent chain makes
            // this cast throw.
            frm_Home _parent = (frm_Home)this.Parent.Parent; //get reference of parent form

            // A new search form and tab are created when none exists or the old one was disposed;
            // otherwise the existing tab is brought to the front.
            if (_parent.frmEmpSearch == null || _parent.frmEmpSearch.IsDisposed)
            {
                _parent.frmEmpSearch = new frm_EmployeeSearch();
                _parent.frmEmpSearch.Text = _tabText;
                _parent.frmEmpSearch.MdiParent = _parent;
                // The search form receives the main tab control and its own new page through
                // TabCtrl and TabPg, the same way this form is hosted.
                _parent.frmEmpSearch.TabCtrl = _parent.tab_MainTabControl;

                TabPage _myTabPage = new TabPage();
                _myTabPage.Parent = _parent.tab_MainTabControl;
                _myTabPage.Text = _tabText;
                _myTabPage.Name = _tabText;
                _myTabPage.Show();

                _parent.frmEmpSearch.TabPg = _myTabPage;

                _parent.frmEmpSearch.Show();
                _parent.tab_MainTabControl.SelectedTab = _myTabPage;
            }
            else
            {
                // If the search form is alive but no tab with that key is found, nothing changes.
                if (_parent.tab_MainTabControl.TabPages.ContainsKey(_tabText))
                {
                    TabPage _myTabpage =  _parent.tab_MainTabControl.TabPages[_parent.tab_MainTabControl.TabPages.IndexOfKey(_tabText)];
                    _parent.tab_MainTabControl.SelectedTab = _myTabpage;
                }
            }
        }

        //Event to add a new employee
        public void AddNew()
        {
            frm_Home _parent = (frm_Home)this.Parent.Parent; //get reference of parent form

            // When the parent has no live employee form, AddEmployeeTab creates one. Otherwise
            // this form is wiped with DataHelper.ClearSpace and refilled through LoadData.
            if (_parent.frmEmployee == null || _parent.frmEmployee.IsDisposed)
            {
                _parent.AddEmployeeTab();
            }   
            else
            {
                //Clear the form
                DataHelper.ClearSpace(this);
                LoadData();
            }
        }

        //Event either adds new employee or update the existing employee
        //This is triggered from Save Button
        public void AddEdit()
        {
            // Moving focus raises Leave on the control that had it, so that field's own check runs
            // before the save path reads the controls.
            txt_Email.Focus();
            // No hidden employee id means a new record, which goes to Save. An id, written by
            // BindData or after a kept save, sends the form to Edit.
            if (string.IsNullOrWhiteSpace(txt_EmpId.Text))
            {
                Save();
            }
            else
            {
                Edit(txt_EmpId.Text);
            }
        }

        //Validation happens at tab/text_Box/dtp/combo Field_Leave event
        //You just call this function
        private void ValidateForm()
        {
            //Controls needs to be set as error result will be used in few controls
            error_result = false;
            // error_result is cleared once here. The calls below can only set it, so a single
            // failure is enough to block the save.
            err_Emp.Clear();

            //Just call the leave validation methods one by one
            ValidateEmployee();
            ValidateFirstName();
            ValidateLastName();
            // ComparePassword and DuplicateUsername may also switch to the Security tab, index 5,
            // to show where the error is.
            ComparePassword();
            DuplicateUsername();
        }

        /// <summary>
        /// Asks the service whether the user name is taken, passing the record's own id, or 0 for a
        /// new record. Any result above 0 counts as a duplicate: the icon is set, error_result
        /// becomes true and the Security tab (index 5) is selected. An empty name clears the icon
        /// without a call. Returns error_result, which can also be true from earlier checks.
        /// </summary>
        public bool DuplicateUsername()
        {
            if(!string.IsNullOrEmpty(txt_UserName.Text))
            {
                int _empId = 0;
                if (!string.IsNullOrEmpty(txt_EmpId.Text))
                {
                    // txt_EmpId only holds an integer string written by BindData or by Save.
                    _empId = Convert.ToInt32(txt_EmpId.Text);
                }

                int _result = srv.CheckDuplicateUserName(txt_UserName.Text, _empId);
                if (_result > 0)
                {
                    err_Emp.SetError(txt_UserName, "User Name " + txt_UserName.Text.ToUpper() + " already exists.");
                    error_result = true;

                    //Bring the error page on top if not already
                    tab_EmpTabControl.SelectedIndex = 5;
                    TabPage _tabPage = tab_EmpTabControl.SelectedTab;
                }
                else
                {
                    err_Emp.SetError(txt_UserName, "");
                }
            }
            else
            {
                err_Emp.SetError(txt_UserName, "");
            }

            return error_result;
        }

        //Event to Save an employee
        public void Save()
        {
            //Use try catch to trap the exception from service

            try
            {
                //Validate form first
                ValidateForm();
                // The email is checked only after the required fields pass. ValidateEmail returns
                // true when the address is invalid.
                bool _emailResult;

                //First capture error result in validation
                if (!error_result)
                {
                    //then validate email address
                    _emailResult = ValidateEmail();
                    
                    if (!_emailResult)
                    {
                        //Then create Employee object after creating Employee Id
                        TBL_Employee _employee = new TBL_Employee();
                        // The id comes from the service before the record is built. It is written
                        // back to txt_EmpId if the user keeps the form open after saving.
                        _employee.EmployeeId = srv.GetEmployeeId();
                        _employee.Employee = txt_Employee.Text;
                        _employee.FirstName = txt_FirstName.Text;
                        _employee.MiddleName = txt_MiddleName.Text;
                        _employee.LastName = txt_LastName.Text;
                        _employee.Inactive = false;
                        // A picker still holding the FromOADate(0) marker means no date was
                        // entered, so the field is saved as null.
                        _employee.DoB = (dtp_DOB.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_DOB.Value;
                        _employee.HiredDt = (dtp_HiredDate.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_HiredDate.Value;
                        _employee.TerminateddDt = (dtp_TerminatedDate.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_TerminatedDate.Value;
                        _employee.email = txt_Email.Text;
                        _employee.PreAddress = rtxt_PreAddr.Text;
                        _employee.PreCity = txt_PreCity.Text;
                        _employee.PreState = txt_PreState.Text;
                        _employee.PrePostalCode = txt_PrePostCode.Text;
                        _employee.PerAddress = rtxt_PerAddr.Text;
                        _employee.PerCity = txt_PerCity.Text;
                        _employee.PerState = txt_PerState.Text;
                        _employee.PerPostalCode = txt_PerPostCode.Text;
                        // Save fills both the add and the edit audit fields from the logged-in
                        // first name; Edit fills only the edit pair.
                        _employee.AddBy = frm_Login.EmpFirstName;
                        _employee.AddDt = DateTime.Now;
                        _employee.EditBy = frm_Login.EmpFirstName;
                        _employee.EditDt = DateTime.Now;
                        _employee.CPR = txt_CPR.Text;
                        // The CPR expiry is kept only when a CPR number is entered and the picker
                        // is not blank. A date with an empty CPR is dropped.
                        _employee.CPRExpires = (!string.IsNullOrWhiteSpace(txt_CPR.Text))? ((dtp_CPRExpiryDate.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_CPRExpiryDate.Value) : (DateTime?)null;
                        // The user name is stored upper-cased. Edit does not assign it, and
                        // BindData disables the box once a record is loaded.
                        _employee.UserName = txt_UserName.Text.ToUpper();

                        //But password needs TOo be converted to 
                        string _data = "";
                        if (!string.IsNullOrEmpty(txt_Password.Text))
                        {
                            // The password is stored as the Base64 text of its UTF-8 bytes, so
                            // "abc" becomes "YWJj". An empty box stores "". BindData reverses this
                            // to refill both password boxes.
                            byte[] asciiBytes = Encoding.UTF8.GetBytes(txt_Password.Text);
                            _data = Convert.ToBase64String(asciiBytes);
                        }

                        _employee.Password = _data;

                        //Group Id
                        if (cmb_Roles.SelectedIndex != -1)
                        {
                            // GID is set only when a role is selected; with none selected it keeps
                            // the TBL_Employee default.
                            Sec_Group _group = (Sec_Group)cmb_Roles.SelectedItem;
                            _employee.GID = _group.GID;
                        }

                        //Employee Code
                        string _ym = string.Format("{0:yyMM}", DateTime.Today);
                        // The prefix is four digits, two for the year then two for the month, with
                        // the month zero-padded. The code the service returns is shown in the
                        // disabled txt_Code and saved with the record.
                        txt_Code.Text = srv.GetEmployeeCode(_ym);
                        _employee.EmployeeCode = txt_Code.Text;

                        // Each combo is saved as its trimmed display text, or "" when nothing is
                        // selected. BindData later finds the item again by that exact text.
                        if (cmb_Gender.SelectedItem != null)
                        {
                            _employee.Gender = ((ComboboxItem)cmb_Gender.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Gender = "";
                        }

                        if (cmb_Status.SelectedItem != null)
                        {
                            _employee.Stus = ((ComboboxItem)cmb_Status.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Stus = "";
                        }

                        if (cmb_Department.SelectedItem != null)
                        {
                            _employee.Department = ((ComboboxItem)cmb_Department.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Department = "";
                        }

                        if (cmb_Position.SelectedItem != null)
                        {
                            _employee.Position = ((ComboboxItem)cmb_Position.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Position = "";
                        }

                        if (cmb_Category.SelectedItem != null)
                        {
                            _employee.Category = ((ComboboxItem)cmb_Category.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Category = "";
                        }

                        if (cmb_Location.SelectedItem != null)
                        {
                            _employee.Location = ((ComboboxItem)cmb_Location.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Location = "";
                        }

                        if (cmb_Site.SelectedItem != null)
                        {
                            _employee.Sitte = ((ComboboxItem)cmb_Site.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Sitte = "";
                        }

                        if (cmb_PreCountry.SelectedItem != null)
                        {
                            _employee.PreCountry = ((ComboboxItem)cmb_PreCountry.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.PreCountry = "";
                        }

                        if (cmb_PerCountry.SelectedItem != null)
                        {
                            _employee.PerCountry = ((ComboboxItem)cmb_PerCountry.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.PerCountry = "";
                        }

                        //Create lists need to be passed as arguments.
                        List<TBL_Employee_Bank> _bank = GetBankDetails();
                        List<TBL_Employee_Passport> _passed = GetPassportDetails();
                        List<TBL_Employee_Visa> _visa = GetVisaDetails();

                        // The employee and all three lists go to the service in one call, and the
                        // reply is a single success flag.
                        bool _result = srv.SaveEmployee(_employee, _bank, _passed, _visa);
                        if (_result)
                        {
                            // Yes clears the form for a new entry. No keeps the data and writes
                            // the new id to txt_EmpId, so the next Save press goes through Edit
                            // instead of creating another employee.
                            if (MessageBox.Show("RECORD SAVED! \n\nDo you want to add a new record?", "Employee", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                            else
                            {
                                //Get the new Id to the form to prevent it from saving another record
                                txt_EmpId.Text = Convert.ToString(_employee.EmployeeId);
                            }
                        }
                        else
                        {
                            // Answering No discards the unsaved data; Yes leaves the form as it is
                            // for another try.
                            if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Employee", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                        }
                    }
                    else
                    {
                        // Email problems get their own message, separate from the required-field
                        // message below.
                        MessageBox.Show("Invalid E-mail entered.", "Invalid E-mail Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<MyFaultException> fe)
            {
                //Loact trace listner and write only in debug mode
                DranorixTraceListner _tl = DranorixTraceListner.Listener();
                // Same fault handling as in LoadData, except that a non-access fault and any other
                // exception both end in DataHelper.LogInternalError.
                DranorixTraceListner.WriteError(_tl, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
                if (fe.Detail.AcessDenied)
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
                //Loact trace listner and write only in debug mode
                DranorixTraceListner _tl = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(_tl, ex.Message.ToString(), ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Works with employee search form.
        /// Binds data to controls when requested by core form and the bindingsource is updated
        /// </summary>
        /// <param name="e">Paramater is of type TBL_Employee. Also called must pass Employee Model</param>
        public void BindData(TBL_Employee e, List<TBL_Employee_Bank> eb, List<TBL_Employee_Passport> ep, List<TBL_Employee_Visa> ev)
        {
            //Clear all error messages
            err_Emp.Clear();

            //Clear all form elements
            DataHelper.ClearSpace(this);

            //Show a simple toolbar infomration button
            frm_Home _parent = (frm_Home)this.Parent.Parent;
            _parent.toolStripStatusLabel.Text = "Please enter a new record and press save...";
            // Edit mode makes GetPassportDetails, GetVisaDetails and GetBankDetails send each
            // row's hidden Row_Id. Rows added in this session have an empty Row_Id cell, and
            // Convert.ToInt32 of a null cell gives 0.
            ActionResult = "Edit";

            //Bind all the data
            txt_Employee.Text = e.Employee;
            // The hidden id is what makes AddEdit route to Edit.
            txt_EmpId.Text = Convert.ToString(e.EmployeeId);
            txt_Code.Text = e.EmployeeCode;
            txt_FirstName.Text = e.FirstName;
            txt_MiddleName.Text = e.MiddleName;
            txt_LastName.Text = e.LastName;
            txt_Email.Text = e.email;
            rtxt_PreAddr.Text = e.PreAddress;
            txt_PreCity.Text = e.PreCity;
            txt_PreState.Text = e.PreState;
            txt_PrePostCode.Text = e.PrePostalCode;
            rtxt_PerAddr.Text = e.PerAddress;
            txt_PerCity.Text = e.PerCity;
            txt_PerState.Text = e.PerState;
            txt_PerPostCode.Text = e.PerPostalCode;
            txt_CPR.Text = e.CPR;
            txt_UserName.Text = e.UserName;
            // The user name is locked while a record is loaded; btn_RefereshSecurity_Click also
            // leaves it alone when an id is present.
            txt_UserName.Enabled = false;
            string _data = "";
            if (!string.IsNullOrEmpty(e.Password))
            {
                // Reverses the Base64 step in Save and Edit, so "YWJj" turns back into "abc". Both
                // boxes get the same text, so ComparePassword finds no mismatch.
                byte[] length = Convert.FromBase64String(e.Password);
                _data = Encoding.UTF8.GetString(length);
            }
            txt_Password.Text = _data;
            txt_ConfirmPassword.Text = _data;

            //Group Id
            if (!string.IsNullOrEmpty(Convert.ToString(e.GID)))
            {
                // Looks the group up in sec_group, the same list the combo is bound to, so
                // SelectedItem can match it. No match gives null and leaves no role selected. A
                // GID whose string form is empty skips the lookup.
                Sec_Group _group = sec_group.Where(x => x.GID == e.GID).FirstOrDefault();
                cmb_Roles.SelectedItem = _group;
            }

            //All Date controls needs to be set to default date
            if (e.CPRExpires.HasValue)
            {
                // Each stored date is shown in the visible format and copied into its backing
                // field; a missing date gets the FromOADate(0) marker.
                dtp_CPRExpiryDate.Format = DateTimePickerFormat.Custom;
                dtp_CPRExpiryDate.CustomFormat = "dd/MM/yyyy";
                dtp_CPRExpiryDate.Value = e.CPRExpires.Value;                
                CPRDate = e.CPRExpires.Value;
            }
            else
            {
                dtp_CPRExpiryDate.Format = DateTimePickerFormat.Custom;
                dtp_CPRExpiryDate.CustomFormat = " ";
                dtp_CPRExpiryDate.Value = DateTime.FromOADate(0);
                CPRDate = DateTime.Today;
            }

            if (e.DoB.HasValue)
            {
                dtp_DOB.Format = DateTimePickerFormat.Custom;
                dtp_DOB.CustomFormat = "dd/MM/yyyy";
                dtp_DOB.Value = e.DoB.Value;
                DOBDate = e.DoB.Value;
            }
            else
            {
                dtp_DOB.Format = DateTimePickerFormat.Custom;
                dtp_DOB.CustomFormat = " ";
                dtp_DOB.Value = DateTime.FromOADate(0);
                DOBDate = DateTime.Today;
            }

            if (e.HiredDt.HasValue)
            {
                dtp_HiredDate.Format = DateTimePickerFormat.Custom;
                dtp_HiredDate.CustomFormat = "dd/MM/yyyy";
                dtp_HiredDate.Value = e.HiredDt.Value;
                DOHDate = e.HiredDt.Value;
            }
            else
            {
                dtp_HiredDate.Format = DateTimePickerFormat.Custom;
                dtp_HiredDate.CustomFormat = "dd/MM/yyyy";
                dtp_HiredDate.Value = DateTime.FromOADate(0);
                DOHDate = DateTime.Today;
            }

            if (e.TerminateddDt.HasValue)
            {
                dtp_TerminatedDate.Format = DateTimePickerFormat.Custom;
                dtp_TerminatedDate.CustomFormat = "dd/MM/yyyy";
                dtp_TerminatedDate.Value = e.TerminateddDt.Value;
                DOTDate = e.TerminateddDt.Value;
            }
            else
            {
                dtp_TerminatedDate.Format = DateTimePickerFormat.Custom;
                dtp_TerminatedDate.CustomFormat = " ";
                dtp_TerminatedDate.Value = DateTime.FromOADate(0);
                DOTDate = DateTime.Today;
            }

           
            if (!string.IsNullOrWhiteSpace(e.PreCountry))
            {
                // FindStringExact returns -1 when the stored text is not in the list, which clears
                // the selection. Because countlist holds only active countries, a country stored
                // earlier but now inactive is not found.
                cmb_PreCountry.SelectedIndex = cmb_PreCountry.FindStringExact(e.PreCountry);
            }

            if (!string.IsNullOrWhiteSpace(e.PerCountry))
            {
                cmb_PerCountry.SelectedIndex = cmb_PerCountry.FindStringExact(e.PerCountry);
            }

            if (!string.IsNullOrWhiteSpace(e.Gender))
            {
                cmb_Gender.SelectedIndex = cmb_Gender.FindStringExact(e.Gender);
            }

            if (!string.IsNullOrWhiteSpace(e.Department))
            {
                cmb_Department.SelectedIndex = cmb_Department.FindStringExact(e.Department);
            }

            if (!string.IsNullOrWhiteSpace(e.Position))
            {
                cmb_Position.SelectedIndex = cmb_Position.FindStringExact(e.Position);
            }

            if (!string.IsNullOrWhiteSpace(e.Category))
            {
                cmb_Category.SelectedIndex = cmb_Category.FindStringExact(e.Category);
            }

            if (!string.IsNullOrWhiteSpace(e.Location))
            {
                cmb_Location.SelectedIndex = cmb_Location.FindStringExact(e.Location);
            }

            if (!string.IsNullOrWhiteSpace(e.Sitte))
            {
                cmb_Site.SelectedIndex = cmb_Site.FindStringExact(e.Sitte);
            }

            if (!string.IsNullOrWhiteSpace(e.Stus))
            {
                // The stored status is matched against Active, Inactive and Hold.
                cmb_Status.SelectedIndex = cmb_Status.FindStringExact(e.Stus);
            }

            // Filled even when empty, so an earlier employee's rows don't stay; the Fill methods
            // count the rows they insert, from zero.
            PassCounter = VisaCounter = BankCounter = 0;
            FillPassportDetails(ep);
            FillVisaDetails(ev);
            FillBankDetails(eb);

        }

        //This methos is to pass the record to passport grid during edit
        private void FillPassportDetails(List<TBL_Employee_Passport> epass)
        {
            //First count to pass to load GV
            int _count = epass.Count();
            // Pads the grid to at least 8 blank rows for the record count, then inserts the
            // records above the padding. 10 records give 10 blank rows plus 10 filled rows.
            LoadPassportGV(_count);

            //Fill the grid
            if (_count > 0)
            {
                int _count1 = 0;
                foreach (TBL_Employee_Passport _epass in epass)
                {
                    // Rows go in at index 0, 1, 2 and so on, in list order. The format puts a
                    // leading space before each date, which GetPassportDetails trims before
                    // parsing. Row_Id fills the hidden fifth column.
                    dgv_Pass.Rows.Insert(_count1, new object[] {   _epass.PassportNum, 
                                                                    string.Format("{0: dd/MM/yyyy}", _epass.IssueDt.Value), 
                                                                    string.Format("{0: dd/MM/yyyy}", _epass.ExpiryDt.Value), 
                                                                    _epass.Nationality,
                                                                    _epass.Row_Id});
                    // PassCounter ends equal to the record count, so the next added passport
                    // follows the loaded ones.
                    PassCounter++;
                    _count1++;
                }
            }
        }

        //This methos is to pass the record to Visa grid during edit
        private void FillVisaDetails(List<TBL_Employee_Visa> visa)
        {
            //First count to pass to load GV
            int _count = visa.Count();
            // Same padding and insert scheme as FillPassportDetails, driving VisaCounter.
            LoadVisaGV(_count);

            //Fill the grid
            if (_count > 0)
            {
                int _count1 = 0;
                foreach (TBL_Employee_Visa _evisa in visa)
                {
                    dgv_Visa.Rows.Insert(_count1, new object[] {   _evisa.Visa, 
                                                                    string.Format("{0: dd/MM/yyyy}", _evisa.IssueDt.Value), 
                                                                    string.Format("{0: dd/MM/yyyy}", _evisa.ExpiryDt.Value), 
                                                                    _evisa.Country,
                                                                    _evisa.Row_Id});
                    VisaCounter++;
                    _count1++;
                }
            }
        }

        //This methos is to pass the record to Bank grid during edit
        private void FillBankDetails(List<TBL_Employee_Bank> bank)
        {
            //First count to pass to load GV
            int _count = bank.Count();
            // Same scheme for bank rows, driving BankCounter.
            LoadBankGV(_count);

            //Fill the grid
            if (_count > 0)
            {
                int _count1 = 0;
                foreach (TBL_Employee_Bank _bank in bank)
                {
                    // Bank rows have no dates; Row_Id sits in the fourth, hidden column.
                    dgv_Bank.Rows.Insert(_count1, new object[] {   _bank.AccountNum, 
                                                                    _bank.AccountName,  
                                                                    _bank.Bank,
                                                                    _bank.Row_Id});
                    BankCounter++;
                    _count1++;
                }
            }
        }

        //Event to edit exsting employee
        public void Edit(string id)
        {
            try
            {
                //First Validate form
                ValidateForm();
                bool _emailResult;

                //First capture error result in validation
                if (!error_result)
                {
                    _emailResult = ValidateEmail();

                    if (!_emailResult)
                    {
                        //Create Employee object after reading values from form controls
                        TBL_Employee _employee = new TBL_Employee();
                        // Unlike Save, the id comes from txt_EmpId, and EmployeeCode, UserName,
                        // AddBy and AddDt are not set on the object sent.
                        _employee.EmployeeId = Convert.ToInt32(txt_EmpId.Text);
                        _employee.Employee = txt_Employee.Text;
                        _employee.FirstName = txt_FirstName.Text;
                        _employee.MiddleName = txt_MiddleName.Text;
                        _employee.LastName = txt_LastName.Text;
                        _employee.Inactive = false;
                        _employee.DoB = (dtp_DOB.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_DOB.Value;
                        _employee.HiredDt = (dtp_HiredDate.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_HiredDate.Value;
                        _employee.TerminateddDt = (dtp_TerminatedDate.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_TerminatedDate.Value;
                        _employee.email = txt_Email.Text;
                        _employee.PreAddress = rtxt_PreAddr.Text;
                        _employee.PreCity = txt_PreCity.Text;
                        _employee.PreState = txt_PreState.Text;
                        _employee.PrePostalCode = txt_PrePostCode.Text;
                        _employee.PerAddress = rtxt_PerAddr.Text;
                        _employee.PerCity = txt_PerCity.Text;
                        _employee.PerState = txt_PerState.Text;
                        _employee.PerPostalCode = txt_PerPostCode.Text;
                        _employee.EditBy = frm_Login.EmpFirstName;
                        _employee.EditDt = DateTime.Now;
                        _employee.CPR = txt_CPR.Text;
                        // Same CPR rule as Save: the expiry is kept only with a CPR number and a
                        // non-blank picker.
                        _employee.CPRExpires = (!string.IsNullOrWhiteSpace(txt_CPR.Text)) ? ((dtp_CPRExpiryDate.Value.Equals(DateTime.FromOADate(0))) ? (DateTime?)null : dtp_CPRExpiryDate.Value) : (DateTime?)null;


                        //But password needs TOo be converted to 
                        string _data = "";
                        if (!string.IsNullOrEmpty(txt_Password.Text))
                        {
                            byte[] asciiBytes = Encoding.UTF8.GetBytes(txt_Password.Text);
                            _data = Convert.ToBase64String(asciiBytes);
                        }

                        _employee.Password = _data;

                        //Group Id
                        if (cmb_Roles.SelectedIndex != -1)
                        {
                            Sec_Group _group = (Sec_Group)cmb_Roles.SelectedItem;
                            _employee.GID = _group.GID;
                        }

                        if (cmb_Gender.SelectedItem != null)
                        {
                            _employee.Gender = ((ComboboxItem)cmb_Gender.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Gender = "";
                        }

                        if (cmb_Status.SelectedItem != null)
                        {
                            _employee.Stus = ((ComboboxItem)cmb_Status.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Stus = "";
                        }

                        if (cmb_Department.SelectedItem != null)
                        {
                            _employee.Department = ((ComboboxItem)cmb_Department.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Department = "";
                        }

                        if (cmb_Position.SelectedItem != null)
                        {
                            _employee.Position = ((ComboboxItem)cmb_Position.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Position = "";
                        }

                        if (cmb_Category.SelectedItem != null)
                        {
                            _employee.Category = ((ComboboxItem)cmb_Category.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Category = "";
                        }

                        if (cmb_Location.SelectedItem != null)
                        {
                            _employee.Location = ((ComboboxItem)cmb_Location.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Location = "";
                        }

                        if (cmb_Site.SelectedItem != null)
                        {
                            _employee.Sitte = ((ComboboxItem)cmb_Site.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.Sitte = "";
                        }

                        if (cmb_PreCountry.SelectedItem != null)
                        {
                            _employee.PreCountry = ((ComboboxItem)cmb_PreCountry.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.PreCountry = "";
                        }

                        if (cmb_PerCountry.SelectedItem != null)
                        {
                            _employee.PerCountry = ((ComboboxItem)cmb_PerCountry.SelectedItem).Text.Trim();
                        }
                        else
                        {
                            _employee.PerCountry = "";
                        }

                        //Create lists need to be passed as arguments.
                        List<TBL_Employee_Bank> _bank = GetBankDetails();
                        List<TBL_Employee_Passport> _passed = GetPassportDetails();
                        List<TBL_Employee_Visa> _visa = GetVisaDetails();

                        // The same SaveEmployee call as in Save handles the update; the object
                        // carries the existing EmployeeId.
                        bool _result = srv.SaveEmployee(_employee, _bank, _passed, _visa);
                        if (_result)
                        {
                            // Yes clears the form for a new record. No keeps the loaded record and
                            // its id in place for further edits.
                            if (MessageBox.Show("RECORD UPDATED! \n\nDo you want to add a new record?", "Employee", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("RECORD NOT UPDATED! \n\nDo you want to try again?", "Employee", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid E-mail entered.", "Invalid E-mail Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<MyFaultException> fe)
            {
                //Loact trace listner and write only in debug mode
                DranorixTraceListner _tl = DranorixTraceListner.Listener();
                // The fault is traced first, then reported through DataHelper.LogInternalError
                // and, for access faults, the access-denied message.
                DranorixTraceListner.WriteError(_tl, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
                DataHelper.LogInternalError();
                if (fe.Detail.AcessDenied)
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
                //Loact trace listner and write only in debug mode
                DranorixTraceListner _tl = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(_tl, ex.Message.ToString(), ex.StackTrace);
                DataHelper.LogInternalError();
            }

        }

        //This method to get the grid values to List
        private List<TBL_Employee_Passport> GetPassportDetails()
        {
            List<TBL_Employee_Passport> _passport = new List<TBL_Employee_Passport>();
            
            // Reads from the top and stops at the first row whose first cell is blank, which is
            // why entries are kept together above the padding rows. With entries in rows 0 to 2
            // and padding from row 3, the list gets 3 items.
            for (int i = 0; i < dgv_Pass.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Pass.Rows[i].Cells[0].Value)))
                {
                    TBL_Employee_Passport _epass = new TBL_Employee_Passport();
                    _epass.PassportNum = Convert.ToString(dgv_Pass.Rows[i].Cells[0].Value).Trim();
                    // Cell text is trimmed before ParseExact, which removes the leading space the
                    // Fill methods put before the date. A cell that does not match dd/MM/yyyy
                    // throws FormatException, caught in Save or Edit.
                    _epass.IssueDt = DateTime.ParseExact(dgv_Pass.Rows[i].Cells[1].Value.ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    _epass.ExpiryDt = DateTime.ParseExact(dgv_Pass.Rows[i].Cells[2].Value.ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    _epass.Nationality = Convert.ToString(dgv_Pass.Rows[i].Cells[3].Value).Trim();
                    // Audit names and times are set on every row, whether it is new or was loaded.
                    _epass.AddBy = frm_Login.EmpFirstName;
                    _epass.AddDt = DateTime.Now;
                    _epass.EditBy = frm_Login.EmpFirstName;
                    _epass.EditDt = DateTime.Now;

                    // Row_Id is copied only for a record loaded by BindData. An empty hidden cell,
                    // as on rows added with the Add button, converts to 0.
                    if (ActionResult == "Edit") _epass.Row_Id = Convert.ToInt32(dgv_Pass.Rows[i].Cells[4].Value);

                    _passport.Add(_epass);
                }
                else
                {
                    break;
                }
            }

            return _passport;
        }

        //This method to get the grid values to List
        private List<TBL_Employee_Visa> GetVisaDetails()
        {
            List<TBL_Employee_Visa> _Visa = new List<TBL_Employee_Visa>();

            // Same top-down read as GetPassportDetails, stopping at the first blank visa number.
            for (int i = 0; i < dgv_Visa.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Visa.Rows[i].Cells[0].Value)))
                {
                    TBL_Employee_Visa _evisa = new TBL_Employee_Visa();
                    _evisa.Visa = Convert.ToString(dgv_Visa.Rows[i].Cells[0].Value).Trim();
                    // Dates added by btn_AddVisa_Click carry a leading space from their format,
                    // which Trim removes here.
                    _evisa.IssueDt = DateTime.ParseExact(dgv_Visa.Rows[i].Cells[1].Value.ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    _evisa.ExpiryDt = DateTime.ParseExact(dgv_Visa.Rows[i].Cells[2].Value.ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    _evisa.Country = Convert.ToString(dgv_Visa.Rows[i].Cells[3].Value).Trim();
                    _evisa.AddBy = frm_Login.EmpFirstName;
                    _evisa.AddDt = DateTime.Now;
                    _evisa.EditBy = frm_Login.EmpFirstName; ;
                    _evisa.EditDt = DateTime.Now;

                    if (ActionResult == "Edit") _evisa.Row_Id = Convert.ToInt32(dgv_Visa.Rows[i].Cells[4].Value);
                    _Visa.Add(_evisa);
                }
                else
                {
                    break;
                }
            }

            return _Visa;
        }

         //This method to get the grid values to List
        private List<TBL_Employee_Bank> GetBankDetails()
        {
            List<TBL_Employee_Bank> _Bank = new List<TBL_Employee_Bank>();

            // Same top-down read, stopping at the first blank account number.
            for (int i = 0; i < dgv_Bank.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Bank.Rows[i].Cells[0].Value)))
                {
                    TBL_Employee_Bank _bank = new TBL_Employee_Bank();
                    _bank.AccountNum = Convert.ToString(dgv_Bank.Rows[i].Cells[0].Value).Trim();
                    _bank.AccountName = Convert.ToString(dgv_Bank.Rows[i].Cells[1].Value).Trim();
                    _bank.Bank = Convert.ToString(dgv_Bank.Rows[i].Cells[2].Value).Trim();
                    _bank.AddBy = frm_Login.EmpFirstName;
                    _bank.AddDt = DateTime.Now;
                    _bank.EditBy = frm_Login.EmpFirstName;
                    _bank.EditDt = DateTime.Now;

                    // The bank Row_Id is in column 3, since the bank grid has one column fewer.
                    if (ActionResult == "Edit") _bank.Row_Id = Convert.ToInt32(dgv_Bank.Rows[i].Cells[3].Value);
                    _Bank.Add(_bank);
                }
                else
                {
                    break;
                }
            }

            return _Bank;
        }

        #endregion

        #region Employee Details

        //To Validate Employee
        private bool ValidateEmployee()
        {
            // Sets error_result on failure but never clears it, so ValidateForm's reset is what
            // starts a fresh check. Called from the Leave handler, it can leave the flag set from
            // an earlier failure.
            if (string.IsNullOrWhiteSpace(txt_Employee.Text))
            {
                err_Emp.SetError(txt_Employee, "Employee is required.");
                error_result = true;
            }
            else
            {
                err_Emp.SetError(txt_Employee, "");
            }

            return error_result;
        }

        //To trigger the validation on Leave
        private void txt_Employee_Leave(object sender, EventArgs e)
        {
            // Running the check on Leave shows the error icon as soon as the user tabs away from
            // an empty box.
            ValidateEmployee();
        }

        //To Validate First Name
        private bool ValidateFirstName()
        {
            // Same pattern as ValidateEmployee, for the first name.
            if (string.IsNullOrWhiteSpace(txt_FirstName.Text))
            {
                err_Emp.SetError(txt_FirstName, "First name is required.");
                error_result = true;
            }
            else
            {
                err_Emp.SetError(txt_FirstName, "");
            }

            return error_result;
        }

        //To trigger the validation on Leave
        private void txt_FirstName_Leave(object sender, EventArgs e)
        {
            ValidateFirstName();
        }

        //To Validate Last Name
        private bool ValidateLastName()
        {
            // Same pattern again, for the last name.
            if (string.IsNullOrWhiteSpace(txt_LastName.Text))
            {
                err_Emp.SetError(txt_LastName, "Last name is required.");
                error_result = true;
            }
            else
            {
                err_Emp.SetError(txt_LastName, "");
            }

            return error_result;
        }

        //To trigger the validation on Leave
        private void txt_LastName_Leave(object sender, EventArgs e)
        {
            ValidateLastName();
        }

        //To Validate Email
        private bool ValidateEmail()
        {
            bool _eresult = false;
            Regex _regex = new Regex(@"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

            
            // An empty box is allowed and returns false, so the email is optional. The result is
            // true for an invalid address, the opposite sense to ValidateRole and
            // ValidateUserName.
            if (!string.IsNullOrWhiteSpace(txt_Email.Text))
            {
                if (!_regex.IsMatch(txt_Email.Text.Trim()))
                {
                    err_Emp.SetError(txt_Email, "Invalid E-mail entered.");
                    _eresult = true;
                }
                else
                {
                    err_Emp.SetError(txt_Email, "");
                }
            }

            return _eresult;
        }

        //To trigger the validation on Leave
        private void txt_Email_Leave(object sender, EventArgs e)
        {
            ValidateEmail();
        }

        #endregion

        #region Passport Details

        //Fields validation for passport
        private bool ValidatePassport()
        {
            // Only the passport number is required; the dates and nationality may stay at their
            // defaults. This uses its own result rather than error_result, so it has no effect on
            // Save.
            bool _result = false;
            if (string.IsNullOrWhiteSpace(txt_PassNo.Text))
            {
                err_Emp.SetError(txt_PassNo, "Passport is required.");
                _result = true;
            }
            else
            {
                err_Emp.SetError(txt_PassNo, "");
            }

            return _result;
        }

        //Method to call the add passport event
        private void btn_AddPass_Click(object sender, EventArgs e)
        {
            bool passResult;
            passResult = ValidatePassport();

            if (!passResult)
            {
                string _nationality = "";

                if (cmb_Nationality.SelectedItem != null)
                {
                    _nationality = ((ComboboxItem)cmb_Nationality.SelectedItem).Text.Trim();
                }
                else
                {
                    _nationality = "";
                }

                // Dates are written with the invariant culture, so the separator is '/', matching
                // the dd/MM/yyyy pattern GetPassportDetails parses.
                string _issueDate = string.Format(CultureInfo.InvariantCulture, "{0:dd/MM/yyyy}", dtp_PassIssueDate.Value);

                string _expDate = string.Format(CultureInfo.InvariantCulture, "{0:dd/MM/yyyy}", dtp_PassExpiryDate.Value);

                // Inserting at PassCounter places the entry right after the existing ones and
                // pushes the blank rows down, keeping all entries together at the top.
                dgv_Pass.Rows.Insert(PassCounter, new object[] { txt_PassNo.Text, 
                                                                        _issueDate, 
                                                                        _expDate, 
                                                                        _nationality});
                PassCounter++;
                ClearPassportArea();
                // The entry is only staged in the grid; it reaches the service with the employee
                // on Save or Edit.
                MessageBox.Show("Data saved successfully.", "Passport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Row 0 is selected after every add attempt. The grid always holds at least the 8
            // padding rows, so Rows[0] exists.
            dgv_Pass.ClearSelection();
            dgv_Pass.Rows[0].Selected = true;

        }

        //Work around for the bug surfaced by loading GV with existing rows before the datasource actually returns
        private void dgv_Pass_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after any data binding finishes and resets the selection to the first row, as
            // btn_AddPass_Click does.
            dgv_Pass.ClearSelection();
            dgv_Pass.Rows[0].Selected = true;
        }

        //Method to clear all fields
        private void ClearPassportArea()
        {
            txt_PassNo.Text = "";
            cmb_Nationality.SelectedIndex = -1;
            // The issue and expiry pickers go back to today, not to the blank marker; these two
            // have no clear button.
            dtp_PassIssueDate.Value = DateTime.Today;
            dtp_PassExpiryDate.Value = DateTime.Today;
        }

        //Method to call the refresh passport event
        private void btn_RefreshPass_Click(object sender, EventArgs e)
        {
            // Rebuilding with 8 blank rows discards every passport row currently in the grid,
            // whether loaded or staged.
            LoadPassportGV(8);
            ClearPassportArea();
        }

        #endregion

        #region Visa Details

        //Fields validation for Visa
        private bool ValidateVisa()
        {
            // Only the visa text is required, mirroring ValidatePassport.
            bool _result = false;
            if (string.IsNullOrWhiteSpace(txt_Visa.Text))
            {
                err_Emp.SetError(txt_Visa, "Visa is required.");
                _result = true;
            }
            else
            {
                err_Emp.SetError(txt_Visa, "");
            }

            return _result;
        }

        //Method to call the add Visa event
        private void btn_AddVisa_Click(object sender, EventArgs e)
        {
            bool VisaResult;
            VisaResult = ValidateVisa();

            if (!VisaResult)
            {
                string _country = "";

                if (cmb_Country.SelectedItem != null)
                {
                    _country = ((ComboboxItem)cmb_Country.SelectedItem).Text.Trim();
                }
                else
                {
                    _country = "";
                }

                // The space in "{0: dd/MM/yyyy}" gives the text a leading space, which
                // GetVisaDetails trims before parsing.
                string _issueDate = string.Format(CultureInfo.InvariantCulture, "{0: dd/MM/yyyy}", dtp_VisaIssueDate.Value);

                string _expDate = string.Format(CultureInfo.InvariantCulture, "{0: dd/MM/yyyy}", dtp_VisaExpiryDate.Value);

                // Inserted at VisaCounter, ahead of the blank rows, the same way as passports.
                dgv_Visa.Rows.Insert(VisaCounter, new object[] { txt_Visa.Text, 
                                                                        _issueDate, 
                                                                        _expDate, 
                                                                        _country});
                VisaCounter++;
                ClearVisaArea();
                MessageBox.Show("Data saved successfully.", "Visa", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            dgv_Visa.ClearSelection();
            dgv_Visa.Rows[0].Selected = true;

        }

        //Work around for the bug surfaced by loading GV with existing rows before the datasource actually returns
        private void dgv_Visa_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_Visa.ClearSelection();
            dgv_Visa.Rows[0].Selected = true;
        }

        //Method to clear all fields
        private void ClearVisaArea()
        {
            txt_Visa.Text = "";
            cmb_Country.SelectedIndex = -1;
            dtp_VisaIssueDate.Value = DateTime.Today;
            dtp_VisaExpiryDate.Value = DateTime.Today;
        }

        //Method to call the refresh Visa event
        private void btn_RefreshVisa_Click(object sender, EventArgs e)
        {
            LoadVisaGV(8);
            ClearVisaArea();
        }

        #endregion

        #region CPR Details

        //Fields validation for CPR
        private bool ValidateCPR()
        {
            // CPR is not a grid entry: the number and expiry date go straight into the employee
            // record on Save or Edit.
            bool _result = false;
            if (string.IsNullOrWhiteSpace(txt_CPR.Text))
            {
                err_Emp.SetError(txt_CPR, "CPR is required.");
                _result = true;
            }
            else
            {
                err_Emp.SetError(txt_CPR, "");
            }

            return _result;
        }

        //Method to call the add CPR event
        private void btn_AddCPR_Click(object sender, EventArgs e)
        {
            bool CPRResult;
            CPRResult = ValidateCPR();


            // Only the failure case has an action here; a filled CPR needs no staging.
            if (CPRResult)
            {
                MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //Method to clear CPR field
        private void ClearCPRArea()
        {
            txt_CPR.Text = "";
            // Setting the picker to today makes its ValueChanged handler show the date instead of
            // a blank.
            dtp_CPRExpiryDate.Value = DateTime.Today;
        }

        //Method to call the Refresh CPR event
        private void btn_RefreshCPR_Click(object sender, EventArgs e)
        {
            // Empties the CPR number and sets the expiry picker to today.
            ClearCPRArea();
        }

        #endregion

        #region Bank Details

        //To Validate Account Number
        private bool ValidateAccountNo()
        {
            bool _result = false;
            if (string.IsNullOrWhiteSpace(txt_AccNo.Text))
            {
                err_Emp.SetError(txt_AccNo, "Account # is required.");
                _result = true;
            }
            else
            {
                err_Emp.SetError(txt_AccNo, "");
            }

            return _result;
        }

        //To Validate Account Name
        private bool ValidateAccountName()
        {
            bool _result = false;
            if (string.IsNullOrWhiteSpace(txt_AccName.Text))
            {
                err_Emp.SetError(txt_AccName, "Account name is required.");
                _result = true;
            }
            else
            {
                err_Emp.SetError(txt_AccName, "");
            }

            return _result;
        }

        //Fields validation
        private bool ValidateBank()
        {
            bool _result = false;
            // Convert.ToString on the selected ComboboxItem gives its Text, and gives "" when
            // nothing is selected, so both cases count as missing.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Bank.SelectedItem)))
            {
                err_Emp.SetError(cmb_Bank, "Bank is required.");
                _result = true;
            }
            else
            {
                err_Emp.SetError(cmb_Bank, "");
            }

            return _result;
        }

        //Method to call the add event
        private void btn_AddBank_Click(object sender, EventArgs e)
        {
            // All three checks run before the test, so each empty field gets its own error icon.
            bool accResult = ValidateAccountNo();
            bool aNaResult = ValidateAccountName();
            bool bankResult = ValidateBank();

            if (!accResult && !aNaResult && !bankResult)
            {
                string _bank = "";

                if (cmb_Bank.SelectedItem != null)
                {
                    _bank = ((ComboboxItem)cmb_Bank.SelectedItem).Text.Trim();
                }
                else
                {
                    _bank = "";
                }

                // Inserted at BankCounter ahead of the padding rows. The hidden Row_Id3 cell stays
                // empty and reads as 0 in edit mode.
                dgv_Bank.Rows.Insert(BankCounter, new object[] {    txt_AccNo.Text, 
                                                                        txt_AccName.Text,  
                                                                        _bank});

                BankCounter++;
                ClearBankArea();
                MessageBox.Show("Data saved successfully.", "Bank", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            dgv_Bank.ClearSelection();
            dgv_Bank.Rows[0].Selected = true;

        }

        //Work around for the bug surfaced by loading GV with existing rows before the datasource actually returns
        private void dgv_Bank_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same selection reset as for the passport grid.
            dgv_Bank.ClearSelection();
            dgv_Bank.Rows[0].Selected = true;

        }

        //Method to clear all fields
        private void ClearBankArea()
        {
            txt_AccNo.Text = "";
            txt_AccName.Text = "";
            // The bank combo goes back to no selection, which ValidateBank treats as missing.
            cmb_Bank.SelectedIndex = -1;
        }

        /// <summary>
        /// Keeps PassCounter in step with removed rows, clamped at 0. With 3 filled rows, removing
        /// 11 rows leaves 0, not -8.
        /// </summary>
        private void dgv_Pass_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (PassCounter > 0)
            {
                PassCounter = Math.Max(0, PassCounter - e.RowCount);
            }
        }

        /// <summary>
        /// Same clamped decrement for VisaCounter.
        /// </summary>
        private void dgv_Visa_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (VisaCounter > 0)
            {
                VisaCounter = Math.Max(0, VisaCounter - e.RowCount);
            }
        }

        /// <summary>
        /// Same clamped decrement for BankCounter.
        /// </summary>
        private void dgv_Bank_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (BankCounter > 0)
            {
                BankCounter = Math.Max(0, BankCounter - e.RowCount);
            }
        }

        //Method to call the Refresh bank event
        private void btn_RefreshBank_Click(object sender, EventArgs e)
        {
            // Discards all bank rows in the grid and clears the entry fields.
            LoadBankGV(8);
            ClearBankArea();
        }

        #endregion

        #region Security Details

        //To refresh the data in Add mode
        private void btn_RefereshSecurity_Click(object sender, EventArgs e)
        {
            // In edit mode the user name box is disabled and keeps its value; only in add mode is
            // it cleared along with the passwords and role.
            if (string.IsNullOrEmpty(txt_EmpId.Text))
            {
                txt_UserName.Text = "";
            }

            txt_Password.Text = "";
            txt_ConfirmPassword.Text = "";
            cmb_Roles.SelectedIndex = -1;
        }

        /// <summary>
        /// Compares only when both boxes have text, leaving empty boxes to ValidatePassword. A
        /// mismatch sets error_result and selects the Security tab, index 5; a match clears the
        /// icon but not the flag. Returns error_result, which may already be true from other
        /// checks.
        /// </summary>
        public bool ComparePassword()
        {
            string _password = txt_Password.Text;
            string _confirmField = txt_ConfirmPassword.Text;
           
            if (!string.IsNullOrEmpty(_confirmField) && !string.IsNullOrEmpty(_password))
            {
                if (_password.Equals(_confirmField))
                {
                    err_Emp.SetError(txt_ConfirmPassword, "");
                }
                else
                {
                    error_result = true;
                    err_Emp.SetError(txt_ConfirmPassword, "Confirm password must be same as password.");

                    //Bring the error page on top if not already
                    tab_EmpTabControl.SelectedIndex = 5;
                    TabPage _tabPage = tab_EmpTabControl.SelectedTab;
                }
            }

            return error_result;
        }

        //To call the add security event
        private void btn_AddSecurity_Click(object sender, EventArgs e)
        {
            bool _comparePasswordResult = false;
            // These three validators return true on success, the opposite of the passport and bank
            // ones. ComparePassword runs only when both password boxes are filled.
            bool _passwordResult = ValidatePassword();
            bool _usernameResult = ValidateUserName();
            bool _roleResult = ValidateRole();
            if (_passwordResult)
            {
                _comparePasswordResult = ComparePassword();
            }

            // The message appears if any field is missing. The button stages nothing: the user
            // name, password and role are read from their boxes when Save or Edit runs.
            if (!_roleResult || !_usernameResult || !_passwordResult)
            {
                MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The role is valid when any item is selected. Index -1, set by LoadRoles and by the
        /// refresh button, means none.
        /// </summary>
        public bool ValidateRole()
        {
            //Selected index is basically for combo boxes
            if (cmb_Roles.SelectedIndex < 0)
            {
                err_Emp.SetError(cmb_Roles, "Security Role is required.");
                return false;
            }
            else
            {
                err_Emp.SetError(cmb_Roles, "");
                return true;
            }
        }

        public bool ValidateUserName()
        {
            if (string.IsNullOrEmpty(txt_UserName.Text))
            {
                err_Emp.SetError(txt_UserName, "User Name is required.");
                return false;
            }
            else
            {
                // DuplicateUsername sets its own error text and error_result for a taken name, and
                // the icon is cleared here only when it returns false. The method still returns
                // true for any non-empty name.
                if (!DuplicateUsername())
                {
                     err_Emp.SetError(txt_UserName, "");
                }

                return true;
            }
        }

        private bool ValidatePassword()
        {
            // Each box is checked separately so each gets its own icon; the result is true only
            // when both are filled.
            bool _passwordRresult = true;
            bool _confirmPasswordResult = true;

            if (string.IsNullOrEmpty(txt_Password.Text))
            {
                err_Emp.SetError(txt_Password, "Password is required.");
                _passwordRresult = false;
            }

            if (string.IsNullOrEmpty(txt_ConfirmPassword.Text))
            {
                err_Emp.SetError(txt_ConfirmPassword, "Confirm Password is required.");
                _confirmPasswordResult = false;
            }



            if (_passwordRresult)
            {
                err_Emp.SetError(txt_Password, "");
            }

            if (_confirmPasswordResult)
            {
                err_Emp.SetError(txt_ConfirmPassword, "");
            }

            if (_confirmPasswordResult && _passwordRresult)
            {
                return true;
            }

            return false;
        }

        private void cmb_Roles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are Sec_Group objects from the bound list. When the selection is cleared,
            // SelectedItem is null and the remark label is emptied.
            Sec_Group _group = (Sec_Group)cmb_Roles.SelectedItem;
            if (_group != null)
            {
                lbl_GRemark.Text = _group.GRemarks;
            }
            else
            {
                lbl_GRemark.Text = "";
            }
        }

        #endregion

        #region Helper Events

        //This handles dictates all the action for Enter key. Core handler is set to false.
        private void frm_Employee_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys first. Enter is turned into Tab to move to
            // the next control, except inside the two address boxes, where Enter starts a new
            // line.
            if (e.KeyCode == Keys.Return && !rtxt_PreAddr.Focused && !rtxt_PerAddr.Focused)
            {
                // When there is no next control, the key is left alone.
                if (GetNextControl(ActiveControl, true) != null)
                {
                    // Marking the key handled before sending Tab keeps the focused control from
                    // also acting on Enter.
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        //DOHDate
        private void dtp_DOB_ValueChanged(object sender, EventArgs e)
        {
            // Runs after every value change, including changes made in code. The FromOADate(0)
            // marker gets the blank format. Any other date gets dd/MM/yyyy, and a Right-arrow key
            // is sent so typing moves on to the next part of the date, except while the calendar
            // is open.
            dtp_DOB.Format = DateTimePickerFormat.Custom;

            if (sender != null)
            {
                // An exact type test: a subclass of DateTimePicker would skip the formatting.
                if (sender.GetType() == typeof(DateTimePicker))
                {
                    if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
                    {
                        ((DateTimePicker)sender).CustomFormat = " ";
                    }
                    else
                    {
                        ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";
                        if (!this.CalendarDOBDroppedDown)
                            SendKeys.Send("{RIGHT}");
                    }
                }
            }
        }

        //DOHDate
        private void dtp_HiredDate_ValueChanged(object sender, EventArgs e)
        {
            // Same logic as dtp_DOB_ValueChanged, gated by CalendarDOHDroppedDown.
            dtp_HiredDate.Format = DateTimePickerFormat.Custom;

            if (sender != null)
            {
                if (sender.GetType() == typeof(DateTimePicker))
                {
                    if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
                    {
                        ((DateTimePicker)sender).CustomFormat = " ";
                    }
                    else
                    {
                        ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";
                        if (!this.CalendarDOHDroppedDown)
                            SendKeys.Send("{RIGHT}");
                    }
                }
            }
        }

        //DOTDate
        private void dtp_TerminatedDate_ValueChanged(object sender, EventArgs e)
        {
            // Same logic, gated by CalendarDOTDroppedDown.
            dtp_TerminatedDate.Format = DateTimePickerFormat.Custom;

            if (sender != null)
            {
                if (sender.GetType() == typeof(DateTimePicker))
                {
                    if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
                    {
                        ((DateTimePicker)sender).CustomFormat = " ";
                    }
                    else
                    {
                        ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";
                        if (!this.CalendarDOTDroppedDown)
                            SendKeys.Send("{RIGHT}");
                    }
                }
            }
        }

        //DOCPRDate
        private void dtp_CPRExpiryDate_ValueChanged(object sender, EventArgs e)
        {
            // Same logic, gated by CalendarCPRDroppedDown.
            dtp_CPRExpiryDate.Format = DateTimePickerFormat.Custom;

            if (sender != null)
            {
                if (sender.GetType() == typeof(DateTimePicker))
                {
                    if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
                    {
                        ((DateTimePicker)sender).CustomFormat = " ";
                    }
                    else
                    {
                        ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";
                        if (!this.CalendarCPRDroppedDown)
                            SendKeys.Send("{RIGHT}");
                    }
                }
            }
        }

        //DOB
        private void dtp_DOB_GotFocus(object sender, EventArgs e)
        {
            // On focus the picker always shows dd/MM/yyyy. A blank picker, which holds the marker,
            // is given today's date so the user starts from today; any other date is written back
            // unchanged. DOBDate keeps the value put back.
            dtp_DOB.Format = DateTimePickerFormat.Custom;
            dtp_DOB.CustomFormat = "dd/MM/yyyy";
                       
            DOBDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
            {
                DOBDate = DateTime.Today;
            }
                       
            // Writing a real date here fires ValueChanged, which keeps the visible format in
            // place.
            dtp_DOB.Value = DOBDate;
        }

        //Date Hired
        private void dtp_HiredDate_GotFocus(object sender, EventArgs e)
        {
            // Same focus handling as for the date of birth, tracked in DOHDate.
            dtp_HiredDate.Format = DateTimePickerFormat.Custom;
            dtp_HiredDate.CustomFormat = "dd/MM/yyyy";

            DOHDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
            {
                DOHDate = DateTime.Today;
            }

            dtp_HiredDate.Value = DOHDate;
        }

        //DOT
        private void dtp_TerminatedDate_GotFocus(object sender, EventArgs e)
        {
            // Same focus handling, tracked in DOTDate.
            dtp_TerminatedDate.Format = DateTimePickerFormat.Custom;
            dtp_TerminatedDate.CustomFormat = "dd/MM/yyyy";

            DOTDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
            {
                DOTDate = DateTime.Today;
            }

            dtp_TerminatedDate.Value = DOTDate;
        }

        //DOCPR
        private void dtp_CPRExpiryDate_GotFocus(object sender, EventArgs e)
        {
            // Same focus handling, tracked in CPRDate.
            dtp_CPRExpiryDate.Format = DateTimePickerFormat.Custom;
            dtp_CPRExpiryDate.CustomFormat = "dd/MM/yyyy";

            CPRDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
            {
                CPRDate = DateTime.Today;
            }

            dtp_CPRExpiryDate.Value = CPRDate;
        }

        //Clear date DOB
        private void btn_ClrDOBDate_Click(object sender, EventArgs e)
        {
            // Restores the blank "no date" state, so Save and Edit store null for this date.
            dtp_DOB.Format = DateTimePickerFormat.Custom;
            dtp_DOB.CustomFormat = " ";
            dtp_DOB.Value = DateTime.FromOADate(0);
        }

        //Clear DOH date
        private void btn_ClrHiredDate_Click(object sender, EventArgs e)
        {
            // Same blank-marker reset for the hired date.
            dtp_HiredDate.Format = DateTimePickerFormat.Custom;
            dtp_HiredDate.CustomFormat = " ";
            dtp_HiredDate.Value = DateTime.FromOADate(0);
        }

        //Clear DOT dare
        private void btn_ClrTerminatedDate_Click(object sender, EventArgs e)
        {
            // Same blank-marker reset for the terminated date.
            dtp_TerminatedDate.Format = DateTimePickerFormat.Custom;
            dtp_TerminatedDate.CustomFormat = " ";
            dtp_TerminatedDate.Value = DateTime.FromOADate(0);
        }

        //Clear DOCPR date
        private void btn_ClrCPRDate_Click(object sender, EventArgs e)
        {
            // Same reset for the CPR expiry, which Save and Edit then store as null.
            dtp_CPRExpiryDate.Format = DateTimePickerFormat.Custom;
            dtp_CPRExpiryDate.CustomFormat = " ";
            dtp_CPRExpiryDate.Value = DateTime.FromOADate(0);
        }

        //For enter event we have to do 2 mehtods
        //Fist is to format the controls
        private void dtp_DOB_Enter(object sender, EventArgs e)
        {
            // Skipped while the calendar is open, so DataHelper.ResetDatePicker is not applied in
            // the middle of a calendar pick.
            if (!this.CalendarDOBDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_HiredDate_Enter(object sender, EventArgs e)
        {
            // Same gate, for the hired-date picker.
            if (!this.CalendarDOHDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_TerminatedDate_Enter(object sender, EventArgs e)
        {
            // Same gate, for the terminated-date picker.
            if (!this.CalendarDOTDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_CPRExpiryDate_Enter(object sender, EventArgs e)
        {
            // Same gate, for the CPR picker.
            if (!this.CalendarCPRDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        #endregion

        #region Form Events

        private void dtp_DOB_DropDown(object sender, EventArgs e)
        {
            // Set when the calendar opens and cleared in CloseUp, so the flag lasts exactly as
            // long as the calendar is shown.
            this.CalendarDOBDroppedDown = true;
        }

        private void dtp_DOB_CloseUp(object sender, EventArgs e)
        {
            this.CalendarDOBDroppedDown = false;
        }

        private void dtp_HiredDate_DropDown(object sender, EventArgs e)
        {
            // Same open/close tracking for the hired-date calendar.
            this.CalendarDOHDroppedDown = true;
        }

        private void dtp_HiredDate_CloseUp(object sender, EventArgs e)
        {
            this.CalendarDOHDroppedDown = false;
        }

        private void dtp_TerminatedDate_DropDown(object sender, EventArgs e)
        {
            // Same tracking for the terminated-date calendar.
            this.CalendarDOTDroppedDown = true;
        }

        private void dtp_TerminatedDate_CloseUp(object sender, EventArgs e)
        {
            this.CalendarDOTDroppedDown = false;
        }

        private void dtp_CPRExpiryDate_DropDown(object sender, EventArgs e)
        {
            // Same tracking for the CPR calendar.
            this.CalendarCPRDroppedDown = true;
        }

        private void dtp_CPRExpiryDate_CloseUp(object sender, EventArgs e)
        {
            this.CalendarCPRDroppedDown = false;
        }

        //To clear the tab
        private void frm_Employee_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing this form also closes the parent's employee search form if it is still
            // alive.
            frm_Home _parent = (frm_Home)this.Parent.Parent;
            if (_parent.frmEmpSearch != null)
            {
                if (!_parent.frmEmpSearch.IsDisposed)
                {
                    _parent.frmEmpSearch.Close();
                }
            }

            // The hosting tab page is disposed and removed from tabControl, so no empty tab is
            // left after the form closes.
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        //To clear the tab
        private void frm_Employee_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself once it is closed.
            this.Dispose();
        }
        #endregion

        #region Object Propereties

        /// <summary>
        /// Set by whoever opens the form, before it is shown. Activated and FormClosing reach the
        /// page through tabPage.
        /// </summary>
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Write-only: the control is needed only inside this form, by Activated and FormClosing.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
        #endregion
    }
}
