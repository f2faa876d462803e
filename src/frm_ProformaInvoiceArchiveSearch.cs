#region NameSpaces
using System;
using System.IO;
using TELSATOR.TELSATOR_Service;
using System.Data;
using System.Drawing;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.Exceptions;
using System.ServiceModel;
using System.Collections.Generic;
using System.Xml.Serialization;
#endregion NameSpaces

namespace TELSATOR
{
    public partial class frm_ProformaInvoiceArchiveSearch : Form
    {
        //Class ComboboxItem
        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }

        #region Controls
        private GroupBox grp_JobSearch;
        private CheckBox chk_NotInvoiceCreated;
        private CheckBox chk_IsInvoiceCreated;
        private ComboBox cmb_JobLocation;
        private Label lblJobLocation;
        private ComboBox cmb_Shipment;
        private CheckBox chk_Temporary;
        private Label label1;
        private Button btn_Preview;
        private TextBox txt_TypeNo;
        private RadioButton rdb_All;
        private RadioButton rdb_Unpaid;
        private RadioButton rdb_Minus;
        private RadioButton rdb_Paid;
        private ComboBox cmb_StrgLoc;
        private ComboBox cmb_InvTo;
        private ComboBox cmb_Carrier;
        private Label lbl_Carrier;
        private Label lbl_TypeNo;
        private ComboBox cmb_Cust;
        private Label lbl_InvRef;
        private ComboBox cmb_InvType;
        private Label lbl_InvType;
        private TextBox txt_InvRef;
        private GroupBox grp_JobDate;
        private DateTimePicker dtp_To2;
        private DateTimePicker dtp_From2;
        private Label lbl_JobToDate;
        private Label lbl_JobFromDate;
        private CheckBox chk_JobDate;
        private Button btn_ExpToExcl;
        private Button btn_Close;
        private GroupBox grp_InvEditDate;
        private DateTimePicker dtp_To4;
        private DateTimePicker dtp_From4;
        private CheckBox chk_InvEditDate;
        private GroupBox grp_InvAddDate;
        private DateTimePicker dtp_To3;
        private DateTimePicker dtp_From3;
        private CheckBox chk_InvAddDate;
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private Label lbl_GetTop;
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
        private Label lbl_ImpExp;
        private ComboBox cmb_JobType;
        private Label lbl_JobType;
        private TextBox txt_JobRef;
        private Label lbl_InvTo;
        private Label lbl_StrgLoc;
        private Label lbl_Cust;
        private Label lbl_JobRef;
        private CheckBox chk_InvOnHold;
        private CheckBox chk_ActiveInv;
        private GroupBox grp_InvDate;
        private DateTimePicker dtp_To1;
        private DateTimePicker dtp_From1;
        private Label lbl_InvToDate;
        private Label lbl_InvFromDate;
        private CheckBox chk_InvDate;
        public DataGridView dgv_Invoices;
        private Panel pnl_RowNo;
        private Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;
        private DataGridView dgv_InvoiceFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private BindingSource _source;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Class level variables
        private TELSATOR_Service.TELSATORClient srv;
        private XmlSerializer xsr;
        List<Account> acclist;
        TBL_ProformaInvoice Inv;
        bool IsInvoiceUpdated;
        string StartInvDate;
        string EndInvDate;
        string StartJobDate;
        string EndJobDate;
        string StartInvAddDate;
        string EndInvAddDate;
        string StartInvEditDate;
        string EndInvEditDate;
        string JobRef;
        string InvRef;
        string TypeNumber;
        string Amount;
        int DisplayLogo;
        int InvTypeId;
        int JobTypeId;
        int CustomerId;
        int InvoicedToId;
        int StorageLocId;
        int OriginId;
        int ImExID;
        int ImExTypeID;
        int ImExTypeModeID;
        int CargoTypeId;
        int CarrierId;
        int InvHold;
        int Temporary;
        int TopN;
        int DGVRowCount;
        int Shipment;
        int IsInvoiceCreated;
        double sum1;
        double sum2;
        double sum3;
        double sum4;
        double sum5;
        double sum6;
        double sum7;
        double sum8;
        double sum9;
        string JobLocation;
        #endregion

        #region Properties
        /// <summary>Stores the Form Type.</summary>
        public FormTypes.FormType frmType { get; private set; }
        #endregion

        #region "Constructors"
        public frm_ProformaInvoiceArchiveSearch()
        {
            InitializeComponent();
            LoadData();
        }
        #endregion

        #region "Variables and Properties declaration"
        private TabPage tabPage;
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
        private TabControl tabControl;
        public TabControl TabCtrl
        {
            set
            {
                tabControl = value;
            }
        }
        #endregion

        #region "Event Methods"

        private void frm_ProformaInvoiceArchiveSearch_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        /// <summary>
        /// 1.Check WindowsState
        /// 2.Scroller work in GridView
        /// </summary>
        private void frm_ProformaInvoiceArchiveSearch_Load(object sender, EventArgs e)
        {
            // 1.Window Style is initialized to maximum size when clicking on tab button
            WindowState = FormWindowState.Maximized; 

            // 2.The footer grid follows the horizontal scroller of the invoice grid
            dgv_Invoices.Scroll += (s,ev) => 
                dgv_InvoiceFooter.HorizontalScrollingOffset = dgv_Invoices.HorizontalScrollingOffset;


            this.MouseMove += (s,a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };
            #region "this combobox TextChanged Event"
            // Invoice Type
            cmb_InvType.TextChanged += (s, ev) =>
            {
                int eventValue = cmb_InvType.SelectionStart;
                cmb_InvType.Text = cmb_InvType.Text.ToUpper();
                cmb_InvType.SelectionStart = eventValue;
                cmb_InvType.SelectedIndex = cmb_InvType.FindStringExact(cmb_InvType.Text);
            };
            //Customer
            cmb_Cust.TextChanged += (s, ev) =>
            {
                int eventValue = cmb_Cust.SelectionStart;
                cmb_Cust.Text = cmb_Cust.Text.ToUpper();
                cmb_Cust.SelectionStart = eventValue;
                cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text);
            };
            //Invoiced To
            cmb_InvTo.TextChanged += (s, ev) =>
            {
                int eventValue = cmb_InvTo.SelectionStart;
                cmb_InvTo.Text = cmb_InvTo.Text.ToUpper();
                cmb_InvTo.SelectionStart = eventValue;
                cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(cmb_InvTo.Text);
            };
            //Storage Location
            cmb_StrgLoc.TextChanged += (s, ev) =>
            {
                int eventValue = cmb_StrgLoc.SelectionStart;
                cmb_StrgLoc.Text = cmb_StrgLoc.Text.ToUpper();
                cmb_StrgLoc.SelectionStart = eventValue;
                cmb_StrgLoc.SelectedIndex = cmb_StrgLoc.FindStringExact(cmb_StrgLoc.Text);
            };
            //Carrier
            cmb_Carrier.TextChanged += (s, ev) =>
            {
                int eventValue = cmb_Carrier.SelectionStart;
                cmb_Carrier.Text = cmb_Carrier.Text.ToUpper();
                cmb_Carrier.SelectionStart = eventValue;
                cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(cmb_Carrier.Text);
            };
            // ArvFrom
            cmb_ArvFrom.TextChanged += (s, ev) =>
            {
                int eventValue = cmb_ArvFrom.SelectionStart;
                cmb_ArvFrom.Text = cmb_ArvFrom.Text.ToUpper();
                cmb_ArvFrom.SelectionStart = eventValue;
                cmb_ArvFrom.SelectedIndex = cmb_ArvFrom.FindStringExact(cmb_ArvFrom.Text);
            };
            #endregion
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            LoadXMLData();
            txt_InvRef.Focus();
        }

        #region Preview, Print and Email
        public void Preview()
        {
            Cursor.Current = Cursors.WaitCursor;
            // GetInvoiceID
            List<int> invids = new List<int>();
            foreach (DataGridViewRow dr in dgv_Invoices.Rows)
            {
                if (dr.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(dr.Cells["Print"].Value) == true)
                {
                    invids.Add(Convert.ToInt32(dr.Cells["InvId"].Value));
                }
            }
            invids = invids.Distinct().ToList();
            Cursor.Current = Cursors.Default;

            if (invids.Count() > 0)
            {
                DialogResult DL = MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DL == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }
                Cursor.Current = Cursors.WaitCursor;
                frm_ProformaInvoicePrintViewer frmProformaInvoicePrintViewer = new frm_ProformaInvoicePrintViewer("Preview", "", false, null, null, null, invids, DisplayLogo);
                frmProformaInvoicePrintViewer.Show();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No record is selected to Preview.", "Proforma Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;
            // GetInvoiceID
            List<int> invids = new List<int>();
            foreach (DataGridViewRow dr in dgv_Invoices.Rows)
            {
                if (dr.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(dr.Cells["Print"].Value) == true)
                {
                    invids.Add(Convert.ToInt32(dr.Cells["InvId"].Value));
                }
            }
            invids = invids.Distinct().ToList();
            Cursor.Current = Cursors.Default;

            if (invids.Count() > 0)
            {
                DialogResult DL = MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DL == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }
                Cursor.Current = Cursors.WaitCursor;
                PrintDialog pd;
                int copies;
                int fromPage;
                int toPage;
                bool Collate;
                string PrinterName;
                pd = new PrintDialog();
                pd.AllowSomePages = true;
                pd.AllowCurrentPage = true;
                if (pd.ShowDialog().Equals(DialogResult.OK))
                {
                    copies = pd.PrinterSettings.Copies;
                    fromPage = pd.PrinterSettings.FromPage;
                    toPage = pd.PrinterSettings.ToPage;
                    Collate = pd.PrinterSettings.Collate;
                    PrinterName = pd.PrinterSettings.PrinterName; ;

                    frm_ProformaInvoicePrintViewer frmProformaInvoicePrintViewer =  new frm_ProformaInvoicePrintViewer("Print", PrinterName, Collate, copies, fromPage, toPage, invids, DisplayLogo); 
                }

                pd.Dispose();
            }
            else
            {
                MessageBox.Show("No record is selected to Print.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void AttachEmailFile()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<int> invids = new List<int>();
                List<string> custNames = new List<string>();
                List<int> invidByCust = new List<int>();
                foreach (DataGridViewRow dr in dgv_Invoices.Rows)
                {
                    if (dr.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(dr.Cells["Print"].Value) == true)
                    {
                        invids.Add(Convert.ToInt32(dr.Cells["InvId"].Value));
                        custNames.Add(Convert.ToString(dr.Cells["Invoice to"].Value));
                    }
                }
                Cursor.Current = Cursors.Default;

                if (invids.Count() >= 1)
                {
                    if (MessageBox.Show("Do you want to email this Proforma invoice?", "Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (System.Diagnostics.Process item in System.Diagnostics.Process.GetProcessesByName("OUTLOOK"))
                        {
                            item.Kill();
                        }
                        DialogResult DL = MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (DL == DialogResult.Yes)
                        {
                            DisplayLogo = 1;
                        }
                        else
                        {
                            DisplayLogo = 0;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        int[] ArrayInvids = invids.ToArray();
                        string[] ArrayCustNames = custNames.ToArray();
                        //Group the list of CustomerName by Distinct
                        int customercnt = custNames.Distinct().Count();
                        var ss = new List<InvoiceDetails>();
                        for (int i = 0; i < custNames.Count; i++)
                        {
                            InvoiceDetails invoice = new InvoiceDetails();
                            invoice.CustomerName = ArrayCustNames[i];
                            invoice.InvoiceId = ArrayInvids[i];
                            ss.Add(invoice);
                        }
                        string[] GetCustomerName = custNames.Distinct().ToArray();
                        for (int j = 0; j < customercnt; j++)
                        {
                            var Ssmm = ss.Where(x => x.CustomerName == GetCustomerName[j]);
                            invidByCust = Ssmm.Select(x => x.InvoiceId).ToList();
                            invidByCust = invidByCust.Distinct().ToList();

                            
                            frm_ProformaInvoicePrintViewer frmProformaInvoicePrintViewer =
                                new frm_ProformaInvoicePrintViewer("Email", "", false, null, null, null, invidByCust, DisplayLogo);
                        }

                    }//End Messagebox YesNo
                }
                else
                {
                    MessageBox.Show("No record is selected to Email.", "Proforma Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                DataHelper.ShowErrorMessage();
            }

        }
        #endregion

        #region "Method declaration"

        private void LoadXMLData()
        {
            try
            {

                #region using xml file                                       
                using (FileStream ws = File.OpenRead("PROFORMAINVOICESEARCH.xml"))
                {
                    InvoiceSearch invs_xml = xsr.Deserialize(ws) as InvoiceSearch;
                    if (invs_xml != null)
                    {
                        #region Combobox Event Raising
                        ComboboxItem invtype = cmb_InvType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbInvTypeID).FirstOrDefault();
                        if (invtype != null)
                        {
                            cmb_InvType.SelectedItem = invtype;
                        }
                        cmb_JobType.SelectedValue = invs_xml.cmbJobTypeID;

                        ComboboxItem customer = cmb_Cust.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCustomer).FirstOrDefault();
                        if (customer != null)
                        {
                            cmb_Cust.SelectedItem = customer;
                        }

                        ComboboxItem invTo = cmb_InvTo.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbInvoicedTo).FirstOrDefault();
                        if (invTo != null)
                        {
                            cmb_InvTo.SelectedItem = invTo;
                        }

                        ComboboxItem storageLocs = cmb_StrgLoc.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbStorageLocID).FirstOrDefault();
                        if (storageLocs != null)
                        {
                            cmb_StrgLoc.SelectedItem = storageLocs;
                        }

                        ComboboxItem types = cmb_Type.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeID).FirstOrDefault();
                        if (types != null)
                        {
                            cmb_Type.SelectedItem = types;
                        }

                        ComboboxItem imExs = cmb_ImpExp.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExID).FirstOrDefault();
                        if (imExs != null)
                        {
                            cmb_ImpExp.SelectedItem = imExs;
                        }

                        ComboboxItem cargoTypes = cmb_CargoType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCargoType).FirstOrDefault();
                        if (cargoTypes != null)
                        {
                            cmb_CargoType.SelectedItem = cargoTypes;
                        }

                        ComboboxItem carriers = cmb_Carrier.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCarrierID).FirstOrDefault();
                        if (carriers != null)
                        {
                            cmb_Carrier.SelectedItem = carriers;
                        }

                        ComboboxItem countries = cmb_ArvFrom.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCountryID).FirstOrDefault();
                        if (countries != null)
                        {
                            cmb_ArvFrom.SelectedItem = countries;
                        }

                        cmb_Mode.SelectedValue = invs_xml.cmbImExTypeModeID;
                        ComboboxItem TypeMode = cmb_Mode.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeModeID).FirstOrDefault();
                        if (TypeMode != null)
                        {
                            cmb_Mode.SelectedItem = TypeMode;
                        }

                        ComboboxItem Job = cmb_JobType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbJobTypeID).FirstOrDefault();
                        if (Job != null)
                        {
                            cmb_JobType.SelectedItem = Job;
                        }
                        #endregion

                        #region CheckBox
                        if (invs_xml.chkInvoiceActive == "true")
                        {
                            chk_ActiveInv.Checked = true;
                        }
                        else
                        {
                            chk_ActiveInv.Checked = false;
                        }

                        if (invs_xml.chkInvoiceInactive == "true")
                        {
                            chk_InvOnHold.Checked = true;
                        }
                        else
                        {
                            chk_InvOnHold.Checked = false;
                        }
                        #endregion

                        #region RadioButton
                        string amount = invs_xml.amount;
                        if (amount.ToLower() == "all")
                        {
                            rdb_All.Checked = true;
                        }
                        else if (amount.ToLower() == "minus")
                        {
                            rdb_Minus.Checked = true;
                        }
                        else if (amount.ToLower() == "unpaid")
                        {
                            rdb_Unpaid.Checked = true;
                        }
                        else if (amount.ToLower() == "paid")
                        {
                            rdb_Paid.Checked = true;
                        }
                        #endregion

                        #region TextBox
                        txt_TypeNo.Text = invs_xml.txtTypeNo;
                        txt_TopN.Text = invs_xml.topN;
                        txt_InvRef.Text = invs_xml.invRef;
                        txt_JobRef.Text = invs_xml.jobRef;                       
                        #endregion TextBox

                        #region DateTimePicker and CheckBox            
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvSDate)) { dtp_From1.Value = Convert.ToDateTime(invs_xml.dtpInvSDate); }
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvEDate)) { dtp_To1.Value = Convert.ToDateTime(invs_xml.dtpInvEDate); }
                        if (invs_xml.chkDate == "true") { chk_InvDate.Checked = true; }
                        else chk_InvDate.Checked = false;

                        if (!string.IsNullOrEmpty(invs_xml.dtpJSDate)) { dtp_From2.Value = Convert.ToDateTime(invs_xml.dtpJSDate); }
                        if (!string.IsNullOrEmpty(invs_xml.dtpJEDate)) { dtp_To2.Value = Convert.ToDateTime(invs_xml.dtpJEDate); }
                        if (invs_xml.chkJDate == "true") { chk_JobDate.Checked = true; }
                        else chk_JobDate.Checked = false;

                        if (!string.IsNullOrEmpty(invs_xml.dtpInvASDate)) { dtp_From3.Value = Convert.ToDateTime(invs_xml.dtpInvASDate); }
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvAEDate)) { dtp_To3.Value = Convert.ToDateTime(invs_xml.dtpInvAEDate); }
                        if (invs_xml.chkInvADate == "true") { chk_InvAddDate.Checked = true; }
                        else chk_InvAddDate.Checked = false;

                        if (!string.IsNullOrEmpty(invs_xml.dtpInvESDate)) { dtp_From4.Value = Convert.ToDateTime(invs_xml.dtpInvESDate); }
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvEEDate)) { dtp_To4.Value = Convert.ToDateTime(invs_xml.dtpInvEEDate); }
                        if (invs_xml.chkInvEDate == "true") { chk_InvEditDate.Checked = true; }
                        else chk_InvEditDate.Checked = false;
                        #endregion

                    }// end invs_xml != null
                }// end using
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Load data to Invoice search screen.
        /// </summary>
        private void LoadData()
        {
            frmType = FormTypes.FormType.INVOICE_SEARCH;

            #region Initialize local variables
            xsr = new XmlSerializer(typeof(InvoiceSearch));

            this._source = new BindingSource();
            #endregion

            // To create distinct drop downs in the grid filters
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Invoices.DataSource = _source;

            #region Initialize Data

            StartInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            rdb_All.Checked = true;
            IsInvoiceUpdated = false;
            JobRef = "";
            InvRef = "";
            TypeNumber = "";
            Amount = "ALL";
            InvHold = 2;
            InvTypeId = 0;
            JobTypeId = 0;
            CustomerId = 0;
            InvoicedToId = 0;
            StorageLocId = 0;
            OriginId = 0;
            ImExID = 0;
            ImExTypeID = 0;
            ImExTypeModeID = 0;
            CargoTypeId = 0;
            CarrierId = 0;
            TopN = 100;
            DGVRowCount = 0;
            DisplayLogo = 1;
            sum1 = 0;
            sum2 = 0;
            sum3 = 0;
            sum4 = 0;
            sum5 = 0;
            sum6 = 0;
            sum7 = 0;
            txt_InvRef.Focus();

            #endregion

            LoadFooterData();
            LoadJobTypes();
            LoadImpExps();
            LoadTypes();
            LoadModes();

            //WebService
            try
            {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                acclist = new List<Account>();
                acclist = srv.GetAccounts();

                LoadCargoTypes();
                LoadCustomers();
                LoadInvoicedToList();
                LaodCarriers();
                LoadInvoiceTypes();
                LoadStorageLocations();
                LoadCountries();
                LoadShipment();
                GetJobLocation();
            }
            catch (FaultException<MyFaultException> fex1)
            {
                System.Diagnostics.TextWriterTraceListener aTracer = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(aTracer, fex1.Detail.ErrorMessage, fex1.Detail.StackTraceMessage);
                if (fex1.Detail.AcessDenied)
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
                System.Diagnostics.TextWriterTraceListener aTracer = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(aTracer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        private void GetJobLocation()
        {
            string[] JobLocation = { "", "DOMESTIC", "INTERNATIONAL" };
            this.cmb_JobLocation.Items.Clear();
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = JobLocation[i - 1];
                item.Value = i;
                this.cmb_JobLocation.Items.Add(item);
            }
            cmb_JobLocation.SelectedIndex = -1;
        }

        //Job Type
        private void LoadJobTypes()
        {
            string[] jobTypes = { "", "AIR", "LAND", "SEA" };
            this.cmb_JobType.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = jobTypes[i];
                item.Value = i;
                this.cmb_JobType.Items.Add(item);
            }
            cmb_JobType.SelectedIndex = -1;
        }

        //Import and Export
        private void LoadImpExps()
        {
            string[] impexps = { "", "IMPORT", "EXPORT" };
            this.cmb_ImpExp.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = impexps[i];
                item.Value = i;
                this.cmb_ImpExp.Items.Add(item);
            }
            cmb_ImpExp.SelectedIndex = -1;
        }

        private void LoadShipment()
        {
            List<TBL_Shipment> shipment = srv.GetShipment();
            cmb_Shipment.Text = "";
            cmb_Shipment.DataSource = shipment;
            cmb_Shipment.DisplayMember = "Shipment";
            cmb_Shipment.ValueMember = "Id";
            cmb_Shipment.SelectedIndex = -1;
        }

        //Cargo Types
        private void LoadCargoTypes()
        {
            List<TBL_CargoType> cargotypes = srv.GetCargoType();
            this.cmb_CargoType.Items.Clear();
            foreach (TBL_CargoType cargotype in cargotypes)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = cargotype.CargoTypeDesc;
                item.Value = cargotype.CargoTypeID;
                this.cmb_CargoType.Items.Add(item);
            }
            cmb_CargoType.SelectedIndex = -1;
        }

        //Type
        private void LoadTypes()
        {
            string[] types = { "", "LOCAL", "TRANSIT" };
            this.cmb_Type.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = types[i];
                item.Value = i;
                this.cmb_Type.Items.Add(item);
            }
            cmb_Type.SelectedIndex = -1;
        }

        //Mode
        private void LoadModes()
        {
            string[] Modes = { "", "Air", "Road", "Sea" };
            this.cmb_Mode.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = Modes[i];
                item.Value = i;
                this.cmb_Mode.Items.Add(item);
            }
            cmb_Mode.SelectedIndex = -1;
        }

        //Customers
        private void LoadCustomers()
        {
            this.cmb_Cust.Items.Clear();
            foreach (var acc in acclist)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = acc.CustomerName;
                item.Value = acc.GenInfoId;
                this.cmb_Cust.Items.Add(item);
            }
            cmb_Cust.SelectedIndex = -1;
        }

        //Invoiced To
        private void LoadInvoicedToList()
        {
            this.cmb_InvTo.Items.Clear();
            foreach (var acc in acclist)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = acc.CustomerName;
                item.Value = acc.GenInfoId;
                this.cmb_InvTo.Items.Add(item);
            }
            cmb_InvTo.SelectedIndex = -1;
        }

        //Carrier
        private void LaodCarriers()
        {
            List<TBL_Carrier> carriers = srv.GetCarriers().Where(x => x.CarrierID != 0).ToList();
            this.cmb_Carrier.Items.Clear();
            foreach (TBL_Carrier carrier in carriers)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = carrier.CarrierDesc;
                item.Value = carrier.CarrierID;
                this.cmb_Carrier.Items.Add(item);
            }
            cmb_Carrier.SelectedIndex = -1;
        }

        //Invoive type
        private void LoadInvoiceTypes()
        {
            List<TBL_InvType> invtypes = srv.GetCustomDecl();
            this.cmb_InvType.Items.Clear();
            foreach (TBL_InvType invtype in invtypes)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = invtype.InvTypeDesc;
                item.Value = invtype.InvTypeID;
                this.cmb_InvType.Items.Add(item);
            }
            cmb_InvType.SelectedIndex = -1;
        }

        //storageLocations
        private void LoadStorageLocations()
        {
            List<TBL_StorageLocation> storageLocs = srv.GetStorageLoc().Where(x => x.inactive == false).ToList();
            this.cmb_StrgLoc.Items.Clear();
            foreach (var storageLoc in storageLocs)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = storageLoc.StorageLocDesc;
                item.Value = storageLoc.StorageLocID;
                this.cmb_StrgLoc.Items.Add(item);
            }
            cmb_StrgLoc.SelectedIndex = -1;
        }

        //ArvFrom
        private void LoadCountries()
        {
            List<Country> countries = srv.GetAllCountries().Where(x => x.Inactive == false).ToList();
            cmb_ArvFrom.Items.Clear();
            foreach (var country in countries)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = country.CountryName;
                item.Value = country.CountryID;
                this.cmb_ArvFrom.Items.Add(item);
            }
            cmb_ArvFrom.SelectedIndex = 0;
        }

        ///<summary>Searches the archived proforma invoices.</summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InvRef = txt_InvRef.Text;
            JobRef = txt_JobRef.Text;
            TypeNumber = txt_TypeNo.Text;

            if (cmb_JobLocation.SelectedItem != null)
            {
                JobLocation = (((ComboboxItem)cmb_JobLocation.SelectedItem).Text);
            }
            else
            {
                JobLocation = "";
            }
            // Invoice type    
            if (cmb_InvType.SelectedItem != null)
            {
                InvTypeId = Convert.ToInt32(((ComboboxItem)cmb_InvType.SelectedItem).Value);
            }
            else
            {
                InvTypeId = 0;
            }
            // Job type  
            if (cmb_JobType.SelectedItem != null)
            {
                JobTypeId = Convert.ToInt32(((ComboboxItem)cmb_JobType.SelectedItem).Value);
            }
            else
            {
                JobTypeId = 0;
            }
            // Customer   
            if (cmb_Cust.SelectedItem != null)
            {
                CustomerId = Convert.ToInt32(((ComboboxItem)cmb_Cust.SelectedItem).Value);
            }
            else
            {
                CustomerId = 0;
            }
            // Invoiced To 
            if (cmb_InvTo.SelectedItem != null)
            {
                InvoicedToId = Convert.ToInt32(((ComboboxItem)cmb_InvTo.SelectedItem).Value);
            }
            else
            {
                InvoicedToId = 0;
            }
            // Storage Location 
            if (cmb_StrgLoc.SelectedItem != null)
            {
                StorageLocId = Convert.ToInt32(((ComboboxItem)cmb_StrgLoc.SelectedItem).Value);
            }
            else
            {
                StorageLocId = 0;
            }
            // ImpExp   
            if (cmb_ImpExp.SelectedItem != null)
            {
                ImExID = Convert.ToInt32(((ComboboxItem)cmb_ImpExp.SelectedItem).Value);
            }
            else
            {
                ImExID = 0;
            }
            // Cargo Type     
            if (cmb_CargoType.SelectedItem != null)
            {
                CargoTypeId = Convert.ToInt32(((ComboboxItem)cmb_CargoType.SelectedItem).Value);
            }
            else
            {
                CargoTypeId = 0;
            }
            // Carrier  
            if (cmb_Carrier.SelectedItem != null)
            {
                CarrierId = Convert.ToInt32(((ComboboxItem)cmb_Carrier.SelectedItem).Value);
            }
            else
            {
                CarrierId = 0;
            }
            // Type  
            if (cmb_Type.SelectedItem != null)
            {
                ImExTypeID = Convert.ToInt32(((ComboboxItem)cmb_Type.SelectedItem).Value);
            }
            else
            {
                ImExTypeID = 0;
            }
            // Shipment
            if (cmb_Shipment.SelectedItem != null)
            {
                Shipment = Convert.ToInt16(cmb_Shipment.SelectedValue);
            }
            else
            {
                Shipment = 0;
            }
            // Origin   
            if (cmb_ArvFrom.SelectedItem != null)
            {
                OriginId = Convert.ToInt32(((ComboboxItem)cmb_ArvFrom.SelectedItem).Value);
            }
            else
            {
                OriginId = 0;
            }
            // Mode
            if (cmb_Mode.SelectedItem != null)
            {
                ImExTypeModeID = Convert.ToInt32(((ComboboxItem)cmb_Mode.SelectedItem).Value);
            }
            else
            {
                ImExTypeModeID = 0;
            }
            // Invoice Active, Inactive            
            if (chk_InvOnHold.Checked == false && chk_ActiveInv.Checked == true)
            {
                InvHold = 0;
            }
            else
            {                
                if (chk_ActiveInv.Checked == false && chk_InvOnHold.Checked == true)
                {
                    InvHold = 1;
                }
                else
                {
                    InvHold = 2;
                }
            }
            
            if (chk_Temporary.Checked == true)
            {
                Temporary = 1;
            }
            else
            {
                Temporary = 0;
            }
            if(chk_IsInvoiceCreated.Checked == false && chk_NotInvoiceCreated.Checked == false)
            {
                IsInvoiceCreated = 2;
            }
            if (chk_IsInvoiceCreated.Checked == true || chk_NotInvoiceCreated.Checked == true)
            {
                if(chk_IsInvoiceCreated.Checked == true && chk_NotInvoiceCreated.Checked == false)
                {
                    IsInvoiceCreated = 1;
                }
                else if(chk_IsInvoiceCreated.Checked == false && chk_NotInvoiceCreated.Checked == true)
                {
                    IsInvoiceCreated = 0;
                }
                else
                IsInvoiceCreated = 2;
            }
            
            if (rdb_All.Checked)
            {
                Amount = "ALL";
            }
            if (rdb_Paid.Checked)
            {
                Amount = "PAID";
            }
            if (rdb_Unpaid.Checked)
            {
                Amount = "UNPAID";
            }
            if (rdb_Minus.Checked)
            {
                Amount = "MINUS";
            }            
            if (chk_InvDate.Checked)
            {
                StartInvDate = dtp_From1.Value.ToShortDateString();
                EndInvDate = dtp_To1.Value.ToShortDateString();
            }
            else
            {
                StartInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_JobDate.Checked)
            {
                StartJobDate = dtp_From2.Value.ToShortDateString();
                EndJobDate = dtp_To2.Value.ToShortDateString();
            }
            else
            {
                StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_InvAddDate.Checked)
            {
                StartInvAddDate = dtp_From3.Value.ToShortDateString();
                EndInvAddDate = dtp_To3.Value.ToShortDateString();
            }
            else
            {
                StartInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_InvEditDate.Checked)
            {
                StartInvEditDate = dtp_From4.Value.ToShortDateString();
                EndInvEditDate = dtp_To4.Value.ToShortDateString();
            }
            else
            {
                StartInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            try
            { TopN = Convert.ToInt32(txt_TopN.Text); }
            catch
            {
                TopN = 100;
            }

            //Parameter for the stored procedure
            List<string> parameters = new List<string>();
            parameters.Add(StartInvDate);
            parameters.Add(EndInvDate);
            parameters.Add(StartJobDate);
            parameters.Add(EndJobDate);
            parameters.Add(StartInvAddDate);
            parameters.Add(EndInvAddDate);
            parameters.Add(StartInvEditDate);
            parameters.Add(EndInvEditDate);
            parameters.Add(Amount);
            parameters.Add(JobRef);
            parameters.Add(InvRef);
            parameters.Add(TypeNumber);
            parameters.Add(Convert.ToString(InvTypeId));
            parameters.Add(Convert.ToString(JobTypeId));
            parameters.Add(Convert.ToString(CustomerId));
            parameters.Add(Convert.ToString(InvoicedToId));
            parameters.Add(Convert.ToString(StorageLocId));
            parameters.Add(Convert.ToString(OriginId));
            parameters.Add(Convert.ToString(ImExID));
            parameters.Add(Convert.ToString(ImExTypeID));
            parameters.Add(Convert.ToString(ImExTypeModeID));
            parameters.Add(Convert.ToString(CargoTypeId));
            parameters.Add(Convert.ToString(CarrierId));
            parameters.Add(Convert.ToString(TopN));
            parameters.Add(Convert.ToString(Shipment));
            parameters.Add(JobLocation);
            parameters.Add(Convert.ToString(IsInvoiceCreated));
            #region "Variable Declaration : Columns"
            string[] columns = new string[26] { "Print", "Shipment", "Inv_date", "Inv_ref", "Job_date", "Job_ref", "JobLocation", "Customer", "Invoice_to", "Exp_amount", "Markup", "Inv_amount", "Balance",  "Paid", "Returned", "Net_balance", "Number", "Inv_type", "Type_no", "Arrival_on", "Delivery_on", "Add_by", "Add_date", "Edit_by", "Edit_date", "InvId" };
            #endregion

            DataTable dt = new DataTable();
            //Web Service Call
            DGVRowCount = 0;
#if(!DEBUG)
                try
#endif
                //ProformaInvoice , GetInvoiceDetailsOptions
                {
                    byte[] bytedata = srv.GetProformaInvoiceArchiveSearchDetails(parameters);
                    dt = DecompressBinaryClientData.ToObject(bytedata);
                    DGVRowCount = dt.Rows.Count;
                }
#if(!DEBUG)
            catch (FaultException<MyFaultException> fex1)
            {
                System.Diagnostics.TextWriterTraceListener aTracer = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(aTracer, fex1.Detail.ErrorMessage, fex1.Detail.StackTraceMessage);
                DataHelper.SpExecution("ProformaInvoice");
            }
            catch (Exception ex)
            {
                System.Diagnostics.TextWriterTraceListener aTracer = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(aTracer, ex.Message, ex.StackTrace);
                DataHelper.SpExecution("ProformaInvoice");
            }
#endif
            _source.DataSource = dt;
            int invidind = this.dgv_Invoices.ColumnCount - 1;
            if (invidind > 0)
            {
                dgv_Invoices.Columns[invidind].Visible = false;
                dgv_Invoices.Columns[invidind - 1].Visible = false; //This is for InvId
            }

            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);

            LoadFooterData();

            if (DGVRowCount > 0)
            {
                FillFooterData();
                btn_ExpToExcl.Enabled = true;
                btn_Preview.Enabled = true;

            }
            else
            {
                btn_ExpToExcl.Enabled = false;
                btn_Preview.Enabled = false;
            }
            GenerateXML();
            Cursor.Current = Cursors.Default;
        }
        private void GenerateXML()
        {
            InvoiceSearch invs_xml = new InvoiceSearch();

            #region ComboboxValueStore
            invs_xml.cmbInvTypeID = InvTypeId;
            invs_xml.cmbJobTypeID = JobTypeId;
            invs_xml.cmbCustomer = CustomerId;
            invs_xml.cmbInvoicedTo = InvoicedToId;
            invs_xml.cmbStorageLocID = StorageLocId;
            invs_xml.cmbImExTypeID = ImExTypeID;
            invs_xml.cmbImExID = ImExID;
            invs_xml.cmbCountryID = OriginId;
            invs_xml.cmbCargoType = CargoTypeId;
            invs_xml.cmbImExTypeModeID = ImExTypeModeID;
            invs_xml.cmbCarrierID = CarrierId;
            #endregion

            #region CheckBoxValueStore
            invs_xml.chkInvoiceActive = chk_ActiveInv.Checked == true ? "true" : "false";
            invs_xml.chkInvoiceInactive = chk_InvOnHold.Checked == true ? "true" : "false";
            #endregion

            #region Amount
            invs_xml.amount = Amount;
            #endregion

            #region TextBoxValueStore
            invs_xml.txtTypeNo = string.IsNullOrEmpty(TypeNumber) ? "" : txt_TypeNo.Text;
            invs_xml.jobRef = string.IsNullOrEmpty(txt_JobRef.Text) ? "" : txt_JobRef.Text;
            invs_xml.invRef = string.IsNullOrEmpty(txt_InvRef.Text) ? "" : txt_InvRef.Text;
            invs_xml.topN = Convert.ToString(TopN);
            #endregion

            #region DatetimePicker

            //1
            invs_xml.chkDate = chk_InvDate.Checked == true ? "true" : "false";
            invs_xml.dtpInvSDate = dtp_From1.Value.ToShortDateString();
            invs_xml.dtpInvEDate=dtp_To1.Value.ToShortDateString();

            //2
            invs_xml.chkJDate = chk_JobDate.Checked == true ? "true" : "false";            
            invs_xml.dtpJSDate = dtp_From2.Value.ToShortDateString();
            invs_xml.dtpJEDate = dtp_To2.Value.ToShortDateString();

            //3
            invs_xml.chkInvADate = chk_InvAddDate.Checked == true ? "true" : "false";
            invs_xml.dtpInvASDate = dtp_From3.Value.ToShortDateString();
            invs_xml.dtpInvAEDate = dtp_To3.Value.ToShortDateString();

            //4
            invs_xml.chkInvEDate = chk_InvEditDate.Checked == true ? "true" : "false";
            invs_xml.dtpInvESDate = dtp_From4.Value.ToShortDateString();
            invs_xml.dtpInvEEDate = dtp_To4.Value.ToShortDateString();
            #endregion

            invs_xml.cmbJobLocation = JobLocation;

#if (!DEBUG)
            try
#endif
            {
                using (FileStream ws = File.OpenWrite("PROFORMAINVOICESEARCH.xml"))
                {
                    ws.SetLength(0);
                    xsr.Serialize(ws, invs_xml);
                }
            }
#if (!DEBUG)
            catch { }
#endif
        }

        private void LoadFooterData()
        {
            dgv_InvoiceFooter.DataSource = null;
            System.Data.DataTable dt = new System.Data.DataTable();
            string spc = " ";
            for (int i = 0; i < 27; i++)
            {
                dt.Columns.Add(spc);
                spc = spc + " ";
            }
            dgv_InvoiceFooter.DataSource = dt;
            dgv_InvoiceFooter.Columns[0].Width = 50;
            dgv_InvoiceFooter.Columns[1].Width = 60;
            dgv_InvoiceFooter.Columns[2].Width = 75;
            dgv_InvoiceFooter.Columns[3].Width = 75;
            dgv_InvoiceFooter.Columns[4].Width = 75;
            dgv_InvoiceFooter.Columns[5].Width = 75;
            dgv_InvoiceFooter.Columns[6].Width = 100;
            dgv_InvoiceFooter.Columns[7].Width = 150;
            dgv_InvoiceFooter.Columns[8].Width = 150;
            dgv_InvoiceFooter.Columns[9].Width = 75;
            dgv_InvoiceFooter.Columns[10].Width = 75;
            dgv_InvoiceFooter.Columns[11].Width = 75;
            dgv_InvoiceFooter.Columns[12].Width = 75;
            dgv_InvoiceFooter.Columns[13].Width = 75;
            dgv_InvoiceFooter.Columns[14].Width = 75;
            dgv_InvoiceFooter.Columns[15].Width = 75;
            dgv_InvoiceFooter.Columns[16].Width = 75;
            dgv_InvoiceFooter.Columns[17].Width = 75;
            dgv_InvoiceFooter.Columns[19].Width = 75;
            dgv_InvoiceFooter.Columns[20].Width = 75;
            dgv_InvoiceFooter.Columns[21].Width = 125;
            dgv_InvoiceFooter.Columns[22].Width = 125;
            dgv_InvoiceFooter.Columns[24].Width = 125;
            dgv_InvoiceFooter.Columns[26].Width = 125;
        }

        private void FillFooterData()
        {
            try
            {
                sum1 = 0;
                sum2 = 0;
                sum3 = 0;
                sum4 = 0;
                sum5 = 0;
                sum6 = 0;
                sum7 = 0;
                sum8 = 0;
                sum9 = 0;
                List<int> lstInvoiceID = new List<int>();
                for (int i = 0; i < dgv_Invoices.Rows.Count; i++)
                {
                    if (dgv_Invoices["InvId", i].Value != DBNull.Value && !lstInvoiceID.Contains(Convert.ToInt32(dgv_Invoices["InvId", i].Value)))
                    {
                        if (dgv_Invoices["Exp amount", i].Value != DBNull.Value) { sum1 = sum1 + Convert.ToDouble(dgv_Invoices["Exp amount", i].Value ?? 0); }
                        if (dgv_Invoices["Markup", i].Value != DBNull.Value) { sum2 = sum2 + Convert.ToDouble(dgv_Invoices["Markup", i].Value ?? 0); }
                        if (dgv_Invoices["Inv amount", i].Value != DBNull.Value) { sum3 = sum3 + Convert.ToDouble(dgv_Invoices["Inv amount", i].Value ?? 0); }
                        if (dgv_Invoices["Balance", i].Value != DBNull.Value) { sum4 = sum4 + Convert.ToDouble(dgv_Invoices["Balance", i].Value ?? 0); }
                        if (dgv_Invoices["Paid", i].Value != DBNull.Value) { sum5 = sum5 + Convert.ToDouble(dgv_Invoices["Paid", i].Value ?? 0); }
                        if (dgv_Invoices["Returned", i].Value != DBNull.Value) { sum6 = sum6 + Convert.ToDouble(dgv_Invoices["Returned", i].Value ?? 0); }
                        if (dgv_Invoices["Net balance", i].Value != DBNull.Value) { sum7 = sum7 + Convert.ToDouble(dgv_Invoices["Net balance", i].Value ?? 0); }
                        if (dgv_Invoices["VATAmount", i].Value != DBNull.Value) { sum8 = sum8 + Convert.ToDouble(dgv_Invoices["VATAmount", i].Value ?? 0); }
                        if (dgv_Invoices["Final Amount", i].Value != DBNull.Value) { sum9 = sum9 + Convert.ToDouble(dgv_Invoices["Final Amount", i].Value ?? 0); }
                        lstInvoiceID.Add(Convert.ToInt32(dgv_Invoices["InvId", i].Value));
                    }
                }
                dgv_InvoiceFooter.Columns[9].HeaderText = string.Format("{0:#,##0.000}", sum1);
                dgv_InvoiceFooter.Columns[10].HeaderText = string.Format("{0:#,##0.000}", sum2);
                dgv_InvoiceFooter.Columns[11].HeaderText = string.Format("{0:#,##0.000}", sum3);
                dgv_InvoiceFooter.Columns[12].HeaderText = string.Format("{0:#,##0.000}", sum8);
                dgv_InvoiceFooter.Columns[13].HeaderText = string.Format("{0:#,##0.000}", sum9);
                dgv_InvoiceFooter.Columns[14].HeaderText = string.Format("{0:#,##0.000}", sum4);
                dgv_InvoiceFooter.Columns[15].HeaderText = string.Format("{0:#,##0.000}", sum5);
                dgv_InvoiceFooter.Columns[16].HeaderText = string.Format("{0:#,##0.000}", sum6);
                dgv_InvoiceFooter.Columns[17].HeaderText = string.Format("{0:#,##0.000}", sum7);
            }
            catch
            { }
        }
        private void dgv_Invoices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
#if(!DEBUG)
            try
            {
#endif
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;

            if (iCol == 0 || iCol == 1 || iCol == 2)
            {
                DataGridViewRow row = dgv_Invoices.Rows[iRow];
                if (Convert.ToInt32(row.Cells[iCol].Value) == 0)
                {
                    row.Cells[iCol].Value = 1;
                    IsInvoiceUpdated = true;
                }
                else
                {
                    row.Cells[iCol].Value = 0;
                    IsInvoiceUpdated = true;
                }
            }
#if(!DEBUG)
            }
            catch { }
#endif
        }

        private void dgv_Invoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
#if(!DEBUG)
            try
            {
#endif
            Cursor.Current = Cursors.WaitCursor;
            int iRow = e.RowIndex;
            DataGridViewRow selectedRow = new DataGridViewRow();
            if (iRow < 0)
                selectedRow = dgv_Invoices.SelectedRows[0];
            else
                selectedRow = dgv_Invoices.Rows[iRow];

            int invId = Convert.ToInt32(selectedRow.Cells["InvId"].Value);
            Inv = new TBL_ProformaInvoice();
            //Web Service Call
#if(!DEBUG)
            try
#endif
            {
                Inv = srv.SelectProformaInvoice(invId);
                string key = "ProformaInvoice";

                //To locate the screen
#region "Selected Row"
                frm_Home frmHome = (frm_Home)Parent.Parent;
                //if frm_ProformaInvoiceSearch in different form , it won't work
                if (frmHome.tab_MainTabControl.TabPages.ContainsKey(key))
                {
                    var frmtype = frmHome.frmProformaInvoice.GetType();
                    var m = frmtype.GetMethod("BindData");
                    m.Invoke(frmHome.frmProformaInvoice, new object[] { Inv });

                    TabPage tb_p = (TabPage)frmHome.tab_MainTabControl.TabPages[frmHome.tab_MainTabControl.TabPages.IndexOfKey(key)];
                    frmHome.tab_MainTabControl.SelectedTab = tb_p;
                }
#endregion
                Cursor.Current = Cursors.Default;            
            }
#if(!DEBUG)
            catch (FaultException<MyFaultException> fex1)
            {
                System.Diagnostics.TextWriterTraceListener aTracer = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(aTracer, fex1.Detail.ErrorMessage, fex1.Detail.StackTraceMessage);
                if (fex1.Detail.AcessDenied)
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
                System.Diagnostics.TextWriterTraceListener aTracer = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(aTracer, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
#endif
#if(!DEBUG)
            }
            catch { }
#endif
        }
        
        private void dgv_Invoices_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dgv_Invoices.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Black };
            int[] c1 = { 2, 4, 9, 10, 11, 12, 13, 14, 15, 19, 20, 22, 24 };
            if (c1.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            int[] c2 = { 9, 10, 11, 12, 13, 14, 15, 16, 17 };
            if (c2.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                dgv_InvoiceFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
            }

            int[] c3 = { 2, 4, 19, 20 };
            if (c3.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }
            if (e.ColumnIndex.Equals(22) || e.ColumnIndex.Equals(24))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        private void dgv_Invoices_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
#if(!DEBUG)
            try
            {
#endif
            dgv_InvoiceFooter.Columns[e.Column.Index].Width = dgv_Invoices.Columns[e.Column.Index].Width;
            dgv_InvoiceFooter.HorizontalScrollingOffset = dgv_Invoices.HorizontalScrollingOffset;
#if(!DEBUG)
            }
            catch { }
#endif
        }

        private void dgv_Invoices_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {

                dgv_Invoices.Columns[0].Width = 50;
                dgv_Invoices.Columns[1].Width = 60;
                dgv_Invoices.Columns[2].Width = 75;
                dgv_Invoices.Columns[3].Width = 75;
                dgv_Invoices.Columns[4].Width = 75;
                dgv_Invoices.Columns[5].Width = 75;
                dgv_Invoices.Columns[6].Width = 100;
                dgv_Invoices.Columns[7].Width = 150;
                dgv_Invoices.Columns[8].Width = 150;
                dgv_Invoices.Columns[9].Width = 75;
                dgv_Invoices.Columns[10].Width = 75;
                dgv_Invoices.Columns[11].Width = 75;
                dgv_Invoices.Columns[12].Width = 75;
                dgv_Invoices.Columns[13].Width = 75;
                dgv_Invoices.Columns[14].Width = 75;
                dgv_Invoices.Columns[15].Width = 75;
                dgv_Invoices.Columns[16].Width = 75;
                dgv_Invoices.Columns[17].Width = 75;
                dgv_Invoices.Columns[19].Width = 75;
                dgv_Invoices.Columns[20].Width = 75;
                dgv_Invoices.Columns[21].Width = 125;
                dgv_Invoices.Columns[22].Width = 125;
                dgv_Invoices.Columns[24].Width = 125;
                dgv_Invoices.Columns[26].Width = 125;
                FillFooterData();
            }
        }

        private void dgv_Invoices_KeyDown(object sender, KeyEventArgs e)
        {
#if(!DEBUG)
            try
            {
#endif
            if (e.KeyCode.Equals(Keys.Return))
            {
                int colind = this.dgv_Invoices.CurrentCell.ColumnIndex;
                int rowind = this.dgv_Invoices.CurrentCell.RowIndex;

                DataGridViewCellEventArgs e1 = new DataGridViewCellEventArgs(colind, rowind);
                dgv_Invoices.Rows[rowind].Cells[colind].Selected = true;
                dgv_Invoices_CellDoubleClick(sender, e1);
                e.Handled = true;
            }
#if(!DEBUG)
            }
            catch { }
#endif
        }

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        private void frm_ProformaInvoiceSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
#if(!DEBUG)
            try
            {
#endif
            this.Dispose();
#if(!DEBUG)
            }
            catch { this.Equals(null); }
#endif
        }

        //Close ShapeContainer
        private void frm_ProformaInvoiceSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataHelper.DisposeShapeContainer(shapeContainer1);
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void rdb_Paid_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Paid.Checked == true)
            {
                rdb_Minus.Checked = false;
                rdb_Unpaid.Checked = false;
                rdb_All.Checked = false;
            }
        }
        private DataGridView CreateNewDGV(string ActionButton)
        {
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;
            try
            {
                if (DGVRowCount > 0)
                {
#region "Variable Declaration : Columns"
                    string[] columns = new string[27] { "Print", "Shipment", "Inv date", "Inv ref", "Job date", "Job ref", "Job Location", "Customer", "Invoice to", "Exp amount", "Markup", "Inv amount", "VAT Amount", "Final Amount", "Balance", "Paid", "Returned", "Net balance", "Number", "Inv type", "Type no", "Arrival on", "Delivery on", "Add by", "Add date", "Edit by", "Edit date" };
#endregion
                    //Creation of new DataGridView to fit to Excel
                    BindingSource bs = (BindingSource)dgv_Invoices.DataSource;
                    DataTable topDt = (DataTable)bs.DataSource;
                    DataTable dt = topDt.DefaultView.ToTable();

                    foreach (string columnname in columns)
                    {
                        dgv.Columns.Add(columnname, columnname);
                    }
                    dgv.AutoGenerateColumns = false;
                    int dgvrowind = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!string.IsNullOrWhiteSpace(dr[5].ToString()))
                        {
                            string dt1 = "";
                            string dt2 = "";
                            string dt3 = "";
                            string dt4 = "";
                            string dt5 = "";
                            string dt6 = "";
                            try { DateTime dtok1 = Convert.ToDateTime(dr[2]); dt1 = dtok1.ToString("dd/MM/yyyy"); } catch { }
                            try { DateTime dtok3 = Convert.ToDateTime(dr[4]); dt2 = dtok3.ToString("dd/MM/yyyy"); } catch { }
                            try { DateTime dtok22 = Convert.ToDateTime(dr[21]); dt3 = dtok22.ToString("dd/MM/yyyy"); } catch { }
                            try { DateTime dtok23 = Convert.ToDateTime(dr[22]); dt4 = dtok23.ToString("dd/MM/yyyy"); } catch { }
                            try { DateTime dtok25 = Convert.ToDateTime(dr[24]); dt5 = dtok25.ToString("dd/MM/yyyy HH:mm:ss"); } catch { }
                            try { DateTime dtok27 = Convert.ToDateTime(dr[26]); dt6 = dtok27.ToString("dd/MM/yyyy HH:mm:ss"); } catch { }
                            dgv.Rows.Add(dr[0], dr[1], dt1, dr[3], dt2, dr[5], dr[6], dr[7], dr[8], dr[9], dr[10], dr[11], dr[12], dr[13], dr[14], dr[15], dr[16], dr[17], dr[18], dr[19], dr[20], dt3, dt4, dr[23], dt5, dr[25], dt6);
                            dgv.Rows[dgvrowind].Height = 50;
                            dgvrowind++;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    //To add the footer total value
                    if (ActionButton == "Preview")
                    {
                        dgv.Rows.Add("", "", "", "", "", "", "", "", "", string.Format("{0:#,##0.000}", sum1), string.Format("{0:#,##0.000}", sum2), string.Format("{0:#,##0.000}", sum3), string.Format("{0:#,##0.000}", sum8), string.Format("{0:#,##0.000}", sum9), string.Format("{0:#,##0.000}", sum4), string.Format("{0:#,##0.000}", sum5), string.Format("{0:#,##0.000}", sum6), string.Format("{0:#,##0.000}", sum7), "", "", "", "", "", "", "", "", "");
                    }
                }
                return dgv;
            }
            catch { return null; }
        }

        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv = CreateNewDGV("Export");
            if (dgv != null)
            {
                frm_Home frmHome = (frm_Home)Parent.Parent;
                frmHome.frmExpToExcel = new frm_ExportToExcel("ProformaInvoice(s) List", dgv, "", "");
                frmHome.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }
        #region Buttons and CheckBoxes
        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chk_InvDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_InvDate.Checked == true)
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

        private void chk_JobDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_JobDate.Checked == true)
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

        private void chk_InvAddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_InvAddDate.Checked == true)
            {
                dtp_From3.Enabled = true;
                dtp_From3.Enabled = true;
                dtp_To3.Enabled = true;
            }
            else
            {
                dtp_From3.Enabled = false;
                dtp_To3.Enabled = false;
            }
        }

        private void chk_InvEditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_InvEditDate.Checked == true)
            {
                dtp_From4.Enabled = true;
                dtp_To4.Enabled = true;
            }
            else
            {
                dtp_From4.Enabled = false;
                dtp_To4.Enabled = false;
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
