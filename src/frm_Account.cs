/*
 * Lets a user create or edit account records in a form hosted as a tab of the home MDI window,
 * talking to a WCF service through `srv`. `LoadData` puts the form in add mode: it blanks the
 * fields, sets each contact grid to ten empty rows and reloads the lookup lists from the service.
 * `BindData` and `BindDataGridViewWhileAdd` fill the form from an existing account and its contact
 * numbers. `AddEdit` then calls `Save` or `Edit`, chosen by whether the hidden `txt_AccId` holds
 * an id. Both run the required-field validators, which share the `error_result` flag, then the
 * service-side duplicate checks, and only then build and send a `TBL_Account` together with its
 * contacts. The opening-date picker treats `DateTime.FromOADate(0)` shown with a blank format as
 * "no date", while the CR expiry picker marks "no date" only by its blank `CustomFormat`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.TELSATOR_Service;
using System.ServiceModel;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_Account : Form
    {
        /// <summary>
        /// Account id as text. `BindData` sets it and `LoadData` clears it; the audit-trail button
        /// refuses to open while it is null or blank.
        /// </summary>
        private string _AId;
        /// <summary>
        /// Last id passed to `BindDataGridViewWhileAdd`. A null argument there reuses this value,
        /// which starts at 0.
        /// </summary>
        private int AId;
        /// <summary>
        /// Shared result of the required-field validators. Each validator can only set it to true,
        /// so it must be reset first (as `ValidateForm` and `Activated` do) before it reflects a
        /// fresh check.
        /// </summary>
        private bool error_result = false;
        /// <summary>
        /// Opening date to put back into `dtp_OpnDate` when the account type changes in edit mode.
        /// It falls back to today when the record has no opening date.
        /// </summary>
        private DateTime OpeningDate;
        /// <summary>
        /// Holds "Add" or "Edit". `cmb_AccType_SelectedIndexChanged` reads it to decide whether to
        /// keep or blank the opening date and whether a Debtor balance is forced to zero.
        /// </summary>
        private string ActionResult;
        FormTypes.FormType _frmType;
        public FormTypes.FormType frmType
        {
            get { return _frmType; }
            private set { _frmType = value; }
        }
        /// <summary>
        /// Service proxy created in `LoadData` with the user-token message behaviour attached.
        /// Every later service call on this form goes through it, so `LoadData` must run first; the
        /// constructor calls it for that reason.
        /// </summary>
        private TELSATOR_Service.TELSATORClient srv;
        private TabControl tabControl;
        private TabPage tabPage;
        /// <summary>
        /// Tab page that represents this form in the home window's tab strip. `Activated` selects
        /// it and `FormClosing` disposes it.
        /// </summary>
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }
        /// <summary>
        /// Must be set before the form is first activated, because `frm_Account_Activated`
        /// dereferences `tabControl` with no null check.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        /// <summary>
        /// `LoadData` runs right after the controls exist, before the Load event, so the service
        /// client and lookup lists are ready when the form is first shown.
        /// </summary>
        public frm_Account()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Keeps the tab strip in step with the active MDI child. It also clears any error marks
        /// and the shared error flag left from earlier validation.
        /// </summary>
        private void frm_Account_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
            error_result = false;
            err_Account.Clear();
        }

        private void frm_Account_Load(object sender, EventArgs e)
        {
            // The `GotFocus` handler is attached here rather than in the designer, and it fills
            // today's date into an empty opening-date picker.
            this.WindowState = FormWindowState.Maximized;
            dtp_OpnDate.GotFocus += new EventHandler(dtp_OpnDate_GotFocus);
            
            // Keeps the selection in line with what is typed. For example, typing an exact bank
            // name selects that item, while any other text sets `SelectedIndex` to -1, which
            // `ValidateBankName` reports as missing.
            cmb_Bank.TextChanged += (s, ev) => { cmb_Bank.SelectedIndex = cmb_Bank.FindStringExact(cmb_Bank.Text); };

            btn_ClrOpnDate.TabStop = false;
            txt_AccName.Focus();
            // The CR expiry date starts out shown as blank; `AccountSave`/`AccountEdit` read a
            // single-space format as "no expiry date".
            dtp_CRExpiryDt.Format = DateTimePickerFormat.Custom;
            dtp_CRExpiryDt.CustomFormat = @" ";
        }

        #region Default Loading

        /// <summary>
        /// Resets the form to add mode. It clears identity and audit labels, gives the three
        /// contact grids ten empty rows each, sets the balance to 0.000, blanks the opening date
        /// with the `FromOADate(0)` marker, and then reloads the type, bank, area and follow-up
        /// lists from the service. A service fault is logged and shown as an access-denied or
        /// internal error, and the form stays usable with whatever lists loaded before the failure.
        /// </summary>
        public void LoadData()
        {
            frmType = FormTypes.FormType.DISPLAY_GRID;
            txt_AccId.Clear();
            cmb_AccType.Visible = false;
            chkcmb_AcType.Visible = true;
            cmb_AccType.Enabled = true;
            cmb_Bank.Enabled = true;
            lbl_AddByName.Text = "<user>";
            lbl_EditByName.Text = "<user>";
            lbl_AddDate.Text = "<date>";
            lbl_EditDate.Text = "<date>";
            LoadPhoneData(10);
            LoadMobileData(10);
            LoadFaxData(10);
            // `ActionResult` must be "Add" before any type is selected later, so that the
            // type-change handler takes its add-mode path and blanks the date.
            txt_OpnBal.Text = "0.000";
            ActionResult = "Add";

            dtp_OpnDate.Format = DateTimePickerFormat.Custom;
            dtp_OpnDate.CustomFormat = @" ";
            // `FromOADate(0)` is the form's "no opening date" value. `AccountSave`, `AccountEdit`,
            // `ValueChanged` and `GotFocus` all compare against exactly this value.
            dtp_OpnDate.Value = DateTime.FromOADate(0);
            _AId = null;
            OpeningDate = DateTime.Today;
            // Makes sure a `ValueChanged` fired while resetting the picker is not treated as
            // coming from an open calendar.
            CalendarOpnDroppedDown = false;
            txt_AccName.Focus();
            error_result = false;
            err_Account.Clear();
            try{
                srv = new TELSATOR_Service.TELSATORClient();
                // The behaviour is added before any call on the proxy, so the lookup calls below
                // already carry it.
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                LoadAccType();
                LoadBank();
                LoadArea();
                LoadFollowups();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Opens the account search form as its own tab in the home window, or switches to its
        /// existing tab. The form's `Parent` is the MDI client area, so `Parent.Parent` is the home
        /// form. The tab page is named and keyed by "Account Search", and that key is how an open
        /// search tab is found again.
        /// </summary>
        public void Search()
        {
            string frmName = "Account Search";
            frm_Home home = (frm_Home)this.Parent.Parent;
            if (home.frmAccSearch == null || home.frmAccSearch.IsDisposed)
            {
                home.frmAccSearch = new frm_AccountSearch();
                home.frmAccSearch.Text = frmName;
                home.frmAccSearch.MdiParent = home;
                home.frmAccSearch.TabCtrl = home.tab_MainTabControl;
                TabPage pg = new TabPage();
                pg.Parent = home.tab_MainTabControl;
                pg.Text = frmName;
                pg.Name = frmName;
                pg.Show();
                home.frmAccSearch.TabPg = pg;
                home.frmAccSearch.Show();
                home.tab_MainTabControl.SelectedTab = pg;
            }
            else
            {
                // If the search form is alive but its tab was removed, nothing happens, because
                // the lookup is by tab key only.
                if (home.tab_MainTabControl.TabPages.ContainsKey(frmName))
                {
                    TabPage mypage = home.tab_MainTabControl.TabPages[home.tab_MainTabControl.TabPages.IndexOfKey(frmName)];
                    home.tab_MainTabControl.SelectedTab = mypage;
                }
            }
        }

        /// <summary>
        /// Fills both type selectors with the same `ComboboxItem` objects and leaves out `TypeId`
        /// 0. The multi-select box is used for new accounts; the single-select box is used when an
        /// existing account is shown.
        /// </summary>
        private void LoadAccType()
        {
            List<AccountType> accList = srv.GetAccountTypes().Where(m => m.TypeId != 0).ToList();
            chkcmb_AcType.Items.Clear();
            cmb_AccType.Items.Clear();
            foreach (TELSATOR_Service.AccountType s in accList)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = s.TypeName;
                item.Value = s.TypeId;
                chkcmb_AcType.Items.Add(item);
                cmb_AccType.Items.Add(item);              
            }
            // Preselects the fourth item in both boxes. This needs at least four non-zero types
            // from the service, or both calls throw for an out-of-range index.
            chkcmb_AcType.SetItemChecked(3, true);
            cmb_AccType.SelectedIndex = 3;
        }

        private void LoadBank()
        {
            List<TBL_Bank> bank = srv.GetAllBanks();
            cmb_Bank.Items.Clear();
            foreach (TBL_Bank s in bank)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = s.BankName;
                item.Value = s.BankId;
                cmb_Bank.Items.Add(item);
            }
            // Starts with no bank chosen, so a bank must be picked actively whenever the bank box
            // is enabled.
            cmb_Bank.SelectedIndex = -1;
        }

        /// <summary>
        /// Keeps active areas and, when `AreaId` is given, that one area even if it is inactive.
        /// This lets an existing account still show its current area. For example, `LoadArea(7)`
        /// with area 7 inactive still lists it, while `LoadArea()` leaves it out.
        /// </summary>
        private void LoadArea(int? AreaId = null)
        {
            List<Area> area = srv.GetArea().Where(x => x.AreaID != 0 && (x.Inactive == false || x.AreaID == AreaId)).ToList();
            cmb_Area.Items.Clear();
            foreach (Area s in area)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = s.AreaName;
                item.Value = s.AreaID;
                cmb_Area.Items.Add(item);
            }
            cmb_Area.SelectedIndex = -1;
        }

        private void LoadFollowups()
        {
            List<Employee> Fours = srv.GetAllEmployees();
            cmb_FollowUp.Items.Clear();
            foreach(Employee s in Fours)
            {
                ComboboxItem item = new ComboboxItem();
                // Names are trimmed here because `BindData` finds the follow-up employee by exact
                // text with `FindStringExact`.
                item.Text = s.EmployeeName.Trim();
                item.Value = s.EmployeeId;
                cmb_FollowUp.Items.Add(item);
            }
            cmb_FollowUp.SelectedIndex = -1;
        }

        /// <summary>
        /// Rebuilds the phone grid from a fresh two-column table with at least ten blank rows. For
        /// example, 3 gives 10 rows and 14 gives 14 rows. Clearing `DataSource` first detaches the
        /// old table. The column names "Desc" and "Phone No." are the keys used by
        /// `FillPhoneDetails` and `GetPhoneDetails`.
        /// </summary>
        private void LoadPhoneData(int rowCount)
        {
            dgv_Phone.DataSource = null;
            DataTable dt = new DataTable();
            dt.Columns.Add("Desc");
            dt.Columns.Add("Phone No.");
            rowCount = (rowCount <= 10) ? 10 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                dt.Rows.Add("","");
            }
            dgv_Phone.DataSource = dt;
        }

        /// <summary>
        /// Same as `LoadPhoneData` for the mobile grid; the column keys are "Desc" and "Mobile
        /// No.".
        /// </summary>
        private void LoadMobileData(int rowCount)
        {
            dgv_Mobile.DataSource = null;
            DataTable dt = new DataTable();
            dt.Columns.Add("Desc");
            dt.Columns.Add("Mobile No.");
            rowCount = (rowCount <= 10) ? 10 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                dt.Rows.Add("", "");
            }
            dgv_Mobile.DataSource = dt;
        }

        /// <summary>
        /// Same as `LoadPhoneData` for the fax grid; the column keys are "Desc" and "Fax No.".
        /// </summary>
        private void LoadFaxData(int rowCount)
        {
            dgv_Fax.DataSource = null;
            DataTable dt = new DataTable();
            dt.Columns.Add("Desc");
            dt.Columns.Add("Fax No.");
            rowCount = (rowCount <= 10) ? 10 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                dt.Rows.Add("", "");
            }
            dgv_Fax.DataSource = dt;
        }

        #endregion

        /// <summary>
        /// Starts a new record. If the home form has no live account form, it asks the home form to
        /// open a new account tab; otherwise it wipes this form and returns it to add mode.
        /// </summary>
        public void AddNew()
        {
            frm_Home home = (frm_Home)this.Parent.Parent;
            if (home.frmAccount == null || home.frmAccount.IsDisposed)
            {
                home.AddAccountTab();
            }
            else
            {
                DataHelper.ClearSpace(this);
                LoadData();
            }
        }

        /// <summary>
        /// Loads an existing account for editing. `li` must hold at least four display names: type,
        /// bank, area and follow-up employee, in that order. `acc` must not be null despite its
        /// default. Switching to the single-select type box and setting "Edit" comes before any
        /// type selection, so the type-change handler keeps the opening date instead of blanking
        /// it.
        /// </summary>
        public void BindData( List<string> li = null, TBL_Account acc = null)
        {
            err_Account.Clear();
            chkcmb_AcType.Visible = false;
            cmb_AccType.Visible = true;
            DataHelper.ClearSpace(this);
            TELSATOR.frm_Home home = (TELSATOR.frm_Home)this.Parent.Parent;
            home.toolStripStatusLabel.Text = "Please enter a new record and press save...";
            ActionResult = "Edit";
            txt_AccName.Text = acc.FirstName;
            txt_CRNo.Text = acc.CRNo;
            txt_CCNo.Text = acc.CCNo;
            txt_Email.Text = acc.Email;
            rtxt_Address.Text = acc.Address;
            txt_POBox.Text = acc.POBox;
            txt_OpnBal.Text = String.Format("{0:#,##0.000}", acc.OpeningBalAmount);
            rtxt_Remarks.Text = acc.Remarks;
            // Filling `txt_AccId` is what makes `AddEdit` call `Edit` instead of `Save` for this
            // record.
            txt_AccId.Text = Convert.ToString(acc.GenInfoId);
            lbl_AddByName.Text = acc.AddBy;
            lbl_AddDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", acc.AddDt);
            lbl_EditByName.Text = acc.EditBy;
            lbl_EditDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", acc.EditDt);
            txt_CPR.Text = acc.CPRNo;
            _AId = acc.GenInfoId.ToString();
            txt_VATno.Text = acc.VATNo;
            // The lists are reloaded with this account's area so an inactive area can still be
            // matched by name below.
            LoadArea(acc.AreaId);
            if ( acc.OpeningBalDt != null)
            {
                dtp_OpnDate.Format = DateTimePickerFormat.Custom;
                dtp_OpnDate.CustomFormat = @"dd/MM/yyyy";
                dtp_OpnDate.Value = (DateTime)acc.OpeningBalDt;
                // `OpeningDate` must be set before the type is selected, because the type handler
                // in edit mode writes this value back into the picker.
                OpeningDate = (DateTime)acc.OpeningBalDt;
            }
            else
            {
                dtp_OpnDate.Format = DateTimePickerFormat.Custom;
                dtp_OpnDate.CustomFormat = @" ";
                dtp_OpnDate.Value = DateTime.FromOADate(0);
                OpeningDate = DateTime.Today;
            }
            if(acc.CRExpiryDt != null)
            {
                dtp_CRExpiryDt.Format = DateTimePickerFormat.Custom;
                dtp_CRExpiryDt.CustomFormat = @"dd/MM/yyyy";
                dtp_CRExpiryDt.Value = (DateTime)acc.CRExpiryDt;
            }
            else
            {
                dtp_CRExpiryDt.Format = DateTimePickerFormat.Custom;
                // Only the format is blanked and the old `Value` is left in place; `AccountEdit`
                // decides "no date" from the format alone.
                dtp_CRExpiryDt.CustomFormat = @" ";
            }
            if(!string.IsNullOrWhiteSpace(li[0]))
            {
                // `FindStringExact` returns -1 when the name is not in the list, which leaves the
                // type unselected. Changing the index runs `cmb_AccType_SelectedIndexChanged`, and
                // that handler empties the contact grids.
                cmb_AccType.SelectedIndex =  cmb_AccType.FindStringExact(li[0]);
            }
            else
            {
                cmb_AccType.SelectedIndex = -1;
            }
            // The type and bank are fixed for an existing account. Disabling the bank box also
            // makes `ValidateBankName` skip it.
            cmb_AccType.Enabled = false;
            if (!string.IsNullOrWhiteSpace(li[1]))
            {
                cmb_Bank.SelectedIndex = cmb_Bank.FindStringExact(li[1]);
            }
            else
            {
                cmb_Bank.SelectedIndex = -1;
            }
            cmb_Bank.Enabled = false;
            if (!string.IsNullOrWhiteSpace(li[2]))
            {
                cmb_Area.SelectedIndex = cmb_Area.FindStringExact(li[2]);
            }
            else
            {
                cmb_Area.SelectedIndex = -1;
            }
            if (!string.IsNullOrWhiteSpace(li[3]))
            {
                cmb_FollowUp.SelectedIndex = cmb_FollowUp.FindStringExact(li[3]);
            }
            else
            {
                cmb_FollowUp.SelectedIndex = -1;
            }
            // Contacts are loaded last because the type selection above reset the grids to blank
            // rows. Filling them earlier would lose the numbers.
            try
            {
                var PhoneList = srv.GetAccNumbr(acc.GenInfoId);
                if (PhoneList.Count > 0)
                {
                    FillPhoneDetails(PhoneList);
                    FillMobileDetails(PhoneList);
                    FillFaxDetails(PhoneList);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }


        /// <summary>
        /// Puts the account's phone numbers into the grid, with the default number first and the
        /// rest in `Row_Id` order. The grid is sized by the count of all contact types. For
        /// example, 2 phones, 3 mobiles and 9 faxes give 14 rows, so any one type always fits.
        /// </summary>
        private void FillPhoneDetails( List<TBL_AccountContactNmbr> phnList)
        {
            int count = phnList.Count();
            LoadPhoneData(count);
            if (count != 0)
            {
                int rowCount = 0;
                // `OrderByDescending` on a bool puts `true` first, so the default number lands in
                // row 0, which `GetPhoneDetails` treats as the default again when saving.
                var msList = phnList.Where(m => m.ConatctType.Equals('P')).OrderByDescending(m => m.IsDefault).ThenBy(m => m.Row_Id);
                foreach ( TBL_AccountContactNmbr phn in msList )
                {
                    dgv_Phone.Rows[rowCount].Cells["Desc"].Value = phn.ContactDesc;
                    dgv_Phone.Rows[rowCount].Cells["Phone No."].Value = phn.ContactNmbr;
                    rowCount++;
                }
            }
        }

        /// <summary>
        /// Mobile counterpart of `FillPhoneDetails`; it picks contacts of type 'M'.
        /// </summary>
        private void FillMobileDetails(List<TBL_AccountContactNmbr> phnList)
        {
            int count = phnList.Count();
            LoadMobileData(count);
            if (count != 0)
            {
                int rowCount = 0;
                var msList = phnList.Where(m => m.ConatctType.Equals('M')).OrderByDescending(m => m.IsDefault).ThenBy(m => m.Row_Id);
                foreach (TBL_AccountContactNmbr phn in msList)
                {
                    dgv_Mobile.Rows[rowCount].Cells["Desc"].Value = phn.ContactDesc;
                    dgv_Mobile.Rows[rowCount].Cells["Mobile No."].Value = phn.ContactNmbr;
                    rowCount++;
                }
            }
        }

        /// <summary>
        /// Fax counterpart of `FillPhoneDetails`; it picks contacts of type 'F'.
        /// </summary>
        private void FillFaxDetails(List<TBL_AccountContactNmbr> phnList)
        {
            int count = phnList.Count();
            LoadFaxData(count);
            if (count != 0)
            {
                int rowCount = 0;
                var msList = phnList.Where(m => m.ConatctType.Equals('F')).OrderByDescending(m => m.IsDefault).ThenBy(m => m.Row_Id);
                foreach (TBL_AccountContactNmbr phn in msList)
                {
                    dgv_Fax.Rows[rowCount].Cells["Desc"].Value = phn.ContactDesc;
                    dgv_Fax.Rows[rowCount].Cells["Fax No."].Value = phn.ContactNmbr;
                    rowCount++;
                }

            }
        }

        /// <summary>
        /// Entry point for saving. An empty `txt_AccId` means a new record (`Save`), otherwise an
        /// update of that id (`Edit`). Only `BindData` fills `txt_AccId`, and `LoadData` clears it.
        /// </summary>
        public void AddEdit()
        {
            txt_AccName.Focus();
            if (string.IsNullOrWhiteSpace(txt_AccId.Text))
            {
                Save();
            }
            else
            {
                Edit(txt_AccId.Text.Trim());
            }
        }

        #region Save\Edit Account
        /// <summary>
        /// Resets the shared flag and error marks, then runs the three required-field checks.
        /// `error_result` ends up true if any of them fails.
        /// </summary>
        private void ValidateForm()
        {
            error_result = false;
            err_Account.Clear();
            ValidateAccountType();
            ValidateBankName();
            ValidateAccountName();
        }

        /// <summary>
        /// Asks the service once per type id and returns true if the name already exists under any
        /// of them. An empty list gives false. `id` is null for a new account and the account's own
        /// id when editing. If a call throws, the error is logged and reported, and the result so
        /// far is returned, which is false unless an earlier type had already matched.
        /// </summary>
        private bool ValidateDuplicateAccountName(string accName, List<int> accTypeIds, int? id)
        {
            bool result = false;
            try
            {
                foreach (int accTypeId in accTypeIds)
                {
                    bool res = srv.ValidateDuplicateAccountName(accName, accTypeId, id);
                    if (res == true)
                    {
                        result = true;
                    }
                }

            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
            return result;
        }

        /// <summary>
        /// Same per-type loop as `ValidateDuplicateAccountName`, asking the service whether the CPR
        /// number is already in use. It returns true on any match; on a fault it logs and returns
        /// the result collected so far.
        /// </summary>
        private bool ValidateDuplicateCPRNumber(string CPRNumber, string AccountName, int? AccId, List<int> AccountTypeIds)
        {
            bool result = false;
            try
            {
                foreach(int AccounttypeId in AccountTypeIds)
                {
                    bool res = srv.ValidateDuplicateCPRNumber(CPRNumber, AccountName, AccId, AccounttypeId);
                    if( res == true)
                    {
                        result = true;
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
            return result;
        }

        /// <summary>
        /// Single service call for the CR number, with no account type involved. Errors are logged
        /// and give false.
        /// </summary>
        private bool ValidateDuplicateCRNumber(string AccountName, string CRNumber, int? id)
        {
            bool result = false;
            try
            {
                bool res = srv.ValidateDuplicateCRNumber(AccountName, CRNumber, id);
                if (res == true)
                {
                    result = true;
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
            return result;
        }

        /// <summary>
        /// Collects the filled phone rows as contacts of type 'P'. Rows with a blank number are
        /// skipped, whatever their description. The first kept row is marked default. For example,
        /// with row 0 empty, row 1 "1234" and row 2 "5678", only row 1 is default. Empty or null
        /// cells convert to an empty string.
        /// </summary>
        private List<AccountContact> GetPhoneDetails()
        {
            bool IsDefault = true;
            List<AccountContact> pList = new List<AccountContact>();
            for (int i = 0; i < dgv_Phone.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Phone.Rows[i].Cells["Phone No."].Value)))
                {
                    AccountContact acctcnt = new AccountContact();
                    acctcnt.ContactDesc = Convert.ToString(dgv_Phone.Rows[i].Cells["Desc"].Value).Trim();
                    acctcnt.ContactNmbr = Convert.ToString(dgv_Phone.Rows[i].Cells["Phone No."].Value).Trim();
                    acctcnt.ContactType = 'P';
                    acctcnt.IsDefault = IsDefault;
                    pList.Add(acctcnt);
                    IsDefault = false;
                }
            }
            return pList;
        }

        /// <summary>
        /// Mobile counterpart of `GetPhoneDetails`; it reads "Mobile No." and tags contacts with
        /// 'M'.
        /// </summary>
        private List<AccountContact> GetMobileDetails()
        {
            bool IsDefault = true;
            List<AccountContact> pList = new List<AccountContact>();
            for (int i = 0; i < dgv_Mobile.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Mobile.Rows[i].Cells["Mobile No."].Value)))
                {
                    AccountContact acctcnt = new AccountContact();
                    acctcnt.ContactDesc = Convert.ToString(dgv_Mobile.Rows[i].Cells["Desc"].Value).Trim();
                    acctcnt.ContactNmbr = Convert.ToString(dgv_Mobile.Rows[i].Cells["Mobile No."].Value).Trim();
                    acctcnt.ContactType = 'M';
                    acctcnt.IsDefault = IsDefault;
                    pList.Add(acctcnt);
                    IsDefault = false;
                }
            }
            return pList;
        }

        /// <summary>
        /// Fax counterpart of `GetPhoneDetails`; it reads "Fax No." and tags contacts with 'F'.
        /// </summary>
        private List<AccountContact> GetFaxDetails()
        {
            bool IsDefault = true;
            List<AccountContact> pList = new List<AccountContact>();
            for (int i = 0; i < dgv_Fax.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Fax.Rows[i].Cells["Fax No."].Value).Trim()))
                {
                    AccountContact acctcnt = new AccountContact();
                    acctcnt.ContactDesc = Convert.ToString(dgv_Fax.Rows[i].Cells["Desc"].Value).Trim();
                    acctcnt.ContactNmbr = Convert.ToString(dgv_Fax.Rows[i].Cells["Fax No."].Value).Trim();
                    acctcnt.ContactType = 'F';
                    acctcnt.IsDefault = IsDefault;
                    pList.Add(acctcnt);
                    IsDefault = false;
                }
            }
            return pList;
        }

        /// <summary>
        /// Checks a new account in order and stops at the first failure with a message: required
        /// fields, duplicate name across every checked type, e-mail format, then an opening date in
        /// the future. After that, the CPR and CR duplicate checks run only for non-blank numbers,
        /// and both messages can appear. `AccountSave` runs only when every check passes. Service
        /// faults are logged and shown instead of thrown.
        /// </summary>
        public void Save()
        {
            try
            {
                ValidateForm();
                if (!error_result)
                {
                    List<int> accTypeIds = new List<int>();
                    // The types come from the multi-select box, so one save can create one account
                    // per checked type.
                    foreach (ComboboxItem item in chkcmb_AcType.CheckedItems)
                    {
                        accTypeIds.Add((int)item.Value);
                    }
                    bool result = ValidateDuplicateAccountName(txt_AccName.Text.Trim(), accTypeIds, null);
                    if (!result)
                    {
                        bool result1 = ValidateEmail();
                        if (!result1)
                        {
                            bool result2 = ValidateOpnDate();
                            if (!result2)
                            {
                                bool result4 = false;
                                bool result3 = false;
                                if(!string.IsNullOrEmpty(txt_CPR.Text.Trim())) result3 = ValidateDuplicateCPRNumber(txt_CPR.Text.Trim(), txt_AccName.Text.Trim(), null, accTypeIds);
                                if (!string.IsNullOrEmpty(txt_CRNo.Text.Trim())) result4 = ValidateDuplicateCRNumber(txt_AccName.Text.Trim(), txt_CRNo.Text.Trim(), null);
                                if (result3 || result4)
                                {
                                    if (result3)
                                    {
                                        string msg = String.Format("CPR Number({0}) already exist ", txt_CPR.Text.Trim());
                                        MessageBox.Show(msg, "Duplicate Account Name Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    if (result4)
                                    {
                                        string msg = String.Format("CR Number({0}) already exist ", txt_CRNo.Text.Trim());
                                        MessageBox.Show(msg, "Duplicate Account Name Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    // Reached only when every earlier check has passed.
                                    AccountSave();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Opening date cannot accept future date", "Opening date Error.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Invalid E-mail entered.", "Invalid E-mail Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        string msg = String.Format("Account name ({0}) already exist for the selected account type.", txt_AccName.Text.Trim());
                        MessageBox.Show(msg, "Duplicate Account Name Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Builds one `TBL_Account` from the form and calls `SaveAccount` once per checked type.
        /// Each call reuses the same object with a fresh id from `GetAccountId`. On success it
        /// offers to reset to add mode; on failure it resets only if the user declines to retry.
        /// `Convert.ToDecimal` on the balance text throws if the text cannot be parsed, and that
        /// propagates to `Save`'s handler.
        /// </summary>
        public void AccountSave()
        {
            TBL_Account acc = new TBL_Account();
            acc.FirstName = txt_AccName.Text.Trim();
            acc.CRNo = txt_CRNo.Text.Trim();
            acc.CCNo = txt_CCNo.Text.Trim();
            acc.Email = txt_Email.Text.Trim();
            acc.Address = rtxt_Address.Text.Trim();
            acc.POBox = txt_POBox.Text.Trim();
            acc.OpeningBalAmount = Convert.ToDecimal(txt_OpnBal.Text.Trim());
            acc.IsRegular = chk_Regular.Checked;
            acc.ExpiryPopup = false;
            acc.Inactive = false;
            acc.Remarks = rtxt_Remarks.Text.Trim();
            acc.CPRNo = txt_CPR.Text.Trim();
            acc.AddBy = frm_Login.EmpFirstName;
            // Created and edited stamps are both set to the same moment for a new record.
            acc.AddDt = DateTime.Now;
            acc.EditBy = frm_Login.EmpFirstName;
            acc.EditDt = DateTime.Now;
            acc.VATNo = txt_VATno.Text.Trim();
            if (dtp_OpnDate.Enabled)
            {
                // The `FromOADate(0)` marker turns into a null opening date. Any other picker
                // value is stored as chosen.
                acc.OpeningBalDt = (!dtp_OpnDate.Value.Equals(DateTime.FromOADate(0))) ? dtp_OpnDate.Value : (DateTime?)null;
            }
            // A blank CR expiry format means null, whatever `Value` still holds.
            acc.CRExpiryDt = (dtp_CRExpiryDt.CustomFormat.Equals(" ")) ? (DateTime?)null : dtp_CRExpiryDt.Value;
            if (cmb_FollowUp.SelectedItem != null)
            {
                // `Value` is the `EmployeeId` stored by `LoadFollowups`. Zero and an empty name
                // stand for "no follow-up".
                acc.FollowupEmployeeId = Convert.ToInt32((cmb_FollowUp.SelectedItem as ComboboxItem).Value);
                acc.FollowUpBy = (cmb_FollowUp.SelectedItem as ComboboxItem).Text.Trim();
            }
            else
            {
                acc.FollowupEmployeeId = 0;
                acc.FollowUpBy = "";
            }
            if (cmb_Area.SelectedItem != null)
            {
                acc.AreaId = Convert.ToInt32((cmb_Area.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                acc.AreaId = 0;
            }
            if (cmb_Bank.SelectedItem != null)
            {
                acc.BankId = Convert.ToInt32((cmb_Bank.SelectedItem as ComboboxItem).Value);
                acc.BankName = (cmb_Bank.SelectedItem as ComboboxItem).Text.Trim();
            }
            else
            {
                acc.BankId = 0;
                acc.BankName = "";
            }
            // All three kinds go into one list, with the phones, then mobiles, then faxes. Each
            // kind keeps its own default flag.
            List<AccountContact> li = new List<AccountContact>();
            var PhnList = GetPhoneDetails();
            var MobList = GetMobileDetails();
            var FaxList = GetFaxDetails();
            if (PhnList.Count() > 0)
                li.AddRange(PhnList);
            if (MobList.Count() > 0)
                li.AddRange(MobList);
            if (FaxList.Count() > 0)
                li.AddRange(FaxList);
            bool res = false;
            // The typed balance is kept aside because the loop overwrites `OpeningBalAmount` per
            // type. An item whose text is exactly "Debtor" is saved with 0, and the other types
            // get the typed amount.
            decimal? typedOpnBal = acc.OpeningBalAmount;
            foreach (ComboboxItem item in chkcmb_AcType.CheckedItems)
            {
                acc.OpeningBalAmount = item.Text == "Debtor" ? Convert.ToDecimal("0.00") : typedOpnBal;
                acc.GenInfoId = srv.GetAccountId();
                acc.TypeId = (int?)item.Value;
                acc.TypeName = item.Text;
                res = srv.SaveAccount(acc, li);
            }
            // The message reflects the result of the last `SaveAccount` call in the loop. With no
            // type checked, `res` stays false and the "not saved" prompt appears.
            if (res)
            {
                if (MessageBox.Show("RECORD SAVED!", "Account", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    DataHelper.ClearSpace(this);
                    LoadData();
                }
            }
            else
            {
                if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Account", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    DataHelper.ClearSpace(this);
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Validation for an existing account, mirroring `Save` but limited to the single type in
        /// `cmb_AccType`. It passes the account's own id so the service can leave the record itself
        /// out of the duplicate checks. A non-numeric `id` makes `Convert.ToInt32` throw, which the
        /// general catch logs.
        /// </summary>
        public void Edit(string id)
        {
            try
            {
                ValidateForm();
                if (!error_result)
                {
                    // Safe to read only because `ValidateAccountType` has already failed the form
                    // when `SelectedIndex` is -1, so `SelectedItem` is set here.
                    int accTypeId = Convert.ToInt32((cmb_AccType.SelectedItem as ComboboxItem).Value);
                    List<int> accTypeIds = new List<int>();
                    accTypeIds.Add(accTypeId);
                    bool result = ValidateDuplicateAccountName(txt_AccName.Text.Trim(), accTypeIds, Convert.ToInt32(id));
                    if (!result)
                    {
                        bool result1 = ValidateEmail();
                        if (!result1)
                        {
                            bool result2 = ValidateOpnDate();
                            if (!result2)
                            {
                                bool result4 = false;
                                bool result3 = false;
                                if (!string.IsNullOrEmpty(txt_CPR.Text.Trim())) result3 = ValidateDuplicateCPRNumber(txt_CPR.Text.Trim(), txt_AccName.Text.Trim(), Convert.ToInt32(id), accTypeIds);
                                if (!string.IsNullOrEmpty(txt_CRNo.Text.Trim())) result4 = ValidateDuplicateCRNumber(txt_AccName.Text.Trim(), txt_CRNo.Text.Trim(), Convert.ToInt32(id));
                                if (result3 || result4)
                                {
                                    if (result3)
                                    {
                                        string msg = String.Format("CPR Number({0}) already exist ", txt_CPR.Text.Trim());
                                        MessageBox.Show(msg, "Duplicate Account Name Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    if (result4)
                                    {
                                        string msg = String.Format("CR Number({0}) already exist ", txt_CRNo.Text.Trim());
                                        MessageBox.Show(msg, "Duplicate Account Name Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    AccountEdit(Convert.ToInt32(id));
                                }
                            }
                            else
                            {
                                MessageBox.Show("Opening date cannot accept future date.", "Opening Date Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Invalid E-mail entered.", "Invalid E-mail Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        string msg = String.Format("Account name ({0}) already exist for the selected account type.", txt_AccName.Text.Trim());
                        MessageBox.Show(msg, "Duplicate Account Name Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Builds an update from the form for account `id` and sends it. The audit-trail record is
        /// written first with the same values, then the account is saved. Only `SaveAccount`'s
        /// result decides which message is shown. The created-by fields, the inactive flag and the
        /// expiry popup are not filled in here.
        /// </summary>
        public void AccountEdit(int id)
        {
            TBL_Account acc = new TBL_Account();
            acc.GenInfoId = Convert.ToInt32(id);
            acc.FirstName = txt_AccName.Text.Trim();
            acc.CRNo = txt_CRNo.Text.Trim();
            acc.CCNo = txt_CCNo.Text.Trim();
            acc.Email = txt_Email.Text.Trim();
            acc.Address = rtxt_Address.Text.Trim();
            acc.POBox = txt_POBox.Text.Trim();
            acc.OpeningBalAmount = Convert.ToDecimal(txt_OpnBal.Text.Trim());
            acc.IsRegular = chk_Regular.Checked;
            acc.Remarks = rtxt_Remarks.Text.Trim();
            acc.CPRNo = txt_CPR.Text.Trim();
            acc.EditBy = frm_Login.EmpFirstName;
            acc.EditDt = DateTime.Now;
            acc.VATNo = txt_VATno.Text.Trim();
            if (dtp_OpnDate.Enabled)
            {
                acc.OpeningBalDt = (!dtp_OpnDate.Value.Equals(DateTime.FromOADate(0))) ? dtp_OpnDate.Value : (DateTime?)null;
            }
            acc.CRExpiryDt = (dtp_CRExpiryDt.CustomFormat.Equals(" ")) ? (DateTime?)null : dtp_CRExpiryDt.Value;
            if (cmb_FollowUp.SelectedItem != null)
            {
                acc.FollowupEmployeeId = Convert.ToInt32((cmb_FollowUp.SelectedItem as ComboboxItem).Value);
                acc.FollowUpBy = (cmb_FollowUp.SelectedItem as ComboboxItem).Text.Trim();
            }
            else
            {
                acc.FollowupEmployeeId = 0;
                acc.FollowUpBy = "";
            }
            if (cmb_Area.SelectedItem != null)
            {
                acc.AreaId = Convert.ToInt32((cmb_Area.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                acc.AreaId = 0;
            }
            List<AccountContact> li = new List<AccountContact>();
            var PhnList = GetPhoneDetails();
            var MobList = GetMobileDetails();
            var FaxList = GetFaxDetails();
            if (PhnList.Count() > 0)
                li.AddRange(PhnList);
            if (MobList.Count() > 0)
                li.AddRange(MobList);
            if (FaxList.Count() > 0)
                li.AddRange(FaxList);
            // The audit call comes before the update, so it runs even when the update that follows
            // fails.
            bool AuditTrialRes = srv.SaveAccountAuditTrial(acc, li);
            bool res = srv.SaveAccount(acc, li);
            if (res)
            {
                if (MessageBox.Show("RECORD UPDATED!", "Account", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    DataHelper.ClearSpace(this);
                    LoadData();
                }
            }
            else
            {
                if (MessageBox.Show("RECORD NOT UPDATED! \n\nDo you want to try again?", "Account", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    DataHelper.ClearSpace(this);
                    LoadData();
                }
            }
        }

        #endregion

        #region Validation
        /// <summary>
        /// Lets only digits, backspace (8), one '.' and one ',' into the balance, and at most three
        /// digits after the point. For example, in "12.345" the substring from the dot is ".345",
        /// length 4, so a further digit typed after the dot is blocked. With no dot, `IndexOf` is
        /// -1 and the inner length test never applies.
        /// </summary>
        private void txt_OpnBal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
            TextBox textBox = (TextBox)sender;
            if (e.KeyChar == '.' && textBox.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
            if (e.KeyChar == ',' && textBox.Text.IndexOf(',') > -1)
            {
                e.Handled = true;
            }
            // Only typing to the right of the dot is limited, and only when nothing is selected,
            // so an overwrite of a selection is still allowed.
            if (textBox.SelectionStart > textBox.Text.IndexOf('.'))
            {
                if (!char.IsControl(e.KeyChar) && textBox.SelectionLength == 0)
                {
                    if ((textBox.Text.IndexOf('.') > -1) && (textBox.Text.Substring((textBox.Text.IndexOf('.'))).Length >= 4))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fails when the bank box is enabled and either nothing is selected or the first item is
        /// selected; index 0 counts the same as no selection. A disabled bank box (non-bank types)
        /// always passes. It returns the shared flag, so the result also reflects earlier failed
        /// checks.
        /// </summary>
        private bool ValidateBankName()
        {
            if (cmb_Bank.Enabled && (cmb_Bank.SelectedIndex == 0 || cmb_Bank.SelectedIndex == -1))
            {
                err_Account.SetError(cmb_Bank, "Bank name is required.");
                error_result = true;
            }
            else
            {
                err_Account.SetError(cmb_Bank, "");
            }
            return error_result;
        }

        private void cmb_Bank_Leave(object sender, EventArgs e)
        {
            ValidateBankName();
        }

        /// <summary>
        /// Checks only the single-select type box, which `LoadAccType` preselects, so in add mode
        /// it normally passes. It returns the shared flag, like the other validators.
        /// </summary>
        private bool ValidateAccountType()
        {
            if (cmb_AccType.SelectedIndex == -1)
            {
                err_Account.SetError(cmb_Bank, "Account type is required.");
                error_result = true;
            }
            else
            {
                err_Account.SetError(cmb_Bank, "");
            }
            return error_result;
        }

        private void cmb_AccType_Leave(object sender, EventArgs e)
        {
            ValidateAccountType();
        }

        /// <summary>
        /// A name made only of spaces counts as missing.
        /// </summary>
        private bool ValidateAccountName()
        {
            if (String.IsNullOrWhiteSpace(txt_AccName.Text))
            {
                err_Account.SetError(txt_AccName, "Account name is required.");
                error_result = true;
            }
            else
            {
                err_Account.SetError(txt_AccName, "");
            }
            return error_result;
        }

        private void txt_AccName_Leave(object sender, EventArgs e)
        {
            ValidateAccountName();
        }

        private bool ValidateEmail()
        {
            bool result = false;
            Regex mReg = new Regex(@"^[a-zA-Z0-9_\-\.][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
            if (!string.IsNullOrWhiteSpace(txt_Email.Text))
            {
                if (!mReg.IsMatch(txt_Email.Text.Trim()))
                {
                    err_Account.SetError(txt_Email, "Invalid E-mail entered.");
                    result = true;
                }
                else
                {
                    err_Account.SetError(txt_Email, "");
                }
            }
            return result;
        }

        private void txt_Email_Leave(object sender, EventArgs e)
        {
            ValidateEmail();
        }

        /// <summary>
        /// Normalises the balance when focus leaves. Empty, "." or "," becomes "0.000", and
        /// anything that parses is shown with grouping and three decimals. For example, "1234.5"
        /// becomes "1,234.500". Text that cannot be parsed is left as typed.
        /// </summary>
        private void txt_OpnBal_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_OpnBal.Text) || txt_OpnBal.Text.Trim() == "." || txt_OpnBal.Text.Trim() == ",")
            {
                txt_OpnBal.Text = "0.000";
            }
            try
            {
                decimal val = Convert.ToDecimal(txt_OpnBal.Text.Trim());
                txt_OpnBal.Text = String.Format("{0:#,##0.000}", val);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the enabled picker's value is later than today's midnight. The "no
        /// date" marker is far in the past, so an empty date always passes. The error mark is
        /// placed on the clear button next to the picker.
        /// </summary>
        private bool ValidateOpnDate()
        {
            bool result = false;
            if (dtp_OpnDate.Enabled)
            {
                DateTime CurDate = DateTime.Today;
                DateTime OpnDate = dtp_OpnDate.Value;
                if (OpnDate > CurDate)
                {
                    err_Account.SetError(btn_ClrOpnDate, "Opening date cannot accept future date.");
                    result = true;
                }
                else
                {
                    err_Account.SetError(btn_ClrOpnDate, "");
                }
            }
            return result;
        }

        private void dtp_OpnDate_Leave(object sender, EventArgs e)
        {
            ValidateOpnDate();
        }
        #endregion

        /// <summary>
        /// Turns every typed character in the address to upper case, matching the upper-case casing
        /// set on the other text fields.
        /// </summary>
        private void rtxt_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Drives keyboard entry through the grids. Finishing a number cell (column 1) jumps to the
        /// first mobile cell. Finishing a description (column 0) moves to the number cell of the
        /// same row. Any error from moving the current cell is ignored.
        /// </summary>
        private void dgv_Phone_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    dgv_Phone.ClearSelection();
                    dgv_Mobile.CurrentCell = dgv_Mobile[0, 0];
                    dgv_Mobile.Focus();
                }
                else
                {
                    dgv_Phone.CurrentCell = dgv_Phone[1, e.RowIndex];
                    dgv_Phone.Focus();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same flow for the mobile grid. After a number it moves on to the first fax cell.
        /// </summary>
        private void dgv_Mobile_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    dgv_Mobile.ClearSelection();
                    dgv_Fax.CurrentCell = dgv_Fax[0, 0];
                    dgv_Fax.Focus();
                }
                else
                {
                    dgv_Mobile.CurrentCell = dgv_Mobile[1, e.RowIndex];
                    dgv_Mobile.Focus();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// End of the grid chain. After a fax number, focus moves on to the account type box.
        /// </summary>
        private void dgv_Fax_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 1)
                {
                    dgv_Fax.ClearSelection();
                    cmb_AccType.Focus();
                }
                else
                {
                    dgv_Fax.CurrentCell = dgv_Fax[1, e.RowIndex];
                    dgv_Fax.Focus();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Clears the highlighted cell each time a fresh table is bound. The three grids are
        /// rebound on every reset and type change.
        /// </summary>
        private void dgv_Phone_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_Phone.ClearSelection();
        }

        private void dgv_Mobile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_Mobile.ClearSelection();
        }

        private void dgv_Fax_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_Fax.ClearSelection();
        }

        /// <summary>
        /// Keeps the display in step with the value. The `FromOADate(0)` marker shows as blank, and
        /// any real date shows as dd/MM/yyyy. When the calendar is not open, it also sends a Right
        /// arrow key to the focused control. The sender must be a plain `DateTimePicker`; other
        /// senders only get the format reset.
        /// </summary>
        private void dtp_OpnDate_ValueChanged(object sender, EventArgs e)
        {
            dtp_OpnDate.Format = DateTimePickerFormat.Custom;
            if (sender != null)
            {
                if (sender.GetType() == typeof(DateTimePicker))
                {
                    if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
                    {
                        ((DateTimePicker)sender).CustomFormat = @" ";
                    }
                    else
                    {
                        ((DateTimePicker)sender).CustomFormat = @"dd/MM/yyyy";
                        if (!CalendarOpnDroppedDown)
                            SendKeys.Send("{RIGHT}");
                    }
                }
            }
        }

        /// <summary>
        /// When the picker gets focus it becomes visible, and an empty picker is filled with
        /// today's date. For example, focusing a blank picker sets `OpeningDate` and `Value` to
        /// today, which raises `ValueChanged` with a real date.
        /// </summary>
        private void dtp_OpnDate_GotFocus(object sender, EventArgs e)
        {
            dtp_OpnDate.Format = DateTimePickerFormat.Custom;
            dtp_OpnDate.CustomFormat = @"dd/MM/yyyy";
            OpeningDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0)))
            {
                OpeningDate = DateTime.Today;
            }
            dtp_OpnDate.Value = OpeningDate;
        }

        /// <summary>
        /// Resets to the "no date" marker. The resulting `ValueChanged` keeps the format blank.
        /// </summary>
        private void btn_ClrOpnDate_Click(object sender, EventArgs e)
        {
            dtp_OpnDate.Format = DateTimePickerFormat.Custom;
            dtp_OpnDate.CustomFormat = @" ";
            dtp_OpnDate.Value = DateTime.FromOADate(0);
        }

        private void dtp_OpnDate_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True while the opening-date calendar is open, set by `DropDown` and cleared by
        /// `CloseUp`. `ValueChanged` and the type handler skip sending the Right arrow key while it
        /// is true.
        /// </summary>
        bool CalendarOpnDroppedDown;
        private void dtp_OpnDate_DropDown(object sender, EventArgs e)
        {
            CalendarOpnDroppedDown = true;
        }

        private void dtp_OpnDate_CloseUp(object sender, EventArgs e)
        {
            CalendarOpnDroppedDown = false;
        }

        /// <summary>
        /// Enter acts like Tab, moving focus to the next control, everywhere except the address and
        /// remarks boxes, where Enter still starts a new line.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (!rtxt_Address.Focused && !rtxt_Remarks.Focused)
                {
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Closing this form also closes a live search form held by the home window. It then
        /// disposes and removes this form's tab page. `tabPage` and `tabControl` must have been
        /// set, or this throws.
        /// </summary>
        private void frm_Account_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm_Home home = (frm_Home)this.Parent.Parent;
            if (home.frmAccSearch != null)
            {
                if (!home.frmAccSearch.IsDisposed)
                {
                    home.frmAccSearch.Close();
                }
            }
            tabPage.Dispose();
            tabControl.TabPages.Remove(this.TabPg);
        }

        private void frm_Account_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Only closing the calendar makes the CR expiry date show, and so count as set. Until then
        /// `AccountSave`/`AccountEdit` keep reading it as null.
        /// </summary>
        private void dtp_CRExpiryDt_CloseUp(object sender, EventArgs e)
        {
            dtp_CRExpiryDt.CustomFormat = @"dd/MM/yyyy";
        }

        /// <summary>
        /// Clears only the format. The old `Value` stays in the picker but is ignored when saving.
        /// </summary>
        private void btn_ClrCrExpiryDt_Click(object sender, EventArgs e)
        {
            dtp_CRExpiryDt.Format = DateTimePickerFormat.Custom;
            dtp_CRExpiryDt.CustomFormat = @" ";
        }

        /// <summary>
        /// Opens a new search form modally and replaces any one the home form held. It calls its
        /// public `GetActiveFormName` by reflection with "Account" and 497, then loads the chosen
        /// account. With no choice made, it reloads the account last shown through `AId`.
        /// </summary>
        private void btn_SearchAccounts_Click(object sender, EventArgs e)
        {
            err_Account.Clear();
            frm_Home home = (frm_Home)this.Parent.Parent;
            home.frmAccSearch = new frm_AccountSearch();
            Type type = home.frmAccSearch.GetType();
            var methodInfoService = type.GetMethod("GetActiveFormName");
            methodInfoService.Invoke(home.frmAccSearch, new object[] { "Account", 497 });
            home.frmAccSearch.ShowDialog();
            if (home.frmAccSearch.acc != null)
            {
                BindDataGridViewWhileAdd(home.frmAccSearch.acc.GenInfoId );
            }
            else
            {
                BindDataGridViewWhileAdd( null);
            }
        }

        /// <summary>
        /// Copies an existing account's details into the form without leaving add mode.
        /// `ActionResult`, `txt_AccId` and `_AId` are left untouched, so `AddEdit` behaves as it
        /// did before this call. A null `AccId` reuses the previous `AId`. If the service returns
        /// no account, the form is left unchanged and no contacts are loaded.
        /// </summary>
        public void BindDataGridViewWhileAdd(int? AccId)
        {
            AId = AccId ?? AId;
            var FwItems = srv.GetAccountById(AId);
            if (FwItems != null)
            {
                cmb_AccType.Visible = true;
                chkcmb_AcType.Visible = false;
                txt_AccName.Text = FwItems.FirstName;
                txt_CRNo.Text = FwItems.CRNo;
                txt_CCNo.Text = FwItems.CCNo;
                rtxt_Address.Text = FwItems.Address;
                txt_POBox.Text = FwItems.POBox;
                txt_Email.Text = FwItems.Email;
                txt_OpnBal.Text = String.Format("{0:#,##0.000}", FwItems.OpeningBalAmount);
                rtxt_Remarks.Text = FwItems.Remarks;
                lbl_AddByName.Text = FwItems.AddBy;
                lbl_AddDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", FwItems.AddDt);
                lbl_EditByName.Text = FwItems.EditBy;
                lbl_EditDate.Text = string.Format("{0: dd-MMM-yyyy HH:mm:ss}", FwItems.EditDt);
                txt_CPR.Text = FwItems.CPRNo;
                // The type is selected before the opening date is shown: in add mode its change
                // handler blanks the date.
                if (!string.IsNullOrWhiteSpace(FwItems.TypeName))
                {
                    cmb_AccType.SelectedIndex = cmb_AccType.FindStringExact(FwItems.TypeName);
                }
                else
                {
                    cmb_AccType.SelectedIndex = -1;
                }
                if (FwItems.OpeningBalDt != null)
                {
                    dtp_OpnDate.Format = DateTimePickerFormat.Custom;
                    dtp_OpnDate.CustomFormat = @"dd/MM/yyyy";
                    dtp_OpnDate.Value = (DateTime)FwItems.OpeningBalDt;
                    OpeningDate = (DateTime)FwItems.OpeningBalDt;
                }
                else
                {
                    dtp_OpnDate.Format = DateTimePickerFormat.Custom;
                    dtp_OpnDate.CustomFormat = @" ";
                    dtp_OpnDate.Value = DateTime.FromOADate(0);
                    OpeningDate = DateTime.Today;
                }
                if (FwItems.CRExpiryDt != null)
                {
                    dtp_CRExpiryDt.Format = DateTimePickerFormat.Custom;
                    dtp_CRExpiryDt.CustomFormat = @"dd/MM/yyyy";
                    dtp_CRExpiryDt.Value = (DateTime)FwItems.CRExpiryDt;
                }
                else
                {
                    dtp_CRExpiryDt.Format = DateTimePickerFormat.Custom;
                    dtp_CRExpiryDt.CustomFormat = @" ";
                }
                // Assigning the same index again raises no `SelectedIndexChanged`, so the date set
                // just above survives. The event fires only if the index really changes.
                if (!string.IsNullOrWhiteSpace(FwItems.TypeName))
                {
                    cmb_AccType.SelectedIndex = cmb_AccType.FindStringExact(FwItems.TypeName);
                }
                else
                {
                    cmb_AccType.SelectedIndex = -1;
                }
                if (!string.IsNullOrWhiteSpace(FwItems.AreaName))
                {
                    cmb_Area.SelectedIndex = cmb_Area.FindStringExact(FwItems.AreaName);
                }
                else
                {
                    cmb_Area.SelectedIndex = -1;
                }
                if (!string.IsNullOrWhiteSpace(FwItems.FollowUpBy))
                {
                    cmb_FollowUp.SelectedIndex = cmb_FollowUp.FindStringExact(FwItems.FollowUpBy);
                }
                else
                {
                    cmb_FollowUp.SelectedIndex = -1;
                }
            }
            // Contacts are filled last because the earlier type selection reset the grids.
            try
            {
                if (FwItems != null)
                {
                    var PhoneList = srv.GetAccNumbr(FwItems.GenInfoId);
                    if (PhoneList.Count > 0)
                    {
                        FillPhoneDetails(PhoneList);
                        FillMobileDetails(PhoneList);
                        FillFaxDetails(PhoneList);
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }



        #region Audit Trial
        /// <summary>
        /// Opens the audit trail for the account loaded by `BindData`. Without a loaded id it only
        /// shows a hint.
        /// </summary>
        private void btn_AccountAuditTrial(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_AId))
                {
                    MessageBox.Show("Please select Account for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                frm_AccountAditTrial frminstance = new frm_AccountAditTrial();
                frminstance.BindReceiptAuditTable(_AId);
                frminstance.ShowDialog();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> FaultEx)
            {
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, FaultEx.Detail.ErrorMessage, FaultEx.Detail.StackTraceMessage);
                if (FaultEx.Detail.AcessDenied)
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
                var listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
        #endregion

        /// <summary>
        /// Reacts to the single-select type box. The item's text comes from
        /// `ComboboxItem.ToString`. "BANK" enables the bank box and makes its label bold. "DEBTOR"
        /// in edit mode forces the balance to 0.000 and locks it. In edit mode the opening date is
        /// restored from `OpeningDate` unless it holds the marker; in add mode it is blanked. In
        /// every mode all three contact grids go back to ten empty rows.
        /// </summary>
        private void cmb_AccType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmb_AccType.SelectedItem).ToUpper() == "BANK")
            {
                cmb_Bank.Enabled = true;
                lbl_Bank.Font = new Font(lbl_Bank.Font, FontStyle.Bold);
            }
            else
            {
                cmb_Bank.Enabled = false;
                lbl_Bank.Font = new Font(lbl_Bank.Font, FontStyle.Regular);
            }
            // The balance field is locked only in edit mode. On a new save, `AccountSave` zeroes
            // the amount for an item named "Debtor" instead.
            if (Convert.ToString(cmb_AccType.SelectedItem).ToUpper() == "DEBTOR" && ActionResult == "Edit")
            {
                txt_OpnBal.Text = "0.000";
                txt_OpnBal.Enabled = false;
            }
            else
                txt_OpnBal.Enabled = true;
            if (ActionResult == "Edit")
            {
                if (dtp_OpnDate.Value.Equals(DateTime.FromOADate(0)))
                {
                    dtp_OpnDate.Format = DateTimePickerFormat.Custom;
                    dtp_OpnDate.CustomFormat = @" ";
                    dtp_OpnDate.Value = DateTime.FromOADate(0);
                }
                else
                {
                    dtp_OpnDate.Format = DateTimePickerFormat.Custom;
                    dtp_OpnDate.CustomFormat = @"dd/MM/yyyy";
                    dtp_OpnDate.Value = OpeningDate;
                    if (!CalendarOpnDroppedDown)
                        SendKeys.Send("{RIGHT}");
                }
            }
            else
            {
                dtp_OpnDate.Format = DateTimePickerFormat.Custom;
                dtp_OpnDate.CustomFormat = @" ";
                dtp_OpnDate.Value = DateTime.FromOADate(0);
            }
            LoadPhoneData(10);
            LoadMobileData(10);
            LoadFaxData(10);
        }

        /// <summary>
        /// Reacts to checking or unchecking in the multi-select type box. Only the first item
        /// (index 0) toggles the bank box. Any check change blanks the opening date and empties all
        /// three contact grids.
        /// </summary>
        private void chkcmb_AcType_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if(e.Index == 0 && e.NewValue == CheckState.Checked)
            {
                cmb_Bank.Enabled = true;
                lbl_Bank.Font = new Font(lbl_Bank.Font, FontStyle.Bold);

            }
            if (e.Index == 0 && e.NewValue == CheckState.Unchecked)
            {
                cmb_Bank.Enabled = false;
            }
            dtp_OpnDate.Format = DateTimePickerFormat.Custom;
            dtp_OpnDate.CustomFormat = @" ";
            dtp_OpnDate.Value = DateTime.FromOADate(0);
            LoadPhoneData(10);
            LoadMobileData(10);
            LoadFaxData(10);
        }

        /// <summary>
        /// Lookup entry shared by every combo on the form. `Value` holds the id, boxed, which is
        /// unboxed in `Save`/`AccountSave` and converted in the follow-up and area code.
        /// </summary>
        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            /// <summary>
            /// Returning `Text` makes the combo boxes display the name and lets `FindStringExact`
            /// and the type handler compare against it.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
