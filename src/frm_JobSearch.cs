using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TELSATOR
{
    public partial class frm_JobSearch : Form
    {
        #region Declaration

        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
        private string FormName;

        #region utils

        private void LoadJobTypes()
        {
            string[] arr = { "", "AIR", "LAND", "SEA" };
            cmb_JobType.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                var c = new ComboboxItem();
                c.Text = arr[i];
                c.Value = i;

                cmb_JobType.Items.Add(c);
            }
            cmb_JobType.SelectedIndex = -1;
        }

        private void LoadImpExps()
        {
            string[] arr = { "", "IMPORT", "EXPORT" };
            cmb_ImpExp.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                var c = new ComboboxItem();
                c.Text = arr[i];
                c.Value = i;

                cmb_ImpExp.Items.Add(c);
            }
            cmb_ImpExp.SelectedIndex = -1;
        }

        private void LoadCargoTypes()
        {
            List<TBL_CargoType> cargotypes = srv.GetCargoType();

            cmb_CargoType.Items.Clear();
            ComboboxItem cmb;
            foreach (TBL_CargoType t in cargotypes)
            {
                cmb = new ComboboxItem();
                cmb.Text = t.CargoTypeDesc;
                cmb.Value = t.CargoTypeID;

                cmb_CargoType.Items.Add(cmb);
            }
            cmb_CargoType.SelectedIndex = -1;
        }

        private void LoadTypes()
        {
            string[] arr = { "", "LOCAL", "TRANSIT" };
            cmb_Type.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                var c = new ComboboxItem();
                c.Text = arr[i];
                c.Value = i;

                cmb_Type.Items.Add(c);
            }
            cmb_Type.SelectedIndex = -1;
        }

        private void LoadModes()
        {
            string[] arr = { "", "Air", "Road", "Sea" };
            cmb_Mode.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                var c = new ComboboxItem();
                c.Text = arr[i];
                c.Value = i;

                cmb_Mode.Items.Add(c);
            }
            cmb_Mode.SelectedIndex = -1;
        }

        private void LoadCustomers()
        {
            List<Account> customers = srv.GetAccounts();

            cmb_Cust.Items.Clear();
            ComboboxItem cmb;
            foreach (Account cm in customers)
            {
                cmb = new ComboboxItem();
                cmb.Text = cm.CustomerName;
                cmb.Value = cm.GenInfoId;

                cmb_Cust.Items.Add(cmb);
            }
            cmb_Cust.SelectedIndex = -1;
        }

        private void LoadStorageLocations()
        {
            // Get only active storage locations
            List<TBL_StorageLocation> sl = srv.GetStorageLoc().Where(x => x.inactive != true).ToList();

            cmb_StrgLoc.Items.Clear();
            ComboboxItem cmb;
            foreach (TBL_StorageLocation s in sl)
            {
                cmb = new ComboboxItem();
                cmb.Text = s.StorageLocDesc;
                cmb.Value = s.StorageLocID;

                cmb_StrgLoc.Items.Add(cmb);
            }
            cmb_StrgLoc.SelectedIndex = -1;
        }

        private void LoadCountries()
        {
            // Get only active countries
            List<Country> cc = srv.GetAllCountries().Where(x => x.Inactive != true).ToList();

            cmb_ArvFrom.Items.Clear();
            ComboboxItem cmb;
            foreach (Country c in cc)
            {
                cmb = new ComboboxItem();
                cmb.Text = c.CountryName;
                cmb.Value = c.CountryID;

                cmb_ArvFrom.Items.Add(cmb);
            }
            cmb_ArvFrom.SelectedIndex = 0;
        }
                


        #endregion

        #region var

        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.GroupBox grp_JobEditDate;
        private System.Windows.Forms.DateTimePicker dtp_To3;
        private System.Windows.Forms.DateTimePicker dtp_From3;
        private System.Windows.Forms.CheckBox chk_JobEditDate;
        private System.Windows.Forms.GroupBox grp_JobAddDate;
        private System.Windows.Forms.DateTimePicker dtp_To2;
        private System.Windows.Forms.DateTimePicker dtp_From2;
        private System.Windows.Forms.CheckBox chk_JobAddDate;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
        private System.Windows.Forms.CheckBox chk_InvHld;
        private System.Windows.Forms.CheckBox chk_NotInv;
        private System.Windows.Forms.CheckBox chk_InvAct;
        private System.Windows.Forms.CheckBox chk_Inv;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cmb_Mode;
        private System.Windows.Forms.Label lbl_Mode;
        private System.Windows.Forms.ComboBox cmb_ArvFrom;
        private System.Windows.Forms.Label lbl_ArvFrom;
        private System.Windows.Forms.ComboBox cmb_Type;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.ComboBox cmb_CargoType;
        private System.Windows.Forms.Label lbl_CargoType;
        private System.Windows.Forms.ComboBox cmb_ImpExp;
        private System.Windows.Forms.Label lbl_ImpExp;
        private System.Windows.Forms.ComboBox cmb_JobType;
        private System.Windows.Forms.Label lbl_JobType;
        private System.Windows.Forms.TextBox txt_ImpDocNo;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_ImpDocNo;
        private System.Windows.Forms.Label lbl_StrgLoc;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_InactiveJob;
        private System.Windows.Forms.CheckBox chk_ActiveJob;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_To1;
        private System.Windows.Forms.DateTimePicker dtp_From1;
        private System.Windows.Forms.Label lbl_ToDate1;
        private System.Windows.Forms.Label lbl_FromDate;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_ExpToExcl;
        public System.Windows.Forms.DataGridView dgv_Jobs;
        private System.Windows.Forms.ComboBox cmb_StrgLoc;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.Button btn_Preview;
        private System.Windows.Forms.ComboBox cmb_JobLocation;
        private System.Windows.Forms.Label lblJobLocation;
        private System.Windows.Forms.CheckBox chk_NotProformaInv;

        public List<string> liItems;
        private BindingSource _source;
        private System.Xml.Serialization.XmlSerializer xsr;
        public TBL_Job Job;
        private TELSATOR.TELSATOR_Service.TELSATORClient srv;

        /// <summary>
        /// Give the Form a type
        /// </summary>
        /// <value>
        /// The type of the frm.
        /// </value>
        /// <autogeneratedoc />
       public FormTypes.FormType frmType { get; private set; }

       TabControl tabControl;
       TabPage tabPage;

       #endregion
        
        #region cons
        /// <summary>
        /// The components
        /// </summary>
        /// <autogeneratedoc />
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frm_JobSearch"/> class.
        /// </summary>
        /// <autogeneratedoc />
        public frm_JobSearch()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Handles the Activated event of the frm_JobSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <autogeneratedoc />
        private void frm_JobSearch_Activated(object sender, EventArgs e)
        {
            try
            {
                this.tabControl.SelectedTab = tabPage;
            }
            catch
            {
            }
        }
        #endregion

        #region prop
        /// <summary>
        /// Gets the grid view height.
        /// </summary>
        /// <value>
        /// The grid view height.
        /// </value>
        /// <autogeneratedoc />
        int GridViewHeight;
        /// <summary>
        /// Gets the DGV row count.
        /// </summary>
        /// <value>
        /// The DGV row count.
        /// </value>
        /// <autogeneratedoc />
        int DGVRowCount;
        /// <summary>
        /// Gets the job reference.
        /// </summary>
        /// <value>
        /// The job reference.
        /// </value>
        /// <autogeneratedoc />
        string JobRef;
        /// <summary>
        /// Gets the inv reference.
        /// </summary>
        /// <value>
        /// The inv reference.
        /// </value>
        /// <autogeneratedoc />
        string InvRef;
        /// <summary>
        /// Gets the document number.
        /// </summary>
        /// <value>
        /// The document number.
        /// </value>
        /// <autogeneratedoc />
        string DocNumber;
        /// <summary>
        /// Gets the start job date.
        /// </summary>
        /// <value>
        /// The start job date.
        /// </value>
        /// <autogeneratedoc />
        string StartJobDate;
        /// <summary>
        /// Gets the end job date.
        /// </summary>
        /// <value>
        /// The end job date.
        /// </value>
        /// <autogeneratedoc />
        string EndJobDate;
        /// <summary>
        /// Gets the start job add date.
        /// </summary>
        /// <value>
        /// The start job add date.
        /// </value>
        /// <autogeneratedoc />
        string StartJobAddDate;
        /// <summary>
        /// Gets the end job add date.
        /// </summary>
        /// <value>
        /// The end job add date.
        /// </value>
        /// <autogeneratedoc />
        string EndJobAddDate;
        /// <summary>
        /// Gets the start job edit date.
        /// </summary>
        /// <value>
        /// The start job edit date.
        /// </value>
        /// <autogeneratedoc />
        string StartJobEditDate;

        /// <summary>
        /// Gets the end job edit date.
        /// </summary>
        /// <value>
        /// The end job edit date.
        /// </value>
        /// <autogeneratedoc />
        string EndJobEditDate;
        /// <summary>
        /// Gets the customer identifier.
        /// </summary>
        /// <value>
        /// The customer identifier.
        /// </value>
        /// <autogeneratedoc />
        int CustomerId;
        /// <summary>
        /// Gets the cargo type identifier.
        /// </summary>
        /// <value>
        /// The cargo type identifier.
        /// </value>
        /// <autogeneratedoc />
        int CargoTypeId;
        /// <summary>
        /// Gets the job type identifier.
        /// </summary>
        /// <value>
        /// The job type identifier.
        /// </value>
        /// <autogeneratedoc />
        int JobTypeId;
        /// <summary>
        /// Gets the storage loc identifier.
        /// </summary>
        /// <value>
        /// The storage loc identifier.
        /// </value>
        /// <autogeneratedoc />
        int StorageLocId;
        /// <summary>
        /// Gets the origin identifier.
        /// </summary>
        /// <value>
        /// The origin identifier.
        /// </value>
        /// <autogeneratedoc />
        int OriginId;
        /// <summary>
        /// Gets the inact.
        /// </summary>
        /// <value>
        /// The inact.
        /// </value>
        /// <autogeneratedoc />
        int Inact;
        /// <summary>
        /// Gets the imexid.
        /// </summary>
        /// <value>
        /// The imexid.
        /// </value>
        /// <autogeneratedoc />
        int ImExID;
        /// <summary>
        /// Gets the im ex type identifier.
        /// </summary>
        /// <value>
        /// The im ex type identifier.
        /// </value>
        /// <autogeneratedoc />
        int ImExTypeID;
        /// <summary>
        /// Gets the im ex type mode identifier.
        /// </summary>
        /// <value>
        /// The im ex type mode identifier.
        /// </value>
        /// <autogeneratedoc />
        int ImExTypeModeID;
        string JobLocation;
        /// <summary>
        /// Gets the invoiced.
        /// </summary>
        /// <value>
        /// The invoiced.
        /// </value>
        /// <autogeneratedoc />
        int Invoiced;
        /// <summary>
        /// Gets the inv hold.
        /// </summary>
        /// <value>
        /// The inv hold.
        /// </value>
        /// <autogeneratedoc />
        int InvHold;
        /// <summary>
        /// Gets the top n.
        /// </summary>
        /// <value>
        /// The top n.
        /// </value>
        /// <autogeneratedoc />
        int TopN;
      
        /// <summary>
        /// Gets or sets the tb control.
        /// </summary>
        /// <value>
        /// The tb control.
        /// </value>
        public TabPage TabPg { get { return tabPage; } set { tabPage = value; } }

        /// <summary>
        /// Sets the tab ctrl.
        /// </summary>
        /// <value>
        /// The tab ctrl.
        /// </value>
        public TabControl TabCtrl { set { tabControl = value; } }
        #endregion

        void LoadXMLData()
        {
            try {
                using (Stream sr = File.OpenRead("JOBSEARCH.xml")) {
                    TELSATOR.Exceptions.JobSearch jobsearch = xsr.Deserialize(sr) as TELSATOR.Exceptions.JobSearch;

                    if (jobsearch != null) {
                        txt_TopN.Text = jobsearch.topN;
                        if (! String.IsNullOrEmpty(jobsearch.dtpJobSDate))
                            dtp_From1.Value = Convert.ToDateTime(jobsearch.dtpJobSDate);
                        if (! String.IsNullOrEmpty(jobsearch.dtpJobEDate))
                            dtp_To1.Value = Convert.ToDateTime(jobsearch.dtpJobEDate);

                        if (! String.IsNullOrEmpty(jobsearch.dtpJobASDate))
                            dtp_From2.Value = Convert.ToDateTime(jobsearch.dtpJobASDate);
                        if (! String.IsNullOrEmpty(jobsearch.dtpJobAEDate))
                            dtp_To2.Value = Convert.ToDateTime(jobsearch.dtpJobAEDate);

                        if (! String.IsNullOrEmpty(jobsearch.dtpJobESDate))
                            dtp_From3.Value = Convert.ToDateTime(jobsearch.dtpJobESDate);
                        if (! String.IsNullOrEmpty(jobsearch.dtpJobEEDate))
                            dtp_To3.Value = Convert.ToDateTime(jobsearch.dtpJobEEDate);

                        if (jobsearch.chkJobDate == "true")
                            chk_JobDate.Checked = true;
                        if (jobsearch.chkJobADate == "true")
                            chk_JobAddDate.Checked = true;
                        if (jobsearch.chkJobEDate == "true")
                            chk_JobEditDate.Checked = true;

                        if (jobsearch.activeJob == "true") {
                            chk_ActiveJob.Checked = true;
                        } else {
                            chk_ActiveJob.Checked = false;
                        }
                        if (jobsearch.inActiveJob == "true") {
                            chk_InactiveJob.Checked = true;
                        } else {
                            chk_InactiveJob.Checked = false;
                        }

                        chk_NotInv.Checked = jobsearch.notInvoiced == "true" ? true : false;

                        txt_JobRef.Text = jobsearch.jobRef;
                        txt_InvRef.Text = jobsearch.invRef;
                        txt_ImpDocNo.Text = jobsearch.impDocNo;

                        if (jobsearch.invoiced == "true") {
                            chk_Inv.Checked = true;
                            if (jobsearch.invoiceActive == "true") {
                                chk_InvAct.Checked = true;
                            }
                            if (jobsearch.invoiceOnHold == "true") {
                                chk_InvHld.Checked = true;
                            } else {
                                chk_InvHld.Checked = false;
                            }
                        }

                        var custItem = cmb_Cust.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.customer).FirstOrDefault();
                        if (custItem != null) {
                            cmb_Cust.SelectedItem = custItem;
                        }
                        var stgItem = cmb_StrgLoc.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbStorageLocID).FirstOrDefault();
                        if (stgItem != null) {
                            cmb_StrgLoc.SelectedItem = stgItem;
                        }
                        var typeItem = cmb_Type.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbImExTypeID).FirstOrDefault();
                        if (typeItem != null) {
                            cmb_Type.SelectedItem = typeItem;
                        }
                        var expItem = cmb_ImpExp.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbImExID).FirstOrDefault();
                        if (expItem != null) {
                            cmb_ImpExp.SelectedItem = expItem;
                        }
                        var cargoItem = cmb_CargoType.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbCargoType).FirstOrDefault();
                        if (cargoItem != null) {
                            cmb_CargoType.SelectedItem = cargoItem;
                        }
                        var departItem = cmb_ArvFrom.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbCountry).FirstOrDefault();
                        if (departItem != null) {
                            cmb_ArvFrom.SelectedItem = departItem;
                        }
                        var modeItem = cmb_Mode.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.cmbMode).FirstOrDefault();
                        if (modeItem != null) {
                            cmb_Mode.SelectedItem = modeItem;
                        }
                        var jobtypeItem = cmb_JobType.Items.Cast<frm_JobSearch.ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == jobsearch.jobType).FirstOrDefault();
                        if (jobtypeItem != null) {
                            cmb_JobType.SelectedItem = jobtypeItem;
                        }
                  }
                }
            } catch { }
        }

        void LoadData()
        {
            frmType = FormTypes.FormType.SEARCH;
            _source = new BindingSource();
            (_extender.FilterFactory as DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Jobs.DataSource = _source;

            xsr = new XmlSerializer(typeof(TELSATOR.Exceptions.JobSearch));

            StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            
            dgv_Jobs.CellDoubleClick += new DataGridViewCellEventHandler(dgv_Jobs_CellDoubleClick);
            this.GridViewHeight = 384;
            this.dgv_Jobs.Height = this.GridViewHeight;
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
                srv = new TELSATOR.TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                LoadCargoTypes();
                LoadCustomers();
                LoadStorageLocations();
                LoadCountries();
                GetJobLocation();
            }
            catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> fex)
            {
                TraceListener logger = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(logger, fex.Detail.ErrorMessage, fex.Detail.StackTraceMessage);
                if (fex.Detail.AcessDenied)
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
                TraceListener logger = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        public void GetActiveFormName(string FName, int GVHeight)
        {
            this.FormName = FName;
            this.GridViewHeight = GVHeight;
        }

        private void frm_JobSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            //Add these events to load combobox values as the user types
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(
                (s, a) =>
                {                    
                    if (btn_Close.Bounds.Contains(a.Location)) this.Cursor = Cursors.Default;
                }
                ); 
            this.cmb_Cust.TextChanged += new EventHandler(
                (s, ev) =>
                {
                    int selStart = this.cmb_Cust.SelectionStart;
                    this.cmb_Cust.Text = this.cmb_Cust.Text.ToUpper();
                    this.cmb_Cust.SelectionStart = selStart;
                    this.cmb_Cust.SelectedIndex = this.cmb_Cust.FindStringExact(this.cmb_Cust.Text);
                });
            this.cmb_StrgLoc.TextChanged += new EventHandler(
                (s, ev) =>
                {
                    int selStart = this.cmb_StrgLoc.SelectionStart;
                    this.cmb_StrgLoc.Text = this.cmb_StrgLoc.Text.ToUpper();
                    this.cmb_StrgLoc.SelectionStart = selStart;
                    this.cmb_StrgLoc.SelectedIndex = this.cmb_StrgLoc.FindStringExact(this.cmb_StrgLoc.Text);
                });
            this.cmb_ArvFrom.TextChanged += new EventHandler(
                (s, ev) =>
                {
                    int selStart = this.cmb_ArvFrom.SelectionStart;
                    this.cmb_ArvFrom.Text = this.cmb_ArvFrom.Text.ToUpper();
                    this.cmb_ArvFrom.SelectionStart = selStart;
                    this.cmb_ArvFrom.SelectedIndex = this.cmb_ArvFrom.FindStringExact(this.cmb_ArvFrom.Text);
                });
            //End event
            
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            this.dgv_Jobs.Height = GridViewHeight;

            LoadXMLData();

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
            if (FormName == "")
            {
                chk_NotProformaInv.Checked = false;
                chk_NotProformaInv.Visible = false;
            }
            txt_JobRef.Focus();
        }

        #region utils
        private void GetJobLocation()
        {
            string[] arr = { "", "DOMESTIC", "INTERNATIONAL" };
            cmb_JobLocation.Items.Clear();
            for (int i = 1; i < 4; i++)
            {
                var c = new ComboboxItem();
                c.Text = arr[i - 1];
                c.Value = i;

                cmb_JobLocation.Items.Add(c);
            }
            cmb_JobLocation.SelectedIndex = -1;
        
        }
        #endregion
        #endregion

        #region buttoncpme

        private void btn_Search_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            DocNumber = txt_ImpDocNo.Text;

            if (cmb_Cust.SelectedItem != null)
            {
                CustomerId = Convert.ToInt32((cmb_Cust.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                CustomerId = 0;
            }
            if (cmb_CargoType.SelectedItem != null)
            {
                CargoTypeId = Convert.ToInt32((cmb_CargoType.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                CargoTypeId = 0;
            }
            if (cmb_JobType.SelectedItem != null)
            {
                JobTypeId = Convert.ToInt32((cmb_JobType.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                JobTypeId = 0;
            }            
            if (cmb_StrgLoc.SelectedItem != null)
            {
                StorageLocId = Convert.ToInt32((cmb_StrgLoc.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                StorageLocId = 0;
            }
            if (cmb_ArvFrom.SelectedItem != null)
            {
                OriginId = Convert.ToInt32((cmb_ArvFrom.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                OriginId = 0;
            }
            if (cmb_ImpExp.SelectedItem != null)
            {
                ImExID = Convert.ToInt32((cmb_ImpExp.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                ImExID = 0;
            }
            if (cmb_Type.SelectedItem != null)
            {
                ImExTypeID = Convert.ToInt32((cmb_Type.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                ImExTypeID = 0;
            }
            try
            {
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }
            if (cmb_Mode.SelectedItem != null)
            {
                ImExTypeModeID = Convert.ToInt32((cmb_Mode.SelectedItem as frm_JobSearch.ComboboxItem).Value);
            }
            else
            {
                ImExTypeModeID = 0;
            }
            JobLocation = cmb_JobLocation.SelectedItem != null ? (cmb_JobLocation.SelectedItem as frm_JobSearch.ComboboxItem).Text: "";

            if (chk_InactiveJob.Checked)
            {
                Inact = 1;
            }
            else
            {
                Inact = 0;
            }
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

            if (chk_NotProformaInv.Checked)
            {
                Invoiced = 4;
            }
            else
            {
                if (!chk_Inv.Checked && !chk_NotInv.Checked)
                {
                    Invoiced = 2; InvHold = 2;
                }
                else
                {
                    if (!chk_Inv.Checked && chk_NotInv.Checked)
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
                        else
                        {
                            if (!chk_InvHld.Checked && chk_InvAct.Checked)
                            { 
                                InvHold = 0; 
                            }
                            else
                            { 
                                InvHold = 2; 
                            }
                        }
                    }
                }
            }

            var datalist = new List<string>();
            datalist.Add(StartJobDate);
            datalist.Add(EndJobDate);
            datalist.Add(JobRef);
            datalist.Add(InvRef);
            datalist.Add(DocNumber);
            datalist.Add(StartJobAddDate);
            datalist.Add(EndJobAddDate);
            datalist.Add(StartJobEditDate);
            datalist.Add(EndJobEditDate);
            datalist.Add(Convert.ToString(CustomerId));
            datalist.Add(Convert.ToString(CargoTypeId));
            datalist.Add(Convert.ToString(JobTypeId));
            datalist.Add(Convert.ToString(StorageLocId));
            datalist.Add(Convert.ToString(OriginId));
            datalist.Add(Convert.ToString(Inact));
            datalist.Add(Convert.ToString(ImExID));
            datalist.Add(Convert.ToString(ImExTypeID));
            datalist.Add(Convert.ToString(ImExTypeModeID));
            datalist.Add(Convert.ToString(Invoiced));
            datalist.Add(Convert.ToString(InvHold));
            datalist.Add(Convert.ToString(TopN));
            datalist.Add(Convert.ToString(JobLocation));
            string[] dts = {"Inactive", "Job_date", "Job_type", "JobLocation", "Job_ref", "Invoice_date", "Invoice_ref",
                            "Customer", "Storage_location", "Cargo_type", "Number", "Package", "Shipment",
                            "Origin", "Destination", "Invoiced", "Add_by", "Add_date", "Edit_by", "Edit_date", "JobId"};
            DataTable dt = new DataTable();            
            DGVRowCount = 0;
            try
            {
                byte[] dataarr = srv.GetJobSearchDetails(datalist);
                dt = DecompressBinaryClientData.ToObject(dataarr);                
                this.DGVRowCount = dt.Rows.Count;
            }
            catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> fex)
            {
                TraceListener logger = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(logger, fex.Detail.ErrorMessage, fex.Detail.StackTraceMessage);
                if (fex.Detail.AcessDenied)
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
                TraceListener logger = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
            _source.DataSource = dt;

            int count = dgv_Jobs.ColumnCount - 1;
            if (count > 0)
            {
                dgv_Jobs.Columns[count].Visible = false;
                dgv_Jobs.Columns[count - 1].Visible = false;
            }

            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            if (this.DGVRowCount > 0)
            {
                btn_ExpToExcl.Enabled = true;
                btn_Preview.Enabled = true;
            }
            else
            {
                btn_ExpToExcl.Enabled = false;
                btn_Preview.Enabled = false;
            }
            GenerateXML();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        void GenerateXML()
        {
            var jobsearch = new TELSATOR.Exceptions.JobSearch {
                    chkJobDate = chk_JobDate.Checked ? "true" : "false",
                    dtpJobSDate = dtp_From1.Value.ToShortDateString(),
                    dtpJobEDate = dtp_To1.Value.ToShortDateString(),
                    activeJob = chk_ActiveJob.Checked ? "true" : "false",
                    inActiveJob = chk_InactiveJob.Checked ? "true" : "false",
                    jobRef = String.IsNullOrEmpty(JobRef) ? "" : JobRef,
                    JobLocation = String.IsNullOrEmpty(JobLocation) ? "" : JobLocation,
                    jobType = JobTypeId,
                    customer = CustomerId,
                    invRef = String.IsNullOrEmpty(InvRef) ? "" : InvRef,
                    cmbStorageLocID = StorageLocId,
                    impDocNo = DocNumber,
                    cmbImExID = ImExID,
                    cmbImExTypeID = ImExTypeID,
                    cmbCargoType = CargoTypeId,
                    cmbCountry = OriginId,
                    cmbMode = ImExTypeModeID,
                    invoiced = chk_Inv.Checked ? "true" : "false",
                    notInvoiced = chk_NotInv.Checked ? "true" : "false",
                    invoiceActive = chk_InvAct.Checked ? "true" : "false",
                    invoiceOnHold = chk_InvHld.Checked ? "true" : "false",
                    topN = Convert.ToString(TopN),
                    chkJobADate = chk_JobAddDate.Checked ? "true" : "false",
                    dtpJobASDate = dtp_From2.Value.ToShortDateString(),
                    dtpJobAEDate = dtp_To2.Value.ToShortDateString(),
                    chkJobEDate = chk_JobEditDate.Checked ? "true" : "false",
                    dtpJobESDate = dtp_From3.Value.ToShortDateString(),
                    dtpJobEEDate = dtp_To3.Value.ToShortDateString()
            };
            try {
                using (Stream ins = File.OpenWrite("JOBSEARCH.xml")) {
                    ins.SetLength(0);
                    xsr.Serialize(ins, jobsearch);
                }
            } catch {}
        }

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

        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8))
                e.Handled = true;
            else
                e.Handled = false;
        }

        private void dgv_Jobs_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                int j = e.RowIndex;
                DataGridViewRow row = new DataGridViewRow();
                if (j < 0) row = dgv_Jobs.SelectedRows[0]; else row = dgv_Jobs.Rows[j];

                int jobid = Convert.ToInt32(row.Cells["JobId"].Value);
                string Customer = Convert.ToString(row.Cells["Customer"].Value);
                string CargoType = Convert.ToString(row.Cells["Cargo Type"].Value);
                string StorageLocation = Convert.ToString(row.Cells["Storage Location"].Value);
                string Origin = Convert.ToString(row.Cells["Origin"].Value);
                string Destination = Convert.ToString(row.Cells["Destination"].Value);
                string InvoiceTo = Convert.ToString(row.Cells["InvoiceTo"].Value);

                liItems = new List<string>();
                liItems.Add(Customer);
                liItems.Add(CargoType);
                liItems.Add(StorageLocation);
                liItems.Add(Origin);
                liItems.Add(Destination);
                liItems.Add(InvoiceTo);

                Job = new TBL_Job();
                try
                {
                    Job = srv.SelectJob(jobid);

                    if ((FormName != "Invoice") && (FormName != "JobSearch"))
                    {
                        string name = "Job";
                        frm_Home JobHome = (frm_Home)this.Parent.Parent;
                        if (JobHome.tab_MainTabControl.TabPages.ContainsKey(name))
                        {
                            Type t = JobHome.frmJob.GetType();

                            var method = t.GetMethod("BindData");
                            method.Invoke(JobHome.frmJob, new object[] { liItems, Job });
                            TabPage tab = JobHome.tab_MainTabControl.TabPages[JobHome.tab_MainTabControl.TabPages.IndexOfKey(name)];
                            JobHome.tab_MainTabControl.SelectedTab = tab;
                        }
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        this.Close();
                    }
                }
                catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> fex)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    TraceListener logger = DranorixTraceListner.Listener();
                    DranorixTraceListner.WriteError(logger, fex.Detail.ErrorMessage, fex.Detail.StackTraceMessage);
                    if (fex.Detail.AcessDenied)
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
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    TraceListener logger = DranorixTraceListner.Listener();
                    DranorixTraceListner.WriteError(logger, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
            }
            catch { }
        }

        private void dgv_Jobs_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    int col = dgv_Jobs.CurrentCell.ColumnIndex;
                    int row = dgv_Jobs.CurrentCell.RowIndex;
                    var args = new DataGridViewCellEventArgs(col, row);

                    dgv_Jobs.Rows[row].Cells[col].Selected = true;
                    dgv_Jobs_CellDoubleClick(sender, args);
                    e.Handled = true;
                }
            }
            catch { }
        }

        private DataGridView CreateNewDGV()
        {
            try
            {
                DataGridView dgv = new DataGridView();
                dgv.AllowUserToAddRows = false;
                if (this.DGVRowCount > 0)
                {
                    BindingSource bs = (BindingSource)dgv_Jobs.DataSource;
                    DataTable dt = (DataTable)bs.DataSource;
                    DataTable dID = dt.DefaultView.ToTable();

                    var headers = new string[] { "Inactive", "Job date", "Job type", "Job ref", "Job Location", "Invoice date", "Invoice ref", 
                                    "Customer", "Storage location", "Cargo type", "Number", "Package", "Shipment",
                                    "Origin", "Destination", "Invoiced", "Add by", "Add date", "Edit by", "Edit date" };
                    foreach (var header in headers) dgv.Columns.Add(header, header);

                    dgv.AutoGenerateColumns = false;
                    int i = 0;
                    foreach (DataRow dRow in dID.Rows)
                    {
                        //Avoid blank rows in excel sheet
                        if (!string.IsNullOrWhiteSpace(dRow[4].ToString()))
                        {
                            string s1 = "", s2 = "", s3 = "", s4 = "";
                            try {
                                DateTime dt1 = Convert.ToDateTime(dRow[1]);
                                s1 = dt1.ToString("dd/MM/yyyy");
                            } catch {}
                            try {
                                DateTime dt2 = Convert.ToDateTime(dRow[5]);
                                s2 = dt2.ToString("dd/MM/yyyy");
                            } catch {}
                            try {
                                DateTime dt3 = Convert.ToDateTime(dRow[17]);
                                s3 = dt3.ToString("dd/MM/yyyy HH:mm:ss");
                            } catch {}
                            try {
                                DateTime dt4 = Convert.ToDateTime(dRow[19]);
                                s4 = dt4.ToString("dd/MM/yyyy HH:mm:ss");
                            } catch {}

                            dgv.Rows.Add(new object[] {
                                                dRow[0], s1, dRow[2], dRow[3], dRow[4], s2, dRow[6], 
                                                dRow[7], dRow[8], dRow[9], dRow[10], dRow[11], dRow[12],
                                                dRow[13], dRow[14], dRow[15], dRow[16], s3, dRow[18], s4
                                    });
                            dgv.Rows[i].Height = 50;
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                return dgv;
            }
            catch
            {
                return null;
            }
        }        

        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            var dgv = CreateNewDGV();
            
            try
            {
                if (dgv != null)
                {
                    //Get the home form
                    frm_Home sea = (frm_Home)this.Parent.Parent;

                    sea.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgv, "", "");
                    sea.frmExpToExcel.ShowDialog();
                }
            }
            catch
            {
                frm_Home sea = new frm_Home();
                sea.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgv, "", "");
                sea.frmExpToExcel.ShowDialog();
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            var dgv = CreateNewDGV();

            if (dgv != null)
            {
                //Set the col widths
                dgv.Columns[0].Width = 30;
                dgv.Columns[1].Width = 40;
                dgv.Columns[2].Width = 40;
                dgv.Columns[3].Width = 50;
                dgv.Columns[4].Width = 50;
                dgv.Columns[5].Width = 50;
                dgv.Columns[6].Width = 130;
                dgv.Columns[7].Width = 130;
                dgv.Columns[8].Width = 50;
                dgv.Columns[9].Width = 50;
                dgv.Columns[10].Width = 50;
                dgv.Columns[11].Width = 50;
                dgv.Columns[12].Width = 50;
                dgv.Columns[13].Width = 50;
                dgv.Columns[14].Width = 30;
                dgv.Columns[15].Width = 50;
                dgv.Columns[16].Width = 50;
                dgv.Columns[17].Width = 50;
                dgv.Columns[18].Width = 50;

                int r = 0; try { r = dgv_Jobs.CurrentCell.RowIndex; }
                catch { }

                var pv = new frm_PrintPreview(dgv, "Job(s) List", r, true);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void dgv_Jobs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((dgv_Jobs.Rows[e.RowIndex].Cells[0].Value.Equals(true)))
                dgv_Jobs.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
            
            int[] intArr = { 1, 5, 17, 19 };
            
            if (intArr.Contains(e.ColumnIndex))
            {
                dgv_Jobs.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Jobs.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(5))
                dgv_Jobs.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";

            if (e.ColumnIndex.Equals(17) || e.ColumnIndex.Equals(19))
                dgv_Jobs.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
        }    

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }
        
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv_Jobs_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.DGVRowCount > 0)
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

        private void frm_JobSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.TabPg.Dispose();
                this.tabControl.TabPages.Remove(this.TabPg);
            }
            catch { }
        }

        private void frm_JobSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        public void AttachEmailFile()
        {
            try
            {
                if (MessageBox.Show("Do you want to email this job excel file?", "Accounts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Ensure outlook has closed
                    foreach (var process in Process.GetProcessesByName("OUTLOOK"))
                    {
                        process.Kill();
                    }
                    var dgv = CreateNewDGV();

                    if (dgv != null)
                    {
                        //Get the home form
                        frm_Home sea = (frm_Home)(this.Parent.Parent);
                        sea.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgv, "Email", "Jobs");                        
                    }
                }
            }
            catch { MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        private void cmb_Job_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(cmb_JobType.SelectedItem).ToUpper()=="LAND")
            {
                this.cmb_CargoType.SelectedIndex = 1;
            }
            else
            {
                this.cmb_CargoType.SelectedIndex = 0;
            }
        }    

        #endregion
    }
}
