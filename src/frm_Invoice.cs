/*
 * Drives an invoice-entry form that builds an invoice for a shipping job. It loads lookup lists
 * and job data through a WCF service proxy, and sends the invoice header, the job updates and the
 * expense lines back through that proxy. The constructor runs LoadData, which resets every control
 * and creates the proxy that all later loads and saves use. Picking a job
 * (BindDataGridViewWhileAdd) or opening an invoice (BindData, then BindDataGridViewWhileEdit)
 * fills the header, a job-document grid chosen by job type, and the expense grid; editing that
 * grid recomputes row amounts, footer totals and the balance. AddEdit validates through a shared
 * error flag, then calls Save for a new invoice or Edit for a loaded one. The form expects to sit
 * in a home MDI window, reached as Parent.Parent, and to be given its tab control and tab page
 * before it is activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Data.Sql;
using System.Diagnostics;
using System.ServiceModel;
using TELSATOR.AuthorizeUserToken;

using FormTypes;

using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_Invoice : Form
    {
        /// <summary>
        /// Holds the current mode text: LoadData sets it to an empty string and
        /// BindDataGridViewWhileEdit sets it to "Edit".
        /// </summary>
        private string ActionResult;
        /// <summary>
        /// Invoice id taken from the service record when an invoice is bound for editing; LoadData
        /// sets it back to zero.
        /// </summary>
        private int _InvId;
        /// <summary>
        /// Invoice number the audit-trail button needs. BindData fills it, and so does a Save the
        /// user chooses to keep on screen. Starting a new record sets it back to null, and then the
        /// audit button shows a prompt instead of opening.
        /// </summary>
        private string _InvNumber;
        /// <summary>
        /// Job id of the job being invoiced. Save sends it both as the invoice id and as the job
        /// id, and BindDataGridViewWhileEdit sets it to the id it was given. Zero means no job has
        /// been chosen, which the expense-refresh button checks before reloading.
        /// </summary>
        private int JId;
        /// <summary>
        /// Job type from the service. The values 1, 2 and 3 select the air, land and sea
        /// job-document layouts; any other value leaves the job grid as it was.
        /// </summary>
        private int JTypeId;
        /// <summary>
        /// Number of expense lines the service last returned, stored by BindInvoiceDetails and
        /// zeroed by LoadData.
        /// </summary>
        private int DGVRowCount;
        /// <summary>
        /// 1 prints the logo and 0 leaves it out. Each print, preview or email path asks the user
        /// and passes this value to the print viewer.
        /// </summary>
        private int DisplayLogo;
        /// <summary>
        /// Shared validation flag. Each Validate method only ever sets it to true, so ValidateForm
        /// and the Activated handler reset it to false before a new round of checks.
        /// </summary>
        private bool error_result;
        /// <summary>
        /// Lower bound for the invoice date. It is today after LoadData and becomes the job's date
        /// once a job or invoice is bound, falling back to today when that date is null.
        /// </summary>
        private DateTime JobDate;
        /// <summary>
        /// Working copy of the arrival date that the GotFocus handler writes back into the picker;
        /// the empty marker is replaced with today at that point.
        /// </summary>
        private DateTime ArrvDate;
        private DateTime DelvDate;
        /// <summary>
        /// True while the arrival calendar drop-down is open. While it is set, ValueChanged sends
        /// no Right-arrow key and Enter skips the reset helper.
        /// </summary>
        private bool CalendarArrvDroppedDown;
        /// <summary>
        /// Delivery-date counterpart of the arrival flag, set by DropDown and cleared by CloseUp.
        /// </summary>
        private bool CalendarDelvDroppedDown;
        /// <summary>
        /// Drives the invoice-date picker's key handling. The Load handler sets it before focusing
        /// the picker, and CloseUp and LoadData clear it. While it is true, Enter skips the reset
        /// helper.
        /// </summary>
        private bool CalendarInvDroppedDown;
        /// <summary>
        /// Set once the invoice-date drop-down opens. ValueChanged sends a Right-arrow key only
        /// while CalendarInvDroppedDown is true and this flag is still false; only LoadData clears
        /// it.
        /// </summary>
        private bool CalenderOpen;

        /// <summary>
        /// Service proxy created in LoadData with ClientMessageBehaviour added to its endpoint
        /// behaviours. Every lookup, load and save in this form calls through it, so LoadData must
        /// have run first, which the constructor ensures.
        /// </summary>
        TELSATOR_Service.TELSATORClient srv;

        /// <summary>
        /// Gets or sets the form type.
        /// </summary>
        /// <value>
        /// The form type.
        /// </value>
        public FormTypes.FormType frmType { get; private set; }

        /// <summary>
        /// Main tab control of the home window, supplied through TabCtrl. Activated selects this
        /// form's page in it, and FormClosing removes the page from it.
        /// </summary>
        private TabControl tabControl;
        private TabPage tabPage;

        /// <summary>
        /// The tab page that represents this form. Like TabCtrl, it must be set before the form is
        /// activated or closed, because both handlers use it directly.
        /// </summary>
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

        /// <summary>
        /// Write-only setter for the host tab control, filled by the home window when it creates
        /// the tab, just as Search does for the search form.
        /// </summary>
        public TabControl TabCtrl
        {
            set
            {
                this.tabControl = value;
            }
        }


        int val = 0;

        /// <summary>
        /// Job location text from the bound job. It is passed to the service's GetInvoiceDetails
        /// call whenever the expense grid is loaded or refreshed.
        /// </summary>
        private string JobLocation;


        /// <summary>
        /// Initializes a new instance of the <see cref="frm_Invoice"/> class.
        /// </summary>
        public frm_Invoice()
        {
            // InitializeComponent must come before LoadData, because LoadData writes to the
            // designer controls before it creates the service proxy and fills the combo boxes.
            this.InitializeComponent();
            this.LoadData();
        }

        /// <summary>
        /// Handles the Load event of the frm_Invoice control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frm_Invoice_Load(object sender, EventArgs e)
        {
            // Maximizes the form and wires the handlers the designer does not set: GotFocus on the
            // two job date pickers, and upper-casing TextChanged handlers on the four combo boxes.
            this.WindowState = FormWindowState.Maximized;

            dtp_DelDate.GotFocus += new EventHandler(dtp_DelDate_GotFocus);
            dtp_ArvDate.GotFocus += new EventHandler(dtp_ArvDate_GotFocus);

            // Upper-cases whatever is typed and puts the caret back where it was, since replacing
            // the text would move it. It then selects the item whose display text matches exactly,
            // or index -1 when none does, so SelectedIndex always follows the typed text. Typing
            // "abc" becomes "ABC" and selects an ABC account if the list has one.
            cmb_InvTo.TextChanged += new EventHandler((s, ev) =>
            {
                int val = cmb_InvTo.SelectionStart;
                cmb_InvTo.Text = cmb_InvTo.Text.ToUpper();
                cmb_InvTo.SelectionStart = val;
                cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(cmb_InvTo.Text);
            });

            // Same handling for carriers. Save and Edit read SelectedIndex, so a typed carrier
            // name that matches an item counts as chosen.
            cmb_Carrier.TextChanged += new EventHandler((s, ev) =>
            {
                int val = cmb_Carrier.SelectionStart;
                cmb_Carrier.Text = cmb_Carrier.Text.ToUpper();
                cmb_Carrier.SelectionStart = val;
                cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(cmb_Carrier.Text);
            });

            // For invoice types the items are ComboboxItem objects, and FindStringExact matches on
            // their Text through ToString.
            cmb_Type.TextChanged += new EventHandler((s, ev) =>
            {
                int val = cmb_Type.SelectionStart;
                cmb_Type.Text = cmb_Type.Text.ToUpper();
                cmb_Type.SelectionStart = val;
                cmb_Type.SelectedIndex = cmb_Type.FindStringExact(cmb_Type.Text);
            });

            // Same handling for shipments. Save reads SelectedItem and SelectedValue, so only an
            // exact match gives a shipment id.
            cmb_Shipment.TextChanged += new EventHandler((s, ev) =>
            {
                int val = cmb_Shipment.SelectionStart;
                cmb_Shipment.Text = cmb_Shipment.Text.ToUpper();
                cmb_Shipment.SelectionStart = val;
                cmb_Shipment.SelectedIndex = cmb_Shipment.FindStringExact(cmb_Shipment.Text);
            });

            // The constructor's LoadData has already cleared this flag, so setting it here makes
            // the first Enter on the invoice-date picker skip the reset helper. It stays true
            // until the calendar closes up or LoadData runs again.
            CalendarInvDroppedDown = true;
            dtp_InvDate.Focus();
        }

        /// <summary>
        /// Handles the Activated event of the frm_Invoice control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frm_Invoice_Activated(object sender, EventArgs e)
        {
            // Brings this form's tab to the front whenever the form is activated. It also clears
            // the error icons and the validation flag, so errors from an earlier attempt do not
            // block the next save.
            tabControl.SelectedTab = tabPage;
            error_result = false;
            err_Invoice.Clear();
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            int x = 0;
            if (val == x && val != 0)
            {
                dtp_InvDate.Focus();
                SendKeys.Send("{RIGHT}");
                val += 3;
            }
            else
            {
                DataHelper.ResetDatePicker(dtp_InvDate);
                x++;
            }



            // From here on the form goes back to a blank new-invoice state. AddNew, Save and Edit
            // call LoadData again for the same purpose after DataHelper.ClearSpace.
            ActionResult = "";
            cmb_JobLocation.Visible = false;
            label2.Visible = false;

            // Marks the form as grid-only display; BindData switches it to DISPLAY_ALL when an
            // existing invoice is opened.
            frmType = FormTypes.FormType.DISPLAY_GRID;

            // Blanks the footer headers for the markup, amount-excluding-VAT and VAT-percent
            // positions. Save and Edit parse the markup total from footer column 3's header text,
            // so FillFooterData or the cell-edit handler must write a number there before either
            // runs.
            dgv_InvoiceFooter.Columns[3].HeaderText = "";
            dgv_InvoiceFooter.Columns[4].HeaderText = "";
            dgv_InvoiceFooter.Columns[5].HeaderText = "";

            //clear text boxes
            lbl_LastSaved.Text = "";
            // Placeholder number shown until a saved or loaded invoice supplies its real one.
            lbl_InvNoValue.Text = "00INV00000";
            txt_InvId.Clear();
            lbl_JobDate.Text = "";

            // Every footer amount starts at "0.000". The cell-edit balance code compares the
            // advance boxes to this exact string before adding them to the paid total.
            txt_InvAmt.Text = "0.000";
            txt_AdvCash.Text = "0.000";
            txt_AdvChq.Text = "0.000";
            txt_AdvTrsf.Text = "0.000";
            txt_AdjAmt.Text = "0.000";
            txt_Dis.Text = "0.000";
            txt_Loss.Text = "0.000";
            txt_Returned.Text = "0.000";
            txt_Balance.Text = "0.000";

            // Zero ids mean no job, no invoice and no job type; the expense-refresh button does
            // nothing while JId is 0.
            JId = 0;
            _InvId = 0;
            JTypeId = 0;
            DGVRowCount = 0;
            DisplayLogo = 1;

            // The arrival and delivery pickers use the OLE Automation zero date as their "no date"
            // marker, with a custom format of a single space so they look empty. Save and Edit
            // turn that marker into null.
            dtp_ArvDate.Format = DateTimePickerFormat.Custom;
            dtp_ArvDate.CustomFormat = " ";
            dtp_ArvDate.Value = DateTime.FromOADate(0.0);
            dtp_DelDate.Format = DateTimePickerFormat.Custom;
            dtp_DelDate.CustomFormat = " ";
            dtp_DelDate.Value = DateTime.FromOADate(0.0);
            dtp_InvDate.Value = DateTime.Today;
            DateTime InvDate = DateTime.Today;
            DateTime ArriveDate = DateTime.Today;
            JobDate = DateTime.Today;

            //others
            CalendarArrvDroppedDown = false;
            CalendarDelvDroppedDown = false;
            CalendarInvDroppedDown = false;
            CalenderOpen = false;

            btn_RefreshInvoiceTo.Enabled = true;
            btn_SearchJobs.Enabled = true;
            cmb_InvTo.Enabled = true;

            dgv_Invoice.DataSource = null;

            //default datasource for dgv_jobdetails
            lbl_JobDate.Visible = false;
            // Shows the neutral one-column job grid until a job type is known.
            LoadDefaultData(5);
            error_result = false;
            err_Invoice.Clear();
            dtp_InvDate.Focus();

            //load combobox
            try
            {
                //create proxy
                srv = new TELSATOR_Service.TELSATORClient();
                //attach the message inspector
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                //load the customers combo box
                LoadCustomers();

                //load the carriers
                LoadCarriers();

                //load the invoice shipment
                LoadShipment();

                //load invoice type
                LoadInvoiceTypes();

                // The job location items are built locally and need no service call.
                GetJobLocation();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exp)
            {
                // Faults that carry the service's detail are logged with the server's message and
                // stack, then shown either as access denied or as an internal error. This catch
                // must come before the general one because the typed fault is also an Exception.
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Detail.ErrorMessage, exp.Detail.StackTraceMessage);
                //show error message boxs
                if (exp.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception exp)
            {
                // Any other failure, for example an unreachable service, is logged with the client
                // stack trace and reported with a generic message.
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Message, exp.StackTrace);
                //show error message box
                DataHelper.ShowErrorMessage();
            }

            // Ends with the invoice date on today and the calendar flag clear, so the next Enter
            // on the picker runs the reset helper.
            CalendarInvDroppedDown = false;
            dtp_InvDate.Value = DateTime.Today;
            dtp_InvDate.Focus();
        }

        /// <summary>
        /// Loads the default data.
        /// </summary>
        /// <param name="rowCount">The row count.</param>
        private void LoadDefaultData(int rowCount)
        {
            //disable the data grid view
            dgv_JobDetails.DataSource = null;
         
            //create datatable object
            DataTable dt = new DataTable();

            //add columns to the table
            dt.Columns.Add(" ");

            // At least 5 is used, and the loop runs from 0 to rowCount inclusive, so
            // LoadDefaultData(5) gives 6 blank rows and LoadDefaultData(8) gives 9.
            rowCount = (rowCount <= 5) ? 5 : rowCount;

            for (int i = 0; i <= rowCount; i++)
            {
                dt.Rows.Add("");
            }            
            
            // Binding the new table replaces the previous layout; the DataBindingComplete handler
            // then clears the selection.
            dgv_JobDetails.DataSource = dt;
        }

        /// <summary>
        /// Loads the air data.
        /// </summary>
        /// <param name="rowCount">The row count.</param>
        private void LoadAirData(int rowCount)
        {
            //disable the data grid view
            dgv_JobDetails.DataSource = null;

            //create datatable object
            DataTable dt = new DataTable();

            //add columns to the table
            dt.Columns.Add("Airway Bill No.");
            // The two columns hold the airway bill number and the HAWB number, which
            // FillAirJobDetails writes into cells 0 and 1.
            dt.Columns.Add("HAWB No.");

            // Pads to at least 25 rows. This loop is exclusive, so LoadAirData(3) gives 25 rows
            // and LoadAirData(30) gives 30, always enough rows for every document the fill method
            // writes.
            rowCount = (rowCount <= 25) ? 25 : rowCount;

            for (int i = 0; i < rowCount; i++)
            {
                dt.Rows.Add("", "");
            }

            dgv_JobDetails.DataSource = dt;

        }

        /// <summary>
        /// Loads the land data.
        /// </summary>
        /// <param name="rowCount">The row count.</param>
        private void LoadLandData(int rowCount)
        {
            //disable the data grid view
            dgv_JobDetails.DataSource = null;

            //create datatable object
            DataTable dt = new DataTable();

            //add columns to the table
            dt.Columns.Add("Manifest No.");

            // Pads to at least 50 rows: 12 manifests still give 50 rows, and 60 give 60.
            rowCount = (rowCount <= 50) ? 50 : rowCount;

            for (int i = 0; i < rowCount; i++)
            {
                dt.Rows.Add("");
            }

            dgv_JobDetails.DataSource = dt;
        }

        /// <summary>
        /// Loads the sea data.
        /// </summary>
        /// <param name="rowCount">The row count.</param>
        private void LoadSeaData(int rowCount)
        {
            //disable the data grid view
            dgv_JobDetails.DataSource = null;

            //create datatable object
            DataTable dt = new DataTable();

            //add columns to the table
            dt.Columns.Add("Container No.");

            // Pads to at least 100 rows. The count passed in is the number of container records,
            // so each record has a row to land in.
            rowCount = (rowCount <= 100) ? 100 : rowCount;

            for (int i = 0; i < rowCount; i++)
            {
                dt.Rows.Add("");
            }

            dgv_JobDetails.DataSource = dt;
        }

        /// <summary>
        /// Loads the customers.
        /// </summary>
        private void LoadCustomers()
        {
            // Accounts with GenInfoId 0 are left out. The list is data-bound with CustomerName
            // shown and GenInfoId as the value. Save and Edit cast SelectedItem back to Account,
            // so the data source must stay a list of Account objects.
            List<TELSATOR_Service.Account> lst = srv.GetAccounts().Where(x => x.GenInfoId != 0).ToList();
            cmb_InvTo.Text = "";
            cmb_InvTo.DataSource = lst;
            cmb_InvTo.DisplayMember = "CustomerName";
            cmb_InvTo.ValueMember = "GenInfoId";
            // Clearing the text before binding and the index after it leaves no customer chosen,
            // which ValidateInvoiceCustomer reports as missing.
            cmb_InvTo.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the carriers.
        /// </summary>
        /// <param name="CarrierId">The carrier identifier.</param>
        private void LoadCarriers(int? CarrierId = null)
        {
            // Keeps carriers with a non-zero id that are active, plus the one whose id equals
            // CarrierId even if it is inactive, so an invoice being edited still shows its stored
            // carrier. With CarrierId 7 and carrier 7 inactive, carrier 7 stays in the list. With
            // no argument, the null id matches no carrier and only active ones remain.
            List<TELSATOR_Service.TBL_Carrier> lst = srv.GetCarriers().Where(x => x.CarrierID != 0 && (x.inactive == false || x.CarrierID == CarrierId)).ToList();
            cmb_Carrier.Text = "";
            cmb_Carrier.DataSource = lst;
            cmb_Carrier.DisplayMember = "CarrierDesc";
            cmb_Carrier.ValueMember = "CarrierID";
            cmb_Carrier.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the shipment.
        /// </summary>
        private void LoadShipment()
        {
            // Shipments are bound without filtering, showing the Shipment text and using Id as the
            // value. The edit path selects by SelectedValue from the stored shipment id.
            List<TELSATOR_Service.TBL_Shipment> lst = srv.GetShipment();
            cmb_Shipment.Text = "";
            cmb_Shipment.DataSource = lst;
            cmb_Shipment.DisplayMember = "Shipment";
            cmb_Shipment.ValueMember = "Id";
            cmb_Shipment.SelectedIndex = -1;
        }


        //Combobox items created for Invoice type
        private class ComboboxItem
        {

            /// <summary>
            /// Backing field for the text shown in the combo box. ToString returns it, so both the
            /// combo box's display and FindStringExact work on this text.
            /// </summary>
            private string _Text;
            /// <summary>
            /// Gets or sets the text.
            /// </summary>
            /// <value>
            /// The text.
            /// </value>
            public string Text
            {
                get { return _Text; }
                set { _Text = value; }
            }

            /// <summary>
            /// Holds the id behind the item, either an invoice type id or a job location number of
            /// 1 or 2. Save converts it to a short.
            /// </summary>
            private object _Value;
            /// <summary>
            /// Gets or sets the value.
            /// </summary>
            /// <value>
            /// The value.
            /// </value>
            public object Value
            {
                get { return _Value; }
                set { _Value = value; }
            }

            /// <summary>
            /// Returns a <see cref="System.String" /> that represents this instance.
            /// </summary>
            /// <returns>
            /// A <see cref="System.String" /> that represents this instance.
            /// </returns>
            public override string ToString()
            {
                // A ComboBox shows an unbound item's ToString, and ValidateInvoiceType relies on
                // this text being non-blank.
                return Text;
            }
        }
        /// <summary>
        /// Loads the invoice types.
        /// </summary>
        private void LoadInvoiceTypes()
        {
            // Invoice types come from the service's GetCustomDecl call, with id 0 removed. Unlike
            // the other combos, the items are added one by one as ComboboxItem objects instead of
            // being data-bound, so SelectedValue is not available and callers cast SelectedItem
            // instead.
            List<TELSATOR_Service.TBL_InvType> lst = srv.GetCustomDecl().Where(x => x.InvTypeID != 0).ToList();

            cmb_Type.Items.Clear();

            ComboboxItem item;

            foreach (TELSATOR_Service.TBL_InvType cd in lst)
            {
                item = new ComboboxItem();
                item.Text = cd.InvTypeDesc;
                item.Value = cd.InvTypeID;
                cmb_Type.Items.Add(item);
            }
            // Nothing is preselected, so a type must be chosen before validation passes.
            cmb_Type.SelectedIndex = -1;
        }

        /// <summary>
        /// Search method is used to open Invoice search form.
        /// </summary>
        public void Search()
        {
            // The caption also serves as the tab page name, so the existing tab can later be found
            // with ContainsKey and IndexOfKey.
            String tp = "Invoice Search";

            // This form lives in the home window's MDI client, so Parent is the client area and
            // its Parent is the home form. The cast throws if the form is hosted any other way.
            frm_Home f = (frm_Home)(this.Parent.Parent);

            // Only one search form is kept. A new one is built if none exists or the old one was
            // disposed; otherwise its existing tab is brought forward.
            if (f.frmInvoiceSearch == null || f.frmInvoiceSearch.IsDisposed == true)
            {
                //create a new instance of the invoice search form
                f.frmInvoiceSearch = new frm_InvoiceSearch();
                //change the text of the form caption
                f.frmInvoiceSearch.Text = tp;
                // The new form becomes an MDI child of the home window and, like this form, gets
                // the main tab control and its own tab page.
                f.frmInvoiceSearch.MdiParent = (Form)f;

                //pass the main tab top level control to the invoice search form
                f.frmInvoiceSearch.TabCtrl = f.tab_MainTabControl;

                //add a new tab page to the main form control
                TabPage tb = new TabPage();
                tb.Parent = f.tab_MainTabControl;
                tb.Text = tp;
                tb.Name = tp;
                tb.Show();

                //pass the tab page to the invoice search form
                f.frmInvoiceSearch.TabPg = tb;
                f.frmInvoiceSearch.Show();
                f.tab_MainTabControl.SelectedTab = tb;
            }
            else
            {
                // If the live search form has no tab with that name, nothing happens.
                if (f.tab_MainTabControl.TabPages.ContainsKey(tp))
                {
                    TabPage tb = f.tab_MainTabControl.TabPages[f.tab_MainTabControl.TabPages.IndexOfKey(tp)];
                    f.tab_MainTabControl.SelectedTab = tb;
                }
            }
        }

        /// <summary>
        ///Add method is used to open Invoice form.
        /// </summary>
        public void AddNew()
        {
            // If the home window no longer holds a live invoice form, a fresh invoice tab is
            // opened. Otherwise this form is cleared and reloaded in place, and the unbound
            // expense rows, which LoadData does not remove, are cleared too.
            frm_Home f = (frm_Home)(this.Parent.Parent);

            if (f.frmInvoice == null || f.frmInvoice.IsDisposed == true)
            {
                f.AddInvoiceTab();
            }
            else
            {
                DataHelper.ClearSpace(this);
                LoadData();
                dgv_Invoice.Rows.Clear();
                dgv_Invoice.DataSource = null;
            }
        }

        /// <summary>
        /// AddEdit method is used to Save and Update Invoice.
        /// </summary>
        public void AddEdit()
        {
            // Moving focus first raises Leave on the control being edited, so its validation runs
            // before the values are read. An empty hidden txt_InvId means nothing has been saved
            // or loaded yet, so Save creates the invoice; otherwise Edit updates the record whose
            // id that box holds.
            dtp_InvDate.Focus();
            if (string.IsNullOrWhiteSpace(txt_InvId.Text) == true)
            {
                this.Save();
            }
            else
            {
                this.Edit(txt_InvId.Text);
            }
        }

        /// <summary>
        /// Shows the preview dialog box for printing.
        /// </summary>
        public void Preview()
        {
            try
            {
                // Only Yes continues; No and Cancel both do nothing. A second question sets
                // DisplayLogo to 1 or 0 for the viewer.
                if (MessageBox.Show("Do you want to print this invoice?", "Invoice",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // The hidden txt_InvId holds the job id, set from the bound job when editing
                    // or from JId after a save, and it becomes the single entry in the list the
                    // viewer prints. A blank box makes Convert.ToInt32 throw, and the catch shows
                    // the not-found message.
                    int jobid = Convert.ToInt32(txt_InvId.Text.Trim());
                    List<int> lst = new List<int>();
                    lst.Add(jobid);

                    // Preview mode needs no printer name, collation or page range, so those
                    // arguments are empty or null.
                    frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Preview", "", false, null, null, null, lst, DisplayLogo);
                    frm.Show();
                }
            }
            catch
            {
                MessageBox.Show("Preview option not found.", "Invalid Option",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The cursor goes back to default on every path, including after the catch.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Prints the document.
        /// </summary>
        public void Print()
        {
            try
            {
                // Unlike Preview there is no first confirmation; only the logo question comes
                // before the print dialog.
                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                int jobid = Convert.ToInt32(txt_InvId.Text.Trim());
                List<int> lst = new List<int>();
                lst.Add(jobid);

                // The dialog lets the user choose a page range or the current page; its settings
                // are read only when the user presses OK.
                PrintDialog printDialog1 = new PrintDialog();
                printDialog1.AllowSomePages = true;
                printDialog1.AllowCurrentPage = true;

                if (printDialog1.ShowDialog().Equals(DialogResult.OK))
                {
                    // Copies, page range, collation and printer name go to the viewer in Print
                    // mode; pressing Cancel in the dialog skips the viewer.
                    int iCopies = printDialog1.PrinterSettings.Copies;
                    int iFromPage = printDialog1.PrinterSettings.FromPage;
                    int iToPage = printDialog1.PrinterSettings.ToPage;
                    bool bCollate = printDialog1.PrinterSettings.Collate;
                    string strPrinter = printDialog1.PrinterSettings.PrinterName;

                    frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Print", strPrinter, bCollate, iCopies, iFromPage, iToPage, lst, DisplayLogo);
                }
                // The dialog is disposed whether or not the user printed.
                printDialog1.Dispose();
            }
            catch
            {
                MessageBox.Show("Print option not found.", "Invalid Option",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Attaches the email file.
        /// </summary>
        public void AttachEmailFile()
        {
            //email the file

            try
            {
                // Only Yes leads on. The steps that follow ask about the logo and create the print
                // viewer in Email mode, with the job id taken from txt_InvId as in Preview.
                if (MessageBox.Show("Do you want to email this invoice?", "Invoice",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
                    for (int i = 0; i < localByName.Length; i++)
                    {
                        System.Diagnostics.Process p = localByName[i];
                        p.Kill();
                    }
                    if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    int jobid = Convert.ToInt32(txt_InvId.Text.Trim());
                    List<int> lst = new List<int>();
                    lst.Add(jobid);

                    frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Email", "", false, null, null, null, lst, DisplayLogo);
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_SearchJobs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_SearchJobs_Click(object sender, EventArgs e)
        {
            // Each click builds a new job search form and stores it on the home window.
            // GetActiveFormName is called through reflection with this form's name and a numeric
            // argument before the dialog opens.
            err_Invoice.Clear();
            frm_Home f = (frm_Home)(this.Parent.Parent);

            //create a new instance of the frm_JobSearch
            f.frmJobSearch = new frm_JobSearch();

            //get the method of the form class : frm_JobSearch
            Type objType = f.frmJobSearch.GetType();
            System.Reflection.MethodInfo addNew = objType.GetMethod("GetActiveFormName");

            //passing the name of this form to the frm_JobSearch
            addNew.Invoke(f.frmJobSearch, new object[] { "Invoice", 497 });

            // ShowDialog blocks until the search closes; its Job property then tells whether a job
            // was picked.
            f.frmJobSearch.ShowDialog();

            // With a job, its id becomes JId. With none, the null argument keeps the current JId
            // and reloads that job's data.
            if (f.frmJobSearch.Job != null)
            {
                BindDataGridViewWhileAdd(f.frmJobSearch.Job.JobId);
            }
            else
            {
                BindDataGridViewWhileAdd(null);
            }

        }

        /// <summary>
        /// Validates the form.
        /// </summary>
        private void ValidateForm()
        {
            // Clears the shared flag first because each validator only ever sets it. Every
            // validator then runs, even after an earlier one fails, so all missing fields get
            // their error icons at once.
            error_result = false;
            ValidateInvDate();
            ValidateJobNo();
            ValidateInvoiceCustomer();
            ValidateCarrier();
            ValidateInvoiceType();
            ValidateInvoiceTypeNo();
        }

        /// <summary>
        /// Saves a new invoice.
        /// </summary>
        public void Save()
        {
            try
            {
                // Nothing is sent unless every validator passed; otherwise one message points the
                // user to the bold mandatory fields.
                ValidateForm();
                if (error_result == false)
                {

                    //create Model to be passed to service to perform save operation
                    TELSATOR_Service.TBL_Invoice inv = new TELSATOR_Service.TBL_Invoice();

                    // JId, the job id, is used as the invoice id here, and JobInv.JobId below gets
                    // the same value.
                    inv.InvId = JId;
                    inv.InvDate = dtp_InvDate.Value;
                    inv.TypeNo = txt_TypeNo.Text;
                    // IsActive is the inverse of On Hold, while the job's HasInactiveInvoice below
                    // takes the checkbox value directly.
                    inv.IsActive = !chk_InvOnHold.Checked;
                    inv.IsTemporary = chk_Temporary.Checked;

                    inv.AddDT = DateTime.Now;
                    inv.EditDT = DateTime.Now;
                    // The add and edit stamps both use the logged-in employee. Convert.ToInt16
                    // throws if the employee id is outside the short range, and the general catch
                    // then handles it.
                    inv.InvAddByID = Convert.ToInt16(frm_Login.EmployeeId);
                    inv.InvEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                    inv.AddBy = frm_Login.EmpFirstName;
                    inv.EditBy = frm_Login.EmpFirstName;

                    // The number is the two-digit year plus INV, followed by the service's next
                    // reference for that prefix padded to five digits. The prefix YYINV with
                    // reference 42 gives YYINV00042, and a reference of 123456 keeps all six
                    // digits.
                    inv.InvPrefix = string.Format("{0:yy}INV", DateTime.Today);
                    int refe = srv.GetInvReference(inv.InvPrefix);
                    inv.InvRef = string.Format("{0:D5}", refe);
                    inv.InvNumber = string.Format("{0}{1}", inv.InvPrefix.Trim(), inv.InvRef.Trim());
                    // The header markup is the footer's markup total, parsed from column 3's
                    // header text, so FillFooterData or the cell-edit handler must have written a
                    // number there.
                    inv.InvMarkup = Convert.ToDecimal(dgv_InvoiceFooter.Columns[3].HeaderText);
                    inv.Remarks = "";
                    inv.IsTemporary = chk_Temporary.Checked;

                    // A missing type gives id 0 and an empty description; validation fails earlier
                    // when no type is selected.
                    if (cmb_Type.SelectedItem != null)
                    {
                        inv.InvTypeID = Convert.ToInt16((cmb_Type.SelectedItem as ComboboxItem).Value);
                        inv.InvTypeDesc = (cmb_Type.SelectedItem as ComboboxItem).Text;
                    }
                    else
                    {
                        inv.InvTypeID = 0;
                        inv.InvTypeDesc = "";
                    }

                    // Shipment is optional; with nothing selected the id sent is 0.
                    if (cmb_Shipment.SelectedItem != null)
                    {
                        inv.ShipmentID = Convert.ToInt16(cmb_Shipment.SelectedValue);
                    }
                    else
                    {
                        inv.ShipmentID = 0;
                    }

                    // The job record carries the job fields this form edits: the invoiced flag,
                    // hold flag, dates, transporter, carrier and billing account.
                    TELSATOR_Service.TBL_Job JobInv = new TELSATOR_Service.TBL_Job();
                    JobInv.JobId = JId;
                    JobInv.Invoiced = true;
                    JobInv.HasInactiveInvoice = chk_InvOnHold.Checked;
                    // A picker still holding the OLE zero marker means its date was cleared or
                    // never set, and that date is sent as null.
                    JobInv.ArrivalDate = (!dtp_ArvDate.Value.Equals(DateTime.FromOADate(0.0))) ? dtp_ArvDate.Value : (DateTime?)null;
                    JobInv.DeliveryDate = (!dtp_DelDate.Value.Equals(DateTime.FromOADate(0.0))) ? dtp_DelDate.Value : (DateTime?)null;
                    JobInv.TransporterName = txt_Transport.Text;
                    if (cmb_Carrier.SelectedIndex != -1)
                    {
                        TELSATOR_Service.TBL_Carrier cr = (TELSATOR_Service.TBL_Carrier)cmb_Carrier.SelectedItem;
                        JobInv.CarrierID = cr.CarrierID;
                        JobInv.CarrierDesc = cr.CarrierDesc;
                    }
                    else
                    {
                        JobInv.CarrierID = 0;
                        JobInv.CarrierDesc = "";
                    }
                    // The chosen account's GenInfoId is sent both as the invoice-to account and as
                    // the job's account. With none selected, InvoiceTo is 0 and GenInfoId keeps
                    // the model default.
                    if (cmb_InvTo.SelectedIndex != -1)
                    {
                        TELSATOR_Service.Account ac = (TELSATOR_Service.Account)cmb_InvTo.SelectedItem;
                        JobInv.InvoiceTo = ac.GenInfoId;
                        JobInv.GenInfoId = ac.GenInfoId;
                    }
                    else
                    {
                        JobInv.InvoiceTo = 0;
                    }

                    // Collects expense rows from the top until the first row without an income
                    // type id.
                    List<TELSATOR_Service.TBL_InvoiceDetail> invoiceDetails = this.GetInvoiceDetails();

                    // The audit-trail call goes first with the same three objects, then
                    // SaveInvoice does the save; a fault from either call lands in the catches
                    // below.
                    bool isSaveAuditTrail = srv.SaveInvoiceAuditTrial(inv, JobInv, invoiceDetails);

                    //call the service
                    bool isSaveOk = srv.SaveInvoice(inv, JobInv, invoiceDetails);

                    // On success the label shows the new number before the print and new-record
                    // questions.
                    if (isSaveOk != false)
                    {
                        lbl_InvNoValue.Text = inv.InvNumber;

                        if (MessageBox.Show("Do you want to print this invoice?", "Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DisplayLogo = 1;
                            }
                            else
                            {
                                DisplayLogo = 0;
                            }
                            Cursor.Current = Cursors.WaitCursor;

                            List<int> lst = new List<int>();
                            // The preview list uses the job id, which is also what the other print
                            // paths read from txt_InvId.
                            lst.Add(JobInv.JobId);

                            frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Preview", "", false, null, null, null, lst, DisplayLogo);
                            frm.Show();

                        }

                        // Yes starts a fresh invoice: the form is cleared and reloaded, and the
                        // number is dropped so the audit trail cannot open for it.
                        if (MessageBox.Show("RECORD SAVED! \n\nDo you want to add a new record?", "Invoice",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //change the cursor to wait cursor
                            Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            dgv_Invoice.Rows.Clear();
                            dgv_Invoice.DataSource = null; //reset data printing
                            //clear the number
                            _InvNumber = null;
                            // Written after LoadData, which blanks this label, so the saved number
                            // stays visible at the top in red.
                            lbl_LastSaved.Text = string.Format("Last Saved: {0}", inv.InvNumber);

                            //set the cursor to default
                            Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            //change the cursor to wait mode
                            Cursor.Current = Cursors.WaitCursor;

                            //maintain the new added data in the same form
                            txt_InvId.Text = Convert.ToString(inv.InvId);
                            // With txt_InvId now holding the id, the next AddEdit goes to Edit.
                            // The job search, customer refresh and customer box are locked for
                            // this saved invoice.
                            btn_RefreshInvoiceTo.Enabled = false;
                            btn_SearchJobs.Enabled = false;
                            cmb_InvTo.Enabled = false;
                            lbl_JobDate.Visible = true;
                            // The job date label shows the invoice date as day, short month name
                            // and year, and the kept number lets the audit trail button open.
                            lbl_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", inv.InvDate);
                            lbl_LastSaved.Text = "";
                            _InvNumber = inv.InvNumber;

                            //set the cursor to default
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        // On failure, No resets the form, while Yes leaves every field as entered
                        // so the user can try the save again.
                        if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Invoice",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            //change the cursor to wait cursor
                            Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            dgv_Invoice.Rows.Clear();
                            dgv_Invoice.DataSource = null; //reset data printing
                            //set the cursor to default
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exp)
            {
                // Fault details are logged as in LoadData, but here the general catch below
                // reports an internal error rather than the generic message.
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Detail.ErrorMessage, exp.Detail.StackTraceMessage);
                //show error message in a dialog box
                if (exp.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Message, exp.StackTrace);
                //show error message box
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Gets the invoice details.
        /// </summary>
        /// <returns></returns>
        private List<TELSATOR_Service.TBL_InvoiceDetail> GetInvoiceDetails()
        {
            // Expense grid columns are id 0, account 1, narration 2, expense 3, markup 4, amount
            // excluding VAT 5, VAT percent 6, VAT amount 7 and amount including VAT 8. The account
            // and expense columns are not sent.
            List<TELSATOR_Service.TBL_InvoiceDetail> invoiceDetailList = new List<TELSATOR_Service.TBL_InvoiceDetail>();

            for (int i = 0; i < dgv_Invoice.RowCount; i++)
            {
                // The loop ends at the first row whose id cell is blank, so rows after such a gap
                // are not sent; BindInvoiceDetails fills rows one after another from the top.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[0].Value)))
                {
                    TELSATOR_Service.TBL_InvoiceDetail invd = new TELSATOR_Service.TBL_InvoiceDetail();

                    // Each optional value is set only when its cell text is non-blank, leaving the
                    // model default otherwise. A value that does not convert makes Convert throw,
                    // and the save then ends in its general catch.
                    invd.JobIncTypeID = Convert.ToInt16(dgv_Invoice.Rows[i].Cells[0].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[2].Value)))
                        invd.InvNarration = Convert.ToString(dgv_Invoice.Rows[i].Cells[2].Value).Trim();

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[4].Value)))
                        invd.InvMarkup = Convert.ToDecimal(dgv_Invoice.Rows[i].Cells[4].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[5].Value)))
                        invd.InvAmount = Convert.ToDecimal(dgv_Invoice.Rows[i].Cells[5].Value);

                    // VAT percent, VAT amount and amount including VAT are sent as double, while
                    // markup and amount excluding VAT are sent as decimal, matching the model's
                    // property types.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[6].Value)))
                        invd.VAT_ = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[6].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[7].Value)))
                        invd.VATAmount = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[7].Value);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_Invoice.Rows[i].Cells[8].Value)))
                        invd.InvAmtIncVAT = Convert.ToDouble(dgv_Invoice.Rows[i].Cells[8].Value);

                    invoiceDetailList.Add(invd);
                }
                else
                {
                    break;
                }
            }

            return invoiceDetailList;
        }

        private void GetJobLocation()
        {
            // The items are fixed: DOMESTIC has value 1 and INTERNATIONAL value 2. The combo stays
            // hidden until an invoice is opened for editing, which selects the item whose text
            // exactly matches the stored job location.
            string[] text = { "DOMESTIC", "INTERNATIONAL" };
            cmb_JobLocation.Items.Clear();
            ComboboxItem item;
            for (int i = 1; i <= 2; i++)
            {
                item = new ComboboxItem();
                item.Text = text[i-1];
                item.Value = i;
                cmb_JobLocation.Items.Add(item);
            }
            cmb_JobLocation.SelectedIndex = -1;
        }
  
        /// <summary>
        /// Binds the data grid view while edit.
        /// </summary>
        /// <param name="InvId">The inv id.</param>
        public void BindDataGridViewWhileEdit(int InvId)
        {
            try
            {
                // The id given is kept in JId, so the expense refresh button and later calls use
                // it.
                ActionResult = "Edit";
                JId = InvId;

                // One service call returns the invoice, job and customer fields that fill the
                // header.
                var invData = srv.GetInvoiceDataWhileEdit(InvId);

#region Get Invoice, Customer and Job Data

                //display data in the designated controls
                if (invData != null)
                {


                    // The job location box becomes visible but disabled, so it shows the location
                    // without letting the user change it.
                    cmb_JobLocation.Visible = true;
                    cmb_JobLocation.Enabled = false;
                    label2.Visible = true;

                    // txt_InvId gets the job id, not the invoice id. AddEdit then routes to Edit,
                    // and the print paths use this job id.
                    txt_InvId.Text = Convert.ToString(invData.JobId);
                    lbl_JobDate.Visible = true;
                    lbl_InvNoValue.Text = invData.InvNumber;
                    lbl_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", invData.JobDate);
                    JobDate = invData.JobDate ?? DateTime.Today;
                    txt_JobNo.Text = invData.JobNumber;
                    rtxt_From.Text = invData.CountryName;
                    rtxt_To.Text = invData.CountryNameDestination;
                    rtxt_JobPKG.Text = invData.JobPKG;
                    rtxt_ImpExp.Text = invData.ImExDesc;
                    rtxt_Wt.Text = invData.JobWT;
                    rtxt_Vol.Text = invData.JobVol;
                    rtxt_ShippingDetail.Text = invData.JobShipDetail;
                    rtxt_JobRemark.Text = invData.JobRemarks;

                    txt_TypeNo.Text = invData.TypeNo;
                    txt_Transport.Text = invData.TransporterName;
                    chk_InvOnHold.Checked = System.Convert.ToBoolean(invData.IsActive);
                    chk_Temporary.Checked = System.Convert.ToBoolean(invData.TemporaryInv);
                    // Amounts use thousands separators and three decimals, so 1234.5 shows as
                    // 1,234.500.
                    txt_InvAmt.Text = string.Format("{0:#,##0.000}", invData.InvAmount);
                    txt_AdjAmt.Text = string.Format("{0:#,##0.000}", invData.AdjAmount);
                    txt_Dis.Text = string.Format("{0:#,##0.000}", invData.Discount);
                    txt_Loss.Text = string.Format("{0:#,##0.000}", invData.Loss);
                    txt_Returned.Text = string.Format("{0:#,##0.000}", invData.Returned);
                    txt_AdvTrsf.Text = string.Format("{0:#,##0.000}", invData.TrsfAmount);
                    txt_AdvCash.Text = string.Format("{0:#,##0.000}", invData.CashAmount);
                    txt_AdvChq.Text = string.Format("{0:#,##0.000}", invData.ChqAmount);
                    _InvId = invData.InvId;

                    // The combos are reloaded after the text fields and before the selections
                    // below. Passing the stored carrier id keeps that carrier in the list even if
                    // it has since been made inactive.
                    int? CarrierId = invData.CarrierID;
                    LoadCarriers(CarrierId == null ? (int?)null : (int)CarrierId);
                    LoadCustomers();
                    LoadShipment();
                    LoadInvoiceTypes();

                    JobLocation = invData.JobLocation;

                    // A negative balance is shown in parentheses without its sign, so -250 becomes
                    // (250.000); zero and positive balances show normally.
                    if ((invData.Balance > 0) || (invData.Balance == 0))
                    {
                        txt_Balance.Text = string.Format("{0:#,##0.000}", invData.Balance);
                    }
                    else
                    {
                        txt_Balance.Text = string.Format("({0:#,##0.000})", Math.Abs(Convert.ToDouble(invData.Balance)));
                    }

                    // A missing invoice date falls back to today.
                    if(invData.InvDate != null)
                    {
                        dtp_InvDate.Value = invData.InvDate.Value;
                    }
                    else
                    {
                        dtp_InvDate.Value = DateTime.Today;
                    }

                    // A stored arrival date switches the picker to a visible day/month/year
                    // format. A missing one restores the blank zero marker and leaves today in
                    // ArrvDate for the next focus.
                    if(invData.ArrivalDate != null)
                    {
                        dtp_ArvDate.Format = DateTimePickerFormat.Custom;
                        dtp_ArvDate.CustomFormat = "dd/MM/yyyy";
                        dtp_ArvDate.Value = invData.ArrivalDate.Value;
                        ArrvDate = invData.ArrivalDate.Value;
                    }
                    else
                    {
                        dtp_ArvDate.Format = DateTimePickerFormat.Custom;
                        dtp_ArvDate.CustomFormat = " ";
                        dtp_ArvDate.Value = DateTime.FromOADate(0.0);
                        ArrvDate = DateTime.Today;
                    }
       
                    // Delivery date follows the same rule as the arrival date.
                    if (invData.DeliveryDate != null)
                    {
                        dtp_DelDate.Format = DateTimePickerFormat.Custom;
                        dtp_DelDate.CustomFormat = "dd/MM/yyyy";
                        dtp_DelDate.Value = invData.DeliveryDate.Value;
                        DelvDate = invData.DeliveryDate.Value;
                    }
                    else
                    {
                        dtp_DelDate.Format = DateTimePickerFormat.Custom;
                        dtp_DelDate.CustomFormat = " ";
                        dtp_DelDate.Value = DateTime.FromOADate(0.0);
                        DelvDate = DateTime.Today;
                    }

                    // Selections are made by exact display text against the freshly loaded lists;
                    // a name no longer in a list gives index -1.
                    if (!string.IsNullOrWhiteSpace(invData.InvoiceTo))
                    {
                        cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(invData.InvoiceTo);
                    }
                    else
                    {
                        cmb_InvTo.SelectedIndex = -1;
                    }

                    if (!string.IsNullOrWhiteSpace(invData.JobLocation))
                    {
                        cmb_JobLocation.SelectedIndex = cmb_JobLocation.FindStringExact(invData.JobLocation);
                    }
                    else
                    {
                        cmb_JobLocation.SelectedIndex = -1;
                    }

                    txt_Cust.Text = invData.Customer;

                    if (!string.IsNullOrWhiteSpace(invData.CarrierDesc))
                    {
                        cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(invData.CarrierDesc);
                    }
                    else
                    {
                        cmb_Carrier.SelectedIndex = -1;
                    }

                    // Shipment is selected by value rather than by text, because its combo is
                    // bound with Id as the value.
                    int? ShipmentId = invData.ShipmentID;
                    int? ShippId = ShipmentId == null ? (int?)null : (int)ShipmentId;
                    if (ShippId != null)
                    {
                        cmb_Shipment.SelectedValue = invData.ShipmentID;
                    }
                    else
                    {
                        cmb_Shipment.SelectedIndex = -1;
                    }

                    // The invoice type is found by its description through ComboboxItem.ToString.
                    if (!string.IsNullOrWhiteSpace(invData.InvTypeDesc))
                    {
                        cmb_Type.SelectedIndex = cmb_Type.FindStringExact(invData.InvTypeDesc);
                    }
                    else
                    {
                        cmb_Type.SelectedIndex = -1;
                    }

#endregion
               }
                //get job document details
                var jdList = srv.GetJobDocDetail(InvId);

                // The job type picks the grid layout for the job documents: 1 is air with bill and
                // HAWB columns, 2 is land manifests, 3 is sea containers. With no documents the
                // neutral default grid is shown; with documents but another type, the grid keeps
                // its previous contents.
                if (jdList.Count() > 0)
                {
                    int? jt = invData.JobTypeID;
                    if (jt == 1 && jt != null)
                    {
                        FillAirJobDetails(jdList);
                    }
                    else if (jt == 2 && jt != null)
                    {
                        FillLandJobDetails(jdList);
                    }
                    else if (jt == 3 && jt != null)
                    {
                        FillSeaJobDetails(jdList);
                    }
                }
                else
                {
                    LoadDefaultData(5);
                }

                //show the job type
                JTypeId = Convert.ToInt32(invData.JobTypeID);

                //load the invoice details
                BindInvoiceDetails(Convert.ToInt32(invData.InvId), Convert.ToInt32(invData.JobTypeID), invData.JobLocation);

                // An opened invoice cannot switch jobs or refresh the customer list.
                btn_RefreshInvoiceTo.Enabled = false;
                btn_SearchJobs.Enabled = false;

                // The billing customer stays editable while the invoice amount is zero, or while
                // there is no cash and no cheque advance. An amount of 500 with a cash advance of
                // 100 locks the box; an amount of 500 with only a transfer advance does not.
                if (invData.InvAmount == 0)
                {
                    cmb_InvTo.Enabled = true;
                }
                else
                {
                    if ((invData.ChqAmount == 0) && (invData.CashAmount == 0))
                    {
                        cmb_InvTo.Enabled = true;
                    }
                    else
                    {
                        cmb_InvTo.Enabled = false;
                    }
                }

                dtp_InvDate.Focus();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Detail.ErrorMessage, exp.Detail.StackTraceMessage);
                //show error message in a dialog box
                if (exp.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Message, exp.StackTrace);
                //show error message box
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Binds the data grid view while add.
        /// </summary>
        /// <param name="JobId">The job id.</param>
        public void BindDataGridViewWhileAdd(int? JobId)
        {
            try
            {
                // A null argument keeps the current JId, so closing the job search without a
                // choice reloads the job already on screen.
                JId = JobId ?? JId;

                // Fetches the job's header data for a new invoice. A null result leaves the form
                // as it is, apart from moving focus to the customer box.
                var invData = srv.GetInvoiceDataWhileAdd(JId);

                if (invData != null)
                {
                    txt_JobNo.Text = invData.JobNumber;

                    lbl_JobDate.Visible = true;
                    lbl_JobDate.Text = string.Format("{0:dd-MMM-yyyy}", invData.JobDate);
                    JobDate = invData.JobDate ?? DateTime.Today;
                    txt_Cust.Text = invData.Customer;
                    rtxt_From.Text = invData.CountryName;
                    rtxt_To.Text = invData.CountryNameDestination;
                    rtxt_JobPKG.Text = invData.JobPKG;
                    rtxt_ImpExp.Text = invData.ImExDesc;
                    rtxt_Wt.Text = invData.JobWT;
                    rtxt_Vol.Text = invData.JobVol;
                    rtxt_ShippingDetail.Text = invData.JobShipDetail;
                    rtxt_JobRemark.Text = invData.JobRemarks;

                    // Only the cash and cheque advances come from the job; every other footer
                    // amount starts at zero for a new invoice.
                    txt_AdvCash.Text = string.Format("{0:#,##0.000}", invData.CashAmount);
                    txt_AdvChq.Text = string.Format("{0:#,##0.000}", invData.ChqAmount);
                    txt_InvAmt.Text = "0.000";
                    txt_AdjAmt.Text = "0.000";
                    txt_Dis.Text = "0.000";
                    txt_Loss.Text = "0.000";
                    txt_Returned.Text = "0.000";
                    txt_Balance.Text = "0.000";
                    txt_AdvTrsf.Text = "0.000";

                    JobLocation = invData.JobLocation;

                    if (!string.IsNullOrWhiteSpace(invData.InvoiceTo))
                    {
                        cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(invData.InvoiceTo);
                    }
                    else
                    {
                        cmb_InvTo.SelectedIndex = -1;
                    }

                    // The job type and location are kept in fields so the expense refresh button
                    // can repeat this load.
                    JTypeId = Convert.ToInt32(invData.JobTypeId);

                    // Loads the job documents and the expense lines for this job.
                    RefreshDataGridView(JId, JTypeId, JobLocation);

                }
                // Focus goes to the billing customer, the next field the user must fill.
                cmb_InvTo.Focus();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Detail.ErrorMessage, exp.Detail.StackTraceMessage);
                //show error message in a dialog box
                if (exp.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Message, exp.StackTrace);
                //show error message box
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Refreshes the data grid view.
        /// </summary>
        /// <param name="JobId">The job id.</param>
        /// <param name="JobTypeId">The job type id.</param>
        /// <param name="JobLocation">The job location.</param>
        private void RefreshDataGridView(int JobId, int JobTypeId, string JobLocation = null)
        {
            //get job document details
            var jdList = srv.GetJobDocDetail(JobId);

            // Uses the same job-type switch as the edit path (1 air, 2 land, 3 sea), and no
            // documents gives the default grid.
            if (jdList.Count() > 0)
            {
                if (JobTypeId == 1)
                {
                    FillAirJobDetails(jdList);
                }
                else if (JobTypeId == 2)
                {
                    FillLandJobDetails(jdList);
                }
                else if (JobTypeId == 3)
                {
                    FillSeaJobDetails(jdList);
                }
            }
            else
            {
                LoadDefaultData(5);
            }

            //load the invoice details
            BindInvoiceDetails(JobId, JobTypeId, JobLocation);
        }


        /// <summary>
        ///Binds the data.
        /// </summary>
        /// <param name="inv">the invoice.</param>
        public void BindData(TELSATOR_Service.TBL_Invoice inv)
        {
            // Entry point for opening an existing invoice. It clears errors and controls, marks
            // the form as full display, updates the home window's status text, keeps the invoice
            // number for the audit trail, and then loads everything by invoice id.
            err_Invoice.Clear();
            DataHelper.ClearSpace(this);
            frmType = FormTypes.FormType.DISPLAY_ALL;
            frm_Home f = (frm_Home)(this.Parent.Parent);
            f.toolStripStatusLabel.Text = "Please enter a new record and press save...";

            _InvNumber = inv.InvNumber;
            BindDataGridViewWhileEdit(inv.InvId);
        }

        /// <summary>
        /// Binds the invoice details.
        /// </summary>
        /// <param name="InvId">The invoice id.</param>
        /// <param name="JobTypeId">The job type id.</param>
        /// <param name="JobLocation">The job location.</param>
        private void BindInvoiceDetails(int InvId, int JobTypeId, string JobLocation = null)
        {
            //refresh the invoice details
            //call the service
            List<TELSATOR_Service.sp_GetInvoiceDetailsResult> invDetailList = srv.GetInvoiceDetails(InvId, JobTypeId, JobLocation);

            // The grid is rebuilt only when the service returns at least one line; an empty result
            // leaves the previous rows and footer totals in place.
            DGVRowCount = invDetailList.Count();

            if (DGVRowCount > 0)
            {
                DGVRowCount = invDetailList.Count();
                // Rows are added unbound, so the data source is cleared first. Each row's values
                // follow the grid's column order, from the id through the amount including VAT.
                dgv_Invoice.Rows.Clear();
                dgv_Invoice.DataSource = null;

                foreach (TELSATOR_Service.sp_GetInvoiceDetailsResult cdr in invDetailList)
                    dgv_Invoice.Rows.Add(cdr.JobIncTypeID, cdr.Account, cdr.Narration, cdr.Expense, cdr.Markup, cdr.Amount_Exc_VAT, cdr.VAT__, cdr.VAT_Amount, cdr.Amount_Inc_VAT);

                // Clearing the selection and then summing the footer gives the first totals and
                // the invoice amount.
                dgv_Invoice.ClearSelection();

                FillFooterData();
            }
        }

        /// <summary>
        /// Fills the air job details.
        /// </summary>
        /// <param name="jdList">The jd list.</param>
        private void FillAirJobDetails(List<TELSATOR_Service.TBL_JobDocDetail> jdList)
        {
            // Builds the air layout with at least as many rows as there are documents, then writes
            // each document's number and HAWB into consecutive rows starting at row 0.
            var JobDataCount = jdList.Count();

            LoadAirData(JobDataCount);

            if (JobDataCount != 0)
            {
                int i = 0;
                foreach (var jd in jdList)
                {
                    dgv_JobDetails.Rows[i].Cells[0].Value = jd.Number;
                    dgv_JobDetails.Rows[i].Cells[1].Value = jd.HAWB;
                    i++;
                }
            }
        }

        /// <summary>
        /// Fills the land job details.
        /// </summary>
        /// <param name="jdList">The jd list.</param>
        private void FillLandJobDetails(List<TELSATOR_Service.TBL_JobDocDetail> jdList)
        {
            var JobDataCount = jdList.Count();

            // Land documents fill only the manifest column, one per row from the top.
            LoadLandData(JobDataCount);

            if (JobDataCount != 0)
            {
                int i = 0;
                foreach (var jd in jdList)
                {
                    dgv_JobDetails.Rows[i].Cells[0].Value = jd.Number;
                    i++;
                }
            }
        }

        /// <summary>
        /// Fills the sea job details.
        /// </summary>
        /// <param name="jdList">The jd list.</param>
        private void FillSeaJobDetails(List<TELSATOR_Service.TBL_JobDocDetail> jdList)
        {
            var JobDataCount = jdList.Count();

            // Sea documents fill only the container column, one per row from the top.
            LoadSeaData(JobDataCount);

            if (JobDataCount != 0)
            {
                int i = 0;
                foreach (var jd in jdList)
                {
                    dgv_JobDetails.Rows[i].Cells[0].Value = jd.Number;
                    i++;
                }
            }
        }

        /// <summary>
        /// Edits the specified id.
        /// </summary>
        /// <param name="id">The id.</param>
        public void Edit(string id)
        {
            // Validates exactly as Save does, then sends the same three objects, using the id from
            // txt_InvId as both the invoice id and the job id.
            try
            {
                ValidateForm();
                if (error_result == false)
                {
                    //create Model to be passed to service to perform save operation
                    TELSATOR_Service.TBL_Invoice inv = new TELSATOR_Service.TBL_Invoice();

                    inv.InvId = Convert.ToInt32(id);
                    inv.InvDate = dtp_InvDate.Value;
                    inv.TypeNo = txt_TypeNo.Text;
                    inv.IsActive = !chk_InvOnHold.Checked;
                    inv.IsTemporary = chk_Temporary.Checked;
                    // Only the edit stamp, the editor and the header values are set; the add
                    // stamps and the invoice number fields keep their model defaults.
                    inv.EditDT = DateTime.Now;
                    inv.InvEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                    inv.EditBy = frm_Login.EmpFirstName;
                    inv.InvMarkup = Convert.ToDecimal(dgv_InvoiceFooter.Columns[3].HeaderText);
                    inv.Remarks = "";

                    if (cmb_Type.SelectedItem != null)
                    {
                        inv.InvTypeID = Convert.ToInt16((cmb_Type.SelectedItem as ComboboxItem).Value);
                        inv.InvTypeDesc = (cmb_Type.SelectedItem as ComboboxItem).Text;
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

                    TELSATOR_Service.TBL_Job JobInv = new TELSATOR_Service.TBL_Job();
                    JobInv.JobId = Convert.ToInt32(id);
                    // Reading the customer is wrapped so that a failed cast of the selected item
                    // leaves InvoiceTo at its default and the update still goes ahead.
                    try
                    {
                        if (cmb_InvTo.SelectedIndex != -1)
                        {
                            TELSATOR_Service.Account ac = (TELSATOR_Service.Account)cmb_InvTo.SelectedItem;
                            JobInv.InvoiceTo = ac.GenInfoId;
                            JobInv.GenInfoId = ac.GenInfoId;
                        }
                        else
                        {
                            JobInv.InvoiceTo = 0;
                        }
                    }
                    catch
                    {

                    }
                    JobInv.HasInactiveInvoice = chk_InvOnHold.Checked;
                    JobInv.ArrivalDate = (!dtp_ArvDate.Value.Equals(DateTime.FromOADate(0.0))) ? dtp_ArvDate.Value : (DateTime?)null;
                    JobInv.DeliveryDate =  (!dtp_DelDate.Value.Equals(DateTime.FromOADate(0.0))) ? dtp_DelDate.Value : (DateTime?)null;
                    JobInv.TransporterName = txt_Transport.Text;
                    if (cmb_Carrier.SelectedIndex != -1)
                    {
                        TELSATOR_Service.TBL_Carrier cr = (TELSATOR_Service.TBL_Carrier)cmb_Carrier.SelectedItem;
                        JobInv.CarrierID = cr.CarrierID;
                        JobInv.CarrierDesc = cr.CarrierDesc;
                    }
                    else
                    {
                        JobInv.CarrierID = 0;
                        JobInv.CarrierDesc = "";
                    }

                    List<TELSATOR_Service.TBL_InvoiceDetail> invoiceDetails = this.GetInvoiceDetails();

                    // As in Save, the audit-trail call comes before the save call.
                    bool isSaveAuditTrail = srv.SaveInvoiceAuditTrial(inv, JobInv, invoiceDetails);

                    //call the service
                    bool isUpdateOk = srv.SaveInvoice(inv, JobInv, invoiceDetails);

                    if (isUpdateOk != false)
                    {
                        if (MessageBox.Show("Do you want to print this Invoice?", "Invoice",
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DisplayLogo = 1;
                            }
                            else
                            {
                                DisplayLogo = 0;
                            }
                            Cursor.Current = Cursors.WaitCursor;

                            List<int> lst = new List<int>();

                            lst.Add(JobInv.JobId);

                            frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Preview", "", false, null, null, null, lst, DisplayLogo);
                            frm.Show();

                        }

                        // Yes resets the form for a new invoice; No leaves the updated invoice on
                        // screen unchanged.
                        if (MessageBox.Show("RECORD UPDATED! \n\nDo you want to add a new record?", "Invoice",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //change the cursor to wait cursor
                            Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            dgv_Invoice.Rows.Clear();
                            dgv_Invoice.DataSource = null; //reset data printing
                            //clear the number
                            _InvNumber = null;
                            //set the cursor to default
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        // On failure, No resets the form while Yes keeps the entered values for
                        // another try.
                        if (MessageBox.Show("RECORD NOT UPDATED! \n\nDo you want to try again?", "Invoice",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            //change the cursor to wait cursor
                            Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            LoadData();
                            dgv_Invoice.Rows.Clear();
                            dgv_Invoice.DataSource = null; //reset data printing
                            //set the cursor to default
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Detail.ErrorMessage, exp.Detail.StackTraceMessage);
                //show error message in a dialog box
                if (exp.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Message, exp.StackTrace);
                //show error message box
                DataHelper.LogInternalError();
            }
        }

        #region ERRORPROVIDER
        /// <summary>
        /// Validations the job no.
        /// </summary>
        /// <returns></returns>
        private bool ValidateJobNo()
        {
            // The job box is disabled and is filled only by binding a job, so an empty box means
            // no job was picked. The error icon goes on the Get Jobs button.
            if (string.IsNullOrWhiteSpace(txt_JobNo.Text))
            {
                this.err_Invoice.SetError(btn_SearchJobs, "Job number is required.");
                error_result = true;
            }
            else
            {
                this.err_Invoice.SetError(btn_SearchJobs, "");
            }
            return error_result;
        }

        /// <summary>
        /// Validations the invoice date.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInvDate()
        {
            if (string.IsNullOrWhiteSpace(dtp_InvDate.Value.ToShortDateString()))
            {
                this.err_Invoice.SetError(dtp_InvDate, "Invoice date is required.");
                error_result = true;
            }
            else
            {
                // Compares dates only: a job dated the 10th rejects an invoice dated the 9th and
                // accepts one dated the 10th. Before any job is bound, JobDate is today, so any
                // earlier invoice date fails.
                if (dtp_InvDate.Value.Date < JobDate.Date)
                {
                    this.err_Invoice.SetError(dtp_InvDate, "Invoice date cannot be before Job date.");
                    error_result = true;
                }
                else
                {
                    this.err_Invoice.SetError(dtp_InvDate, "");
                }
            }
            return error_result;
        }

        /// <summary>
        /// Validates the invoice date on exit.
        /// </summary>
        private void dtp_InvDate_Leave(object sender, EventArgs e)
        {
            // Runs the check on every exit from the picker, without clearing the shared flag
            // first.
            ValidateInvDate();
        }
            
        /// <summary>
        /// Validations the invoice customer.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInvoiceCustomer()
        {
            // Syncs the selection with the typed text before checking it, so a name typed in full,
            // in any case, counts as chosen. The error icon is attached to the refresh button
            // beside the box.
            cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(cmb_InvTo.Text);
            if (cmb_InvTo.SelectedIndex == -1)
            {
                this.err_Invoice.SetError(btn_RefreshInvoiceTo, "Invoice customer is required.");
                error_result = true;
            }
            else
            {
                this.err_Invoice.SetError(btn_RefreshInvoiceTo, "");
            }
            return error_result;
        }

        /// <summary>
        /// Validates the invoice customer on exit.
        /// </summary>
        private void cmb_InvTo_Leave(object sender, EventArgs e)
        {
            ValidateInvoiceCustomer();
        }

        /// <summary>
        /// Validations the carrier.
        /// </summary>
        /// <returns></returns>
        private bool ValidateCarrier()
        {
            // The carrier uses the same typed-text sync, with the icon on the carrier refresh
            // button.
            cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(cmb_Carrier.Text);
            if (cmb_Carrier.SelectedIndex == -1)
            {
                this.err_Invoice.SetError(btn_RefreshCarrier, "Carrier is required.");
                error_result = true;
            }
            else
            {
                this.err_Invoice.SetError(btn_RefreshCarrier, "");
            }
            return error_result;
        }

        /// <summary>
        /// Validates the carrier on exit.
        /// </summary>
        private void cmb_Carrier_Leave(object sender, EventArgs e)
        {
            ValidateCarrier();
        }

        /// <summary>
        /// Validations the invoice type.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInvoiceType()
        {
            // An unselected type converts to an empty string and a selected ComboboxItem converts
            // to its Text, so only a chosen type with a non-blank description passes.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Type.SelectedItem)))
            {
                this.err_Invoice.SetError(cmb_Type, "Invoice type is required.");
                error_result = true;
            }
            else
            {
                this.err_Invoice.SetError(cmb_Type, "");
            }
            return error_result;
        }

        /// <summary>
        /// Validates the invoice type on exit.
        /// </summary>
        private void cmb_Type_Leave(object sender, EventArgs e)
        {
            ValidateInvoiceType();
        }

        /// <summary>
        /// Validations the invoice type no.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInvoiceTypeNo()
        {
            // The type number is free text; any non-blank value passes.
            if (string.IsNullOrWhiteSpace(txt_TypeNo.Text))
            {
                this.err_Invoice.SetError(txt_TypeNo, "Invoice type number is required.");
                error_result = true;
            }
            else
            {
                this.err_Invoice.SetError(txt_TypeNo, "");
            }
            return error_result;
        }

        /// <summary>
        /// Handles the Leave event of the txt_TypeNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_TypeNo_Leave(object sender, EventArgs e)
        {
            // After validation, focus jumps into the markup cell of the first expense row, the
            // first value the user edits. If the grid has no rows, the indexer throws and the jump
            // is skipped.
            ValidateInvoiceTypeNo();

            try
            {
                if (dgv_Invoice.Enabled)
                {
                    this.dgv_Invoice.CurrentCell = this.dgv_Invoice[4, 0];
                    this.dgv_Invoice.Focus();
                }
            }
            catch
            {

            }
        }
        #endregion

        #region REFRESH
        /// <summary>
        /// Handles the Click event of the btn_RefreshInvoiceTo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_RefreshInvoiceTo_Click(object sender, EventArgs e)
        {
            //set the cursor to wat mode
            Cursor.Current = Cursors.WaitCursor;

            // Reloading rebinds the list and clears the current customer selection.
            this.LoadCustomers();

            //reset the cursor to default
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles the Click event of the btn_RefreshCarrier control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_RefreshCarrier_Click(object sender, EventArgs e)
        {
            //set the cursor to wat mode
            Cursor.Current = Cursors.WaitCursor;

            // Reloads without an id argument, so only active carriers remain and any selection is
            // cleared.
            this.LoadCarriers();

            //reset the cursor to default
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region FOOTERS

        /// <summary>
        /// Handles the Enter event of the txt_InvAmt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_InvAmt_Enter(object sender, EventArgs e)
        {
            try
            {
                // Entering a box that holds zero empties it so typing starts clean; text that does
                // not parse is left as it is.
                if (Convert.ToDouble(txt_InvAmt.Text.Trim()) == 0)
                {
                    txt_InvAmt.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_InvAmt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_InvAmt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_InvAmt.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_InvAmt.Text.Trim()))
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
        /// Handles the Enter event of the txt_AdvCash control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdvCash_Enter(object sender, EventArgs e)
        {
            try
            {
                // The cash advance comes from the job, and the cell-edit handler adds it to the
                // paid total unless its text is exactly "0.000"; resetting to that string keeps
                // the skip working.
                if (Convert.ToDouble(txt_AdvCash.Text.Trim()) == 0)
                {
                    txt_AdvCash.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_AdvCash control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdvCash_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvCash.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_AdvCash.Text.Trim()))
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
        /// Handles the Enter event of the txt_AdvChq control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdvChq_Enter(object sender, EventArgs e)
        {
            try
            {
                // The cheque advance, together with the cash advance, decides in the edit path
                // whether the customer box stays editable.
                if (Convert.ToDouble(txt_AdvChq.Text.Trim()) == 0)
                {
                    txt_AdvChq.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_AdvChq control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdvChq_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvChq.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_AdvChq.Text.Trim()))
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
        /// Handles the Enter event of the txt_AdvTrsf control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdvTrsf_Enter(object sender, EventArgs e)
        {
            try
            {
                // The transfer advance is zeroed for a new invoice and counts toward the paid
                // total whenever its text is not exactly "0.000".
                if (Convert.ToDouble(txt_AdvTrsf.Text.Trim()) == 0)
                {
                    txt_AdvTrsf.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_AdvTrsf control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdvTrsf_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdvTrsf.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_AdvTrsf.Text.Trim()))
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
        /// Handles the Enter event of the txt_AdjAmt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdjAmt_Enter(object sender, EventArgs e)
        {
            try
            {
                // The adjustment amount is filled from the stored invoice when editing and zeroed
                // for a new one.
                if (Convert.ToDouble(txt_AdjAmt.Text.Trim()) == 0)
                {
                    txt_AdjAmt.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_AdjAmt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_AdjAmt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_AdjAmt.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_AdjAmt.Text.Trim()))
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
        /// Handles the Enter event of the txt_Dis control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Dis_Enter(object sender, EventArgs e)
        {
            try
            {
                // The discount amount is handled the same way: cleared on entry if zero, restored
                // to "0.000" on exit.
                if (Convert.ToDouble(txt_Dis.Text.Trim()) == 0)
                {
                    txt_Dis.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_Dis control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Dis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Dis.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_Dis.Text.Trim()))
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
        /// Handles the Enter event of the txt_Loss control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Loss_Enter(object sender, EventArgs e)
        {
            try
            {
                // The loss amount is shown from the stored invoice and follows the same zero
                // handling.
                if (Convert.ToDouble(txt_Loss.Text.Trim()) == 0)
                {
                    txt_Loss.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_Loss control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Loss_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Loss.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_Loss.Text.Trim()))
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
        /// Handles the Enter event of the txt_Returned control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Returned_Enter(object sender, EventArgs e)
        {
            try
            {
                // The balance formula subtracts the returned amount from the paid total and
                // converts it without a string check, so keeping this box at a parseable "0.000"
                // matters.
                if (Convert.ToDouble(txt_Returned.Text.Trim()) == 0)
                {
                    txt_Returned.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the Leave event of the txt_Returned control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Returned_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Returned.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_Returned.Text.Trim()))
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
        /// Handles the Enter event of the txt_Balance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Balance_Enter(object sender, EventArgs e)
        {
            try
            {
                // The balance box is written by the edit path and the cell-edit handler.
                if (Convert.ToDouble(txt_Balance.Text.Trim()) == 0)
                {
                    txt_Balance.Text = "";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Handles the Leave event of the txt_Balance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_Balance_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txt_Balance.Text.Trim()) == 0 || string.IsNullOrWhiteSpace(txt_Balance.Text.Trim()))
                {
                    txt_Balance.Text = "0.000";
                }
            }
            catch
            {
                txt_Balance.Text = "0.000";
            }
        }

        #endregion

        #region DATAGRIDVIEW
        /// <summary>
        /// Handles the DataBindingComplete event of the dgv_JobDetails control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewBindingCompleteEventArgs"/> instance containing the event data.</param>
        private void dgv_JobDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection that binding leaves behind, so no job-document cell looks
            // chosen.
            dgv_JobDetails.ClearSelection();
        }

        /// <summary>
        /// Handles the DataBindingComplete event of the dgv_Invoice control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewBindingCompleteEventArgs"/> instance containing the event data.</param>
        private void dgv_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection after the invoice grid is bound.
            dgv_Invoice.ClearSelection();
        }

        /// <summary>
        /// Fills the footer data.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                // Sums every row whose id cell is not DBNull, and a null cell counts as 0 through
                // the "0" fallback. Rows with expense 100, markup 20, amount 120 and VAT 6, and
                // with expense 50, no markup, amount 50 and no VAT, give totals of 150, 20, 170, 6
                // and 176.
                double expense = 0.0;
                double markup = 0.0;
                double ExVAT = 0.0;
                double vatAmt = 0.0;
                double incVAT = 0.0;

                for (int i = 0; i < dgv_Invoice.Rows.Count; i++)
                {
                    if (dgv_Invoice["JobIncomeTypeId", i].Value != System.DBNull.Value)
                    {
                        if (dgv_Invoice["Expense", i].Value != System.DBNull.Value)
                        {
                            expense = expense + Convert.ToDouble(dgv_Invoice["Expense", i].Value ?? "0");
                        }
                        if (dgv_Invoice["Markup", i].Value != System.DBNull.Value)
                        {
                            markup = markup + Convert.ToDouble(dgv_Invoice["Markup", i].Value ?? "0");
                        }
                        if (dgv_Invoice["Amount_Exc_Vat", i].Value != System.DBNull.Value)
                        {
                            ExVAT = ExVAT + Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", i].Value ?? "0");
                            // The amount including VAT is rebuilt from the amount excluding VAT
                            // plus the VAT amount, not read from its own column.
                            incVAT = incVAT + (Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", i].Value ?? "0") + Convert.ToDouble(dgv_Invoice["VATAmount", i].Value ?? "0"));
                        }
                        if (dgv_Invoice["VATAmount", i].Value != System.DBNull.Value)
                        {
                            vatAmt = vatAmt + Convert.ToDouble(dgv_Invoice["VATAmount", i].Value ?? "0");
                        }
                    }
                }

                // Footer column n sits under expense-grid column n+1, because the footer has no
                // hidden id column. Footer columns 2, 3, 4, 6 and 7 get the totals of expense,
                // markup, amount excluding VAT, VAT amount and amount including VAT.
                dgv_InvoiceFooter.Columns[2].HeaderText = string.Format("{0:#,##0.000}", expense);
                dgv_InvoiceFooter.Columns[3].HeaderText = string.Format("{0:#,##0.000}", markup);
                dgv_InvoiceFooter.Columns[4].HeaderText = string.Format("{0:#,##0.000}", ExVAT);
                dgv_InvoiceFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", vatAmt);
                dgv_InvoiceFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", incVAT);

                // The total VAT and invoice amount boxes copy the formatted footer text; the
                // balance is not recomputed here.
                txt_TotalVAT.Text = dgv_InvoiceFooter.Columns[6].HeaderText;
                txt_InvAmt.Text = dgv_InvoiceFooter.Columns[4].HeaderText;
            }
            catch
            {

            }
        }


        /// <summary>
        /// Handles the CellEndEdit event of the dgv_Invoice control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dgv_Invoice_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Recomputes the edited row, then the footer totals and the balance, then moves
                // the current cell.
                double expense = 0.0;
                double markup = 0.0;
                double amtExcVAT = 0.0;

                double amtExcVat = 0.0;
                double vatAmt = 0.0;
                double vatper = 0.0;
                double amtIncVat = 0.0;
                double totalAmtIncVAT = 0.0;

                for (int i = 0; i < dgv_Invoice.Rows.Count; i++)
                {
                    //get the value of the expense , markup and amt amt_ex_vat
                    amtExcVat = 0.0;
                    vatAmt = 0.0;
                    amtIncVat = 0.0;
                    try
                    {
                        // For the edited row, the amount excluding VAT is expense plus markup, the
                        // VAT amount is that times the VAT percent cell, and the amount including
                        // VAT is their sum. Expense 100 with markup 20 gives 120, a VAT cell of
                        // 0.05 gives 6, and the total is 126. Any result of zero or less is stored
                        // as DBNull and shows blank.
                        amtExcVat = Convert.ToDouble(dgv_Invoice["Expense", e.RowIndex].Value ?? "0") + Convert.ToDouble(dgv_Invoice["Markup", e.RowIndex].Value ?? "0");
                    }
                    catch
                    {
                        // If the markup does not parse, the expense alone is used.
                        amtExcVat = Convert.ToDouble(dgv_Invoice["Expense", e.RowIndex].Value ?? "0") + 0.0;
                    }

                    //check if result is greater than zero
                    if (amtExcVat > 0)
                    {
                        dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value = amtExcVat;
                    }
                    else
                    {
                        dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value = DBNull.Value;
                    }

                    //get vat
                    try
                    {
                        vatAmt = Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value ?? "0") * Convert.ToDouble(dgv_Invoice["VATPercent", e.RowIndex].Value ?? "0");
                    }
                    catch
                    {
                        vatAmt = 0.0;
                    }

                    if (vatAmt > 0)
                    {
                        dgv_Invoice["VATAmount", e.RowIndex].Value = vatAmt;
                    }
                    else
                    {
                        dgv_Invoice["VATAmount", e.RowIndex].Value = DBNull.Value;
                    }

                    // The VAT total (held in vatper) and the other running totals add row i, so
                    // after the loop they cover every row in the grid.
                    if (dgv_Invoice["VATAmount", i].Value != System.DBNull.Value)
                    {
                        vatper = vatper + Convert.ToDouble(dgv_Invoice["VATAmount", i].Value ?? "0");
                    }

                    //get the amount inc vat
                    try
                    {
                        amtIncVat = vatAmt + amtExcVat;
                    }
                    catch
                    {
                        amtIncVat = Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", e.RowIndex].Value ?? "0") + 0.0;
                    }
                    //check if result is greater than zero
                    if (amtIncVat > 0)
                    {
                        dgv_Invoice["Amount_Inc_Vat", e.RowIndex].Value = amtIncVat;
                    }
                    else
                    {
                        dgv_Invoice["Amount_Inc_Vat", e.RowIndex].Value = DBNull.Value;
                    }

                    try
                    {
                        if (dgv_Invoice["Amount_Inc_Vat", i].Value != System.DBNull.Value)
                        {
                            totalAmtIncVAT = totalAmtIncVAT + Convert.ToDouble(dgv_Invoice["Amount_Inc_Vat", i].Value ?? "0");
                        }
                    }
                    catch
                    {
                        totalAmtIncVAT = totalAmtIncVAT + 0.0;
                    }

                    if (dgv_Invoice["Expense", i].Value != System.DBNull.Value)
                    {
                        expense = expense + Convert.ToDouble(dgv_Invoice["Expense", i].Value ?? "0");
                    }

                    try
                    {
                        if (dgv_Invoice["Markup", i].Value != System.DBNull.Value)
                        {
                            markup = markup + Convert.ToDouble(dgv_Invoice["Markup", i].Value ?? "0");
                        }
                    }
                    catch
                    {
                        markup = markup + 0.0;
                    }

                    if (dgv_Invoice["Amount_Exc_Vat", i].Value != System.DBNull.Value)
                    {
                        amtExcVAT = amtExcVAT + Convert.ToDouble(dgv_Invoice["Amount_Exc_Vat", i].Value ?? "0");
                    }
                }

                dgv_InvoiceFooter.Columns[2].HeaderText = string.Format("{0:#,##0.000}", expense);
                dgv_InvoiceFooter.Columns[3].HeaderText = string.Format("{0:#,##0.000}", markup);
                dgv_InvoiceFooter.Columns[4].HeaderText = string.Format("{0:#,##0.000}", amtExcVAT);
                dgv_InvoiceFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", vatper);
                dgv_InvoiceFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", totalAmtIncVAT);

                txt_InvAmt.Text = dgv_InvoiceFooter.Columns[4].HeaderText;
                txt_TotalVAT.Text = dgv_InvoiceFooter.Columns[6].HeaderText;

                //compute and set the balance
                double paid = 0.0;
                // Advances count as paid unless their text is exactly "0.000", and returned money
                // reduces the paid figure. A total of 126 with cash 50 and returned 10 gives 126 -
                // (50 - 10) = 86; a total of 26 with the same payments gives -14, shown as
                // (14.000).
                if (txt_AdvChq.Text.Trim() != "0.000") paid += Convert.ToDouble(txt_AdvChq.Text.Trim());
                if (txt_AdvCash.Text.Trim() != "0.000") paid += Convert.ToDouble(txt_AdvCash.Text.Trim());
                if (txt_AdvTrsf.Text.Trim() != "0.000") paid += Convert.ToDouble(txt_AdvTrsf.Text.Trim());
                double returned = Convert.ToDouble(txt_Returned.Text.Trim());

                double purebalance = Convert.ToDouble(dgv_InvoiceFooter.Columns[7].HeaderText) - (paid - returned);
                if (purebalance >= 0)
                {
                    txt_Balance.Text = string.Format("{0:#,##0.000}", purebalance);
                }
                else
                {
                    txt_Balance.Text = string.Format("({0:#,##0.000})", Math.Abs(purebalance));
                }
                // After editing the narration (column 2), the cursor moves to the markup cell of
                // the row above; after editing the markup, it moves to the markup cell of the next
                // row. Moving past the first or last row throws, and the empty catch drops the
                // move.
                if (e.ColumnIndex.Equals(2))
                {
                    dgv_Invoice.CurrentCell = dgv_Invoice[4, e.RowIndex - 1];
                    dgv_Invoice.Focus(); 
                }
                else
                {
                    dgv_Invoice.CurrentCell = dgv_Invoice[4, e.RowIndex + 1];
                    dgv_Invoice.Focus(); 
                }
            }
            catch
            { 

            }
        }

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <param name="msg">A <see cref="T:System.Windows.Forms.Message" />, passed by reference, that represents the window message to process.</param>
        /// <param name="keyData">One of the <see cref="T:System.Windows.Forms.Keys" /> values that represents the key to process.</param>
        /// <returns>
        /// true if the character was processed by the control; otherwise, false.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Handles keys only while the expense grid is focused or editing; other keys and
                // other controls go on to the base handler.
                if (dgv_Invoice.Focused || dgv_Invoice.IsCurrentCellInEditMode)
                {

                    int columnIndex = this.dgv_Invoice.CurrentCell.ColumnIndex;
                    int rowIndex = this.dgv_Invoice.CurrentCell.RowIndex;
                    // Enter or Tab goes to the markup cell (column 4) of the same row from any
                    // other column, or one row down when already in the narration (2) or markup
                    // column. Returning true stops the key's normal handling.
                    if (keyData == Keys.Return || keyData == Keys.Tab)
                    {
                        if (columnIndex != 4 && columnIndex != 2)
                        {
                            this.dgv_Invoice.CurrentCell = this.dgv_Invoice[4, rowIndex]; //change the current cell
                            this.dgv_Invoice.Focus(); //change the focus
                        }
                        else
                        {
                            this.dgv_Invoice.CurrentCell = this.dgv_Invoice[columnIndex, rowIndex + 1]; //change the current cell
                            this.dgv_Invoice.Focus(); //change the focus
                        }

                        return true;
                    }
                    else if (keyData == Keys.Right)
                    {
                        // Right jumps to the markup cell of the current row, and the sent F2 opens
                        // it for editing.
                        this.dgv_Invoice.CurrentCell = this.dgv_Invoice[4, rowIndex];
                        SendKeys.Send("{F2}");

                        return true;
                    }
                    else if (keyData == Keys.Left)
                    {
                        // Left jumps to the narration cell of the current row and opens it for
                        // editing the same way.
                        this.dgv_Invoice.CurrentCell = this.dgv_Invoice[2, rowIndex];
                        SendKeys.Send("{F2}");

                        return true;
                    }
                }
            }
            catch
            {

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Handles the Click event of the btn_RefreshExpense control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_RefreshExpense_Click(object sender, EventArgs e)
        {
            //refresh the expenses based on the job_type
            if (JId != 0) RefreshDataGridView(JId, JTypeId, JobLocation);
        }
       /// <summary>
       /// Handles the Formatting event of the dgv_Invoice control.
       /// </summary>
       /// <param name="sender">The source of the event.</param>
       /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellFormattingEventArgs"/> instance containing the event data.</param>
        private void dgv_Invoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Runs for every cell as it is formatted. The account, expense, three amount
                // columns and VAT percent become grey and read-only, leaving narration (2) and
                // markup (4) as the only editable cells.
                if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(3) || e.ColumnIndex.Equals(5) || e.ColumnIndex.Equals(6) || e.ColumnIndex.Equals(7) || e.ColumnIndex.Equals(8))
                {
                    dgv_Invoice.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle() { BackColor = Color.WhiteSmoke };
                    dgv_Invoice.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                }
                // Numeric columns get right alignment and a three-decimal format, and the footer
                // column with the same index gets matching header styling.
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
                // Whenever the cell holds a value, the markup column is typed as double, so typed
                // text converts to a number and displays with three decimals.
                if(e.Value!= System.DBNull.Value)
                {
                    dgv_Invoice.Columns["Markup"].ValueType = typeof(double);
                    dgv_Invoice.Columns["Markup"].DefaultCellStyle.Format = "#,##0.000";
                }
            }
            catch
            {
                
            }
        }

        private void dgv_Invoice_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when a cell value cannot be converted, for example markup text that is not a
            // valid double. The markup cell is switched to the string type and cleared, and the
            // amount excluding VAT falls back to the expense alone.
            dgv_Invoice.Rows[e.RowIndex].Cells["Markup"].ValueType = typeof(string);
            dgv_Invoice.Rows[e.RowIndex].Cells["Markup"].Value = System.DBNull.Value;
            dgv_Invoice.Rows[e.RowIndex].Cells["Amount_Exc_Vat"].Value = dgv_Invoice.Rows[e.RowIndex].Cells["Expense"].Value;
            dgv_Invoice.CellEndEdit += new DataGridViewCellEventHandler(dgv_Invoice_CellEndEdit);
        }

        private void dgv_Invoice_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The key filter is attached only when a markup cell is being edited. The filter
            // checks the column again because the grid reuses the same editing control for other
            // cells.
            if (dgv_Invoice.CurrentCell.ColumnIndex == 4)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(tx_KeyPress);
                }
            }
        }
        private void tx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Invoice.CurrentCell.ColumnIndex == 4)
            {
                // Allows digits, backspace (char 8) and the decimal point; every other key is
                // swallowed.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.')
                    e.Handled = true;
                else
                    e.Handled = false;

            }
        }

        #endregion

        private void frm_Invoice_KeyDown(object sender, KeyEventArgs e)

        {
            // With KeyPreview on, Enter anywhere on the form acts as Tab whenever there is a next
            // control; inside the expense grid, ProcessCmdKey handles Enter first.
            if (e.KeyCode == Keys.Return)
            {
                if (this.GetNextControl(this.ActiveControl, true) != null)
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void dtp_DelDate_ValueChanged(object sender, EventArgs e)
        {           
            // The picker shows blank while it holds the zero marker and day/month/year otherwise.
            // After a change made by typing, a Right arrow moves editing to the next date part,
            // but not while the calendar is open.
            dtp_DelDate.Format = DateTimePickerFormat.Custom;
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
        }

        private void dtp_ArvDate_ValueChanged(object sender, EventArgs e)
        {
            // The arrival picker uses the same blank/visible switch and Right-arrow step, guarded
            // by its own drop-down flag.
            dtp_ArvDate.Format = DateTimePickerFormat.Custom;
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

        }


        /// <summary>
        /// On focus the picker becomes visible, and an empty marker is replaced by today so the
        /// user edits a real date; a stored date is put back unchanged.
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
        }

        /// <summary>
        /// The arrival picker gets the same focus handling, keeping its value in ArrvDate.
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
        }

        /// <summary>
        /// Handles the Click event of the btn_ClrArrDate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_ClrArrDate_Click(object sender, EventArgs e)
        {
            // Putting back the zero marker with a blank format is how a date is cleared; Save and
            // Edit then send null for it.
            dtp_ArvDate.Format = DateTimePickerFormat.Custom;
            dtp_ArvDate.CustomFormat = " ";
            dtp_ArvDate.Value = DateTime.FromOADate(0.0);
        }

        /// <summary>
        /// Handles the Click event of the btn_ClrDelDate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_ClrDelDate_Click(object sender, EventArgs e)
        {
            dtp_DelDate.Format = DateTimePickerFormat.Custom;
            dtp_DelDate.CustomFormat = " ";
            dtp_DelDate.Value = DateTime.FromOADate(0.0);
        }

        private void dtp_ArvDate_Enter(object sender, EventArgs e)
        {
            // The reset helper runs on entry unless the calendar is dropped down.
            if (!CalendarArrvDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_DelDate_Enter(object sender, EventArgs e)
        {

            // The delivery picker follows the same rule with its own flag.
            if (!CalendarDelvDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_ArvDate_DropDown(object sender, EventArgs e)
        {
            // Marks the arrival calendar as open until CloseUp clears the flag.
            CalendarArrvDroppedDown = true;
        }

        private void dtp_ArvDate_CloseUp(object sender, EventArgs e)
        {
            CalendarArrvDroppedDown = false;
        }

        private void dtp_DelDate_DropDown(object sender, EventArgs e)
        {
            // Marks the delivery calendar as open until CloseUp clears the flag.
            CalendarDelvDroppedDown = true;
        }

        private void dtp_DelDate_CloseUp(object sender, EventArgs e)
        {
            CalendarDelvDroppedDown = false;
        }
       
        private void frm_Invoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the invoice form also closes the invoice search form if it is still alive,
            // frees the shape container through the helper, and disposes and removes this form's
            // tab page.
            frm_Home f = (frm_Home)(this.Parent.Parent);

            if (f.frmInvoiceSearch != null)
            {
                if (f.frmInvoiceSearch.IsDisposed == false)
                {
                    f.frmInvoiceSearch.Close(); 
                }
            }

            DataHelper.DisposeShapeContainer(this.shapeContainer1);
            tabPage.Dispose();

            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_Invoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Disposes the form once it has closed.
                this.Dispose();
            }
            catch
            {
                this.Equals(null);
            }
        }

        private void dtp_InvDate_ValueChanged(object sender, EventArgs e)
        {
            dtp_InvDate.Format = DateTimePickerFormat.Custom;
            // Uses the same blank/visible formatting as the job date pickers. The Right arrow is
            // sent only while CalendarInvDroppedDown is set and the drop-down has not opened since
            // the last LoadData.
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
        }

        private void dtp_InvDate_CloseUp(object sender, EventArgs e)
        {
            // Closing the calendar lets the next Enter run the reset helper.
            CalendarInvDroppedDown = false;
        }

        private void dtp_InvDate_Enter(object sender, EventArgs e)
        {
            // The reset helper runs on entry unless the flag set by Load is still on.
            if ((!CalendarInvDroppedDown) )
                DataHelper.ResetDatePicker(sender);
        }

        private void dtp_InvDate_DropDown(object sender, EventArgs e)
        {
            // Once set, this stops ValueChanged from sending Right-arrow keys until LoadData runs
            // again.
            CalenderOpen = true;
        }

        private void btn_Carrier_Add_Click(object sender, EventArgs e)
        {
            // Opens the carrier form in its own home-window tab only when none is alive. An open
            // carrier form is left as it is, and new carriers appear here after Refresh.
            frm_Home f = (frm_Home)(this.Parent.Parent);
            if (f.frmCarrier == null || f.frmCarrier.IsDisposed == true)
            {
                f.AddCarrierTab();
            }
        }

        private void btn_Country_Click(object sender, EventArgs e)
        {
            // Opens the country form in a new tab only when no live country form exists.
            frm_Home f = (frm_Home)(this.Parent.Parent);
            if (f.frmCountry == null || f.frmCountry.IsDisposed == true)
            {
                f.AddCountryTab();
            }
        }

        private void btn_Area_Add_Click(object sender, EventArgs e)
        {
            // Opens the area form in a new tab only when no live area form exists.
            frm_Home f = (frm_Home)(this.Parent.Parent);
            if (f.frmArea == null || f.frmArea.IsDisposed == true)
            {
                f.AddAreaTab();
            }
        }

        private void btn_StorageLoc_Add_Click(object sender, EventArgs e)
        {
            // Opens the storage form in a new tab only when no live storage form exists.
            frm_Home f = (frm_Home)(this.Parent.Parent);
            if (f.frmStore == null || f.frmStore.IsDisposed == true)
            {
                f.AddStorageTab();
            }
        }

        private void btn_InvoiceHistoryAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                // The audit trail needs an invoice number, which exists only after BindData or
                // after a save the user chose to keep. The dialog is modal and loads that
                // invoice's audit table before it is shown.
                if (string.IsNullOrWhiteSpace(this._InvNumber))
                {
                    MessageBox.Show("Please select Invoice for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    frm_InvoiceAuditTrail frm = new frm_InvoiceAuditTrail();
                    frm.BindInvoiceAuditTable(this._InvNumber);
                    frm.ShowDialog();
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Detail.ErrorMessage, exp.Detail.StackTraceMessage);
                //show error message in a dialog box
                if (exp.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception exp)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, exp.Message, exp.StackTrace);
                //show error message box
                DataHelper.LogInternalError();
            }
        }

        private void txt_TypeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }
    }
}
