/*
 * Runs an invoice archive search screen hosted in a tab page of the main window. The constructor
 * fills the filter lists, some from fixed arrays and some from the service client, and the Load
 * handler then restores the filters saved by the last search from INVOICESEARCH.xml. Search reads
 * every filter control into fields and sends them to the service as one ordered string list. It
 * then binds the decompressed result table to the grid, rebuilds the totals footer, keeps a
 * snapshot of the rows in tempDt and writes the filters back to the XML file. Toggling the check
 * box cells sets IsInvoiceUpdated, and AddEdit compares the grid with tempDt to send changed rows
 * to the service before searching again. Print, Preview and email work from rows whose Print cell
 * is checked, while export and report preview copy the whole bound table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using TELSATOR.TELSATOR_Service;
using Microsoft.VisualBasic.PowerPacks;
using GridViewExtensions;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_InvoiceArchiveSearch : Form
    {
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private Label lbl_GetTop;
        private GroupBox grp_JobSearch;
        private ComboBox cmb_JobLocation;
        private Label lblJobLocation;
        private ComboBox cmb_Shipment;
        private CheckBox chk_Temporary;
        private Label label1;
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
        private GroupBox grp_InvEditDate;
        private DateTimePicker dtp_To4;
        private DateTimePicker dtp_From4;
        private CheckBox chk_InvEditDate;
        private GroupBox grp_InvAddDate;
        private DateTimePicker dtp_To3;
        private DateTimePicker dtp_From3;
        private CheckBox chk_InvAddDate;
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
        private Panel pnl_RowNo;
        private Label lbl_NumOfRows;
        /// <summary>
        /// Adds per-column filters to the invoice grid; LoadData switches its default factory so
        /// the filters offer the distinct values of each column.
        /// </summary>
        private GridViewExtensions.DataGridFilterExtender _extender;
        /// <summary>
        /// Main result grid bound to _source; its first three columns hold the Print, On hold and
        /// IsTemporary check values that the handlers below toggle and read.
        /// </summary>
        public DataGridView dgv_Invoices;
        /// <summary>
        /// Footer grid whose column header texts carry the money totals; its column widths and
        /// horizontal scroll are kept in step with dgv_Invoices by the width and scroll handlers.
        /// </summary>
        private DataGridView dgv_InvoiceFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Button btn_Preview;
        private Button btn_ExpToExcl;
        private Button btn_Close;
        private Label label3;
        private Button btn_Search;
        /// <summary>
        /// Sits between the grid and the searched DataTable, so Search swaps only its DataSource,
        /// and CreateNewDGV reads the table back through it.
        /// </summary>
        private BindingSource _source;
        /// <summary>
        /// The host's tab control and page, assigned from outside through TabCtrl and TabPg;
        /// Activated selects the page and FormClosing disposes and removes it.
        /// </summary>
        private TabControl tabControl;
        private TabPage tabPage;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Service client created once in LoadData with the user-token behaviour attached, then
        /// shared by the list loaders, the search, the save in Edit and the double-click invoice
        /// lookup.
        /// </summary>
        TELSATOR.TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// Serializer for the saved filter settings, shared by LoadXMLData and GenerateXML;
        /// LoadData creates it, so it must run before either of them.
        /// </summary>
        XmlSerializer xsr;
        /// <summary>
        /// Accounts fetched once in LoadData and reused for both the customer list and the
        /// invoiced-to list, so both lists show the same names and ids.
        /// </summary>
        List<TELSATOR.TELSATOR_Service.Account> acclist;
        /// <summary>
        /// Last invoice fetched by a double-click, handed on to the open Invoice form.
        /// </summary>
        TBL_Invoice Inv;
        /// <summary>
        /// Set by toggling a check box cell in the first three grid columns; Edit sends changes
        /// only while it is true and clears it after every save attempt.
        /// </summary>
        Boolean IsInvoiceUpdated;
        /// <summary>
        /// Date range texts sent with the search; when a range's check box is off, both ends hold
        /// the short-date text of 1 January 1900, the same fixed value LoadData starts them with.
        /// </summary>
        String StartInvDate, EndInvDate, StartJobDate, EndJobDate, StartInvAddDate, EndInvAddDate;
        String StartInvEditDate, EndInvEditDate, JobRef, InvRef, TypeNumber, Amount;
        /// <summary>
        /// Filter ids read from the combo boxes, with 0 sent for any list that has nothing
        /// selected. DisplayLogo holds 1 or 0 from the logo question and is passed to the print
        /// viewer.
        /// </summary>
        Int32 DisplayLogo, InvTypeId, JobTypeId, CustomerId, InvoicedToId, StorageLocId, OriginId, ImExID, ImExTypeID, ImExTypeModeID, CargoTypeId, CarrierId;
        /// <summary>
        /// InvHold is 0, 1 or 2 from the two status check boxes, Temporary is 1 or 0, TopN caps the
        /// rows asked for (100 by default), and DGVRowCount is the row count of the last result,
        /// which gates the buttons, the column sizing and the report building.
        /// </summary>
        Int32 InvHold, Temporary, TopN, DGVRowCount, Shipment;
        /// <summary>
        /// Totals of the nine money columns, rebuilt by FillFooterData and reused for the totals
        /// row of the report preview.
        /// </summary>
        Double sum1, sum2, sum3, sum4, sum5, sum6, sum7, sum8, sum9;
        String JobLocation;
        /// <summary>
        /// Copy of every grid cell taken right after a search; it is the baseline Edit compares the
        /// current grid against to find changed rows.
        /// </summary>
        DataTable tempDt;

        /// <summary>
        /// Identifies this form as the invoice search screen to its host; set in LoadData.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
       
        /// <summary>
        /// Entry type for most filter combo boxes: Text is what the box shows and what typing is
        /// matched against, Value carries the id that Search converts to an integer and sends.
        /// </summary>
        private class ComboboxItem
        {
            private String text;

            public String Text
            {
                get { return text; }
                set { text = value; }
            }

            private object value;

            public object Value
            {
                get { return this.value; }
                set { this.value = value; }
            }

            /// <summary>
            /// The combo box shows this string and FindStringExact matches against it, so each item
            /// appears by its Text rather than by the type name.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Releases the designer-created components, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab page hosting this form; Activated selects it and FormClosing disposes and
        /// removes it, so it must be set before the form is shown.
        /// </summary>
        public System.Windows.Forms.TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Write-only; the tab control holding TabPg, needed by Activated and FormClosing, so it
        /// must be assigned before the form is shown.
        /// </summary>
        public System.Windows.Forms.TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        /// <summary>
        /// LoadData runs here, before the Load event fires, so every combo list already holds its
        /// items when the Load handler restores the saved filters into them.
        /// </summary>
        public frm_InvoiceArchiveSearch()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Brings the hosting tab to the front whenever this form becomes active.
        /// </summary>
        private void frm_InvoiceArchiveSearch_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        /// <summary>
        /// Wires the runtime-only handlers, disables export and preview until a search returns
        /// rows, and then restores the saved filters.
        /// </summary>
        private void frm_InvoiceArchiveSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            ToolTip tlpSearch = new ToolTip();
            tlpSearch.SetToolTip(this.btn_Search, "Search as of Now");
            // Keeps the totals footer lined up under the grid while the user scrolls sideways.
            this.dgv_Invoices.Scroll += new ScrollEventHandler((s, ev) => this.dgv_InvoiceFooter.HorizontalScrollingOffset = dgv_Invoices.HorizontalScrollingOffset);
            // Resets the cursor to the default arrow while the mouse is over the close button's
            // area.
            this.MouseMove += new MouseEventHandler((s, a) => { if (btn_Close.Bounds.Contains(a.Location)) this.Cursor = Cursors.Default; });
            // Typing upper-cases the text, puts the caret back where it was, and selects the item
            // whose text matches exactly. With no exact match FindStringExact gives -1, the
            // selection is cleared, and Search then sends 0 for that list, so a half-typed name
            // filters on nothing.
            this.cmb_InvType.TextChanged += new EventHandler((s, ev) => { int SS = cmb_InvType.SelectionStart; cmb_InvType.Text = cmb_InvType.Text.ToUpper(); cmb_InvType.SelectionStart = SS; cmb_InvType.SelectedIndex = cmb_InvType.FindStringExact(cmb_InvType.Text); });
            // The same upper-case and exact-match handling is repeated for the customer,
            // invoiced-to, storage location, carrier and arrival country lists.
            this.cmb_Cust.TextChanged += new EventHandler((s, ev) => { int SS = cmb_Cust.SelectionStart; cmb_Cust.Text = cmb_Cust.Text.ToUpper(); cmb_Cust.SelectionStart = SS; cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text); });
            this.cmb_InvTo.TextChanged += new EventHandler((s, ev) => { int SS = cmb_InvTo.SelectionStart; cmb_InvTo.Text = cmb_InvTo.Text.ToUpper(); cmb_InvTo.SelectionStart = SS; cmb_InvTo.SelectedIndex = cmb_InvTo.FindStringExact(cmb_InvTo.Text); });
            this.cmb_StrgLoc.TextChanged += new EventHandler((s, ev) => { int SS = cmb_StrgLoc.SelectionStart; cmb_StrgLoc.Text = cmb_StrgLoc.Text.ToUpper(); cmb_StrgLoc.SelectionStart = SS; cmb_StrgLoc.SelectedIndex = cmb_StrgLoc.FindStringExact(cmb_StrgLoc.Text); });
            this.cmb_Carrier.TextChanged += new EventHandler((s, ev) => { int SS = cmb_Carrier.SelectionStart; cmb_Carrier.Text = cmb_Carrier.Text.ToUpper(); cmb_Carrier.SelectionStart = SS; cmb_Carrier.SelectedIndex = cmb_Carrier.FindStringExact(cmb_Carrier.Text); });
            this.cmb_ArvFrom.TextChanged += new EventHandler((s, ev) => { int SS = cmb_ArvFrom.SelectionStart; cmb_ArvFrom.Text = cmb_ArvFrom.Text.ToUpper(); cmb_ArvFrom.SelectionStart = SS; cmb_ArvFrom.SelectedIndex = cmb_ArvFrom.FindStringExact(cmb_ArvFrom.Text); });
            // Export and preview stay off until Search finds at least one row.
            this.btn_ExpToExcl.Enabled = false;
            this.btn_Preview.Enabled = false;
            // Restores the filters saved by the previous search; it depends on LoadData having
            // filled the list items and created the serializer.
            LoadXMLData();
            this.txt_InvRef.Focus();
        }

        /*--------------------------------------------------------------------------------------------------------
         *---------------------------------------  START user-defined functions --------------------------------
         *--------------------------------------------------------------------------------------------------------
         */
        public void AddEdit()
        {
            // Entry point for the host's save action; all the work is done in Edit.
            Edit();
        }

        /// <summary>
        /// Collects the ids of rows whose Print cell is checked, asks whether to print the logo,
        /// and opens the print viewer in preview mode; with no checked row it only shows a message.
        /// </summary>
        public void Preview()
        {
            Cursor.Current = Cursors.WaitCursor;
            List<Int32> invids = new List<Int32>();

            foreach (DataGridViewRow row in dgv_Invoices.Rows)
            {
                // Rows whose InvId is DBNull are skipped. An invoice can appear on more than one
                // row, so duplicates are dropped after the loop.
                if (row.Cells["InvId"].Value != System.DBNull.Value && Convert.ToBoolean(row.Cells["Print"].Value) == true)
                {
                    invids.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                }
            }
            // For checked rows with ids 7, 7 and 9 the list becomes 7 and 9.
            invids = invids.Distinct().ToList();
            Cursor.Current = Cursors.Default;

            if (invids.Count() > 0)
            {
                // Yes sets DisplayLogo to 1 and No sets it to 0; the value is passed to the
                // viewer.
                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }
                Cursor.Current = Cursors.WaitCursor;
                frm_InvoicePrintViewer frmPrint = new frm_InvoicePrintViewer("Preview", "", false, null, null, null, invids, DisplayLogo);
                frmPrint.Show();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No record is selected to Preview.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Uses the same row selection and logo question as Preview, then shows a print dialog and
        /// passes its printer, copies, page range and collate settings to the viewer in Print mode.
        /// </summary>
        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;
            List<Int32> invids = new List<Int32>();

            foreach (DataGridViewRow row in dgv_Invoices.Rows)
            {
                if (row.Cells["InvId"].Value != System.DBNull.Value && Convert.ToBoolean(row.Cells["Print"].Value) == true)
                {
                    invids.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                }
            }
            invids = invids.Distinct().ToList();
            Cursor.Current = Cursors.Default;

            if (invids.Count() > 0)
            {
                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Page-range and current-page options are offered so FromPage and ToPage can carry
                // the user's range.
                PrintDialog dialog = new PrintDialog();
                dialog.AllowSomePages = true;
                dialog.AllowCurrentPage = true;
                // Cancelling the dialog skips the viewer; the dialog is disposed either way.
                if (dialog.ShowDialog().Equals(DialogResult.OK))
                {
                    Int32 printcopies = dialog.PrinterSettings.Copies;
                    Int32 frompage = dialog.PrinterSettings.FromPage;
                    Int32 topage = dialog.PrinterSettings.ToPage;
                    Boolean collate = dialog.PrinterSettings.Collate;
                    String printerName = dialog.PrinterSettings.PrinterName;

                    frm_InvoicePrintViewer frmPrint = new frm_InvoicePrintViewer("Print", printerName, collate, printcopies, frompage, topage, invids, DisplayLogo);
                }
                dialog.Dispose();
            }
            else
            {
                MessageBox.Show("No record is selected to Print.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Emails the checked invoices grouped by their Invoice to name, creating one viewer in
        /// Email mode per distinct name with that name's invoice ids.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<Int32> invids = new List<Int32>();
                List<String> custnames = new List<String>();
                List<Int32> arrlistins;

                foreach (DataGridViewRow row in dgv_Invoices.Rows)
                {
                    if (row.Cells["InvId"].Value != System.DBNull.Value && Convert.ToBoolean(row.Cells["Print"].Value) == true)
                    {
                        invids.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                        // The Invoice to text is added in the same step as the id, so the two
                        // lists stay paired by position.
                        custnames.Add(Convert.ToString(row.Cells["Invoice to"].Value));
                    }
                }
                Cursor.Current = Cursors.Default;

                if (invids.Count() >= 1)
                {
                    // Only Yes continues; No and Cancel both leave without emailing.
                    if (MessageBox.Show("Do you want to email this invoice?", "Invoice", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                    {
                        // Every running process named OUTLOOK is ended before the logo question
                        // and the email viewers.
                        foreach (Process process in Process.GetProcessesByName("OUTLOOK"))
                        {
                            process.Kill();
                        }
                        if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                        {
                            DisplayLogo = 1;
                        }
                        else
                        {
                            DisplayLogo = 0;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        Int32[] custidarray = invids.ToArray();
                        String[] custnamearray = custnames.ToArray();
                        // count is the number of distinct Invoice to names, which is the number of
                        // viewers created below.
                        Int32 count = custnames.Distinct().Count();
                        List<InvoiceDetails> invoicedetails = new List<InvoiceDetails>();

                        // Pairs each id with its name by index; both arrays came from the same
                        // loop, so they have equal length.
                        for (Int32 i = 0; i < custnames.Count; i++)
                        {
                            InvoiceDetails inv = new InvoiceDetails();
                            inv.CustomerName = custnamearray[i];
                            inv.InvoiceId = custidarray[i];
                            invoicedetails.Add(inv);
                        }
                        var CustomerNameDis = custnames.Distinct().ToArray();
                        // For checked rows (5, A), (6, B), (5, A) and (8, A) this creates one
                        // viewer for A with ids 5 and 8, then one for B with id 6.
                        for (Int32 i = 0; i < count; i++)
                        {
                            var ls = invoicedetails.Where(x => x.CustomerName == CustomerNameDis[i]);
                            arrlistins = ls.Select(x => x.InvoiceId).ToList();
                            arrlistins = arrlistins.Distinct().ToList();

                            frm_InvoicePrintViewer frmPrint = new frm_InvoicePrintViewer("Email", "", false, null, null, null, arrlistins, DisplayLogo);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No record is selected to Email.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch
            {
                // Any failure in collecting, grouping or creating viewers shows the generic error
                // message.
                DataHelper.ShowErrorMessage();
            }
        }
/*--------------------------------------------------------------------------------------------------------
 *---------------------------------------  END user-defined functions ---------------------------------
 *--------------------------------------------------------------------------------------------------------
 */


        private void LoadXMLData()
        {
            // Reads the filter set written by GenerateXML and puts each value back into its
            // control. Any exception, including a missing file on the first run, ends the restore
            // at that point and leaves the remaining controls as LoadData set them.
            try
            {
                using (FileStream fs = File.OpenRead("INVOICESEARCH.xml"))
                {
                    TELSATOR.Exceptions.InvoiceSearch invs_xml = xsr.Deserialize(fs) as TELSATOR.Exceptions.InvoiceSearch;
                    if (invs_xml != null)
                    {
                        // Items are matched by converting their Value to an integer; an id with no
                        // matching item leaves that list as it was.
                        var instype = cmb_InvType.Items.Cast<ComboboxItem>()
                                     .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbInvTypeID)
                                     .FirstOrDefault();
                        if (instype != null)
                        {
                            this.cmb_InvType.SelectedItem = instype;
                        }
                        this.cmb_JobType.SelectedValue = invs_xml.cmbJobTypeID;

                        var cust = this.cmb_Cust.Items.Cast<ComboboxItem>()
                                   .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCustomer)
                                   .FirstOrDefault();
                        if (cust != null)
                        {
                            this.cmb_Cust.SelectedItem = cust;
                        }

                        var invto = this.cmb_InvTo.Items.Cast<ComboboxItem>()
                                   .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbInvoicedTo)
                                   .FirstOrDefault();
                        if (invto != null)
                        {
                            this.cmb_InvTo.SelectedItem = invto;
                        }

                        var stgloc = this.cmb_StrgLoc.Items.Cast<ComboboxItem>()
                                   .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbStorageLocID)
                                   .FirstOrDefault();
                        if (stgloc != null)
                        {
                            this.cmb_StrgLoc.SelectedItem = stgloc;
                        }

                        var imptype = cmb_Type.Items.Cast<ComboboxItem>()
                                     .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeID)
                                     .FirstOrDefault();
                        if (imptype != null)
                        {
                            this.cmb_Type.SelectedItem = imptype;
                        }

                        var imp_exp = cmb_ImpExp.Items.Cast<ComboboxItem>()
                                     .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExID)
                                     .FirstOrDefault();
                        if (imp_exp != null)
                        {
                            this.cmb_ImpExp.SelectedItem = imp_exp;
                        }

                        var crgTyp = cmb_CargoType.Items.Cast<ComboboxItem>()
                                     .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCargoType)
                                     .FirstOrDefault();
                        if (crgTyp != null)
                        {
                            this.cmb_CargoType.SelectedItem = crgTyp;
                        }

                        var carrier = cmb_Carrier.Items.Cast<ComboboxItem>()
                                     .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCarrierID)
                                     .FirstOrDefault();
                        if (carrier != null)
                        {
                            this.cmb_Carrier.SelectedItem = carrier;
                        }

                        var arrivalFrm = cmb_ArvFrom.Items.Cast<ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbCountryID)
                                        .FirstOrDefault();
                        if (arrivalFrm != null)
                        {
                            this.cmb_ArvFrom.SelectedItem = arrivalFrm;
                        }
                        this.cmb_Mode.SelectedValue = invs_xml.cmbImExTypeModeID;
                        
                        var mode = cmb_Mode.Items.Cast<ComboboxItem>()
                                     .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbImExTypeModeID)
                                     .FirstOrDefault();
                        if (mode != null)
                        {
                            this.cmb_Mode.SelectedItem = mode;
                        }

                        // Job type is matched by item value in the same way as the other lists.
                        var jobTyp = cmb_JobType.Items.Cast<ComboboxItem>()
                                     .Where(x => Convert.ToInt32(x.Value) == invs_xml.cmbJobTypeID)
                                     .FirstOrDefault();
                        if (jobTyp != null)
                        {
                            this.cmb_JobType.SelectedItem = jobTyp;
                        }

                        // The flags were written as the text true or false, so any other text
                        // clears the box.
                        if (invs_xml.chkInvoiceActive == "true")
                        {
                            this.chk_ActiveInv.Checked = true;
                        }
                        else
                        {
                            this.chk_ActiveInv.Checked = false;
                        }

                        if (invs_xml.chkInvoiceInactive == "true")
                        {
                            this.chk_InvOnHold.Checked = true;
                        }
                        else
                        {
                            this.chk_InvOnHold.Checked = false;
                        }

                        // Amount is compared case-insensitively with the four choices; other text
                        // leaves the All button that LoadData checked.
                        String amt = invs_xml.amount;

                        if(amt.ToLower() == "all")
                        {
                            this.rdb_All.Checked = true;
                        }
                        else if (amt.ToLower() == "minus")
                        {
                            this.rdb_Minus.Checked = true;
                        }
                        else if (amt.ToLower() == "unpaid")
                        {
                            this.rdb_Unpaid.Checked = true;
                        }
                        else if (amt.ToLower() == "paid")
                        {
                            this.rdb_Paid.Checked = true;
                        }

                        // Text fields are copied back as saved, so an empty saved Top N leaves the
                        // box empty until txt_TopN_Leave or Search supplies 100.
                        this.txt_TypeNo.Text = invs_xml.txtTypeNo;
                        this.txt_TopN.Text = invs_xml.topN;
                        this.txt_InvRef.Text = invs_xml.invRef;
                        this.txt_JobRef.Text = invs_xml.jobRef;

                        // An empty date text keeps the picker's current value; any other text is
                        // parsed with Convert.ToDateTime in the current culture, the text having
                        // been written with ToShortDateString.
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvSDate))
                        {
                            dtp_From1.Value = Convert.ToDateTime(invs_xml.dtpInvSDate);
                        }
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvEDate))
                        {
                            dtp_To1.Value = Convert.ToDateTime(invs_xml.dtpInvEDate);
                        }
                        // The pickers are filled before their check box, and the check box's
                        // CheckedChanged handler then enables or disables them.
                        if (invs_xml.chkDate == "true")
                        {
                            this.chk_InvDate.Checked = true;
                        }
                        else
                            this.chk_InvDate.Checked = false;

                        if (!string.IsNullOrEmpty(invs_xml.dtpJSDate))
                        {
                            dtp_From2.Value = Convert.ToDateTime(invs_xml.dtpJSDate);
                        }
                        if (!string.IsNullOrEmpty(invs_xml.dtpJEDate))
                        {
                            dtp_To2.Value = Convert.ToDateTime(invs_xml.dtpJEDate);
                        }
                        if (invs_xml.chkJDate == "true")
                        {
                            this.chk_JobDate.Checked = true;
                        }
                        else
                            this.chk_JobDate.Checked = false;

                        if (!string.IsNullOrEmpty(invs_xml.dtpInvASDate))
                        {
                            dtp_From3.Value = Convert.ToDateTime(invs_xml.dtpInvASDate);
                        }
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvAEDate))
                        {
                            dtp_To3.Value = Convert.ToDateTime(invs_xml.dtpInvAEDate);
                        }
                        if (invs_xml.chkInvADate == "true")
                        {
                            this.chk_InvAddDate.Checked = true;
                        }
                        else
                            this.chk_InvAddDate.Checked = false;

                        if (!string.IsNullOrEmpty(invs_xml.dtpInvESDate))
                        {
                            dtp_From4.Value = Convert.ToDateTime(invs_xml.dtpInvESDate);
                        }
                        if (!string.IsNullOrEmpty(invs_xml.dtpInvEEDate))
                        {
                            dtp_To4.Value = Convert.ToDateTime(invs_xml.dtpInvEEDate);
                        }
                        if (invs_xml.chkInvEDate == "true")
                        {
                            this.chk_InvEditDate.Checked = true;
                        }
                        else
                            this.chk_InvEditDate.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the state the other handlers rely on: serializer, binding source, filter defaults
        /// and the empty footer. The fixed lists are filled first, then the service client is
        /// created and the service-backed lists are filled inside one try block.
        /// </summary>
        private void LoadData()
        {
            frmType = FormTypes.FormType.INVOICE_SEARCH;
            xsr = new XmlSerializer(typeof(TELSATOR.Exceptions.InvoiceSearch));
            _source = new BindingSource();
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
            // Binding the grid to _source once lets each search replace only the table behind it.
            dgv_Invoices.DataSource = _source;

            // Each range starts at the 1900 value that Search also sends whenever the matching
            // date check box is cleared.
            StartInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            // Defaults match a cleared form: all amounts, hold value 2, every id 0, empty
            // references and a top of 100 rows.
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
            sum1 = 0; sum2 = 0; sum3 = 0; sum4 = 0; sum5 = 0; sum6 = 0; sum7 = 0;
            this.txt_InvRef.Focus();
            // Builds the empty 29-column footer so its widths exist before the first search.
            LoadFooterData();
            // These four lists come from fixed arrays and are filled even when the service cannot
            // be reached.
            LoadJobTypes();
            LoadImpExps();
            LoadTypes();
            LoadModes();
            try
            {
                // The service lists are filled only after the client is created and the accounts
                // are fetched; a failure at any step skips every list after it.
                srv = new TELSATOR.TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());

                acclist = new List<TELSATOR.TELSATOR_Service.Account>();
                // The fetched accounts feed both the customer and the invoiced-to lists.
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
            catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> fe)
            {
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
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
                // Any other exception is written to the trace listener and shows the generic error
                // message.
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Builds three items with texts blank, DOMESTIC and INTERNATIONAL and values 1 to 3; on
        /// the first pass i is 1, giving text arrlist[0], the blank, with value 1. Search sends the
        /// item text, not the value.
        /// </summary>
        private void GetJobLocation()
        {
            string[] arrlist = { "", "DOMESTIC", "INTERNATIONAL" };
            cmb_JobLocation.Items.Clear();
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = arrlist[i - 1];
                cia.Value = i;
                cmb_JobLocation.Items.Add(cia);
            }
            this.cmb_JobLocation.SelectedIndex = -1;
        }

        /// <summary>
        /// Job types use their index as value: blank 0, AIR 1, LAND 2, SEA 3, so picking the blank
        /// item sends the same 0 as picking nothing.
        /// </summary>
        private void LoadJobTypes()
        {
            String[] arrlist = { "", "AIR", "LAND", "SEA" };
            this.cmb_JobType.Items.Clear();
            for (Int32 i = 0; i < 4; i++)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = arrlist[i];
                cia.Value = i;
                this.cmb_JobType.Items.Add(cia);
            }
            this.cmb_JobType.SelectedIndex = -1;
        }

        /// <summary>
        /// Import and export use their index as value, with the blank item at 0 as for job types.
        /// </summary>
        private void LoadImpExps()
        {
            String[] arrlist = { "", "IMPORT", "EXPORT" };
            this.cmb_ImpExp.Items.Clear();
            for (Int32 i = 0; i < 3; i++)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = arrlist[i];
                cia.Value = i;
                this.cmb_ImpExp.Items.Add(cia);
            }
            this.cmb_ImpExp.SelectedIndex = -1;
        }

        /// <summary>
        /// Unlike the other lists, shipments are bound as a data source with Shipment shown and Id
        /// as value, which is why Search reads SelectedValue here instead of casting to
        /// ComboboxItem.
        /// </summary>
        private void LoadShipment()
        {
            List<TBL_Shipment> shpinfo = srv.GetShipment();
            this.cmb_Shipment.Text = "";
            this.cmb_Shipment.DataSource = shpinfo;
            this.cmb_Shipment.DisplayMember = "Shipment";
            this.cmb_Shipment.ValueMember = "Id";
            this.cmb_Shipment.SelectedIndex = -1;
        }

        /// <summary>
        /// Cargo types come from the service, each shown by its description with its id as value.
        /// </summary>
        private void LoadCargoTypes()
        {
            List<TBL_CargoType> crgInfo = srv.GetCargoType();
            this.cmb_CargoType.Items.Clear();
            foreach (TBL_CargoType c in crgInfo)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = c.CargoTypeDesc;
                cia.Value = c.CargoTypeID;
                this.cmb_CargoType.Items.Add(cia);
            }
            this.cmb_CargoType.SelectedIndex = -1;
        }

        /// <summary>
        /// Local and transit use their index as value, with the blank item at 0.
        /// </summary>
        private void LoadTypes()
        {
            String[] arrlist = { "", "LOCAL", "TRANSIT" };
            this.cmb_Type.Items.Clear();
            for (Int32 i = 0; i < 3; i++)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = arrlist[i];
                cia.Value = i;
                this.cmb_Type.Items.Add(cia);
            }
            this.cmb_Type.SelectedIndex = -1;
        }

        /// <summary>
        /// Modes use their index as value: blank 0, then 1 to 3 for the three modes.
        /// </summary>
        private void LoadModes()
        {
            String[] arrlist = { "", "Air", "Road", "Sea" };
            this.cmb_Mode.Items.Clear();
            for (Int32 i = 0; i < 4; i++)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = arrlist[i];
                cia.Value = i;
                this.cmb_Mode.Items.Add(cia);
            }
            this.cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// Customers are built from the shared account list, shown by name with the account's info
        /// id as value.
        /// </summary>
        private void LoadCustomers()
        {
            this.cmb_Cust.Items.Clear();
            foreach (Account acc in acclist)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = acc.CustomerName;
                cia.Value = acc.GenInfoId;
                this.cmb_Cust.Items.Add(cia);
            }
            this.cmb_Cust.SelectedIndex = -1;
        }

        /// <summary>
        /// Same items as the customer list, filled from the same account list, for the invoiced-to
        /// filter.
        /// </summary>
        private void LoadInvoicedToList()
        {
            this.cmb_InvTo.Items.Clear();
            foreach (Account acc in acclist)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = acc.CustomerName;
                cia.Value = acc.GenInfoId;
                this.cmb_InvTo.Items.Add(cia);
            }
            this.cmb_InvTo.SelectedIndex = -1;
        }

        /// <summary>
        /// Carriers with id 0 are left out; 0 is also the id Search sends when no carrier is
        /// chosen.
        /// </summary>
        private void LaodCarriers()
        {
            List<TBL_Carrier> carrController = srv.GetCarriers().Where(x => x.CarrierID != 0).ToList();
            this.cmb_Carrier.Items.Clear();
            foreach (TBL_Carrier c in carrController)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = c.CarrierDesc;
                cia.Value = c.CarrierID;
                this.cmb_Carrier.Items.Add(cia);
            }
            this.cmb_Carrier.SelectedIndex = -1;
        }

        /// <summary>
        /// Invoice types come from GetCustomDecl, each shown by its description with its type id as
        /// value.
        /// </summary>
        private void LoadInvoiceTypes()
        {
            List<TBL_InvType> invTyps = srv.GetCustomDecl();
            this.cmb_InvType.Items.Clear();
            foreach (TBL_InvType i in invTyps)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = i.InvTypeDesc;
                cia.Value = i.InvTypeID;
                this.cmb_InvType.Items.Add(cia);
            }
            this.cmb_InvType.SelectedIndex = -1;
        }

        /// <summary>
        /// Only storage locations not flagged inactive are listed.
        /// </summary>
        private void LoadStorageLocations()
        {
            List<TBL_StorageLocation> storageLocations = srv.GetStorageLoc().Where(x => x.inactive == false).ToList();
            this.cmb_StrgLoc.Items.Clear();
            foreach (TBL_StorageLocation s in storageLocations)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = s.StorageLocDesc;
                cia.Value = s.StorageLocID;
                this.cmb_StrgLoc.Items.Add(cia);
            }
            this.cmb_StrgLoc.SelectedIndex = -1;
        }

        /// <summary>
        /// Only countries not flagged inactive are listed, and unlike the other lists the first
        /// country is selected at start, so Search sends its id as the origin unless another
        /// selection replaces it.
        /// </summary>
        private void LoadCountries()
        {
            List<Country> countries = srv.GetAllCountries().Where(x => x.Inactive == false).ToList();
            this.cmb_ArvFrom.Items.Clear();
            foreach (Country c in countries)
            {
                ComboboxItem cia = new ComboboxItem();
                cia.Text = c.CountryName;
                cia.Value = c.CountryID;
                this.cmb_ArvFrom.Items.Add(cia);
            }
            this.cmb_ArvFrom.SelectedIndex = 0;
        }

        /// <summary>
        /// Splits the loaded rows into temporary and non-temporary invoice ids, copies the grid,
        /// and finds the rows whose column 1 changed since the last search. When IsInvoiceUpdated
        /// is set and there is something to send, the three id lists go to the service and the
        /// search runs again to reload the grid and the baseline.
        /// </summary>
        private void Edit()
        {
            try
            {
                List<Int32> invidsarray = new List<Int32>();
                List<Int32> temporaryinvidsarray = new List<Int32>();
                List<Int32> markasinvoiceidsarray = new List<int>();
                foreach (DataGridViewRow row in dgv_Invoices.Rows)
                {
                    // Collection stops at the first row whose id is DBNull, so any rows after it
                    // are not put in either list.
                    if (row.Cells["InvId"].Value != System.DBNull.Value)
                    {
                        // Rows with IsTemporary checked go to the temporary list; every other row
                        // goes to the mark-as-invoice list.
                        if (Convert.ToBoolean(row.Cells["IsTemporary"].Value))
                        {
                            temporaryinvidsarray.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                        }
                        else
                        {
                            markasinvoiceidsarray.Add(Convert.ToInt32(row.Cells["InvId"].Value));
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                temporaryinvidsarray = temporaryinvidsarray.Distinct().ToList();

                // Copies the current grid cells into a plain table with the grid's column names,
                // built the same way as tempDt, so column positions line up for the comparison
                // below.
                DataTable saveDt = new DataTable();
                foreach (DataGridViewColumn col in dgv_Invoices.Columns)
                {
                    saveDt.Columns.Add(col.Name);
                }
                foreach (DataGridViewRow row in dgv_Invoices.Rows)
                {
                    DataRow dRow = saveDt.NewRow();
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        dRow[cell.ColumnIndex] = cell.Value;
                    }
                    saveDt.Rows.Add(dRow);
                }

                for (Int32 i = 0; i < saveDt.Rows.Count; i++)
                {
                    // Rows with a DBNull id are skipped.
                    if (saveDt.Rows[i][29] != System.DBNull.Value)
                    {
                        // Column 1 of the current grid is compared with the same cell in tempDt,
                        // the copy taken straight after the last search. Only rows whose column 1
                        // value changed since then are sent as changed. Rows are matched by
                        // invoice id, so sorting or filtering the grid does not change the match.
                        if (saveDt.Rows[i][1].ToString() != tempDt.Rows.Cast<DataRow>().First(r => r[29].Equals(saveDt.Rows[i][29]))[1].ToString())
                        {
                            invidsarray.Add(Convert.ToInt32(saveDt.Rows[i][29]));
                        }
                    }
                }
                // A row can repeat an invoice id, so duplicates are dropped before sending.
                invidsarray = invidsarray.Distinct().ToList();
                // Nothing is sent unless a check box was toggled and at least one changed or
                // temporary id exists; the mark-as-invoice list alone does not trigger a save.
                if (IsInvoiceUpdated && (invidsarray.Count() > 0 || temporaryinvidsarray.Count() > 0))
                {
                    // The service reports success as a single boolean, shown to the user as
                    // updated or not updated.
                    Boolean success = srv.SaveInvoicesOnHoldStatus(invidsarray, temporaryinvidsarray, markasinvoiceidsarray);
                    if (success)
                    {
                        MessageBox.Show("RECORD(S) UPDATED!", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("RECORD(S) NOT UPDATED!", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    // The flag is cleared and Search is clicked whether the save succeeded or not,
                    // so the grid and the tempDt baseline are rebuilt from a fresh search.
                    IsInvoiceUpdated = false;
                    btn_Search.PerformClick();
                }
                else
                {
                    MessageBox.Show("No record is pending to be updated.", "Invoice Search", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

            catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> fe)
            {
                // Service faults are logged; access denied gets its own message, any other fault
                // logs an internal error.
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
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
                // Other exceptions here are logged as internal errors rather than showing the
                // generic message.
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Reads every filter control into the shared fields, calls the service with them as an
        /// ordered list, binds the result, refreshes the footer and the tempDt baseline, enables or
        /// disables the buttons and saves the filters for the next load.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            InvRef = this.txt_InvRef.Text;
            JobRef = this.txt_JobRef.Text;
            TypeNumber = this.txt_TypeNo.Text;

            // Job location is sent as the item text, so the blank item and no selection both send
            // an empty string.
            if (this.cmb_JobLocation.SelectedItem != null)
            {
                JobLocation = (this.cmb_JobLocation.SelectedItem as ComboboxItem).Text;
            }
            else
            {
                JobLocation = "";
            }
            
            if (this.cmb_InvType.SelectedItem != null)
            {
                // Each list with a selection sends its item's value as an integer; an empty list
                // sends 0.
                InvTypeId = Convert.ToInt32((this.cmb_InvType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                InvTypeId = 0;
            }

            if (this.cmb_JobType.SelectedItem != null)
            {
                JobTypeId = Convert.ToInt32((this.cmb_JobType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                JobTypeId = 0;
            }

            if (this.cmb_Cust.SelectedItem != null)
            {
                CustomerId = Convert.ToInt32((this.cmb_Cust.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CustomerId = 0;
            }

            if (this.cmb_InvTo.SelectedItem != null)
            {
                InvoicedToId = Convert.ToInt32((this.cmb_InvTo.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                InvoicedToId = 0;
            }

            if (this.cmb_StrgLoc.SelectedItem != null)
            {
                StorageLocId = Convert.ToInt32((this.cmb_StrgLoc.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                StorageLocId = 0;
            }
            
            if (this.cmb_ImpExp.SelectedItem != null)
            {
                ImExID = Convert.ToInt32((this.cmb_ImpExp.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExID = 0;
            }

            if (this.cmb_CargoType.SelectedItem != null)
            {
                CargoTypeId = Convert.ToInt32((this.cmb_CargoType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CargoTypeId = 0;
            }

            if (this.cmb_Carrier.SelectedItem != null)
            {
                CarrierId = Convert.ToInt32((this.cmb_Carrier.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CarrierId = 0;
            }

            if (this.cmb_Type.SelectedItem != null)
            {
                ImExTypeID = Convert.ToInt32((this.cmb_Type.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeID = 0;
            }

            if (this.cmb_Shipment.SelectedItem != null)
            {
                // Shipment is read from SelectedValue, the Id of the bound shipment row.
                Shipment = Convert.ToInt16(this.cmb_Shipment.SelectedValue);
            }
            else
            {
                Shipment = 0;
            }

            if (this.cmb_ArvFrom.SelectedItem != null)
            {
                OriginId = Convert.ToInt32((this.cmb_ArvFrom.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                OriginId = 0;
            }

            if (this.cmb_Mode.SelectedItem != null)
            {
                ImExTypeModeID = Convert.ToInt32((this.cmb_Mode.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeModeID = 0;
            }
            
            // Only active gives 0, only on hold gives 1, and both or neither give 2, the value
            // LoadData starts with.
            if (this.chk_InvOnHold.Checked == false && this.chk_ActiveInv.Checked == true)
            {
                InvHold = 0;
            }
            else if(this.chk_ActiveInv.Checked == false && this.chk_InvOnHold.Checked == true)
            {
                InvHold = 1;
            }
            else
            {
                InvHold = 2;
            }

            // The temporary box maps to 1 when checked and 0 when not.
            if (this.chk_Temporary.Checked)
            {
                Temporary = 1;
            }
            else
            {
                Temporary = 0;
            }

            // The four buttons are checked in turn and the last checked one wins; the
            // CheckedChanged handlers keep just one of them set.
            if (this.rdb_All.Checked)
            {
                Amount = "ALL";
            }
            if (this.rdb_Paid.Checked)
            {
                Amount = "PAID";
            }
            if (this.rdb_Unpaid.Checked)
            {
                Amount = "UNPAID";
            }
            if (this.rdb_Minus.Checked)
            {
                Amount = "MINUS";
            }

            // A checked date box sends both picker dates as short-date text in the current
            // culture; a cleared one sends the 1900 value for both ends.
            if (this.chk_InvDate.Checked)
            {
                StartInvDate = this.dtp_From1.Value.ToShortDateString();
                EndInvDate = this.dtp_To1.Value.ToShortDateString();
            }
            else
            {
                StartInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndInvDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (this.chk_JobDate.Checked)
            {
                StartJobDate = this.dtp_From2.Value.ToShortDateString();
                EndJobDate = this.dtp_To2.Value.ToShortDateString();
            }
            else
            {
                StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (this.chk_InvAddDate.Checked)
            {
                StartInvAddDate = this.dtp_From3.Value.ToShortDateString();
                EndInvAddDate = this.dtp_To3.Value.ToShortDateString();
            }
            else
            {
                StartInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndInvAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (this.chk_InvEditDate.Checked)
            {
                StartInvEditDate = this.dtp_From4.Value.ToShortDateString();
                EndInvEditDate = this.dtp_To4.Value.ToShortDateString();
            }
            else
            {
                StartInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndInvEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            // Text that does not parse as an integer, blank included, falls back to 100; 250 gives
            // 250 and abc gives 100.
            try
            {
                TopN = Convert.ToInt32(this.txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }
            // The service reads these by position: 8 date texts, amount, job ref, invoice ref,
            // type no, 11 ids, hold value, temporary flag, top N, shipment and job location, 28
            // entries in all. Inserting or reordering entries changes what each position means.
            List<String> ParamList = new List<String>();
            ParamList.Add(StartInvDate);
            ParamList.Add(EndInvDate);
            ParamList.Add(StartJobDate);
            ParamList.Add(EndJobDate);
            ParamList.Add(StartInvAddDate);
            ParamList.Add(EndInvAddDate);
            ParamList.Add(StartInvEditDate);
            ParamList.Add(EndInvEditDate);
            ParamList.Add(Amount);
            ParamList.Add(JobRef);
            ParamList.Add(InvRef);
            ParamList.Add(TypeNumber);
            ParamList.Add(Convert.ToString(InvTypeId));
            ParamList.Add(Convert.ToString(JobTypeId));
            ParamList.Add(Convert.ToString(CustomerId));
            ParamList.Add(Convert.ToString(InvoicedToId));
            ParamList.Add(Convert.ToString(StorageLocId));
            ParamList.Add(Convert.ToString(OriginId));
            ParamList.Add(Convert.ToString(ImExID));
            ParamList.Add(Convert.ToString(ImExTypeID));
            ParamList.Add(Convert.ToString(ImExTypeModeID));
            ParamList.Add(Convert.ToString(CargoTypeId));
            ParamList.Add(Convert.ToString(CarrierId));
            ParamList.Add(Convert.ToString(InvHold));
            ParamList.Add(Convert.ToString(Temporary));
            ParamList.Add(Convert.ToString(TopN));
            ParamList.Add(Convert.ToString(Shipment));
            ParamList.Add(JobLocation);
            // If the call fails this empty table stays, so the grid is cleared and DGVRowCount
            // stays 0, which disables export and preview below.
            DataTable dt = new DataTable();
            DGVRowCount = 0;
            try
            {
                // The service returns the result table compressed; DecompressBinaryClientData
                // rebuilds it as a DataTable.
                Byte[] CompressedData = srv.GetInvoiceArchiveSearchDetails(ParamList);
                dt = DecompressBinaryClientData.ToObject(CompressedData);
                DGVRowCount = dt.Rows.Count;
            }
            catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> fe)
            {
                // Both failure kinds are written to the trace listener and reported through
                // DataHelper.SpExecution with the Invoice label.
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
                DataHelper.SpExecution("Invoice");
            }
            catch (Exception ex)
            {
                var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.SpExecution("Invoice");
            }
            // Rebinding raises DataBindingComplete, which sizes the columns and fills the footer
            // when rows exist.
            this._source.DataSource = dt;
            // The last column of the result is hidden from view but stays in the grid, so its
            // cells are still copied into tempDt and read by Edit and the report code.
            Int32 lastcolindex = this.dgv_Invoices.ColumnCount - 1;
            if (lastcolindex >= 0)
            {
                dgv_Invoices.Columns[lastcolindex].Visible = false;
            }
            // For 42 result rows the label reads 42 Row(s).
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            // The footer is rebuilt empty before totals are filled, so a search with no rows
            // leaves it blank.
            LoadFooterData();

            // Snapshot taken after binding, with one column per grid column, built the same way
            // Edit builds its copy for the comparison.
            tempDt = new DataTable();
            foreach (DataGridViewColumn col in dgv_Invoices.Columns)
            {
                tempDt.Columns.Add(col.Name);
            }
            foreach (DataGridViewRow row in dgv_Invoices.Rows)
            {
                DataRow dRow = tempDt.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    dRow[cell.ColumnIndex] = cell.Value;
                }
                tempDt.Rows.Add(dRow);
            }
            // Totals are filled only when rows came back; export and preview follow the same test.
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
            // Filters are saved after every search, including one that failed or found nothing.
            GenerateXML();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the values used by the last search into an InvoiceSearch object and writes it
        /// over INVOICESEARCH.xml. The picker dates are saved even when their box is off, so they
        /// come back on the next load.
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
            invs_xml.chkInvoiceActive = chk_ActiveInv.Checked == true ? "true" : "false";
            invs_xml.chkInvoiceInactive = chk_InvOnHold.Checked == true ? "true" : "false";
            invs_xml.amount = Amount;
            // Type no is saved from the text box only when the searched TypeNumber was not empty;
            // otherwise an empty string is saved.
            invs_xml.txtTypeNo = string.IsNullOrEmpty(TypeNumber) ? "" : txt_TypeNo.Text;
            invs_xml.jobRef = string.IsNullOrEmpty(txt_JobRef.Text) ? "" : txt_JobRef.Text;
            invs_xml.invRef = string.IsNullOrEmpty(txt_InvRef.Text) ? "" : txt_InvRef.Text;
            // TopN is saved after parsing, so an unparseable entry is stored as 100.
            invs_xml.topN = Convert.ToString(TopN);
            invs_xml.chkDate = chk_InvDate.Checked == true ? "true" : "false";
            invs_xml.dtpInvSDate = dtp_From1.Value.ToShortDateString();
            invs_xml.dtpInvEDate = dtp_To1.Value.ToShortDateString();
            invs_xml.chkJDate = chk_JobDate.Checked == true ? "true" : "false";
            invs_xml.dtpJSDate = dtp_From2.Value.ToShortDateString();
            invs_xml.dtpJEDate = dtp_To2.Value.ToShortDateString();
            invs_xml.chkInvADate = chk_InvAddDate.Checked == true ? "true" : "false";
            invs_xml.dtpInvASDate = dtp_From3.Value.ToShortDateString();
            invs_xml.dtpInvAEDate = dtp_To3.Value.ToShortDateString();
            invs_xml.chkInvEDate = chk_InvEditDate.Checked == true ? "true" : "false";
            invs_xml.dtpInvESDate = dtp_From4.Value.ToShortDateString();
            invs_xml.dtpInvEEDate = dtp_To4.Value.ToShortDateString();
            invs_xml.cmbJobLocation = JobLocation;

            try
            {
                using (FileStream fs = File.OpenWrite("INVOICESEARCH.xml"))
                {
                    // OpenWrite does not truncate an existing file; setting the length to 0 stops
                    // a shorter XML from leaving the old file's tail behind it.
                    fs.SetLength(0);
                    xsr.Serialize(fs, invs_xml);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebinds the footer to an empty table of 29 columns. DataTable column names must be
        /// unique, so each name is one space longer than the last, giving one, two, three spaces
        /// and so on, which also keeps the headers blank until totals are written.
        /// </summary>
        private void LoadFooterData()
        {
            Int32 numcols = 29;
            this.dgv_InvoiceFooter.DataSource = null;
            DataTable dt = new DataTable();
            String remColStr = " ";
            for (Int32 i = 0; i < numcols; i++)
            {
                dt.Columns.Add(remColStr);
                remColStr += " ";
            }
            this.dgv_InvoiceFooter.DataSource = dt;
            // Widths follow those set on the main grid in DataBindingComplete, so each total sits
            // under its column.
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
        /// Sums the nine money columns over the grid, counting each invoice id once, and writes the
        /// totals into the footer headers with three decimals. Any failure, such as a missing
        /// column name, leaves the footer as it was.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                // Totals restart at zero on each call, so repeated binds do not add up.
                sum1 = 0; sum2 = 0; sum3 = 0; sum4 = 0; sum5 = 0; sum6 = 0; sum7 = 0; sum8 = 0; sum9 = 0;
                List<Int32> invids = new List<Int32>();
                for (int iRow = 0; iRow < dgv_Invoices.Rows.Count; iRow++)
                {
                    // Rows with a DBNull id are skipped, and a repeated id is counted once: two
                    // rows for id 5 with Inv amount 100 add 100, not 200.
                    if (dgv_Invoices["InvId", iRow].Value != System.DBNull.Value && !invids.Contains(Convert.ToInt32(dgv_Invoices["InvId", iRow].Value)))
                    {
                        if (dgv_Invoices["Exp amount", iRow].Value != System.DBNull.Value)
                        {
                            sum1 += Convert.ToDouble(dgv_Invoices["Exp amount", iRow].Value ?? 0); //value is null ?? 0 else return its value.
                        }
                        if (dgv_Invoices["Markup", iRow].Value != System.DBNull.Value)
                        {
                            sum2 += Convert.ToDouble(dgv_Invoices["Markup", iRow].Value ?? 0);
                        }
                        if (dgv_Invoices["Inv amount", iRow].Value != System.DBNull.Value)
                        {
                            sum3 += Convert.ToDouble(dgv_Invoices["Inv amount", iRow].Value ?? 0);
                        }
                        if (dgv_Invoices["Balance", iRow].Value != System.DBNull.Value)
                        {
                            sum4 += Convert.ToDouble(dgv_Invoices["Balance", iRow].Value ?? 0);
                        }
                        if (dgv_Invoices["Paid", iRow].Value != System.DBNull.Value)
                        {
                            sum5 += Convert.ToDouble(dgv_Invoices["Paid", iRow].Value ?? 0);
                        }
                        if (dgv_Invoices["Returned", iRow].Value != System.DBNull.Value)
                        {
                            sum6 += Convert.ToDouble(dgv_Invoices["Returned", iRow].Value ?? 0);
                        }
                        if (dgv_Invoices["Net balance", iRow].Value != System.DBNull.Value)
                        {
                            sum7 += Convert.ToDouble(dgv_Invoices["Net balance", iRow].Value ?? 0);
                        }
                        if (dgv_Invoices["VATAmount", iRow].Value != System.DBNull.Value)
                        {
                            sum8 += Convert.ToDouble(dgv_Invoices["VATAmount", iRow].Value ?? 0);
                        }
                        if (dgv_Invoices["Final Amount", iRow].Value != System.DBNull.Value)
                        {
                            sum9 += Convert.ToDouble(dgv_Invoices["Final Amount", iRow].Value ?? 0);
                        }
                        invids.Add(Convert.ToInt32(dgv_Invoices["InvId", iRow].Value));
                    }
                }
                // Footer positions: 11 expense, 12 markup, 13 invoice amount, 14 VAT, 15 final
                // amount, 16 balance, 17 paid, 18 returned, 19 net balance; a total of 1234.5
                // shows as 1,234.500.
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
        /// Loads the invoice of the chosen row from the service and, when an Invoice tab is open in
        /// the main window, binds it there through that form's BindData method and switches to the
        /// tab; with no Invoice tab nothing is shown.
        /// </summary>
        private void dgv_Invoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Int32 iRow = e.RowIndex;
                DataGridViewRow row = new DataGridViewRow();
                // A negative row index comes from a header double-click, so the first selected row
                // is used instead.
                if (iRow < 0)
                {
                    row = dgv_Invoices.SelectedRows[0];
                }
                else
                {
                    row = dgv_Invoices.Rows[iRow];
                }
                Int32 invid = Convert.ToInt32(row.Cells["InvId"].Value);
                Inv = new TELSATOR.TELSATOR_Service.TBL_Invoice();
                try
                {
                    Inv = srv.SelectInvoice(invid);
                    var tabName = "Invoice";
                    // The form is expected to sit two parents below frm_Home, in a page of its tab
                    // control; another host makes the cast throw, which the handler below logs.
                    frm_Home hm = (frm_Home)this.Parent.Parent;
                    if (hm.tab_MainTabControl.TabPages.ContainsKey(tabName))
                    {
                        // BindData is looked up and called by reflection on the stored frmInvoice
                        // instance, with the fetched invoice as its only argument.
                        Type T = hm.frmInvoice.GetType();
                        MethodInfo MI = T.GetMethod("BindData");
                        MI.Invoke(hm.frmInvoice, new object[] { Inv });
                        var tb = hm.tab_MainTabControl.TabPages[hm.tab_MainTabControl.TabPages.IndexOfKey(tabName)];
                        hm.tab_MainTabControl.SelectedTab = tb;
                    }
                    Cursor.Current = Cursors.Default;
                }
                catch (System.ServiceModel.FaultException<TELSATOR.TELSATOR_Service.MyFaultException> fe)
                {
                    var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                    TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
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
                    // The wait cursor is reset only in this branch and on success.
                    Cursor.Current = Cursors.Default;
                    var listener = TELSATOR.Exceptions.EquiTraceListner.Listener();
                    TELSATOR.Exceptions.EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the Print, On hold and IsTemporary cells in columns 0 to 2 and marks the grid as
        /// changed. A value that converts to 0 becomes 1; anything else, such as 1 or true, becomes
        /// 0. Failures, such as a header click with row -1, are ignored.
        /// </summary>
        private void dgv_Invoices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Int32 iRow = e.RowIndex;
                Int32 iCol = e.ColumnIndex;
                if (iCol == 0 || iCol == 1 || iCol == 2)
                {
                    DataGridViewRow row = dgv_Invoices.Rows[iRow];
                    Int32 iChecked = Convert.ToInt32(row.Cells[iCol].Value);
                    if (iChecked == 0)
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
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter opens the current row's invoice the same way as a double-click; Handled stops the
        /// grid's default move to the next row.
        /// </summary>
        private void dgv_Invoices_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    Int32 iCol = dgv_Invoices.CurrentCell.ColumnIndex;
                    Int32 iRow = dgv_Invoices.CurrentCell.RowIndex;
                    DataGridViewCellEventArgs e1 = new DataGridViewCellEventArgs(iCol, iRow);
                    dgv_Invoices.Rows[iRow].Cells[iCol].Selected = true;
                    dgv_Invoices_CellDoubleClick(sender, e1);
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a detached grid with fixed headers holding the current rows as display text, for
        /// export or preview. With no rows it returns a grid with no columns; any failure returns
        /// null, and both callers then do nothing.
        /// </summary>
        private DataGridView CreateNewDGV(String ActionButton)
        {
            DataGridView dgvpReport = new DataGridView();
            dgvpReport.AllowUserToAddRows = false;
            try
            {
                if (DGVRowCount > 0)
                {
                    BindingSource b = (BindingSource)dgv_Invoices.DataSource;
                    DataTable data = (DataTable)b.DataSource;
                    // DefaultView.ToTable copies the rows in the view's current order and filter,
                    // so the report follows the sort and filter in use on the grid.
                    DataTable dataView = data.DefaultView.ToTable();
                    // 29 headers for source columns 0 to 28, copied by position; the hidden last
                    // column is not included.
                    string[] headerText = { "Print", "On hold", "IsTemporary", "Shipment", "Inv date", "Inv ref", "Job date", "Job ref", "Job Location", "Customer", "Invoice to",
                                      "Exp amount", "Markup", "Inv amount", "VAT Amount", "Final Amount", "Balance", "Paid", "Returned", "Net balance",
                                      "Number", "Inv type", "Type no", "Arrival on", "Delivery on",
                                      "Add by", "Add date", "Edit by", "Edit date"};
                    foreach (string rowt in headerText)
                    {
                        dgvpReport.Columns.Add(rowt, rowt);
                    }
                    dgvpReport.AutoGenerateColumns = false;
                    Int32 iIndex = 0;

                    foreach (DataRow r in dataView.Rows)
                    {
                        // A row with a blank Job ref is left out of the report; the rows after it
                        // are still copied.
                        if (!string.IsNullOrWhiteSpace(r[7].ToString()))
                        {
                            // Dates are reformatted per column: 4, 6, 23 and 24 as day/month/year,
                            // 26 and 28 with the time as well. A value that does not convert, such
                            // as DBNull, stays an empty string.
                            String invDt = "", jobDt = "", invAddedDt = "", invEdiDt = "";
                            String addDt = "", editDt = "";
                            try
                            {
                                DateTime InvDate = Convert.ToDateTime(r[4]);
                                invDt = InvDate.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime jobdt = Convert.ToDateTime(r[6]);
                                jobDt = jobdt.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime ActArrivalDate = Convert.ToDateTime(r[23]);
                                invAddedDt = ActArrivalDate.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime ActDelvDate = Convert.ToDateTime(r[24]);
                                invEdiDt = ActDelvDate.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime AddDate = Convert.ToDateTime(r[26]);
                                addDt = AddDate.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            try
                            {
                                DateTime EditDate = Convert.ToDateTime(r[28]);
                                editDt = EditDate.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            dgvpReport.Rows.Add(r[0], r[1], r[2], r[3], invDt, r[5], jobDt, r[7], r[8],
                                                r[9], r[10], r[11], r[12], r[13], r[14], r[15], r[16],
                                                r[17], r[18], r[19], r[20], r[21], r[22], invAddedDt, invEdiDt,
                                                r[25], addDt, r[27], editDt);
                            // iIndex counts only rows actually added, so the height is set on the
                            // row just added even after blank job refs were skipped.
                            dgvpReport.Rows[iIndex].Height = 50;
                            iIndex += 1;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // Only the preview gets a closing totals row, built from the sums of the last
                    // FillFooterData; the export holds data rows only.
                    if (ActionButton == "Preview")
                    {
                        dgvpReport.Rows.Add("", "", "", "", "", "", "", "", "", "", "", string.Format("{0:#,##0.000}", sum1),
                                       string.Format("{0:#,##0.000}", sum2), string.Format("{0:#,##0.000}", sum3), string.Format("{0:#,##0.000}", sum8), string.Format("{0:#,##0.000}", sum9),
                                       string.Format("{0:#,##0.000}", sum4), string.Format("{0:#,##0.000}", sum5), string.Format("{0:#,##0.000}", sum6), string.Format("{0:#,##0.000}", sum7),
                                       "", "", "", "", "", "", "", "", "");
                    }  
                }
                return dgvpReport;
            }
            catch
            {
                return null;
            }            
        }

        /// <summary>
        /// Passes the report grid to frm_ExportToExcel, stored on the home form and shown modally;
        /// a null grid shows nothing.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgvpReport = CreateNewDGV("Export");
            if (dgvpReport != null)
            {
                frm_Home hm = (frm_Home)this.Parent.Parent;
                hm.frmExpToExcel = new frm_ExportToExcel("Invoice(s) List", dgvpReport, "", "");
                hm.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sizes the report grid's columns and passes it with the grid's current row to the print
        /// preview form.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgvpReport = CreateNewDGV("Preview");
            if (dgvpReport != null)
            {
                dgvpReport.Columns[0].Width = 50;
                dgvpReport.Columns[1].Width = 50;
                dgvpReport.Columns[2].Width = 75;
                dgvpReport.Columns[3].Width = 60;
                dgvpReport.Columns[4].Width = 75;
                dgvpReport.Columns[5].Width = 75;
                dgvpReport.Columns[6].Width = 75;
                dgvpReport.Columns[7].Width = 75;
                dgvpReport.Columns[8].Width = 150;
                dgvpReport.Columns[9].Width = 150;
                dgvpReport.Columns[10].Width = 75;
                dgvpReport.Columns[11].Width = 75;
                dgvpReport.Columns[12].Width = 75;
                dgvpReport.Columns[13].Width = 75;
                dgvpReport.Columns[14].Width = 75;
                dgvpReport.Columns[15].Width = 75;
                dgvpReport.Columns[16].Width = 75;
                dgvpReport.Columns[20].Width = 75;
                dgvpReport.Columns[21].Width = 75;
                dgvpReport.Columns[23].Width = 125;
                dgvpReport.Columns[25].Width = 125;
                Int32 currentrowindex = 0;
                try
                {
                    // With no current cell the lookup throws and the index stays 0.
                    currentrowindex = dgv_Invoices.CurrentCell.RowIndex;
                }
                catch
                {
                }
                frm_PrintPreview prntPre = new frm_PrintPreview(dgvpReport, "Invoice(s) List", currentrowindex, true);                
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs after each rebind; with rows it sets the column widths, which also resize the
        /// footer through ColumnWidthChanged, then recomputes the totals.
        /// </summary>
        private void dgv_Invoices_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                this.dgv_Invoices.Columns[0].Width = 50;
                this.dgv_Invoices.Columns[1].Width = 50;
                this.dgv_Invoices.Columns[2].Width = 75;
                this.dgv_Invoices.Columns[3].Width = 60;
                this.dgv_Invoices.Columns[4].Width = 75;
                this.dgv_Invoices.Columns[5].Width = 75;
                this.dgv_Invoices.Columns[6].Width = 75;
                this.dgv_Invoices.Columns[7].Width = 75;
                this.dgv_Invoices.Columns[8].Width = 100;
                this.dgv_Invoices.Columns[9].Width = 150;
                this.dgv_Invoices.Columns[10].Width = 150;
                this.dgv_Invoices.Columns[11].Width = 75;
                this.dgv_Invoices.Columns[12].Width = 75;
                this.dgv_Invoices.Columns[13].Width = 75;
                this.dgv_Invoices.Columns[14].Width = 75;
                this.dgv_Invoices.Columns[15].Width = 75;
                this.dgv_Invoices.Columns[16].Width = 75;
                this.dgv_Invoices.Columns[17].Width = 75;
                this.dgv_Invoices.Columns[21].Width = 75;
                this.dgv_Invoices.Columns[22].Width = 75;
                this.dgv_Invoices.Columns[24].Width = 125;
                this.dgv_Invoices.Columns[26].Width = 125;
                FillFooterData();
            }
        }

        /// <summary>
        /// Runs for every painted cell. Rows whose On hold (column 1) or IsTemporary (column 2)
        /// value is true are drawn in red, all others in black.
        /// </summary>
        private void dgv_Invoices_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgv_Invoices.Rows[e.RowIndex].Cells[2].Value.Equals(true) || dgv_Invoices.Rows[e.RowIndex].Cells[1].Value.Equals(true))
                dgv_Invoices.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = System.Drawing.Color.Red };
            else
                dgv_Invoices.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = System.Drawing.Color.Black };

            Int32[] Rcols = { 4, 6, 11, 12, 13, 14, 15, 16, 17, 21, 22, 24, 26 }; //specify column indexes for which you want right alignment.
            if (Rcols.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Money columns 11 to 19 show three decimals, and the footer header at the same index
            // gets the same format.
            Int32[] MClms = { 11, 12, 13, 14, 15, 16, 17, 18, 19 };
            if (MClms.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                dgv_InvoiceFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
            }

            // Date-only columns are 4, 6, 21 and 22; columns 24 and 26 also show the time.
            Int32[] DateCol = { 4, 6, 21, 22 };
            if (DateCol.Contains(e.ColumnIndex))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }
            if (e.ColumnIndex.Equals(24) || e.ColumnIndex.Equals(26))
            {
                dgv_Invoices.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        /// <summary>
        /// The invoice date pickers are usable only while their range is switched on; Search
        /// ignores them otherwise.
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
        /// Same enabling rule for the invoice added date range.
        /// </summary>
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

        /// <summary>
        /// Same enabling rule for the invoice edited date range.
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
        /// Each amount handler clears the other three when its own button becomes checked, so just
        /// one amount choice stays set for Search to read.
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
        /// A blank Top N box is reset to 100, the value Search also falls back to.
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        /// <summary>
        /// Copies a main-grid width change to the footer column at the same index and realigns the
        /// scroll; an index the footer lacks throws and is ignored.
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
            }
        }

        /// <summary>
        /// Copies a footer width change back to the grid; the grid's handler then writes the same
        /// width to the footer, which does not change it again.
        /// </summary>
        private void dgv_InvoiceFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_Invoices.Columns[e.Column.Index].Width = dgv_InvoiceFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the default cursor over the close button.
        /// </summary>
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which removes the hosting tab page.
            this.Close();
        }

        /// <summary>
        /// Releases the shape container, disposes the hosting tab page and removes it from the tab
        /// control; TabPg and TabCtrl must both have been set.
        /// </summary>
        private void frm_InvoiceArchiveSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataHelper.DisposeShapeContainer(shapeContainer1);
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        /// <summary>
        /// Disposes the form once it has closed; any exception raised while disposing is ignored.
        /// </summary>
        private void frm_InvoiceArchiveSearch_FormClosed(object sender, FormClosedEventArgs e)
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
    }
}
