/*
 * Receipt search screen. The user sets reference, date-range, status and lookup filters, and the
 * search click packs them into a positional list of 23 strings for the service. The service
 * returns compressed table data, which is bound through a BindingSource to a read-only grid that
 * the user can filter. A second grid below acts as a footer: it is kept aligned column for column
 * with the result grid and shows the totals of three amount columns. The lookup combos are filled
 * from the service when the form is built, and the last search's filters are saved to an XML file
 * and restored from it at load. Results can be exported, previewed with a totals row, opened in a
 * receipt tab by double-click, or ticked for emailing, all inside a tab page that the host must
 * supply through TabCtrl and TabPg.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using TELSATOR.Exceptions;
using System.Reflection;
using GridViewExtensions;
using TELSATOR.AuthorizeUserToken;

namespace TELSATOR
{
    public partial class frm_ReceiptSearch : Form
    {
        #region[Parameters]

        /// <summary>
        /// Sits between the result grid and each search's DataTable, so a new search only swaps its
        /// DataSource while the grid and the filter extender stay bound to the same object.
        /// </summary>
        private BindingSource _source;
        /// <summary>
        /// Serializer for the saved search settings, used by both LoadXMLData and GenerateXML. It
        /// is created in LoadData, so LoadData must run before either of them.
        /// </summary>
        private XmlSerializer xsr;
        /// <summary>
        /// Service client created in LoadData. If creating it throws, the field stays null, and
        /// each later call fails into the catch block around it.
        /// </summary>
        private TELSATORClient srv;
        /// <summary>
        /// Display values of the double-clicked row in fixed order: received-by, mode, invoice-to,
        /// account, cheque bank, receipt id. They are handed together with rcpt to the receipt
        /// form's BindData.
        /// </summary>
        public List<string> liItems;
        public TBL_Receipt rcpt;
        /// <summary>
        /// Filter texts captured from the controls at search time. GenerateXML saves these captured
        /// values rather than reading the text boxes again.
        /// </summary>
        private string RvRef;
        private string JobRef;
        private string InvRef;
        private string ChqNo;
        private string BankName;
        /// <summary>
        /// Date bounds kept as text. A bound holds the picker's current-culture short date when its
        /// checkbox is on, and otherwise the short-date text of 1 Jan 1900.
        /// </summary>
        private string StartRVDate;
        private string EndRVDate;
        private string StartJobDate;
        private string EndJobDate;
        private string StartChqDate;
        private string EndChqDate;
        private string StartRVAddDate;
        private string EndRVAddDate;
        private string StartRVEditDate;
        private string EndRVEditDate;
        /// <summary>
        /// Row count of the last search (0 when it failed). It gates export, preview and the footer totals.
        /// </summary>
        private int DGVRowCount;
        /// <summary>
        /// Ids of the selected combo items, or 0 when nothing is selected, which includes typed
        /// text that matches no item.
        /// </summary>
        private int RecById;
        private int CustId;
        private int ModeId;
        private int AccId;
        /// <summary>
        /// Flags sent as text. 2 is what is sent when the related checkboxes leave the filter off;
        /// btn_Search_Click holds the full mappings.
        /// </summary>
        private int IsCancelled;
        private int IsTransfer;
        private int IsInvoiced;
        /// <summary>
        /// Row limit, sent last in the parameter list. It is 100 by default and whenever the text
        /// box can't be parsed.
        /// </summary>
        private int TopN;
        /// <summary>
        /// Totals of Amount, Inv amount and Total amount from the last FillFooterData. CreateNewDGV
        /// reuses them for the preview's totals row.
        /// </summary>
        private double sum1;
        private double sum2;
        private double sum3;
        /// <summary>
        /// Set to 1 or 0 by the logo prompt in AttachEmailFile and passed to each print viewer.
        /// </summary>
        private int DisplayLogo;
        /// <summary>
        /// Set to true whenever an Email cell is toggled in dgv_Receipts_CellContentClick.
        /// </summary>
        private bool IsReceiptEmail = false;

        /// <summary>
        /// Item type for the id-based combos. Text is what is displayed, and Value holds the boxed
        /// id that searches and saved settings use.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                // The combo draws items through ToString, and FindStringExact matches against the
                // same text, so typed text is compared with Text.
                return Text;
            }
        }

        #endregion

        #region Form Fields(Properties)
        /// <summary>
        /// Backing field for frmType.
        /// </summary>
        FormTypes.FormType hl;

        // Read only...
        public FormTypes.FormType frmType
        {
            get { return hl; }
            // Only this form sets the type; LoadData marks it SEARCH.
            private set { hl = value; }
        }

        /// <summary>
        /// Tab page that hosts this form, set by the host through TabPg. Activated selects it and
        /// FormClosing disposes it.
        /// </summary>
        TabPage tabPage;

        public TabPage TabPg
        {
            set { tabPage = value; }
            get { return tabPage; }
        }

        /// <summary>
        /// Write-only from outside. Activated and FormClosing both use it, so the host must set it
        /// before the form is activated.
        /// </summary>
        TabControl tabControl;

        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
        #endregion

        /// <summary>
        /// Constructor...
        /// </summary>
        public frm_ReceiptSearch()
        {
            // InitializeComponent has to run first, because LoadData touches the extender, grids
            // and combos it creates.
            InitializeComponent();
            // Lookups are fetched here in the constructor, before Load, so the combos already hold
            // items when LoadXMLData tries to match saved ids.
            LoadData();
        }

        /// <summary>
        /// On Form Activate...
        /// </summary>
        private void frm_ReceiptSearch_Activated(object sender, EventArgs e)
        {
            // Keeps the host's tab selection in step with the active form. It throws if TabCtrl or
            // TabPg was never set.
            tabControl.SelectedTab = tabPage;
        }
        
        /// <summary>
        /// On Page Initializing...
        /// </summary>
        private void frm_ReceiptSearch_Load(object sender, EventArgs e)
        {
            // The form opens maximized inside its host.
            WindowState = FormWindowState.Maximized;
            // The footer grid has its own scroll offset. Copying the result grid's offset on every
            // scroll keeps each total under its column.
            dgv_Receipts.Scroll += (s, ev) =>
            {
                dgv_ReceiptFooter.HorizontalScrollingOffset = dgv_Receipts.HorizontalScrollingOffset;
            };
            // Puts the default arrow cursor back while the mouse is over the Close button's area.
            this.MouseMove += (s, a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };
            // Forces typed customer text to upper case and puts the caret back, since assigning
            // Text resets it. It then selects the item whose text matches exactly, or none (-1).
            // FindStringExact ignores case, so a typed "abc" still finds "ABC". With no match
            // SelectedItem is null, and the search sends customer id 0.
            cmb_Cust.TextChanged += (s, ev) =>
            {
                int x = cmb_Cust.SelectionStart;
                cmb_Cust.Text = cmb_Cust.Text.ToUpper();
                cmb_Cust.SelectionStart = x;
                cmb_Cust.SelectedIndex = cmb_Cust.FindStringExact(cmb_Cust.Text);
            };
            // Same upper-casing and exact-match selection for the account list.
            cmb_Acc.TextChanged += (s, ev) =>
            {
                int x = cmb_Acc.SelectionStart;
                cmb_Acc.Text = cmb_Acc.Text.ToUpper();
                cmb_Acc.SelectionStart = x;
                cmb_Acc.SelectedIndex = cmb_Acc.FindStringExact(cmb_Acc.Text);
            };
            // Same logic for the bank list. Its items are plain strings, so SelectedItem is the
            // bank name itself.
            cmb_BOC.TextChanged += (s, ev) =>
            {
                int x = cmb_BOC.SelectionStart;
                cmb_BOC.Text = cmb_BOC.Text.ToUpper();
                cmb_BOC.SelectionStart = x;
                cmb_BOC.SelectedIndex = cmb_BOC.FindStringExact(cmb_BOC.Text);
            };
            // No rows are shown yet, so export and preview stay off until BindDataGridView finds
            // rows.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            // Runs after the handlers above are attached, so selections made while restoring also
            // raise them.
            LoadXMLData();
            txt_RVRef.Focus();
        }

        /// <summary>
        /// Load Receipt Search properties from XML file
        /// </summary>
        private void LoadXMLData()
        {
            // Any failure is swallowed: a missing file on first run, malformed XML, or a date the
            // current culture can't parse. Fields restored before the failure keep their values,
            // and the rest stay at their defaults.
            try
            {
                ReceiptSearch exps_xml;
                // Relative path, so the file is looked up in the process's current directory,
                // where GenerateXML also writes it.
                using (FileStream fs = File.OpenRead("RECEIPTSEARCH.xml"))
                {
                    exps_xml = xsr.Deserialize(fs) as ReceiptSearch;
                }
                // A null result leaves every control as it is.
                if (exps_xml != null)
                {
                    txt_ChqNo.Text = exps_xml.chequeNo;
                    txt_RVRef.Text = exps_xml.rvRef;
                    txt_JobRef.Text = exps_xml.jobRef;
                    txt_InvRef.Text = exps_xml.invRef;
                    txt_TopN.Text = exps_xml.topN;
                    // Flags are stored as the strings "true" and "false"; any other text counts as
                    // unchecked.
                    if (exps_xml.chkNotCancel == "true")
                    {
                        chk_NotCancelled.Checked = true;
                    }
                    else
                        chk_NotCancelled.Checked = false;
                    if (exps_xml.chkCancel == "true")
                    {
                        chk_Cancelled.Checked = true;
                    }
                    else
                        chk_Cancelled.Checked = false;
                    chk_IsInv.Checked = exps_xml.chkNotInv == "true" ? true : false;
                    chk_IsTransfer.Checked = exps_xml.chkIsTransfer == "true" ? true : false;
                    // Matches the saved id against item Values. A saved 0, or an id the service no
                    // longer returns, finds nothing and leaves the combo unselected.
                    var cmbRbo = cmb_RecBy.Items.Cast<ComboboxItem>()
                                         .Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbRecBy).FirstOrDefault();
                    if (cmbRbo != null)
                    {
                        cmb_RecBy.SelectedItem = cmbRbo;
                    }
                    var cmbCo = cmb_Cust.Items.Cast<ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbCustomer).FirstOrDefault();
                    if (cmbCo != null)
                    {
                        cmb_Cust.SelectedItem = cmbCo;
                    }
                    // Mode must be restored before account and bank. Selecting it raises
                    // cmb_Mode_SelectedIndexChanged, which for modes 4 and 5 loads the account and
                    // bank lists that the next two steps match against. Any other mode clears both
                    // lists, so their saved values can't be restored.
                    var cmbMode = cmb_Mode.Items.Cast<ComboboxItem>()
                                         .Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbMode).FirstOrDefault();
                    if (cmbMode != null)
                    {
                        cmb_Mode.SelectedItem = cmbMode;
                    }
                    var cmbAcc = cmb_Acc.Items.Cast<ComboboxItem>()
                                        .Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbAcc).FirstOrDefault();
                    if (cmbAcc != null)
                    {
                        cmb_Acc.SelectedItem = cmbAcc;
                    }
                    // Bank is saved as its plain name, so it can match only when the mode restore
                    // above loaded the bank list.
                    cmb_BOC.SelectedItem = exps_xml.cmbBOC;
                    // Saved dates are short-date strings in the culture that wrote them. Read back
                    // under another culture they can be misread, or fail and end the restore.
                    if (!string.IsNullOrEmpty(exps_xml.dtpRepDateFrom))
                    {
                        dtp_From1.Value = Convert.ToDateTime(exps_xml.dtpRepDateFrom);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpRepDateTo))
                    {
                        dtp_To1.Value = Convert.ToDateTime(exps_xml.dtpRepDateTo);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpJobDateFrom))
                    {
                        dtp_From2.Value = Convert.ToDateTime(exps_xml.dtpJobDateFrom);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpJobDateTo))
                    {
                        dtp_To2.Value = Convert.ToDateTime(exps_xml.dtpJobDateTo);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpCheqDateFrom))
                    {
                        dtp_From3.Value = Convert.ToDateTime(exps_xml.dtpCheqDateFrom);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpCheqDateTo))
                    {
                        dtp_To3.Value = Convert.ToDateTime(exps_xml.dtpCheqDateTo);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpRvADateFrom))
                    {
                        dtp_From4.Value = Convert.ToDateTime(exps_xml.dtpRvADateFrom);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpRvADateTo))
                    {
                        dtp_To4.Value = Convert.ToDateTime(exps_xml.dtpRvADateTo);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpRvEDateFrom))
                    {
                        dtp_From5.Value = Convert.ToDateTime(exps_xml.dtpRvEDateFrom);
                    }
                    if (!string.IsNullOrEmpty(exps_xml.dtpRvEDateTo))
                    {
                        dtp_To5.Value = Convert.ToDateTime(exps_xml.dtpRvEDateTo);
                    }
                    // Checkboxes are set last. A change to checked raises the CheckedChanged
                    // handler, which enables the pickers restored above.
                    chk_RcptDate.Checked = exps_xml.chkRepDate == "true" ? true : false;
                    chk_JobDate.Checked = exps_xml.chkJobDate == "true" ? true : false;
                    chk_ChqDate.Checked = exps_xml.chkCheqDate == "true" ? true : false;
                    chk_RVAddDate.Checked = exps_xml.chkRvADate == "true" ? true : false;
                    chk_RVEditDate.Checked = exps_xml.chkRvEDate == "true" ? true : false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Load data function...
        /// </summary>
        private void LoadData()
        {
            // One BindingSource for the form's lifetime; each search only replaces its DataSource.
            _source = new BindingSource();

            xsr = new XmlSerializer(typeof(ReceiptSearch));

            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;

            // Bound once here; later searches replace only _source.DataSource.
            dgv_Receipts.DataSource = _source;

            // Marks this form as a search form for whatever reads frmType.
            frmType = FormTypes.FormType.SEARCH;

            // Each bound becomes the current culture's short-date text for 01/01/1900. Day and
            // month are both 01, so the parse gives 1 Jan 1900 whichever order the culture uses.
            // btn_Search_Click sends the same text whenever a date checkbox is off.
            StartRVDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndRVDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartChqDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndChqDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartRVAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndRVAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartRVEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndRVEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            // Typed combo texts are cleared so no leftover text reaches the first search.
            cmb_Acc.Text = "";
            cmb_Cust.Text = "";
            cmb_BOC.Text = "";
            
            RvRef = "";
            JobRef = "";
            InvRef = "";
            ChqNo = "";
            BankName = "";
            RecById = 0;
            CustId = 0;
            ModeId = 0;
            AccId = 0;
            // 2 for each flag, matching what btn_Search_Click sends when the related checkboxes
            // leave the filter off.
            IsCancelled = 2;
            IsTransfer = 2;
            IsInvoiced = 2;
            // Same default row limit that the text box shows and that search falls back to.
            TopN = 100;
            sum1 = 0;
            sum2 = 0;
            sum3 = 0;
            // Builds the empty footer grid before any search, so the width syncing has columns to
            // copy into.
            LoadFooterData();
            txt_RVRef.Focus();
            // The three lookups share one try, so the first failure skips the rest. If received-by
            // fails, customers and modes stay empty.
            try
            {
                srv = new TELSATORClient();
                // The behaviour is attached before the first call, so every request from this
                // client goes through ClientMessageBehaviour.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                LoadReceiptBy();
                LoadCustomer();
                LoadReceiptMode();
            }
            catch (System.ServiceModel.FaultException<MyFaultException> fx)
            {
                // Service faults carry an access-denied flag in their detail. Denied calls show
                // the access message, and other faults go to LogInternalError.
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, fx.Detail.ErrorMessage, fx.Detail.StackTraceMessage);
                if (fx.Detail.AcessDenied)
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
                // Any other exception is traced with its stack and shown as the generic error.
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Load receipt by...
        /// </summary>
        private void LoadReceiptBy()
        {
            // Rebuilds the list from the service. Each entry shows RByDesc, keeps RByID as Value,
            // and nothing is preselected. Exceptions go to LoadData's handlers.
            List<TBL_ReceiptBy> receiptBys = srv.GetReceiptBy();
            cmb_RecBy.Items.Clear();
            foreach (TBL_ReceiptBy rb in receiptBys)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = rb.RByDesc;
                item.Value = rb.RByID;
                cmb_RecBy.Items.Add(item);
            }
            cmb_RecBy.SelectedIndex = -1;
        }

        /// <summary>
        /// Load Receipt mode...
        /// </summary>
        private void LoadReceiptMode()
        {
            // Same rebuild for modes, with TypeId as Value. The ids 4 and 5 trigger the account
            // and bank loads in cmb_Mode_SelectedIndexChanged.
            List<TBL_AccountType> modes = srv.GetAccTypes();
            cmb_Mode.Items.Clear();
            foreach (TBL_AccountType mo in modes)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = mo.TypeName;
                item.Value = mo.TypeId;
                cmb_Mode.Items.Add(item);
            }
            cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// Load accounts...
        /// </summary>
        private void LoadAccounts(int Id)
        {
            // Has its own handlers because it also runs from the mode-change event, outside
            // LoadData's try.
            try
            {
                // Accounts for the given mode id are fetched before the list is cleared, so a
                // failed call leaves the old items in place.
                List<Account> accounts = srv.SelectAccounts(Id);
                cmb_Acc.Text = "";
                cmb_Acc.Items.Clear();
                foreach (Account ac in accounts)
                {
                    ComboboxItem item = new ComboboxItem();
                    item.Text = ac.CustomerName;
                    item.Value = ac.GenInfoId;
                    cmb_Acc.Items.Add(item);
                }
                cmb_Acc.SelectedIndex = -1;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> fx)
            {
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, fx.Detail.ErrorMessage, fx.Detail.StackTraceMessage);
                if (fx.Detail.AcessDenied)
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
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Load Customer...
        /// </summary>
        private void LoadCustomer()
        {
            // Customer list keyed by GenInfoId. Typed text selects from it through the TextChanged
            // handler set in Load.
            List<Account> accounts = srv.GetCustomerAccounts();
            cmb_Cust.Text = "";
            cmb_Cust.Items.Clear();
            foreach (Account ac in accounts)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = ac.CustomerName;
                item.Value = ac.GenInfoId;
                cmb_Cust.Items.Add(item);
            }
            cmb_Cust.SelectedIndex = -1;
        }

        /// <summary>
        /// Load Bank Of Cheque...
        /// </summary>
        private void LoadBOC()
        {
            try
            {
                // Duplicates are removed and the names sorted with the default comparer before
                // filling. As with accounts, a failed call leaves the old items.
                var lst = srv.GetBOC().Distinct().OrderBy(x => x).ToList();
                cmb_BOC.Text = "";
                cmb_BOC.Items.Clear();
                cmb_BOC.Items.AddRange(lst.ToArray());
                cmb_BOC.SelectedIndex = -1;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> fx)
            {
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, fx.Detail.ErrorMessage, fx.Detail.StackTraceMessage);
                if (fx.Detail.AcessDenied)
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
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Load receipt footer...
        /// </summary>
        private void LoadFooterData()
        {
            dgv_ReceiptFooter.DataSource = null;
            DataTable table = new DataTable();
            // A DataTable needs unique column names, so each column is named with one more space
            // than the last: 1 space, then 2, up to 24. That gives 24 columns, one per result
            // column the widths below assume.
            string blank = " ";
            for (int i = 0; i < 24; ++i)
            {
                table.Columns.Add(blank);
                blank += " ";
            }
            dgv_ReceiptFooter.DataSource = table;
            // These widths copy those set on the result grid in dgv_Receipts_DataBindingComplete.
            // Columns 14, 16, 20 and 22 keep the default in both places, so a width changed here
            // must be changed there too.
            dgv_ReceiptFooter.Columns[0].Width = 60;
            dgv_ReceiptFooter.Columns[1].Width = 60;
            dgv_ReceiptFooter.Columns[2].Width = 75;
            dgv_ReceiptFooter.Columns[3].Width = 75;
            dgv_ReceiptFooter.Columns[4].Width = 75;
            dgv_ReceiptFooter.Columns[5].Width = 75;
            dgv_ReceiptFooter.Columns[6].Width = 75;
            dgv_ReceiptFooter.Columns[7].Width = 75;
            dgv_ReceiptFooter.Columns[8].Width = 150;
            dgv_ReceiptFooter.Columns[9].Width = 150;
            dgv_ReceiptFooter.Columns[10].Width = 75;
            dgv_ReceiptFooter.Columns[11].Width = 75;
            dgv_ReceiptFooter.Columns[12].Width = 150;
            dgv_ReceiptFooter.Columns[13].Width = 150;
            dgv_ReceiptFooter.Columns[15].Width = 60;
            dgv_ReceiptFooter.Columns[17].Width = 75;
            dgv_ReceiptFooter.Columns[18].Width = 150;
            dgv_ReceiptFooter.Columns[19].Width = 75;
            dgv_ReceiptFooter.Columns[21].Width = 125;
            dgv_ReceiptFooter.Columns[23].Width = 125;
        }

        /// <summary>
        /// On Search button click...
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Wait cursor for the whole search, reset at the end of this handler.
            Cursor.Current = Cursors.WaitCursor;

            // Reference and cheque texts are captured as typed, without trimming.
            RvRef = txt_RVRef.Text;
            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            ChqNo = txt_ChqNo.Text;
            // Checked sends 1, unchecked sends 2.
            if (chk_IsTransfer.Checked)
            {
                IsTransfer = 1;
            }
            else
            {
                IsTransfer = 2;
            }
            // Checked sends 0, unchecked sends 2.
            if (chk_IsInv.Checked)
            {
                IsInvoiced = 0;
            }
            else
            {
                IsInvoiced = 2;
            }
            // Only "not cancelled" gives 0, only "cancelled" gives 1, and both or neither give 2.
            if (chk_NotCancelled.Checked && !chk_Cancelled.Checked)
            {
                IsCancelled = 0;
            }
            else
            {
                if (chk_Cancelled.Checked && !chk_NotCancelled.Checked)
                {
                    IsCancelled = 1;
                }
                else
                {
                    IsCancelled = 2;
                }
            }
            try
            {
                // Empty text throws FormatException, and text beyond the int range, such as
                // 99999999999, throws OverflowException. Both fall back to 100. KeyPress limits
                // typing to digits, but pasted text still reaches this point.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }
            // Uses the selected item, not the typed text. Text matching no entry leaves
            // SelectedItem null through the TextChanged handler, and an empty bank name is sent.
            if (cmb_BOC.SelectedItem != null)
            {
                BankName = Convert.ToString(cmb_BOC.SelectedItem).Trim();
            }
            else
            {
                BankName = "";
            }
            // Each lookup sends its item's Value as the id, or 0 when nothing is selected.
            if (cmb_RecBy.SelectedItem != null)
            {
                RecById = Convert.ToInt32(((ComboboxItem)cmb_RecBy.SelectedItem).Value);
            }
            else
            {
                RecById = 0;
            }
            if (cmb_Cust.SelectedItem != null)
            {
                CustId = Convert.ToInt32(((ComboboxItem)cmb_Cust.SelectedItem).Value);
            }
            else
            {
                CustId = 0;
            }
            if (cmb_Mode.SelectedItem != null)
            {
                ModeId = Convert.ToInt32(((ComboboxItem)cmb_Mode.SelectedItem).Value);
            }
            else
            {
                ModeId = 0;
            }
            if (cmb_Acc.SelectedItem != null)
            {
                AccId = Convert.ToInt32(((ComboboxItem)cmb_Acc.SelectedItem).Value);
            }
            else
            {
                AccId = 0;
            }
            // Checked: the picker values as current-culture short dates. Unchecked: the 1900 text,
            // even if the pickers hold other dates.
            if (chk_RcptDate.Checked)
            {
                StartRVDate = dtp_From1.Value.ToShortDateString();
                EndRVDate = dtp_To1.Value.ToShortDateString();
            }
            else
            {
                StartRVDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndRVDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_JobDate.Checked)
            {
                StartJobDate = dtp_From2.Value.ToShortDateString();
                EndJobDate = dtp_To2.Value.ToShortDateString();
            }
            else
            {
                StartJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_ChqDate.Checked)
            {
                StartChqDate = dtp_From3.Value.ToShortDateString();
                EndChqDate = dtp_To3.Value.ToShortDateString();
            }
            else
            {
                StartChqDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndChqDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_RVAddDate.Checked)
            {
                StartRVAddDate = dtp_From4.Value.ToShortDateString();
                EndRVAddDate = dtp_To4.Value.ToShortDateString();
            }
            else
            {
                StartRVAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndRVAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_RVEditDate.Checked)
            {
                StartRVEditDate = dtp_From5.Value.ToShortDateString();
                EndRVEditDate = dtp_To5.Value.ToShortDateString();
            }
            else
            {
                StartRVEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndRVEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            // The list carries no names, so position alone ties each value to its filter. It holds
            // 5 texts, then 10 date bounds (receipt, job, cheque, add, edit, each start then end),
            // then 4 ids, 3 flags and the row limit: 23 in all.
            List<string> parameters = new List<string>();

            parameters.Add(RvRef);
            parameters.Add(JobRef);
            parameters.Add(InvRef);
            parameters.Add(ChqNo);
            parameters.Add(BankName);
            parameters.Add(StartRVDate);
            parameters.Add(EndRVDate);
            parameters.Add(StartJobDate);
            parameters.Add(EndJobDate);
            parameters.Add(StartChqDate);
            parameters.Add(EndChqDate);
            parameters.Add(StartRVAddDate);
            parameters.Add(EndRVAddDate);
            parameters.Add(StartRVEditDate);
            parameters.Add(EndRVEditDate);
            parameters.Add(Convert.ToString(RecById));
            parameters.Add(Convert.ToString(CustId));
            parameters.Add(Convert.ToString(ModeId));
            parameters.Add(Convert.ToString(AccId));
            parameters.Add(Convert.ToString(IsCancelled));
            parameters.Add(Convert.ToString(IsTransfer));
            parameters.Add(Convert.ToString(IsInvoiced));
            parameters.Add(Convert.ToString(TopN));

            // Binds the result, updates the row count and buttons, and saves these settings to
            // XML.
            BindDataGridView(parameters);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Bind Receipt datagrid...
        /// </summary>
        private void BindDataGridView(List<string> parameters)
        {
            string[] cNames = new string[] { "Email", "Is_cancelled", "Rv_date", "RV_ref", "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Customer", "Invoice_to", "Amount", "Inv_amount", "Account", "Account_bank", "Type_name", "Is_transfer", "Cheque_no", "Cheque_date", "Cheque_bank", "Total_amount", "Add_by", "Add_date", "Edit_by", "Edit_date" };
            DataTable dt = new DataTable();
            // Reset before the call so a failure reports 0 rows and disables export and preview.
            // It is also set before the binding below, so dgv_Receipts_DataBindingComplete sees
            // the new count.
            DGVRowCount = 0;
            try
            {
                // The result arrives as a compressed byte array, and
                // DecompressBinaryClientData.ToObject turns it back into a DataTable.
                byte[] data = srv.GetReceiptSearchDetails(parameters);
                dt = DecompressBinaryClientData.ToObject(data);
                DGVRowCount = dt.Rows.Count;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> fx)
            {
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, fx.Detail.ErrorMessage, fx.Detail.StackTraceMessage);
                if (fx.Detail.AcessDenied)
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
                TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                // After any failure dt is still the empty table, so the grid is cleared rather
                // than left showing the previous result.
                DataHelper.LogInternalError();
            }
            // Raises DataBindingComplete, which sets the column widths and fills the footer
            // totals.
            _source.DataSource = dt;
            // n is the last column index. With at least nine columns (n >= 8) the last nine are
            // hidden; for example, 33 columns give n = 32, hiding 24 through 32 and leaving 0 to
            // 23 visible to line up with the 24 footer columns. Hidden columns keep their values
            // for code that reads cells by name.
            int n = dgv_Receipts.ColumnCount - 1;
            if (n >= 8)
            {
                dgv_Receipts.Columns[n].Visible = false;
                dgv_Receipts.Columns[n - 1].Visible = false;
                dgv_Receipts.Columns[n - 2].Visible = false;
                dgv_Receipts.Columns[n - 3].Visible = false;
                dgv_Receipts.Columns[n - 4].Visible = false;
                dgv_Receipts.Columns[n - 5].Visible = false;
                dgv_Receipts.Columns[n - 6].Visible = false;
                dgv_Receipts.Columns[n - 7].Visible = false;
                dgv_Receipts.Columns[n - 8].Visible = false;
            }
            // Shows the count from the service result, e.g. "0 Row(s)" after a failed call.
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            if (DGVRowCount > 0)
            {
                btn_ExpToExcl.Enabled = true;
                btn_Preview.Enabled = true;
            }
            else
            {
                btn_ExpToExcl.Enabled = false;
                btn_Preview.Enabled = false;
            }
            // Runs after every search, failed ones included, so the saved settings always reflect
            // the last attempt.
            GenerateXML();
        }

        /// <summary>
        /// Generate XML for receipt search...
        /// </summary>
        private void GenerateXML()
        {
            // Texts and ids come from the values btn_Search_Click captured, while checkboxes and
            // pickers are read directly. Dates are saved even for unchecked ranges, so they come
            // back on the next load.
            ReceiptSearch exps = new ReceiptSearch();
            exps.rvRef = RvRef;
            exps.chequeNo = ChqNo;
            exps.jobRef = JobRef;
            exps.invRef = InvRef;
            exps.topN = Convert.ToString(TopN);
            exps.cmbRecBy = RecById;
            exps.cmbCustomer = CustId;
            exps.cmbMode = ModeId;
            exps.cmbAcc = AccId;
            exps.cmbBOC = BankName;
            exps.chkIsTransfer = chk_IsTransfer.Checked ? "true" : "false";
            exps.chkNotInv = chk_IsInv.Checked ? "true" : "false";
            exps.chkCancel = chk_Cancelled.Checked ? "true" : "false";
            exps.chkNotCancel = chk_NotCancelled.Checked ? "true" : "false";
            exps.chkRepDate = chk_RcptDate.Checked ? "true" : "false";
            exps.chkJobDate = chk_JobDate.Checked ? "true" : "false";
            exps.chkRvADate = chk_RVAddDate.Checked ? "true" : "false";
            exps.chkRvEDate = chk_RVEditDate.Checked ? "true" : "false";
            exps.chkCheqDate = chk_ChqDate.Checked ? "true" : "false";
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
            try
            {
                // OpenWrite opens an existing file without truncating it, so SetLength(0) drops
                // the old content first. Without it, a shorter document would leave the tail of
                // the previous one. Write failures, such as an unwritable directory, are ignored
                // and the search result is unaffected.
                using (FileStream fs = File.OpenWrite("RECEIPTSEARCH.xml"))
                {
                    fs.SetLength(0);
                    xsr.Serialize(fs, exps);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fill receipt footer data...
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                // Totals restart from zero on each call, so rebinding never adds to the previous
                // values.
                sum1 = 0;
                sum2 = 0;
                sum3 = 0;
                List<int> iList = new List<int>();

                // Only rows with a non-null RvId count, and DBNull or null amount cells add 0. For
                // example, rows with Amount 100.5 and 200 plus a row without RvId give sum1 =
                // 300.5, shown as "300.500".
                for (int i = 0; i < dgv_Receipts.Rows.Count; i++)
                {
                    if (dgv_Receipts["RvId", i].Value != System.DBNull.Value)
                    {
                        if (dgv_Receipts["Amount", i].Value != System.DBNull.Value)
                        {
                            sum1 += Convert.ToDouble(dgv_Receipts["Amount", i].Value == null ? 0 : dgv_Receipts["Amount", i].Value);
                        }
                        if (dgv_Receipts["Inv amount", i].Value != System.DBNull.Value)
                        {
                            sum2 += Convert.ToDouble(dgv_Receipts["Inv amount", i].Value == null ? 0 : dgv_Receipts["Inv amount", i].Value);
                            if (dgv_Receipts["InvID", i].Value == System.DBNull.Value)
                            {
                                iList.Add(Convert.ToInt32(dgv_Receipts["JobId", i].Value));
                            }
                            else
                            {
                                if (Convert.ToInt32(dgv_Receipts["JobId", i].Value) == Convert.ToInt32(dgv_Receipts["InvID", i].Value))
                                {
                                    iList.Add(Convert.ToInt32(dgv_Receipts["JobId", i].Value));
                                }
                            }
                        }
                        if (dgv_Receipts["Total amount", i].Value != System.DBNull.Value)
                        {
                            sum3 += Convert.ToDouble(dgv_Receipts["Total amount", i].Value == null ? 0 : dgv_Receipts["Total amount", i].Value);
                        }
                    }
                }
                // Totals go into footer columns 10, 11 and 19, the positions
                // dgv_Receipts_CellFormatting formats as amounts. The format "#,##0.000" turns
                // 1234.5 into "1,234.500". A missing named column throws before this point and
                // leaves the footer text unchanged.
                dgv_ReceiptFooter.Columns[10].HeaderText = String.Format("{0:#,##0.000}", sum1);
                dgv_ReceiptFooter.Columns[11].HeaderText = String.Format("{0:#,##0.000}", sum2);
                dgv_ReceiptFooter.Columns[19].HeaderText = String.Format("{0:#,##0.000}", sum3);
            }
            catch
            {
            }
        }

        /// <summary>
        /// On Grid view row double click...
        /// </summary>
        private void dgv_Receipts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Opening a receipt runs only when frm_Login.GId equals 1; otherwise a
                // double-click does nothing.
                if (frm_Login.GId.Equals(1))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    int i = e.RowIndex;
                    DataGridViewRow row = new DataGridViewRow();
                    // A header double-click gives RowIndex -1, so the first selected row is used
                    // instead. With no row selected, the index throws into the outer catch.
                    if (i < 0)
                    {
                        row = dgv_Receipts.SelectedRows[0];
                    }
                    else
                    {
                        row = dgv_Receipts.Rows[i];
                    }
                    int id = Convert.ToInt32(row.Cells["RvId"].Value);
                    string receiptBy = Convert.ToString(row.Cells["RByDesc"].Value);
                    string mode = Convert.ToString(row.Cells["Type name"].Value);
                    string customer = Convert.ToString(row.Cells["Invoice to"].Value);
                    string acc = Convert.ToString(row.Cells["Account"].Value);
                    string cheque = Convert.ToString(row.Cells["Cheque bank"].Value);
                    string rvId = Convert.ToString(row.Cells["RvId"].Value);
                    liItems = new List<string>();
                    liItems.Add(receiptBy);
                    liItems.Add(mode);
                    liItems.Add(customer);
                    liItems.Add(acc);
                    liItems.Add(cheque);
                    liItems.Add(rvId);
                    rcpt = new TBL_Receipt();
                    try
                    {
                        // Fetches the full receipt by RvId.
                        rcpt = srv.SelectReceipt(id);
                        string frmReceipt = "Receipt";
                        // The form must sit in a tab page of frm_Home's tab control, so that its
                        // grandparent is the home form. Any other parent makes the cast throw into
                        // the handlers below.
                        frm_Home frmMain = (frm_Home)this.Parent.Parent;
                        // Acts only when a tab keyed "Receipt" is already open; otherwise the
                        // fetched receipt is not shown anywhere.
                        if (frmMain.tab_MainTabControl.TabPages.ContainsKey(frmReceipt))
                        {
                            Type type = frmMain.frmReceipt.GetType();
                            // BindData is found by reflection and given liItems and rcpt, in that
                            // order. A change to its signature shows up only at run time, as an
                            // exception caught below.
                            MethodInfo method = type.GetMethod("BindData");
                            method.Invoke(frmMain.frmReceipt, new object[] { liItems, rcpt });
                            TabPage tabPage = frmMain.tab_MainTabControl.TabPages[frmMain.tab_MainTabControl.TabPages.IndexOfKey(frmReceipt)];
                            frmMain.tab_MainTabControl.SelectedTab = tabPage;
                        }
                        Cursor.Current = Cursors.Default;
                    }
                    catch (System.ServiceModel.FaultException<MyFaultException> fx)
                    {
                        Cursor.Current = Cursors.Default;
                        TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                        DranorixTraceListner.WriteError(myListner, fx.Detail.ErrorMessage, fx.Detail.StackTraceMessage);
                        if (fx.Detail.AcessDenied)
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
                        TextWriterTraceListener myListner = DranorixTraceListner.Listener();
                        DranorixTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                        DataHelper.LogInternalError();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Create new datagridview for this Receipt...
        /// </summary>
        private DataGridView CreateNewDGV(string ActionButton)
        {
            // Builds an unbound copy of the results for export or preview. With no rows it returns
            // an empty grid, and any exception returns null, which both callers treat as nothing
            // to show.
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;
            try
            {
                if (DGVRowCount > 0)
                {
                    // Reads the DataTable behind _source. DefaultView.ToTable copies the rows in
                    // the view's current sort and row filter.
                    BindingSource source = (BindingSource)dgv_Receipts.DataSource;
                    DataTable orgDT = (DataTable)source.DataSource;
                    DataTable dt = orgDT.DefaultView.ToTable();
                    // Source column 0, the email flag, is left out, so column k here holds source
                    // column k+1.
                    string[] cNames = new string[] { "Is cancelled", "Rv date", "RV ref", "Job date", "Job ref", "Inv date", "Inv ref", "Customer", "Invoice to", "Amount", "Inv amount", "Account", "Account bank", "Type name", "Is transfer", "Cheque no", "Cheque date", "Cheque bank", "Total amount", "Add by", "Add date", "Edit by", "Edit date" };
                    foreach (string cName in cNames)
                    {
                        dgv.Columns.Add(cName, cName);
                    }
                    dgv.AutoGenerateColumns = false;
                    int count = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows are copied until the first one whose Customer (index 8) is empty or
                        // blank. That row and every row after it are dropped.
                        if (!string.IsNullOrWhiteSpace(row[8].ToString()))
                        {
                            string rvDate = "";
                            string jobDate = "";
                            string invDate = "";
                            string chqDate = "";
                            string addDate = "";
                            string editDate = "";
                            // Each date is reformatted on its own. A DBNull or unparseable value
                            // leaves that cell empty and doesn't stop the row.
                            try
                            {
                                DateTime dt1 = Convert.ToDateTime(row[2]);
                                rvDate = dt1.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                            }
                            try
                            {
                                DateTime dt2 = Convert.ToDateTime(row[4]);
                                jobDate = dt2.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                            }
                            try
                            {
                                DateTime dt3 = Convert.ToDateTime(row[6]);
                                invDate = dt3.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                            }
                            try
                            {
                                DateTime dt4 = Convert.ToDateTime(row[17]);
                                chqDate = dt4.ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                            }
                            try
                            {
                                DateTime dt5 = Convert.ToDateTime(row[21]);
                                addDate = dt5.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch
                            {
                            }
                            try
                            {
                                DateTime dt6 = Convert.ToDateTime(row[23]);
                                editDate = dt6.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch
                            {
                            }

                            // Amounts at 10, 11 and 19 become "#,##0.000" text, so the copy holds
                            // display strings rather than numbers.
                            dgv.Rows.Add(row[1], rvDate, row[3], jobDate, row[5], invDate, row[7], row[8], row[9], String.Format("{0:#,##0.000}", row[10]), String.Format("{0:#,##0.000}", row[11]), row[12], row[13], row[14], row[15], row[16], chqDate, row[18], String.Format("{0:#,##0.000}", row[19]), row[20], addDate, row[22], editDate);
                            dgv.Rows[count].Height = 50;
                            count++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Only preview appends a totals row. It uses sum1 to sum3 from the last footer
                    // fill, placed under Amount, Inv amount and Total amount (positions 9, 10 and
                    // 18 here).
                    if (ActionButton == "Preview")
                    {
                        dgv.Rows.Add("", "", "", "", "", "", "", "", "", String.Format("{0:#,##0.000}", sum1), String.Format("{0:#,##0.000}", sum2), "", "", "", "", "", "", "", String.Format("{0:#,##0.000}", sum3), "", "", "", "");
                    }
                }
                return dgv;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// On Export to Excel button click...
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Export gets the copy without a totals row. The export form is stored on the home
            // form and shown modally.
            DataGridView dgv = CreateNewDGV("Export");
            if (dgv != null)
            {
                frm_Home frmMain = (frm_Home)this.Parent.Parent;
                frmMain.frmExpToExcel = new frm_ExportToExcel("Job(s) List", dgv, "", "");
                frmMain.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// On Preview button click...
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv = CreateNewDGV("Preview");
            if (dgv != null)
            {
                // Fixed widths for the 23 columns. The copy always has exactly 23 columns, so
                // these indexes are in range.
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
                int myRowIndex = 0;
                try
                {
                    // CurrentCell is null when the grid has no current cell; the resulting throw
                    // is caught and row 0 is used.
                    myRowIndex = dgv_Receipts.CurrentCell.RowIndex;
                }
                catch
                {
                }
                // The preview receives the copied grid, its title, the current row index and true.
                frm_PrintPreview previewForm = new frm_PrintPreview(dgv, "Receipt(s) List", myRowIndex, true);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// On Cell formatting...
        /// </summary>
        private void dgv_Receipts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Column 1 holds the cancelled flag; when it equals true, the cell gets a red
                // style. A DBNull or null flag throws here, which skips the rest of the formatting
                // for that cell.
                if (dgv_Receipts.Rows[e.RowIndex].Cells[1].Value.Equals(true))
                    dgv_Receipts.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };
                // Right-aligns the date and amount columns. Columns 2, 4, 6 and 17 are dates, 21
                // and 23 are date-times, and 10, 11 and 19 are amounts, the same indexes
                // CreateNewDGV reformats.
                int[] cols1 = new int[] { 2, 4, 6, 10, 11, 17, 19, 21, 23 };
                if (cols1.Contains(e.ColumnIndex))
                {
                    dgv_Receipts.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (e.ColumnIndex.Equals(10) || e.ColumnIndex.Equals(11) || e.ColumnIndex.Equals(19))
                {
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                    // The footer column with the same index gets the amount format too, since the
                    // totals sit in columns 10, 11 and 19.
                    dgv_ReceiptFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                }
                int[] cols2 = new int[] { 2, 4, 6, 17 };
                if (cols2.Contains(e.ColumnIndex))
                {
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                }
                // Add and edit dates keep their time, in the same "dd/MM/yyyy HH:mm:ss" format the
                // export copy uses.
                if (e.ColumnIndex.Equals(21) || e.ColumnIndex.Equals(23))
                {
                    dgv_Receipts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On Top N text key press and leave...
        /// </summary>
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and backspace (character code 8); every other key is swallowed.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
            else
                e.Handled = false;
        }

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // Blank text becomes "100" again, matching the fallback in btn_Search_Click.
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        /// <summary>
        /// On Mode account selection change...
        /// </summary>
        private void cmb_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Modes with id 4 or 5 load the account list for that id and the bank list. Any other
            // mode, or none, empties both combos so stale selections can't reach a search.
            if (cmb_Mode.SelectedItem != null)
            {
                int i = 0;
                if (cmb_Mode.SelectedItem != null)
                {
                    i = Convert.ToInt32(((ComboboxItem)cmb_Mode.SelectedItem).Value);
                }
                switch (i)
                {
                    case 4:
                        LoadAccounts(4);
                        LoadBOC();
                        break;
                    case 5:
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
        /// On Date check boxes checked changed...
        /// </summary>
        private void chk_RcptDate_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are usable only while the range is checked. btn_Search_Click ignores an
            // unchecked range whatever the pickers hold.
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
        /// On Cheque number text key press...
        /// </summary>
        private void txt_ChqNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digits-and-backspace rule as the row-limit box.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// After grid view is binded completely...
        /// </summary>
        private void dgv_Receipts_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Skipped when the last search returned no rows, since columns 0 to 23 may not exist
            // then. The widths match the ones LoadFooterData gives the footer.
            if (DGVRowCount > 0)
            {
                try
                {
                    dgv_Receipts.Columns[0].Width = 60;
                    dgv_Receipts.Columns[1].Width = 60;
                    dgv_Receipts.Columns[2].Width = 75;
                    dgv_Receipts.Columns[3].Width = 75;
                    dgv_Receipts.Columns[4].Width = 75;
                    dgv_Receipts.Columns[5].Width = 75;
                    dgv_Receipts.Columns[6].Width = 75;
                    dgv_Receipts.Columns[7].Width = 75;
                    dgv_Receipts.Columns[8].Width = 150;
                    dgv_Receipts.Columns[9].Width = 150;
                    dgv_Receipts.Columns[10].Width = 75;
                    dgv_Receipts.Columns[11].Width = 75;
                    dgv_Receipts.Columns[12].Width = 150;
                    dgv_Receipts.Columns[13].Width = 150;
                    dgv_Receipts.Columns[15].Width = 60;
                    dgv_Receipts.Columns[17].Width = 75;
                    dgv_Receipts.Columns[18].Width = 150;
                    dgv_Receipts.Columns[19].Width = 75;
                    dgv_Receipts.Columns[21].Width = 125;
                    dgv_Receipts.Columns[23].Width = 125;
                    // Totals are recomputed after each binding. A throw while setting widths above
                    // skips them.
                    FillFooterData();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// On header and inner grid column width changed...
        /// </summary>
        private void dgv_Receipts_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // A width change in the result grid is copied to the footer column with the same
                // index, and the scroll offset is synced again so a widened column doesn't
                // misalign the totals.
                dgv_ReceiptFooter.Columns[e.Column.Index].Width = dgv_Receipts.Columns[e.Column.Index].Width;
                dgv_ReceiptFooter.HorizontalScrollingOffset = dgv_Receipts.HorizontalScrollingOffset;
            }
            catch
            {
            }
        }
        private void dgv_ReceiptFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Width changes made in the footer go back to the result grid the same way.
                dgv_Receipts.Columns[e.Column.Index].Width = dgv_ReceiptFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
            }
        }

        /// <summary>
        /// On Close button clcik...
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and FormClosed, which release the host tab and dispose the
            // form.
            Close();
        }
        private void frm_ReceiptSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the shape container, then disposes the host tab page and removes it from
            // the host tab control. Both steps need TabPg and TabCtrl to have been set.
            DataHelper.DisposeShapeContainer(shapeContainer1);
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        /// <summary>
        /// On Form close...
        /// </summary>
        private void frm_ReceiptSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Disposes the form once it is closed; exceptions from disposing are ignored.
                base.Dispose();
            }
            catch
            {
                this.Equals(null);
            }
        }

        /// <summary>
        /// Email the selected receipts...
        /// </summary>
        public void AttachEmailFile()
        {
            // Public entry point for emailing the receipts ticked in the Email column.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<int> iReceipts = new List<int>();
                List<string> cNames = new List<string>();
                // A row counts when its RvId is set and its Email value converts to true, as the 1
                // set by dgv_Receipts_CellContentClick does. Invoice-to names are collected in
                // step with the ids.
                foreach (DataGridViewRow row in dgv_Receipts.Rows)
                {
                    if ((row.Cells["RvId"].Value != System.DBNull.Value) && Convert.ToBoolean(row.Cells["Email"].Value))
                    {
                        iReceipts.Add(Convert.ToInt32(row.Cells["RvId"].Value));
                        cNames.Add(Convert.ToString(row.Cells["Invoice to"].Value));
                    }
                }
                Cursor.Current = Cursors.Default;
                // Needs at least one ticked receipt. In the prompt below, only Yes continues; No
                // and Cancel both do nothing.
                if (iReceipts.Count() >= 1)
                {
                    if (MessageBox.Show("Do you want to email this receipt?", "Receipt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process[] pro = Process.GetProcessesByName("OUTLOOK");
                        foreach (System.Diagnostics.Process pr in pro)
                        {
                            pr.Kill();
                        }
                        // The answer sets the logo flag passed to every viewer created below.
                        if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DisplayLogo = 1;
                        }
                        else
                        {
                            DisplayLogo = 0;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                        int[] receiptIds = iReceipts.ToArray();
                        string[] cNameArr = cNames.ToArray();
                        // Distinct keeps first-seen order, so CustomerNameDis[i] and the bound
                        // cNameArrLen describe the same list of Invoice-to names.
                        int cNameArrLen = cNames.Distinct().Count();
                        List<ReceiptDetails> receiptList = new List<ReceiptDetails>();
                        // Pairs each id with its name by position, which holds because both lists
                        // were filled in the same loop.
                        for (int i = 0; i < cNames.Count; i++)
                        {
                            ReceiptDetails rd = new ReceiptDetails();
                            rd.CustomerName = cNameArr[i];
                            rd.ReceiptId = receiptIds[i];
                            receiptList.Add(rd);
                        }
                        var CustomerNameDis = cNames.Distinct().ToArray();
                        // Receipts are visited grouped by name, in first-seen order. For example,
                        // ticked ids 7 (A), 8 (B) and 9 (A) are handled as 7, 9, 8.
                        for (int i = 0; i < cNameArrLen; i++)
                        {
                            // Each selected receipt collected for that name gets a viewer, with
                            // the logo choice, 1 to print the logo and 0 not.
                            foreach (int rcptId in receiptList.Where(x => x.CustomerName == CustomerNameDis[i]).Select(x => x.ReceiptId))
                            {
                                frm_ReceiptPrintViewer pv1 = new frm_ReceiptPrintViewer("Email", "", false, null, null, null, rcptId, DisplayLogo);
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
                // Any failure, including a missing RvId, Email or Invoice to column, ends with the
                // generic error message.
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// On grid view cell content click...
        /// </summary>
        private void dgv_Receipts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int i = e.RowIndex;
                int j = e.ColumnIndex;
                // Only the first column (Email) toggles. A value of 0 becomes 1 unless the row is
                // cancelled (column 1 true), and any other value becomes 0. For example, 1 becomes
                // 0, while 0 on a cancelled row stays 0 and shows a warning.
                if (j == 0)
                {
                    DataGridViewRow row = dgv_Receipts.Rows[i];
                    if (Convert.ToInt32(row.Cells[j].Value) == 0)
                    {
                        if (!Convert.ToBoolean(row.Cells[1].Value))
                        {
                            row.Cells[j].Value = 1;
                            IsReceiptEmail = true;
                        }
                        else
                            MessageBox.Show("Can not email cancel receipt", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        row.Cells[j].Value = 0;
                        IsReceiptEmail = true;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
