/*
 * A search screen for archived receipts. The constructor fills the lookup combo boxes from the
 * TELSATOR service, and Load restores the last search conditions from RECEIPTSEARCH.xml.
 * btn_Search_Click turns the filter controls into a fixed-order list of 23 strings.
 * BindDataGridView sends that list to the service, binds the returned DataTable to dgv_Receipts
 * through _source, and writes the conditions back to the XML file. After binding, column widths
 * are copied to the 24-column footer grid and FillFooterData puts three amount totals there, while
 * the width and scroll handlers keep both grids aligned. CreateNewDGV copies the shown rows into a
 * detached grid for export or print preview, reusing the sums from the last binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic.PowerPacks;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.Diagnostics;
using GridViewExtensions.GridFilterFactories;

namespace TELSATOR
{
    public partial class frm_ReceiptArchiveSearch : Form
    {
        #region combo box item class
        /// <summary>
        /// Item stored in the lookup combo boxes. The search and the XML restore read its Value
        /// back with Convert.ToInt32, so Value must hold something convertible to an int id.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            /// <summary>
            /// The combo box shows an item by calling ToString, so returning Text displays the
            /// description while the id stays in Value.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
        #endregion

        #region default properties
        /// <summary>
        /// Holds the DataTable returned by each search. LoadData makes it the grid's DataSource
        /// once. CreateNewDGV casts the grid's DataSource back to BindingSource and its DataSource
        /// to DataTable, so both links must stay as they are.
        /// </summary>
        private BindingSource _source;
        /// <summary>
        /// Serializer for ReceiptSearch. LoadData creates it, LoadXMLData reads RECEIPTSEARCH.xml
        /// with it and GenerateXML writes that file with it.
        /// </summary>
        private XmlSerializer xsr;
        /// <summary>
        /// Service client created in LoadData. If creating it throws, it stays null and every later
        /// call on it throws into that handler's catch block.
        /// </summary>
        private TELSATORClient srv;

        FormTypes.FormType acf;
        /// <summary>
        /// Set to SEARCH in LoadData; only this class can change it.
        /// </summary>
        public FormTypes.FormType frmType
        {
            get { return acf; }
            private set { acf = value; }
        }

        /// <summary>
        /// Six display strings for the receipt chosen by double-click, in the order rby, typ, ito,
        /// acc, bnk, rid. They are handed with rcpt to the receipt form's BindData, which gets them
        /// in that order.
        /// </summary>
        public List<string> liItems;
        public TBL_Receipt rcpt;

        #endregion

        #region declare local string variables
        /// <summary>
        /// Last submitted text conditions. btn_Search_Click fills them and GenerateXML saves them,
        /// so the XML holds what was searched, not later edits to the boxes.
        /// </summary>
        string  RvRef, JobRef, InvRef, ChqNo, BankName;
        /// <summary>
        /// Date bounds as short date strings. An unticked range carries the 1900 sentinel set in
        /// LoadData and btn_Search_Click.
        /// </summary>
        string StartRVDate, EndRVDate, StartJobDate, EndJobDate, StartChqDate, EndChqDate, StartRVAddDate, EndRVAddDate, StartRVEditDate, EndRVEditDate;

        // declare records count
        int DGVRowCount;
        #endregion

        #region declare local int variables
        /// <summary>
        /// Numeric conditions. An id is 0 when nothing is selected. The three Is flags use 2 for
        /// all, 0 for false and 1 for true. TopN is the row limit, 100 by default.
        /// </summary>
        int  RecById, CustId, ModeId, AccId, IsCancelled, IsTransfer, IsInvoiced, TopN;
        // declare sum for displaying in footer...
        double sum1, sum2, sum3;
        /// <summary>
        /// Set to 1 or 0 by the logo question in AttachEmailFile and passed to every receipt viewer
        /// created in that run.
        /// </summary>
        int DisplayLogo;

        /// <summary>
        /// Set to true whenever an Email cell is toggled in dgv_Receipts_CellContentClick.
        /// </summary>
        bool IsReceiptEmail = false;
        #endregion

        #region tab page declaration
        /// <summary>
        /// Lets the hosting code take or replace the page. FormClosing disposes whatever page this
        /// returns and removes it from tabControl.
        /// </summary>
        public TabPage TabPg
        {
            get { return this.tabPage; }
            set { this.tabPage = value; }
        }

        //this method is to set the tabcontrol
        public TabControl TabCtrl
        {
            // Write-only. It replaces the control that Activated selects the page in and that
            // FormClosing removes the page from.
            set { this.tabControl = value; }
        }
        #endregion

        #region form load

        /// <summary>
        /// InitializeComponent must come first because LoadData uses the extender, grids and combo
        /// boxes it creates. LoadData also runs before the Load event, so the combo boxes are
        /// filled before LoadXMLData tries to select saved ids.
        /// </summary>
        public frm_ReceiptArchiveSearch()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Brings this form's own page to the front of its tab control each time the form becomes
        /// active.
        /// </summary>
        private void frm_ReceiptArchiveSearch_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        private void frm_ReceiptArchiveSearch_Load(object sender, EventArgs e)
        {
            #region sets formstate to maximum size
            this.WindowState = FormWindowState.Maximized;
            #endregion

            #region this part is to ensure the datagridview synchronization...

            // Copying the horizontal offset on every scroll of the results grid keeps each footer
            // total under its column.
            dgv_Receipts.Scroll += (s, ev) => this.dgv_ReceiptFooter.HorizontalScrollingOffset = this.dgv_Receipts.HorizontalScrollingOffset;

            // this event is for changing cursor back to default
            this.MouseMove += (s, a) =>
            {
                // Resets the cursor to the default when the form's mouse position falls inside
                // btn_Close's bounds.
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };


            // set to uppercase
            #region cmb_Cust
            cmb_Cust.TextChanged += (s, ev) =>
            {
                // The three TextChanged handlers share one pattern. They uppercase the typed text,
                // put the caret back where it was because assigning Text resets it, then select
                // the item whose text matches exactly. FindStringExact returns -1 when nothing
                // matches, so free text that is not an item leaves SelectedItem null, and
                // btn_Search_Click treats the field as unset.
                int saveSelectionStart = cmb_Cust.SelectionStart;
                cmb_Cust.Text = cmb_Cust.Text.ToUpper();
                cmb_Cust.SelectionStart = saveSelectionStart;
                cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text);
            };
            #endregion
            #region cmb_Acc
            cmb_Acc.TextChanged += (s, ev) =>
            {
                // Same pattern as cmb_Cust. Here the match is against cmb_Acc items, which exist
                // only after mode 4 or 5 loaded them.
                int saveSelectionStart = cmb_Acc.SelectionStart;
                cmb_Acc.Text = cmb_Acc.Text.ToUpper();
                cmb_Acc.SelectionStart = saveSelectionStart;
                cmb_Acc.SelectedIndex = cmb_Acc.FindStringExact(cmb_Acc.Text);
            };
            #endregion
            #region cmb_BOC
            cmb_BOC.TextChanged += (s, ev) =>
            {
                // Same pattern for bank names. cmb_BOC items are plain strings and
                // btn_Search_Click reads SelectedItem, so only an exact listed name becomes
                // BankName.
                int saveSelectionStart = cmb_BOC.SelectionStart;
                cmb_BOC.Text = cmb_BOC.Text.ToUpper();
                cmb_BOC.SelectionStart = saveSelectionStart;
                cmb_BOC.SelectedIndex = cmb_BOC.FindStringExact(cmb_BOC.Text);
            };
            #endregion


            // Export and preview have no data until a search returns rows; BindDataGridView
            // enables them then.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;

            // Runs after LoadData has filled the combo boxes, so saved ids can be matched to
            // existing items.
            LoadXMLData();

            txt_RVRef.Focus();
            #endregion
        }

        /// <summary>
        /// Restores the controls from the last saved search. Any failure, such as a missing file,
        /// bad XML or an unparsable date, is swallowed and the defaults stay. The order matters:
        /// cmb_Mode is selected before cmb_Acc and cmb_BOC, because its SelectedIndexChanged
        /// handler loads the account and bank lists those later lookups search.
        /// </summary>
        private void LoadXMLData()
        {
            #region try load data from xml
            try
            {
                // OpenRead throws when the file does not exist yet, and the catch below then keeps
                // the designer and LoadData defaults.
                using (Stream reader = System.IO.File.OpenRead("RECEIPTSEARCH.xml"))
                {
                    // The "as" cast yields null for anything that is not a ReceiptSearch, and the
                    // check below skips that case.
                    ReceiptSearch exps_xml = xsr.Deserialize(reader) as ReceiptSearch;

                    if (exps_xml != null)
                    {
                        txt_ChqNo.Text = exps_xml.chequeNo;
                        txt_RVRef.Text = exps_xml.rvRef;
                        txt_JobRef.Text = exps_xml.jobRef;
                        txt_InvRef.Text = exps_xml.invRef;
                        txt_TopN.Text = exps_xml.topN;

                        // GenerateXML stores flags as the strings "true" and "false", so only the
                        // exact lowercase "true" ticks a box.
                        if (exps_xml.chkNotCancel == "true") { chk_NotCancelled.Checked = true; } else chk_NotCancelled.Checked = false;
                        if (exps_xml.chkCancel == "true") { chk_Cancelled.Checked = true; } else chk_Cancelled.Checked = false;

                        chk_IsInv.Checked = exps_xml.chkNotInv == "true" ? true : false;
                        chk_IsTransfer.Checked = exps_xml.chkIsTransfer == "true" ? true : false;

                        // Each saved id is compared with every item's Value as an int. An id that
                        // matches no item, such as the 0 written when nothing was selected, leaves
                        // the box unchanged.
                        ComboboxItem itm1 = cmb_RecBy.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbRecBy).FirstOrDefault();
                        if (itm1 != null) { cmb_RecBy.SelectedItem = itm1; }

                        ComboboxItem itm2 = cmb_Cust.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbCustomer).FirstOrDefault();
                        if (itm2 != null) { cmb_Cust.SelectedItem = itm2; }

                        // Selecting the mode raises cmb_Mode_SelectedIndexChanged, which for mode
                        // 4 or 5 reloads cmb_Acc and cmb_BOC. It must come before the two lookups
                        // below.
                        ComboboxItem itm3 = cmb_Mode.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbMode).FirstOrDefault();
                        if (itm3 != null) { cmb_Mode.SelectedItem = itm3; }

                        ComboboxItem itm4 = cmb_Acc.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbAcc).FirstOrDefault();
                        if (itm4 != null) { cmb_Acc.SelectedItem = itm4; }

                        // BankName was saved as the selected item's trimmed text and is assigned
                        // back as the item itself. It can only select something when the mode step
                        // above loaded that bank name.
                        cmb_BOC.SelectedItem = exps_xml.cmbBOC;

                        // GenerateXML saved these dates with ToShortDateString, so
                        // Convert.ToDateTime parses them with the current culture. If the culture
                        // changes between runs the parse can throw, and the catch then skips the
                        // rest of the restore.
                        if (!String.IsNullOrEmpty(exps_xml.dtpRepDateFrom)) { dtp_From1.Value = Convert.ToDateTime(exps_xml.dtpRepDateFrom); }
                        if (!String.IsNullOrEmpty(exps_xml.dtpRepDateTo)) { dtp_To1.Value = Convert.ToDateTime(exps_xml.dtpRepDateTo); }

                        if (!String.IsNullOrEmpty(exps_xml.dtpJobDateFrom)) { dtp_From2.Value = Convert.ToDateTime(exps_xml.dtpJobDateFrom); }
                        if (!String.IsNullOrEmpty(exps_xml.dtpJobDateTo)) { dtp_To2.Value = Convert.ToDateTime(exps_xml.dtpJobDateTo); }

                        if (!String.IsNullOrEmpty(exps_xml.dtpCheqDateFrom)) { dtp_From3.Value = Convert.ToDateTime(exps_xml.dtpCheqDateFrom); }
                        if (!String.IsNullOrEmpty(exps_xml.dtpCheqDateTo)) { dtp_To3.Value = Convert.ToDateTime(exps_xml.dtpCheqDateTo); }

                        if (!String.IsNullOrEmpty(exps_xml.dtpRvADateFrom)) { dtp_From4.Value = Convert.ToDateTime(exps_xml.dtpRvADateFrom); }
                        if (!String.IsNullOrEmpty(exps_xml.dtpRvADateTo)) { dtp_To4.Value = Convert.ToDateTime(exps_xml.dtpRvADateTo); }
                        if (!String.IsNullOrEmpty(exps_xml.dtpRvEDateFrom)) { dtp_From5.Value = Convert.ToDateTime(exps_xml.dtpRvEDateFrom); }
                        if (!String.IsNullOrEmpty(exps_xml.dtpRvEDateTo)) { dtp_To5.Value = Convert.ToDateTime(exps_xml.dtpRvEDateTo); }

                        // The boxes are ticked after the dates are set. Their CheckedChanged
                        // handlers enable the matching pickers, so a restored range appears active
                        // with its restored values.
                        chk_RcptDate.Checked = exps_xml.chkRepDate == "true" ? true : false;
                        chk_JobDate.Checked = exps_xml.chkJobDate == "true" ? true : false;
                        chk_ChqDate.Checked = exps_xml.chkCheqDate == "true" ? true : false;
                        chk_RVAddDate.Checked = exps_xml.chkRvADate == "true" ? true : false;
                        chk_RVEditDate.Checked = exps_xml.chkRvEDate == "true" ? true : false;
                    }
                }
            }
            #endregion

            #region catch
            catch
            {
                //do nothing, use as is...
            }
            #endregion
        }

        /// <summary>
        /// Called once from the constructor to set up binding, defaults, the footer and the lookup
        /// lists. The three service loads share one try, so if LoadReceiptBy throws, customers and
        /// modes are not loaded either.
        /// </summary>
        private void LoadData()
        {
            #region initialize variables and setup services...

            _source = new BindingSource();
            xsr = new XmlSerializer(typeof(ReceiptSearch));

            // set to create distinct filters...
            (_extender.FilterFactory as DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            // The grid is bound to the BindingSource once; later searches only swap
            // _source.DataSource.
            this.dgv_Receipts.DataSource = _source;

            frmType = FormTypes.FormType.SEARCH;

            // Unused date ranges are sent as a 1900 sentinel. The {0:yyyy-mm-dd} format has no
            // effect because its argument is already a string, so each value is the current
            // culture's short date string for that day.
            StartRVDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndRVDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartChqDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndChqDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartRVAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndRVAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartRVEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndRVEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            // Clears the placeholder texts set in the designer, so the boxes start empty.
            cmb_Acc.Text = "";
            cmb_Cust.Text = "";
            cmb_BOC.Text = "";

            RvRef = "";
            JobRef = "";
            InvRef = "";
            ChqNo = "";
            BankName = "";

            // Zero ids mean no filter on that lookup, matching what btn_Search_Click sends when
            // nothing is selected.
            RecById = 0;
            CustId = 0;
            ModeId = 0;
            AccId = 0;

            // A value of 2 asks for both states. btn_Search_Click also sends 2 when the matching
            // boxes are unticked.
            IsCancelled = 2;
            IsTransfer = 2;
            IsInvoiced = 2;
            TopN = 100;

            // initialize variable...
            sum1 = 0;
            sum2 = 0;
            sum3 = 0;
            // The footer grid is built before the service is called, so its 24 columns exist even
            // when the lookups fail.
            LoadFooterData();

            txt_RVRef.Focus();

            #endregion

            #region try load data from service
            try
            {
                // The endpoint behaviour is added before any call, so it applies to every request
                // sent through srv.
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                LoadReceiptBy();
                LoadCustomer();
                LoadReceiptMode();
            }
            #endregion

            #region catch exceptions
            catch (FaultException<MyFaultException> ex)
            {
                // For a service fault, the error text and stack are logged, then the access-denied
                // flag decides which message is shown. The other service calls in this form handle
                // faults the same way.
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                // Any other failure, for example when the client cannot be created, is logged and
                // a generic error is shown.
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();
            }
            #endregion
        }
        #endregion

        #region methods

        #region load receipt by
        /// <summary>
        /// Fills cmb_RecBy with ids as values. SelectedIndex -1 means no receiver filter until one
        /// is picked. Exceptions go up to LoadData's catch.
        /// </summary>
        private void LoadReceiptBy()
        {
            List<TBL_ReceiptBy> tem_rb = srv.GetReceiptBy();
            cmb_RecBy.Items.Clear();

            // assigns received by name as combo box item labels 
            // and row ids as combo box item values...
            foreach (TBL_ReceiptBy rb in tem_rb)
            {
                var item = new ComboboxItem();
                item.Text = rb.RByDesc;
                item.Value = rb.RByID;

                cmb_RecBy.Items.Add(item);
            }

            cmb_RecBy.SelectedIndex = -1;
        }
        #endregion

        #region load receipt mode
        /// <summary>
        /// Receipt modes come from the account types. The TypeId values 4 and 5 drive
        /// cmb_Mode_SelectedIndexChanged. Exceptions go up to LoadData's catch.
        /// </summary>
        private void LoadReceiptMode()
        {
            List<TBL_AccountType> lst = srv.GetAccTypes();
            cmb_Mode.Items.Clear();

            // assigns account type name as combo box item labels 
            // and type ids as combo box item values...
            foreach (TBL_AccountType acc in lst)
            {
                var item = new ComboboxItem();
                item.Text = acc.TypeName;
                item.Value = acc.TypeId;

                cmb_Mode.Items.Add(item);
            }

            cmb_Mode.SelectedIndex = -1;
        }
        #endregion

        #region load accounts
        /// <summary>
        /// Reloads cmb_Acc for the mode id passed by cmb_Mode_SelectedIndexChanged. It handles its
        /// own errors because it runs from an event handler, outside LoadData's try.
        /// </summary>
        private void LoadAccounts(int Id)
        {
            try
            {
                List<TELSATOR_Service.Account> lst = srv.SelectAccounts(Id);
                // The list is emptied before refilling, so switching between modes 4 and 5 never
                // mixes their accounts.
                cmb_Acc.Text = "";
                cmb_Acc.Items.Clear();

                // assigns customer name as combo box item labels 
                // and row ids as combo box item values...
                foreach (TELSATOR_Service.Account acc in lst)
                {
                    var item = new ComboboxItem();
                    item.Text = acc.CustomerName;
                    item.Value = acc.GenInfoId;

                    cmb_Acc.Items.Add(item);
                }

                cmb_Acc.SelectedIndex = -1;
            }
            #region catch
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();
            }
            #endregion
        }
        #endregion

        #region load customer
        /// <summary>
        /// Customer list for cmb_Cust, with GenInfoId as each item's value. Exceptions reach
        /// LoadData's catch.
        /// </summary>
        private void LoadCustomer()
        {
            // queries for description for sorting by customer (combo box)
            List<TELSATOR_Service.Account> lst = srv.GetCustomerAccounts();
            cmb_Cust.Text = "";
            cmb_Cust.Items.Clear();

            // assigns customer name as combo box item labels 
            // and row ids as combo box item values...
            foreach (TELSATOR_Service.Account acc in lst)
            {
                var item = new ComboboxItem();
                item.Text = acc.CustomerName;
                item.Value = acc.GenInfoId;

                cmb_Cust.Items.Add(item);
            }

            cmb_Cust.SelectedIndex = -1;
        }
        #endregion

        #region load boc
        /// <summary>
        /// Bank names arrive as strings. Distinct and OrderBy leave one sorted entry per name; for
        /// example, a reply of B, A, B becomes A, B.
        /// </summary>
        private void LoadBOC()
        {
            try
            {
                List<string> lst = srv.GetBOC().Distinct().OrderBy(x => x).ToList();
                cmb_BOC.Text = "";
                cmb_BOC.Items.Clear();

                cmb_BOC.Items.AddRange(lst.ToArray());

                cmb_BOC.SelectedIndex = -1;
            }
            #region catch
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();
            }
            #endregion
        }
        #endregion

        #region load footer data
        /// <summary>
        /// Rebuilds the totals grid as one empty table of 24 columns, so its column indexes line up
        /// with dgv_Receipts' first 24. DataTable column names must be unique, so each name is one
        /// space longer than the last, from one space up to 24, which keeps every header blank.
        /// </summary>
        private void LoadFooterData()
        {
            // clear first...
            this.dgv_ReceiptFooter.DataSource = null;

            DataTable dtEmp = new DataTable();
            String Cols = " ";
            for (int i = 0; i < 24; i++)
            {
                dtEmp.Columns.Add(Cols);
                Cols += " ";
            }

            this.dgv_ReceiptFooter.DataSource = dtEmp;

            // carry on...
            this.dgv_ReceiptFooter.Columns[0].Width = 60; // email
            // These widths repeat those in dgv_Receipts_DataBindingComplete. Columns 14, 16, 20
            // and 22 keep the default width in both grids. FillFooterData writes the totals into
            // columns 10, 11 and 19.
            this.dgv_ReceiptFooter.Columns[1].Width = 60; // cancel
            this.dgv_ReceiptFooter.Columns[2].Width = 75;
            this.dgv_ReceiptFooter.Columns[3].Width = 75;
            this.dgv_ReceiptFooter.Columns[4].Width = 75;
            this.dgv_ReceiptFooter.Columns[5].Width = 75;
            this.dgv_ReceiptFooter.Columns[6].Width = 75;
            this.dgv_ReceiptFooter.Columns[7].Width = 75;
            this.dgv_ReceiptFooter.Columns[8].Width = 150;
            this.dgv_ReceiptFooter.Columns[9].Width = 150;
            this.dgv_ReceiptFooter.Columns[10].Width = 75;  // amount
            this.dgv_ReceiptFooter.Columns[11].Width = 75; // inv amount
            this.dgv_ReceiptFooter.Columns[12].Width = 150;
            this.dgv_ReceiptFooter.Columns[13].Width = 150;
            this.dgv_ReceiptFooter.Columns[15].Width = 60;
            this.dgv_ReceiptFooter.Columns[17].Width = 75;
            this.dgv_ReceiptFooter.Columns[18].Width = 150;
            this.dgv_ReceiptFooter.Columns[19].Width = 75; // total amount
            this.dgv_ReceiptFooter.Columns[21].Width = 125;
            this.dgv_ReceiptFooter.Columns[23].Width = 125;
        }
        #endregion
        #endregion

        #region search receipt record
        /// <summary>
        /// Reads the controls into the condition fields, encodes them and passes them in a fixed
        /// order to BindDataGridView. For combo boxes only the selected item counts: typed text
        /// with no matching item gives an id of 0 or an empty bank name. This button is the form's
        /// AcceptButton, so pressing Enter also runs it.
        /// </summary>
        private void btn_Search_Click(object sender, System.EventArgs e)
        {
            #region search receipt table
            // added 23/11/2010...
            Cursor.Current = Cursors.WaitCursor;

            // remember search conditions...
            RvRef = txt_RVRef.Text;
            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            ChqNo = txt_ChqNo.Text;

            #region determine checkbox choices
            // 2 - all, 0 - false, 1 - true
            if (chk_IsTransfer.Checked) { IsTransfer = 1; } else IsTransfer = 2;
            // The only invoice option is "Is not invoiced", so a tick sends 0 and no tick sends 2.
            if (chk_IsInv.Checked) { IsInvoiced = 0; } else IsInvoiced = 2;

            // Exactly one ticked cancel box picks that state; both ticked or neither ticked send
            // 2. For example, only "Is cancelled" ticked gives 1.
            if (chk_NotCancelled.Checked && !chk_Cancelled.Checked) { IsCancelled = 0; }
            else
            {
                if (chk_Cancelled.Checked && !chk_NotCancelled.Checked) { IsCancelled = 1; }
                else IsCancelled = 2;
            }
            #endregion

            try
            {
                // KeyPress limits typing to digits, but empty text or a number beyond int range,
                // such as "99999999999", still fails to convert and falls back to 100.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }

            #region determine combobox choices

            // determine bank name
            if (cmb_BOC.SelectedItem != null)
                BankName = Convert.ToString(cmb_BOC.SelectedItem).Trim();
            else
                BankName = "";

            // determine received by
            if (cmb_RecBy.SelectedItem != null)
                RecById = Convert.ToInt32((cmb_RecBy.SelectedItem as ComboboxItem).Value);
            else
                RecById = 0;

            // determine cust id
            if (cmb_Cust.SelectedItem != null)
                CustId = Convert.ToInt32((cmb_Cust.SelectedItem as ComboboxItem).Value);
            else
                CustId = 0;

            // determine mode id
            if (cmb_Mode.SelectedItem != null)
                ModeId = Convert.ToInt32((cmb_Mode.SelectedItem as ComboboxItem).Value);
            else
                ModeId = 0;

            // determine acc id
            if (cmb_Acc.SelectedItem != null)
                AccId = Convert.ToInt32((cmb_Acc.SelectedItem as ComboboxItem).Value);
            else
                AccId = 0;
            #endregion

            #region determine from and to dates
            // Dates are sent as current-culture short strings. An unticked range sends the 1900
            // sentinel for both ends, because the checkbox state itself is not sent.
            if (chk_RcptDate.Checked)
            {
                StartRVDate = dtp_From1.Value.ToShortDateString();
                EndRVDate = dtp_To1.Value.ToShortDateString();
            }
            else
            {
                StartRVDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndRVDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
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

            if (chk_ChqDate.Checked)
            {
                StartChqDate = dtp_From3.Value.ToShortDateString();
                EndChqDate = dtp_To3.Value.ToShortDateString();
            }
            else
            {
                StartChqDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndChqDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_RVAddDate.Checked)
            {
                StartRVAddDate = dtp_From4.Value.ToShortDateString();
                EndRVAddDate = dtp_To4.Value.ToShortDateString();
            }
            else
            {
                StartRVAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndRVAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_RVEditDate.Checked)
            {
                StartRVEditDate = dtp_From5.Value.ToShortDateString();
                EndRVEditDate = dtp_To5.Value.ToShortDateString();
            }
            else
            {
                StartRVEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndRVEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            #endregion

            #region load data...

            // The list is positional and carries no names, so its order must match what
            // GetReceiptArchiveSearchDetails expects. It holds 5 texts, then 10 dates as start/end
            // pairs for receipt, job, cheque, add and edit, then 4 ids, 3 flags and TopN.
            // Inserting or moving one entry shifts every later one.
            List<string> pcol = new List<string>();
            pcol.Add(RvRef);
            pcol.Add(JobRef);
            pcol.Add(InvRef);
            pcol.Add(ChqNo);
            pcol.Add(BankName);
            pcol.Add(StartRVDate);
            pcol.Add(EndRVDate);
            pcol.Add(StartJobDate);
            pcol.Add(EndJobDate);
            pcol.Add(StartChqDate);
            pcol.Add(EndChqDate);
            pcol.Add(StartRVAddDate);
            pcol.Add(EndRVAddDate);
            pcol.Add(StartRVEditDate);
            pcol.Add(EndRVEditDate);
            pcol.Add(Convert.ToString(RecById));
            pcol.Add(Convert.ToString(CustId));
            pcol.Add(Convert.ToString(ModeId));
            pcol.Add(Convert.ToString(AccId));
            pcol.Add(Convert.ToString(IsCancelled));
            pcol.Add(Convert.ToString(IsTransfer));
            pcol.Add(Convert.ToString(IsInvoiced));
            pcol.Add(Convert.ToString(TopN));
            BindDataGridView(pcol);
            #endregion

            Cursor.Current = Cursors.Default;
            #endregion
        }

        /// <summary>
        /// Fetches and binds one result set, then updates the row count, the export and preview
        /// buttons, and the saved XML. On any failure dt stays the empty table made below, so the
        /// grid is cleared, the count shows 0 and the buttons are disabled. The XML is written
        /// after failed searches too.
        /// </summary>
        private void BindDataGridView(List<string> parameters)
        {
            String[] heads = {
                 "Email", "Is_cancelled", "Rv_date", "RV_ref", "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Customer", "Invoice_to",
                 "Amount", "Inv_amount", "Account", "Account_bank", "Type_name", "Is_transfer", "Cheque_no",
                 "Cheque_date", "Cheque_bank", "Total_amount", "Add_by", "Add_date", "Edit_by", "Edit_date"
            };
            DataTable dt = new DataTable();

            DGVRowCount = 0;
            try
            {
                // The reply is a byte array that DecompressBinaryClientData.ToObject turns back
                // into a DataTable.
                byte[] units = srv.GetReceiptArchiveSearchDetails(parameters);
                dt = DecompressBinaryClientData.ToObject(units);

                DGVRowCount = dt.Rows.Count;
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }

            // Setting the source raises DataBindingComplete, which sets widths and footer totals.
            // That handler reads DGVRowCount, which is already updated above.
            _source.DataSource = dt;

            // hide datasources and datadatetime columns...
            int last = this.dgv_Receipts.ColumnCount - 1;

            // Hides the last nine columns of the result. With 33 columns, for example, last is 32
            // and columns 24 to 32 are hidden, leaving 0 to 23 to match the footer. With fewer
            // than nine columns, as with the empty table after a failure, nothing is hidden.
            if (last >= 8)
            {
                this.dgv_Receipts.Columns[last].Visible = false;
                this.dgv_Receipts.Columns[last - 1].Visible = false;
                this.dgv_Receipts.Columns[last - 2].Visible = false;
                this.dgv_Receipts.Columns[last - 3].Visible = false;
                this.dgv_Receipts.Columns[last - 4].Visible = false;
                this.dgv_Receipts.Columns[last - 5].Visible = false;
                this.dgv_Receipts.Columns[last - 6].Visible = false;
                this.dgv_Receipts.Columns[last - 7].Visible = false;
                this.dgv_Receipts.Columns[last - 8].Visible = false;
            }
            lbl_NumOfRows.Text = String.Format("{0} Row(s)", DGVRowCount);

            // added 23/11/2010...
            if (DGVRowCount > 0)
            {
                this.btn_ExpToExcl.Enabled = true;
                this.btn_Preview.Enabled = true;
            }
            else
            {
                this.btn_ExpToExcl.Enabled = false;
                this.btn_Preview.Enabled = false;
            }

            // added 10/12/2010...
            GenerateXML();
        }

        /// <summary>
        /// Saves the last search to RECEIPTSEARCH.xml for LoadXMLData. Text and id values come from
        /// the fields set by btn_Search_Click. Checkboxes and all ten picker values are read live,
        /// including pickers of unticked ranges, so those dates also survive to the next session.
        /// Write failures are ignored.
        /// </summary>
        private void GenerateXML()
        {
            // created method 10/12/2010
            #region gather data...
            ReceiptSearch exps = new ReceiptSearch();

            exps.rvRef = RvRef;
            exps.chequeNo = ChqNo;
            exps.jobRef = JobRef;
            exps.invRef = InvRef;
            // TopN is saved after parsing, so a bad entry is written back as 100.
            exps.topN = Convert.ToString(TopN);

            exps.cmbRecBy = RecById;
            exps.cmbCustomer = CustId;
            exps.cmbMode = ModeId;
            exps.cmbAcc = AccId;
            // BankName is the trimmed selected text, so LoadXMLData can only reselect a bank that
            // is in the list.
            exps.cmbBOC = BankName;

            // Booleans are written as lowercase "true" and "false", the exact strings LoadXMLData
            // compares with.
            exps.chkIsTransfer = chk_IsTransfer.Checked ? "true" : "false";
            exps.chkNotInv = chk_IsInv.Checked ? "true" : "false";
            exps.chkCancel = chk_Cancelled.Checked ? "true" : "false";
            exps.chkNotCancel = chk_NotCancelled.Checked ? "true" : "false";

            exps.chkRepDate = chk_RcptDate.Checked ? "true" : "false";
            exps.chkJobDate = chk_JobDate.Checked ? "true" : "false";
            exps.chkRvADate = chk_RVAddDate.Checked ? "true" : "false";
            exps.chkRvEDate = chk_RVEditDate.Checked ? "true" : "false";
            exps.chkCheqDate = chk_ChqDate.Checked ? "true" : "false";

            // Short date strings in the current culture, which LoadXMLData reads back with
            // Convert.ToDateTime.
            exps.dtpRepDateFrom = dtp_From1.Value.ToShortDateString();
            exps.dtpRepDateTo = dtp_To1.Value.ToShortDateString();
            exps.dtpJobDateFrom = dtp_From2.Value.ToShortDateString();
            exps.dtpJobDateTo = dtp_To2.Value.ToShortDateString();
            exps.dtpCheqDateFrom = dtp_From3.Value.ToShortDateString();
            exps.dtpCheqDateTo = dtp_To3.Value.ToShortDateString();
            exps.dtpRvADateFrom = dtp_From4.Value.ToShortDateString();
            exps.dtpRvADateTo = dtp_To4.Value.ToShortDateString();
            exps.dtpRvEDateFrom = dtp_From5.Value.ToShortDateString();
            exps.dtpRvEDateTo = dtp_To5.Value.ToShortDateString();
            #endregion

            #region write to file
            try
            {
                // OpenWrite opens an existing file without shortening it. Bytes past the end of a
                // shorter new XML would otherwise remain and make the next Deserialize fail.
                using (Stream writer = System.IO.File.OpenWrite("RECEIPTSEARCH.xml"))
                {
                    writer.SetLength(0); // remove ALL bytes in the file in case they are still there.
                    xsr.Serialize(writer, exps);
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        #endregion

        #region fill footer data
        /// <summary>
        /// Sums three money columns over the grid's current rows: sum1 from Amount, sum2 from Inv
        /// amount and sum3 from Total amount. It shows them in footer columns 10, 11 and 19. Rows
        /// with a null RvId are skipped. An error, such as a missing column name, stops the loop
        /// and leaves the footer unchanged.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                #region fill in totals...

                sum1 = 0;
                sum2 = 0;
                sum3 = 0;

                // added 12/10/11
                List<int> jblst = new List<int>();

                for (int i = 0; i < dgv_Receipts.Rows.Count; i++)
                {
                    if (dgv_Receipts["RvId", i].Value != System.DBNull.Value)
                    {
                        if (dgv_Receipts["Amount", i].Value != System.DBNull.Value)
                        {
                            // The ?? 0 covers a plain null value, which the DBNull test above does
                            // not catch.
                            sum1 += Convert.ToDouble(dgv_Receipts["Amount", i].Value ?? 0);
                        }

                        if (dgv_Receipts["Inv amount", i].Value != System.DBNull.Value)
                        {
                            sum2 += Convert.ToDouble(dgv_Receipts["Inv amount", i].Value ?? 0);

                            // jblst collects the JobId of rows that have an invoice amount and
                            // whose InvID is empty or equal to that JobId.
                            if (dgv_Receipts["InvID", i].Value == System.DBNull.Value)
                            {
                                jblst.Add(Convert.ToInt32(dgv_Receipts["JobId", i].Value));
                            }
                            else
                            {
                                if (Convert.ToInt32(dgv_Receipts["JobId", i].Value) == Convert.ToInt32(dgv_Receipts["InvID", i].Value))
                                {
                                    jblst.Add(Convert.ToInt32(dgv_Receipts["JobId", i].Value));
                                }
                            }
                        }
                        if ((dgv_Receipts["Total amount", i].Value != System.DBNull.Value))
                        {
                            sum3 += Convert.ToDouble(dgv_Receipts["Total amount", i].Value ?? 0);
                        }
                    }
                }

                // The "#,##0.000" format turns 1234.5 into "1,234.500".
                dgv_ReceiptFooter.Columns[10].HeaderText = string.Format("{0:#,##0.000}", sum1);
                dgv_ReceiptFooter.Columns[11].HeaderText = string.Format("{0:#,##0.000}", sum2);
                dgv_ReceiptFooter.Columns[19].HeaderText = string.Format("{0:#,##0.000}", sum3);
            }
            #endregion

            #region catch...
            catch
            {
            }
            #endregion
        }
        #endregion

        #region double-click receipt
        /// <summary>
        /// Opens the chosen receipt in the main window's Receipt tab; it only runs when
        /// frm_Login.GId is 1. A double-click on a header gives RowIndex -1, so the first selected
        /// row is used. With no row selected that index throws, and the outer catch ends silently.
        /// </summary>
        private void dgv_Receipts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // check who's logged in...
                if (frm_Login.GId.Equals(1)) // ADMIN
                {
                    Cursor.Current = Cursors.WaitCursor;

                    #region fetch information from selected row
                    int n = e.RowIndex;

                    DataGridViewRow forder_row = new DataGridViewRow();

                    if (n < 0)
                    {
                        forder_row = dgv_Receipts.SelectedRows[0];
                    }
                    else
                    {
                        forder_row = dgv_Receipts.Rows[n];
                    }

                    // RvId as column header name... modified 10/10/11
                    Int32 RvId = Convert.ToInt32(forder_row.Cells["RvId"].Value);

                    // added 12/10/11
                    String rby = Convert.ToString(forder_row.Cells["RByDesc"].Value);
                    // Cells are looked up by the result table's column names, which contain
                    // spaces, such as "Type name".
                    String typ = Convert.ToString(forder_row.Cells["Type name"].Value);
                    String ito = Convert.ToString(forder_row.Cells["Invoice to"].Value);
                    String acc = Convert.ToString(forder_row.Cells["Account"].Value);
                    // added 24/10/11
                    String bnk = Convert.ToString(forder_row.Cells["Cheque bank"].Value);

                    // added 24/10/11
                    String rid = Convert.ToString(forder_row.Cells["RvId"].Value);

                    // BindData receives this fixed order: receiver, type, invoice-to, account,
                    // cheque bank, receipt id.
                    liItems = new List<string> { rby, typ, ito, acc, bnk, rid };
                    #endregion

                    rcpt = new TBL_Receipt();

                    #region try fetch data
                    try
                    {
                        // Fetches the full record. The main window is then reached as this form's
                        // parent's parent and must be a frm_Home; otherwise the cast throws into
                        // the general catch below.
                        rcpt = srv.SelectReceipt(RvId);
                        string formId = "Receipt"; //this is the form name, where tab key is the same as form name...
                        frm_Home mn = (frm_Home)this.Parent.Parent;

                        // Acts only when a tab keyed "Receipt" is already open. BindData is then
                        // called through reflection on mn.frmReceipt with liItems and rcpt, and
                        // that tab is selected. If the tab is not open, only the record fetch
                        // happens.
                        if (mn.tab_MainTabControl.TabPages.ContainsKey(formId))
                        {
                            Type type = mn.frmReceipt.GetType();
                            System.Reflection.MethodInfo inf = type.GetMethod("BindData");
                            inf.Invoke(mn.frmReceipt, new object[] { liItems, rcpt });

                            TabPage tabx = mn.tab_MainTabControl.TabPages[mn.tab_MainTabControl.TabPages.IndexOfKey(formId)];

                            mn.tab_MainTabControl.SelectedTab = tabx;
                        }

                        Cursor.Current = Cursors.Default;
                    }
                    #endregion

                    #region catches
                    catch (FaultException<MyFaultException> ex)
                    {
                        Cursor.Current = Cursors.Default;

                        TextWriterTraceListener myListener = EquiTraceListner.Listener();
                        EquiTraceListner.WriteError(myListener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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

                        TextWriterTraceListener myListener = EquiTraceListner.Listener();
                        EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);

                        DataHelper.LogInternalError();
                    }
                    #endregion
                }
            }
            #region catch
            catch
            {
                // nothing...
            }
            #endregion
        }
        #endregion

        #region create new datagridview and dictionary for export and preview
        /// <summary>
        /// Builds a detached 23-column grid for export or preview from the rows of the bound
        /// table's DefaultView, so any filter or sort on that view carries over. The grid has no
        /// columns when the last search returned nothing, and the method returns null when anything
        /// throws. With ActionButton "Preview" a totals row is added.
        /// </summary>
        private DataGridView CreateNewDGV(string ActionButton)
        {
            DataGridView dgv = new DataGridView();

            try
            {
                dgv.AllowUserToAddRows = false;

                if (DGVRowCount > 0)
                {
                    #region adds columns...

                    BindingSource cp = (BindingSource)dgv_Receipts.DataSource;
                    DataTable dt = (DataTable)cp.DataSource;

                    // ToTable copies the view's rows in view order, so the loop below sees the
                    // rows as the user sees them.
                    DataTable dt_view = dt.DefaultView.ToTable();

                    String[] heads = {
                        "Is cancelled", "Rv date", "RV ref", "Job date", "Job ref", "Inv date", "Inv ref", "Customer", "Invoice to",
                        "Amount", "Inv amount", "Account", "Account bank", "Type name", "Is transfer", "Cheque no",
                        "Cheque date", "Cheque bank", "Total amount", "Add by", "Add date", "Edit by", "Edit date"
                    };

                    // Each column's name and header are the same text. Source column 0 (Email) is
                    // left out, so source index k goes to export column k-1.
                    foreach (String h in heads) dgv.Columns.Add(h, h);

                    dgv.AutoGenerateColumns = false;

                    #region add datagridview rows...

                    int j = 0;

                    foreach (DataRow d in dt_view.Rows)
                    {
                        // Index 8 is Customer. The first row with a blank customer ends the copy
                        // with break, so every row after it is left out too.
                        if (!String.IsNullOrWhiteSpace(d[8].ToString()))
                        {
                            #region fixing the date format for export...

                            // Each date is converted on its own. A null or unparsable value throws
                            // inside its try and leaves that cell as an empty string. Dates use
                            // dd/MM/yyyy; the add and edit stamps also include the time.
                            String repdate = "";
                            String jobdate = "";
                            String inoutdate = "";
                            String chqdate = "";
                            String addiondate = "";
                            String editiondate = "";
                            
                            try
                            {
                                DateTime repd = Convert.ToDateTime(d[2]);
                                repdate = repd.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                                // do nothing...
                            }
            
                            try
                            {
                                DateTime jobd = Convert.ToDateTime(d[4]);
                                jobdate = jobd.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                                // do nothing...
                            }
                            try
                            {
                                DateTime inod = Convert.ToDateTime(d[6]);
                                inoutdate = inod.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                                // do nothing...
                            }
 
                            try
                            {
                                DateTime chqd = Convert.ToDateTime(d[17]);
                                chqdate = chqd.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                                // do nothing...
                            }

                            try
                            {
                                DateTime addiond = Convert.ToDateTime(d[21]);
                                addiondate = addiond.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch
                            {
                                // do nothing...
                            }

                            try
                            {
                                DateTime editiond = Convert.ToDateTime(d[23]);
                                editiondate = editiond.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch
                            {
                                // do nothing...
                            }

                            #endregion

                            // Adds 23 values in export column order. The money columns are
                            // preformatted as text with three decimals, so 50 becomes "50.000".
                            dgv.Rows.Add(
                                d[1],//added 08-11-2010
                                repdate,
                                d[3],
                                jobdate,
                                d[5],
                                inoutdate,
                                d[7],
                                d[8],
                                d[9],
                                String.Format("{0:#,##0.000}", d[10]),
                                String.Format("{0:#,##0.000}", d[11]),
                                d[12],
                                d[13],
                                d[14],
                                d[15],
                                d[16],
                                chqdate,
                                d[18],
                                String.Format("{0:#,##0.000}", d[19]),
                                d[20],
                                addiondate,
                                d[22],
                                editiondate
                                );
                            // j tracks the row just added so its height can match the main grid's
                            // 50-pixel rows.
                            dgv.Rows[j].Height = 50;
                            j++;
                        }

                        else break;
                    }

                    #endregion

                    #region if action = preview, add datagridview footer area...
                    // The totals are sum1 to sum3 as last computed by FillFooterData. They sit
                    // under Amount, Inv amount and Total amount, which are export columns 9, 10
                    // and 18.
                    if (ActionButton == "Preview")
                    {
                        dgv.Rows.Add(
                            "", "", "", "", "", "", "", "", "", String.Format("{0:#,##0.000}", sum1), String.Format("{0:#,##0.000}", sum2),
                            "", "", "", "", "", "", "", String.Format("{0:#,##0.000}", sum3), "", "", "", ""
                            );
                    }
                    #endregion

                    #endregion
                }

                return dgv;
            }
            #region catch...
            catch
            {
                return null;
            }
            #endregion
        }
        #endregion

        #region preview and export button actions
        /// <summary>
        /// Hands the export grid to a modal frm_ExportToExcel held by the main window. A null grid,
        /// from a failed build, shows nothing.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView dgv = CreateNewDGV("Export");
            if (dgv != null)
            {
                // Parent.Parent must be a frm_Home, where the instance is stored as frmExpToExcel.
                frm_Home mn = (frm_Home)this.Parent.Parent;
                mn.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgv, "", "");
                mn.frmExpToExcel.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview grid with its totals row, narrows all 23 columns, and passes the
        /// grid, a title, the current row index and true to frm_PrintPreview.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView dgv = CreateNewDGV("Preview");

            if (dgv != null)
            {
                // Widths are set by index and assume the 23 columns CreateNewDGV adds. The button
                // is only enabled after a search found rows, which is when those columns exist.
                dgv.Columns[0].Width = 30;
                    dgv.Columns[1].Width = 40;
                    dgv.Columns[2].Width = 40;
                    dgv.Columns[3].Width = 40;
                dgv.Columns[4].Width = 40;
                    dgv.Columns[5].Width = 40;
                    dgv.Columns[6].Width = 40;
                    dgv.Columns[7].Width = 120;
                    dgv.Columns[8].Width = 120;
                    dgv.Columns[9].Width = 40;
                    dgv.Columns[10].Width = 40;
                    dgv.Columns[11].Width = 40;
                    dgv.Columns[12].Width = 40;
                    dgv.Columns[13].Width = 30;
                    dgv.Columns[14].Width = 20;
                    dgv.Columns[15].Width = 30;
                    dgv.Columns[16].Width = 40;
                    dgv.Columns[17].Width = 40;
                    dgv.Columns[18].Width = 40;
                    dgv.Columns[19].Width = 40;
                    dgv.Columns[20].Width = 40;
                    dgv.Columns[21].Width = 40;
                    dgv.Columns[22].Width = 40;


                int index = 0;

                // With no current cell, CurrentCell is null, the access throws and index stays 0.
                try { index = dgv_Receipts.CurrentCell.RowIndex; }
                catch { }

                frm_PrintPreview prnt = new frm_PrintPreview(dgv, "Receipt(s) List", index, true);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region datagridview on drawing...
        /// <summary>
        /// Runs for each cell painted. It turns a cancelled row's cells red and sets column
        /// alignment and formats by index. The index rules assume the result layout: 1 is the
        /// cancel flag, 10, 11 and 19 the amounts, 2, 4, 6 and 17 dates, and 21 and 23 date-times.
        /// Errors, such as a null cancel value, are ignored so painting continues.
        /// </summary>
        private void dgv_Receipts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                #region change color if row is cancelled...
                // for cancelled sales order...
                if (dgv_Receipts.Rows[e.RowIndex].Cells[1].Value.Equals(true))
                    dgv_Receipts.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                #endregion

                #region set datagridviewcolumn alignment in datagridview
                // Date and amount columns are right-aligned, headers included.
                int[] cs = { 2, 4, 6, 10, 11, 17, 19, 21, 23 };
                if (cs.Contains(e.ColumnIndex))
                {
                    dgv_Receipts.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                #endregion

                #region set datagridview 3 decimal places...
                // Uses the same three-decimal pattern as the footer text, so 1234.5 shows as
                // 1,234.500.
                if (e.ColumnIndex.Equals(10) || e.ColumnIndex.Equals(11) || e.ColumnIndex.Equals(19))
                { 
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                    dgv_ReceiptFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                }
                #endregion

                #region formatting date format!!!
                int[] d = { 2, 4, 6, 17 };
                if (d.Contains(e.ColumnIndex))
                {
                    // Date columns show day, month and four-digit year; columns 21 and 23 below
                    // also show the time to the second.
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                }
                // added 24/05/12
                if (e.ColumnIndex.Equals(21) || e.ColumnIndex.Equals(23))
                {
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
                }
                #endregion
            }
            catch
            {
            }
        }
        #endregion

        #region misc events
        /// <summary>
        /// Lets through only digits and key code 8 (backspace). Pasted text is not filtered here,
        /// so the conversion guard in btn_Search_Click still matters.
        /// </summary>
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow only numbers...
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true; else e.Handled = false;
        }

        /// <summary>
        /// Empty or whitespace-only text is reset to the default 100 when focus leaves.
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // if empty, set back to 100...
            if (String.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }
        #endregion

        /// <summary>
        /// Account and bank lists exist only for mode ids 4 and 5, and each reloads cmb_Acc for
        /// that id plus the bank names. Any other mode, or no selection, clears both boxes, so
        /// accounts from an earlier mode are not sent with another one.
        /// </summary>
        private void cmb_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Mode.SelectedItem != null)
            {
                int mod_id = 0;

                if (cmb_Mode.SelectedItem != null)
                {
                    mod_id = Convert.ToInt32((cmb_Mode.SelectedItem as ComboboxItem).Value);
                }

                switch (mod_id)
                {
                    case 4: // cheque
                        LoadAccounts(4);
                        LoadBOC();
                        break;
                    case 5: //online transfer
                        LoadAccounts(5);
                        LoadBOC();
                        break;
                    default:
                        cmb_Acc.Text = "";
                        cmb_Acc.Items.Clear();
                        cmb_Acc.SelectedIndex = -1;
                        cmb_BOC.Text = "";
                        cmb_BOC.Items.Clear();
                        cmb_BOC.SelectedIndex = -1;
                        break;
                }
            }
            else
            {
                cmb_Acc.Text = "";
                cmb_Acc.Items.Clear();
                cmb_Acc.SelectedIndex = -1;
                cmb_BOC.Text = "";
                cmb_BOC.Items.Clear();
                cmb_BOC.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Each date checkbox enables or disables its pair of pickers. btn_Search_Click reads the
        /// checkbox, not the pickers' Enabled state.
        /// </summary>
        private void chk_RcptDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_RcptDate.Checked)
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

        private void chk_ChqDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ChqDate.Checked)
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

        private void chk_RVAddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_RVAddDate.Checked)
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

        private void chk_RVEditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_RVEditDate.Checked)
            {
                dtp_From5.Enabled = true;
                dtp_To5.Enabled = true;
            }
            else
            {
                dtp_From5.Enabled = false;
                dtp_To5.Enabled = false;
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter as txt_TopN, here for the cheque number.
        /// </summary>
        private void txt_ChqNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allow only numbers...
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true; else e.Handled = false;
        }

        /// <summary>
        /// After each binding with rows, sets fixed widths on the result columns, which
        /// dgv_Receipts_ColumnWidthChanged copies to the footer, then recomputes the totals. With
        /// no rows it does nothing, so the footer keeps the totals of the previous search.
        /// </summary>
        private void dgv_Receipts_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                try
                {
                    #region sets form cells of footer with datagridview columns...
                    this.dgv_Receipts.Columns[0].Width = 60; // email
                    this.dgv_Receipts.Columns[1].Width = 60; // cancel
                    this.dgv_Receipts.Columns[2].Width = 75;
                    this.dgv_Receipts.Columns[3].Width = 75;
                    this.dgv_Receipts.Columns[4].Width = 75;
                    this.dgv_Receipts.Columns[5].Width = 75;
                    this.dgv_Receipts.Columns[6].Width = 75;
                    this.dgv_Receipts.Columns[7].Width = 75;
                    this.dgv_Receipts.Columns[8].Width = 150;
                    this.dgv_Receipts.Columns[9].Width = 150;
                    this.dgv_Receipts.Columns[10].Width = 75;  // amount
                    this.dgv_Receipts.Columns[11].Width = 75; // inv amount
                    this.dgv_Receipts.Columns[12].Width = 150;
                    this.dgv_Receipts.Columns[13].Width = 150;
                    this.dgv_Receipts.Columns[15].Width = 60;
                    this.dgv_Receipts.Columns[17].Width = 75;
                    this.dgv_Receipts.Columns[18].Width = 150;
                    this.dgv_Receipts.Columns[19].Width = 75; // total amount
                    this.dgv_Receipts.Columns[21].Width = 125;
                    this.dgv_Receipts.Columns[23].Width = 125;

                    FillFooterData();
                }
                #endregion

                #region catch...
                catch
                {
                    //do nothing...
                }
                #endregion
            }
        }

        /// <summary>
        /// Copies a result column's width to the same index in the footer and resyncs the scroll
        /// offset. The footer has 24 columns, so a width change on column 24 or later throws and is
        /// ignored.
        /// </summary>
        private void dgv_Receipts_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // connect first the datagridview with the footer detail
                dgv_ReceiptFooter.Columns[e.Column.Index].Width = dgv_Receipts.Columns[e.Column.Index].Width;

                // put this also, to make sure that the footer's scrollbarposition is synchronized
                this.dgv_ReceiptFooter.HorizontalScrollingOffset = this.dgv_Receipts.HorizontalScrollingOffset;
            }
            catch
            {
                //do nothing... sometimes encounter (n + 1) error
            }
        }

        /// <summary>
        /// The reverse direction: a footer width change is copied onto the result column with the
        /// same index.
        /// </summary>
        private void dgv_ReceiptFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // connect first the datagridview with the footer detail
                dgv_Receipts.Columns[e.Column.Index].Width = dgv_ReceiptFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
                //do nothing... sometimes encounter (n + 1) error
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // close the form..
            Close();
        }

        /// <summary>
        /// Frees the shape container, then disposes this form's tab page and removes it from
        /// tabControl, using whatever page TabPg currently returns.
        /// </summary>
        private void frm_ReceiptArchiveSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataHelper.DisposeShapeContainer(shapeContainer1);
            this.TabPg.Dispose();
            this.tabControl.TabPages.Remove(this.TabPg);
        }

        /// <summary>
        /// Disposes the form once it is closed; any error is ignored.
        /// </summary>
        private void frm_ReceiptArchiveSearch_FormClosed(object sender, FormClosedEventArgs e)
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

        #region email receipt
        /// <summary>
        /// Collects the receipts whose Email cell is set, asks for confirmation and the logo
        /// choice, then creates one frm_ReceiptPrintViewer in "Email" mode per receipt, grouped by
        /// the "Invoice to" name. Any exception shows the generic error message.
        /// </summary>
        public void AttachEmailFile()
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<int> jobids = new List<int>();
                List<String> jobcust = new List<String>();

                foreach (DataGridViewRow r in dgv_Receipts.Rows)
                {
                    // Email cells hold 0 or 1, set by dgv_Receipts_CellContentClick, and
                    // Convert.ToBoolean turns 1 into true.
                    if (r.Cells["RvId"].Value != DBNull.Value && Convert.ToBoolean(r.Cells["Email"].Value) == true)
                    {
                        jobids.Add(Convert.ToInt32(r.Cells["RvId"].Value));
                        jobcust.Add(Convert.ToString(r.Cells["Invoice to"].Value));
                    }
                }

                Cursor.Current = Cursors.Default;




                // With nothing ticked an error message is shown. Answering No or Cancel to the
                // next question stops without doing anything.
                if (jobids.Count() >= 1)
                {
                    if (MessageBox.Show("Do you want to email this receipt?", "Receipt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Before any viewer is created, every running process with this name is
                        // killed.
                        foreach (Process p in System.Diagnostics.Process.GetProcessesByName("OUTLOOK"))
                        {
                            p.Kill();
                        }

                        // DisplayLogo is set once here and applies to every receipt in this run.
                        if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DisplayLogo = 1;
                        }
                        else
                        {
                            DisplayLogo = 0;
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        int[] jIds = jobids.ToArray();
                        String[] jCds = jobcust.ToArray();


                        //---------------segregate the job no based on customer
                        int index = jobcust.Distinct().Count();


                        // Pairs each id with its customer. jIds and jCds come from the same loop,
                        // so index i refers to the same row in both.
                        var rowsToSegregate = new List<ReceiptDetails>();
                        for (int i = 0; i < jobcust.Count(); i++)
                        {
                            ReceiptDetails jbr = new ReceiptDetails();
                            jbr.CustomerName = jCds[i];
                            jbr.ReceiptId = jIds[i];
                            rowsToSegregate.Add(jbr);
                        }

                        // For example, rows A with id 10, B with id 11 and A with id 12 give two
                        // distinct names and index 2. Name A yields ids 10 and 12, and name B
                        // yields 11.
                        var CustomerNameDis = jobcust.Distinct().ToArray();


                        for (int i = 0; i < index; i++)
                        {

                            {
                                // Receipts are grouped by "Invoice to" name, and one viewer is
                                // opened for each selected receipt id in that group.
                                foreach (var rid in rowsToSegregate.Where(x => x.CustomerName == CustomerNameDis[i]).Select(x => x.ReceiptId))
                                {
                                    // Each viewer gets the receipt id and DisplayLogo; an empty
                                    // string, false and nulls fill its other parameters.
                                    frm_ReceiptPrintViewer rpv = new frm_ReceiptPrintViewer("Email", "", false, null, null, null, rid, DisplayLogo);
                                }
                               
                            }
                        }

                    }
                    



                }
                else
                {
                    MessageBox.Show("No record is selected to Email.", "Receipt Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                DataHelper.ShowErrorMessage();                
            }
        }
        #endregion

        /// <summary>
        /// Toggles the Email flag in column 0 between 0 and 1. A row whose cancel flag in column 1
        /// is true cannot be set to 1 and shows a warning instead; setting back to 0 is always
        /// allowed. A header click gives index -1, which, like a non-numeric cell, throws into the
        /// empty catch.
        /// </summary>
        private void dgv_Receipts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row_ind = e.RowIndex;
                int col_ind = e.ColumnIndex;
                if (col_ind == 0)
                {
                    DataGridViewRow rw = dgv_Receipts.Rows[row_ind];

                    //incase if button appears in second row
                    if (Convert.ToInt32(rw.Cells[col_ind].Value) == 0)
                    {
                        if (Convert.ToBoolean(rw.Cells[1].Value) == false)
                        {

                            rw.Cells[col_ind].Value = 1;
                            IsReceiptEmail = true;
                        }
                        else
                            MessageBox.Show("Can not email cancel receipt", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        rw.Cells[col_ind].Value = 0;
                        IsReceiptEmail = true;
                    }
                }
            }
            catch
            {
                //nothing...
            }
        }
    }
}
