/*
 * Runs a search screen for proforma invoices. The constructor fills the lookup combo boxes, some
 * from fixed arrays and some from service calls, and the Load handler then restores the last-used
 * filters from PROFORMAINVOICESEARCH.xml. Search turns every filter control into an ordered list
 * of strings and sends it to the service. The compressed result is decoded into a DataTable, bound
 * to the grid through a BindingSource, and the filters are written back to the same XML file. A
 * second grid under the results serves as a totals footer that follows the main grid's column
 * widths and scroll position. Rows ticked in the Print column feed the preview, print, email and
 * export paths, and double-clicking a row loads that invoice into the proforma invoice tab of the
 * hosting frm_Home.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using System.Xml.Serialization;
using System.IO;
using FormTypes;
using GridViewExtensions.GridFilterFactories;
using Microsoft.VisualBasic.PowerPacks;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_ProformaInvoiceSearch : Form
    {
        /// <summary>
        /// Set to FormType.INVOICE_SEARCH in LoadData; the private setter keeps assignment inside
        /// this class.
        /// </summary>
        public FormType frmType { get; private set; }
        /// <summary>
        /// Sits between dgv_Invoices and the DataTable returned by each search. CreateNewDGV casts
        /// the grid's DataSource back to BindingSource and its DataSource to DataTable, so both
        /// must keep those types.
        /// </summary>
        BindingSource _source;
        /// <summary>
        /// The tab control and tab page that host this form, supplied from outside through TabCtrl
        /// and TabPg. Activation and closing use both, so they must be assigned before the form is
        /// shown or closed.
        /// </summary>
        TabControl tabControl;
        TabPage tabPage;
        /// <summary>
        /// Created once in LoadData with the user-token behaviour attached, then reused by the
        /// search and by the row double-click.
        /// </summary>
        TELSATORClient srv;
        /// <summary>
        /// A display/value pair for combo boxes filled through Items. The ComboBox shows ToString,
        /// which returns Text. Value carries the id that btn_Search_Click reads and that
        /// LoadXMLData matches against saved ids.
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
        /// <summary>
        /// Serializer for InvoiceSearch, created in LoadData and shared by LoadXMLData (read) and
        /// GenerateXML (write).
        /// </summary>
        XmlSerializer xsr;
        /// <summary>
        /// Accounts fetched once in LoadData. Both the customer list and the invoice-to list are
        /// built from it, so the two show the same names with the same GenInfoId values.
        /// </summary>
        List<Account> acclist;
        /// <summary>
        /// Holds the invoice fetched by the last double-click, which is handed to the proforma
        /// invoice form's BindData.
        /// </summary>
        TBL_ProformaInvoice Inv;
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
        public TabControl TabCtrl
        {
            set
            {
                tabControl = value;
            }
        }
        #region Variables
        /// <summary>
        /// Set to true whenever a tick cell in grid columns 0 to 2 is toggled by a click.
        /// </summary>
        private bool IsInvoiceUpdated;
        
        /// <summary>
        /// Date filters are held as text. Each is either the matching picker's short date or the
        /// 1900 sentinel assigned in LoadData and btn_Search_Click.
        /// </summary>
        private String StartInvDate;
        private String EndInvDate;

        private String StartJobDate;
        private String EndJobDate;

        private String StartInvAddDate;
        private String EndInvAddDate;
        private String StartInvEditDate;
        private String EndInvEditDate;
        private String JobRef;
        private String InvRef;
        private String TypeNumber;
        /// <summary>
        /// Holds ALL, PAID, UNPAID or MINUS, taken from the checked radio button and saved to the
        /// XML file as is.
        /// </summary>
        private String Amount;
        /// <summary>
        /// 1 when the user answers Yes to the logo question and 0 otherwise; passed to the print
        /// viewer.
        /// </summary>
        private int DisplayLogo; 

        /// <summary>
        /// Lookup ids taken from the combo boxes, where 0 means no selection. Each is sent as text
        /// in the search list and saved to the XML file.
        /// </summary>
        private int InvTypeId;
        private int JobTypeId;
        private int CustomerId;
        private int InvoicedToId;
        private int StorageLocId;
        private int OriginId;
        private int ImExID;
        private int ImExTypeID;
        private int ImExTypeModeID;
        private int CargoTypeId;
        private int CarrierId;
        /// <summary>
        /// 0 for active only, 1 for on hold only, 2 when both or neither checkbox is ticked.
        /// </summary>
        private int InvHold;
        private int Temporary;
        /// <summary>
        /// Row limit sent with the search, parsed from txt_TopN and falling back to 100.
        /// </summary>
        private int TopN;

        /// <summary>
        /// Number of rows returned by the last search. It gates footer totals, grid column widths,
        /// button enabling and export content, and is reset to 0 before each service call so a
        /// failed search reads as empty.
        /// </summary>
        private int DGVRowCount;

        /// <summary>
        /// Shipment id from cmb_Shipment, or 0 when nothing is selected.
        /// </summary>
        private int Shipment; 

        /// <summary>
        /// 1 for invoice created only, 0 for not created only, 2 for either.
        /// </summary>
        private int IsInvoiceCreated;

        /// <summary>
        /// Footer totals filled by FillFooterData and reused by CreateNewDGV for the preview totals
        /// row. They hold Exp amount, Markup, Inv amount, Balance, Paid, Returned, Net balance,
        /// VATAmount and Final Amount, in that order.
        /// </summary>
        private Double sum1 = 0.0, sum2 = 0.0, sum3 = 0.0, sum4 = 0.0, sum5 = 0.0, sum6 = 0.0, sum7 = 0.0, sum8=0.0, sum9=0.0;

        /// <summary>
        /// Holds the text of the chosen job location item rather than its value, or "" when none is
        /// chosen.
        /// </summary>
        private string JobLocation;
        #endregion
        /// <summary>
        /// LoadData runs here, before the Load event. That way every combo list is populated by the
        /// time LoadXMLData tries to select the saved ids.
        /// </summary>
        public frm_ProformaInvoiceSearch()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Keeps the host tab selection in step with the active form. tabControl and tabPage must
        /// be set through TabCtrl and TabPg first, or this throws NullReferenceException.
        /// </summary>
        private void frm_ProformaInvoiceSearch_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        private void frm_ProformaInvoiceSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // Restores the normal cursor when the pointer passes over the Close button's
            // rectangle, undoing a wait cursor left set elsewhere.
            this.MouseMove += delegate(Object s, MouseEventArgs a)
            {
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };
            // Copies the grid's horizontal offset to the footer on every scroll so each total
            // stays under its column.
            this.dgv_Invoices.Scroll += (s, ev) => dgv_InvoiceFooter.HorizontalScrollingOffset = dgv_Invoices.HorizontalScrollingOffset;
            // Uppercases the text as it is typed. The caret position is saved and restored because
            // assigning Text moves it. FindStringExact then selects the matching item, or sets
            // index -1 when the typed text matches no whole item, and btn_Search_Click reads that
            // as 0, meaning no filter.
            this.cmb_InvType.TextChanged += (s, ev) =>
                {
                    int selectionA = this.cmb_InvType.SelectionStart;
                    this.cmb_InvType.Text = this.cmb_InvType.Text.ToUpper();
                    this.cmb_InvType.SelectionStart = selectionA;
                    this.cmb_InvType.SelectedIndex = this.cmb_InvType.FindStringExact(this.cmb_InvType.Text);
                };
            // Same uppercase-and-match pattern as the invoice type box, applied to the customer
            // list.
            this.cmb_Cust.TextChanged += (s, ev) =>
                {
                    int selectionA = this.cmb_Cust.SelectionStart;
                    this.cmb_Cust.Text = this.cmb_Cust.Text.ToUpper();
                    this.cmb_Cust.SelectionStart = selectionA;
                    this.cmb_Cust.SelectedIndex = this.cmb_Cust.FindStringExact(this.cmb_Cust.Text);
                };
            // Same pattern for the invoice-to list, which shares its account names with the
            // customer list.
            this.cmb_InvTo.TextChanged += (s, ev) =>
                {
                    int selectionA = this.cmb_InvTo.SelectionStart;
                    this.cmb_InvTo.Text = this.cmb_InvTo.Text.ToUpper();
                    this.cmb_InvTo.SelectionStart = selectionA;
                    this.cmb_InvTo.SelectedIndex = this.cmb_InvTo.FindStringExact(this.cmb_InvTo.Text);
                };
            // Same pattern for storage locations.
            this.cmb_StrgLoc.TextChanged += (s, ev) =>
                {
                    int selectionA = this.cmb_StrgLoc.SelectionStart;
                    this.cmb_StrgLoc.Text = this.cmb_StrgLoc.Text.ToUpper();
                    this.cmb_StrgLoc.SelectionStart = selectionA;
                    this.cmb_StrgLoc.SelectedIndex = this.cmb_StrgLoc.FindStringExact(this.cmb_StrgLoc.Text);
                };
            // Same pattern for carriers.
            this.cmb_Carrier.TextChanged += (s, ev) =>
                {
                    int selectionA = this.cmb_Carrier.SelectionStart;
                    this.cmb_Carrier.Text = this.cmb_Carrier.Text.ToUpper();
                    this.cmb_Carrier.SelectionStart = selectionA;
                    this.cmb_Carrier.SelectedIndex = this.cmb_Carrier.FindStringExact(this.cmb_Carrier.Text);
                };
            // Same pattern for the origin country list, which starts preselected at its first
            // item.
            this.cmb_ArvFrom.TextChanged += (s, ev) =>
                {
                    int selectionA = this.cmb_ArvFrom.SelectionStart;
                    this.cmb_ArvFrom.Text = this.cmb_ArvFrom.Text.ToUpper();
                    this.cmb_ArvFrom.SelectionStart = selectionA;
                    this.cmb_ArvFrom.SelectedIndex = this.cmb_ArvFrom.FindStringExact(this.cmb_ArvFrom.Text);
                };
            // Export and preview stay disabled until a search returns at least one row;
            // btn_Search_Click turns them on and off after each search.
            this.btn_ExpToExcl.Enabled = false;
            this.btn_Preview.Enabled = false;
            // Runs after the constructor has filled the lists, so saved ids can be matched to
            // existing items.
            LoadXMLData();
            this.txt_InvRef.Focus();
        }

        #region Action Buttons
        /// <summary>
        /// Collects the InvId of each row whose Print cell converts to true and removes duplicates,
        /// because FillFooterData shows the same InvId can appear on several rows. It then asks
        /// about the logo and opens the print viewer in Preview mode with those ids.
        /// </summary>
        public void Preview()
        {
            Cursor.Current = Cursors.WaitCursor;
            List<int> l = new List<int>();
            foreach (DataGridViewRow Dr in dgv_Invoices.Rows)
            {
                // Convert.ToBoolean turns a null cell into false, so rows never ticked are
                // skipped. Both the InvId and Print columns must exist in the result, or the
                // lookup throws.
                if (Dr.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(Dr.Cells["Print"].Value))
                {
                    l.Add(Convert.ToInt32(Dr.Cells["InvId"].Value));
                }
            }
            l = l.Distinct().ToList();
            Cursor.Current = Cursors.Default;
            
            if (l.Count > 0)
            {
                DialogResult d = MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }

                Cursor.Current = Cursors.WaitCursor;
                // In Preview mode, the printer name, collation, copies and page range are passed
                // as empty, false or null.
                frm_ProformaInvoicePrintViewer frmProformaInvPrintViewer = new frm_ProformaInvoicePrintViewer("Preview", "", false, null, null, null, l,DisplayLogo);
                frmProformaInvPrintViewer.Show();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No record is selected to Preview.", "Proforma Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uses the same row selection as Preview. After the logo question, it shows a PrintDialog
        /// that allows page ranges and the current page.
        /// </summary>
        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;
            List<int> l = new List<int>();
            foreach (DataGridViewRow Dr in dgv_Invoices.Rows)
            {
                if (Dr.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(Dr.Cells["Print"].Value))
                {
                    l.Add(Convert.ToInt32(Dr.Cells["InvId"].Value));
                }
            }
            l = l.Distinct().ToList();
            Cursor.Current = Cursors.Default;

            if (l.Count > 0)
            {
                DialogResult d = MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }

                Cursor.Current = Cursors.WaitCursor;
                PrintDialog pd = new PrintDialog();
                pd.AllowSomePages = true;
                pd.AllowCurrentPage = true;
                // Copies, page range, collation and printer name go to the viewer in Print mode
                // only when the dialog returns OK. Cancelling ends with nothing sent.
                if (pd.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
                {
                    int copy = pd.PrinterSettings.Copies;
                    int fromPage = pd.PrinterSettings.FromPage;
                    int toPage = pd.PrinterSettings.ToPage;
                    bool Collate = pd.PrinterSettings.Collate;
                    string PrinterName = pd.PrinterSettings.PrinterName;

                    frm_ProformaInvoicePrintViewer frmProformaInvPrintViewer = new frm_ProformaInvoicePrintViewer("Print", PrinterName, Collate, copy, fromPage, toPage, l,DisplayLogo);
                }
                // The dialog is disposed whether or not the user confirmed.
                pd.Dispose();
            }
            else
            {
                MessageBox.Show("No record is selected to Print.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends the ticked invoices by email, grouping them by the Invoice to name so that each
        /// recipient gets its own viewer.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<int> l = new List<int>();
                List<string> k = new List<string>();
                List<int> m = new List<int>();
                foreach (DataGridViewRow Dr in dgv_Invoices.Rows)
                {
                    if (Dr.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(Dr.Cells["Print"].Value))
                    {
                        l.Add(Convert.ToInt32(Dr.Cells["InvId"].Value));
                        // l and k are filled together, so index i in both lists describes the same
                        // row.
                        k.Add(Convert.ToString(Dr.Cells["Invoice to"].Value));
                    }
                }
                Cursor.Current = Cursors.Default;

                // Returns before any question is asked when no row is ticked.
                if (l.Count() < 1)
                {
                    MessageBox.Show("No record is selected to Email.", "Proforma Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                    return;
                }
                
                // Only Yes continues; No and Cancel end without any action.
                DialogResult d = MessageBox.Show("Do you want to email this Proforma invoice?", "Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    // Every running process named OUTLOOK is terminated before the logo question
                    // and before the email viewers are built.
                    foreach (Process proc in Process.GetProcessesByName("OUTLOOK"))
                    {
                        proc.Kill();
                    }
                    d = MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (d == DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }                    

                    Cursor.Current = Cursors.WaitCursor;

                    int[] InvId = l.ToArray();
                    string[] CustomerName = k.ToArray();
                    // The number of distinct invoice-to names, which is the number of Email
                    // viewers that will be created.
                    int total = k.Distinct().Count();

                    List<InvoiceDetails> invDetails = new List<InvoiceDetails>();
                    // Pairs each ticked invoice id with its invoice-to name so they can be grouped
                    // below.
                    for (int i = 0; i < k.Count; i++)
                    {
                        InvoiceDetails d1 = new InvoiceDetails();
                        d1.CustomerName = CustomerName[i];
                        d1.InvoiceId = InvId[i];
                        invDetails.Add(d1);
                    }

                    String[] CustomerNameDis = k.Distinct().ToArray();
                    // Example: ticked rows (10, A), (11, B) and (12, A) give two distinct names.
                    // This produces one Email viewer for A with ids [10, 12] and one for B with
                    // [11].
                    for (int i = 0; i < total; i++)
                    {
                        var myQuery = from x in invDetails where ((InvoiceDetails)x).CustomerName == CustomerNameDis[i] select x;
                        m = myQuery.Select(x => x.InvoiceId).ToList();
                        m = m.Distinct().ToList();
                        frm_ProformaInvoicePrintViewer frmProformaInvPrintViewer = new frm_ProformaInvoicePrintViewer("Email", "", false, null, null, null, m,DisplayLogo);
                    }
                }
            }
            catch
            {
                // Any exception in the email path shows the generic error message and ends the
                // method.
                DataHelper.ShowErrorMessage();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reapplies the filters saved by the last search. Any failure, such as a missing file,
        /// malformed XML, a null amount or an unparsable date, is swallowed. Settings applied
        /// before the failure stay in place, and the rest keep their defaults.
        /// </summary>
        private void LoadXMLData()
        {
            try
            {
                InvoiceSearch invs_xml;
                // A relative path, so the file is resolved against the process's current working
                // directory.
                using (FileStream fs = File.OpenRead("PROFORMAINVOICESEARCH.xml"))
                {
                    invs_xml = xsr.Deserialize(fs) as InvoiceSearch;
                }

                if (invs_xml != null)
                {
                    // Items are matched by Value rather than by index, so a saved id still finds
                    // its item if the list order changes. When nothing matches, the current
                    // selection is left alone.
                    var QueryIT = from x in cmb_InvType.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbInvTypeID select x;
                    ComboboxItem it = QueryIT.FirstOrDefault();
                    if (it != null) { cmb_InvType.SelectedItem = it; }

                    cmb_JobType.SelectedValue = invs_xml.cmbJobTypeID;

                    var QueryCust = from x in cmb_Cust.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbCustomer select x;
                    ComboboxItem c = QueryCust.FirstOrDefault();
                    if (c != null) { cmb_Cust.SelectedItem = c; }

                    var QueryInv = from x in cmb_InvTo.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbInvoicedTo select x;
                    ComboboxItem i = QueryInv.FirstOrDefault();
                    if (i != null) { cmb_InvTo.SelectedItem = i; }

                    var QueryStrg = from x in cmb_StrgLoc.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbStorageLocID select x;
                    ComboboxItem s = QueryStrg.FirstOrDefault();
                    if (s != null) { cmb_StrgLoc.SelectedItem = s; }

                    var QueryType = from x in cmb_Type.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeID select x;
                    ComboboxItem Type = QueryType.FirstOrDefault();
                    if (Type != null) { cmb_Type.SelectedItem = Type; }

                    var QueryIE = from x in cmb_ImpExp.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbImExID select x;
                    ComboboxItem ie = QueryIE.FirstOrDefault();
                    if (ie != null) { cmb_ImpExp.SelectedItem = ie; }

                    var QueryCargo = from x in cmb_CargoType.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbCargoType select x;
                    ComboboxItem cargo = QueryCargo.FirstOrDefault();
                    if (cargo != null) { cmb_CargoType.SelectedItem = cargo; }

                    var QueryCarrier = from x in cmb_Carrier.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbCarrierID select x;
                    ComboboxItem cr = QueryCarrier.FirstOrDefault();
                    if (cr != null) { cmb_Carrier.SelectedItem = cr; }

                    var QueryCountry = from x in cmb_ArvFrom.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbCountryID select x;
                    ComboboxItem cn = QueryCountry.FirstOrDefault();
                    if (cn != null) { cmb_ArvFrom.SelectedItem = cn; }

                    // Mode is restored twice: once through SelectedValue, then by matching the
                    // ComboboxItem whose Value equals the saved id.
                    cmb_Mode.SelectedValue = invs_xml.cmbImExTypeModeID;
                    var QueryMode = from x in cmb_Mode.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeModeID select x;
                    ComboboxItem md = QueryMode.FirstOrDefault();
                    if (md != null) { cmb_Mode.SelectedItem = md; }

                    var QueryJobType = from x in cmb_JobType.Items.Cast<ComboboxItem>() where Convert.ToInt32(x.Value) == invs_xml.cmbJobTypeID select x;
                    ComboboxItem jt = QueryJobType.FirstOrDefault();
                    if (jt != null) { cmb_JobType.SelectedItem = jt; }

                    // GenerateXML writes flags as the strings "true" or "false", and any other
                    // stored value unchecks the box.
                    if (invs_xml.chkInvoiceActive == "true")
                    {
                        chk_ActiveInv.Checked = true;
                    }
                    else
                        chk_ActiveInv.Checked = false;
                    if (invs_xml.chkInvoiceInactive == "true")
                    {
                        chk_InvOnHold.Checked = true;
                    }
                    else
                        chk_InvOnHold.Checked = false;

                    // Compared case-insensitively against the four Amount values. An unmatched
                    // value leaves rdb_All, which LoadData checked, in place.
                    String a = invs_xml.amount;
                    if (a.ToLower() == "all")
                    {
                        rdb_All.Checked = true;
                    }
                    else if (a.ToLower() == "minus")
                    {
                        rdb_Minus.Checked = true;
                    }
                    else if (a.ToLower() == "unpaid")
                    {
                        rdb_Unpaid.Checked = true;
                    }
                    else if (a.ToLower() == "paid")
                    {
                        rdb_Paid.Checked = true;
                    }

                    txt_TypeNo.Text = invs_xml.txtTypeNo;
                    txt_TopN.Text = invs_xml.topN;
                    txt_InvRef.Text = invs_xml.invRef;
                    txt_JobRef.Text = invs_xml.jobRef;

                    // Dates are parsed with the current culture, matching the ToShortDateString
                    // text GenerateXML wrote. An empty value leaves the picker at its current
                    // date.
                    if (!String.IsNullOrEmpty(invs_xml.dtpInvSDate))
                    {
                        dtp_From1.Value = Convert.ToDateTime(invs_xml.dtpInvSDate);
                    }

                    if (!String.IsNullOrEmpty(invs_xml.dtpInvEDate))
                    {
                        dtp_To1.Value = Convert.ToDateTime(invs_xml.dtpInvEDate);
                    }

                    // Setting Checked raises chk_InvDate_CheckedChanged, which enables the
                    // pickers, so a restored range is editable straight away.
                    if (invs_xml.chkDate == "true")
                    {
                        chk_InvDate.Checked = true;
                    }
                    else
                        chk_InvDate.Checked = false;

                    if (!String.IsNullOrEmpty(invs_xml.dtpJSDate))
                    {
                        dtp_From2.Value = Convert.ToDateTime(invs_xml.dtpJSDate);
                    }
                    if (!String.IsNullOrEmpty(invs_xml.dtpJEDate))
                    {
                        dtp_To2.Value = Convert.ToDateTime(invs_xml.dtpJEDate);
                    }
                    if (invs_xml.chkJDate == "true")
                    {
                        chk_JobDate.Checked = true;
                    }
                    else
                        chk_JobDate.Checked = false;

                    if (!String.IsNullOrEmpty(invs_xml.dtpInvASDate))
                    {
                        dtp_From3.Value = Convert.ToDateTime(invs_xml.dtpInvASDate);
                    }
                    if (!String.IsNullOrEmpty(invs_xml.dtpInvAEDate))
                    {
                        dtp_To3.Value = Convert.ToDateTime(invs_xml.dtpInvAEDate);
                    }
                    if (invs_xml.chkInvADate == "true")
                    {
                        chk_InvAddDate.Checked = true;
                    }
                    else
                        chk_InvAddDate.Checked = false;

                    if (!String.IsNullOrEmpty(invs_xml.dtpInvESDate))
                    {
                        dtp_From4.Value = Convert.ToDateTime(invs_xml.dtpInvESDate);
                    }
                    if (!String.IsNullOrEmpty(invs_xml.dtpInvEEDate))
                    {
                        dtp_To4.Value = Convert.ToDateTime(invs_xml.dtpInvEEDate);
                    }
                    if (invs_xml.chkInvEDate == "true")
                    {
                        chk_InvEditDate.Checked = true;
                    }
                    else
                        chk_InvEditDate.Checked = false;

                }
            }
            catch
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// Sets up fields, defaults and every combo list. Lists that need no service come first,
        /// and service-backed lists are loaded inside a try.
        /// </summary>
        private void LoadData()
        {
            frmType = FormType.INVOICE_SEARCH;
            // Must exist before the Load event calls LoadXMLData and before any search calls
            // GenerateXML.
            xsr = new XmlSerializer(typeof(InvoiceSearch));
            _source = new BindingSource();
            (this._extender.FilterFactory as DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Invoices.DataSource = _source;

            // The format item has no effect on a string argument, so the value is the culture's
            // short-date text for 1 January 1900, such as 01/01/1900. This sentinel is sent for
            // any date range whose checkbox is clear.
            this.StartInvDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            this.EndInvDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            this.StartJobDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            this.EndJobDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            this.StartInvAddDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            this.EndInvAddDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            this.StartInvEditDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            this.EndInvEditDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));

            // All is the default amount filter. LoadXMLData may replace it with the saved choice.
            this.rdb_All.Checked = true;

            IsInvoiceUpdated = false;
            
            JobRef = "";
            InvRef = "";
            TypeNumber = "";
            Amount = "ALL";
            // 2 is the "both" value, matching neither checkbox being ticked at start.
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
            // The default row limit, matching the designer text of txt_TopN.
            TopN = 100;

            DGVRowCount = 0;
            DisplayLogo = 1;
            sum1 = 0.0; sum2 = 0.0; sum3 = 0.0; sum4 = 0.0; sum5 = 0.0; sum6 = 0.0; sum7 = 0.0;

            this.txt_InvRef.Focus();

            // Builds the blank footer before any search so its columns are present from the start.
            LoadFooterData();
            // These fixed lists need no service call, so they stay populated even when the service
            // calls below fail.
            LoadJobTypes();
            LoadImpExps();
            LoadTypes();
            LoadModes();
            
            try
            {
                // The behaviour is added before the first request, so every call made through srv
                // carries it.
                srv = new TELSATORClient(); srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                acclist = new List<Account>();
                // One fetch serves both the customer and the invoice-to lists.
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
            catch (FaultException<MyFaultException> myFaultException)
            {
                // A service fault is logged. If the fault carries the access-denied flag, the
                // access-denied message is shown; otherwise the error is logged as internal. Lists
                // after the failing call stay empty.
                var listener =TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, myFaultException.Detail.ErrorMessage, myFaultException.Detail.StackTraceMessage);
                if(myFaultException.Detail.AcessDenied){
                    DataHelper.ShowAccessDeniedErrorMessage();
                }else{
                     DataHelper.LogInternalError();
                }               
            }
            catch (Exception ex)
            {
                // Any other failure is logged and the generic error is shown.
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// The item values run from 1 to 3, but btn_Search_Click sends the item's Text. Choosing
        /// the blank item (value 1) therefore sends "", the same as selecting nothing.
        /// </summary>
        private void GetJobLocation()
        {
            string[] strJobLocation = new string[3] { "", "DOMESTIC", "INTERNATIONAL"};
            cmb_JobLocation.Items.Clear();
            // The loop starts at 1 for the Value, so the array is indexed with i - 1 to pick the
            // text.
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem cmbi = new ComboboxItem();

                cmbi.Text = strJobLocation[i - 1];
                cmbi.Value = i;
                cmb_JobLocation.Items.Add(cmbi);
            }
            cmb_JobLocation.SelectedIndex = -1;
        }

        /// <summary>
        /// Each Value equals the array index, so the blank item has value 0, the same id the search
        /// sends when nothing is selected.
        /// </summary>
        private void LoadJobTypes()
        {
            string[] arr = new string[4] { "", "AIR", "LAND", "SEA" };
            cmb_JobType.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = arr[i];
                cmbi.Value = i;
                cmb_JobType.Items.Add(cmbi);
            }
            cmb_JobType.SelectedIndex = -1;
        }

        /// <summary>
        /// Same index-as-value layout: 0 for blank, 1 and 2 for the two directions.
        /// </summary>
        private void LoadImpExps()
        {
            string[] arr = new string[3] { "", "IMPORT", "EXPORT" };
            cmb_ImpExp.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = arr[i];
                cmbi.Value = i;
                cmb_ImpExp.Items.Add(cmbi);
            }
            cmb_ImpExp.SelectedIndex = -1;
        }

        //Fill Shipment 
        private void LoadShipment()
        {
            // Unlike the other lists, this one is bound through DataSource with DisplayMember and
            // ValueMember. btn_Search_Click therefore reads SelectedValue, the Id, instead of a
            // ComboboxItem.
            List<TBL_Shipment> Shipment = srv.GetShipment();
            // The box is cleared before the binding is set, and the selection is reset afterwards
            // so no shipment starts chosen.
            cmb_Shipment.Text = "";
            cmb_Shipment.DataSource = Shipment;
            cmb_Shipment.DisplayMember = "Shipment";
            cmb_Shipment.ValueMember = "Id";
            cmb_Shipment.SelectedIndex = -1; 
        }

        /// <summary>
        /// Fills cargo types from the service, with each item's Value set to CargoTypeID for the
        /// search.
        /// </summary>
        private void LoadCargoTypes()
        {
            List<TBL_CargoType> l = srv.GetCargoType();
            cmb_CargoType.Items.Clear();
            foreach (TBL_CargoType TBLCargoType in l)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = TBLCargoType.CargoTypeDesc;
                cmbi.Value = TBLCargoType.CargoTypeID;
                cmb_CargoType.Items.Add(cmbi);
            }
            cmb_CargoType.SelectedIndex = -1;
        }

        /// <summary>
        /// The blank item has value 0, matching the unselected case.
        /// </summary>
        private void LoadTypes()
        {
            string[] arr = new string[3] { "", "LOCAL", "TRANSIT" };
            cmb_Type.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = arr[i];
                cmbi.Value = i;
                cmb_Type.Items.Add(cmbi);
            }
            cmb_Type.SelectedIndex = -1;
        }

        /// <summary>
        /// The mode texts use mixed case, while the job-type texts above are uppercase.
        /// </summary>
        private void LoadModes()
        {
            string[] arr = new string[4] { "", "Air", "Road", "Sea" };
            cmb_Mode.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = arr[i];
                cmbi.Value = i;
                cmb_Mode.Items.Add(cmbi);
            }
            cmb_Mode.SelectedIndex = -1;
        }
       
        /// <summary>
        /// Customers come from the shared account list, using GenInfoId as the value.
        /// </summary>
        private void LoadCustomers()
        {
            cmb_Cust.Items.Clear();
            foreach (Account acc in acclist)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = acc.CustomerName;
                cmbi.Value = acc.GenInfoId;
                cmb_Cust.Items.Add(cmbi);
            }
            cmb_Cust.SelectedIndex = -1;
        }

        private void LoadInvoicedToList()
        {
            cmb_InvTo.Items.Clear();
            foreach (Account acc in acclist)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = acc.CustomerName;
                cmbi.Value = acc.GenInfoId;
                cmb_InvTo.Items.Add(cmbi);
            }
            cmb_InvTo.SelectedIndex = -1;
        }

        /// <summary>
        /// Carriers are fetched from the service and listed with CarrierID as the value.
        /// </summary>
        private void LaodCarriers()
        {
            // Carrier id 0 is excluded, so in the search a CarrierId of 0 can only mean no carrier
            // was chosen.
            List<TBL_Carrier> l = srv.GetCarriers().Where(x => x.CarrierID != 0).ToList();
            cmb_Carrier.Items.Clear();
            foreach (TBL_Carrier TBLCarrier in l)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = TBLCarrier.CarrierDesc;
                cmbi.Value = TBLCarrier.CarrierID;
                cmb_Carrier.Items.Add(cmbi);
            }
            cmb_Carrier.SelectedIndex = -1;
        }

        private void LoadInvoiceTypes()
        {
            List<TBL_InvType> l = srv.GetCustomDecl();
            cmb_InvType.Items.Clear();
            foreach (TBL_InvType TBLInvType in l)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = TBLInvType.InvTypeDesc;
                cmbi.Value = TBLInvType.InvTypeID;
                cmb_InvType.Items.Add(cmbi);
            }
            cmb_InvType.SelectedIndex = -1;
        }

        private void LoadStorageLocations()
        {
            // Keeps every storage location whose inactive flag is not true.
            List<TBL_StorageLocation> l = srv.GetStorageLoc().Where(x => x.inactive != true).ToList();
            cmb_StrgLoc.Items.Clear();
            foreach (TBL_StorageLocation TBLStorageLocation in l)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = TBLStorageLocation.StorageLocDesc;
                cmbi.Value = TBLStorageLocation.StorageLocID;
                cmb_StrgLoc.Items.Add(cmbi);
            }
            cmb_StrgLoc.SelectedIndex = -1;
        }

        private void LoadCountries()
        {
            // Keeps every country whose Inactive flag is not true.
            List<Country> l = srv.GetAllCountries().Where(x => x.Inactive != true).ToList();
            cmb_ArvFrom.Items.Clear();
            foreach (Country TBLCountry in l)
            {
                ComboboxItem cmbi = new ComboboxItem();
                cmbi.Text = TBLCountry.CountryName;
                cmbi.Value = TBLCountry.CountryID;
                cmb_ArvFrom.Items.Add(cmbi);
            }
            // Unlike the other lists, the first country is preselected. The origin filter is
            // therefore set unless the user clears it or LoadXMLData selects another saved id.
            cmb_ArvFrom.SelectedIndex = 0;
        }
    
        /// <summary>
        /// Reads every filter control into the fields, calls the service, binds the result,
        /// refreshes the footer and buttons, and saves the filters to XML.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InvRef = txt_InvRef.Text;
            JobRef = txt_JobRef.Text;
            TypeNumber = txt_TypeNo.Text;

            // The job location is sent as the item's Text, not its Value.
            if (cmb_JobLocation.SelectedItem != null)
            {
                JobLocation = (cmb_JobLocation.SelectedItem as ComboboxItem).Text;
            }
            else
            {
                JobLocation = "";
            }

            // For each ComboboxItem list, the selected item's Value becomes the id, and no
            // selection gives 0.
            if (cmb_InvType.SelectedItem != null)
            {
                InvTypeId = Convert.ToInt32((cmb_InvType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                InvTypeId = 0;
            }
            if (cmb_JobType.SelectedItem != null)
            {
                JobTypeId = Convert.ToInt32((cmb_JobType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                JobTypeId = 0;
            }
            if (cmb_Cust.SelectedItem != null)
            {
                CustomerId = Convert.ToInt32((cmb_Cust.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CustomerId = 0;
            }
            if (cmb_InvTo.SelectedItem != null)
            {
                InvoicedToId = Convert.ToInt32((cmb_InvTo.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                InvoicedToId = 0;
            }
            if (cmb_StrgLoc.SelectedItem != null)
            {
                StorageLocId = Convert.ToInt32((cmb_StrgLoc.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                StorageLocId = 0;
            }
            if (cmb_ImpExp.SelectedItem != null)
            {
                ImExID = Convert.ToInt32((cmb_ImpExp.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExID = 0;
            }
            if (cmb_CargoType.SelectedItem != null)
            {
                CargoTypeId = Convert.ToInt32((cmb_CargoType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CargoTypeId = 0;
            }
            if (cmb_Carrier.SelectedItem != null)
            {
                CarrierId = Convert.ToInt32((cmb_Carrier.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CarrierId = 0;
            }
            if (cmb_Type.SelectedItem != null)
            {
                ImExTypeID = Convert.ToInt32((cmb_Type.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeID = 0;
            }

            //Shipment
            if (cmb_Shipment.SelectedItem != null)
            {
                // Convert.ToInt16 throws OverflowException for a shipment Id above 32767.
                Shipment = Convert.ToInt16(cmb_Shipment.SelectedValue);
            }
            else
            {
                Shipment = 0;
            }

            if (cmb_ArvFrom.SelectedItem != null)
            {
                OriginId = Convert.ToInt32((cmb_ArvFrom.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                OriginId = 0;
            }
            if (cmb_Mode.SelectedItem != null)
            {
                ImExTypeModeID = Convert.ToInt32((cmb_Mode.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeModeID = 0;
            }

            // Only active ticked gives 0, only on hold ticked gives 1, and both or neither ticked
            // gives 2.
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

            if(chk_Temporary.Checked)
            {
                Temporary = 1;
            }
            else
            {
                Temporary = 0;
            }

            // Example: only "Invoice created" ticked gives 1, only "No invoice" ticked gives 0,
            // and both or neither ticked gives 2.
            if (chk_IsInvoiceCreated.Checked == false && chk_NotInvoiceCreated.Checked == false)
            {
                IsInvoiceCreated = 2; //both cases
            }
            if (chk_IsInvoiceCreated.Checked == true || chk_NotInvoiceCreated.Checked == true)
            {
                if (chk_IsInvoiceCreated.Checked == true && chk_NotInvoiceCreated.Checked == false)
                {
                    IsInvoiceCreated = 1; //invoice created
                }
                else if (chk_IsInvoiceCreated.Checked == false && chk_NotInvoiceCreated.Checked == true)
                {
                    IsInvoiceCreated = 0; //invoice not created
                }
                else
                    IsInvoiceCreated = 2; //both cases
            }
            
            // The four radios share a container, so at most one is checked. If none is checked,
            // Amount keeps its previous value.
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

            // A ticked checkbox sends the picker dates as culture short-date text. Otherwise both
            // ends of the range get the 1900 sentinel.
            if (chk_InvDate.Checked)
            {
                StartInvDate = dtp_From1.Value.ToShortDateString();
                EndInvDate = dtp_To1.Value.ToShortDateString();
            }
            else
            {
                this.StartInvDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
                this.EndInvDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            }
            if (chk_JobDate.Checked)
            {
                StartJobDate = dtp_From2.Value.ToShortDateString();
                EndJobDate = dtp_To2.Value.ToShortDateString();
            }
            else
            {
                this.StartJobDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
                this.EndJobDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            }
            if (chk_InvAddDate.Checked)
            {
                StartInvAddDate = dtp_From3.Value.ToShortDateString();
                EndInvAddDate = dtp_To3.Value.ToShortDateString();
            }
            else
            {
                this.StartInvAddDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
                this.EndInvAddDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            }
            if (chk_InvEditDate.Checked)
            {
                StartInvEditDate = dtp_From4.Value.ToShortDateString();
                EndInvEditDate = dtp_To4.Value.ToShortDateString();
            }
            else
            {
                this.StartInvEditDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
                this.EndInvEditDate = String.Format("{0:yyyy-mm-dd}", (Convert.ToDateTime("01/01/1900").ToShortDateString()));
            }
            try
            {
                // Non-numeric or out-of-range text falls back to 100. Zero and negative numbers
                // pass through unchanged.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }

            // The entries carry no names, so their order is the only thing tying each value to its
            // meaning at the service. Adding or reordering entries changes what every later slot
            // means.
            List<string> l = new List<string>();
            l.Add(StartInvDate);
            l.Add(EndInvDate);
            l.Add(StartJobDate);
            l.Add(EndJobDate);
            l.Add(StartInvAddDate);
            l.Add(EndInvAddDate);
            l.Add(StartInvEditDate);
            l.Add(EndInvEditDate);
            l.Add(Amount);
            l.Add(JobRef);
            l.Add(InvRef);
            l.Add(TypeNumber);
            l.Add(Convert.ToString(InvTypeId));
            l.Add(Convert.ToString(JobTypeId));
            l.Add(Convert.ToString(CustomerId));
            l.Add(Convert.ToString(InvoicedToId));
            l.Add(Convert.ToString(StorageLocId));
            l.Add(Convert.ToString(OriginId));
            l.Add(Convert.ToString(ImExID));
            l.Add(Convert.ToString(ImExTypeID));
            l.Add(Convert.ToString(ImExTypeModeID));
            l.Add(Convert.ToString(CargoTypeId));
            l.Add(Convert.ToString(CarrierId));
            l.Add(Convert.ToString(TopN));
            l.Add(Convert.ToString(Shipment));
            l.Add(JobLocation);
            l.Add(Convert.ToString(IsInvoiceCreated));

            string[] strColumnOrder = new string[26] { 
                "Print", "Shipment",
                "Inv_date", "Inv_ref", 
                "Job_date", "Job_ref", 
                "JobLocation", "Customer", "Invoice_to",
                "Exp_amount", "Markup", "Inv_amount", "Balance", "Paid", "Returned", "Net_balance",
                "Number", "Inv_type", "Type_no",
                "Arrival_on", "Delivery_on",
                "Add_by", "Add_date", "Edit_by", "Edit_date",
                "InvId"
            };

            DataTable dt = new DataTable();
             // Reset before the call so that a failed search binds an empty table and reports zero
             // rows.
             DGVRowCount = 0;
             try
            {
                // The service returns compressed bytes, which are decoded here into the result
                // DataTable.
                byte[] ba1 = srv.GetProformaInvoiceSearchDetails(l);
                dt = DecompressBinaryClientData.ToObject(ba1);
                DGVRowCount = dt.Rows.Count;
            }
            catch (FaultException<MyFaultException> myFaultException)
            {
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, myFaultException.Detail.ErrorMessage, myFaultException.Detail.StackTraceMessage);
                // On failure the error is logged and SpExecution is called with "ProformaInvoice".
                // dt stays an empty new table.
                DataHelper.SpExecution("ProformaInvoice");
            }
            catch (Exception ex)
            {
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.SpExecution("ProformaInvoice");
            }
            // Assigning the table triggers dgv_Invoices_DataBindingComplete, which sets column
            // widths and fills the footer when rows exist.
            _source.DataSource = dt;
            // Hides the last two columns. The check needs at least two columns, so an empty table
            // (count 0, index -1) is skipped.
            int indexofEdit = dgv_Invoices.ColumnCount - 1;

            if (indexofEdit >= 1)
            {
                dgv_Invoices.Columns[indexofEdit].Visible = false;
                dgv_Invoices.Columns[indexofEdit - 1].Visible = false;
            }

            lbl_NumOfRows.Text = String.Format("{0} Row(s)", DGVRowCount);
            // LoadFooterData rebuilds a blank footer, erasing the totals written during binding,
            // so FillFooterData runs again here when rows exist.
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

            // The filters are saved after every search, including one whose service call failed.
            GenerateXML();           

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Ids come from the fields the last search set, while text, checkbox and date values are
        /// read straight from the controls.
        /// </summary>
        private void GenerateXML()
        {
             InvoiceSearch invs_xml = new InvoiceSearch();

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
             invs_xml.chkInvoiceActive = chk_ActiveInv.Checked ? "true" : "false";
             invs_xml.chkInvoiceInactive = chk_InvOnHold.Checked ? "true" : "false";

             invs_xml.amount = Amount;
             // The check uses TypeNumber, but the value written is the control's current text;
             // both were equal at search time.
             invs_xml.txtTypeNo = String.IsNullOrEmpty(TypeNumber) ? "" : txt_TypeNo.Text;
             invs_xml.jobRef = String.IsNullOrEmpty(txt_JobRef.Text) ? "" : txt_JobRef.Text;       
             invs_xml.invRef = String.IsNullOrEmpty(txt_InvRef.Text) ? "" : txt_InvRef.Text;            
             invs_xml.topN = Convert.ToString(TopN);
             invs_xml.chkDate = chk_InvDate.Checked ? "true" : "false";
             invs_xml.dtpInvSDate = dtp_From1.Value.ToShortDateString();
             invs_xml.dtpInvEDate = dtp_To1.Value.ToShortDateString();
             invs_xml.chkJDate = chk_JobDate.Checked ? "true" : "false";
             invs_xml.dtpJSDate = dtp_From2.Value.ToShortDateString();
             invs_xml.dtpJEDate = dtp_To2.Value.ToShortDateString();
             invs_xml.chkInvADate = chk_InvAddDate.Checked ? "true" : "false";
             invs_xml.dtpInvASDate = dtp_From3.Value.ToShortDateString();
             invs_xml.dtpInvAEDate = dtp_To3.Value.ToShortDateString();
             invs_xml.chkInvEDate = chk_InvEditDate.Checked ? "true" : "false";
             invs_xml.dtpInvESDate = dtp_From4.Value.ToShortDateString();
             invs_xml.dtpInvEEDate = dtp_To4.Value.ToShortDateString();

             invs_xml.cmbJobLocation = JobLocation;

             try
             {
                 // OpenWrite does not truncate an existing file. SetLength(0) removes the tail of
                 // a longer earlier file, which would otherwise follow the new XML and corrupt it.
                 using (FileStream fs = File.OpenWrite("PROFORMAINVOICESEARCH.xml"))
                 {
                     fs.SetLength(0);

                     xsr.Serialize(fs, invs_xml);
                 }
             }
             catch
             {
                 //Do nothing
             }
        }

        /// <summary>
        /// Rebuilds the footer as an empty table with 27 columns whose widths match the main grid,
        /// so totals can sit under the right columns.
        /// </summary>
        private void LoadFooterData()
        {
            dgv_InvoiceFooter.DataSource = null;
            DataTable dt = new DataTable();
            String Col = " ";
            // DataTable column names must be unique. The names grow by one space each (" ", "  ",
            // ...), which gives 27 distinct names that show as blank headers.
            for (int c = 0; c < 27; c++)
            {
                dt.Columns.Add(Col);
                Col += " ";
            }
            dgv_InvoiceFooter.DataSource = dt;
            // These widths match those set in dgv_Invoices_DataBindingComplete, so the two grids
            // line up. Indices 18, 23 and 25 keep their default width in both grids.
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

        /// <summary>
        /// Sums each money column once per distinct InvId and writes the totals into the footer's
        /// header texts. Example: rows with InvId 5, 5 and 7 and Inv amount 100, 100 and 50 give
        /// sum3 = 150, because the second row for 5 is skipped.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                // All nine totals are zeroed first, so repeated calls during binding and after the
                // search do not add up.
                sum1 = 0.0; sum2 = 0.0; sum3 = 0.0; sum4 = 0.0; sum5 = 0.0; sum6 = 0.0; sum7 = 0.0; sum8 = 0.0; sum9 = 0.0;
                List<int> InvID = new List<int>();
                for (int i = 0; i < dgv_Invoices.Rows.Count; i++)
                {
                    // Rows with a DBNull InvId are skipped, and a repeated InvId is ignored after
                    // its first row.
                    if (dgv_Invoices["InvId", i].Value != DBNull.Value && !InvID.Contains(Convert.ToInt32(dgv_Invoices["InvId", i].Value)))
                    {
                        if (dgv_Invoices["Exp amount", i].Value != DBNull.Value)
                        {
                            // The DBNull check and the ?? 0 together treat both DBNull and null
                            // cells as contributing nothing.
                            sum1 += (double)(Convert.ToDouble(dgv_Invoices["Exp amount", i].Value ?? 0));
                        }
                        if (dgv_Invoices["Markup", i].Value != DBNull.Value)
                        {
                            sum2 += (double)(Convert.ToDouble(dgv_Invoices["Markup", i].Value ?? 0));
                        }
                        if (dgv_Invoices["Inv amount", i].Value != DBNull.Value)
                        {
                            sum3 += (double)(Convert.ToDouble(dgv_Invoices["Inv amount", i].Value ?? 0));
                        }
                        if (dgv_Invoices["Balance", i].Value != DBNull.Value)
                        {
                            sum4 += (double)(Convert.ToDouble(dgv_Invoices["Balance", i].Value ?? 0));
                        }
                        if (dgv_Invoices["Paid", i].Value != DBNull.Value)
                        {
                            sum5 += (double)(Convert.ToDouble(dgv_Invoices["Paid", i].Value ?? 0));
                        }
                        if (dgv_Invoices["Returned", i].Value != DBNull.Value)
                        {
                            sum6 += (double)(Convert.ToDouble(dgv_Invoices["Returned", i].Value ?? 0));
                        }
                        if (dgv_Invoices["Net balance", i].Value != DBNull.Value)
                        {
                            sum7 += (double)(Convert.ToDouble(dgv_Invoices["Net balance", i].Value ?? 0));
                        }
                        if (dgv_Invoices["VATAmount", i].Value != DBNull.Value)
                        {
                            sum8 += (double)(Convert.ToDouble(dgv_Invoices["VATAmount", i].Value ?? 0));
                        }

                        if (dgv_Invoices["Final Amount", i].Value != DBNull.Value)
                        {
                            sum9 += (double)(Convert.ToDouble(dgv_Invoices["Final Amount", i].Value ?? 0));
                        }

                        InvID.Add(Convert.ToInt32(dgv_Invoices["InvId", i].Value));
                    }
                }

                // Footer columns 9 to 17 get Exp amount, Markup, Inv amount, VAT, Final Amount,
                // Balance, Paid, Returned and Net balance. This is the same order CreateNewDGV
                // uses for its headers and its preview totals row.
                dgv_InvoiceFooter.Columns[9].HeaderText = String.Format("{0:#,##0.000}", sum1);
                dgv_InvoiceFooter.Columns[10].HeaderText = String.Format("{0:#,##0.000}", sum2);
                dgv_InvoiceFooter.Columns[11].HeaderText = String.Format("{0:#,##0.000}", sum3);
                dgv_InvoiceFooter.Columns[12].HeaderText = String.Format("{0:#,##0.000}", sum8);
                dgv_InvoiceFooter.Columns[13].HeaderText = String.Format("{0:#,##0.000}", sum9);
                dgv_InvoiceFooter.Columns[14].HeaderText = String.Format("{0:#,##0.000}", sum4);
                dgv_InvoiceFooter.Columns[15].HeaderText = String.Format("{0:#,##0.000}", sum5);
                dgv_InvoiceFooter.Columns[16].HeaderText = String.Format("{0:#,##0.000}", sum6);
                dgv_InvoiceFooter.Columns[17].HeaderText = String.Format("{0:#,##0.000}", sum7);
            }
            catch
            {
                //Do nothing
            }
        }

        /// <summary>
        /// Clicking content in columns 0, 1 or 2 flips that cell between 0 and 1.
        /// </summary>
        private void dgv_Invoices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowindex = e.RowIndex;
                int colindex = e.ColumnIndex;
                if (colindex == 0 || colindex == 1 || colindex == 2)
                {
                    DataGridViewRow dgvr = dgv_Invoices.Rows[rowindex];
                    // Convert.ToInt32 gives 0 for a null cell and 1 for true. An empty cell
                    // therefore becomes 1, and a true cell becomes 0.
                    if (Convert.ToInt32(dgvr.Cells[colindex].Value) == 0)
                    {
                        dgvr.Cells[colindex].Value = 1;
                        this.IsInvoiceUpdated = true;
                    }
                    else
                    {
                        dgvr.Cells[colindex].Value = 0;
                        this.IsInvoiceUpdated = true;
                    }
                }
            }
            catch
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// Fetches the clicked invoice by InvId and passes it to the open proforma invoice form
        /// through its BindData method.
        /// </summary>
        private void dgv_Invoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int rowindex = e.RowIndex;
                DataGridViewRow dgvr = new DataGridViewRow();
                // A header double-click gives row -1, so the first selected row is used instead.
                // If no row is selected, the lookup throws and the outer catch ends the handler.
                if (rowindex < 0)
                {
                    dgvr = dgv_Invoices.SelectedRows[0];
                }
                else
                {
                    dgvr = dgv_Invoices.Rows[rowindex];
                }

                int id = Convert.ToInt32(dgvr.Cells["InvId"].Value);
                
                this.Inv = new TBL_ProformaInvoice();
                try
                {
                    Inv = srv.SelectProformaInvoice(id);

                    String tabkey = "ProformaInvoice";
                    // The cast requires this form to sit two parents below a frm_Home. Otherwise
                    // an InvalidCastException is handled by the generic catch below.
                    frm_Home f = (frm_Home)this.Parent.Parent;
                    // Only acts when a tab keyed "ProformaInvoice" is already open; otherwise the
                    // fetched invoice is not shown anywhere.
                    if (f.tab_MainTabControl.TabPages.ContainsKey(tabkey))
                    {
                        Type typ = f.frmProformaInvoice.GetType();
                        // BindData is found by name through reflection, so renaming it fails at
                        // run time, here as a null method that throws when invoked.
                        var mi = typ.GetMethod("BindData");
                        mi.Invoke(f.frmProformaInvoice, new object[] { this.Inv });

                        TabPage TP = f.tab_MainTabControl.TabPages[f.tab_MainTabControl.TabPages.IndexOfKey(tabkey)];
                        f.tab_MainTabControl.SelectedTab = TP;
                    }

                    Cursor.Current = Cursors.Default;
                }
                catch (FaultException<MyFaultException> myFaultException)
                {
                    var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                    TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, myFaultException.Detail.ErrorMessage, myFaultException.Detail.StackTraceMessage);
                    // Same fault handling as LoadData: access denied gets its own message, and
                    // every other fault is logged as internal.
                    if(myFaultException.Detail.AcessDenied){
                        DataHelper.ShowAccessDeniedErrorMessage();
                    }else{
                        DataHelper.LogInternalError();
                    }
                }
                catch (Exception Ex)
                {
                    Cursor.Current = Cursors.Default;
                    var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                    TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, Ex.Message, Ex.StackTrace);
                    DataHelper.LogInternalError();
                }
            }
            catch
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// Runs for each cell as it is painted. It forces black text on the cell and sets
        /// column-wide alignment and formats by column index, so it depends on the result's column
        /// order.
        /// </summary>
        private void dgv_Invoices_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            dgv_Invoices.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle() { ForeColor = Color.Black };
            // The listed columns are right-aligned, both their headers and their cells.
            int[] intRCols = new int[13] { 2, 4, 9, 10, 11, 12, 13, 14, 15, 19, 20, 22, 24 };
            if (intRCols.Contains(e.ColumnIndex))
            {
                this.dgv_Invoices.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Columns 9 to 17, the money columns, get three-decimal number formatting.
            int[] intFormattedCols = new int[9] { 9, 10, 11, 12, 13, 14, 15, 16, 17 };
            if (intFormattedCols.Contains(e.ColumnIndex))
            {
                this.dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                this.dgv_InvoiceFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
            }

            int[] intDateFormattedCols = new int[4] { 2, 4, 19, 20 };
            if (intDateFormattedCols.Contains(e.ColumnIndex))
            {
                this.dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }

            // Columns 22 and 24 also show the time; every other date column shows the date only.
            if (e.ColumnIndex.Equals(22) || e.ColumnIndex.Equals(24))
            {
                this.dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        /// <summary>
        /// Gives the footer column at the same index the new width and resyncs the scroll offset. A
        /// main-grid column beyond the footer's 27 throws, and the exception is swallowed.
        /// </summary>
        private void dgv_Invoices_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_InvoiceFooter.Columns[e.Column.Index].Width = dgv_Invoices.Columns[e.Column.Index].Width;
                dgv_InvoiceFooter.HorizontalScrollingOffset = dgv_Invoices.HorizontalScrollingOffset;
            }
            catch
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// Runs when the binding set in btn_Search_Click finishes. With rows present, it sets the
        /// fixed column widths and fills the footer totals.
        /// </summary>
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

        /// <summary>
        /// Pressing Enter on the grid opens the current row, the same way a double-click does.
        /// </summary>
        private void dgv_Invoices_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    int x = dgv_Invoices.CurrentCell.ColumnIndex;
                    int y = dgv_Invoices.CurrentCell.RowIndex;
                    DataGridViewCellEventArgs dgvCellArgs = new DataGridViewCellEventArgs(x, y);

                    // Selects the current cell so the double-click handler sees it as selected.
                    dgv_Invoices.Rows[y].Cells[x].Selected = true;
                    dgv_Invoices_CellDoubleClick(sender, dgvCellArgs);
                    // Marking the key as handled stops the grid's default Enter action of moving
                    // to the next row.
                    e.Handled = true;
                }
            }
            catch
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// Blank text is reset to 100 when focus leaves. Non-numeric text is left for
        /// btn_Search_Click to replace with 100.
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        /// <summary>
        /// Disposes the form once it has closed; any exception during disposal is ignored.
        /// </summary>
        private void frm_ProformaInvoiceSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Dispose();
            }
            catch
            {
                this.Equals(null);
            }
        }
        /// <summary>
        /// Releases the shape container through DataHelper, then disposes the host tab page and
        /// removes it from the tab control.
        /// </summary>
        private void frm_ProformaInvoiceSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataHelper.DisposeShapeContainer(this.shapeContainer1);

            this.tabPage.Dispose();
            this.tabControl.TabPages.Remove(this.TabPg);

        }
        #endregion

        #region RadioButtons
        /// <summary>
        /// When Paid becomes checked, the other three radios are cleared so that btn_Search_Click
        /// resolves Amount to PAID.
        /// </summary>
        private void rdb_Paid_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Paid.Checked)
            {
                rdb_Minus.Checked = false;
                rdb_Unpaid.Checked = false;
                rdb_All.Checked = false;
            }
        }
        #endregion

        #region Exports
        /// <summary>
        /// Builds an unbound grid copy of the current results for export or preview, reformatting
        /// the date columns as text. It returns an empty grid when the last search found no rows
        /// and null on any error.
        /// </summary>
        private DataGridView CreateNewDGV(string ActionButton)
        {
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;
            try
            {
                if (this.DGVRowCount > 0)
                {
                    BindingSource source = (BindingSource)dgv_Invoices.DataSource;
                    DataTable dt = (DataTable)source.DataSource;
                    // ToTable on DefaultView copies only the rows, in the order, that the table's
                    // current view shows.
                    DataTable dtTemp = dt.DefaultView.ToTable();
                    // The 27 headers are matched to row values by position, so the header at index
                    // i labels dr[i].
                    string[] ColumnOrder = new string[27] {
                        "Print", "Shipment", "Inv date", "Inv ref", "Job date", "Job ref", "Job Location", 
                        "Customer", "Invoice to",
                        "Exp amount", "Markup", "Inv amount", "VAT Amount", "Final Amount", "Balance", "Paid", "Returned", "Net balance",
                        "Number", "Inv type", "Type no",
                        "Arrival on", "Delivery on",
                        "Add by", "Add date", "Edit by", "Edit date"
                    };
                    foreach (string column in ColumnOrder)
                    {
                        dgv.Columns.Add(column, column);
                    }

                    dgv.AutoGenerateColumns = false;

                    // t counts only the rows actually added, so the 50-pixel height lands on the
                    // right row even when rows are skipped.
                    int t = 0;
                    foreach (DataRow dr in dtTemp.Rows)
                    {
                        // A row whose column at index 5 is blank is skipped; the rows after it
                        // are still exported.
                        if (!String.IsNullOrWhiteSpace(dr[5].ToString()))
                        {
                            String invdate = "", jobdate = "", Darrivedate = "", Ddepartdate = "", EditInvDate = "", AddInvDate = "";

                            try
                            {
                                // Each date is parsed on its own. A DBNull or unparsable value
                                // leaves that cell as an empty string instead of stopping the
                                // export.
                                DateTime Date1 = Convert.ToDateTime(dr[2]);
                                invdate = Date1.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime Date2 = Convert.ToDateTime(dr[4]);
                                jobdate = Date2.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime Date3 = Convert.ToDateTime(dr[21]);
                                Darrivedate = Date3.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime Date4 = Convert.ToDateTime(dr[22]);
                                Ddepartdate = Date4.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime Date5 = Convert.ToDateTime(dr[24]);
                                EditInvDate = Date5.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            try
                            {
                                DateTime Date6 = Convert.ToDateTime(dr[26]);
                                AddInvDate = Date6.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            // Values keep their source index; only the six date positions are
                            // replaced by the formatted strings.
                            dgv.Rows.Add(dr[0], dr[1], invdate, dr[3], jobdate, dr[5], dr[6], dr[7], dr[8],
                            dr[9], dr[10], dr[11],dr[12], dr[13], dr[14], dr[15], dr[16], dr[17], dr[18], 
                                dr[19], dr[20], 
                                Darrivedate, Ddepartdate,
                                dr[23], EditInvDate, dr[25], AddInvDate);
                            dgv.Rows[t].Height = 50;
                            t++;
                        }
                        else
                            continue;

                    }
                    // Only Preview adds a totals row. Nine blanks come first, so the nine totals
                    // land under indices 9 to 17, followed by nine more blanks.
                    if (ActionButton =="Preview")
                    {
                        dgv.Rows.Add(new object[]{ "", "", "", "", "", "", "", "", "",
                                                string.Format("{0:#,##0.000}", sum1),
                                                string.Format("{0:#,##0.000}", sum2), 
                                                string.Format("{0:#,##0.000}", sum3),
                                                string.Format("{0:#,##0.000}", sum8),
                                                string.Format("{0:#,##0.000}", sum9),
                                                string.Format("{0:#,##0.000}", sum4),
                                                string.Format("{0:#,##0.000}", sum5),
                                                string.Format("{0:#,##0.000}", sum6),
                                                string.Format("{0:#,##0.000}", sum7),
                                                "", "", "",
                                                "", "",
                                                "", "", "",""});
                    }
                }
                return dgv;
            }
            catch
            {
                // Any exception returns null, which btn_ExpToExcl_Click checks before showing
                // anything.
                return null;
            }
        }
        /// <summary>
        /// Exports with the "Export" action, so no totals row is appended. A null grid shows
        /// nothing.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv = CreateNewDGV("Export");
            if(dgv!=null) {
            frm_Home f = (frm_Home)this.Parent.Parent;
            // The export form is stored on frm_Home and shown modally.
            f.frmExpToExcel = new frm_ExportToExcel("ProformaInvoice(s) List", dgv,"","");
            f.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region CheckBoxes
        /// <summary>
        /// The designer creates the pickers disabled. Their enabled state follows the checkbox, but
        /// btn_Search_Click reads the checkbox, not the pickers, to decide whether the range
        /// applies.
        /// </summary>
        private void chk_InvDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_InvDate.Checked)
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

        /// <summary>
        /// Same enabling rule for the job date range.
        /// </summary>
        private void chk_JobDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_JobDate.Checked)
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

        /// <summary>
        /// Same enabling rule for the add date range.
        /// </summary>
        private void chk_InvAddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_InvAddDate.Checked)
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

        /// <summary>
        /// Same enabling rule for the edit date range.
        /// </summary>
        private void chk_InvEditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_InvEditDate.Checked)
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

        /// <summary>
        /// Close raises FormClosing and then FormClosed, which remove the host tab and dispose the
        /// form.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion        
    }
}
