/*
 * Invoice search screen hosted in a tab page. The constructor fills the filter combo boxes from
 * fixed lists and from the service client, and the Load handler then restores the last search's
 * filters from INVOICESEARCH.xml. btn_Search_Click reads every filter into fields and sends them
 * to the service as one ordered string list. It binds the returned table to dgv_Invoices through
 * _source, snapshots the grid into tempDt, fills the totals footer and writes the filters back to
 * the XML file. Ticking the Print column feeds Preview, Print and AttachEmailFile, while toggling
 * On hold or IsTemporary sets IsInvoiceUpdated so that Edit can send the changed rows, judged
 * against tempDt, back to the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using GridViewExtensions;
using TELSATOR.AuthorizeUserToken;
using System.Xml.Serialization;
using System.IO;
using TELSATOR.Exceptions;
using System.Diagnostics;

namespace TELSATOR
{
    public partial class frm_InvoiceSearch : Form
    {
        #region Variables
        /// <summary>
        /// Form kind reported to callers; LoadData sets it to INVOICE_SEARCH and only this class
        /// can change it.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
        /// <summary>
        /// Item type for every hand-filled combo box here; LoadXMLData and btn_Search_Click cast
        /// items back to it to read Value, so a combo box filled with another item type would break
        /// those casts.
        /// </summary>
        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            /// <summary>
            /// A combo box shows an item through ToString, so the list shows Text while Value
            /// carries the ID.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Sits between dgv_Invoices and each search's DataTable; btn_Search_Click swaps its
        /// DataSource and CreateNewDGV reads the table back through it.
        /// </summary>
        private BindingSource _source;
        /// <summary>
        /// Set by the host through TabCtrl and read when the form is activated, so the host sets it
        /// before the form is shown.
        /// </summary>
        private TabControl tabControl;
        /// <summary>
        /// The tab page holding this form, exposed through TabPg.
        /// </summary>
        private TabPage tabPage;        

        /// <summary>
        /// Service client created in LoadData and used by every later service call on this form; if
        /// creating it fails it stays null and those later calls fail into their own catch blocks.
        /// </summary>
        private TELSATORClient srv;
        /// <summary>
        /// Serializer for the saved filter file, built once in LoadData and shared by LoadXMLData
        /// and GenerateXML.
        /// </summary>
        private XmlSerializer xsr;
        /// <summary>
        /// Accounts fetched once in LoadData; both the customer list and the invoiced-to list are
        /// built from it.
        /// </summary>
        private List<Account> acclist;

        /// <summary>
        /// Last invoice loaded by a double-click, handed on to the invoice form.
        /// </summary>
        private TBL_Invoice Inv;
        /// <summary>
        /// Set whenever a Print, On hold or IsTemporary cell is toggled and cleared after Edit
        /// sends its save; Edit sends nothing while it is false.
        /// </summary>
        private Boolean IsInvoiceUpdated;

        /// <summary>
        /// Date filters as current-culture short-date strings; when a date checkbox is off, both
        /// ends of its range hold the string for 1 January 1900.
        /// </summary>
        private string StartInvDate, EndInvDate, StartJobDate, EndJobDate, StartInvAddDate, EndInvAddDate, StartInvEditDate, EndInvEditDate;
        private string JobRef, InvRef, TypeNumber, Amount;
        /// <summary>
        /// Combo box filters hold the selected item's Value, with 0 when nothing is selected.
        /// </summary>
        private Int32 DisplayLogo, InvTypeId, JobTypeId, CustomerId, InvoicedToId;
        private Int32 StorageLocId, OriginId, ImExID, ImExTypeID, ImExTypeModeID, CargoTypeId, CarrierId, Shipment;
        /// <summary>
        /// InvHold is 0 for active only, 1 for on hold only and 2 for both; TopN caps the rows
        /// asked for; DGVRowCount is the row count of the last search and gates footer, width and
        /// export work.
        /// </summary>
        private Int32 InvHold, Temporary, TopN, DGVRowCount;
        /// <summary>
        /// Footer totals filled by FillFooterData and reused by CreateNewDGV for the preview's
        /// totals row: sum1 to sum7 follow Exp amount, Markup, Inv amount, Balance, Paid, Returned
        /// and Net balance, sum8 VATAmount and sum9 Final Amount.
        /// </summary>
        private double sum1, sum2, sum3, sum4, sum5, sum6, sum7, sum8, sum9;
        /// <summary>
        /// Text of the chosen job location, not its Value; empty when none is chosen.
        /// </summary>
        private string JobLocation;
        #endregion

        /// <summary>
        /// Tab page that hosts this form, given by the host; FormClosing disposes it and removes it
        /// from the tab control.
        /// </summary>
        public TabPage TabPg
        {
            set { tabPage = value; }
            get { return this.tabPage; }
        }

        /// <summary>
        /// Write-only: the host passes the tab control that owns TabPg.
        /// </summary>
        public TabControl TabCtrl
        {
            set { this.tabControl = value; }
        }

        /// <summary>
        /// Snapshot of the grid taken right after each search; Edit compares the current grid
        /// against it to find On hold changes. It is null until the first search.
        /// </summary>
        private DataTable tempDt;
        /// <summary>
        /// InitializeComponent must come first because LoadData fills the controls it creates.
        /// </summary>
        public frm_InvoiceSearch()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Keeps the host's tab selection in step with whichever form is active.
        /// </summary>
        private void frm_InvoiceSearch_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        /// <summary>
        /// Runs after the constructor, so the combo boxes are already filled when LoadXMLData
        /// matches saved IDs against their items.
        /// </summary>
        private void frm_InvoiceSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            ToolTip tp = new ToolTip();

            tp.SetToolTip(this.btn_Search, "Search as of Now");

            // synchronise header and footer
            this.dgv_Invoices.Scroll += (s, ev ) => dgv_InvoiceFooter.HorizontalScrollingOffset = dgv_Invoices.HorizontalScrollingOffset;

            // restore default cursor when cursor is at close button
            this.MouseMove += (s, a) => { if (btn_Close.Bounds.Contains(a.Location)) this.Cursor = Cursors.Default; };

            #region uppercase text for comboboxes
            // Each handler here uppercases the typed text, puts the caret back where it was and
            // selects the item whose text matches exactly. FindStringExact gives -1 when nothing
            // matches, which clears the selection, so partial text counts as no filter in
            // btn_Search_Click. Example: typing "air" becomes "AIR" with the caret still after the
            // third letter.
            cmb_InvType.TextChanged += (s, ev ) => { int cursorPos = cmb_InvType.SelectionStart; cmb_InvType.Text = cmb_InvType.Text.ToUpper(); cmb_InvType.SelectionStart = cursorPos; cmb_InvType.SelectedIndex = cmb_InvType.FindStringExact(cmb_InvType.Text); };
            cmb_Cust.TextChanged += (s, ev ) => { int cursorPos = cmb_Cust.SelectionStart; cmb_Cust.Text = cmb_Cust.Text.ToUpper(); cmb_Cust.SelectionStart = cursorPos; cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text); };           
            cmb_InvTo.TextChanged += (s, ev ) => { int cursorPos = cmb_InvTo.SelectionStart; cmb_InvTo.Text = cmb_InvTo.Text.ToUpper(); cmb_InvTo.SelectionStart = cursorPos; cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(cmb_InvTo.Text); };
            cmb_StrgLoc.TextChanged += (s, ev ) => { int cursorPos = cmb_StrgLoc.SelectionStart; cmb_StrgLoc.Text = cmb_StrgLoc.Text.ToUpper(); cmb_StrgLoc.SelectionStart = cursorPos; cmb_StrgLoc.SelectedIndex = cmb_StrgLoc.FindStringExact(cmb_StrgLoc.Text); };
            cmb_Carrier.TextChanged += (s, ev ) => { int cursorPos = cmb_Carrier.SelectionStart; cmb_Carrier.Text = cmb_Carrier.Text.ToUpper(); cmb_Carrier.SelectionStart = cursorPos; cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(cmb_Carrier.Text); };
            cmb_ArvFrom.TextChanged += (s, ev ) => { int cursorPos = cmb_ArvFrom.SelectionStart; cmb_ArvFrom.Text = cmb_ArvFrom.Text.ToUpper(); cmb_ArvFrom.SelectionStart = cursorPos; cmb_ArvFrom.SelectedIndex = cmb_ArvFrom.FindStringExact(cmb_ArvFrom.Text); };
            #endregion

            // Export and preview stay off until a search returns at least one row;
            // btn_Search_Click turns them on.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;

            // Restores the last saved filters; a missing or unreadable file leaves the defaults
            // from LoadData.
            LoadXMLData();
            txt_InvRef.Focus();
        }

        /// <summary>
        /// Public entry point that runs Edit, sending pending On hold and temporary changes to the
        /// service.
        /// </summary>
        public void AddEdit()
        {
            Edit();
        }

        /// <summary>
        /// Opens a preview viewer for the invoices whose Print cell is ticked. Rows with a DBNull
        /// InvId are skipped, and a null Print value converts to false, so such rows are skipped
        /// too.
        /// </summary>
        public void Preview()
        {
            Cursor.Current = Cursors.WaitCursor;

            // Get each record into inv list from each row
            List<int> invId = new List<int>();
            foreach (DataGridViewRow row in dgv_Invoices.Rows)
            {
                if (row.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["Print"].Value))
                {
                    invId.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                }
            }

            // Remove the duplicates
            invId = invId.Distinct().ToList();

            Cursor.Current = Cursors.Default;

            // With at least one invoice, asks whether to show the logo and passes the answer as 1
            // or 0 in DisplayLogo; with none, only an error box appears.
            if (invId.Count() > 0)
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
                // Preview passes an empty printer name, false and three nulls where Print passes
                // the print dialog's settings.
                frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Preview", "", false, null, null, null, invId, DisplayLogo);
                frm.Show();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No record is selected to Preview.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same selection and logo steps as Preview, then a print dialog whose printer name,
        /// collate choice, copies and page range go to the viewer in Print mode; if the dialog is
        /// not confirmed no viewer is created.
        /// </summary>
        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;

            List<int> invId = new List<int>();
            foreach (DataGridViewRow row in dgv_Invoices.Rows)
            {
                if (row.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["Print"].Value))
                {
                    invId.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                }
            }

            // An InvId ticked on more than one row is kept once; for example IDs 5, 5, 8 become 5,
            // 8.
            invId = invId.Distinct().ToList();

            Cursor.Current = Cursors.Default;

            if (invId.Count() > 0)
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
                bool setOption;
                int copies, fPage, tPage;
                string sPrinter;

                // AllowSomePages and AllowCurrentPage let the user choose a page range, whose
                // FromPage and ToPage are read below.
                PrintDialog pd = new PrintDialog();
                pd.AllowSomePages = true;
                pd.AllowCurrentPage = true;
                if (pd.ShowDialog().Equals(DialogResult.OK))
                {
                    copies = pd.PrinterSettings.Copies;
                    fPage = pd.PrinterSettings.FromPage;
                    tPage = pd.PrinterSettings.ToPage;
                    setOption = pd.PrinterSettings.Collate;
                    sPrinter = pd.PrinterSettings.PrinterName;                    

                    // Unlike Preview, the viewer is created without a Show call, carrying the
                    // dialog's settings.
                    frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Print", sPrinter, setOption, copies, fPage, tPage, invId, DisplayLogo);
                }

                // The dialog is disposed whether or not the user confirmed.
                pd.Dispose();
            }
            else
            {
                MessageBox.Show("No record is selected to Print.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one email viewer per distinct Invoice to name among the ticked rows, each with
        /// that name's invoice IDs. Any exception anywhere in the flow ends in the general error
        /// message.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<int> invId = new List<int>();                
                // cusname is filled in the same loop as invId, so entry j of each belongs to the
                // same row; the pairing loop below depends on that.
                List<string> cusname = new List<string>();
                List<int> cusnameid = new List<int>();

                foreach (DataGridViewRow row in dgv_Invoices.Rows)
                {
                    if (row.Cells["InvId"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["Print"].Value))
                    {
                        invId.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                        cusname.Add(Convert.ToString(row.Cells["Invoice to"].Value));
                    }
                }

                Cursor.Current = Cursors.Default;

                if (invId.Count() >= 1)
                {
                    // Only Yes goes on; No and Cancel both end the method without emailing.
                    if (MessageBox.Show("Do you want to email this invoice?", "Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //kill outlook windows process if it exist
                        foreach (Process process in Process.GetProcessesByName("OUTLOOK"))
                        {
                            // Every process named OUTLOOK on this machine is ended before any
                            // viewer is created; a process that cannot be ended throws, which the
                            // outer catch turns into the error message.
                            process.Kill();
                        }
                        if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DisplayLogo = 1;
                        }
                        else
                        {
                            DisplayLogo = 0;
                        }

                        Cursor.Current = Cursors.WaitCursor;

                        // Arrays taken from the two lists keep the same index for each row's ID
                        // and name.
                        int[] id = invId.ToArray();
                        string[] cname = cusname.ToArray();

                        // Number of distinct recipients, which sets how many viewers the loop
                        // below creates.
                        int count = cusname.Distinct().Count();
                       
                        // Pairs each selected ID with its recipient name so they can be grouped by
                        // name.
                        List<InvoiceDetails> lst = new List<InvoiceDetails>();
                        for (int j = 0; j < cusname.Count; j++)
                        {
                            InvoiceDetails inv = new InvoiceDetails();
                            inv.CustomerName = cname[j];
                            inv.InvoiceId = id[j];
                            lst.Add(inv);
                        }
                        
                        // Grouping example: rows (A, 1), (B, 2), (A, 3) give names A and B; A gets
                        // a viewer with IDs 1 and 3, B one with ID 2. Distinct keeps names in
                        // first-seen order.
                        var custname = cusname.Distinct().ToArray();
                        for (int i = 0; i < count; i++)
                        {
                            var item = lst.Where(x=> x.CustomerName==custname[i]);
                            var l1 = (from x in item select x.InvoiceId).ToList();
                            
                            // Duplicate IDs for the same recipient are passed once.
                            cusnameid = l1.ToList();
                            cusnameid = cusnameid.Distinct().ToList();
                            frm_InvoicePrintViewer frm = new frm_InvoicePrintViewer("Email", "", false, null, null, null, cusnameid, DisplayLogo);
                        }                     
                    }
                }
                else
                {
                    MessageBox.Show("No record is selected to Email.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }          
            
            catch
            {
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Reads INVOICESEARCH.xml from the current working directory and sets each filter control
        /// from it. Combo boxes are matched by Value among their items and left alone when no item
        /// matches; checkboxes are set only by the exact string "true". Any exception, such as a
        /// missing file, bad XML or an unparsable date, is swallowed, and controls set before the
        /// failure keep their new values.
        /// </summary>
        private void LoadXMLData()
        {
            try
            {
                using (System.IO.FileStream reader = System.IO.File.OpenRead("INVOICESEARCH.xml"))
                {
                    TELSATOR.Exceptions.InvoiceSearch invs_xml = xsr.Deserialize(reader) as TELSATOR.Exceptions.InvoiceSearch;

                    if (invs_xml != null)
                    {
                        #region Set data in variables
                        // Value goes through Convert.ToInt32, so items holding shorts or longs
                        // still match the saved int ID.
                        ComboboxItem iwx_InvType = cmb_InvType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbInvTypeID).FirstOrDefault();
                        if (iwx_InvType != null) { this.cmb_InvType.SelectedItem = iwx_InvType; }
                        this.cmb_JobType.SelectedValue = invs_xml.cmbJobTypeID;
                        ComboboxItem iwx_Cust = cmb_Cust.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCustomer).FirstOrDefault();
                        if (iwx_Cust != null) { this.cmb_Cust.SelectedItem = iwx_Cust; }
                        ComboboxItem iwx_InvTo = cmb_InvTo.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbInvoicedTo).FirstOrDefault();
                        if (iwx_InvTo != null) { this.cmb_InvTo.SelectedItem = iwx_InvTo; }
                        ComboboxItem iwx_StrgLoc = cmb_StrgLoc.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbStorageLocID).FirstOrDefault();
                        if (iwx_StrgLoc != null) { this.cmb_StrgLoc.SelectedItem = iwx_StrgLoc; }
                        ComboboxItem iwx_Type = cmb_Type.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeID).FirstOrDefault();
                        if (iwx_Type != null) { this.cmb_Type.SelectedItem = iwx_Type; }
                        ComboboxItem iwx_ImpExp = cmb_ImpExp.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExID).FirstOrDefault();
                        if (iwx_ImpExp != null) { this.cmb_ImpExp.SelectedItem = iwx_ImpExp; }
                        ComboboxItem iwx_CargoType = cmb_CargoType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCargoType).FirstOrDefault();
                        if (iwx_CargoType != null) { this.cmb_CargoType.SelectedItem = iwx_CargoType; }
                        ComboboxItem iwx_Carrier = cmb_Carrier.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCarrierID).FirstOrDefault();
                        if (iwx_Carrier != null) { this.cmb_Carrier.SelectedItem = iwx_Carrier; }
                        ComboboxItem iwx_ArvFrom = cmb_ArvFrom.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCountryID).FirstOrDefault();
                        if (iwx_ArvFrom != null) { this.cmb_ArvFrom.SelectedItem = iwx_ArvFrom; }
                        this.cmb_Mode.SelectedValue = invs_xml.cmbImExTypeModeID;
                        ComboboxItem iwx_Mode = cmb_Mode.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeModeID).FirstOrDefault();
                        if (iwx_Mode != null) { this.cmb_Mode.SelectedItem = iwx_Mode; }
                        ComboboxItem iwx_JobType = cmb_JobType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbJobTypeID).FirstOrDefault();
                        if (iwx_JobType != null) { this.cmb_JobType.SelectedItem = iwx_JobType; }

                        #endregion
                        #region Set data for checkbox
                        if (invs_xml.chkInvoiceActive == "true") { this.chk_ActiveInv.Checked = true; } else { this.chk_ActiveInv.Checked = false; }
                        if (invs_xml.chkInvoiceInactive == "true") { this.chk_InvOnHold.Checked = true; } else { this.chk_InvOnHold.Checked = false; }
                        #endregion
                        #region Set data for Result amount
                        // amount is matched case-insensitively against the four radio buttons;
                        // other text leaves the current choice, and a null amount throws, so the
                        // text fields and dates below are then not restored.
                        string amt = invs_xml.amount;
                        if (amt.ToLower() == "all") { this.rdb_All.Checked = true; }
                        else if (amt.ToLower() == "minus") { this.rdb_Minus.Checked = true; }
                        else if (amt.ToLower() == "unpaid") { this.rdb_Unpaid.Checked = true; }
                        else if (amt.ToLower() == "paid") { this.rdb_Paid.Checked = true; }                        
                        #endregion
                        #region Set data in text fields
                        this.txt_TypeNo.Text = invs_xml.txtTypeNo;
                        // TopN text is restored as saved; btn_Search_Click turns non-numeric text
                        // into 100.
                        this.txt_TopN.Text = invs_xml.topN;
                        this.txt_InvRef.Text = invs_xml.invRef;
                        this.txt_JobRef.Text = invs_xml.jobRef;
                        #endregion
                        #region Set data for Invoice Datepicker
                        // Empty date strings leave the picker as it is; the checkbox is restored
                        // separately, so saved dates come back even when their filter is off.
                        if (!String.IsNullOrEmpty(invs_xml.dtpInvSDate))
                            this.dtp_From1.Value = Convert.ToDateTime(invs_xml.dtpInvSDate);
                        if (!String.IsNullOrEmpty(invs_xml.dtpInvEDate))
                            this.dtp_To1.Value = Convert.ToDateTime(invs_xml.dtpInvEDate);
                        // Setting the checkbox raises its CheckedChanged handler when the value
                        // changes, which enables or disables the pickers to match.
                        if (invs_xml.chkDate == "true")
                        {
                            this.chk_InvDate.Checked = true;
                        }
                        else
                            this.chk_InvDate.Checked = false;
                        #endregion
                        #region Set data for Job DatePicker
                        if (!String.IsNullOrEmpty(invs_xml.dtpJSDate))
                            this.dtp_From2.Value = Convert.ToDateTime(invs_xml.dtpJSDate);
                        if (!String.IsNullOrEmpty(invs_xml.dtpJEDate))
                            this.dtp_To2.Value = Convert.ToDateTime(invs_xml.dtpJEDate);
                        if (invs_xml.chkJDate == "true")
                        {
                            this.chk_JobDate.Checked = true;
                        }
                        else
                            this.chk_JobDate.Checked = false;
                        #endregion
                        #region Set data for Invoice Add Date Picker
                        if (!String.IsNullOrEmpty(invs_xml.dtpInvASDate))
                            this.dtp_From3.Value = Convert.ToDateTime(invs_xml.dtpInvASDate);
                        if (!String.IsNullOrEmpty(invs_xml.dtpInvAEDate))
                            this.dtp_To3.Value = Convert.ToDateTime(invs_xml.dtpInvAEDate);
                        if (invs_xml.chkInvADate == "true")
                        {
                            this.chk_InvAddDate.Checked = true;
                        }
                        else
                            this.chk_InvAddDate.Checked = false;
                        #endregion
                        #region Set data for Invoice Edit Date
                        if (!String.IsNullOrEmpty(invs_xml.dtpInvESDate))
                            this.dtp_From4.Value = Convert.ToDateTime(invs_xml.dtpInvESDate);
                        if (!String.IsNullOrEmpty(invs_xml.dtpInvEEDate))
                            this.dtp_To4.Value = Convert.ToDateTime(invs_xml.dtpInvEEDate);
                        if (invs_xml.chkInvEDate == "true")
                        {
                            this.chk_InvEditDate.Checked = true;
                        }
                        else
                            this.chk_InvEditDate.Checked = false;
                        #endregion                        
                    }
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Runs from the constructor: sets defaults, fills the fixed lists, then creates the
        /// service client and fills the lists that need it. The fixed lists are filled before the
        /// try block, so they exist even when the service is unreachable; a failure inside the try
        /// stops at that call and leaves the later lists empty.
        /// </summary>
        private void LoadData()
        {
            frmType = FormTypes.FormType.INVOICE_SEARCH;
            xsr = new XmlSerializer(typeof(TELSATOR.Exceptions.InvoiceSearch));
            // used to sort records
            this._source = new BindingSource();
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            /* Used to pass the datagridview to binding source as the datasource.  Necessary to 
             * have sort working properly in the code using filtering sorting features.
             */
            this.dgv_Invoices.DataSource = this._source;

            // Both ends of every date range start as the short-date string for 1 January 1900, the
            // same value btn_Search_Click sends when a date checkbox is off.
            StartInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            this.rdb_All.Checked = true;
            IsInvoiceUpdated = false;
            JobRef = "";
            InvRef = "";
            TypeNumber = "";
            Amount = "ALL";
            InvHold = 2; // default is 2, means that fetch both hold and unhold records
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
            // 100 matches the fallback used when txt_TopN does not hold a number.
            TopN = 100;
            DGVRowCount = 0;
            // Logo defaults to shown until Preview, Print or AttachEmailFile asks.
            DisplayLogo = 1;
            // FillFooterData resets all nine sums before each total, so these starting values
            // matter only before the first search.
            sum1 = 0;
            sum2 = 0;
            sum3 = 0;
            sum4 = 0;
            sum5 = 0;
            sum6 = 0;
            sum7 = 0;
            this.txt_InvRef.Focus();

            // Builds the empty footer before any search so the totals row lines up with the grid
            // from the start.
            LoadFooterData();
            LoadJobTypes();
            LoadImpExps();
            LoadTypes();
            LoadModes();
           
            try
            {              
                // One client serves the form's lifetime; the message behaviour is added before the
                // first call, so every request made through this client passes through it.
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                acclist = new List<Account>();
                // Fetched once and shared by LoadCustomers and LoadInvoicedToList, which therefore
                // run after this line.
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
            catch (System.ServiceModel.FaultException<MyFaultException> exception)
            {
                TextWriterTraceListener listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, exception.Detail.ErrorMessage, exception.Detail.StackTraceMessage);
                if (exception.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception exception)
            {
                // Any other failure is traced with its message and stack trace and shown as a
                // general error.
                TextWriterTraceListener listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, exception.Message, exception.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Unlike the other fixed lists, values start at 1 (blank is 1, DOMESTIC 2, INTERNATIONAL
        /// 3); btn_Search_Click sends and GenerateXML saves the item's Text, not its Value.
        /// </summary>
        void GetJobLocation()
        {
            string[] ss = { "", "DOMESTIC", "INTERNATIONAL"};
            this.cmb_JobLocation.Items.Clear();

            for (int i = 1; i < 4; i++)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = ss[i - 1];
                cmbx.Value = i;
                cmb_JobLocation.Items.Add(cmbx);
            }
            cmb_JobLocation.SelectedIndex = -1;
        }

        /// <summary>
        /// Value equals the array index, so the blank item is 0, the same as no selection; for
        /// example LAND has Value 2.
        /// </summary>
        private void LoadJobTypes()
        {
            string[] ss = { "", "AIR", "LAND", "SEA" };
            this.cmb_JobType.Items.Clear();

            for (int i = 0; i < 4; i++)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = ss[i];
                cmbx.Value = i;
                cmb_JobType.Items.Add(cmbx);
            }
            cmb_JobType.SelectedIndex = -1;
        }

        /// <summary>
        /// Blank is 0, IMPORT 1, EXPORT 2, following the array index.
        /// </summary>
        private void LoadImpExps()
        {
            string[] ss = { "", "IMPORT", "EXPORT" };            
            this.cmb_ImpExp.Items.Clear();

            for (int i = 0; i < 3; i++)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = ss[i];
                cmbx.Value = i;
                cmb_ImpExp.Items.Add(cmbx);
            }
            cmb_ImpExp.SelectedIndex = -1;
        }

        /// <summary>
        /// Bound through a DataSource rather than ComboboxItem items, so btn_Search_Click reads its
        /// SelectedValue (the Id member) instead of casting the item.
        /// </summary>
        private void LoadShipment()
        {
            List<TBL_Shipment> cargo = srv.GetShipment();           
           
            cmb_Shipment.Text = "";
            cmb_Shipment.DataSource = cargo;
            cmb_Shipment.DisplayMember = "Shipment";
            cmb_Shipment.ValueMember = "Id";
            cmb_Shipment.SelectedIndex = -1;
        }
        /// <summary>
        /// Items carry the service's CargoTypeID as Value; no selection sends 0 in the search.
        /// </summary>
        private void LoadCargoTypes()
        {
            List<TBL_CargoType> cargo = srv.GetCargoType();
            this.cmb_CargoType.Items.Clear();

            foreach (TBL_CargoType obj in cargo)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = obj.CargoTypeDesc;
                cmbx.Value = obj.CargoTypeID;
                cmb_CargoType.Items.Add(cmbx);
            }

            this.cmb_CargoType.SelectedIndex = -1;
        }

        /// <summary>
        /// Blank is 0, LOCAL 1, TRANSIT 2.
        /// </summary>
        private void LoadTypes()
        {
            string[] ss = { "", "LOCAL", "TRANSIT" };
            this.cmb_Type.Items.Clear();

            for (int i = 0; i < 3; i++)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = ss[i];
                cmbx.Value = i;
                cmb_Type.Items.Add(cmbx);
            }
            cmb_Type.SelectedIndex = -1;
        }

        /// <summary>
        /// Blank is 0, Air 1, Road 2, Sea 3; the text is mixed case, and the uppercase handler from
        /// Load is not attached to this combo box.
        /// </summary>
        private void LoadModes()
        {
            string[] ss = {"", "Air", "Road", "Sea" };
            this.cmb_Mode.Items.Clear();

            for (int i = 0; i < 4; i++)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = ss[i];
                cmbx.Value = i;
                cmb_Mode.Items.Add(cmbx);
            }
            cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// Value is the account's GenInfoId, which the search sends as CustomerId; acclist must
        /// already be loaded.
        /// </summary>
        private void LoadCustomers()
        {                      
           this.cmb_Cust.Items.Clear();
            foreach (var obj in acclist)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = obj.CustomerName;
                cmbx.Value = obj.GenInfoId;
                cmb_Cust.Items.Add(cmbx);
            }

            this.cmb_Cust.SelectedIndex = -1;
        }

        /// <summary>
        /// Same source and IDs as the customer list but with separate item objects, so the two
        /// combo boxes select independently.
        /// </summary>
        private void LoadInvoicedToList()
        {                      
            this.cmb_InvTo.Items.Clear();

            foreach (var obj in acclist)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = obj.CustomerName;
                cmbx.Value = obj.GenInfoId;
                cmb_InvTo.Items.Add(cmbx);
            }

            this.cmb_InvTo.SelectedIndex = -1;
        }

        /// <summary>
        /// Carrier ID 0 is left out of the list; the search also sends 0 when no carrier is chosen.
        /// </summary>
        private void LaodCarriers()
        {
            List<TBL_Carrier> carList = srv.GetCarriers().Where(x => x.CarrierID != 0).ToList();
            this.cmb_Carrier.Items.Clear();

            foreach (TBL_Carrier obj in carList)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = obj.CarrierDesc;
                cmbx.Value = obj.CarrierID;
                cmb_Carrier.Items.Add(cmbx);
            }

            this.cmb_Carrier.SelectedIndex = -1;
        }

        private void LoadInvoiceTypes()
        {

            List<TBL_InvType> inv = srv.GetCustomDecl();
            this.cmb_InvType.Items.Clear();

            foreach (TBL_InvType obj in inv)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = obj.InvTypeDesc;
                cmbx.Value = obj.InvTypeID;
                cmb_InvType.Items.Add(cmbx);
            }

            this.cmb_InvType.SelectedIndex = -1;
        }

        /// <summary>
        /// Inactive storage locations are left out, so a saved ID of an inactive location finds no
        /// item in LoadXMLData and that selection stays empty.
        /// </summary>
        private void LoadStorageLocations()
        {
            List<TBL_StorageLocation> strgList = srv.GetStorageLoc().Where(x=> x.inactive == false).ToList();
            this.cmb_StrgLoc.Items.Clear();

            foreach (TBL_StorageLocation obj in strgList)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = obj.StorageLocDesc;
                cmbx.Value = obj.StorageLocID;
                cmb_StrgLoc.Items.Add(cmbx);
            }

            this.cmb_StrgLoc.SelectedIndex = -1;
        }

        /// <summary>
        /// Inactive countries are left out. SelectedIndex 0 selects the first country, so unless
        /// the user or the saved file changes it the search sends that country's ID as OriginId
        /// rather than 0; with no countries, setting index 0 throws and LoadData's catch reports
        /// it.
        /// </summary>
        private void LoadCountries()
        {      
            List<Country> countryList = srv.GetAllCountries().Where(x => x.Inactive == false).ToList();
            this.cmb_ArvFrom.Items.Clear();

            foreach (Country obj in countryList)
            {
                ComboboxItem cmbx = new ComboboxItem();
                cmbx.Text = obj.CountryName;
                cmbx.Value = obj.CountryID;
                cmb_ArvFrom.Items.Add(cmbx);
            }

            this.cmb_ArvFrom.SelectedIndex = 0;
        }

        /// <summary>
        /// Gathers grid rows into three ID lists and sends them with SaveInvoicesOnHoldStatus:
        /// invListIdChanged holds invoices whose On hold text differs from the post-search
        /// snapshot, invTemporaryIdChanged every row marked temporary, and invIdChanged every other
        /// row. The first scan stops at the first row whose InvId is DBNull. After a save attempt
        /// it clicks Search, which reloads the grid and rebuilds the snapshot.
        /// </summary>
        private void Edit()
        {
            List<int> invListIdChanged = new List<int>(), invTemporaryIdChanged = new List<int>() , invIdChanged = new List<int>() ;
            
            try
            {              
                foreach (DataGridViewRow row in dgv_Invoices.Rows)
                {                    
                    if (row.Cells["InvId"].Value != DBNull.Value)
                    {                      
                        if (Convert.ToBoolean(row.Cells["IsTemporary"].Value))
                        {
                            invTemporaryIdChanged.Add(Convert.ToInt32(row.Cells["InvId"].Value));                            
                        }
                        else
                        {
                            invIdChanged.Add(Convert.ToInt32(row.Cells["InvId"].Value));                           
                        }
                            
                    }
                    else
                    {
                        break;
                    }
                }
                // Temporary IDs are made distinct here; invIdChanged is sent as collected.
                invTemporaryIdChanged = invTemporaryIdChanged.Distinct().ToList();
                // Load newly updated datatable
                DataTable dtInvoice = new DataTable();

                // Rebuilds the grid's current values in the same layout as the snapshot so each
                // row can be compared with its snapshot row.
                foreach (DataGridViewColumn dc in dgv_Invoices.Columns)
                {
                    // Columns are added by name only, so each holds text and the comparison below
                    // is between the text forms of the values, as in tempDt.
                    dtInvoice.Columns.Add(dc.Name);
                }

                foreach (DataGridViewRow dr in dgv_Invoices.Rows)
                {
                    DataRow row1 = dtInvoice.NewRow();
                    foreach (DataGridViewCell c in dr.Cells)
                    {
                        row1[c.ColumnIndex] = c.Value;
                    }
                    dtInvoice.Rows.Add(row1);
                }

                List<int> invIdsIsHold = new List<int>();
                List<Boolean> boolOnHold = new List<Boolean>();
                Int32 boolTemporary = 0;


                for (int i = 0; i < dtInvoice.Rows.Count; i++)
                {
                    // Rows whose InvId is DBNull are not compared.
                    if (dtInvoice.Rows[i][29] != DBNull.Value)
                    {
                        // Each row is matched to the snapshot taken after the last search by its
                        // InvId, so sorting or filtering the grid does not change the match.
                        // Column 29 is InvId and column 1 is On hold, so only a change in the On
                        // hold flag puts an invoice in this list.
                        if (dtInvoice.Rows[i][1].ToString() != tempDt.Rows.Cast<DataRow>().First(r => r[29].Equals(dtInvoice.Rows[i][29]))[1].ToString())
                        {
                            // Example: InvId 42 shows "True" under On hold now but "False" in the
                            // snapshot, so 42 is added. An InvId missing from the snapshot makes
                            // First throw, which ends in the general catch below.
                            invListIdChanged.Add(Convert.ToInt32(dtInvoice.Rows[i][29]));
                        }
                        
                    }
                }

                invListIdChanged = invListIdChanged.Distinct().ToList();

                if (IsInvoiceUpdated && (invListIdChanged.Count() > 0 || invTemporaryIdChanged.Count() > 0)) // only goes if there is data that need to be updated
                {
                    // All three lists go in one call; the service's true or false result picks the
                    // message.
                    Boolean updated = srv.SaveInvoicesOnHoldStatus(invListIdChanged, invTemporaryIdChanged, invIdChanged); 
                    if (updated)
                    {
                        MessageBox.Show("RECORD(S) UPDATED!", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("RECORD(S) NOT UPDATED!", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Cleared even when the service reports failure; the Search click then reloads
                    // from the server, dropping any toggles not saved.
                    IsInvoiceUpdated = false;
                    btn_Search.PerformClick();
                }
                else
                {
                    // Also reached when IsInvoiceUpdated is false, even if the lists are not
                    // empty.
                    MessageBox.Show("No record is pending to be updated.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.ServiceModel.FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                // Other errors, including a grid row missing from the snapshot, are traced and
                // logged as internal errors.
                TextWriterTraceListener listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        #region Events

        /// <summary>
        /// Copies every filter control into the fields, sends them to the service, binds the result
        /// and then refreshes the row count, footer totals, snapshot, buttons and saved filter file
        /// in that order; the snapshot comes after binding because it is read from the grid cells.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InvRef = this.txt_InvRef.Text;
            JobRef = this.txt_JobRef.Text;
            TypeNumber = this.txt_TypeNo.Text;

            // Job location is sent as its Text, so the blank item and no selection both give an
            // empty string.
            if (cmb_JobLocation.SelectedItem != null)
                JobLocation = (cmb_JobLocation.SelectedItem as ComboboxItem).Text;
            else
                JobLocation = "";
            if (cmb_InvType.SelectedItem != null)
                InvTypeId = Convert.ToInt32((cmb_InvType.SelectedItem as ComboboxItem).Value);
            else
                InvTypeId = 0;
            if (cmb_JobType.SelectedItem != null)
                JobTypeId = Convert.ToInt32((cmb_JobType.SelectedItem as ComboboxItem).Value);
            else
                JobTypeId = 0;
            if (cmb_Cust.SelectedItem != null)
                CustomerId = Convert.ToInt32((cmb_Cust.SelectedItem as ComboboxItem).Value);
            else
                CustomerId = 0;
            if (cmb_InvTo.SelectedItem != null)
                InvoicedToId = Convert.ToInt32((cmb_InvTo.SelectedItem as ComboboxItem).Value);
            else
                InvoicedToId = 0;
            if (cmb_StrgLoc.SelectedItem != null)
                StorageLocId = Convert.ToInt32((cmb_StrgLoc.SelectedItem as ComboboxItem).Value);
            else
                StorageLocId = 0;
            if (cmb_ImpExp.SelectedItem != null)
                ImExID = Convert.ToInt32((cmb_ImpExp.SelectedItem as ComboboxItem).Value);
            else
                ImExID = 0;
            if (cmb_CargoType.SelectedItem != null)
                CargoTypeId = Convert.ToInt32((cmb_CargoType.SelectedItem as ComboboxItem).Value);
            else
                CargoTypeId = 0;
            if (cmb_Carrier.SelectedItem != null)
                CarrierId = Convert.ToInt32((cmb_Carrier.SelectedItem as ComboboxItem).Value);
            else
                CarrierId = 0;
            if (cmb_Type.SelectedItem != null)
                ImExTypeID = Convert.ToInt32((cmb_Type.SelectedItem as ComboboxItem).Value);
            else
                ImExTypeID = 0;
            // Read through SelectedValue because this combo box is data-bound; Convert.ToInt16
            // limits the ID to the short range.
            if (cmb_Shipment.SelectedItem != null)
                Shipment = Convert.ToInt16(cmb_Shipment.SelectedValue);
            else
                Shipment = 0;
            if (cmb_ArvFrom.SelectedItem != null)
                OriginId = Convert.ToInt32((cmb_ArvFrom.SelectedItem as ComboboxItem).Value);
            else
                OriginId = 0;

            if (cmb_Mode.SelectedItem != null)
                ImExTypeModeID = Convert.ToInt32((cmb_Mode.SelectedItem as ComboboxItem).Value);
            else
                ImExTypeModeID = 0;
            
            // Both boxes ticked or both cleared give 2, so clearing both filters nothing out.
            if (!chk_InvOnHold.Checked && chk_ActiveInv.Checked) // only active
            {
                InvHold = 0;
            }
            else if (!chk_ActiveInv.Checked && chk_InvOnHold.Checked) // only on hold
            {
                InvHold = 1;
            }
            else
                InvHold = 2; // all
            if (chk_Temporary.Checked) // temporary
            {
                Temporary = 1;
            }
            else
                Temporary = 0;

            // The radio handlers keep at most one checked; were more than one checked, the last
            // matching test here would win, in the order ALL, PAID, UNPAID, MINUS.
            if (rdb_All.Checked)
                Amount = "ALL";
            if (rdb_Paid.Checked)
                Amount = "PAID";
            if (rdb_Unpaid.Checked)
                Amount = "UNPAID";
            if (rdb_Minus.Checked)
                Amount = "MINUS";

            // A ticked box sends the pickers' dates as current-culture short-date strings; a
            // cleared one sends the 1 January 1900 string for both ends.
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

            // Empty or non-numeric text, or a number beyond the Int32 range, falls back to 100;
            // zero or a negative number is sent as typed.
            try 
            { 
                TopN = Convert.ToInt32(txt_TopN.Text); 
            }
            catch 
            { 
                TopN = 100; 
            }

            // The list carries no names, so only its order tells the service which value is which:
            // eight date strings, Amount, JobRef, InvRef, TypeNumber, eleven IDs from InvTypeId to
            // CarrierId, InvHold, Temporary, TopN, Shipment and JobLocation, 28 entries in all.
            List<string> invsch = new List<string>();
            invsch.Add(StartInvDate);
            invsch.Add(EndInvDate);
            invsch.Add(StartJobDate);
            invsch.Add(EndJobDate);
            invsch.Add(StartInvAddDate);
            invsch.Add(EndInvAddDate);
            invsch.Add(StartInvEditDate);
            invsch.Add(EndInvEditDate);
            invsch.Add(Amount);
            invsch.Add(JobRef);
            invsch.Add(InvRef);
            invsch.Add(TypeNumber);
            invsch.Add(Convert.ToString(InvTypeId));
            invsch.Add(Convert.ToString(JobTypeId));
            invsch.Add(Convert.ToString(CustomerId));
            invsch.Add(Convert.ToString(InvoicedToId));
            invsch.Add(Convert.ToString(StorageLocId));
            invsch.Add(Convert.ToString(OriginId));
            invsch.Add(Convert.ToString(ImExID));
            invsch.Add(Convert.ToString(ImExTypeID));
            invsch.Add(Convert.ToString(ImExTypeModeID));
            invsch.Add(Convert.ToString(CargoTypeId));
            invsch.Add(Convert.ToString(CarrierId));
            invsch.Add(Convert.ToString(InvHold));
            invsch.Add(Convert.ToString(Temporary));
            invsch.Add(Convert.ToString(TopN));
            invsch.Add(Convert.ToString(Shipment));
            invsch.Add(JobLocation);

            string[] InvoiceView = {"Print", "On_hold", "IsTemporary","Shipment", "Inv_date", "Inv_ref", "Job_date", "Job_ref", "JobLocation", "Customer", "Invoice_to", "Exp_amount",
                                       "Markup", "Inv_amount", "Balance", "Paid", "Returned", "Net_balance", "Number", "Inv_type", "Type_no", 
                                       "Arrival_on", "Delivery_on", "Add_by", "Add_date", "Edit_by", "Edit_date", "InvId" }; // Array for Invoice View
            // Stays an empty table if the call fails, so the grid is cleared and DGVRowCount stays
            // 0.
            System.Data.DataTable _tableData = new System.Data.DataTable();

            DGVRowCount = 0;
            try 
            { 
                // The service returns a byte array that DecompressBinaryClientData turns back into
                // a DataTable.
                byte[] buffer = srv.GetInvoiceSearchDetails(invsch);
                _tableData = DecompressBinaryClientData.ToObject(buffer);                
                DGVRowCount = _tableData.Rows.Count;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> exception)
            {
                TextWriterTraceListener listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, exception.Detail.ErrorMessage, exception.Detail.StackTraceMessage);
                // Failures are traced and reported through SpExecution with the module name; the
                // method then carries on with the empty table.
                DataHelper.SpExecution("Invoice");
            }
            catch (Exception exception)
            {
                TextWriterTraceListener listener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(listener, exception.Message, exception.StackTrace);
                DataHelper.SpExecution("Invoice");
            }
            
            // Binding raises DataBindingComplete, which sets column widths and totals only when
            // DGVRowCount is above 0, so DGVRowCount is set before this line.
            this._source.DataSource = _tableData;

            // hide edit invoice id
            int numcol = this.dgv_Invoices.ColumnCount - 1;
            // With no columns numcol is -1 and nothing is hidden.
            if (numcol >= 0)
            {
                dgv_Invoices.Columns[numcol].Visible = false;
            }
            
            // Shows the count from the last search, for example "7 Row(s)", or "0 Row(s)" after a
            // failed call.
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            // Rebuilding the footer clears old totals; FillFooterData then writes new ones only
            // when rows came back.
            LoadFooterData();
            // Snapshot for Edit, copied cell by cell in grid column order, the same way Edit
            // builds its current table, so both share column positions.
            tempDt = new DataTable();
            foreach (DataGridViewColumn dc in dgv_Invoices.Columns)
            {
                tempDt.Columns.Add(dc.Name);
            }
            foreach (DataGridViewRow dr in dgv_Invoices.Rows)
            {
                DataRow row = tempDt.NewRow();
                foreach (DataGridViewCell c in dr.Cells)
                {
                    row[c.ColumnIndex] = c.Value;
                }
                tempDt.Rows.Add(row);
            }
            if (DGVRowCount > 0) // Fill footer data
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
            // Saved after every search, including one that failed or returned nothing.
            GenerateXML();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the filters of the last search to INVOICESEARCH.xml for LoadXMLData to restore.
        /// IDs and Amount come from the fields btn_Search_Click just set, while checkboxes, text
        /// boxes and date pickers are read from the controls, and dates are saved even when their
        /// checkbox is off. Write errors are swallowed.
        /// </summary>
        private void GenerateXML()
        {
            TELSATOR.Exceptions.InvoiceSearch invs_xml = new TELSATOR.Exceptions.InvoiceSearch();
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
            // TypeNumber was copied from txt_TypeNo in the same search, so either gives the same
            // text here.
            if (string.IsNullOrEmpty(TypeNumber))
                invs_xml.txtTypeNo = "";
            else
                invs_xml.txtTypeNo = txt_TypeNo.Text;
            if (String.IsNullOrEmpty(txt_JobRef.Text))
                invs_xml.jobRef = "";
            else
                invs_xml.jobRef = txt_JobRef.Text;
            if (String.IsNullOrEmpty(txt_InvRef.Text))
                invs_xml.invRef = "";
            else
                invs_xml.invRef = txt_InvRef.Text;
            // Saves the number actually used, so non-numeric text comes back as 100.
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
                using (System.IO.FileStream writer = System.IO.File.OpenWrite("INVOICESEARCH.xml"))
                {
                    // OpenWrite does not shorten an existing file, so it is truncated first;
                    // otherwise a shorter document would leave the tail of the old one after it.
                    writer.SetLength(0);
                    xsr.Serialize(writer, invs_xml);
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the footer grid as an empty table of 29 columns. DataTable column names must be
        /// unique, so the names are runs of spaces of growing length (one space for column 0, two
        /// for column 1, and so on), which show as blank headers; FillFooterData later writes
        /// totals into those header texts. Widths follow the main grid's widths.
        /// </summary>
        private void LoadFooterData()
        {
            dgv_InvoiceFooter.DataSource = null;
            DataTable dt = new DataTable();
            string row = " ";
            for (int i = 0; i < 29; i++)
            {
                dt.Columns.Add(row);
                row = row + " ";
            }
            dgv_InvoiceFooter.DataSource = dt;

            this.dgv_InvoiceFooter.Columns[0].Width = 50;
            this.dgv_InvoiceFooter.Columns[1].Width = 50;
            this.dgv_InvoiceFooter.Columns[2].Width = 75;
            this.dgv_InvoiceFooter.Columns[3].Width = 60;
            this.dgv_InvoiceFooter.Columns[4].Width = 75;
            this.dgv_InvoiceFooter.Columns[5].Width = 75;
            this.dgv_InvoiceFooter.Columns[6].Width = 75;
            this.dgv_InvoiceFooter.Columns[7].Width = 75;
            this.dgv_InvoiceFooter.Columns[8].Width = 100;
            this.dgv_InvoiceFooter.Columns[9].Width = 150;
            this.dgv_InvoiceFooter.Columns[10].Width = 150;
            this.dgv_InvoiceFooter.Columns[11].Width = 75;
            this.dgv_InvoiceFooter.Columns[12].Width = 75;
            this.dgv_InvoiceFooter.Columns[13].Width = 75;
            this.dgv_InvoiceFooter.Columns[14].Width = 75;
            this.dgv_InvoiceFooter.Columns[15].Width = 75;
            this.dgv_InvoiceFooter.Columns[16].Width = 75;
            this.dgv_InvoiceFooter.Columns[17].Width = 75;
            this.dgv_InvoiceFooter.Columns[18].Width = 75;
            this.dgv_InvoiceFooter.Columns[19].Width = 75;
            this.dgv_InvoiceFooter.Columns[21].Width = 75;
            this.dgv_InvoiceFooter.Columns[22].Width = 75;
            this.dgv_InvoiceFooter.Columns[23].Width = 125;
            this.dgv_InvoiceFooter.Columns[24].Width = 125;
            this.dgv_InvoiceFooter.Columns[26].Width = 125;
            this.dgv_InvoiceFooter.Columns[28].Width = 125;
        }

        /// <summary>
        /// Adds up the money columns over the grid's rows, counting each InvId once: if invoice 7
        /// is on two rows with Inv amount 100, 100 is added once, from the first row seen. DBNull
        /// and null values add nothing. Totals become footer header texts with three decimals and
        /// thousands separators, e.g. 1234.5 shows as 1,234.500. An exception, such as a missing
        /// column or non-numeric value, leaves the footer texts as they were.
        /// </summary>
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
                List<int> invId = new List<int>();
                for (int i = 0; i < this.dgv_Invoices.Rows.Count; i++)
                {
                    // The DBNull test comes first, so a DBNull InvId is never converted to an int.
                    if (dgv_Invoices["InvId", i].Value != DBNull.Value  &&  !invId.Contains(Convert.ToInt32((dgv_Invoices["InvId", i].Value))))
                    {
                        if (dgv_Invoices["Exp amount", i].Value != DBNull.Value)
                            sum1 = sum1 + Convert.ToDouble(dgv_Invoices["Exp amount", i].Value ?? 0);
                        if (dgv_Invoices["Markup", i].Value != DBNull.Value)
                            sum2 = sum2 + Convert.ToDouble(dgv_Invoices["Markup", i].Value ?? 0);
                        if (dgv_Invoices["Inv amount", i].Value != DBNull.Value)
                            sum3 = sum3 + Convert.ToDouble(dgv_Invoices["Inv amount", i].Value ?? 0);
                        if (dgv_Invoices["Balance", i].Value != DBNull.Value)
                            sum4 = sum4 + Convert.ToDouble(dgv_Invoices["Balance", i].Value ?? 0);
                        if (dgv_Invoices["Paid", i].Value != DBNull.Value)
                            sum5 = sum5 + Convert.ToDouble(dgv_Invoices["Paid", i].Value ?? 0);
                        if (dgv_Invoices["Returned", i].Value != DBNull.Value)
                            sum6 = sum6 + Convert.ToDouble(dgv_Invoices["Returned", i].Value ?? 0);
                        if (dgv_Invoices["Net balance", i].Value != DBNull.Value)
                            sum7 = sum7 + Convert.ToDouble(dgv_Invoices["Net balance", i].Value ?? 0);
                        if (dgv_Invoices["VATAmount", i].Value != DBNull.Value)
                            sum8 = sum8 + Convert.ToDouble(dgv_Invoices["VATAmount", i].Value ?? 0);
                        if (dgv_Invoices["Final Amount", i].Value != DBNull.Value)
                            sum9 = sum9 + Convert.ToDouble(dgv_Invoices["Final Amount", i].Value ?? 0);
                        invId.Add(Convert.ToInt32((dgv_Invoices["InvId", i].Value)));
                    }

                }           
                // Footer positions 14 and 15 take the VAT and final amounts (sum8, sum9), so the
                // later totals sit at 16 through 19.
                dgv_InvoiceFooter.Columns[11].HeaderText = string.Format("{0:#,##0.000}", sum1);
                dgv_InvoiceFooter.Columns[12].HeaderText = string.Format("{0:#,##0.000}", sum2);
                dgv_InvoiceFooter.Columns[13].HeaderText = string.Format("{0:#,##0.000}", sum3);
                dgv_InvoiceFooter.Columns[14].HeaderText = string.Format("{0:#,##0.000}", sum8);
                dgv_InvoiceFooter.Columns[15].HeaderText = string.Format("{0:#,##0.000}", sum9);
                dgv_InvoiceFooter.Columns[16].HeaderText = string.Format("{0:#,##0.000}", sum4);                
                dgv_InvoiceFooter.Columns[17].HeaderText = string.Format("{0:#,##0.000}", sum5);
                dgv_InvoiceFooter.Columns[18].HeaderText = string.Format("{0:#,##0.000}", sum6);
                dgv_InvoiceFooter.Columns[19].HeaderText = string.Format("{0:#,##0.000}", sum7);
            }
            catch
            {

            }            
        }

        /// <summary>
        /// Opens the chosen invoice in the home form's Invoice tab. A header double-click has
        /// RowIndex -1 and uses the first selected row instead; with no selection that throws and
        /// the outer catch ends quietly.
        /// </summary>
        private void dgv_Invoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int currentRow = e.RowIndex;
                DataGridViewRow row = new DataGridViewRow();
                if (currentRow < 0)
                {
                    row = dgv_Invoices.SelectedRows[0];
                }
                else
                {
                    row = dgv_Invoices.Rows[currentRow];
                }
                int invId = Convert.ToInt32(row.Cells["InvId"].Value);
                Inv = new TBL_Invoice();
                
                try
                {                   
                    // Loaded from the service before the tab check, so the call is made even when
                    // no Invoice tab is open, in which case nothing is shown.
                    Inv = srv.SelectInvoice(invId);
                    String Title = "Invoice";
                    // This form sits in a tab page inside the home form's tab control, so two
                    // Parent steps reach the home form; hosted any other way, the cast fails into
                    // the catch below.
                    frm_Home frmhome = (frm_Home)this.Parent.Parent;

                    if (frmhome.tab_MainTabControl.TabPages.ContainsKey(Title))
                    {
                        Type type = frmhome.frmInvoice.GetType();
                        // BindData is found by name and called by reflection with the loaded
                        // invoice; if no such public method exists, GetMethod returns null and
                        // Invoke throws.
                        System.Reflection.MethodInfo methodBindData = type.GetMethod("BindData");
                        methodBindData.Invoke(frmhome.frmInvoice, new object[] { Inv });

                        // Selecting the tab brings the invoice form forward with the newly bound
                        // invoice.
                        TabPage tabPage = frmhome.tab_MainTabControl.TabPages[frmhome.tab_MainTabControl.TabPages.IndexOfKey(Title)];
                        frmhome.tab_MainTabControl.SelectedTab = tabPage;
                    }

                    Cursor.Current = Cursors.Default;
                }
                catch (System.ServiceModel.FaultException<MyFaultException> ex)
                {
                    TextWriterTraceListener listener = DranorixTraceListner.Listener();
                    DranorixTraceListner.WriteError(listener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                    Cursor.Current = Cursors.Default;
                    TextWriterTraceListener listener = DranorixTraceListner.Listener();
                    DranorixTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles Print, On hold or IsTemporary (columns 0 to 2) between 1 and 0 on a content
        /// click and marks the grid as changed for Edit. A header click has RowIndex -1, makes
        /// Rows[-1] throw, and is ignored by the catch.
        /// </summary>
        private void dgv_Invoices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int iRow = e.RowIndex;
                int iColumn = e.ColumnIndex;

                if (iColumn == 0 || iColumn == 1 || iColumn == 2)
                {
                    DataGridViewRow row = dgv_Invoices.Rows[iRow];

                    // Update the cell value
                    if (Convert.ToInt32(row.Cells[iColumn].Value) == 0)
                    {
                        row.Cells[iColumn].Value = 1;
                        this.IsInvoiceUpdated = true;
                    }
                    else
                    {
                        row.Cells[iColumn].Value = 0;
                        this.IsInvoiceUpdated = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter opens the current row's invoice as a double-click would; Handled stops the grid's
        /// own Enter handling. With no current cell the null access is caught and ignored.
        /// </summary>
        private void dgv_Invoices_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    int columnIndex = dgv_Invoices.CurrentCell.ColumnIndex;
                    int rowIndex = dgv_Invoices.CurrentCell.RowIndex;
                    // Event args are built from the current cell so the double-click handler
                    // receives a real row index rather than -1.
                    DataGridViewCellEventArgs ee = new DataGridViewCellEventArgs(columnIndex, rowIndex);
                    dgv_Invoices.Rows[rowIndex].Cells[columnIndex].Selected = true;
                    dgv_Invoices_CellDoubleClick(sender, ee);
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the grid's current view into a new unbound DataGridView for export or preview.
        /// DefaultView.ToTable keeps the user's sort and filter. Only rows with text in column 7
        /// (Job ref) are copied, dates become day/month/year text or stay empty when unparsable,
        /// and only the first 29 columns are copied, so InvId is left out. With no rows from the
        /// last search, an empty grid without columns is returned; any exception returns null,
        /// which both callers check.
        /// </summary>
        private DataGridView CreateNewDGV(string ActionButton)
        {
            DataGridView Invoice_Print = new DataGridView();
            Invoice_Print.AllowUserToAddRows = false;
            try
            {
                if (DGVRowCount > 0)
                {
                    // The casts rely on dgv_Invoices being bound through _source to a DataTable,
                    // as btn_Search_Click sets up.
                    BindingSource _bindingSource = (BindingSource)dgv_Invoices.DataSource;
                    DataTable _dataTblSource = (DataTable)_bindingSource.DataSource;
                    DataTable _dataTblSourceView;
                    _dataTblSourceView = _dataTblSource.DefaultView.ToTable();
                    // Display names in the same order as the bound table's first 29 columns, since
                    // rows are copied by position.
                    String[] strInvoiceView = {"Print", "On hold", "IsTemporary", "Shipment", "Inv date", "Inv ref", "Job date", "Job ref", "Job Location", "Customer", "Invoice to", "Exp amount",
                                       "Markup", "Inv amount", "VAT Amount", "Final Amount", "Balance", "Paid", "Returned", "Net balance", "Number", "Inv type", "Type no", 
                                       "Arrival on", "Delivery on", "Add by", "Add date", "Edit by", "Edit date"};

                    foreach (string s in strInvoiceView)
                    {
                        Invoice_Print.Columns.Add(s, s);
                    }
                    Invoice_Print.AutoGenerateColumns = false;
                    // i counts copied rows, so each height is set on the row just added even when
                    // earlier source rows were skipped.
                    int i = 0;
                    foreach (DataRow row in _dataTblSourceView.Rows)
                    {                        
                        if (!string.IsNullOrWhiteSpace(row[7].ToString()))
                        {
                            string invdate = "";
                            string jobdate = "";
                            string arrivaldate = "";
                            string deliverydate = "";
                            string adddate = "";
                            string editdate = "";
                            // Each date is parsed on its own, so one bad value blanks only that
                            // cell.
                            try { invdate = System.Convert.ToDateTime(row[4]).ToString("dd/MM/yyyy");}
                            catch { }
                            try { jobdate = System.Convert.ToDateTime(row[6]).ToString("dd/MM/yyyy"); }
                            catch { }
                            try { arrivaldate = System.Convert.ToDateTime(row[23]).ToString("dd/MM/yyyy"); }
                            catch { }
                            try { deliverydate = System.Convert.ToDateTime(row[24]).ToString("dd/MM/yyyy"); }
                            catch { }
                            try { adddate = System.Convert.ToDateTime(row[26]).ToString("dd/MM/yyyy HH:mm:ss"); }
                            catch { }
                            try { editdate = System.Convert.ToDateTime(row[28]).ToString("dd/MM/yyyy HH:mm:ss"); }
                            catch { }
                            // Copied by position: row[i] goes to column i, with the six dates
                            // replaced by their formatted text.
                            Invoice_Print.Rows.Add(row[0], row[1], row[2], row[3], invdate, row[5], jobdate, row[7], row[8], row[9], row[10],
                                row[11], row[12], row[13], row[14], row[15], row[16], row[17], row[18], row[19],
                                row[20], row[21], row[22], arrivaldate, deliverydate, row[25], adddate, row[27], editdate);
                            Invoice_Print.Rows[i].Height = 50;
                            i++;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // Only Preview gets a last row of totals, placed under money columns 11 to 19
                    // in the same order as the footer.
                    if (ActionButton == "Preview")
                    {
                        Invoice_Print.Rows.Add("", "", "", "", "", "", "", "", "", "", "", string.Format("{0:#,##0.000}", sum1),
                        string.Format("{0:#,##0.000}", sum2), string.Format("{0:#,##0.000}", sum3), string.Format("{0:#,##0.000}", sum8), string.Format("{0:#,##0.000}", sum9),
                        string.Format("{0:#,##0.000}", sum4), string.Format("{0:#,##0.000}", sum5), string.Format("{0:#,##0.000}", sum6),
                        string.Format("{0:#,##0.000}", sum7), "", "", "", "", "", "", "", "", "");
                    }
                }
                return Invoice_Print;
            }
            catch
            {
                return null;
            }            
        }

        /// <summary>
        /// Hands the copied grid to the export form, which is stored on the home form and shown
        /// modally; a null grid from CreateNewDGV means nothing is shown.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView Invoice_Export = CreateNewDGV("Export");

            if (Invoice_Export != null)
            {
                frm_Home frmhome = (frm_Home)this.Parent.Parent;
                frmhome.frmExpToExcel = new frm_ExportToExcel("Invoice(s) List", Invoice_Export, "", "");
                frmhome.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview copy with its totals row, sets column widths and creates the preview
        /// form at the grid's current row.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            // Open Generic Class of Preview
            Cursor.Current = Cursors.WaitCursor;
            DataGridView Invoice_Print = CreateNewDGV("Preview");

            if (Invoice_Print != null)
            {
                // Widths for the preview copy; columns not listed keep their default width.
                Invoice_Print.Columns[0].Width = 50;
                Invoice_Print.Columns[1].Width = 50;
                Invoice_Print.Columns[2].Width = 75;
                Invoice_Print.Columns[3].Width = 60;
                Invoice_Print.Columns[4].Width = 75;
                Invoice_Print.Columns[5].Width = 75;
                Invoice_Print.Columns[6].Width = 75;
                Invoice_Print.Columns[7].Width = 75;
                Invoice_Print.Columns[8].Width = 150;
                Invoice_Print.Columns[9].Width = 150;
                Invoice_Print.Columns[10].Width = 75;
                Invoice_Print.Columns[11].Width = 75;
                Invoice_Print.Columns[12].Width = 75;
                Invoice_Print.Columns[13].Width = 75;
                Invoice_Print.Columns[14].Width = 75;
                Invoice_Print.Columns[15].Width = 75;
                Invoice_Print.Columns[16].Width = 75;
                Invoice_Print.Columns[20].Width = 75;
                Invoice_Print.Columns[21].Width = 75;
                Invoice_Print.Columns[23].Width = 125;
                Invoice_Print.Columns[25].Width = 125;

                // Without a current cell, CurrentCell is null, the access throws and iSelRow stays
                // 0.
                int iSelRow = 0;
                try
                {
                    iSelRow = this.dgv_Invoices.CurrentCell.RowIndex;
                }
                catch { }
                frm_PrintPreview frm = new frm_PrintPreview(Invoice_Print, "Invoice(s) List", iSelRow, true);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region DataGridView Events and Methods

        /// <summary>
        /// Runs after each rebinding of dgv_Invoices. Widths are set only when the last search
        /// found rows, since with an empty table the indexed columns may not exist; FillFooterData
        /// then refreshes the totals to match the bound rows.
        /// </summary>
        private void dgv_Invoices_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)  //Formating of columns
        {
            if (DGVRowCount > 0)
            {
                dgv_Invoices.Columns[0].Width = 50;
                dgv_Invoices.Columns[1].Width = 50;
                dgv_Invoices.Columns[2].Width = 75;
                dgv_Invoices.Columns[3].Width = 60;
                dgv_Invoices.Columns[4].Width = 75;
                dgv_Invoices.Columns[5].Width = 75;
                dgv_Invoices.Columns[6].Width = 75;
                dgv_Invoices.Columns[7].Width = 75;
                dgv_Invoices.Columns[8].Width = 100;
                dgv_Invoices.Columns[9].Width = 150;
                dgv_Invoices.Columns[10].Width = 150;
                dgv_Invoices.Columns[11].Width = 75;
                dgv_Invoices.Columns[12].Width = 75;
                dgv_Invoices.Columns[13].Width = 75;
                dgv_Invoices.Columns[14].Width = 75;
                dgv_Invoices.Columns[15].Width = 75;
                dgv_Invoices.Columns[16].Width = 75;
                dgv_Invoices.Columns[17].Width = 75;
                dgv_Invoices.Columns[21].Width = 75;
                dgv_Invoices.Columns[22].Width = 75;
                dgv_Invoices.Columns[24].Width = 125;
                dgv_Invoices.Columns[26].Width = 125;
                FillFooterData();
            }
        }

        /// <summary>
        /// Styles each cell as it is drawn: cells turn red when the row's IsTemporary (column 2) or
        /// On hold (column 1) value equals true, black otherwise; a DBNull in both cells does not
        /// equal true, so such rows are black.
        /// </summary>
        private void dgv_Invoices_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {            
            // colour the text
            if (dgv_Invoices.Rows[e.RowIndex].Cells[2].Value.Equals(true) || dgv_Invoices.Rows[e.RowIndex].Cells[1].Value.Equals(true))
                dgv_Invoices.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
            else
                dgv_Invoices.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Black };

            // Right Align decimal fields
            int[] colNoDec = { 4, 6, 11, 12, 13, 14, 15, 16, 17, 21, 22, 24, 26 };
            // Alignment and formats are set on whole columns, so the first formatting call for a
            // column fixes it for every row.
            if (colNoDec.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // format decimal fields to 3dp for columns
            int[] col = { 11, 12, 13, 14, 15, 16, 17, 18, 19 };
            // Three-decimal format for money columns 11 to 19, matching the footer totals; the
            // same format goes on the footer's header style at the same index.
            if (col.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                dgv_InvoiceFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000"; // applied to footer too
            }
                
            // format date without time
            int[] col2 = { 4, 6, 21, 22 };
            // Date without time for columns 4, 6, 21 and 22.
            if (col2.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";                
            }

            // add and edit date
            if (e.ColumnIndex.Equals(24) || e.ColumnIndex.Equals(26))
            {
                // Add and edit dates (columns 24 and 26) keep the time of day.
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        /// <summary>
        /// Each date checkbox enables its pair of pickers; btn_Search_Click reads the checkbox
        /// itself to decide whether the dates are sent.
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

        private void chk_InvAddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_InvAddDate.Checked)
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
        /// Each amount handler clears the other three when its own button becomes checked, keeping
        /// at most one checked for btn_Search_Click; clearing does nothing, so the handlers do not
        /// call each other in a loop.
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

        private void rdb_Minus_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Minus.Checked)
            {
                rdb_Paid.Checked = false;
                rdb_Unpaid.Checked = false;
                rdb_All.Checked = false;
            }
        }

        private void rdb_Unpaid_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Unpaid.Checked)
            {
                rdb_Paid.Checked = false;
                rdb_Minus.Checked = false;
                rdb_All.Checked = false;
            }
        }

        private void rdb_All_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_All.Checked)
            {
                rdb_Paid.Checked = false;
                rdb_Unpaid.Checked = false;
                rdb_Minus.Checked = false;
            }
        }

        /// <summary>
        /// Blank or whitespace-only text becomes 100 when focus leaves; non-numeric text is left
        /// for btn_Search_Click to replace.
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                this.txt_TopN.Text = "100";
            }
        }

        /// <summary>
        /// Copies a main-grid column width to the footer column at the same index and realigns the
        /// footer's scroll offset. The footer has 29 columns, so a width change on column 29 or
        /// later throws and is ignored.
        /// </summary>
        private void dgv_Invoices_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_InvoiceFooter.Columns[e.Column.Index].Width = dgv_Invoices.Columns[e.Column.Index].Width;
                dgv_InvoiceFooter.HorizontalScrollingOffset = dgv_Invoices.HorizontalScrollingOffset;
            }
            catch {}
        }

        /// <summary>
        /// Reverse direction, so resizing a column in either grid resizes the matching column in
        /// the other.
        /// </summary>
        private void dgv_InvoiceFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_Invoices.Columns[e.Column.Index].Width = dgv_InvoiceFooter.Columns[e.Column.Index].Width;
            }
            catch { }
        }

        #endregion

        #region Close Button

        /// <summary>
        /// Brings back the normal cursor over the close button, as the MouseMove handler set in
        /// Load also does.
        /// </summary>
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Frees the shape container, then disposes the hosting tab page and takes it out of the
        /// host's tab control; TabPg and TabCtrl must have been set by the host.
        /// </summary>
        private void frm_InvoiceSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // prevent memory leak when form is closed
            DataHelper.DisposeShapeContainer(this.shapeContainer1);
            TabPg.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        /// <summary>
        /// Disposes the form once it has closed; any exception from disposing is caught and
        /// ignored.
        /// </summary>
        private void frm_InvoiceSearch_FormClosed(object sender, FormClosedEventArgs e)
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
        /// When called with disposing true, releases the designer container, then lets the base
        /// Form release its window and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls

        /// <summary>
        /// Designer container released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grp_JobSearch;
        private System.Windows.Forms.Button btn_ExpToExcl;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.GroupBox grp_InvEditDate;
        private System.Windows.Forms.DateTimePicker dtp_To4;
        private System.Windows.Forms.DateTimePicker dtp_From4;
        private System.Windows.Forms.CheckBox chk_InvEditDate;
        private System.Windows.Forms.GroupBox grp_InvAddDate;
        private System.Windows.Forms.DateTimePicker dtp_To3;
        private System.Windows.Forms.DateTimePicker dtp_From3;
        private System.Windows.Forms.CheckBox chk_InvAddDate;
        private System.Windows.Forms.Label lbl_GetTop2;
        private System.Windows.Forms.TextBox txt_TopN;
        private System.Windows.Forms.Label lbl_GetTop;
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
        private System.Windows.Forms.TextBox txt_JobRef;
        private System.Windows.Forms.Label lbl_InvTo;
        private System.Windows.Forms.Label lbl_StrgLoc;
        private System.Windows.Forms.Label lbl_Cust;
        private System.Windows.Forms.Label lbl_JobRef;
        private System.Windows.Forms.CheckBox chk_InvOnHold;
        private System.Windows.Forms.CheckBox chk_ActiveInv;
        private System.Windows.Forms.GroupBox grp_InvDate;
        private System.Windows.Forms.DateTimePicker dtp_To1;
        private System.Windows.Forms.DateTimePicker dtp_From1;
        private System.Windows.Forms.Label lbl_InvToDate;
        private System.Windows.Forms.Label lbl_InvFromDate;
        private System.Windows.Forms.CheckBox chk_InvDate;
        /// <summary>
        /// Public, unlike the other controls, so code outside this class can reach the results
        /// grid.
        /// </summary>
        public System.Windows.Forms.DataGridView dgv_Invoices;
        private System.Windows.Forms.GroupBox grp_JobDate;
        private System.Windows.Forms.DateTimePicker dtp_To2;
        private System.Windows.Forms.DateTimePicker dtp_From2;
        private System.Windows.Forms.Label lbl_JobToDate;
        private System.Windows.Forms.Label lbl_JobFromDate;
        private System.Windows.Forms.CheckBox chk_JobDate;
        private System.Windows.Forms.Label lbl_InvRef;
        private System.Windows.Forms.ComboBox cmb_InvType;
        private System.Windows.Forms.Label lbl_InvType;
        private System.Windows.Forms.TextBox txt_InvRef;
        private System.Windows.Forms.ComboBox cmb_Cust;
        private System.Windows.Forms.Label lbl_TypeNo;
        private System.Windows.Forms.ComboBox cmb_StrgLoc;
        private System.Windows.Forms.ComboBox cmb_InvTo;
        private System.Windows.Forms.ComboBox cmb_Carrier;
        private System.Windows.Forms.Label lbl_Carrier;
        private System.Windows.Forms.RadioButton rdb_All;
        private System.Windows.Forms.RadioButton rdb_Unpaid;
        private System.Windows.Forms.RadioButton rdb_Minus;
        private System.Windows.Forms.RadioButton rdb_Paid;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        /// <summary>
        /// Filter extender on the results grid; LoadData turns on distinct-value filters through
        /// its filter factory.
        /// </summary>
        private GridViewExtensions.DataGridFilterExtender _extender;
        private System.Windows.Forms.TextBox txt_TypeNo;
        /// <summary>
        /// Totals grid under the results: its column header texts carry the sums, and its widths
        /// and horizontal scroll follow dgv_Invoices.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_InvoiceFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Button btn_Preview;
        private System.Windows.Forms.CheckBox chk_Temporary;
        /// <summary>
        /// Data-bound to shipments, unlike the combo boxes filled with ComboboxItem objects.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Shipment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblJobLocation;
        /// <summary>
        /// Filled by GetJobLocation; its Text, not its Value, is sent and saved.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_JobLocation;

        #endregion
    }
}
