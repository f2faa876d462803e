/*
 * Runs a payment search screen whose criteria come from text boxes, cascading combo boxes,
 * date-range pickers and two cancel flags. The search packs these criteria into a positional list
 * of 20 strings and sends it to the service. The compressed reply is decompressed into a DataTable
 * bound to the main grid. A second grid under it acts as a footer: its column widths and scroll
 * offset follow the main grid, and its Amount header shows the total. The criteria are written to
 * PAYMENTSEARCH.xml after every search and read back when the form loads. Found rows can be opened
 * in the Payment tab, exported, previewed, or marked and emailed per customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using System.Timers;
using System.Linq;
using System.Diagnostics;
using TELSATOR.Exceptions;
using System.Xml.Serialization;
using System.IO;

namespace TELSATOR
{
    public partial class frm_PaymentSearch : Form
    {
        /// <summary>
        /// Serializer for the saved criteria, created in LoadData from the constructor; both
        /// LoadXMLData and GenerateXML use it, so it must exist before the Load event fires.
        /// </summary>
        XmlSerializer xsr;
        /// <summary>
        /// Sits between dgv_Payment and each search result; every search replaces its DataSource
        /// with a new DataTable, and CreateNewDGV casts it back to reach that table.
        /// </summary>
        BindingSource _source;
        /// <summary>
        /// Supplied by the host through TabCtrl; the Activated handler selects tabPage in it and
        /// FormClosing removes tabPage from it, so both must be set before the form is shown.
        /// </summary>
        TabControl tabControl;
        TabPage tabPage;
        /// <summary>
        /// Set to SEARCH in LoadData and otherwise only readable from outside.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
        /// <summary>
        /// Service client created in LoadData; every lookup, search and payment fetch goes through
        /// it, so a failure while creating it leaves later calls without a client.
        /// </summary>
        TELSATORClient srv;
        /// <summary>
        /// Snapshot of the criteria used by the last search. The date strings are short-date
        /// strings in the current culture; an unchecked range holds the 1 Jan 1900 placeholder.
        /// GenerateXML saves the text and combo criteria from these fields rather than from the
        /// controls.
        /// </summary>
        string StartPayDate;
        string EndPayDate;
        string StartJobDate;
        string EndJobDate;
        string PvRef;
        /// <summary>
        /// Combo ids hold the selected item's Value, or 0 when nothing is selected.
        /// </summary>
        int PayMode;
        int PayTo;
        string JobRef;
        string InvRef;
        string ChequeNo;
        int PayModeAcc;
        int PayToAcc;
        string StartPayAddDate;
        string EndPayAddDate;
        string StartPayEditDate;
        string EndPayEditDate;
        string StartChequeDate;
        string EndChequeDate;
        /// <summary>
        /// 1 when only Cancelled is checked, 0 when only Not Cancelled is checked, 2 when both or
        /// neither are.
        /// </summary>
        int IsCancelled;
        /// <summary>
        /// Row limit sent with the search; falls back to 100 when the box text cannot be converted.
        /// </summary>
        int TopN;

        /// <summary>
        /// Filled by the double-click handler and passed with lst to the Payment form's
        /// BindPaymentGrid; btn_Search_Click declares its own local lst, which hides this field.
        /// </summary>
        TBL_Payment pay;
        List<string> lst;

        /// <summary>
        /// Row count of the last search reply, reset to 0 before each call and left at 0 when it
        /// fails; it decides whether the footer is filled, whether widths are set and whether
        /// export and preview are enabled.
        /// </summary>
        int DGVRowCount;
        /// <summary>
        /// Total of the Amount column worked out by FillFooterData; the preview reuses it for its
        /// total row.
        /// </summary>
        double sum;
        /// <summary>
        /// The tab page hosting this form; it is selected on activation and disposed on closing.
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
        }
        /// <summary>
        /// Write-only; the form never hands the tab control back out.
        /// </summary>
        public TabControl TabCtrl
        {
            set
            {
                tabControl = value;
            }
        }
        /// <summary>
        /// 1 or 0 from the logo prompt in AttachEmailFile; passed to each print form.
        /// </summary>
        int DisplayLogo;
        /// <summary>
        /// Set to true whenever an Email cell is toggled in dgv_Payment_CellContentClick.
        /// </summary>
        bool IsPaymentEmail;

        /// <summary>
        /// Control fields for the criteria panel, grids and buttons; dgv_Payment is public, unlike
        /// the rest.
        /// </summary>
        private GroupBox grp_JobSearch;
        private GroupBox grp_PayEditDate;
        private DateTimePicker dtp_PayEditToDt;
        private DateTimePicker dtp_PayEditFromDt;
        private Label lbl_PayEditToDt;
        private Label lbl_PayEditFromDt;
        private CheckBox chk_PayEditDate;
        private GroupBox grp_PayAddDt;
        private DateTimePicker dtp_PayAddToDt;
        private DateTimePicker dtp_PayAddFromDt;
        private Label lbl_ToAddToDt;
        private Label lbl_PayAddFromDt;
        private CheckBox chk_PayAddDate;
        private GroupBox grp_ChequeDate;
        private DateTimePicker dtp_ChequeToDt;
        private DateTimePicker dtp_ChequeFromDt;
        private Label lbl_ChequeToDt;
        private Label lbl_ChequeFromDt;
        private CheckBox chk_ChequeDate;
        private ComboBox cmb_PaytoAcc;
        private Label lbl_Cheque;
        private TextBox txt_Cheque;
        private ComboBox cmb_Paymode;
        private Label lbl_Paymode;
        private GroupBox grp_JobDate;
        private DateTimePicker dtp_JobToDate;
        private DateTimePicker dtp_JobFromDate;
        private Label lbl_JobToDate;
        private Label lbl_JobFromDate;
        private CheckBox chk_JobDate;
        private Button btn_ExpToExcl;
        private Button btn_Close;
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private Label lbl_GetTop;
        private Button btn_Search;
        private TextBox txt_JobRef;
        private Label lbl_InvRef;
        private CheckBox chk_Cancel;
        private CheckBox chk_NotCancel;
        private GroupBox grp_PayDate;
        private DateTimePicker dtp_PayTo;
        private DateTimePicker dtp_PayFrom;
        private Label lbl_PayToDate;
        private Label lbl_PayDate;
        private CheckBox chk_PayDate;
        private ComboBox cmb_PaymodeAcc;
        private TextBox txt_InvRef;
        private TextBox txt_PVRef;
        private Label lbl_PVRef;
        private ComboBox cmb_Payto;
        private Label lbl_PayTo;
        private Label lbl_JobRef;
        public DataGridView dgv_Payment;
        private Panel pnl_RowNo;
        private Label lbl_NumOfRows;
        /// <summary>
        /// Adds filter rows to dgv_Payment; LoadData turns on distinct-value filters. Any filter it
        /// applies acts on the table's DefaultView, which CreateNewDGV copies.
        /// </summary>
        private GridViewExtensions.DataGridFilterExtender _extender;
        /// <summary>
        /// Footer grid with 21 columns built by LoadFooterData; its widths and horizontal offset
        /// are kept in line with dgv_Payment.
        /// </summary>
        private DataGridView dgv_PaymentFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Button btn_Preview;

        private IContainer components = null;

        /// <summary>
        /// LoadData runs here, so the combos are filled and the serializer exists before the Load
        /// handler restores the saved criteria into them.
        /// </summary>
        public frm_PaymentSearch()
        {   
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Standard dispose pattern: the designer's components container is disposed only on an
        /// explicit dispose, then the base Form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Brings this form's tab to the front whenever the form is activated; throws if TabCtrl
        /// was never set.
        /// </summary>
        private void frm_PaymentSearch_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }
        /// <summary>
        /// Runs after the constructor, so LoadXMLData can select combo items that LoadData has
        /// already added.
        /// </summary>
        private void frm_PaymentSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Scrolling the main grid sideways moves the footer by the same offset, so the total
            // stays under the Amount column.
            this.dgv_Payment.Scroll += (s, ev) => this.dgv_PaymentFooter.HorizontalScrollingOffset = this.dgv_Payment.HorizontalScrollingOffset;
            // Puts the default cursor back when the mouse is over the close button, so a leftover
            // wait cursor does not stay there.
            this.MouseMove += (s, a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };
            // Upper-cases typed text and puts the caret back where it was, because assigning Text
            // would otherwise move it. FindStringExact ignores case and returns -1 when no item
            // matches, so a partly typed name leaves no selection and the search then sends 0 for
            // this account.
            cmb_PaymodeAcc.TextChanged += (s, ev) =>
            {
                var txt = cmb_PaymodeAcc.SelectionStart;
                cmb_PaymodeAcc.Text = cmb_PaymodeAcc.Text.ToUpper();
                cmb_PaymodeAcc.SelectionStart = txt;
                cmb_PaymodeAcc.SelectedIndex = cmb_PaymodeAcc.FindStringExact(cmb_PaymodeAcc.Text);
            };
            // Same upper-casing and exact-match selection for the pay-to account combo.
            cmb_PaytoAcc.TextChanged += (s, ev) =>
            {
                var txt = cmb_PaytoAcc.SelectionStart;
                cmb_PaytoAcc.Text = cmb_PaytoAcc.Text.ToUpper();
                cmb_PaytoAcc.SelectionStart = txt;
                cmb_PaytoAcc.SelectedIndex = cmb_PaytoAcc.FindStringExact(cmb_PaytoAcc.Text);
            }; 

            // Export and preview stay off until a search returns at least one row.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            LoadXMLData();
            this.txt_PVRef.Focus();
        }
       
        public class ComboboxItem
        {
            public string Text { get; set; }
            public Object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
        #region Load Value From XML

        /// <summary>
        /// Restores the last saved criteria into the controls. Any failure, such as a missing file,
        /// unreadable XML or an unparsable date, is swallowed; values already restored before the
        /// failure stay in place and the rest keep their defaults.
        /// </summary>
        void LoadXMLData()
        {
            try
            {
                
                // The relative file name is resolved against the process's current directory, the
                // same path GenerateXML writes.
                using (Stream stream = File.OpenRead("PAYMENTSEARCH.xml"))
                {
                    // The `as` cast yields null for any other type, and in that case nothing is
                    // restored.
                    PaymentSearch pay_xml = xsr.Deserialize(stream) as PaymentSearch;
                    if (pay_xml != null)
                    {
                        txt_Cheque.Text = pay_xml.chequeNo;
                        txt_PVRef.Text = pay_xml.pvRef;
                        txt_InvRef.Text = pay_xml.invRef;
                        txt_JobRef.Text = pay_xml.jobRef;
                        txt_TopN.Text = pay_xml.topN;

                        // Pay mode must be selected before its account: selecting it raises
                        // SelectedIndexChanged, which calls LoadPaymodeById to fill
                        // cmb_PaymodeAcc, so the account lookup below can then find its item.
                        var result = from ComboboxItem x in this.cmb_Paymode.Items
                                     where Convert.ToInt32(x.Value) == pay_xml.cmbPayMod
                                     select x;

                        // An id not in the list, including a saved 0 meaning no selection, gives
                        // null and leaves the combo unselected.
                        ComboboxItem selectedComboboxItem = result.FirstOrDefault();
                        if (selectedComboboxItem != null)
                        {
                            cmb_Paymode.SelectedItem = selectedComboboxItem;
                        }

                        // Looks through the accounts just loaded for the pay mode chosen above; if
                        // the saved account is missing, that combo stays blank.
                        var result1 = from ComboboxItem x in this.cmb_PaymodeAcc.Items
                                      where Convert.ToInt32(x.Value) == pay_xml.cmbPayModId
                                      select x;

                        ComboboxItem selectedComboboxItem1 = result1.FirstOrDefault();
                        if (selectedComboboxItem1 != null)
                        {
                            cmb_PaymodeAcc.SelectedItem = selectedComboboxItem1;
                        }

                        // Same cascade for pay-to: its selection loads cmb_PaytoAcc before the
                        // saved account is looked up.
                        var result2 = from ComboboxItem x in this.cmb_Payto.Items
                                      where Convert.ToInt32(x.Value) == pay_xml.cmbPayTo
                                      select x;

                        ComboboxItem selectedComboboxItem2 = result2.FirstOrDefault();
                        if (selectedComboboxItem2 != null)
                        {
                            cmb_Payto.SelectedItem = selectedComboboxItem2;
                        }
                        var result3 = from ComboboxItem x in this.cmb_PaytoAcc.Items
                                      where Convert.ToInt32(x.Value) == pay_xml.cmbPayToId
                                      select x;

                        ComboboxItem selectedComboboxItem3 = result3.FirstOrDefault();
                        if (selectedComboboxItem3 != null)
                        {
                            cmb_PaytoAcc.SelectedItem = selectedComboboxItem3;
                        }

                        // The dates were written with ToShortDateString and are read back with
                        // Convert.ToDateTime, both in the current culture; an empty string leaves
                        // the picker's value unchanged.
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentDateFrom))
                        {
                            dtp_PayFrom.Value = Convert.ToDateTime(pay_xml.dtpPaymentDateFrom);
                        }
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentDateTo))
                        {
                            dtp_PayTo.Value = Convert.ToDateTime(pay_xml.dtpPaymentDateTo);
                        }
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentADateFrom))
                        {
                            dtp_PayAddFromDt.Value = Convert.ToDateTime(pay_xml.dtpPaymentADateFrom);
                        }
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentADateTo))
                        {
                            dtp_PayAddToDt.Value = Convert.ToDateTime(pay_xml.dtpPaymentADateTo);
                        }
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentEDateFrom))
                        {
                            dtp_PayEditFromDt.Value = Convert.ToDateTime(pay_xml.dtpPaymentEDateFrom);
                        }
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentEDateTo))
                        {
                            dtp_PayEditToDt.Value = Convert.ToDateTime(pay_xml.dtpPaymentEDateTo);
                        }
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentCheqDateFrom))
                        {
                            dtp_ChequeFromDt.Value = Convert.ToDateTime(pay_xml.dtpPaymentCheqDateFrom);
                        }
                        if (!string.IsNullOrEmpty(pay_xml.dtpPaymentCheqDateTo))
                        {
                            dtp_ChequeToDt.Value = Convert.ToDateTime(pay_xml.dtpPaymentCheqDateTo);
                        }

                        // Only the exact string "true" checks the box; "false", null or any other
                        // text leaves it unchecked. A change to Checked fires the matching
                        // CheckedChanged handler, which enables or disables the pickers.
                        if (pay_xml.chkPaymentDate == "true")
                        {
                            chk_PayDate.Checked = true;
                        }
                        else
                        {
                            chk_PayDate.Checked = false;
                        }

                        if (pay_xml.chkJobDate == "true")
                        {
                            chk_JobDate.Checked = true;
                        }
                        else
                        {
                            chk_JobDate.Checked = false;
                        }

                        if (pay_xml.chkPaymentADate == "true")
                        {
                            chk_PayAddDate.Checked = true;
                        }
                        else
                        {
                            chk_PayAddDate.Checked = false;
                        }

                        if (pay_xml.chkPaymentEDate == "true")
                        {
                            chk_PayEditDate.Checked = true;
                        }
                        else
                        {
                            chk_PayEditDate.Checked = false;
                        }
                        if (pay_xml.chkPaymentCheqDate == "true")
                        {
                            chk_ChequeDate.Checked = true;
                        }
                        else
                        {
                            chk_ChequeDate.Checked = false;
                        }


                        // Both cancel boxes are restored on their own; btn_Search_Click turns the
                        // pair into IsCancelled.
                        if (pay_xml.chkCancelled == "true")
                        {
                            chk_Cancel.Checked = true;
                        }
                        else
                        {
                            chk_Cancel.Checked = false;
                        }
                        if (pay_xml.chkNotCancelled == "true")
                        {
                            chk_NotCancel.Checked = true;
                        }
                        else
                        {
                            chk_NotCancel.Checked = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Load Payment List
        /// <summary>
        /// Sets up the state shared by the rest of the form: serializer, binding source, default
        /// criteria, an empty footer and the service client. It then fills the two top-level
        /// combos. A service failure is logged and reported, and the form still opens with empty
        /// combos.
        /// </summary>
        private void LoadData()
        {
            this.frmType = FormTypes.FormType.SEARCH;
            xsr = new XmlSerializer(typeof(PaymentSearch));
           
            _source = new BindingSource();
            (this._extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            // The grid is bound once to the BindingSource; later searches swap only the source's
            // DataSource.
            dgv_Payment.DataSource = _source;
            

            // Placeholder for an unchecked date range: the argument is already a string, so the
            // value is the short-date text of 1 Jan 1900 in the current culture, the same value
            // btn_Search_Click sends when a range box is unchecked.
            StartPayDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndPayDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartPayAddDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndPayAddDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartPayEditDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndPayEditDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartChequeDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndChequeDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            PvRef = "";
            PayMode = 0;
            PayTo = 0;
            JobRef = "";
            InvRef = "";
            ChequeNo = "";
            PayModeAcc = 0;
            PayToAcc = 0;
            // 2 is the value btn_Search_Click uses when neither or both cancel boxes are checked.
            IsCancelled = 2;
            TopN = 100;
            DGVRowCount = 0;
            sum = 0;
            cmb_PaymodeAcc.Text = "";
            cmb_PaytoAcc.Text = "";
            txt_PVRef.Focus();
            // Builds the empty footer columns so the footer shows before the first search.
            LoadFooterData(); 

            try
            {
                // The message behaviour is added to the endpoint before the first call; WCF reads
                // endpoint behaviours when the channel opens, so adding one after a call would not
                // apply it.
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                LoadPaymode();
                LoadPayTo();
            }
            catch (System.ServiceModel.FaultException<MyFaultException> exfault)
            {
                // A service fault carries its own message and stack, which are written to the
                // trace; the AcessDenied flag decides between the access-denied message and
                // logging an internal error. The same pattern recurs in the other service calls.
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, exfault.Detail.ErrorMessage, exfault.Detail.StackTraceMessage);

                if (exfault.Detail.AcessDenied == true)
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
                // Any other failure, for example creating the client, is traced with the local
                // exception and shown as a generic error.
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }
        #endregion

        #region Load Pay Mode
        /// <summary>
        /// Fills the pay mode combo from the service's account types, showing TypeName and keeping
        /// TypeId as the value. Failures reach LoadData's handlers.
        /// </summary>
        private void LoadPaymode()
        {
            List<TBL_AccountType> Paymode = srv.GetAccTypes();
            cmb_Paymode.Items.Clear();
            ComboboxItem comboboxItems;
            foreach (TBL_AccountType item in Paymode)
            {
                comboboxItems = new ComboboxItem();
                comboboxItems.Text = item.TypeName;
                comboboxItems.Value = item.TypeId;
                cmb_Paymode.Items.Add(comboboxItems);
            }
            // No initial selection, so the account combo stays empty until the user picks a mode.
            cmb_Paymode.SelectedIndex = -1;
            
        }
        #endregion

        #region Load Pay To
        /// <summary>
        /// Same as LoadPaymode but from GetPayTo, feeding the pay-to combo.
        /// </summary>
        private void LoadPayTo()
        {
            List<TBL_AccountType> PayTo = srv.GetPayTo();
            cmb_Payto.Items.Clear();
            ComboboxItem comboboxItems;
            foreach (TBL_AccountType item in PayTo)
            {
                comboboxItems = new ComboboxItem();
                comboboxItems.Text = item.TypeName;
                comboboxItems.Value = item.TypeId;
                cmb_Payto.Items.Add(comboboxItems);
            }
            cmb_Payto.SelectedIndex = -1;
        }
        #endregion

        #region Load Pay By Id
        /// <summary>
        /// Reloads the pay-by account combo with the accounts of the chosen pay mode id, showing
        /// CustomerName and keeping GenInfoId as the value. Called from the pay mode combo's
        /// SelectedIndexChanged, including while saved criteria are restored.
        /// </summary>
        private void LoadPaymodeById(int id)
        {
            try
            {
                // The empty list created here is replaced at once by the service result.
                List<Account> pacc = new List<Account>();
                pacc = srv.SelectAccounts(id);
                // Text is cleared before the items, so the account typed for the previous mode
                // does not carry over.
                cmb_PaymodeAcc.Text = "";
                cmb_PaymodeAcc.Items.Clear();
                ComboboxItem comboboxItems;

                foreach (Account item in pacc)
                {
                    comboboxItems = new ComboboxItem();
                    comboboxItems.Text = item.CustomerName;
                    comboboxItems.Value = item.GenInfoId;
                    cmb_PaymodeAcc.Items.Add(comboboxItems);
                }
                cmb_PaymodeAcc.SelectedIndex = -1;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> exfault)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, exfault.Detail.ErrorMessage, exfault.Detail.StackTraceMessage);
                if (exfault.Detail.AcessDenied == true)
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
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }
        #endregion

        #region Load Payto By Id
        /// <summary>
        /// Pay-to counterpart of LoadPaymodeById, refilling cmb_PaytoAcc for the chosen pay-to id.
        /// </summary>
        private void LoadPaytoById(int Id)
        {

            try
            {
                List<Account> pacc = srv.SelectAccounts(Id);
                cmb_PaytoAcc.Text = "";
                cmb_PaytoAcc.Items.Clear();
                ComboboxItem comboboxItems;

                foreach (Account item in pacc)
                {
                    comboboxItems = new ComboboxItem();
                    comboboxItems.Text = item.CustomerName;
                    comboboxItems.Value = item.GenInfoId;
                    cmb_PaytoAcc.Items.Add(comboboxItems);
                }
                cmb_PaytoAcc.SelectedIndex = -1;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> exfault)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, exfault.Detail.ErrorMessage, exfault.Detail.StackTraceMessage);
                if (exfault.Detail.AcessDenied == true)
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
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }
        #endregion

        #region Search Payment
        /// <summary>
        /// Reads every criterion into the fields, packs them into the service's positional list,
        /// binds the decompressed result, hides trailing columns, rebuilds the footer total,
        /// toggles export and preview, and saves the criteria to XML.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Text criteria are passed as typed, with no trimming; an empty box sends "".
            PvRef = txt_PVRef.Text;
            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            ChequeNo = txt_Cheque.Text;
            try
            {
                // Empty, non-numeric or out-of-range text makes Convert throw, and the limit falls
                // back to 100.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }
            // Example: only Cancelled checked gives 1; both checked gives 2, just as neither does.
            if (chk_Cancel.Checked == true && chk_NotCancel.Checked == false)
            {
                IsCancelled = 1;
            }
            else if (chk_NotCancel.Checked == true && chk_Cancel.Checked == false)
            {
                IsCancelled = 0;
            }
            else if ((chk_Cancel.Checked == false && chk_NotCancel.Checked == false) || (chk_Cancel.Checked == true && chk_NotCancel.Checked == true))
            {
                IsCancelled = 2;
            }
            // Reads the id from the selected ComboboxItem; 0 stands for no selection, as in the
            // defaults from LoadData.
            if (cmb_Paymode.SelectedItem != null)
            {
                PayMode = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                PayMode = 0;
            }
            if (cmb_Payto.SelectedItem != null)
            {
                PayTo = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                PayTo = 0;
            }
            // An account typed with no exact match has no SelectedItem and so sends 0.
            if (cmb_PaymodeAcc.SelectedItem != null)
            {
                PayModeAcc = Convert.ToInt32((cmb_PaymodeAcc.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                PayModeAcc = 0;
            }
            if (cmb_PaytoAcc.SelectedItem != null)
            {
                PayToAcc = Convert.ToInt32((cmb_PaytoAcc.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                PayToAcc = 0;
            }
            // A checked range sends both picker dates as short-date strings; an unchecked one
            // sends the 1900 placeholder for start and end alike.
            if (chk_PayDate.Checked == true)
            {
                StartPayDate = dtp_PayFrom.Value.ToShortDateString();
                EndPayDate = dtp_PayTo.Value.ToShortDateString();
            }
            else
            {
                StartPayDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndPayDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_JobDate.Checked == true)
            {
                StartJobDate = dtp_JobFromDate.Value.ToShortDateString();
                EndJobDate = dtp_JobToDate.Value.ToShortDateString();
            }
            else
            {
                StartJobDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_PayAddDate.Checked == true)
            {
                StartPayAddDate = dtp_PayAddFromDt.Value.ToShortDateString();
                EndPayAddDate = dtp_PayAddToDt.Value.ToShortDateString();
            }
            else
            {
                StartPayAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndPayAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_PayEditDate.Checked == true)
            {
                StartPayEditDate = dtp_PayEditFromDt.Value.ToShortDateString();
                EndPayEditDate = dtp_PayEditToDt.Value.ToShortDateString();
            }
            else
            {
                StartPayEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndPayEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_ChequeDate.Checked == true)
            {
                StartChequeDate = dtp_ChequeFromDt.Value.ToShortDateString();
                EndChequeDate = dtp_ChequeToDt.Value.ToShortDateString();
            }
            else
            {
                StartChequeDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndChequeDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            // The service reads these 20 values by position, so their order must not change: pay
            // dates, job dates, PV ref, mode, pay-to, job ref, invoice ref, cheque, the two
            // accounts, add dates, edit dates, cheque dates, cancel flag, row limit.
            List<string> lst = new List<string>();
            lst.Add(StartPayDate);
            lst.Add(EndPayDate);
            lst.Add(StartJobDate);
            lst.Add(EndJobDate);
            lst.Add(PvRef);
            lst.Add(Convert.ToString(PayMode));
            lst.Add(Convert.ToString(PayTo));
            lst.Add(JobRef);
            lst.Add(InvRef);
            lst.Add(ChequeNo);
            lst.Add(Convert.ToString(PayModeAcc));
            lst.Add(Convert.ToString(PayToAcc));
            lst.Add(StartPayAddDate);
            lst.Add(EndPayAddDate);
            lst.Add(StartPayEditDate);
            lst.Add(EndPayEditDate);
            lst.Add(StartChequeDate);
            lst.Add(EndChequeDate);
            lst.Add(Convert.ToString(IsCancelled));
            lst.Add(Convert.ToString(TopN));
            string[] headers = new string[] { "Email", "IsCancelled", "PV_date", "PV_ref", "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Customer", "Pay_by_account", "Cheque_no", "Cheque_date", "Cheque_amount", "Pay_type", "Amount", "Pay_to_account", "Job_expense", "Add_by", "Add_date", "Edit_by", "Edit_date" };;

            // Stays an empty table if the call fails, so the grid is cleared rather than showing
            // the previous result.
            DataTable dt = new DataTable();
            DGVRowCount = 0;
            try
            {
                // The reply is a compressed byte array that DecompressBinaryClientData turns back
                // into a DataTable.
                byte[] compressPaySearchByte = srv.GetPaymentSearch(lst);
                dt = DecompressBinaryClientData.ToObject(compressPaySearchByte);
                DGVRowCount = dt.Rows.Count;
            }
            catch (System.ServiceModel.FaultException<MyFaultException> exfault)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, exfault.Detail.ErrorMessage, exfault.Detail.StackTraceMessage);
                if (exfault.Detail.AcessDenied == true)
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
                // Unlike LoadData, a non-fault failure here only logs an internal error and shows
                // no message.
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }

            // Binding raises DataBindingComplete, which reads DGVRowCount, so the count has to be
            // set before this line.
            _source.DataSource = dt;
            lbl_NumOfRows.Text =  string.Format("{0} Row(s)", DGVRowCount);

            // len is the last column index. With 29 columns len is 28 and columns 21 to 28 are
            // hidden; any table of eight or more columns loses its last eight.
            int len = dgv_Payment.ColumnCount-1;

            if (len >= 7)
            {
                dgv_Payment.Columns[len].Visible = false;
                dgv_Payment.Columns[len - 1].Visible = false;
                dgv_Payment.Columns[len - 2].Visible = false;
                dgv_Payment.Columns[len - 3].Visible = false;
                dgv_Payment.Columns[len - 4].Visible = false;
                dgv_Payment.Columns[len - 5].Visible = false;
                dgv_Payment.Columns[len - 6].Visible = false;
                dgv_Payment.Columns[len - 7].Visible = false;
            }

            // Rebuilding the footer clears the total set during binding, so FillFooterData runs
            // again afterwards when there are rows.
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
            // Saves the criteria even when the search failed or returned nothing.
            GenerateXML();
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Generate XML
        /// <summary>
        /// Writes the current criteria to PAYMENTSEARCH.xml for LoadXMLData to restore. Text and
        /// combo values come from the fields set by the last search, while the row-limit text,
        /// checkboxes and pickers come straight from the controls. Write errors are ignored.
        /// </summary>
        void GenerateXML()
        {
            PaymentSearch pay_xml = new PaymentSearch();
            // Turns a null field into "" so the saved element is an empty string.
            pay_xml.pvRef = string.IsNullOrEmpty(PvRef) ? "" : PvRef;
            pay_xml.chequeNo = string.IsNullOrEmpty(ChequeNo) ? "" : ChequeNo;
            pay_xml.cmbPayMod = PayMode;
            pay_xml.cmbPayModId = PayModeAcc;
            pay_xml.cmbPayTo = PayTo;
            pay_xml.cmbPayToId = PayToAcc;
            pay_xml.invRef = string.IsNullOrEmpty(InvRef) ? "" : InvRef;
            pay_xml.jobRef = string.IsNullOrEmpty(JobRef) ? "" : JobRef;
            // The raw box text is saved, not the parsed TopN, so text that fell back to 100 is
            // restored as typed.
            pay_xml.topN = txt_TopN.Text;
            // Every date picker is saved even when its range is unchecked, so the dates are still
            // restored when the box is checked again.
            pay_xml.chkPaymentDate = chk_PayDate.Checked ? "true" : "false";
            pay_xml.dtpPaymentDateFrom = dtp_PayFrom.Value.ToShortDateString();
            pay_xml.dtpPaymentDateTo = dtp_PayTo.Value.ToShortDateString();
            pay_xml.chkPaymentADate = chk_PayAddDate.Checked ? "true" : "false";
            pay_xml.dtpPaymentADateFrom = dtp_PayAddFromDt.Value.ToShortDateString();
            pay_xml.dtpPaymentADateTo = dtp_PayAddToDt.Value.ToShortDateString();
            pay_xml.chkPaymentEDate = chk_PayEditDate.Checked ? "true" : "false";
            pay_xml.dtpPaymentEDateFrom = dtp_PayEditFromDt.Value.ToShortDateString();
            pay_xml.dtpPaymentEDateTo = dtp_PayEditToDt.Value.ToShortDateString();
            pay_xml.chkPaymentCheqDate = chk_ChequeDate.Checked ? "true" : "false";
            pay_xml.dtpPaymentCheqDateFrom = dtp_ChequeFromDt.Value.ToShortDateString();
            pay_xml.dtpPaymentCheqDateTo = dtp_ChequeToDt.Value.ToShortDateString();
            pay_xml.chkJobDate = chk_JobDate.Checked ? "true" : "false";
            pay_xml.dtpJobDateFrom = dtp_JobFromDate.Value.ToShortDateString();
            pay_xml.dtpJobDateTo = dtp_JobToDate.Value.ToShortDateString();
            pay_xml.chkCancelled = chk_Cancel.Checked ? "true" : "false";
            pay_xml.chkNotCancelled = chk_NotCancel.Checked ? "true" : "false";

            try
            {
                // File.OpenWrite does not truncate an existing file; SetLength(0) removes old
                // content, so a shorter document does not leave stray bytes after its end.
                using (Stream stream = File.OpenWrite("PAYMENTSEARCH.xml"))
                {
                    stream.SetLength(0);
                    xsr.Serialize(stream, pay_xml);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Double Click To View Payment Details
        /// <summary>
        /// Opens the double-clicked payment in the Payment tab: it reads the row's id and four
        /// display values, fetches the full payment, and passes both to that form's
        /// BindPaymentGrid. If the Payment tab is not open, the payment is fetched but nothing is
        /// shown.
        /// </summary>
        private void dgv_Payment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int idx = e.RowIndex;
                DataGridViewRow row = new DataGridViewRow();
                // A negative index means the header was double-clicked; the first selected row is
                // then used, and with no selection the lookup throws and the outer catch drops it.
                if (idx < 0)
                {
                    row = dgv_Payment.SelectedRows[0];
                }
                else
                {
                    row = dgv_Payment.Rows[idx];
                }

                // Cells are read by column name, so the search result must contain these columns,
                // PvId among them even when hidden.
                int PvId = Convert.ToInt32(row.Cells["PvId"].Value);
                string TypeName = Convert.ToString(row.Cells["TypeName"].Value);
                string PayByAccount = Convert.ToString(row.Cells["Pay by account"].Value);
                string PayType = Convert.ToString(row.Cells["Pay type"].Value);
                string PayToAccount = Convert.ToString(row.Cells["Pay to account"].Value);
                // BindPaymentGrid receives the values in this order: type name, pay-by account,
                // pay type, pay-to account.
                lst = new List<string>();

                lst.Add(TypeName);
                lst.Add(PayByAccount);
                lst.Add(PayType);
                lst.Add(PayToAccount);

                pay = new TBL_Payment();
                try
                {
                    pay = srv.SelectPayment(PvId);
                    string tabName = "Payment";
                    // Assumes this form sits inside a tab page of frm_Home's tab control, so its
                    // grandparent is the home form; otherwise the cast throws and the error is
                    // logged.
                    frm_Home home = (frm_Home)this.Parent.Parent;

                    if (home.tab_MainTabControl.TabPages.ContainsKey(tabName))
                    {

                        // BindPaymentGrid is looked up by name at run time; if no public method of
                        // that name exists, GetMethod returns null, Invoke throws, and the catch
                        // below logs it.
                        Type oType = home.frmPayment.GetType();
                        System.Reflection.MethodInfo method = oType.GetMethod("BindPaymentGrid");
                        method.Invoke(home.frmPayment, new object[] { lst, pay });

                        // Switches the home form to the Payment tab once it holds the new data.
                        TabPage tabPageSelected = home.tab_MainTabControl.TabPages[home.tab_MainTabControl.TabPages.IndexOfKey(tabName)];
                        home.tab_MainTabControl.SelectedTab = tabPageSelected;
                    }
                Cursor.Current = Cursors.Default;
                }
                catch (System.ServiceModel.FaultException<MyFaultException> exfault)
                {
                    // The cursor is reset on each exit path, because an exception skips the reset
                    // inside the try.
                    Cursor.Current = Cursors.Default;
                    TextWriterTraceListener tr = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(tr, exfault.Detail.ErrorMessage, exfault.Detail.StackTraceMessage);
                    if (exfault.Detail.AcessDenied == true)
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
                    TextWriterTraceListener tr = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }

            }
            catch { }
        }
        #endregion

        #region Export To Excel & Preview
        /// <summary>
        /// Builds an unbound grid copy of the visible result for export or preview. Its 20 columns
        /// take source columns 1 to 20, so the Email column is left out; dates become
        /// day/month/year text and amounts get three decimals. The "Preview" action also appends a
        /// total row. Returns null on any failure.
        /// </summary>
        DataGridView CreateNewDGV(string ActionButton)
        {
            try
            {
                DataGridView dgv_NewGrid = new DataGridView();

                // Prevents the blank new-row line from being exported or printed.
                dgv_NewGrid.AllowUserToAddRows = false;
                if (DGVRowCount > 0)
                {
                    BindingSource bs1 = (BindingSource)dgv_Payment.DataSource;
                    DataTable dt = (DataTable)bs1.DataSource;

                    // DefaultView.ToTable copies rows through the current view, so the grid's
                    // active filter and sort are carried into the copy.
                    DataTable copy = dt.DefaultView.ToTable();
                    // Display captions in the order cells are added below; they are also the
                    // column names of the new grid.
                    string[] headers = new string[] { "IsCancelled", "PV date", "PV ref", "Job date", "Job ref", "Inv date", "Inv ref", "Customer", "Pay by account", "Cheque no", "Cheque date", "Cheque amount", "Pay type", "Amount", "Pay to account", "Job expense", "Add by", "Add date", "Edit by", "Edit date" };

                    foreach (string str in headers)
                    {
                        dgv_NewGrid.Columns.Add(str, str);
                    }

                    int rowIdx = 0;
                    foreach (DataRow row in copy.Rows)
                    {
                        // Copying stops at the first row whose column 9 is blank or whitespace,
                        // and no later rows are added.
                        if (!string.IsNullOrWhiteSpace(row[9].ToString()))
                        {
                            string PvDate = "", JobDate = "", InvDate = "", ChequeDate = "", AddDate = "", EditDate = "";
                            // A value that cannot be converted, such as DBNull, leaves that date
                            // cell empty instead of failing the row.
                            try { PvDate = Convert.ToDateTime(row[2]).ToString("dd/MM/yyyy"); } catch { }
                            try { JobDate = Convert.ToDateTime(row[4]).ToString("dd/MM/yyyy"); } catch { }
                            try { InvDate = Convert.ToDateTime(row[6]).ToString("dd/MM/yyyy"); } catch { }
                            try { ChequeDate = Convert.ToDateTime(row[11]).ToString("dd/MM/yyyy"); } catch { }
                            try { AddDate = Convert.ToDateTime(row[18]).ToString("dd/MM/yyyy HH:mm:ss"); } catch { }
                            try { EditDate = Convert.ToDateTime(row[20]).ToString("dd/MM/yyyy HH:mm:ss"); } catch { }

                            // Amounts are formatted with thousands separators and three decimals:
                            // 1500 becomes "1,500.000" and 12.5 becomes "12.500".
                            dgv_NewGrid.Rows.Add(row[1], PvDate, row[3], JobDate, row[5], InvDate, row[7], row[8], row[9], row[10], ChequeDate, string.Format("{0:#,##0.000}",row[12]), row[13], string.Format("{0:#,##0.000}",row[14]), row[15], row[16], row[17], AddDate, row[19], EditDate);
                            // rowIdx tracks the row just added, since Rows.Add appends at the end.
                            dgv_NewGrid.Rows[rowIdx].Height = 50;
                            rowIdx++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Total row with sum in position 13, the Amount column, holding the value from
                    // the last FillFooterData; export gets no total row.
                    if (ActionButton == "Preview")
                    {
                        dgv_NewGrid.Rows.Add("", "", "", "", "", "", "", "", "", "", "", "", "", string.Format("{0:#,##0.000}", sum), "", "", "", "", "", "");
                    }
                }
                return dgv_NewGrid;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Exports the copied grid through a modal export dialog owned by the home form; a null
        /// copy, meaning a failure, skips the dialog.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv_NewGrid = CreateNewDGV("Export");
            if (dgv_NewGrid != null)
            {
                // Same grandparent assumption as the double-click handler: the form must be hosted
                // in a tab of frm_Home.
                frm_Home parentForm = (frm_Home)this.Parent.Parent;
                parentForm.frmExpToExcel = new frm_ExportToExcel("Payment(s) List", dgv_NewGrid, "", "");
                parentForm.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the preview copy with its total row, sets narrow column widths, and passes it to
        /// frm_PrintPreview with the current row index.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView dgv_NewGrid = CreateNewDGV("Preview");
            if (dgv_NewGrid != null)
            {
                // Fixed widths for the 20 copied columns, with Customer widest at 130.
                dgv_NewGrid.Columns[0].Width = 30;
                dgv_NewGrid.Columns[1].Width = 40;
                dgv_NewGrid.Columns[2].Width = 50;
                dgv_NewGrid.Columns[3].Width = 50;
                dgv_NewGrid.Columns[4].Width = 50;
                dgv_NewGrid.Columns[5].Width = 50;
                dgv_NewGrid.Columns[6].Width = 50;
                dgv_NewGrid.Columns[7].Width = 130;
                dgv_NewGrid.Columns[8].Width = 90;
                dgv_NewGrid.Columns[9].Width = 50;
                dgv_NewGrid.Columns[10].Width = 50;
                dgv_NewGrid.Columns[11].Width = 50;
                dgv_NewGrid.Columns[12].Width = 50;
                dgv_NewGrid.Columns[13].Width = 50;
                dgv_NewGrid.Columns[14].Width = 90;
                dgv_NewGrid.Columns[15].Width = 90;
                dgv_NewGrid.Columns[16].Width = 50;
                dgv_NewGrid.Columns[17].Width = 50;
                dgv_NewGrid.Columns[18].Width = 50;
                dgv_NewGrid.Columns[19].Width = 50;
                
                // Stays 0 when there is no current cell, since reading RowIndex then throws and
                // the exception is ignored.
                int AddNo = 0;
                try
                {
                    AddNo = dgv_Payment.CurrentCell.RowIndex;
                }
                catch { }

                

                // Only the constructor is called; nothing else is done with the preview form here.
                frm_PrintPreview frmPreview = new frm_PrintPreview(dgv_NewGrid, "Payment(s) List", AddNo, true);

            }
            Cursor.Current = Cursors.Default;
        }

        
        #endregion

        #region Load Footer Data
        /// <summary>
        /// Replaces the footer's source with an empty 21-column table and sets widths matching
        /// those in dgv_Payment_DataBindingComplete, so footer and main columns line up.
        /// </summary>
        void LoadFooterData()
        {
            dgv_PaymentFooter.DataSource = null;
            DataTable dt = new DataTable();
            string SingleStrSpace = " ";
            // DataTable column names must be unique, so each name has one more space than the one
            // before: " ", "  ", and so on up to 21 spaces; the headers look blank.
            for (int i = 0; i < 21; i++)
            {
                dt.Columns.Add(SingleStrSpace);
                SingleStrSpace += " ";
            }
            dgv_PaymentFooter.DataSource = dt;
            // Columns 10, 12, 13, 14, 17 and 19 keep their default width, the same ones left unset
            // on the main grid.
            dgv_PaymentFooter.Columns[0].Width = 75;
            dgv_PaymentFooter.Columns[1].Width = 75;
            dgv_PaymentFooter.Columns[2].Width = 75;
            dgv_PaymentFooter.Columns[3].Width = 75;
            dgv_PaymentFooter.Columns[4].Width = 75;
            dgv_PaymentFooter.Columns[5].Width = 75;
            dgv_PaymentFooter.Columns[6].Width = 75;
            dgv_PaymentFooter.Columns[7].Width = 75;
            dgv_PaymentFooter.Columns[8].Width = 150;
            dgv_PaymentFooter.Columns[9].Width = 150;
            dgv_PaymentFooter.Columns[11].Width = 75;
            dgv_PaymentFooter.Columns[15].Width = 150;
            dgv_PaymentFooter.Columns[16].Width = 150;
            dgv_PaymentFooter.Columns[18].Width = 125;
            dgv_PaymentFooter.Columns[20].Width = 125;

        }

        #endregion

        #region Fill Footer Data

        /// <summary>
        /// Adds up the Amount column over every grid row with a PvId and writes the total, with
        /// three decimals, into footer column 14's header. Any failure, such as a missing column,
        /// leaves the header as it was.
        /// </summary>
        void FillFooterData()
        {
            try
            {
                // Reset first, so a new search or rebinding does not add to the old total.
                sum = 0;
                for (int i = 0; i < dgv_Payment.Rows.Count; i++)
                {                
                    // Rows with a DBNull id or amount are skipped. Example: amounts 1000, DBNull
                    // and 234.5 give 1234.5, shown as "1,234.500".
                    if (dgv_Payment["PvId", i].Value != DBNull.Value)
                    {
                        if (dgv_Payment["Amount", i].Value != DBNull.Value)
                        {
                            sum += Convert.ToDouble(dgv_Payment["Amount", i].Value ?? 0);
                        }
                    }
                }
                // Column 14 of the footer sits under the Amount column, index 14 in the main grid.
                dgv_PaymentFooter.Columns[14].HeaderText =  string.Format("{0:#,##0.000}", sum);
            }
            catch { }
        }

        #endregion

        #region Event

        /// <summary>
        /// Clears any wait cursor while the mouse is over the close button.
        /// </summary>
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Closing raises FormClosing, which tears down the tab page, and then FormClosed.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each date-range checkbox enables its pair of pickers only while checked; the search
        /// reads the same Checked state.
        /// </summary>
        private void chk_PayDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_PayDate.Checked == true)
            {
                dtp_PayFrom.Enabled = true;
                dtp_PayTo.Enabled = true;
            }
            else
            {
                dtp_PayFrom.Enabled = false;
                dtp_PayTo.Enabled = false;
            }
        }

        private void chk_JobDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_JobDate.Checked == true)
            {
                dtp_JobFromDate.Enabled = true;
                dtp_JobToDate.Enabled = true;
            }
            else
            {
                dtp_JobFromDate.Enabled = false;
                dtp_JobToDate.Enabled = false;
            }

        }

        private void chk_PayAddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_PayAddDate.Checked == true)
            {
                dtp_PayAddFromDt.Enabled = true;
                dtp_PayAddToDt.Enabled = true;
            }
            else
            {
                dtp_PayAddFromDt.Enabled = false;
                dtp_PayAddToDt.Enabled = false;
            }
        }

        private void chk_PayEditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_PayEditDate.Checked == true)
            {
                dtp_PayEditFromDt.Enabled = true;
                dtp_PayEditToDt.Enabled = true;
            }
            else
            {
                dtp_PayEditFromDt.Enabled = false;
                dtp_PayEditToDt.Enabled = false;
            }
        }

        private void chk_ChequeDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ChequeDate.Checked == true)
            {
                dtp_ChequeFromDt.Enabled = true;
                dtp_ChequeToDt.Enabled = true;
            }
            else
            {
                dtp_ChequeFromDt.Enabled = false;
                dtp_ChequeToDt.Enabled = false;
            }
        }

        /// <summary>
        /// Cascade from mode to account: a selection reloads the account combo for that id, and no
        /// selection empties it, so a stale account cannot be sent.
        /// </summary>
        private void cmb_Paymode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Paymode.SelectedItem != null)
            {
                int Id = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
                LoadPaymodeById(Id);
            }
            else
            {
                cmb_PaymodeAcc.Items.Clear();
            }
        }

        /// <summary>
        /// Same cascade for pay-to and its account combo.
        /// </summary>
        private void cmb_Payto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Payto.SelectedItem != null)
            {
                int Id = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
                LoadPaytoById(Id);
            }
            else
            {
                cmb_PaytoAcc.Items.Clear();
            }
        }

        /// <summary>
        /// Copies a main-grid width change to the same footer column and realigns the scroll
        /// offset; errors such as a footer with fewer columns are ignored.
        /// </summary>
        private void dgv_Payment_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_PaymentFooter.Columns[e.Column.Index].Width = dgv_Payment.Columns[e.Column.Index].Width;
                dgv_PaymentFooter.HorizontalScrollingOffset = dgv_Payment.HorizontalScrollingOffset;
            }
            catch { }
        }

        /// <summary>
        /// Copies a footer width change back to the main grid, so either grid can be resized and
        /// the other follows.
        /// </summary>
        private void dgv_PaymentFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_Payment.Columns[e.Column.Index].Width = dgv_PaymentFooter.Columns[e.Column.Index].Width;
            }
            catch { }
        }

        /// <summary>
        /// Called for each cell as it is drawn: cancelled rows are shown in red, amount columns get
        /// three decimals, date columns get day/month/year, and numeric and date columns are
        /// right-aligned. Column indexes follow the server's column order, with column 1 as the
        /// cancel flag.
        /// </summary>
        private void dgv_Payment_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 1 holding true marks the row as cancelled, and its cells are drawn in red.
            if (dgv_Payment.Rows[e.RowIndex].Cells[1].Value.Equals(true))
                dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };

            // Columns 12 and 14 are the cheque amount and amount; their footer header gets the
            // same format and right alignment.
            if (e.ColumnIndex.Equals(12) || e.ColumnIndex.Equals(14))
            {
                dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                
            }

            // Indexes of the date and amount columns, which are right-aligned in both header and
            // cells.
            int[] ary = new int[] { 2, 4, 6, 11,12,14,16,20 };
            if (ary.Contains(e.ColumnIndex))
            {
                    dgv_Payment.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Date-only columns; 18 and 20 below also carry the time.
            int[] aryDMY = new int[] { 2, 4, 6, 11};
            if (aryDMY.Contains(e.ColumnIndex))
            {
                dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }

            // HH = Micosoft 24H format
            // hh = AM/PM format
            if (e.ColumnIndex.Equals(18)||e.ColumnIndex.Equals(20))
            {
                dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }

        }

        /// <summary>
        /// Typed characters other than digits and Backspace are discarded, so the cheque number box
        /// takes only digits from the keyboard.
        /// </summary>
        private void txt_Cheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            e.Handled = true;
            else
            e.Handled = false;

        }

        /// <summary>
        /// Same digit filter for the row limit; btn_Search_Click still falls back to 100 if the
        /// text does not convert.
        /// </summary>
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// An empty or whitespace-only box becomes "100" on leaving, matching the search fallback.
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }
        #endregion

        /// <summary>
        /// Sets main-grid widths after each binding, but only when the last search returned rows,
        /// then refills the footer total.
        /// </summary>
        private void dgv_Payment_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                dgv_Payment.Columns[0].Width = 75;
                dgv_Payment.Columns[1].Width = 75;
                dgv_Payment.Columns[2].Width = 75;
                dgv_Payment.Columns[3].Width = 75;
                dgv_Payment.Columns[4].Width = 75;
                dgv_Payment.Columns[5].Width = 75;
                dgv_Payment.Columns[6].Width = 75;
                dgv_Payment.Columns[7].Width = 75;
                dgv_Payment.Columns[8].Width = 150;
                dgv_Payment.Columns[9].Width = 150;
                dgv_Payment.Columns[11].Width = 75;
                dgv_Payment.Columns[15].Width = 150;
                dgv_Payment.Columns[16].Width = 150;
                dgv_Payment.Columns[18].Width = 125;
                dgv_Payment.Columns[20].Width = 125;
                FillFooterData();
            }
        }

        /// <summary>
        /// Disposes the shape container and the hosting tab page, then removes the tab from the
        /// host's control.
        /// </summary>
        private void frm_PaymentSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataHelper.DisposeShapeContainer(shapeContainer1);
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        /// <summary>
        /// Disposes the form once it has closed; an exception there is ignored.
        /// </summary>
        private void frm_PaymentSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Dispose();
            }
            catch { this.Equals(null); }
        }
       
        /// <summary>
        /// Collects the rows whose Email cell is set and, after confirmation, emails each payment
        /// through the print form matching its pay type. Customer name, payment id and pay type are
        /// kept in parallel lists built in grid order. Any failure shows a generic error.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                List<int> ids = new List<int>();
                List<string> lstCustomerName = new List<string>();
                List<string> lstPaymentType = new List<string>();

                foreach (DataGridViewRow row in dgv_Payment.Rows)
                {
                    // Only rows with an id and a true Email value count; the 1 or 0 written by
                    // dgv_Payment_CellContentClick converts to true or false.
                    if (row.Cells["PvId"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["Email"].Value))
                    {
                        ids.Add(Convert.ToInt32(row.Cells["PvId"].Value));
                        lstCustomerName.Add(Convert.ToString(row.Cells["Customer"].Value));
                        lstPaymentType.Add(Convert.ToString(row.Cells["Pay type"].Value));
                    }
                }
                Cursor.Current = Cursors.Default;
                // Only the Yes button goes on; No and Cancel end without emailing.
                if (ids.Count() >= 1)
                {
                    if (MessageBox.Show("Do you want to email this payment?", "Payment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (var process in Process.GetProcessesByName("OUTLOOK"))
                        {
                            process.Kill();
                        }
                        if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            DisplayLogo = 1;
                        }
                        else
                        {
                            DisplayLogo = 0;
                        }

                        Cursor.Current = Cursors.WaitCursor;
                        // The arrays keep the list order, so index i refers to the same row in all
                        // three lists.
                        int[] arPayId = ids.ToArray();
                        string[] CusteArray = lstCustomerName.ToArray();
                        int countAllCus = lstCustomerName.Distinct().Count();
                        List<PaymentDetails> lstPaymentDetails = new List<PaymentDetails>();
                        for (int i = 0; i < lstCustomerName.Count; i++)
                        {
                            PaymentDetails objPaymentDetails = new PaymentDetails();
                            objPaymentDetails.CustomerName = CusteArray[i];
                            objPaymentDetails.PaymentId = arPayId[i];
                            objPaymentDetails.PaymentType = lstPaymentType[i];
                            lstPaymentDetails.Add(objPaymentDetails);
                        }
                        // Each distinct customer name gets its selected payments emailed, one email
                        // form each, and the comparison is exact on the string. For example,
                        // selected rows A(12), B(15), A(20) produce forms for 12 and 20, then 15.
                        string[] result = lstCustomerName.Distinct().ToArray();
                        
                        for (int i = 0; i < countAllCus; i++)
                        {
                            var resultCust = lstPaymentDetails.Where(x => x.CustomerName == result[i]);
                            // CusID holds a selected payment id for this customer, not a customer
                            // id. Each payment is passed to the print form once.
                            foreach (int CusID in resultCust.Select(x => x.PaymentId).Distinct())
                            {
                                // The pay type comes from the first detail with this payment id.
                                string CustType = lstPaymentDetails.Where(x => x.PaymentId == CusID).Select(x => x.PaymentType).FirstOrDefault();
                                // Pay type "Creditor" uses the creditor form, "Debitor" the debtor
                                // form, and any other value the office expense form; each gets
                                // "Email" as its action and the logo flag.
                                if (CustType =="Creditor")
                                {
                                    frm_PaymentByCreditorPrint frmPaymentByCreditorPrint = new frm_PaymentByCreditorPrint("Email", "", false, null, null, null, CusID, DisplayLogo);
                                }
                                else if (CustType == "Debitor")
                                {
                                    frm_PaymentByDebtorPrint frmPaymentByDebtorPrint = new frm_PaymentByDebtorPrint("Email", "", false, null, null, null, CusID, DisplayLogo);
                                }
                                else
                                {
                                    frm_PaymentByOfficeExpPrint frmPaymentByOfficeExpPrint = new frm_PaymentByOfficeExpPrint("Email", "", false, null, null, null, CusID, DisplayLogo);
                                
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Shown when no row has its Email cell set.
                    MessageBox.Show("No record is selected to Email.", "Receipt Search", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch { DataHelper.ShowErrorMessage(); }
        }

        #region Select Email

        /// <summary>
        /// Toggles the Email cell in column 0 between 0 and 1 when it is clicked. A cancelled row,
        /// with column 1 true, cannot be marked, and a warning is shown; clearing a mark is always
        /// allowed. Errors, such as a header click with index -1, are ignored.
        /// </summary>
        private void dgv_Payment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int idx = e.RowIndex;
                int colidx = e.ColumnIndex;
                if (colidx == 0)
                {
                    DataGridViewRow selected = dgv_Payment.Rows[idx];
                    // A cell value of 0 means unmarked; any other value is treated as marked and
                    // reset to 0.
                    if (Convert.ToInt32(selected.Cells[colidx].Value) == 0)
                    {
                        if (!Convert.ToBoolean(selected.Cells[1].Value))
                        {
                            selected.Cells[colidx].Value = 1;
                            IsPaymentEmail = true;
                        }
                        else
                            MessageBox.Show("Can not email cancel payment", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        selected.Cells[colidx].Value = 0;
                        IsPaymentEmail = true;
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
