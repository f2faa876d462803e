/*
 * Runs a proforma invoice screen that is hosted in a tab of frm_Home. LoadData resets every field,
 * creates the TELSATOR service client and fills the customer, carrier, shipment and type lists. A
 * job comes in through the job search dialog (BindDataGridViewWhileAdd) or when a stored proforma
 * is opened (BindData, then BindDataGridViewWhileEdit); both fill the job panel, the
 * document-number grid and the charge grid from the service. The cell-edit handler and
 * FillFooterData recompute the charge totals into the footer grid's header texts, and the save
 * paths read those texts back. AddEdit sends a form whose hidden id box is empty to Save and a
 * filled one to EditProforma, which can also create a final invoice through SaveInvoice. JId,
 * JTypeId and JobLocation carry the current job between these steps, and error_result carries
 * validation state from the Validate methods to the save paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceModel;

using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.Data.SqlClient;

namespace TELSATOR
{
    public partial class frm_ProformaInvoice : Form
    {

        #region Form Properties

        /// <summary>
        /// LoadData sets this to DISPLAY_GRID whenever the form is reset, and BindData sets it to
        /// DISPLAY_ALL when a stored proforma is opened. The setter is private, so other forms can
        /// only read it.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }

        /// <summary>
        /// The tab page in the host's main tab control that shows this form. The host must set it
        /// before the form is activated or closed, because Activated selects it and FormClosing
        /// disposes and removes it without null checks.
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
        }  // End of Property TabPg

        /// <summary>
        /// Write-only handle to the host's tab control. Activated and FormClosing both use it, so
        /// it must be set together with TabPg.
        /// </summary>
        public TabControl TabCtrl
        {
            set
            {
                tabControl = value;
            }
        }  // End of Property TabCtrl

        /// <summary>
        /// Opens the proforma search form in its own tab of frm_Home, or brings its existing tab
        /// forward. The cast of Parent.Parent to frm_Home assumes this form sits two container
        /// levels below the home form, as its tab hosting arranges; under any other parent the cast
        /// throws.
        /// </summary>
        public void Search()
        {
            string Description = "Proforma Invoice Search";
            frm_Home frm = (frm_Home)this.Parent.Parent;

            // A new search form is made when none exists or the last one was closed and disposed;
            // otherwise the existing instance is reused.
            if (frm.frmProformaInvoiceSearch == null || frm.frmProformaInvoiceSearch.IsDisposed)
            {
                frm.frmProformaInvoiceSearch = new frm_ProformaInvoiceSearch();
                frm.frmProformaInvoiceSearch.Text = Description;
                frm.frmProformaInvoiceSearch.MdiParent = frm;
                frm.frmProformaInvoiceSearch.TabCtrl = frm.tab_MainTabControl;

                // The tab's Name is set to the same text as its caption, so the else branch can
                // find the tab again with ContainsKey and IndexOfKey.
                TabPage tab = new TabPage();
                tab.Parent = frm.tab_MainTabControl;
                tab.Text = Description;
                tab.Name = Description;
                tab.Show();

                frm.frmProformaInvoiceSearch.TabPg = tab;
                frm.frmProformaInvoiceSearch.Show();

                frm.tab_MainTabControl.SelectedTab = tab;
            }
            else
            {
                // If the search form is alive but no tab of that name is found, nothing happens.
                if (frm.tab_MainTabControl.TabPages.ContainsKey(Description))
                {
                    TabPage tab = frm.tab_MainTabControl.TabPages[frm.tab_MainTabControl.TabPages.IndexOfKey(Description)];
                    frm.tab_MainTabControl.SelectedTab = tab;
                }
            }
        }

        #endregion


        #region Private Properties

        #region Private Properties

        /// <summary>
        /// Holds an empty string after LoadData and "Edit" once a stored proforma has been bound;
        /// this file only writes it.
        /// </summary>
        private string ActionResult;
        /// <summary>
        /// Set from the service result when a proforma is opened for editing, and reset to 0 by
        /// LoadData. Save and EditProforma take the ids they send from JId and the hidden id box
        /// instead.
        /// </summary>
        private int _InvId;
        /// <summary>
        /// Invoice number used to open the audit trail. It is set when a proforma is opened or
        /// saved, and set to null when the user chooses to start a new record after saving.
        /// </summary>
        private string _InvNumber;

        /// <summary>
        /// Id of the job currently on the form; 0 means none. The save paths also use it as the
        /// proforma id, since Save sends it as both inv.InvId and job.JobId.
        /// </summary>
        private int JId;
        /// <summary>
        /// Job type from the service. The values 1, 2 and 3 select the air, land and sea layouts of
        /// the document grid.
        /// </summary>
        private int JTypeId;
        /// <summary>
        /// Number of charge rows last returned by BindInvoiceDetails. The Fill*JobDetails methods
        /// declare a local with the same name, which hides this field inside them.
        /// </summary>
        private int DGVRowCount;
        /// <summary>
        /// Only read and written inside LoadData.
        /// </summary>
        private int val = 0;
        /// <summary>
        /// Either 1 or 0, taken from the print-logo prompt and passed to the print viewers;
        /// LoadData sets it back to 1.
        /// </summary>
        private int DisplayLogo;

        /// <summary>
        /// Shared validation flag. ValidateForm clears it, each Validate method can only set it to
        /// true, and Save, EditProforma and SaveInvoice continue only while it is false. Activated
        /// and LoadData also clear it.
        /// </summary>
        private bool error_result;
        /// <summary>
        /// Earliest allowed invoice date for ValidateInvDate. It is today until a job is loaded,
        /// then the job's date, or today again when the job has no date.
        /// </summary>
        private DateTime JobDate;
        /// <summary>
        /// Last arrival and delivery dates. The focus handlers set them from the pickers, and
        /// BindDataGridViewWhileEdit sets them from the stored proforma.
        /// </summary>
        private DateTime ArrvDate;
        private DateTime DelvDate;

        /// <summary>
        /// The DropDown and CloseUp handlers set and clear these flags. While a calendar is open,
        /// the Enter handlers skip the picker reset and the ValueChanged handlers do not send the
        /// RIGHT key.
        /// </summary>
        private bool CalendarArrvDroppedDown;
        private bool CalendarDelvDroppedDown;
        /// <summary>
        /// For the invoice date the flag means something else. Load sets it to true, its CloseUp
        /// clears it, and its ValueChanged handler sends RIGHT only while it is true and
        /// CalenderOpen is false.
        /// </summary>
        private bool CalendarInvDroppedDown;

        /// <summary>
        /// Set to true by the invoice date DropDown handler; only LoadData sets it back to false.
        /// </summary>
        private bool CalenderOpen;

        /// <summary>
        /// Service client. LoadData creates a new one on every reset, so every other method depends
        /// on LoadData having run at least once.
        /// </summary>
        private TELSATORClient srv;

        private TabControl tabControl;
        private TabPage tabPage;

        /// <summary>
        /// Location string from the service for the current job; it is passed on whenever charge
        /// details are fetched.
        /// </summary>
        private string JobLocation;

        #endregion

        #endregion


        #region Event Handlers

        #region Form Events

        /// <summary>
        /// LoadData runs here, before the Load event and before the host sets TabPg and TabCtrl. It
        /// does not touch the parent, so it can run this early.
        /// </summary>
        public frm_ProformaInvoice()
        {
            InitializeComponent();
            LoadData();
        }


        /// <summary>
        /// Attached in the Load handler, not by the designer. On focus the picker switches from its
        /// blank format to dd/MM/yyyy. A zero OLE date sentinel is replaced by today, so editing
        /// starts from a real date.
        /// </summary>
        private void dtp_DelDate_GotFocus(object sender, EventArgs e)
        {
            dtp_DelDate.Format = DateTimePickerFormat.Custom;
            dtp_DelDate.CustomFormat = "dd/MM/yyyy";

            DelvDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0.0)))
            {
                DelvDate = DateTime.Today;
            }
            dtp_DelDate.Value = DelvDate;
        }  // End of function dtp_DelDate_GotFocus


        /// <summary>
        /// Same steps as the delivery date handler above, applied to the arrival date and ArrvDate.
        /// </summary>
        private void dtp_ArvDate_GotFocus(object sender, EventArgs e)
        {
            dtp_ArvDate.Format = DateTimePickerFormat.Custom;
            dtp_ArvDate.CustomFormat = "dd/MM/yyyy";

            ArrvDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0.0)))
            {
                ArrvDate = DateTime.Today;
            }
            dtp_ArvDate.Value = ArrvDate;
        }  // End of function dtp_ArvDate_GotFocus


        /// <summary>
        /// Wires the handlers that the designer does not set up: GotFocus for the two optional
        /// dates, and an upper-casing TextChanged handler for each of the four combo boxes.
        /// </summary>
        private void frm_ProformaInvoice_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            dtp_DelDate.GotFocus += new EventHandler(dtp_DelDate_GotFocus);
            dtp_ArvDate.GotFocus += new EventHandler(dtp_ArvDate_GotFocus);

            // Each combo handler upper-cases the typed text and puts the caret back where it was,
            // because assigning Text would otherwise move it. It then selects the item whose text
            // matches exactly, or -1 when none does, so SelectedItem follows the typed text.
            cmb_InvTo.TextChanged += (s, ev) =>
            {
                int x = this.cmb_InvTo.SelectionStart;
                this.cmb_InvTo.Text = this.cmb_InvTo.Text.ToUpper();
                this.cmb_InvTo.SelectionStart = x;
                this.cmb_InvTo.SelectedIndex = this.cmb_InvTo.FindStringExact(this.cmb_InvTo.Text);
            };

            cmb_Carrier.TextChanged += (s, ev) =>
            {
                int x = this.cmb_Carrier.SelectionStart;
                this.cmb_Carrier.Text = this.cmb_Carrier.Text.ToUpper();
                this.cmb_Carrier.SelectionStart = x;
                this.cmb_Carrier.SelectedIndex = this.cmb_Carrier.FindStringExact(this.cmb_Carrier.Text);
            };

            cmb_Type.TextChanged += (s, ev) =>
            {
                int x = this.cmb_Type.SelectionStart;
                this.cmb_Type.Text = this.cmb_Type.Text.ToUpper();
                this.cmb_Type.SelectionStart = x;
                this.cmb_Type.SelectedIndex = this.cmb_Type.FindStringExact(this.cmb_Type.Text);
            };

            cmb_Shipment.TextChanged += (s, ev) =>
            {
                int x = this.cmb_Shipment.SelectionStart;
                this.cmb_Shipment.Text = this.cmb_Shipment.Text.ToUpper();
                this.cmb_Shipment.SelectionStart = x;
                this.cmb_Shipment.SelectedIndex = this.cmb_Shipment.FindStringExact(this.cmb_Shipment.Text);
            };

            // Set after LoadData has already cleared it in the constructor, so the first change to
            // the invoice date sends the RIGHT key.
            CalendarInvDroppedDown = true;
            dtp_InvDate.Focus();
        }  // End of function frm_ProformaInvoice_Load


        /// <summary>
        /// Disposes the form once it has closed; any exception thrown by Dispose is swallowed.
        /// </summary>
        private void frm_ProformaInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Dispose();
            }
            catch
            {
                this.Equals(null);
            }            
        }  // End of function frm_ProformaInvoice_FormClosed


        /// <summary>
        /// Closes the search form too, so it does not outlive this editor. TabPg and TabCtrl must
        /// have been set, because both are used here without null checks.
        /// </summary>
        private void frm_ProformaInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            frm_Home home = (frm_Home)this.Parent.Parent;
            if (home.frmProformaInvoiceSearch != null)
            {
                if (!home.frmProformaInvoiceSearch.IsDisposed)
                {
                    home.frmProformaInvoiceSearch.Close();
                }
            }            

            // The PowerPacks shape container is handed to DataHelper before the tab page is
            // disposed and removed from the host's tab control.
            DataHelper.DisposeShapeContainer(shapeContainer1);

            tabPage.Dispose();
            tabControl.TabPages.Remove(this.TabPg);
        }  // End of function frm_ProformaInvoice_FormClosing


        /// <summary>
        /// Switching to the form selects its tab and removes any error icons left from an earlier
        /// validation.
        /// </summary>
        private void frm_ProformaInvoice_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
            this.error_result = false;
            this.err_Invoice.Clear();
        }


        #endregion


        #region Other Events

        /// <summary>
        /// Puts the form into its blank new-proforma state and reloads every lookup list from the
        /// service. It is called from the constructor, and from AddNew and the save paths after
        /// DataHelper.ClearSpace.
        /// </summary>
        private void LoadData()
        {
            int flag = 0;

            if (val == flag && val != 0)
            {
                dtp_InvDate.Focus();
                SendKeys.Send("{RIGHT}");
                val = val + 3;
            }
            else
            {
                // Taken whenever val is 0, which is its starting value. The invoice date picker is
                // passed to DataHelper.ResetDatePicker.
                DataHelper.ResetDatePicker(this.dtp_InvDate);
                flag++;
            }

            this.ActionResult = "";

            this.cmb_JobLocation.Visible = false;
            this.label2.Visible = false;

            this.frmType = FormTypes.FormType.DISPLAY_GRID;
                        
            // Only footer columns 3, 4 and 5 are cleared; the expense, VAT and gross totals in
            // columns 2, 6 and 7 keep their last text until the next recalculation. Save parses
            // column 3 as the markup total, so that column needs to be filled again by the charge
            // binding.
            this.dgv_InvoiceFooter.Columns[3].HeaderText = "";
            this.dgv_InvoiceFooter.Columns[4].HeaderText = "";
            this.dgv_InvoiceFooter.Columns[5].HeaderText = "";

            this.chk_SaveAsInvoice.Visible = false;
            this.chk_SaveAsInvoice.Checked = false;

            this.lbl_LastSaved.Text = "";
            // Placeholder shown until a number is assigned on save or read from a stored proforma.
            this.lbl_InvNoValue.Text = "00PRO00000";

            this.txt_InvId.Clear();
            this.lbl_JobDate.Text = "";

            // All money boxes use three decimals. The Enter and Leave handlers further down treat
            // "0.000" as the empty value.
            this.txt_InvAmt.Text = "0.000";
            this.txt_AdvCash.Text = "0.000";
            this.txt_AdvChq.Text = "0.000";
            this.txt_AdvTrsf.Text = "0.000";
            this.txt_AdjAmt.Text = "0.000";
            this.txt_Dis.Text = "0.000";
            this.txt_Loss.Text = "0.000";
            this.txt_Returned.Text = "0.000";
            this.txt_Balance.Text = "0.000";

            this.JId = 0;
            this._InvId = 0;
            this.JTypeId = 0;
            this.DGVRowCount = 0;
            this.DisplayLogo = 1;

            // A single-space custom format makes the picker look empty. The zero OLE date is the
            // value that the save paths turn into a null date.
            this.dtp_ArvDate.Format = DateTimePickerFormat.Custom;
            this.dtp_ArvDate.CustomFormat = " ";
            this.dtp_ArvDate.Value = DateTime.FromOADate(0.0);

            this.dtp_DelDate.Format = DateTimePickerFormat.Custom;
            this.dtp_DelDate.CustomFormat = " ";
            this.dtp_DelDate.Value = DateTime.FromOADate(0.0);

            this.dtp_InvDate.Value = System.DateTime.Today;

            DateTime _dtpInvDate = System.DateTime.Today;
            DateTime _dtpArvDate = System.DateTime.Today;
            JobDate = System.DateTime.Today;

            this.CalendarArrvDroppedDown = false;
            this.CalendarDelvDroppedDown = false;
            this.CalendarInvDroppedDown = false;
            this.CalenderOpen = false;

            this.btn_RefreshInvoiceTo.Enabled = true;
            this.btn_SearchJobs.Enabled = true;
            this.cmb_InvTo.Enabled = true;

            this.dgv_Invoice.DataSource = null;

            this.lbl_JobDate.Visible = false;
            LoadDefaultData(5);

            this.error_result = false;
            this.err_Invoice.Clear();

            dtp_InvDate.Focus();

            // Each reset builds a new client and adds the AuthorizeUserToken client message
            // behaviour to its endpoint before any request is made.
            try
            {
                this.srv = new TELSATOR.TELSATOR_Service.TELSATORClient();
                this.srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                // If one of these calls throws, the lists after it are not loaded; the catch
                // blocks only log and report.
                LoadCustomers();
                LoadCarriers();
                LoadShipment();
                LoadInvoiceTypes();
                GetJobLocation();
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();
            }

            // The invoice date is set to today again after the lists load. The flag is false at
            // this point, so no RIGHT key is sent.
            CalendarInvDroppedDown = false;
            dtp_InvDate.Value = System.DateTime.Today;

            dtp_InvDate.Focus();
        }  // End of function LoadData



        /// <summary>
        /// Shows a blank one-column document grid. The count is raised to at least 5 and the loop
        /// runs from 0 up to rowCount inclusive, so the default call with 5 gives 6 blank rows.
        /// </summary>
        private void LoadDefaultData(int rowCount)
        {
            dgv_JobDetails.DataSource = null;

            DataTable dt = new DataTable();
            dt.Columns.Add(" ");

            rowCount = (rowCount <= 5) ? 5 : rowCount;

            for (int i = 0; i <= rowCount; i++)
                dt.Rows.Add("");

            dgv_JobDetails.DataSource = dt;
        }  // End of function LoadDefaultData


        /// <summary>
        /// Two-column grid for air jobs with at least 25 rows. A job with 30 documents gets 30 rows
        /// and one with 3 gets 25, so FillAirJobDetails can write row by row without adding rows.
        /// </summary>
        private void LoadAirData(int rowCount)
        {
            dgv_JobDetails.DataSource = null;

            DataTable dt = new DataTable();
            dt.Columns.Add("Airway Bill No.");
            dt.Columns.Add("HAWB No.");

            rowCount = (rowCount <= 25) ? 25 : rowCount;

            for (int i = 0; i < rowCount; i++)
                dt.Rows.Add("", "");

            dgv_JobDetails.DataSource = dt;
        }  // End of LoadAirData


        /// <summary>
        /// Land layout: one column and at least 50 rows.
        /// </summary>
        private void LoadLandData(int rowCount)
        {
            dgv_JobDetails.DataSource = null;

            DataTable dt = new DataTable();
            dt.Columns.Add("Manifest No.");

            rowCount = (rowCount <= 50) ? 50 : rowCount;

            for (int i = 0; i < rowCount; i++)
                dt.Rows.Add("");

            dgv_JobDetails.DataSource = dt;
        }  // End of LoadLandData


        /// <summary>
        /// Sea layout: one column and at least 100 rows.
        /// </summary>
        private void LoadSeaData(int rowCount)
        {
            dgv_JobDetails.DataSource = null;

            DataTable dt = new DataTable();
            dt.Columns.Add("Container No.");

            rowCount = (rowCount <= 100) ? 100 : rowCount;

            for (int i = 0; i < rowCount; i++)
                dt.Rows.Add("");

            dgv_JobDetails.DataSource = dt;
        }  // End of LoadSeaData


        /// <summary>
        /// Accounts with GenInfoId 0 are left out. After binding, the text is cleared and the index
        /// set to -1, so no customer is preselected. The save paths cast SelectedItem back to
        /// Account.
        /// </summary>
        private void LoadCustomers()
        {
            List<Account> cust = srv.GetAccounts().Where(x => x.GenInfoId != 0).ToList<Account>();

            cmb_InvTo.Text = "";
            cmb_InvTo.DataSource = cust;
            cmb_InvTo.DisplayMember = "CustomerName";
            cmb_InvTo.ValueMember = "GenInfoId";
            cmb_InvTo.SelectedIndex = -1;
        }  // End of LoadCustomers


        private void LoadCarriers(int? CarrierId = null)
        {
            List<TBL_Carrier> carr;

            // Lists only active carriers, plus the carrier whose id is passed in even if it is
            // inactive, so a stored proforma still shows its carrier. With no argument the
            // comparison with null is false for every carrier, which leaves only the active ones.
            carr = srv.GetCarriers().Where(x => x.CarrierID != 0 && (x.inactive == false || x.CarrierID == CarrierId)).ToList<TBL_Carrier>();

            cmb_Carrier.Text = "";
            cmb_Carrier.DataSource = carr;
            cmb_Carrier.DisplayMember = "CarrierDesc";
            cmb_Carrier.ValueMember = "CarrierID";
            cmb_Carrier.SelectedIndex = -1;
        }  // End of LoadCarriers


        /// <summary>
        /// Bound with Id as the value member. BindDataGridViewWhileEdit selects through
        /// SelectedValue, and the save paths read SelectedValue back as a short.
        /// </summary>
        private void LoadShipment()
        {
            List<TBL_Shipment> ships = srv.GetShipment();

            cmb_Shipment.Text = "";
            cmb_Shipment.DataSource = ships;
            cmb_Shipment.DisplayMember = "Shipment";
            cmb_Shipment.ValueMember = "Id";
            cmb_Shipment.SelectedIndex = -1;
        }  // End of LoadShipment


        /// <summary>
        /// Filled through Items rather than DataSource. SelectedItem is therefore a ComboboxItem
        /// whose Text is shown and matched by FindStringExact and whose Value holds InvTypeID; the
        /// save paths cast it that way.
        /// </summary>
        private void LoadInvoiceTypes()
        {
            List<TBL_InvType> invt = srv.GetCustomDecl().Where(x => x.InvTypeID != 0).ToList<TBL_InvType>();

            cmb_Type.Items.Clear();
            ComboboxItem item;
            foreach (TBL_InvType it in invt)
            {
                item = new ComboboxItem();
                item.Text = it.InvTypeDesc;
                item.Value = it.InvTypeID;

                cmb_Type.Items.Add(item);
            }

            cmb_Type.SelectedIndex = -1;
        }  // End of LoadInvoiceTypes


        /// <summary>
        /// Adds DOMESTIC with value 1 and INTERNATIONAL with value 2. The loop runs rn over 1 and 2
        /// and reads location[rn - 1].
        /// </summary>
        private void GetJobLocation()
        {
            string[] location = new string[] { "DOMESTIC", "INTERNATIONAL" };

            cmb_JobLocation.Items.Clear();
            for (int rn = 1; rn < 3; rn++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = location[rn - 1];
                item.Value = rn;

                cmb_JobLocation.Items.Add(item);
            }

            cmb_JobLocation.SelectedIndex = -1;
        }  // End of GetJobLocation


        /// <summary>
        /// Asks whether to print, then whether to show the logo, and opens the proforma viewer in
        /// Preview mode for the id in the hidden id box. Only Yes to the first question continues.
        /// </summary>
        public void Preview()
        {
            try
            {
                if (MessageBox.Show("Do you want to print this Proforma invoice?", "Proforma Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }

                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                    // An empty or non-numeric id box throws here, and the catch shows the "option
                    // not found" message instead. The id is wrapped in a list because the viewer
                    // takes a list of ids.
                    int InvId = Convert.ToInt32(txt_InvId.Text.Trim());

                    List<int> JobIdList;
                    JobIdList = new List<int>();
                    JobIdList.Add(InvId);

                    frm_ProformaInvoicePrintViewer Viewer = new frm_ProformaInvoicePrintViewer("Preview", "", false, null, null, null, JobIdList, this.DisplayLogo);
                    Viewer.Show();
                }
            }
            catch
            {
                MessageBox.Show("Preview option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The cursor is restored on every path, including after the catch.
            System.Windows.Forms.Cursor.Current = Cursors.Default;             
        }  // End of Preview


        /// <summary>
        /// Collects copies, page range, collation and printer name from a PrintDialog and passes
        /// them to a viewer built in Print mode; the viewer is constructed but not shown here.
        /// Cancelling the dialog skips the viewer, and the dialog is still disposed.
        /// </summary>
        public void Print()
        {
            try
            {
                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }
                
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The id is parsed before the dialog opens, so an empty id box ends in the catch
                // without showing the dialog.
                int InvId = Convert.ToInt32(txt_InvId.Text.Trim());

                List<int> JobIdList;
                JobIdList = new List<int>();
                JobIdList.Add(InvId);

                System.Windows.Forms.PrintDialog Print = new System.Windows.Forms.PrintDialog();

                Print.AllowSomePages = true;
                Print.AllowCurrentPage = true;
                if (Print.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
                {
                    int Copies = Print.PrinterSettings.Copies;
                    int From = Print.PrinterSettings.FromPage;
                    int To = Print.PrinterSettings.ToPage;
                    bool IsCollate = Print.PrinterSettings.Collate;

                    string PrinterName = Print.PrinterSettings.PrinterName;

                    frm_ProformaInvoicePrintViewer Viewer = new frm_ProformaInvoicePrintViewer("Print", PrinterName, IsCollate, Copies, From, To, JobIdList, this.DisplayLogo);
                }
                Print.Dispose();
            }
            catch
            {
                MessageBox.Show("Print option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }  // End of Print


        /// <summary>
        /// Every process named OUTLOOK is ended once the user answers Yes, before the email is
        /// prepared. No or Cancel leaves them running.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                if (MessageBox.Show("Do you want to email this Proforma invoice?", "Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
                    foreach (System.Diagnostics.Process proc in procs)
                    {
                        proc.Kill();
                    }
                    if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }

                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                    // After the logo question, the viewer is built in Email mode for the id in the
                    // hidden box. An empty id throws and ends in the "Email option not found"
                    // message.
                    int InvId = Convert.ToInt32(txt_InvId.Text.Trim());

                    List<int> JobIdList;
                    JobIdList = new List<int>();
                    JobIdList.Add(InvId);

                    frm_ProformaInvoicePrintViewer Viewer = new frm_ProformaInvoicePrintViewer("Email", "", false, null, null, null, JobIdList, this.DisplayLogo);
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }  // End of AttachEmailFile



        /// <summary>
        /// Opens a new job search dialog, stores it on the home form, and calls its
        /// GetActiveFormName by reflection with "Invoice" and 497 before showing it modally.
        /// </summary>
        private void btn_SearchJobs_Click(object sender, EventArgs e)
        {
            this.err_Invoice.Clear();

            frm_Home home = (frm_Home)this.Parent.Parent;
            home.frmJobSearch = new frm_JobSearch();

            Type t = home.frmJobSearch.GetType();
            System.Reflection.MethodInfo method = t.GetMethod("GetActiveFormName");
            method.Invoke(home.frmJobSearch, new object[] { "Invoice", 497 });

            home.frmJobSearch.ShowDialog();
            // When the dialog closes without a job, null is passed, and BindDataGridViewWhileAdd
            // reloads whatever job JId already holds.
            if (home.frmJobSearch.Job != null)
            {
                BindDataGridViewWhileAdd(home.frmJobSearch.Job.JobId);
            }
            else
            {
                BindDataGridViewWhileAdd(null);
            }
        }  // End of btn_SearchJobs_Click


        /// <summary>
        /// Loads a job's data for a new proforma. A null JobId keeps the current JId, so the
        /// service is asked for the same job again, or for job 0 on a fresh form. When the service
        /// returns nothing, the fields stay as they were and focus still moves to the customer box.
        /// </summary>
        public void BindDataGridViewWhileAdd(int? JobId)
        {
            sp_GetProformaInvoiceDataWhileAddResult inv;
            try
            {
                this.JId = JobId ?? JId;
                inv = srv.GetProformaInvoiceDataWhileAdd(JId);
                if (inv != null)
                {
                    txt_JobNo.Text = inv.JobNumber;

                    this.lbl_JobDate.Visible = true;
                    this.lbl_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", inv.JobDate);
                    // The job date becomes the earliest invoice date that ValidateInvDate accepts.
                    this.JobDate = inv.JobDate ?? System.DateTime.Today;

                    txt_Cust.Text = inv.Customer;

                    rtxt_From.Text = inv.CountryName;
                    rtxt_To.Text = inv.CountryNameDestination;
                    rtxt_JobPKG.Text = inv.JobPKG;
                    rtxt_ImpExp.Text = inv.ImExDesc;
                    rtxt_Wt.Text = inv.JobWT;
                    rtxt_Vol.Text = inv.JobVol;
                    rtxt_ShippingDetail.Text = inv.JobShipDetail;
                    rtxt_JobRemark.Text = inv.JobRemarks;

                    // Advances come from the job. Every other total starts at zero until the
                    // charge grid is bound and recalculated.
                    txt_AdvCash.Text = string.Format("{0:#,##0.000}",inv.CashAmount);
                    txt_AdvChq.Text = string.Format("{0:#,##0.000}", inv.ChqAmount);
                    txt_InvAmt.Text = "0.000";
                    txt_AdjAmt.Text = "0.000";
                    txt_Dis.Text = "0.000";
                    txt_Loss.Text = "0.000";
                    txt_Returned.Text = "0.000";
                    txt_Balance.Text = "0.000";
                    txt_AdvTrsf.Text = "0.000";
                    JobLocation = inv.JobLocation;

                    // The default customer is chosen by exact display text. A name missing from
                    // the list gives -1 and leaves the box empty.
                    if (!string.IsNullOrWhiteSpace(inv.InvoiceTo))
                    {
                        cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(inv.InvoiceTo);
                    }
                    else
                    {
                        cmb_InvTo.SelectedIndex = -1;
                    }

                    // Convert.ToInt32 of a null job type gives 0. That value matches none of the
                    // air, land or sea branches in RefreshDataGridView, so documents are not
                    // written; with no documents the default grid is shown.
                    this.JTypeId = Convert.ToInt32(inv.JobTypeId);
                    RefreshDataGridView(JId, this.JTypeId, JobLocation);
                }

                cmb_InvTo.Focus();
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }  // End of BindDataGridViewWhileAdd


        /// <summary>
        /// Loads a stored proforma, keyed on its job id, into every field. It reloads the lookup
        /// lists so stored choices can be selected, binds the document and charge grids, and locks
        /// the controls that choose a job.
        /// </summary>
        public void BindDataGridViewWhileEdit(int InvId)
        {
            bool IsInvoiceCreated;
            sp_GetProformaInvoiceDataWhileEditResult inv;
            List<TBL_JobDocDetail> jobDocs;
            

            try
            {
                // The Save As Invoice box is offered only while the service reports that no final
                // invoice exists for this id.
                IsInvoiceCreated = srv.CheckInvoiceCreated(InvId);
                if (IsInvoiceCreated == true)
                {
                    this.chk_SaveAsInvoice.Visible = false;
                }
                else
                {
                    this.chk_SaveAsInvoice.Visible = true;
                }

                this.ActionResult = "Edit";

                this.JId = InvId;
                inv = srv.GetProformaInvoiceDataWhileEdit(InvId);
                if (inv != null)
                {
                    cmb_JobLocation.Visible = true;
                    cmb_JobLocation.Enabled = false;
                    label2.Visible = true;

                    // The hidden id box receives the job id. AddEdit later finds it filled and
                    // routes to EditProforma, and the print paths send it as the id.
                    this.txt_InvId.Text = Convert.ToString(inv.JobId);

                    this.lbl_JobDate.Visible = true;
                    this.lbl_InvNoValue.Text = inv.InvNumber;
                    this.lbl_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", inv.JobDate);
                    this.JobDate = inv.JobDate ?? System.DateTime.Today;
                    txt_JobNo.Text = inv.JobNumber;

                    rtxt_From.Text = inv.CountryName;
                    rtxt_To.Text = inv.CountryNameDestination;
                    rtxt_JobPKG.Text = inv.JobPKG;
                    rtxt_ImpExp.Text = inv.ImExDesc;
                    rtxt_Wt.Text = inv.JobWT;
                    rtxt_Vol.Text = inv.JobVol;
                    rtxt_ShippingDetail.Text = inv.JobShipDetail;
                    rtxt_JobRemark.Text = inv.JobRemarks;

                    txt_TypeNo.Text = inv.TypeNo;
                    txt_Transport.Text = inv.TransporterName;
                    chk_InvOnHold.Checked = inv.IsActive;
                    chk_Temporary.Checked = Convert.ToBoolean(inv.TemporaryInv);

                    txt_InvAmt.Text = string.Format("{0:#,##0.000}", inv.InvAmount);
                    txt_AdjAmt.Text = string.Format("{0:#,##0.000}", inv.AdjAmount);
                    txt_Dis.Text = string.Format("{0:#,##0.000}", inv.Discount);
                    txt_Loss.Text = string.Format("{0:#,##0.000}", inv.Loss);
                    txt_Returned.Text = string.Format("{0:#,##0.000}", inv.Returned);
                    txt_AdvTrsf.Text = "0.000";
                    txt_AdvCash.Text = string.Format("{0:#,##0.000}", inv.CashAmount);
                    txt_AdvChq.Text = string.Format("{0:#,##0.000}", inv.ChqAmount);

                    this._InvId = inv.InvId;
                    this._InvNumber = inv.InvNumber;

                    // The stored carrier id is passed so that an inactive carrier still appears in
                    // the list and can be selected by name below. All lists are reloaded before
                    // the selections that follow, because those look items up by text or by value.
                    int? CarrierId = inv.CarrierID == null ? (int?)null : (int)inv.CarrierID;
                    LoadCarriers(CarrierId);

                    LoadCustomers();
                    LoadShipment();
                    LoadInvoiceTypes();

                    JobLocation = inv.JobLocation;
                    
                    // Zero and positive balances are shown as they are; a negative balance is
                    // shown in parentheses, so -12.5 reads (12.500).
                    if (inv.Balance > 0.00 || inv.Balance == 0.00)
                    {
                        txt_Balance.Text = string.Format("{0:#,##0.000}",inv.Balance);
                    }
                    else
                    {
                        txt_Balance.Text = string.Format("({0:#,##0.000})", Math.Abs(Convert.ToDouble(inv.Balance)));
                    }                    

                    if (inv.InvDate != null)
                    {
                        this.dtp_InvDate.Value = (DateTime)inv.InvDate;
                    }
                    else
                    {
                        this.dtp_InvDate.Value = System.DateTime.Today;
                    }

                    // A stored date switches the picker to dd/MM/yyyy. A missing date restores the
                    // blank format and the zero OLE date, and ArrvDate falls back to today.
                    if (inv.ArrivalDate != null)
                    {
                        this.dtp_ArvDate.Format = DateTimePickerFormat.Custom;
                        this.dtp_ArvDate.CustomFormat = "dd/MM/yyyy";

                        this.dtp_ArvDate.Value = (DateTime)inv.ArrivalDate;
                        this.ArrvDate = (DateTime)inv.ArrivalDate;
                    }
                    else
                    {
                        this.dtp_ArvDate.Format = DateTimePickerFormat.Custom;
                        this.dtp_ArvDate.CustomFormat = " ";
                        this.dtp_ArvDate.Value = DateTime.FromOADate(0.0);

                        this.ArrvDate = System.DateTime.Today;
                    }

                    if (inv.DeliveryDate != null)
                    {
                        this.dtp_DelDate.Format = DateTimePickerFormat.Custom;
                        this.dtp_DelDate.CustomFormat = "dd/MM/yyyy";

                        this.dtp_DelDate.Value = (DateTime)inv.DeliveryDate;
                        this.DelvDate = (DateTime)inv.DeliveryDate;
                    }
                    else
                    {
                        this.dtp_DelDate.Format = DateTimePickerFormat.Custom;
                        this.dtp_DelDate.CustomFormat = " ";
                        this.dtp_DelDate.Value = DateTime.FromOADate(0.0);

                        this.DelvDate = System.DateTime.Today;
                    }

                    if (!string.IsNullOrWhiteSpace(inv.InvoiceTo))
                    {
                        cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(inv.InvoiceTo);
                    }
                    else
                    {
                        cmb_InvTo.SelectedIndex = -1;
                    }
                    
                    if (!string.IsNullOrWhiteSpace(inv.JobLocation))
                    {
                        cmb_JobLocation.SelectedIndex = cmb_JobLocation.FindStringExact(inv.JobLocation);
                    }
                    else
                    {
                        cmb_JobLocation.SelectedIndex = -1;
                    }

                    txt_Cust.Text = inv.Customer;

                    if (!string.IsNullOrWhiteSpace(inv.CarrierDesc))
                    {
                        cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(inv.CarrierDesc);
                    }
                    else
                    {
                        cmb_Carrier.SelectedIndex = -1;
                    }

                    // Shipment is matched by value rather than by text, through the Id member
                    // bound in LoadShipment.
                    int? ShipmentID = inv.ShipmentID == null ? (int?)null : (int)inv.ShipmentID;
                    if (ShipmentID != null)
                    {
                        this.cmb_Shipment.SelectedValue = inv.ShipmentID;
                    }
                    else
                    {
                        this.cmb_Shipment.SelectedIndex = -1;
                    }

                    if (!string.IsNullOrWhiteSpace(inv.InvTypeDesc))
                    {
                        cmb_Type.SelectedIndex = cmb_Type.FindStringExact(inv.InvTypeDesc);
                    }
                    else
                    {
                        cmb_Type.SelectedIndex = -1;
                    }
                }

                // Document numbers are fetched with the same id. Types 1, 2 and 3 pick the air,
                // land and sea layouts, any other type leaves the grid unchanged, and no documents
                // gives the default blank grid.
                jobDocs = srv.GetJobDocDetail(InvId);
                if (jobDocs.Count() > 0)
                {
                    if (inv.JobTypeID == 1 && inv.JobTypeID != null)
                    {
                        FillAirJobDetails(jobDocs);
                    }
                    else if (inv.JobTypeID == 2 && inv.JobTypeID != null)
                    {
                        FillLandJobDetails(jobDocs);
                    }
                    else if (inv.JobTypeID == 3 && inv.JobTypeID != null)
                    {
                        FillSeaJobDetails(jobDocs);
                    }
                }
                else
                {
                    LoadDefaultData(5);
                }

                // Charge details are fetched by the proforma id returned with the record, together
                // with its job type and location.
                this.JTypeId = Convert.ToInt32(inv.JobTypeID);
                this.BindInvoiceDetails(Convert.ToInt32(inv.InvId), Convert.ToInt32(inv.JobTypeID), inv.JobLocation);
                // The customer refresh and the job search are disabled, so the job behind a stored
                // proforma cannot be replaced from this form.
                this.btn_RefreshInvoiceTo.Enabled = false;
                this.btn_SearchJobs.Enabled = false;

                // The invoice-to customer stays editable when the invoice amount is 0, or when
                // neither a cash nor a cheque advance exists. Example: amount 500 with a cash
                // advance of 100 locks it; amount 500 with no advances leaves it open.
                if (inv.InvAmount == 0)
                {
                    this.cmb_InvTo.Enabled = true;
                }
                else
                {
                    if (inv.ChqAmount == 0 && inv.CashAmount == 0)
                    {
                        this.cmb_InvTo.Enabled = true;
                    }
                    else
                    {
                        this.cmb_InvTo.Enabled = false;
                    }
                }

                dtp_InvDate.Focus();
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }  // End of BindDataGridViewWhileEdit


        /// <summary>
        /// Rebuilds the document grid for the job, then rebinds the charge lines. It is used after
        /// a job is chosen and by the Get Expense button, and it calls the service twice.
        /// </summary>
        private void RefreshDataGridView(int JobId, int JobTypeId, string JobLocation)
        {
            List<TBL_JobDocDetail> jobDocs = srv.GetJobDocDetail(JobId);
            if (jobDocs.Count() > 0)
            {
                if (JobTypeId == 1)
                {
                    FillAirJobDetails(jobDocs);
                }
                else if (JobTypeId == 2)
                {
                    FillLandJobDetails(jobDocs);
                }
                else if (JobTypeId == 3)
                {
                    FillSeaJobDetails(jobDocs);
                }
            }
            else
            {
                LoadDefaultData(5);
            }

            this.BindInvoiceDetails(JobId, JobTypeId, JobLocation);
        }  // End of RefreshDataGridView


        /// <summary>
        /// Entry point for opening a stored proforma. It clears the form through
        /// DataHelper.ClearSpace, sets the display mode, writes a prompt to the home form's status
        /// bar and passes the id to BindDataGridViewWhileEdit.
        /// </summary>
        public void BindData(TBL_ProformaInvoice inv)
        {
            this.err_Invoice.Clear();

            DataHelper.ClearSpace(this);
            this.frmType = FormTypes.FormType.DISPLAY_ALL;

            frm_Home home = (frm_Home)this.Parent.Parent;
            home.toolStripStatusLabel.Text = "Please enter a new record and press save...";

            _InvNumber = inv.InvNumber;
            BindDataGridViewWhileEdit(inv.InvId);
        }  // End of BindData


        /// <summary>
        /// Replaces the charge rows with the lines from the service and recalculates the footer.
        /// When the service returns no lines, the grid and the footer keep their previous content.
        /// </summary>
        private void BindInvoiceDetails(int InvId, int JobTypeId, string JobLocation)
        {
            List<sp_GetProformaInvoiceDetailsResult> det = srv.GetProformaInvoiceDetails(InvId, JobTypeId, JobLocation);
            DGVRowCount = det.Count();
            if (DGVRowCount > 0)
            {
                DGVRowCount = det.Count();
                dgv_Invoice.Rows.Clear();
                // Rows are added cell by cell in the designer's column order: id, account,
                // narration, expense, markup, amount excluding VAT, VAT percent, VAT amount,
                // amount including VAT.
                dgv_Invoice.DataSource = null;
                foreach (sp_GetProformaInvoiceDetailsResult d in det)
                {
                    dgv_Invoice.Rows.Add(d.JobIncTypeID, d.Account, d.Narration, d.Expense, d.Markup, d.Amount_Exc_VAT, d.VAT__, d.VAT_Amount, d.Amount_Inc_VAT);
                }
                dgv_Invoice.ClearSelection();
                FillFooterData();
            }
        }  // End of BindInvoiceDetails


        /// <summary>
        /// Steers keyboard movement in the charge grid towards its two editable columns, narration
        /// (2) and markup (4). Enter or Tab in any other column jumps to markup on the same row; in
        /// narration or markup it moves down one row in the same column. Right goes to markup and
        /// Left to narration, and both then send F2 to start editing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (dgv_Invoice.Focused || dgv_Invoice.IsCurrentCellInEditMode)
                {
                    int x = dgv_Invoice.CurrentCell.ColumnIndex;
                    int y = dgv_Invoice.CurrentCell.RowIndex;

                    if (keyData == Keys.Enter || keyData == Keys.Tab)
                    {
                        if (x != 4 && x != 2)
                        {
                            dgv_Invoice.CurrentCell = this.dgv_Invoice[4, y];
                            dgv_Invoice.Focus();
                        }
                        else
                        {
                            // On the last row, y + 1 is out of range. The indexer throws, the
                            // empty catch swallows it, and the key goes on to the base handler.
                            dgv_Invoice.CurrentCell = this.dgv_Invoice[x, (y + 1)];
                            dgv_Invoice.Focus();
                        }

                        return true;
                    }
                    else if (keyData == Keys.Right)
                    {
                        dgv_Invoice.CurrentCell = this.dgv_Invoice[4, y];
                        SendKeys.Send("{F2}");

                        return true;
                    }
                    else if (keyData == Keys.Left)
                    {
                        dgv_Invoice.CurrentCell = this.dgv_Invoice[2, y];
                        SendKeys.Send("{F2}");

                        return true;
                    }
                }
            }
            catch
            {
            }

            // Keys not handled above, and all keys while the grid is neither focused nor editing,
            // get normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }  // End of function ProcessCmdKey


        /// <summary>
        /// Totals the charge grid into the footer grid's header texts. Footer columns sit one place
        /// to the left of the charge columns because the hidden id column has no footer: footer 2
        /// holds expense, 3 markup, 4 amount excluding VAT, 6 VAT and 7 gross. Rows whose id cell
        /// is DBNull are skipped. Example: expense 100 and 50, markup 20 and 0, net 120 and 50, VAT
        /// 6 and 2.5 give 150.000, 20.000, 170.000, 8.500 and 178.500.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                double Expense = 0.00;
                double Markup = 0.00;
                double AmtExcVAT = 0.00;
                double VATAmt = 0.00;
                double tAmt = 0.00;

                for (int i = 0; i < dgv_Invoice.Rows.Count; i++)
                {
                    if (dgv_Invoice["JobIncomeTypeId", i].Value != DBNull.Value)
                    {
                        if (dgv_Invoice["Expense", i].Value != DBNull.Value)
                        {
                            Expense = Expense + Convert.ToDouble(dgv_Invoice["Expense", i].Value ?? 0);
                        }

                        if (dgv_Invoice["Markup", i].Value != DBNull.Value)
                        {
                            Markup = Markup + Convert.ToDouble(dgv_Invoice["Markup", i].Value ?? 0);
                        }

                        if (dgv_Invoice["Amount_Exc_Vat", i].Value != DBNull.Value)
                        {
                            AmtExcVAT = AmtExcVAT + Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", i].Value ?? 0);
                            tAmt = tAmt + Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", i].Value ?? 0) + Convert.ToDouble(dgv_Invoice["VATAmount", i].Value ?? 0);
                        }

                        if (dgv_Invoice["VATAmount", i].Value != DBNull.Value)
                        {
                            VATAmt = VATAmt + Convert.ToDouble(dgv_Invoice["VATAmount", i].Value ?? 0);
                        }
                    }
                }

                dgv_InvoiceFooter.Columns[2].HeaderText = string.Format("{0:#,##0.000}", Expense);
                dgv_InvoiceFooter.Columns[3].HeaderText = string.Format("{0:#,##0.000}", Markup);
                dgv_InvoiceFooter.Columns[4].HeaderText = string.Format("{0:#,##0.000}", AmtExcVAT);
                dgv_InvoiceFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", VATAmt);
                dgv_InvoiceFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", tAmt);

                // The two read-only summary boxes receive the already formatted text, with
                // thousands separators and three decimals.
                this.txt_TotalVAT.Text = dgv_InvoiceFooter.Columns[6].HeaderText;
                this.txt_InvAmt.Text = dgv_InvoiceFooter.Columns[4].HeaderText;
            }
            catch
            {
            }
        }  // End of FillFooterData


        /// <summary>
        /// Builds the air layout with at least as many rows as there are documents, then writes
        /// each document's number and HAWB into consecutive rows. The local DGVRowCount hides the
        /// field of the same name, so the field is not changed.
        /// </summary>
        private void FillAirJobDetails(List<TBL_JobDocDetail> jdList)
        {
            int DGVRowCount = jdList.Count();
            LoadAirData(DGVRowCount);

            if (DGVRowCount != 0)
            {
                int x = 0;
                foreach (TBL_JobDocDetail jd in jdList)
                {
                    dgv_JobDetails.Rows[x].Cells[0].Value = jd.Number;
                    dgv_JobDetails.Rows[x].Cells[1].Value = jd.HAWB;

                    x++;
                }
            }
        }  // End of FillAirJobDetails


        /// <summary>
        /// Land layout: one document number per row, written in list order.
        /// </summary>
        private void FillLandJobDetails(List<TBL_JobDocDetail> jdList)
        {
            int DGVRowCount = jdList.Count();
            LoadLandData(DGVRowCount);

            if (DGVRowCount != 0)
            {
                int x = 0;
                foreach (TBL_JobDocDetail jd in jdList)
                {
                    dgv_JobDetails.Rows[x].Cells[0].Value = jd.Number;

                    x++;
                }
            }
        }  // End of FillLandJobDetails


        /// <summary>
        /// Sea layout: one document number per row, written in list order.
        /// </summary>
        private void FillSeaJobDetails(List<TBL_JobDocDetail> jdList)
        {
            int DGVRowCount = jdList.Count();
            LoadSeaData(DGVRowCount);

            if (DGVRowCount != 0)
            {
                int x = 0;
                foreach (TBL_JobDocDetail jd in jdList)
                {
                    dgv_JobDetails.Rows[x].Cells[0].Value = jd.Number;

                    x++;
                }
            }
        }  // End of FillSeaJobDetails



        /// <summary>
        /// Runs every check even after one fails, so all error icons appear together. Callers read
        /// the outcome from error_result rather than from a return value.
        /// </summary>
        private void ValidateForm()
        {
            //  Main Details
            error_result = false;

            ValidateInvDate();
            ValidateJobNo();
            ValidateInvoiceCustomer();
            ValidateCarrier();
            ValidateInvoiceType();
            ValidateInvoiceTypeNo();
        }  // End of function ValidateForm


        /// <summary>
        /// Each Validate method returns the shared flag. The flag reflects every check since the
        /// last reset, not only this field.
        /// </summary>
        private bool ValidateInvoiceTypeNo()
        {
            if (string.IsNullOrWhiteSpace(txt_TypeNo.Text))
            {
                err_Invoice.SetError(this.txt_TypeNo, "Invoice type number is required.");
                error_result = true;
            }
            else
            {
                err_Invoice.SetError(this.txt_TypeNo, "");
            }

            return error_result;
        }  // End of ValidateInvoiceTypeNo


        private bool ValidateInvoiceType()
        {
            // Convert.ToString of a ComboboxItem gives its Text through ToString; with no
            // selection it gives an empty string.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Type.SelectedItem)))
            {
                err_Invoice.SetError(this.cmb_Type, "Invoice type is required.");
                error_result = true;
            }
            else
            {
                err_Invoice.SetError(this.cmb_Type, "");
            }

            return error_result;
        }  // End of ValidateInvoiceType


        private bool ValidateCarrier()
        {
            // Selecting by exact text first means a typed name that is not in the list counts as
            // missing, even though the box shows text. The error icon goes on the refresh button
            // next to the combo.
            cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(cmb_Carrier.Text);
            if (cmb_Carrier.SelectedIndex == -1)
            {
                err_Invoice.SetError(this.btn_RefreshCarrier, "Carrier is required.");
                error_result = true;
            }
            else
            {
                err_Invoice.SetError(this.btn_RefreshCarrier, "");
            }

            return error_result;
        }  // End of ValidateCarrier


        private bool ValidateInvoiceCustomer()
        {
            // Same exact-text rule as the carrier check; the error icon goes on the customer
            // refresh button.
            cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(cmb_InvTo.Text);
            if (cmb_InvTo.SelectedIndex == -1)
            {
                err_Invoice.SetError(this.btn_RefreshInvoiceTo, "Invoice customer is required.");
                error_result = true;
            }
            else
            {
                err_Invoice.SetError(this.btn_RefreshInvoiceTo, "");
            }

            return error_result;
        }  // End of ValidateInvoiceCustomer


        private bool ValidateJobNo()
        {
            // Only binding a job fills the job number box, so this check fails until a job has
            // been chosen. The error icon marks the job search button.
            if (string.IsNullOrWhiteSpace(txt_JobNo.Text))
            {
                err_Invoice.SetError(this.btn_SearchJobs, "Job number is required.");
                error_result = true;
            }
            else
            {
                err_Invoice.SetError(this.btn_SearchJobs, "");
            }

            return error_result;
        }  // End of ValidateJobNo


        private bool ValidateInvDate()
        {
            if (string.IsNullOrWhiteSpace(dtp_InvDate.Value.ToShortDateString()))
            {
                err_Invoice.SetError(this.dtp_InvDate, "Invoice date is required.");
                error_result = true;
            }
            else
            {
                // Only the date parts are compared, so an invoice dated on the job's own day
                // passes and one dated the day before fails.
                if (dtp_InvDate.Value.Date < JobDate.Date)
                {
                    err_Invoice.SetError(this.dtp_InvDate, "Invoice date cannot be before Job date.");
                    error_result = true;
                }
                else
                {
                    err_Invoice.SetError(this.dtp_InvDate, "");
                }
            }

            return error_result;
        }  // End of ValidateInvDate


        /// <summary>
        /// The Leave handlers validate one field at a time. They can set error_result but never
        /// clear it, so a corrected field leaves the flag set until ValidateForm, Activated or
        /// LoadData resets it.
        /// </summary>
        private void dtp_InvDate_Leave(object sender, EventArgs e)
        {
            ValidateInvDate();
        }  // End of dtp_InvDate_Leave


        private void cmb_InvTo_Leave(object sender, EventArgs e)
        {
            ValidateInvoiceCustomer();
        }  // End of cmb_InvTo_Leave


        private void cmb_Carrier_Leave(object sender, EventArgs e)
        {
            ValidateCarrier();
        }  // End of cmb_Carrier_Leave


        private void cmb_Type_Leave(object sender, EventArgs e)
        {
            ValidateInvoiceType();
        }  // End of cmb_Type_Leave


        /// <summary>
        /// If the home form has no live proforma editor, it asks the home form to create the tab.
        /// Otherwise it clears and reloads this form, then empties the charge rows. The check looks
        /// at the editor the home form has stored, not at this instance.
        /// </summary>
        public void AddNew()
        {
            frm_Home home = (frm_Home)this.Parent.Parent;
            if (home.frmProformaInvoice == null || home.frmProformaInvoice.IsDisposed)
            {
                home.AddProformaInvoiceTab();
            }
            else
            {
                DataHelper.ClearSpace(this);
                LoadData();
                this.dgv_Invoice.Rows.Clear();
                this.dgv_Invoice.DataSource = null;
            }
        }  // End of AddNew


        /// <summary>
        /// An empty hidden id box means nothing has been saved yet, so Save creates a new proforma.
        /// A filled box, set when editing or after a save where the user kept the record, sends its
        /// text to EditProforma.
        /// </summary>
        public void AddEdit()
        {
            dtp_InvDate.Focus();

            if (string.IsNullOrWhiteSpace(txt_InvId.Text))
            {
                Save();
            }
            else
            {
                EditProforma(txt_InvId.Text);
            }
        }  // End of AddEdit

        
        /// <summary>
        /// Validates, builds the proforma and job records from the form, reserves a number from the
        /// service, stores an audit copy and then the record, and follows with print and new-record
        /// prompts. Nothing is sent when validation fails.
        /// </summary>
        public void Save()
        {
            TBL_ProformaInvoice inv;
            TBL_Job job;
            int RefNo;

            TBL_Carrier carr;
            Account acc;
            List<TBL_ProformaInvoiceDetail> invDetail;
            bool IsSaved;
            bool IsUpdated;

            try
            {
                this.ValidateForm();

                if (error_result == false)
                {
                    //  Save Invoice Detail
                    inv = new TBL_ProformaInvoice();
                    {
                        // The proforma is keyed on the job id, so inv.InvId here and job.JobId
                        // below hold the same value.
                        inv.InvId = JId;
                        inv.InvDate = dtp_InvDate.Value;
                        inv.TypeNo = txt_TypeNo.Text;
                        // A ticked On Hold box stores IsActive as false.
                        inv.IsActive = !chk_InvOnHold.Checked;
                        inv.IsTemporary = chk_Temporary.Checked;

                        inv.AddDT = System.DateTime.Now;
                        inv.EditDT = System.DateTime.Now;
                        // The employee id and first name come from static members of the login
                        // form. Convert.ToInt16 throws OverflowException for ids above 32767.
                        inv.InvAddByID = Convert.ToInt16(frm_Login.EmployeeId);
                        inv.InvEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                        inv.AddBy = frm_Login.EmpFirstName;
                        inv.EditBy = frm_Login.EmpFirstName;

                        // The number is the two-digit year, then PRO, then the service's reference
                        // padded to five digits; reference 37 gives YYPRO00037, where YY is the
                        // current year.
                        inv.InvPrefix = string.Format("{0:yy}PRO", System.DateTime.Today);
                        RefNo = srv.GetPRINVReference(inv.InvPrefix);
                        inv.InvRef = string.Format("{0:D5}", RefNo);
                        inv.InvNumber = string.Format("{0}{1}", inv.InvPrefix.Trim(), inv.InvRef.Trim());

                        // The markup total is parsed back from the footer header text. It parses
                        // only after FillFooterData or the cell-edit handler has filled that text,
                        // because LoadData leaves it empty.
                        inv.InvMarkup = Convert.ToDecimal(dgv_InvoiceFooter.Columns[3].HeaderText);
                        _InvNumber = inv.InvNumber;
                        inv.Remarks = "";

                        inv.IsTemporary = chk_Temporary.Checked;

                        if (cmb_Type.SelectedItem != null)
                        {
                            inv.InvTypeID = Convert.ToInt16(((ComboboxItem)cmb_Type.SelectedItem).Value);
                            inv.InvTypeDesc = ((ComboboxItem)cmb_Type.SelectedItem).Text;
                        }
                        else
                        {
                            inv.InvTypeID = 0;
                            inv.InvTypeDesc = "";
                        }

                        // With no shipment selected, 0 is stored. The same fallback to 0 or an
                        // empty string is used for type, carrier and customer.
                        if (cmb_Shipment.SelectedItem != null)
                        {
                            inv.ShipmentID = Convert.ToInt16(cmb_Shipment.SelectedValue);
                        }
                        else
                        {
                            inv.ShipmentID = 0;
                        }
                    }



                    //  Save Job Detail
                    job = new TBL_Job();
                    {
                        job.JobId = JId;
                        job.ProformaInvoiced = true;
                        job.HasInactiveInvoice = chk_InvOnHold.Checked;
                        // The zero OLE date that marks an untouched picker is saved as a null
                        // date.
                        job.ArrivalDate = dtp_ArvDate.Value.Equals(DateTime.FromOADate(0.0)) ? (DateTime?)null : dtp_ArvDate.Value;
                        job.DeliveryDate = dtp_DelDate.Value.Equals(DateTime.FromOADate(0.0)) ? (DateTime?)null : dtp_DelDate.Value;
                        job.TransporterName = txt_Transport.Text;

                        if (cmb_Carrier.SelectedIndex != -1)
                        {
                            carr = (TBL_Carrier)cmb_Carrier.SelectedItem;
                            job.CarrierID = carr.CarrierID;
                            job.CarrierDesc = carr.CarrierDesc;
                        }
                        else
                        {
                            job.CarrierID = 0;
                            job.CarrierDesc = "";
                        }

                        if (cmb_InvTo.SelectedIndex != -1)
                        {
                            acc = (Account)cmb_InvTo.SelectedItem;
                            job.InvoiceTo = acc.GenInfoId;
                        }
                        else
                        {
                            job.InvoiceTo = 0;
                        }

                        
                    }

                    invDetail = this.GetProformaInvoiceDetails();
                    // The audit copy is written first with the same objects. Only the result of
                    // the main save below decides which prompts follow.
                    IsSaved = srv.SaveProformaInvoiceAuditTrial(inv, job, invDetail);

                    IsUpdated = srv.SaveProformaInvoice(inv, job, invDetail);
                    if (IsUpdated)
                    {
                        this.lbl_InvNoValue.Text = inv.InvNumber;

                        if (MessageBox.Show("Do you want to print this Proforma Invoice?", "Proforma Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                DisplayLogo = 1;
                            }
                            else
                            {
                                DisplayLogo = 0;
                            }

                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            List<int> JobIdList;
                            JobIdList = new List<int>();
                            JobIdList.Add(job.JobId);

                            frm_ProformaInvoicePrintViewer Viewer = new frm_ProformaInvoicePrintViewer("Preview", "", false, null, null, null, JobIdList, this.DisplayLogo);
                            Viewer.Show();
                        }


                        // Yes resets the form and shows the saved number in the red label. No
                        // keeps the data, stores the id in the hidden box so the next save goes to
                        // EditProforma, and locks the job and customer choice.
                        if (MessageBox.Show("RECORD SAVED! \n\nDo you want to add a new record?", "Proforma Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            this.dgv_Invoice.Rows.Clear();
                            this.dgv_Invoice.DataSource = null;
                            this._InvNumber = null;

                            this.lbl_LastSaved.Text = string.Format("Last Saved: {0}", inv.InvNumber);
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            this.txt_InvId.Text = Convert.ToString(inv.InvId);
                            this.btn_RefreshInvoiceTo.Enabled = false;
                            this.btn_SearchJobs.Enabled = false;
                            this.cmb_InvTo.Enabled = false;

                            this.lbl_JobDate.Visible = true;
                            // In this branch the date label shows the invoice date.
                            this.lbl_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", inv.InvDate);

                            this.lbl_LastSaved.Text = "";
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        // On failure, No throws away the entry by resetting the form; Yes keeps
                        // everything so the user can save again.
                        if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Proforma Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            this.dgv_Invoice.Rows.Clear();
                            this.dgv_Invoice.DataSource = null;
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }  // End of Save


        /// <summary>
        /// Update counterpart of Save for the proforma whose id is passed as text. It keeps the
        /// stored number and creation data, sends only the edit stamp, and when Save As Invoice is
        /// ticked follows the update with SaveInvoice.
        /// </summary>
        public void EditProforma(string id)
        {
            TBL_ProformaInvoice inv;
            TBL_Job job;

            TBL_Carrier carr;
            Account acc;

            List<TBL_ProformaInvoiceDetail> invDetail;

            bool Invoiced;
            bool IsSaved;
            bool IsUpdated;

            try
            {
                this.ValidateForm();

                if (error_result == false)
                {
                    //  Save Invoice
                    inv = new TBL_ProformaInvoice();
                    {
                        // The text id from the hidden box becomes both the proforma id and the job
                        // id. A non-numeric value throws and ends in the general catch.
                        inv.InvId = Convert.ToInt32(id);
                        inv.InvDate = dtp_InvDate.Value;
                        inv.TypeNo = txt_TypeNo.Text;
                        inv.IsActive = !chk_InvOnHold.Checked;
                        inv.IsTemporary = chk_Temporary.Checked;

                        inv.EditDT = System.DateTime.Now;
                        inv.InvEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                        inv.EditBy = frm_Login.EmpFirstName;
                        inv.InvMarkup = Convert.ToDecimal(dgv_InvoiceFooter.Columns[3].HeaderText);
                        inv.Remarks = "";

                        if (cmb_Type.SelectedItem != null)
                        {
                            inv.InvTypeID = Convert.ToInt16(((ComboboxItem)cmb_Type.SelectedItem).Value);
                            inv.InvTypeDesc = ((ComboboxItem)cmb_Type.SelectedItem).Text;
                        }
                        else
                        {
                            inv.InvTypeID = 0;
                            inv.InvTypeDesc = "";
                        }

                        if (cmb_Shipment.SelectedItem != null)
                        {
                            inv.ShipmentID = Convert.ToInt16(cmb_Shipment.SelectedValue);
                        }
                        else
                        {
                            inv.ShipmentID = 0;
                        }
                    }


                    //  Save Job
                    job = new TBL_Job();
                    {
                        job.JobId = Convert.ToInt32(id);
                        // Any error while reading the customer selection is ignored, leaving
                        // InvoiceTo at its default.
                        try
                        {
                            if (cmb_InvTo.SelectedIndex != -1)
                            {
                                acc = (Account)cmb_InvTo.SelectedItem;
                                job.InvoiceTo = acc.GenInfoId;
                            }
                            else
                            {
                                job.InvoiceTo = 0;
                            }
                        }
                        catch
                        {
                        }

                        job.HasInactiveInvoice = chk_InvOnHold.Checked;
                        job.ArrivalDate = dtp_ArvDate.Value.Equals(DateTime.FromOADate(0.0)) ? (DateTime?)null : dtp_ArvDate.Value;
                        job.DeliveryDate = dtp_DelDate.Value.Equals(DateTime.FromOADate(0.0)) ? (DateTime?)null : dtp_DelDate.Value;
                        job.TransporterName = txt_Transport.Text;

                        if (cmb_Carrier.SelectedIndex != -1)
                        {
                            carr = (TBL_Carrier)cmb_Carrier.SelectedItem;
                            job.CarrierID = carr.CarrierID;
                            job.CarrierDesc = carr.CarrierDesc;
                        }
                        else
                        {
                            job.CarrierID = 0;
                            job.CarrierDesc = "";
                        }
                    }


                    invDetail = this.GetProformaInvoiceDetails();

                    // The tick is stored on the proforma as IsInvoiceCreated and, after a
                    // successful update, triggers SaveInvoice.
                    Invoiced = this.chk_SaveAsInvoice.Checked ? true : false;
                    inv.IsInvoiceCreated = Invoiced ? true : false;

                    IsSaved = srv.SaveProformaInvoiceAuditTrial(inv, job, invDetail);
                    IsUpdated = srv.SaveProformaInvoice(inv, job, invDetail);
                    if (IsUpdated)
                    {   
                        if (Invoiced)
                        {
                            // SaveInvoice validates again, builds the final invoice from the same
                            // form and asks its own print and new-record questions; the new-record
                            // question below still follows.
                            SaveInvoice();                            
                        }
                        else
                        {
                            if (MessageBox.Show("Do you want to print this Proforma Invoice?", "Proforma Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    DisplayLogo = 1;
                                }
                                else
                                {
                                    DisplayLogo = 0;
                                }

                                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                                List<int> JobIdList;
                                JobIdList = new List<int>();
                                JobIdList.Add(job.JobId);

                                frm_ProformaInvoicePrintViewer Viewer = new frm_ProformaInvoicePrintViewer("Preview", "", false, null, null, null, JobIdList, this.DisplayLogo);
                                Viewer.Show();
                            }
                        }

                        // Yes resets the form; No leaves the updated record on screen.
                        if (MessageBox.Show("RECORD UPDATED! \n\nDo you want to add a new record?", "Proforma Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            this.dgv_Invoice.Rows.Clear();
                            this._InvNumber = null;
                            this.dgv_Invoice.DataSource = null;
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("RECORD NOT UPDATED! \n\nDo you want to try again?", "Proforma Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            this.dgv_Invoice.Rows.Clear();
                            this.dgv_Invoice.DataSource = null;
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }  // End of EditProforma


        /// <summary>
        /// Creates a final invoice from the form. The steps match Save, but it uses the INV prefix,
        /// the GetInvReference sequence, job.Invoiced instead of ProformaInvoiced, invoice detail
        /// records and the invoice print viewer. No audit copy is written here.
        /// </summary>
        public void SaveInvoice()
        {
            TBL_Invoice inv = null;
            TBL_Job job = null;
            int RefNo;

            TBL_Carrier carr;
            Account acc;
            List<TBL_InvoiceDetail> invDetail;
            bool IsSaved;

            try
            {
                this.ValidateForm();

                if (error_result == false)
                {
                    //  Save Invoice Detail
                    inv = new TBL_Invoice();
                    {
                        // Keyed on JId, the current job. In edit mode this equals the id passed to
                        // EditProforma, because BindDataGridViewWhileEdit sets JId to that id.
                        inv.InvId = JId;
                        inv.InvDate = dtp_InvDate.Value;
                        inv.TypeNo = txt_TypeNo.Text;
                        inv.IsActive = !chk_InvOnHold.Checked;
                        inv.IsTemporary = chk_Temporary.Checked;

                        inv.AddDT = System.DateTime.Now;
                        inv.EditDT = System.DateTime.Now;
                        inv.InvAddByID = Convert.ToInt16(frm_Login.EmployeeId);
                        inv.InvEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                        inv.AddBy = frm_Login.EmpFirstName;
                        inv.EditBy = frm_Login.EmpFirstName;

                        // Final invoices take numbers from their own sequence, such as YYINV00037
                        // alongside YYPRO00037.
                        inv.InvPrefix = string.Format("{0:yy}INV", System.DateTime.Today);
                        RefNo = srv.GetInvReference(inv.InvPrefix);
                        inv.InvRef = string.Format("{0:D5}", RefNo);
                        inv.InvNumber = string.Format("{0}{1}", inv.InvPrefix.Trim(), inv.InvRef.Trim());

                        inv.InvMarkup = Convert.ToDecimal(dgv_InvoiceFooter.Columns[3].HeaderText);
                        inv.Remarks = "";

                        inv.IsTemporary = chk_Temporary.Checked;

                        if (cmb_Type.SelectedItem != null)
                        {
                            inv.InvTypeID = Convert.ToInt16(((ComboboxItem)cmb_Type.SelectedItem).Value);
                            inv.InvTypeDesc = ((ComboboxItem)cmb_Type.SelectedItem).Text;
                        }
                        else
                        {
                            inv.InvTypeID = 0;
                            inv.InvTypeDesc = "";
                        }

                        if (cmb_Shipment.SelectedItem != null)
                        {
                            inv.ShipmentID = Convert.ToInt16(cmb_Shipment.SelectedValue);
                        }
                        else
                        {
                            inv.ShipmentID = 0;
                        }
                    }



                    //  Save Job Detail
                    job = new TBL_Job();
                    {
                        job.JobId = JId;
                        job.Invoiced = true;
                        job.HasInactiveInvoice = chk_InvOnHold.Checked;
                        job.ArrivalDate = dtp_ArvDate.Value.Equals(DateTime.FromOADate(0.0)) ? (DateTime?)null : dtp_ArvDate.Value;
                        job.DeliveryDate = dtp_DelDate.Value.Equals(DateTime.FromOADate(0.0)) ? (DateTime?)null : dtp_DelDate.Value;
                        job.TransporterName = txt_Transport.Text;

                        if (cmb_Carrier.SelectedIndex != -1)
                        {
                            carr = (TBL_Carrier)cmb_Carrier.SelectedItem;
                            job.CarrierID = carr.CarrierID;
                            job.CarrierDesc = carr.CarrierDesc;
                        }
                        else
                        {
                            job.CarrierID = 0;
                            job.CarrierDesc = "";
                        }

                        if (cmb_InvTo.SelectedIndex != -1)
                        {
                            acc = (Account)cmb_InvTo.SelectedItem;
                            job.InvoiceTo = acc.GenInfoId;
                        }
                        else
                        {
                            job.InvoiceTo = 0;
                        }
                    }


                    invDetail = GetInvoiceDetails();
                    IsSaved = srv.SaveInvoice(inv, job, invDetail);
                    if (IsSaved)
                    {
                        this.lbl_InvNoValue.Text = inv.InvNumber;

                        if (MessageBox.Show("Do you want to print this invoice?", "Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                DisplayLogo = 1;
                            }
                            else
                            {
                                DisplayLogo = 0;
                            }

                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                            List<int> JobIdList;
                            JobIdList = new List<int>();
                            JobIdList.Add(job.JobId);

                            frm_InvoicePrintViewer Viewer = new frm_InvoicePrintViewer("Preview", "", false, null, null, null, JobIdList, this.DisplayLogo);
                            Viewer.Show();
                        }

                        if (MessageBox.Show("RECORD SAVED! \n\nDo you want to add a new record?", "Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            this.dgv_Invoice.Rows.Clear();
                            this.dgv_Invoice.DataSource = null;

                            // The red label then shows the new invoice number.
                            this.lbl_LastSaved.Text = string.Format("Last Saved: {0}", inv.InvNumber);
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }                        
                        else
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            this.txt_InvId.Text = Convert.ToString(inv.InvId);
                            this.btn_RefreshInvoiceTo.Enabled = false;
                            this.btn_SearchJobs.Enabled = false;
                            this.cmb_InvTo.Enabled = false;

                            this.lbl_JobDate.Visible = true;
                            this.lbl_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", inv.InvDate);

                            this.lbl_LastSaved.Text = "";
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            this.dgv_Invoice.Rows.Clear();
                            this.dgv_Invoice.DataSource = null;
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }  // End of SaveInvoice



        /// <summary>
        /// Turns the charge rows into detail records: narration from column 2, markup 4, net 5, VAT
        /// percent 6, VAT amount 7 and gross 8. Account and expense are not sent, and blank cells
        /// leave the record's defaults. Collection stops at the first row whose id cell is blank,
        /// so any rows after it are not saved.
        /// </summary>
        private List<TBL_ProformaInvoiceDetail> GetProformaInvoiceDetails()
        {
            List<TBL_ProformaInvoiceDetail> detList = new List<TBL_ProformaInvoiceDetail>();
            for (int i = 0; i < dgv_Invoice.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[0].Value)))
                {
                    TBL_ProformaInvoiceDetail det = new TBL_ProformaInvoiceDetail();
                    // Convert.ToInt16 throws for ids outside the short range, which ends the save
                    // in the general catch.
                    det.JobIncTypeID = Convert.ToInt16(dgv_Invoice.Rows[i].Cells[0].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[2].Value)))
                        det.InvNarration = Convert.ToString(dgv_Invoice.Rows[i].Cells[2].Value).Trim();

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[4].Value)))
                        det.InvMarkup = Convert.ToDecimal(dgv_Invoice.Rows[i].Cells[4].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[5].Value)))
                        det.InvAmount = Convert.ToDecimal(dgv_Invoice.Rows[i].Cells[5].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[6].Value)))
                        det.VAT_ = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[6].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[7].Value)))
                        det.VATAmount = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[7].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[8].Value)))
                        det.InvAmtIncVAT = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[8].Value);

                    detList.Add(det);
                }
                else
                {
                    break;
                }
            }

            return detList;
        }  // End of GetProformaInvoiceDetails


        /// <summary>
        /// Same column mapping and stopping rule as GetProformaInvoiceDetails, producing invoice
        /// detail records for SaveInvoice.
        /// </summary>
        private List<TBL_InvoiceDetail> GetInvoiceDetails()
        {
            List<TBL_InvoiceDetail> detList = new List<TBL_InvoiceDetail>();
            for (int i = 0; i < dgv_Invoice.RowCount; i++)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[0].Value)))
                {
                    TBL_InvoiceDetail det = new TBL_InvoiceDetail();
                    det.JobIncTypeID = Convert.ToInt16(dgv_Invoice.Rows[i].Cells[0].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[2].Value)))
                        det.InvNarration = Convert.ToString(dgv_Invoice.Rows[i].Cells[2].Value).Trim();

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[4].Value)))
                        det.InvMarkup = Convert.ToDecimal(dgv_Invoice.Rows[i].Cells[4].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[5].Value)))
                        det.InvAmount = Convert.ToDecimal(dgv_Invoice.Rows[i].Cells[5].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[6].Value)))
                        det.VAT_ = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[6].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[7].Value)))
                        det.VATAmount = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[7].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[8].Value)))
                        det.InvAmtIncVAT = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[8].Value);

                    detList.Add(det);
                }
                else
                {
                    break;
                }
            }

            return detList;
        }  // End of GetInvoiceDetails


        #endregion


        #region Other User Events

        /// <summary>
        /// After checking the type number, moves straight to the markup cell of the first charge
        /// row so data entry continues in the grid. With no rows the indexer throws, and the empty
        /// catch leaves focus where Windows placed it.
        /// </summary>
        private void txt_TypeNo_Leave(object sender, EventArgs e)
        {
            this.ValidateInvoiceTypeNo();
            try
            {
                if (dgv_Invoice.Enabled)
                {
                    dgv_Invoice.CurrentCell = this.dgv_Invoice[4, 0];
                    dgv_Invoice.Focus();
                }
            }
            catch
            {
            }
        }  // End of txt_TypeNo_Leave


        private void txt_TypeNo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }  // end of txt_TypeNo_KeyPress


        /// <summary>
        /// Recomputes the edited row's derived amounts, rebuilds the footer totals and the balance,
        /// and moves to another markup cell. Net is expense plus markup, VAT is net times the VAT
        /// percent cell as stored, and gross is net plus VAT; results that are zero or negative are
        /// stored as DBNull and show empty. Example: expense 100, markup 20 and VAT percent 0.05
        /// give net 120, VAT 6 and gross 126.
        /// </summary>
        private void dgv_Invoice_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double Expense = 0.00;
                double Markup = 0.00;
                double AmtExcVAT = 0.00;

                double ExVAT = 0.00;
                double VATAmt = 0.00;
                double VATTotal = 0.00;
                double IncVAT = 0.00;
                double IncVATTotal = 0.00;


                // Each pass recomputes the edited row e.RowIndex, then adds row i to the totals,
                // so by the end every row, the edited one included, is in the sums.
                for (int i = 0; i < dgv_Invoice.Rows.Count; i++)
                {
                    ExVAT = 0.00;
                    VATAmt = 0.00;
                    IncVAT = 0.00;
		    
                    try
                    {
                        // A markup that cannot be converted, such as text left from a failed edit,
                        // counts as 0 through the catch.
                        ExVAT = Convert.ToDouble(dgv_Invoice["Expense", e.RowIndex].Value ?? 0) + Convert.ToDouble(dgv_Invoice["Markup", e.RowIndex].Value ?? 0);
                    }
                    catch
                    {
                        ExVAT = Convert.ToDouble(dgv_Invoice["Expense", e.RowIndex].Value ?? 0) + 0.00;
                    }

                    if (ExVAT > 0.00)
                    {
                        dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value = ExVAT;
                    }
                    else
                    {
                        dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value = DBNull.Value;
                    }

                    try
                    {
                        VATAmt = Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value ?? 0) * Convert.ToDouble(dgv_Invoice["VATPercent", e.RowIndex].Value ?? 0);
                    }
                    catch
                    {
                        VATAmt = 0.00;
                    }

                    if (VATAmt > 0.00)
                    {
                        dgv_Invoice["VATAmount", e.RowIndex].Value = VATAmt;
                    }
                    else
                    {
                        dgv_Invoice["VATAmount", e.RowIndex].Value = DBNull.Value;
                    }

                    // DBNull cells are skipped; null cells count as 0 through the ?? operator.
                    if (dgv_Invoice["VATAmount", i].Value != DBNull.Value)
                    {
                        VATTotal = VATTotal + Convert.ToDouble(dgv_Invoice["VATAmount", i].Value ?? 0);
                    }


                    try
                    {
                        IncVAT = VATAmt + ExVAT;
                    }
                    catch
                    {
                        IncVAT = Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value ?? 0) + 0.00;
                    }

                    if (IncVAT > 0.00)
                    {
                        dgv_Invoice["Amount_Inc_Vat", e.RowIndex].Value = IncVAT;
                    }
                    else
                    {
                        dgv_Invoice["Amount_Inc_Vat", e.RowIndex].Value = DBNull.Value;
                    }

                    try
                    {
                        if (dgv_Invoice["Amount_Inc_Vat", i].Value != DBNull.Value)
                        {
                            IncVATTotal = IncVATTotal + Convert.ToDouble(dgv_Invoice["Amount_Inc_Vat", i].Value ?? 0);
                        }
                    }
                    catch
                    {
                        IncVATTotal = IncVATTotal + 0.00;
                    }

                    if (dgv_Invoice["Expense", i].Value != DBNull.Value)
                    {
                        Expense = Expense + Convert.ToDouble(dgv_Invoice["Expense", i].Value ?? 0);
                    }

                    try
                    {
                        if (dgv_Invoice["Markup", i].Value != DBNull.Value)
                        {
                            Markup = Markup + Convert.ToDouble(dgv_Invoice["Markup", i].Value ?? 0);
                        }
                    }
                    catch
                    {
                        Markup = Markup + 0.00;
                    }
                    

                    if (dgv_Invoice["Amount_Exc_Vat", i].Value != DBNull.Value)
                    {
                        AmtExcVAT = AmtExcVAT + Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", i].Value ?? 0);
                    }
                }

                dgv_InvoiceFooter.Columns[2].HeaderText = string.Format("{0:#,##0.000}", Expense);
                dgv_InvoiceFooter.Columns[3].HeaderText = string.Format("{0:#,##0.000}", Markup);
                dgv_InvoiceFooter.Columns[4].HeaderText = string.Format("{0:#,##0.000}", AmtExcVAT);
                dgv_InvoiceFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", VATTotal);
                dgv_InvoiceFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", IncVATTotal);

                this.txt_InvAmt.Text = dgv_InvoiceFooter.Columns[4].HeaderText;
                this.txt_TotalVAT.Text = dgv_InvoiceFooter.Columns[6].HeaderText;

                // The balance is the gross total minus the cheque and cash advances; transfer,
                // adjustment, discount, loss and returned are not included. Example: gross 178.500
                // with a cash advance of 100 gives 78.500, and with 200 gives (21.500).
                double tbalance = 0.00;
                if (txt_AdvChq.Text.Trim() != "0.000") tbalance = tbalance + Convert.ToDouble(txt_AdvChq.Text.Trim());
                if (txt_AdvCash.Text.Trim() != "0.000") tbalance = tbalance + Convert.ToDouble(txt_AdvCash.Text.Trim());

                // The formatted footer text is parsed back; this works because default number
                // parsing accepts the thousands separators that the format added.
                double bAmount = Convert.ToDouble(dgv_InvoiceFooter.Columns[7].HeaderText) - tbalance;

                if (bAmount >= 0.00)
                {
                    txt_Balance.Text = string.Format("{0:#,##0.000}", bAmount);
                }
                else
                {
                    txt_Balance.Text = string.Format("({0:#,##0.000})", Math.Abs(bAmount));
                }

                // After a narration edit the cursor goes to the markup cell of the row above;
                // after any other edit it goes to the markup cell of the row below. At the first
                // or last row the index is out of range, the indexer throws, and the empty catch
                // leaves the cursor in place.
                if (e.ColumnIndex.Equals(2))
                {
                    dgv_Invoice.CurrentCell = this.dgv_Invoice[4, e.RowIndex - 1];
                    dgv_Invoice.Focus();
                }
                else
                {
                    dgv_Invoice.CurrentCell = this.dgv_Invoice[4, e.RowIndex + 1];
                    dgv_Invoice.Focus();
                }
            }
            catch
            {
            }
        }  // End of dgv_Invoice_CellEndEdit


        /// <summary>
        /// Runs for every cell each time it is painted, and applies the grid's edit rules. Account,
        /// expense, net, VAT percent, VAT amount and gross cells are grey and read-only, narration
        /// and markup are editable, and the amount columns are right-aligned with three decimals.
        /// The footer's header cell at the same index gets the same alignment and format.
        /// </summary>
        private void dgv_Invoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(3) || e.ColumnIndex.Equals(5) || e.ColumnIndex.Equals(6) || e.ColumnIndex.Equals(7) || e.ColumnIndex.Equals(8))
                {
                    dgv_Invoice.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle
                    {
                        BackColor = Color.WhiteSmoke
                    };

                    dgv_Invoice.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }

                if (e.ColumnIndex.Equals(3) || e.ColumnIndex.Equals(4) || e.ColumnIndex.Equals(5) || e.ColumnIndex.Equals(7) || e.ColumnIndex.Equals(8))
                {
                    dgv_Invoice.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Invoice.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Invoice.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                }

                if (e.ColumnIndex.Equals(3) || e.ColumnIndex.Equals(4) || e.ColumnIndex.Equals(5) || e.ColumnIndex.Equals(7) || e.ColumnIndex.Equals(8))
                {
                    dgv_InvoiceFooter.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_InvoiceFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                }

                if (e.ColumnIndex.Equals(2) || e.ColumnIndex.Equals(4))
                {
                    dgv_Invoice.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }

                // Any non-DBNull value types the whole Markup column as double, so typed text is
                // parsed as a number and bad input raises DataError.
                if (e.Value != DBNull.Value)
                {
                    dgv_Invoice.Columns["Markup"].ValueType = typeof(double);
                    dgv_Invoice.Columns["Markup"].DefaultCellStyle.Format = "#,##0.000";
                }
            }
            catch
            {
            }
        }  // End of dgv_Invoice_CellFormatting


        /// <summary>
        /// Clears the default selection after binding so that no row looks selected.
        /// </summary>
        private void dgv_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_Invoice.ClearSelection();
        }  // End of dgv_Invoice_DataBindingComplete


        /// <summary>
        /// Raised when a Markup entry cannot be parsed. The cell type is switched to string so that
        /// DBNull can be stored, markup is cleared, and the row's net falls back to its expense
        /// alone.
        /// </summary>
        private void dgv_Invoice_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dgv_Invoice.Rows[e.RowIndex].Cells["Markup"].ValueType = typeof(String);
            dgv_Invoice.Rows[e.RowIndex].Cells["Markup"].Value = DBNull.Value;
            dgv_Invoice.Rows[e.RowIndex].Cells["Amount_Exc_Vat"].Value = dgv_Invoice.Rows[e.RowIndex].Cells["Expense"].Value;
            // Adds another subscription to the cell-end-edit handler, on top of the one made in
            // the designer.
            dgv_Invoice.CellEndEdit += new DataGridViewCellEventHandler(dgv_Invoice_CellEndEdit);
        }  // End of dgv_Invoice_DataError


        /// <summary>
        /// The grid reuses one TextBox editor for its text columns, so once this handler is
        /// attached it also sees keys typed in narration; the column check keeps the filtering to
        /// markup.
        /// </summary>
        private void tx_KeyPress(object sender, KeyPressEventArgs e)
        {
            //  only numeric values, backspace and decimal point allowed in the markup cell
            if (dgv_Invoice.CurrentCell.ColumnIndex == 4)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    e.Handled = true;
                else
                    e.Handled = false;
            }
        }  // End of function tx_KeyPress


        /// <summary>
        /// Attaches the digit filter each time the markup editor is shown. Each showing adds
        /// another subscription on the reused editor, and every copy makes the same decision.
        /// </summary>
        private void dgv_Invoice_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_Invoice.CurrentCell.ColumnIndex == 4)
            {
                TextBox tx = e.Control as TextBox;
                if (tx != null)
                {
                    tx.KeyPress += new KeyPressEventHandler(tx_KeyPress);
                }
            }
        } // End of function dgv_Invoice_EditingControlShowing


        /// <summary>
        /// With KeyPreview on, Enter anywhere on the form moves to the next control by sending Tab,
        /// unless there is no next control. ProcessCmdKey sees the key first and consumes it while
        /// the charge grid is focused.
        /// </summary>
        private void frm_ProformaInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.GetNextControl(this.ActiveControl, true) != null)
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }  // End of function frm_ProformaInvoice_KeyDown


        /// <summary>
        /// CloseUp and DropDown only toggle the flags that the Enter and ValueChanged handlers
        /// read.
        /// </summary>
        private void dtp_DelDate_CloseUp(object sender, EventArgs e)
        {
            CalendarDelvDroppedDown = false;
        }  // End of dtp_DelDate_CloseUp


        private void dtp_ArvDate_CloseUp(object sender, EventArgs e)
        {
            CalendarArrvDroppedDown = false;
        }  // End of dtp_ArvDate_CloseUp


        private void dtp_ArvDate_DropDown(object sender, EventArgs e)
        {
            CalendarArrvDroppedDown = true;
        }  // End of dtp_ArvDate_DropDown


        /// <summary>
        /// A picker that is entered is passed to DataHelper.ResetDatePicker, except while its
        /// calendar is open.
        /// </summary>
        private void dtp_ArvDate_Enter(object sender, EventArgs e)
        {
            if (!CalendarArrvDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }  // End of dtp_ArvDate_Enter


        /// <summary>
        /// The sentinel value shows as blank. A real date switches to dd/MM/yyyy and, when typed
        /// rather than picked from the calendar, sends RIGHT to move to the next part of the date.
        /// </summary>
        private void dtp_ArvDate_ValueChanged(object sender, EventArgs e)
        {
            this.dtp_ArvDate.Format = DateTimePickerFormat.Custom;
            if (sender != null && sender.GetType() == typeof(DateTimePicker))
            {
                if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0.0)))
                {
                    ((DateTimePicker)sender).CustomFormat = " ";
                }
                else
                {
                    ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";

                    if (!CalendarArrvDroppedDown)
                        SendKeys.Send("{RIGHT}");
                }
            }
        }  // End of dtp_ArvDate_ValueChanged


        private void dtp_DelDate_DropDown(object sender, EventArgs e)
        {
            CalendarDelvDroppedDown = true;
        }  // End of dtp_DelDate_DropDown


        private void dtp_DelDate_Enter(object sender, EventArgs e)
        {
            if (!CalendarDelvDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }  // End of dtp_DelDate_Enter


        /// <summary>
        /// Same logic as the arrival date handler, applied to the delivery date.
        /// </summary>
        private void dtp_DelDate_ValueChanged(object sender, EventArgs e)
        {
            this.dtp_DelDate.Format = DateTimePickerFormat.Custom;
            if (sender != null && sender.GetType() == typeof(DateTimePicker))
            {
                if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0.0)))
                {
                    ((DateTimePicker)sender).CustomFormat = " ";
                }
                else
                {
                    ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";

                    if (!CalendarDelvDroppedDown)
                        SendKeys.Send("{RIGHT}");
                }
            }
        }  // End of dtp_DelDate_ValueChanged


        /// <summary>
        /// Reloads the customers from the service, which also clears the current selection.
        /// </summary>
        private void btn_RefreshInvoiceTo_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            LoadCustomers();
            
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }  // End of btn_RefreshInvoiceTo_Click


        /// <summary>
        /// Reloads carriers without an id, so an inactive carrier kept for a stored proforma drops
        /// out of the list and the selection is cleared.
        /// </summary>
        private void btn_RefreshCarrier_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            LoadCarriers();
            
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }  // End of btn_RefreshCarrier_Click
        

        /// <summary>
        /// Refetches documents and charge lines for the current job. When the service returns
        /// lines, unsaved narration and markup edits in the grid are replaced. Nothing happens when
        /// no job is loaded.
        /// </summary>
        private void btn_RefreshExpense_Click(object sender, EventArgs e)
        {
            if (this.JId != 0)
            {
                RefreshDataGridView(this.JId, this.JTypeId, this.JobLocation);
            }
        }  // End of btn_RefreshExpense_Click


        /// <summary>
        /// Unlike the other two pickers, RIGHT is sent only while CalendarInvDroppedDown is true
        /// and the calendar has not been opened since the last LoadData.
        /// </summary>
        private void dtp_InvDate_ValueChanged(object sender, EventArgs e)
        {
            this.dtp_InvDate.Format = DateTimePickerFormat.Custom;
            if (sender != null && sender.GetType() == typeof(DateTimePicker))
            {
                if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0.0)))
                {
                    ((DateTimePicker)sender).CustomFormat = " ";
                }
                else
                {
                    ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";

                    if (CalendarInvDroppedDown && !CalenderOpen)
                    {
                        SendKeys.Send("{RIGHT}");
                    }
                }
            }
        }  // End of dtp_InvDate_ValueChanged


        private void dtp_InvDate_CloseUp(object sender, EventArgs e)
        {
            CalendarInvDroppedDown = false;
        }  // End of dtp_InvDate_CloseUp


        /// <summary>
        /// Opening the calendar once turns off the RIGHT-key behaviour until the next LoadData.
        /// </summary>
        private void dtp_InvDate_DropDown(object sender, EventArgs e)
        {
            CalenderOpen = true;
        }  // End of dtp_InvDate_DropDown


        private void dtp_InvDate_Enter(object sender, EventArgs e)
        {
            if (!CalendarInvDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }  // End of dtp_InvDate_Enter


        /// <summary>
        /// Clears the default selection after the document grid is bound.
        /// </summary>
        private void dgv_JobDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgv_JobDetails.ClearSelection();
        }  // End of dgv_JobDetails_DataBindingComplete


        /// <summary>
        /// Opens the carrier form in a tab of the home form if none is open. A newly added carrier
        /// appears here only after the carrier Refresh button reloads the list.
        /// </summary>
        private void btn_Carrier_Add_Click(object sender, EventArgs e)
        {
            frm_Home home = (frm_Home)this.Parent.Parent;
            if (home.frmCarrier == null || home.frmCarrier.IsDisposed)
            {
                home.AddCarrierTab();
            }
        }


        /// <summary>
        /// The summary boxes clear a zero value on entry so typing starts fresh. The paired Leave
        /// handler restores "0.000" when the box is left at zero, empty or unparseable. Text that
        /// does not parse is left as it is on entry.
        /// </summary>
        private void txt_InvAmt_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_InvAmt.Text.Trim()) == 0.00)
                {
                    txt_InvAmt.Text = "";
                }
            }
            catch
            {
            }
        }


        private void txt_InvAmt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_InvAmt.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_InvAmt.Text.Trim()))
                {
                    txt_InvAmt.Text = "0.000";
                }
            }
            catch
            {
                txt_InvAmt.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule as the invoice amount box, for the cash advance.
        /// </summary>
        private void txt_AdvCash_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvCash.Text.Trim()) == 0.00)
                {
                    txt_AdvCash.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Restores "0.000" for a zero, empty or unparseable cash advance.
        /// </summary>
        private void txt_AdvCash_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvCash.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_AdvCash.Text.Trim()))
                {
                    txt_AdvCash.Text = "0.000";
                }
            }
            catch
            {
                txt_AdvCash.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule, for the cheque advance.
        /// </summary>
        private void txt_AdvChq_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvChq.Text.Trim()) == 0.00)
                {
                    txt_AdvChq.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Restores "0.000" for a zero, empty or unparseable cheque advance.
        /// </summary>
        private void txt_AdvChq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvChq.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_AdvChq.Text.Trim()))
                {
                    txt_AdvChq.Text = "0.000";
                }
            }
            catch
            {
                txt_AdvChq.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule, for the transfer advance.
        /// </summary>
        private void txt_AdvTrsf_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvTrsf.Text.Trim()) == 0.00)
                {
                    txt_AdvTrsf.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Restores "0.000" for a zero, empty or unparseable transfer advance.
        /// </summary>
        private void txt_AdvTrsf_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvTrsf.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_AdvTrsf.Text.Trim()))
                {
                    txt_AdvTrsf.Text = "0.000";
                }
            }
            catch
            {
                txt_AdvTrsf.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule, for the adjustment amount.
        /// </summary>
        private void txt_AdjAmt_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdjAmt.Text.Trim()) == 0.00)
                {
                    txt_AdjAmt.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Restores "0.000" for a zero, empty or unparseable adjustment.
        /// </summary>
        private void txt_AdjAmt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdjAmt.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_AdjAmt.Text.Trim()))
                {
                    txt_AdjAmt.Text = "0.000";
                }
            }
            catch
            {
                txt_AdjAmt.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule, for the discount.
        /// </summary>
        private void txt_Dis_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Dis.Text.Trim()) == 0.00)
                {
                    txt_Dis.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Restores "0.000" for a zero, empty or unparseable discount.
        /// </summary>
        private void txt_Dis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Dis.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_Dis.Text.Trim()))
                {
                    txt_Dis.Text = "0.000";
                }
            }
            catch
            {
                txt_Dis.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule, for the loss.
        /// </summary>
        private void txt_Loss_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Loss.Text.Trim()) == 0.00)
                {
                    txt_Loss.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Restores "0.000" for a zero, empty or unparseable loss.
        /// </summary>
        private void txt_Loss_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Loss.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_Loss.Text.Trim()))
                {
                    txt_Loss.Text = "0.000";
                }
            }
            catch
            {
                txt_Loss.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule, for the returned amount.
        /// </summary>
        private void txt_Returned_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Returned.Text.Trim()) == 0.00)
                {
                    txt_Returned.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Restores "0.000" for a zero, empty or unparseable returned amount.
        /// </summary>
        private void txt_Returned_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Returned.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_Returned.Text.Trim()))
                {
                    txt_Returned.Text = "0.000";
                }
            }
            catch
            {
                txt_Returned.Text = "0.000";
            }
        }


        /// <summary>
        /// Same zero-clearing rule, for the balance. A negative balance shown in parentheses does
        /// not parse, so it is left as it is.
        /// </summary>
        private void txt_Balance_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Balance.Text.Trim()) == 0.00)
                {
                    txt_Balance.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Parenthesised negative balances fail to parse, so leaving the box turns them into
        /// "0.000" through the catch.
        /// </summary>
        private void txt_Balance_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Balance.Text.Trim()) == 0.00 || string.IsNullOrWhiteSpace(txt_Balance.Text.Trim()))
                {
                    txt_Balance.Text = "0.000";
                }
            }
            catch
            {
                txt_Balance.Text = "0.000";
            }
        }

        /// <summary>
        /// Opens the audit trail dialog for the number of the loaded or last saved proforma. With
        /// no number, only an information message is shown.
        /// </summary>
        private void btn_ProformaInvoiceHistoryAuditTrail_Click(object sender, EventArgs e)
        {
            frm_ProformaInvoiceAuditTrial frm;
            try
            {
                if (string.IsNullOrWhiteSpace(this._InvNumber))
                {
                    MessageBox.Show("Please select Proforma Invoice for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    frm = new frm_ProformaInvoiceAuditTrial();

                    frm.BindInvoiceAuditTable(this._InvNumber);

                    frm.ShowDialog();
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener x = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(x, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }  // End of btn_ProformaInvoiceHistoryAuditTrail_Click
        #endregion

        #endregion


        #region Helper Classes

        /// <summary>
        /// Item type for the lists filled through Items. Its ToString returns Text, which is what
        /// the combo boxes display, what FindStringExact matches and what Convert.ToString returns
        /// in ValidateInvoiceType; Value holds the id.
        /// </summary>
        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }  // End of class ComboboxItem

        #endregion
    }
}
