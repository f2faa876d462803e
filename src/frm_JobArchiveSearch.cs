/*
 * Searches archived jobs. The constructor fills the filter combos from fixed lists and from
 * TELSATOR service calls, and Load then restores the last used filters from JOBSEARCH.xml. A
 * search copies the controls into the filter fields, sends them to the service as an ordered
 * string list, binds the returned DataTable to dgv_Jobs through a BindingSource, and writes the
 * filters back to JOBSEARCH.xml. Picking a row with a double-click or Enter loads that job through
 * the service, then either hands it to the Job tab of the hosting frm_Home or closes this form
 * with Job and liItems set. Export, preview and email work on a separate grid copy built by
 * CreateNewDGV, and GetActiveFormName, TabPg and TabCtrl must be set after construction and before
 * Load or Activated run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using System.Linq;
using GridViewExtensions.GridFilterFactories;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Data;
using TELSATOR.Exceptions;
using System.IO;

namespace TELSATOR
{
    public partial class frm_JobArchiveSearch : Form
    {
        /// <summary>
        /// Set by a row pick to the job that SelectJob returns for that row's JobId. It is public
        /// and still holds the picked job after the form closes in the Invoice and JobSearch modes.
        /// </summary>
        public TBL_Job Job;
        /// <summary>
        /// Binding layer between dgv_Jobs and each search result. LoadData binds it to the grid
        /// once, and every search only swaps its DataSource. CreateNewDGV reads the table back
        /// through it.
        /// </summary>
        BindingSource _source;
        /// <summary>
        /// Service client created in LoadData with ClientMessageBehaviour attached. All lookups,
        /// the search and SelectJob go through it, and it stays null if its construction throws.
        /// </summary>
        TELSATORClient srv;
        /// <summary>
        /// Serializer for JobSearch, built once in LoadData and shared by LoadXMLData (read) and
        /// GenerateXML (write).
        /// </summary>
        XmlSerializer xsr;
        /// <summary>
        /// Host tab control and the page showing this form, supplied through TabCtrl and TabPg.
        /// Activated selects the page and FormClosing removes it, and both ignore errors when these
        /// are unset.
        /// </summary>
        TabControl tabControl;
        TabPage tabPage;
        /// <summary>
        /// Six display strings of the picked row in a fixed order: customer, cargo type, storage
        /// location, origin, destination, invoice-to. This is the order BindData receives them in.
        /// </summary>
        public List<string> liItems;
        /// <summary>
        /// Grid height applied in Load. LoadData sets 384, and GetActiveFormName can replace it
        /// before Load runs.
        /// </summary>
        int GridViewHeight;
        /// <summary>
        /// Row count of the last search, reset to 0 before each call and left at 0 if the call
        /// fails. It gates the export and preview buttons, the column widths in DataBindingComplete
        /// and the copy in CreateNewDGV.
        /// </summary>
        int DGVRowCount;
        /// <summary>
        /// Mode set through GetActiveFormName. "Invoice" locks the invoice filters in Load, and
        /// both "Invoice" and "JobSearch" make a row pick close the form. "" is the LoadData
        /// default and hides the not-proforma box.
        /// </summary>
        string FormName;
        /// <summary>
        /// Text filters captured in btn_Search_Click; GenerateXML saves these field values rather
        /// than the text boxes, so unsearched edits are not saved.
        /// </summary>
        string JobRef;
        string InvRef;
        string DocNumber;
        /// <summary>
        /// Date bounds as short date text in the current culture. When a date filter is off, both
        /// of its bounds hold the short date of 1 January 1900.
        /// </summary>
        string StartJobDate;
        string EndJobDate;
        string StartJobAddDate;
        string EndJobAddDate;
        string StartJobEditDate;
        string EndJobEditDate;
        /// <summary>
        /// Selected combo Values as ints. They are 0 when nothing is selected, which for the fixed
        /// lists is also the Value of the blank first entry.
        /// </summary>
        int CustomerId;
        int CargoTypeId;
        int JobTypeId;
        int StorageLocId;
        int OriginId;
        /// <summary>
        /// 1 when the inactive-job box is checked, else 0.
        /// </summary>
        int Inact;
        int ImExID;
        int ImExTypeID;
        int ImExTypeModeID;
        /// <summary>
        /// Text, not Value, of the chosen job location item; "" when nothing is chosen.
        /// </summary>
        string JobLocation;
        /// <summary>
        /// Encoded invoice filter set in btn_Search_Click: 0 not invoiced only, 1 invoiced only, 2
        /// neither box, 3 both boxes, 4 not-proforma.
        /// </summary>
        int Invoiced;
        /// <summary>
        /// 0 active invoices only, 1 on hold only, 2 both or neither. It keeps its previous value
        /// when Invoiced is 4.
        /// </summary>
        int InvHold;
        /// <summary>
        /// Row limit sent with the search. It is 100 by default and whenever txt_TopN does not
        /// parse as an int.
        /// </summary>
        int TopN;

        private CheckBox chk_NotProformaInv;
        private ComboBox cmb_JobLocation;
        private Label lblJobLocation;
        private Button btn_Preview;
        private ComboBox cmb_Cust;
        private ComboBox cmb_StrgLoc;
        public DataGridView dgv_Jobs;
        private Button btn_ExpToExcl;
        private Button btn_Close;
        private GroupBox grp_JobEditDate;
        private DateTimePicker dtp_To3;
        private DateTimePicker dtp_From3;
        private CheckBox chk_JobEditDate;
        private GroupBox grp_JobAddDate;
        private DateTimePicker dtp_To2;
        private DateTimePicker dtp_From2;
        private CheckBox chk_JobAddDate;
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private DateTimePicker dtp_From1;
        private Label lbl_GetTop;
        private Label lbl_ToDate1;
        private DateTimePicker dtp_To1;
        private CheckBox chk_InvHld;
        private CheckBox chk_NotInv;
        private CheckBox chk_InvAct;
        private Label lbl_FromDate;
        private CheckBox chk_Inv;
        private Button btn_Search;
        private ComboBox cmb_Mode;
        private Label lbl_Mode;
        private ComboBox cmb_ArvFrom;
        private Label lbl_ArvFrom;
        private ComboBox cmb_Type;
        private Label lbl_Type;
        private ComboBox cmb_CargoType;
        private Label lbl_CargoType;
        private ComboBox cmb_ImpExp;
        private GroupBox grp_JobSearch;
        private Label lbl_ImpExp;
        private ComboBox cmb_JobType;
        private Label lbl_JobType;
        private TextBox txt_ImpDocNo;
        private TextBox txt_InvRef;
        private TextBox txt_JobRef;
        private Label lbl_ImpDocNo;
        private Label lbl_StrgLoc;
        private Label lbl_InvRef;
        private Label lbl_Cust;
        private Label lbl_JobRef;
        private CheckBox chk_InactiveJob;
        private CheckBox chk_ActiveJob;
        private GroupBox grp_JobDate;
        private CheckBox chk_JobDate;
        private Label lbl_NumOfRows;
        /// <summary>
        /// Filter extender over dgv_Jobs; LoadData switches its default factory to distinct-value
        /// filters.
        /// </summary>
        private GridViewExtensions.DataGridFilterExtender _extender;
        private Panel pnl_RowNo;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to SEARCH by LoadData and not changed elsewhere in this class.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
        public TabPage TabPg { get => tabPage; set => tabPage = value; }
        /// <summary>
        /// Write-only; the host passes its tab control in here so Activated and FormClosing can
        /// reach it.
        /// </summary>
        public TabControl TabCtrl { set => tabControl = value; }

        /// <summary>
        /// LoadData runs here, before any caller can call GetActiveFormName. The caller's FormName
        /// and height therefore take effect only in Load.
        /// </summary>
        public frm_JobArchiveSearch()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Brings this form's tab page to the front whenever the form is activated. With no TabCtrl
        /// set, the resulting NullReferenceException is swallowed.
        /// </summary>
        private void frm_JobArchiveSearch_Activated(object sender, EventArgs e)
        {
            try
            {
                tabControl.SelectedTab = tabPage;
            }
            catch { }
        }

        /// <summary>
        /// Runs after construction and after any GetActiveFormName call, so it applies the caller's
        /// height and mode. The mode rules come after LoadXMLData and therefore override any check
        /// boxes restored from the file.
        /// </summary>
        private void frm_JobArchiveSearch_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            // Resets the cursor while the pointer is inside the close button's bounds on the form.
            MouseMove += (s, a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };

            #region Char Seq.
            // Each editable combo turns typed text to upper case. The caret is saved and restored
            // because assigning Text moves it. FindStringExact, which ignores case, then selects
            // the fully matching item or sets -1, so partial text never counts as a selection.
            cmb_Cust.TextChanged += (s, ev) =>
            {
                int starSelectionStart = cmb_Cust.SelectionStart;
                cmb_Cust.Text = cmb_Cust.Text.ToUpper();
                cmb_Cust.SelectionStart = starSelectionStart;
                cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text);
            };

            cmb_StrgLoc.TextChanged += (s, ev) =>
            {
                int starSelectionStart = cmb_StrgLoc.SelectionStart;
                cmb_StrgLoc.Text = cmb_StrgLoc.Text.ToUpper();
                cmb_StrgLoc.SelectionStart = starSelectionStart;
                cmb_StrgLoc.SelectedIndex = cmb_StrgLoc.FindStringExact(cmb_StrgLoc.Text);
            };

            cmb_ArvFrom.TextChanged += (s, ev) =>
            {
                int starSelectionStart = cmb_ArvFrom.SelectionStart;
                cmb_ArvFrom.Text = cmb_ArvFrom.Text.ToUpper();
                cmb_ArvFrom.SelectionStart = starSelectionStart;
                cmb_ArvFrom.SelectedIndex = cmb_ArvFrom.FindStringExact(cmb_ArvFrom.Text);
            };
            #endregion

            // Export and preview stay off until a search returns rows; btn_Search_Click re-enables
            // them.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            dgv_Jobs.Height = GridViewHeight;

            // This must follow LoadData's combo filling, because saved ids are matched against the
            // items already in each combo.
            LoadXMLData();

            // Invoice mode forces a not-invoiced, not-proforma search. Every job and invoice
            // status box is cleared and locked, whatever JOBSEARCH.xml held.
            if (FormName == "Invoice")
            {
                chk_ActiveJob.Checked = false;
                chk_ActiveJob.Enabled = false;
                chk_InactiveJob.Checked = false;
                chk_InactiveJob.Enabled = false;
                chk_Inv.Checked = false;
                chk_Inv.Enabled = false;
                chk_InvAct.Checked = false;
                chk_InvAct.Enabled = false;
                chk_InvHld.Checked = false;
                chk_InvHld.Enabled = false;
                chk_NotInv.Checked = true;
                chk_NotInv.Enabled = false;
                chk_NotProformaInv.Checked = true;
                chk_NotProformaInv.Enabled = false;
            }

            // With no mode set, the not-proforma filter is cleared and hidden, so btn_Search_Click
            // always takes the Invoiced/InvHold branches.
            if (FormName == "")
            {
                chk_NotProformaInv.Checked = false;
                chk_NotProformaInv.Visible = false;
            }

            txt_JobRef.Focus();
        }

        /// <summary>
        /// Restores the last saved filters from JOBSEARCH.xml in the working directory. One try
        /// covers the whole method, so a missing file, bad XML or an unparseable date stops the
        /// restore at that point. The remaining controls are left as LoadData set them, with no
        /// message.
        /// </summary>
        private void LoadXMLData()
        {
            try
            {
                JobSearch jobsearch = null;
                using (var rd = File.OpenRead("JOBSEARCH.xml"))
                    jobsearch = xsr.Deserialize(rd) as JobSearch;

                if (jobsearch != null)
                {
                    txt_TopN.Text = jobsearch.topN;

                    // Empty strings keep the picker's current value. Non-empty ones are parsed in
                    // the current culture, matching the ToShortDateString text that GenerateXML
                    // writes as long as the culture is unchanged.
                    if (!string.IsNullOrEmpty(jobsearch.dtpJobSDate))
                    {
                        dtp_From1.Value = Convert.ToDateTime(jobsearch.dtpJobSDate);
                    }

                    if (!string.IsNullOrEmpty(jobsearch.dtpJobEDate))
                    {
                        dtp_To1.Value = Convert.ToDateTime(jobsearch.dtpJobEDate);
                    }

                    if (!string.IsNullOrEmpty(jobsearch.dtpJobASDate))
                    {
                        dtp_From2.Value = Convert.ToDateTime(jobsearch.dtpJobASDate);
                    }

                    if (!string.IsNullOrEmpty(jobsearch.dtpJobAEDate))
                    {
                        dtp_To2.Value = Convert.ToDateTime(jobsearch.dtpJobAEDate);
                    }

                    if (!string.IsNullOrEmpty(jobsearch.dtpJobESDate))
                    {
                        dtp_From3.Value = Convert.ToDateTime(jobsearch.dtpJobESDate);
                    }

                    if (!string.IsNullOrEmpty(jobsearch.dtpJobEEDate))
                    {
                        dtp_To3.Value = Convert.ToDateTime(jobsearch.dtpJobEEDate);
                    }

                    // These three only ever tick their box; "false" leaves the existing state as
                    // it is.
                    if (jobsearch.chkJobDate == "true")
                    {
                        chk_JobDate.Checked = true;
                    }

                    if (jobsearch.chkJobADate == "true")
                    {
                        chk_JobAddDate.Checked = true;
                    }

                    if (jobsearch.chkJobEDate == "true")
                    {
                        chk_JobEditDate.Checked = true;
                    }

                    // Unlike the date boxes, the two job status boxes are set both ways from the
                    // file.
                    if (jobsearch.activeJob == "true")
                    {
                        chk_ActiveJob.Checked = true;
                    }
                    else
                    {
                        chk_ActiveJob.Checked = false;
                    }

                    if (jobsearch.inActiveJob == "true")
                    {
                        chk_InactiveJob.Checked = true;
                    }
                    else
                    {
                        chk_InactiveJob.Checked = false;
                    }

                    chk_NotInv.Checked = jobsearch.notInvoiced == "true";
                    txt_JobRef.Text = jobsearch.jobRef;
                    txt_InvRef.Text = jobsearch.invRef;
                    txt_ImpDocNo.Text = jobsearch.impDocNo;

                    // The invoice sub-options are applied only when invoiced is "true"; otherwise
                    // chk_InvAct and chk_InvHld keep their state. chk_InvAct is only ever ticked
                    // here, never cleared.
                    if (jobsearch.invoiced == "true")
                    {
                        chk_Inv.Checked = true;

                        if (jobsearch.invoiceActive == "true")
                        {
                            chk_InvAct.Checked = true;
                        }

                        if (jobsearch.invoiceOnHold == "true")
                        {
                            chk_InvHld.Checked = true;
                        }
                        else
                        {
                            chk_InvHld.Checked = false;
                        }
                    }

                    // Saved ids are matched by converting each item's Value to int. An id with no
                    // matching item leaves the combo unchanged, while 0 matches the blank first
                    // entry of the fixed lists.
                    var item = cmb_Cust.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.customer).FirstOrDefault();
                    if (item != null)
                    {
                        cmb_Cust.SelectedItem = item;
                    }

                    var item1 = cmb_StrgLoc.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbStorageLocID).FirstOrDefault();
                    if (item1 != null)
                    {
                        cmb_StrgLoc.SelectedItem = item1;
                    }

                    var item2 = cmb_Type.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbImExTypeID).FirstOrDefault();
                    if (item2 != null)
                    {
                        cmb_Type.SelectedItem = item2;
                    }

                    var item3 = cmb_ImpExp.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbImExID).FirstOrDefault();
                    if (item3 != null)
                    {
                        cmb_ImpExp.SelectedItem = item3;
                    }

                    var item4 = cmb_CargoType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbCargoType).FirstOrDefault();
                    if (item4 != null)
                    {
                        cmb_CargoType.SelectedItem = item4;
                    }

                    var item5 = cmb_ArvFrom.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbCountry).FirstOrDefault();
                    if (item5 != null)
                    {
                        cmb_ArvFrom.SelectedItem = item5;
                    }

                    var item6 = cmb_Mode.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbMode).FirstOrDefault();
                    if (item6 != null)
                    {
                        cmb_Mode.SelectedItem = item6;
                    }

                    var item7 = cmb_JobType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == jobsearch.jobType).FirstOrDefault();
                    if (item7 != null)
                    {
                        cmb_JobType.SelectedItem = item7;
                    }
                }
            }
            catch { }
        }
        #region Load Events
        /// <summary>
        /// Sets the field defaults and fills every combo; it is called once, from the constructor.
        /// The fixed lists are filled before the service client exists. The service lists share one
        /// try, so the first failing call skips every later load, including the local
        /// GetJobLocation.
        /// </summary>
        private void LoadData()
        {
            frmType = FormTypes.FormType.SEARCH;
            _source = new BindingSource();
            ((_extender.FilterFactory as DefaultGridFilterFactory)).CreateDistinctGridFilters = true;
            dgv_Jobs.DataSource = _source;

            xsr = new XmlSerializer(typeof(JobSearch));

            // Each value is the current culture's short date text for 1 January 1900.
            // btn_Search_Click sends this same value when a date filter is unchecked.
            StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            // The double-click handler is attached in code here; dgv_Jobs_KeyDown also calls it
            // directly.
            dgv_Jobs.CellDoubleClick += dgv_Jobs_CellDoubleClick;
            GridViewHeight = 384;
            dgv_Jobs.Height = GridViewHeight;
            FormName = "";
            JobRef = "";
            InvRef = "";
            DocNumber = "";
            CustomerId = 0;
            CargoTypeId = 0;
            JobTypeId = 0;
            StorageLocId = 0;
            DGVRowCount = 0;
            OriginId = 0;
            Inact = 0;
            ImExID = 0;
            ImExTypeID = 0;
            ImExTypeModeID = 0;
            // The 2/2 pair matches the case in btn_Search_Click where both invoice boxes are
            // clear.
            Invoiced = 2;
            InvHold = 2;
            TopN = 100;
            txt_JobRef.Focus();
            LoadJobTypes();
            LoadImpExps();
            LoadTypes();
            LoadModes();

            try
            {
                srv = new TELSATORClient();
                // The behaviour is attached to the endpoint before the first service call made
                // through this client.
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                LoadCargoTypes();
                LoadCustomers();
                LoadStorageLocations();
                LoadCountries();
                GetJobLocation();
            }
            catch (FaultException<MyFaultException> ex)
            {
                var TraceListen = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(TraceListen, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                var TraceListen = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(TraceListen, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Must be called after construction and before Load. The FName values acted on are
        /// "Invoice", "JobSearch" and "". GVHeight replaces the 384 default; for example, passing
        /// 300 makes Load set dgv_Jobs to 300 pixels.
        /// </summary>
        public void GetActiveFormName(string FName, int GVHeight)
        {
            FormName = FName;
            GridViewHeight = GVHeight;
        }

        private void LoadJobTypes()
        {
            // Each item's Value is its index, so blank is 0, AIR 1, LAND 2 and SEA 3. The loop
            // bound 4 equals the array length.
            string[] JobTypes = { "", "AIR", "LAND", "SEA" };
            cmb_JobType.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = JobTypes[i];
                items.Value = i;

                cmb_JobType.Items.Add(items);
            }

            cmb_JobType.SelectedIndex = -1;
        }

        private void LoadImpExps()
        {
            // Values by index: blank 0, IMPORT 1, EXPORT 2.
            string[] localOrForwarderJobStatusTypes = { "", "IMPORT", "EXPORT" };
            cmb_ImpExp.Items.Clear();
            for (int i = 0; i < localOrForwarderJobStatusTypes.Length; i++)
            {
                ComboboxItem items = new ComboboxItem();
                {
                    items.Text = localOrForwarderJobStatusTypes[i];
                    items.Value = i;
                }

                cmb_ImpExp.Items.Add(items);
            }

            cmb_ImpExp.SelectedIndex = -1;
        }

        /// <summary>
        /// Cargo types come from the service with their own ids as Values. No inactive filter is
        /// applied here, unlike storage locations and countries.
        /// </summary>
        private void LoadCargoTypes()
        {
            List<TBL_CargoType> CargoTypes = srv.GetCargoType();
            cmb_CargoType.Items.Clear();
            foreach (TBL_CargoType type in CargoTypes)
            {
                ComboboxItem items = new ComboboxItem();
                {
                    items.Text = type.CargoTypeDesc;
                    items.Value = type.CargoTypeID;
                }

                cmb_CargoType.Items.Add(items);
            }

            cmb_CargoType.SelectedIndex = -1;
        }

        private void LoadTypes()
        {
            // Values by index: blank 0, LOCAL 1, TRANSIT 2.
            string[] localOrForwarderJobStatusTypes = { "", "LOCAL", "TRANSIT" };
            cmb_Type.Items.Clear();
            for (int i = 0; i < localOrForwarderJobStatusTypes.Length; i++)
            {
                ComboboxItem items = new ComboboxItem();
                {
                    items.Text = localOrForwarderJobStatusTypes[i];
                    items.Value = i;
                }

                cmb_Type.Items.Add(items);
            }

            cmb_Type.SelectedIndex = -1;
        }

        private void LoadModes()
        {
            // Values by index: blank 0, Air 1, Road 2, Sea 3.
            string[] localOrForwarderJobStatusTypes = { "", "Air", "Road", "Sea" };
            cmb_Mode.Items.Clear();
            for (int i = 0; i < localOrForwarderJobStatusTypes.Length; i++)
            {
                ComboboxItem items = new ComboboxItem();
                {
                    items.Text = localOrForwarderJobStatusTypes[i];
                    items.Value = i;
                }

                cmb_Mode.Items.Add(items);
            }

            cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// Customers are shown by name and carry GenInfoId as Value, which becomes CustomerId in a
        /// search.
        /// </summary>
        private void LoadCustomers()
        {
            List<Account> AllAccountss = srv.GetAccounts();
            cmb_Cust.Items.Clear();
            foreach (Account account in AllAccountss)
            {
                ComboboxItem items = new ComboboxItem();
                {
                    items.Text = account.CustomerName;
                    items.Value = account.GenInfoId;
                }

                cmb_Cust.Items.Add(items);
            }

            cmb_Cust.SelectedIndex = -1;
        }

        private void LoadStorageLocations()
        {
            // Only storage locations whose inactive flag is false are listed, so a saved id for an
            // inactive location finds no item on restore.
            List<TBL_StorageLocation> storageLocations = srv.GetStorageLoc().Where(x => x.inactive == false).ToList(); ;
            cmb_StrgLoc.Items.Clear();
            foreach (TBL_StorageLocation storageLocation in storageLocations)
            {
                ComboboxItem items = new ComboboxItem();
                {
                    items.Text = storageLocation.StorageLocDesc;
                    items.Value = storageLocation.StorageLocID;
                }

                cmb_StrgLoc.Items.Add(items);
            }

            cmb_StrgLoc.SelectedIndex = -1;
        }

        private void LoadCountries()
        {
            // Only active countries are listed. Unlike the other combos, the first country is
            // preselected; with an empty list, index 0 is out of range and the exception reaches
            // LoadData's general catch.
            List<Country> lstCountries = srv.GetAllCountries().Where(x => x.Inactive == false).ToList();
            cmb_ArvFrom.Items.Clear();
            foreach (Country country in lstCountries)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = country.CountryName;
                items.Value = country.CountryID;

                cmb_ArvFrom.Items.Add(items);
            }

            cmb_ArvFrom.SelectedIndex = 0;
        }

        private void GetJobLocation()
        {
            string[] strJobLocs = { "", "DOMESTIC", "INTERNATIONAL" };
            cmb_JobLocation.Items.Clear();
            // i runs from 1 to 3 and reads strJobLocs[i - 1], so the blank item has Value 1,
            // DOMESTIC 2 and INTERNATIONAL 3. btn_Search_Click sends the Text, so these Values
            // never reach the service.
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem items = new ComboboxItem();
                {
                    items.Text = strJobLocs[i - 1];
                    items.Value = i;
                }

                cmb_JobLocation.Items.Add(items);
            }

            cmb_JobLocation.SelectedIndex = -1;
        }
        #endregion

        #region Events
        /// <summary>
        /// Captures every filter into the fields, packs them into the ordered list and runs the
        /// archive search. It then rebinds the grid, updates the count and buttons, and saves the
        /// filters. Every step after the service call runs even when the call fails, so a failed
        /// search shows an empty grid and "0 Row(s)".
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            DocNumber = txt_ImpDocNo.Text;

            // A missing selection and the blank first item of a fixed list both give 0 here.
            if (cmb_Cust.SelectedItem != null)
                CustomerId = Convert.ToInt32(((ComboboxItem)cmb_Cust.SelectedItem).Value);
            else
                CustomerId = 0;

            if (cmb_CargoType.SelectedItem != null)
                CargoTypeId = Convert.ToInt32(((ComboboxItem)cmb_CargoType.SelectedItem).Value);
            else
                CargoTypeId = 0;

            if (cmb_JobType.SelectedItem != null)
                JobTypeId = Convert.ToInt32(((ComboboxItem)cmb_JobType.SelectedItem).Value);
            else
                JobTypeId = 0;

            if (cmb_StrgLoc.SelectedItem != null)
                StorageLocId = Convert.ToInt32(((ComboboxItem)cmb_StrgLoc.SelectedItem).Value);
            else
                StorageLocId = 0;

            if (cmb_ArvFrom.SelectedItem != null)
                OriginId = Convert.ToInt32(((ComboboxItem)cmb_ArvFrom.SelectedItem).Value);
            else
                OriginId = 0;

            if (cmb_ImpExp.SelectedItem != null)
                ImExID = Convert.ToInt32(((ComboboxItem)cmb_ImpExp.SelectedItem).Value);
            else
                ImExID = 0;

            if (cmb_Type.SelectedItem != null)
                ImExTypeID = Convert.ToInt32(((ComboboxItem)cmb_Type.SelectedItem).Value);
            else
                ImExTypeID = 0;

            try
            {
                // Empty text, a value above int.MaxValue or pasted non-digits throw here, and 100
                // is used instead. txt_TopN itself keeps the typed text.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }

            if (cmb_Mode.SelectedItem != null)
                ImExTypeModeID = Convert.ToInt32(((ComboboxItem)cmb_Mode.SelectedItem).Value);
            else
                ImExTypeModeID = 0;

            if (cmb_JobLocation.SelectedItem != null)
                JobLocation = ((ComboboxItem)cmb_JobLocation.SelectedItem).Text;
            else
                JobLocation = "";

            // Only the inactive box feeds Inact.
            if (chk_InactiveJob.Checked)
                Inact = 1;
            else
                Inact = 0;

            // Each checked date filter sends its pickers' short date text; an unchecked one sends
            // the 1900 value for both bounds.
            if (chk_JobDate.Checked)
            {
                StartJobDate = dtp_From1.Value.ToShortDateString();
                EndJobDate = dtp_To1.Value.ToShortDateString();
            }
            else
            {
                StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_JobAddDate.Checked)
            {
                StartJobAddDate = dtp_From2.Value.ToShortDateString();
                EndJobAddDate = dtp_To2.Value.ToShortDateString();
            }
            else
            {
                StartJobAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_JobEditDate.Checked)
            {
                StartJobEditDate = dtp_From3.Value.ToShortDateString();
                EndJobEditDate = dtp_To3.Value.ToShortDateString();
            }
            else
            {
                StartJobEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            // Worked cases: not-proforma ticked gives Invoiced 4, with InvHold kept from before.
            // Neither Invoiced nor Not invoiced gives 2/2, and only Not invoiced gives 0/2. Only
            // Invoiced gives 1 and both give 3; InvHold is then 1 for on hold alone, 0 for active
            // alone and 2 otherwise. Ticking Invoiced with its automatic on-hold tick therefore
            // yields Invoiced 1, InvHold 1.
            if (chk_NotProformaInv.Checked)
            {
                Invoiced = 4;
            }
            else
            {
                if (!chk_Inv.Checked && !chk_NotInv.Checked)
                {
                    Invoiced = 2;
                    InvHold = 2;
                }
                else if (!chk_Inv.Checked && chk_NotInv.Checked)
                {
                    Invoiced = 0;
                    InvHold = 2;
                }
                else
                {
                    if (!chk_NotInv.Checked && chk_Inv.Checked)
                    {
                        Invoiced = 1;
                    }
                    else
                    {
                        Invoiced = 3;
                    }

                    if (!chk_InvAct.Checked && chk_InvHld.Checked)
                    {
                        InvHold = 1;
                    }
                    else if (!chk_InvHld.Checked && chk_InvAct.Checked)
                    {
                        InvHold = 0;
                    }
                    else
                    {
                        InvHold = 2;
                    }
                }
            }

            // The list carries no names, so its 22 values are told apart only by position.
            // Inserting or reordering an Add shifts every later filter into a different slot.
            List<string> strArray = new List<string>();
            strArray.Add(StartJobDate);
            strArray.Add(EndJobDate);
            strArray.Add(JobRef);
            strArray.Add(InvRef);
            strArray.Add(DocNumber);
            strArray.Add(StartJobAddDate);
            strArray.Add(EndJobAddDate);
            strArray.Add(StartJobEditDate);
            strArray.Add(EndJobEditDate);
            strArray.Add(Convert.ToString(CustomerId));
            strArray.Add(Convert.ToString(CargoTypeId));
            strArray.Add(Convert.ToString(JobTypeId));
            strArray.Add(Convert.ToString(StorageLocId));
            strArray.Add(Convert.ToString(OriginId));
            strArray.Add(Convert.ToString(Inact));
            strArray.Add(Convert.ToString(ImExID));
            strArray.Add(Convert.ToString(ImExTypeID));
            strArray.Add(Convert.ToString(ImExTypeModeID));
            strArray.Add(Convert.ToString(Invoiced));
            strArray.Add(Convert.ToString(InvHold));
            strArray.Add(Convert.ToString(TopN));
            strArray.Add(Convert.ToString(JobLocation));

            byte[] compressedDataSet = new byte[0];
            string[] strHeader = { "Inactive", "Job_date", "Job_type", "JobLocation", "Job_ref", "Invoice_date", "Invoice_ref", "Customer", "Storage_location", "Cargo_type", "Number", "Package", "Shipment", "Origin", "Destination", "Invoiced", "Add_by", "Add_date", "Edit_by", "Edit_date", "JobId" };
            // If the call fails, this empty table is what gets bound, which clears the grid.
            DataTable table = new DataTable();
            DGVRowCount = 0;
            try
            {
                // The service returns compressed bytes, which DecompressBinaryClientData turns
                // into a DataTable. DGVRowCount is set only on success, so after a failure it
                // stays 0.
                compressedDataSet = srv.GetJobArchiveSearchDetails(strArray);
                table = DecompressBinaryClientData.ToObject(compressedDataSet);
                DGVRowCount = table.Rows.Count;
            }
            catch (FaultException<MyFaultException> faultEx)
            {
                var TraceListen = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(TraceListen, faultEx.Detail.ErrorMessage, faultEx.Detail.StackTraceMessage);

                if (faultEx.Detail.AcessDenied)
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
                var TraceListen = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(TraceListen, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }

            // Binding through _source replaces the grid's rows with the new result.
            _source.DataSource = table;
            // The last two result columns are hidden. The LastColumn >= 1 check keeps LastColumn -
            // 1 a valid index, so with 0 or 1 columns nothing is hidden.
            int LastColumn = dgv_Jobs.ColumnCount - 1;
            if (LastColumn >= 1)
            {
                dgv_Jobs.Columns[LastColumn].Visible = false;
                dgv_Jobs.Columns[LastColumn - 1].Visible = false;
            }
            // The label and buttons use DGVRowCount, so with 3 rows returned the label reads "3
            // Row(s)" and both buttons are enabled.
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            btn_ExpToExcl.Enabled = DGVRowCount > 0;
            btn_Preview.Enabled = DGVRowCount > 0;

            // Filters are saved after every search, whether or not it succeeded.
            GenerateXML();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Check boxes and pickers are read straight from the controls, while ids, references and
        /// TopN come from the fields that btn_Search_Click just set. Picker values are stored even
        /// when their date filter is off, so LoadXMLData can restore them.
        /// </summary>
        private void GenerateXML()
        {
            JobSearch jobsearch = new JobSearch();

            jobsearch.chkJobDate = chk_JobDate.Checked ? "true" : "false";
            jobsearch.dtpJobSDate = dtp_From1.Value.ToShortDateString();
            jobsearch.dtpJobEDate = dtp_To1.Value.ToShortDateString();
            jobsearch.activeJob = chk_ActiveJob.Checked ? "true" : "false";
            jobsearch.inActiveJob = chk_InactiveJob.Checked ? "true" : "false";
            jobsearch.jobRef = string.IsNullOrEmpty(JobRef) ? "" : JobRef;
            jobsearch.JobLocation = string.IsNullOrEmpty(JobLocation) ? "" : JobLocation;
            jobsearch.jobType = JobTypeId;
            jobsearch.customer = CustomerId;
            jobsearch.invRef = string.IsNullOrEmpty(InvRef) ? "" : InvRef;
            jobsearch.cmbStorageLocID = StorageLocId;
            jobsearch.impDocNo = DocNumber;
            jobsearch.cmbImExID = ImExID;
            jobsearch.cmbImExTypeID = ImExTypeID;
            jobsearch.cmbCargoType = CargoTypeId;
            jobsearch.cmbCountry = OriginId;
            jobsearch.cmbMode = ImExTypeModeID;
            jobsearch.invoiced = chk_Inv.Checked ? "true" : "false";
            jobsearch.notInvoiced = chk_NotInv.Checked ? "true" : "false";
            jobsearch.invoiceActive = chk_InvAct.Checked ? "true" : "false";
            jobsearch.invoiceOnHold = chk_InvHld.Checked ? "true" : "false";
            jobsearch.topN = Convert.ToString(TopN);
            jobsearch.chkJobADate = chk_JobAddDate.Checked ? "true" : "false";
            jobsearch.dtpJobASDate = dtp_From2.Value.ToShortDateString();
            jobsearch.dtpJobAEDate = dtp_To2.Value.ToShortDateString();
            jobsearch.chkJobEDate = chk_JobEditDate.Checked ? "true" : "false";
            jobsearch.dtpJobESDate = dtp_From3.Value.ToShortDateString();
            jobsearch.dtpJobEEDate = dtp_To3.Value.ToShortDateString();

            try
            {
                // OpenWrite does not truncate an existing file, so SetLength(0) clears it first;
                // otherwise a shorter document would leave old bytes after its end. Write failures
                // are ignored.
                using (var wr = File.OpenWrite("JOBSEARCH.xml"))
                {
                    wr.SetLength(0);
                    xsr.Serialize(wr, jobsearch);
                }
            }
            catch { }
        }

        /// <summary>
        /// Text/Value pair stored as a ComboBox item. ToString returns Text, which the ComboBox
        /// displays and cmb_Job_SelectedIndexChanged compares. Every list filled here stores a
        /// boxed int in Value, which is read back with Convert.ToInt32.
        /// </summary>
        public class ComboboxItem
        {
            string text;
            object value;

            public string Text { get => text; set => text = value; }
            public object Value { get => this.value; set => this.value = value; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// The pickers of each date filter are enabled only while its check box is ticked.
        /// Unticking does not reset the picker values, which GenerateXML still saves.
        /// </summary>
        private void chk_JobDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_JobDate.Checked)
            {
                dtp_From1.Enabled = true;
                dtp_To1.Enabled = true;
            }
            else
            {
                dtp_From1.Enabled = false;
                dtp_To1.Enabled = false;
            }
        }

        private void chk_JobAddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_JobAddDate.Checked)
            {
                dtp_From2.Enabled = true;
                dtp_To2.Enabled = true;
            }
            else
            {
                dtp_From2.Enabled = false;
                dtp_To2.Enabled = false;
            }
        }

        private void chk_JobEditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_JobEditDate.Checked)
            {
                dtp_From3.Enabled = true;
                dtp_To3.Enabled = true;
            }
            else
            {
                dtp_From3.Enabled = false;
                dtp_To3.Enabled = false;
            }
        }

        /// <summary>
        /// Ticking Invoiced enables both sub-boxes and pre-ticks On hold, so a default invoiced
        /// search sends InvHold 1. Unticking disables and clears both sub-boxes.
        /// </summary>
        private void chk_Inv_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Inv.Checked)
            {
                chk_InvHld.Enabled = true;
                chk_InvHld.Checked = true;
                chk_InvAct.Enabled = true;
            }
            else
            {
                chk_InvHld.Enabled = false;
                chk_InvHld.Checked = false;
                chk_InvAct.Enabled = false;
                chk_InvAct.Checked = false;
            }
        }

        /// <summary>
        /// Allows only digits and backspace ((char)8) to be typed. Pasted text is not filtered
        /// here, which is why btn_Search_Click still guards the parse.
        /// </summary>
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// Also called from dgv_Jobs_KeyDown with the current cell. A negative row index, as for a
        /// header double-click, falls back to the first selected row. A missing named column or no
        /// selected row throws before the inner try and is swallowed by the outer catch.
        /// </summary>
        private void dgv_Jobs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int rowIndex = e.RowIndex;

                DataGridViewRow Row = new DataGridViewRow();

                if (rowIndex < 0)
                {
                    Row = dgv_Jobs.SelectedRows[0];
                }
                else
                {
                    Row = dgv_Jobs.Rows[rowIndex];
                }

                // The cells are read by column name, so the bound result must contain JobId,
                // Customer, Cargo Type, Storage Location, Origin, Destination and InvoiceTo.
                int Job_ID = Convert.ToInt32(Row.Cells["JobId"].Value);
                string customer = Convert.ToString(Row.Cells["Customer"].Value);
                string cargoType = Convert.ToString(Row.Cells["Cargo Type"].Value);
                string strgLoc = Convert.ToString(Row.Cells["Storage Location"].Value);
                string origin = Convert.ToString(Row.Cells["Origin"].Value);
                string dest = Convert.ToString(Row.Cells["Destination"].Value);
                string IvcTo = Convert.ToString(Row.Cells["InvoiceTo"].Value);

                liItems = new List<string>();
                liItems.Add(customer);
                liItems.Add(cargoType);
                liItems.Add(strgLoc);
                liItems.Add(origin);
                liItems.Add(dest);
                liItems.Add(IvcTo);

                Job = new TBL_Job();
                try
                {
                    // SelectJob fetches the full job by the row's JobId value.
                    Job = srv.SelectJob(Job_ID);

                    // Outside the Invoice and JobSearch modes, this form is cast to frm_Home two
                    // parents up. If that cast fails, the exception ends in the general catch and
                    // is logged as an internal error.
                    if (FormName != "Invoice" && FormName != "JobSearch")
                    {
                        string tabText = "Job";
                        frm_Home currentFrmHome = (frm_Home)this.Parent.Parent;

                        // Nothing is bound when no tab keyed "Job" is open.
                        if (currentFrmHome.tab_MainTabControl.TabPages.ContainsKey(tabText))
                        {
                            Type T1 = currentFrmHome.frmJob.GetType();
                            // BindData is looked up by name at run time. If frmJob has no public
                            // BindData, GetMethod returns null and Invoke throws, which is logged
                            // as an internal error.
                            System.Reflection.MethodInfo MyMethodT = T1.GetMethod("BindData");
                            MyMethodT.Invoke(currentFrmHome.frmJob, new object[] { liItems, Job });

                            #region Select Tab
                            TabPage targetpage = currentFrmHome.tab_MainTabControl.TabPages[currentFrmHome.tab_MainTabControl.TabPages.IndexOfKey(tabText)];
                            currentFrmHome.tab_MainTabControl.SelectedTab = targetpage;
                            #endregion
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        // In the Invoice and JobSearch modes the form closes right after the load,
                        // leaving Job and liItems set.
                        Close();
                    }
                }
                catch (FaultException<MyFaultException> faultEx)
                {
                    Cursor.Current = Cursors.Default;

                    var TraceListen = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(TraceListen, faultEx.Detail.ErrorMessage, faultEx.Detail.StackTraceMessage);

                    if (faultEx.Detail.AcessDenied)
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

                    var TraceListen = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(TraceListen, ex.Message, ex.StackTrace);

                    DataHelper.LogInternalError();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter acts as a double-click on the current cell, and the key is marked handled. With no
        /// current cell, the NullReferenceException is swallowed.
        /// </summary>
        private void dgv_Jobs_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    int currentColumnIndex = dgv_Jobs.CurrentCell.ColumnIndex;
                    int currentRowIndex = dgv_Jobs.CurrentCell.RowIndex;
                    DataGridViewCellEventArgs ex = new DataGridViewCellEventArgs(currentColumnIndex, currentRowIndex);
                    dgv_Jobs.Rows[currentRowIndex].Cells[currentColumnIndex].Selected = true;
                    dgv_Jobs_CellDoubleClick(sender, ex);
                    e.Handled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Builds an unbound DataGridView copy of the search rows, with dates rendered as text, for
        /// export, preview and email. When the last search had no rows it returns an empty grid
        /// with no columns, and it returns null if anything outside the per-date guards throws.
        /// </summary>
        private DataGridView CreateNewDGV()
        {
            try
            {
                DataGridView dgV = new DataGridView();
                dgV.AllowUserToAddRows = false;

                if (DGVRowCount > 0)
                {
                    BindingSource _sourceT = (BindingSource)dgv_Jobs.DataSource;
                    DataTable table = (DataTable)_sourceT.DataSource;
                    // ToTable on DefaultView copies the rows in the order and subset the default
                    // view presents, including any RowFilter or Sort set on it.
                    DataTable dtCopy = table.DefaultView.ToTable(); ;

                    #region Columns
                    // The twenty display columns are filled from source columns 0 to 19 by
                    // position; source columns past 19 are not copied.
                    string[] columns = { "Inactive", "Job date", "Job type", "Job ref", "Job Location", "Invoice date", "Invoice ref", "Customer", "Storage location", "Cargo type", "Number", "Package", "Shipment", "Origin", "Destination", "Invoiced", "Add by", "Add date", "Edit by", "Edit date" };
                    foreach (string column in columns)
                    {
                        dgV.Columns.Add(column, column);
                    }
                    #endregion

                    // Columns were added by hand above, so rows are added as plain value lists.
                    dgV.AutoGenerateColumns = false;
                    int i = 0;
                    foreach (DataRow drow in dtCopy.Rows)
                    {
                        // Copying stops at the first row whose column 4 is blank or whitespace, so
                        // any rows after it are left out even if filled.
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(drow[4])))
                        {
                            string dt1 = "";
                            string dt2 = "";
                            string dt3 = "";
                            string dt4 = "";

                            // Columns 1 and 5 become dd/MM/yyyy, and 17 and 19 become dd/MM/yyyy
                            // HH:mm:ss. A value that fails to convert, such as DBNull, stays as an
                            // empty string.
                            try
                            {
                                DateTime invDt1 = Convert.ToDateTime(drow[1]);
                                dt1 = invDt1.ToString("dd/MM/yyyy");
                            }
                            catch { }

                            try
                            {
                                DateTime invDt2 = Convert.ToDateTime(drow[5]);
                                dt2 = invDt2.ToString("dd/MM/yyyy");
                            }
                            catch { }

                            try
                            {
                                DateTime invDt3 = Convert.ToDateTime(drow[17]);
                                dt3 = invDt3.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            try
                            {
                                DateTime invDt4 = Convert.ToDateTime(drow[19]);
                                dt4 = invDt4.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            dgV.Rows.Add(drow[0], dt1, drow[2], drow[3], drow[4], dt2, drow[6], drow[7], drow[8], drow[9], drow[10], drow[11], drow[12], drow[13], drow[14], drow[15], drow[16], dt3, drow[18], dt4);
                            // i counts the rows added so far. Rows are only appended, so i is
                            // always the index of the row just added.
                            dgV.Rows[i].Height = 50;
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                return dgV;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Shows the export dialog for the copied grid. If this form is not two levels under a
        /// frm_Home, or anything in that path throws, the catch creates a new frm_Home just to hold
        /// the export form and shows it with the same grid.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgV = CreateNewDGV(); ;

            frm_Home currentFrmHome;
            try
            {
                // A null grid from CreateNewDGV skips the export silently.
                if (dgV != null)
                {
                    currentFrmHome = (frm_Home)this.Parent.Parent;
                    currentFrmHome.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgV, "", "");
                    currentFrmHome.frmExpToExcel.ShowDialog();
                }
            }
            catch
            {
                currentFrmHome = new frm_Home();
                currentFrmHome.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgV, "", "");
                currentFrmHome.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets widths for columns 0 to 18 of the copied grid; column 19 keeps its default. The
        /// current row of dgv_Jobs, or 0 when there is no current cell, is passed to
        /// frm_PrintPreview.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgV = CreateNewDGV();

            if (dgV != null)
            {
                dgV.Columns[0].Width = 30;
                dgV.Columns[1].Width = 40;
                dgV.Columns[2].Width = 40;
                dgV.Columns[3].Width = 50;
                dgV.Columns[4].Width = 50;
                dgV.Columns[5].Width = 50;
                dgV.Columns[6].Width = 130;
                dgV.Columns[7].Width = 130;
                dgV.Columns[8].Width = 50;
                dgV.Columns[9].Width = 50;
                dgV.Columns[10].Width = 50;
                dgV.Columns[11].Width = 50;
                dgV.Columns[12].Width = 50;
                dgV.Columns[13].Width = 50;
                dgV.Columns[14].Width = 30;
                dgV.Columns[15].Width = 50;
                dgV.Columns[16].Width = 50;
                dgV.Columns[17].Width = 50;
                dgV.Columns[18].Width = 50;

                int selectedRowIndex = 0;
                try
                {
                    selectedRowIndex = dgv_Jobs.CurrentCell.RowIndex;
                }
                catch { }

                frm_PrintPreview frmpreview = new frm_PrintPreview(dgV, "Job(s) List", selectedRowIndex, true);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rows whose column 0 value equals boolean true get red text in every cell. Columns 1, 5,
        /// 17 and 19 are right-aligned and given date formats. These are column-wide styles that
        /// are set again on every formatting call.
        /// </summary>
        private void dgv_Jobs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgv_Jobs.Rows[e.RowIndex].Cells[0].Value.Equals(true))
                dgv_Jobs.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = System.Drawing.Color.Red };

            int[] columnsGoingToBeFormatted = { 1, 5, 17, 19 };
            if (columnsGoingToBeFormatted.Contains(e.ColumnIndex))
            {
                dgv_Jobs.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Jobs.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(5))
            {
                dgv_Jobs.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }

            if (e.ColumnIndex.Equals(17) || e.ColumnIndex.Equals(19))
            {
                dgv_Jobs.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // A blank box becomes "100" on leaving, matching the TopN fallback in
            // btn_Search_Click.
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        /// <summary>
        /// Restores the default cursor while the pointer is over the close button.
        /// </summary>
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Widths are set by column position in the result table, and only when the last search
        /// returned rows.
        /// </summary>
        private void dgv_Jobs_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                dgv_Jobs.Columns[0].Width = 60;
                dgv_Jobs.Columns[1].Width = 75;
                dgv_Jobs.Columns[2].Width = 75;
                dgv_Jobs.Columns[3].Width = 75;
                dgv_Jobs.Columns[4].Width = 75;
                dgv_Jobs.Columns[5].Width = 75;
                dgv_Jobs.Columns[6].Width = 75;
                dgv_Jobs.Columns[7].Width = 175;
                dgv_Jobs.Columns[8].Width = 150;
                dgv_Jobs.Columns[12].Width = 150;
                dgv_Jobs.Columns[15].Width = 60;
                dgv_Jobs.Columns[17].Width = 125;
                dgv_Jobs.Columns[19].Width = 125;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the host page and then removes it from the tab control. Errors, such as unset
        /// tab references, are ignored.
        /// </summary>
        private void frm_JobArchiveSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                tabPage.Dispose();
                tabControl.TabPages.Remove(TabPg);
            }
            catch { }
        }

        private void frm_JobArchiveSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form once it has closed.
            Dispose();
        }

        /// <summary>
        /// Every running process named OUTLOOK is ended once the question is answered Yes. Any
        /// exception, including a failed frm_Home cast, shows the "Email option not
        /// found." message.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                // Only Yes continues; No and Cancel both leave everything unchanged.
                if (MessageBox.Show("Do you want to email this job excel file?", "Accounts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (System.Diagnostics.Process proc in System.Diagnostics.Process.GetProcessesByName("OUTLOOK"))
                    {
                        proc.Kill();
                    }
                    DataGridView dgV = CreateNewDGV();

                    if (dgV != null)
                    {
                        frm_Home currentFrmHome1 = (frm_Home)this.Parent.Parent;
                        // The export form is created with "Email" and "Jobs" as its last two
                        // arguments and stored on frm_Home.frmExpToExcel.
                        currentFrmHome1.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgV, "Email", "Jobs");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Choosing LAND selects cargo type index 1, and any other choice selects index 0. These
        /// are positions in the service-supplied cargo list, so with fewer than two items the LAND
        /// case throws. A null SelectedItem converts to "" and takes the index-0 branch.
        /// </summary>
        private void cmb_Job_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmb_JobType.SelectedItem).ToUpper() == "LAND")
            {
                cmb_CargoType.SelectedIndex = 1;
            }
            else
            {
                cmb_CargoType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Designer components are released only when disposing; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
