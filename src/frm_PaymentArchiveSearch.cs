/*
 * Payment archive search screen hosted in a tab of the main window. The constructor builds the
 * controls, creates the service client and fills the payment-type and pay-to lists; the Load
 * handler then restores the last used criteria from PAYMENTSEARCH.xml. btn_Search_Click copies the
 * criteria into fields and sends them to GetPaymentArchiveSearch as a positional string list. It
 * binds the decompressed table to dgv_Payment through _source, totals the amounts into the footer
 * grid and saves the criteria back to the same file. Export and preview rebuild a plain grid from
 * the bound table with CreateNewDGV, a double-click hands one payment to the Payment tab, and
 * AttachEmailFile mails the rows ticked in column 0, while the footer grid copies the result
 * grid's column widths and horizontal scroll.
 */
using System.Data;

using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.PowerPacks;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;
using System.ServiceModel;

namespace TELSATOR
{
    public partial class frm_PaymentArchiveSearch : Form
    {
        /// <summary>
        /// Serializer for the saved search criteria. It is created in LoadData during construction,
        /// so it exists before the Load handler reads the file and before any search writes it.
        /// </summary>
        XmlSerializer xsr;

        #region Variables Declaration for Service Method Parameters

        /// <summary>
        /// Sits between dgv_Payment and the latest search table. CreateNewDGV reads the table back
        /// through it, so the grid's DataSource must stay this BindingSource wrapping a DataTable.
        /// </summary>
        BindingSource _source;
        private TabControl tabControl;
        private TabPage tabPage;
        /// <summary>
        /// Service client created once in LoadData and shared by every lookup, search and payment
        /// fetch. If creating it throws, it stays null and each later call fails into that method's
        /// catch block.
        /// </summary>
        TELSATORClient srv;

        /// <summary>
        /// Criteria as sent to the service. Dates are short-date strings in the current culture,
        /// and a date pair that is switched off holds the fixed default date text set in LoadData
        /// and btn_Search_Click.
        /// </summary>
        string StartPayDate, EndPayDate, StartJobDate, EndJobDate, PvRef;
        /// <summary>
        /// Values of the selected payment-type and pay-to items, or 0 when nothing is selected.
        /// </summary>
        int PayMode, PayTo;
        string JobRef, InvRef, ChequeNo;
        /// <summary>
        /// Values (GenInfoId) of the selected items in the two account boxes, or 0 when no item is
        /// selected.
        /// </summary>
        int PayModeAcc, PayToAcc;
        string StartPayAddDate, EndPayAddDate, StartPayEditDate, EndPayEditDate;
        string StartChequeDate, EndChequeDate;
        /// <summary>
        /// IsCancelled is 1 for cancelled only, 0 for not cancelled only and 2 for both. TopN caps
        /// the rows asked for and falls back to 100.
        /// </summary>
        int IsCancelled, TopN;
        /// <summary>
        /// Payment fetched on double-click; it is passed with the lst field to the Payment form's
        /// BindPaymentGrid.
        /// </summary>
        TBL_Payment pay;
        /// <summary>
        /// Four display values of the double-clicked row, in the order BindPaymentGrid receives
        /// them. btn_Search_Click declares a local of the same name and does not touch this field.
        /// </summary>
        List<string> lst;
        /// <summary>
        /// Rows returned by the last search. It gates the footer total, the column widths in
        /// DataBindingComplete and the rows copied by CreateNewDGV. It is set before binding so
        /// those handlers see the new count.
        /// </summary>
        int DGVRowCount;
        /// <summary>
        /// Total of the amounts from the last FillFooterData run; CreateNewDGV writes it into the
        /// preview's total row.
        /// </summary>
        double sum;
        /// <summary>
        /// 1 or 0, from the logo question in AttachEmailFile; it is passed to the print form of
        /// every payment mailed in that run.
        /// </summary>
        int DisplayLogo;
        /// <summary>
        /// Set whenever a row's email mark is toggled in column 0; nothing else in this class reads
        /// it.
        /// </summary>
        bool IsPaymentEmail = false;

        #endregion

        #region Properties

        /// <summary>
        /// Always SEARCH once LoadData has run, and only this class can change it.
        /// </summary>
        public FormTypes.FormType frmType
        {
            get;
            private set;
        }

        /// <summary>
        /// TabPage
        /// </summary>
        public TabPage TabPg
        {
            // Tab page that hosts this form. FormClosing disposes it and removes it from the tab
            // control, so the host must assign it before the form closes.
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
        /// TabControl
        /// </summary>
        public TabControl TabCtrl
        {
            // Write-only. The Activated handler selects TabPg in this control and FormClosing
            // removes TabPg from it, so the host must set it before the form is first activated.
            set
            {
                tabControl = value;
            }
        }

        #endregion

        #region Form Event Handlers

        /// <summary>
        /// 
        /// </summary>
        public frm_PaymentArchiveSearch()
        {
            // The controls must exist before LoadData, which binds dgv_Payment, builds the footer
            // columns and fills the combo boxes. All of this runs before the Load event.
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Form Activated
        /// </summary>
        /// <param name="sender">Represents the TabPage</param>
        /// <param name="e"></param>
        private void frm_PaymentArchiveSearch_Activated(object sender, EventArgs e)
        {
            // Keeps the host's tab selection in step with the active form; it throws if TabCtrl
            // was never assigned.
            tabControl.SelectedTab = tabPage;
        }

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender">Represents sender object</param>
        /// <param name="e">Represents push event variable</param>
        private void frm_PaymentArchiveSearch_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            #region Subscribe An Event For Both DataGrid Mouse Button Scroll Event

            // Horizontal scrolling of the result grid is copied to the footer grid so each footer
            // column stays under its result column. Scrolling the footer is not copied back.
            dgv_Payment.Scroll +=
                (s, ev) =>
                    dgv_PaymentFooter.HorizontalScrollingOffset =
                    dgv_Payment.HorizontalScrollingOffset;

            #endregion

            #region Subscribe An Event To Change The Cursor

            // btn_Close.Bounds is measured inside grp_JobSearch, which sits at the form's origin,
            // so it can be compared directly with the form's mouse position.
            this.MouseMove +=
                (s, a) =>
                {
                    if (btn_Close.Bounds.Contains(a.Location))
                        this.Cursor = Cursors.Default;
                };

            #endregion

            #region Subscribe Event To AutoComplete Uppercase Mode

            cmb_PaymodeAcc.TextChanged +=
                (s, ev) =>
                {
                    // Assigning Text moves the caret, so its position is saved first and restored
                    // after upper-casing. For example, typing a then b leaves AB with the caret
                    // after the B.
                    int currCursorPos = cmb_PaymodeAcc.SelectionStart;
                    cmb_PaymodeAcc.Text = cmb_PaymodeAcc.Text.ToUpper();
                    cmb_PaymodeAcc.SelectionStart = currCursorPos;
                    // Selects the item whose text matches exactly, or index -1 when none does.
                    // btn_Search_Click therefore reads an account value only when the text fully
                    // matches an item.
                    cmb_PaymodeAcc.SelectedIndex =
                          cmb_PaymodeAcc.FindStringExact(cmb_PaymodeAcc.Text);
                };

            // Same upper-casing and exact-match selection for the pay-to account box.
            cmb_PaytoAcc.TextChanged +=
               (s, ev) =>
               {
                   int currCursorPos = cmb_PaytoAcc.SelectionStart;
                   cmb_PaytoAcc.Text = cmb_PaytoAcc.Text.ToUpper();
                   cmb_PaytoAcc.SelectionStart = currCursorPos;
                   cmb_PaytoAcc.SelectedIndex =
                         cmb_PaytoAcc.FindStringExact(cmb_PaytoAcc.Text);
               };

            #endregion

            #region Enable Or Disable Export, Preview Button On Form Load

            // Export and preview rebuild their grid from the last search, so they stay off until a
            // search returns rows.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;

            #endregion

            // Runs after the constructor has filled the combo boxes, because saved selections are
            // matched against their items.
            LoadXMLData();

            txt_PVRef.Focus();
        }

        /// <summary>
        /// Load the data from the XML file
        /// </summary>
        /// <returns></returns>       
        void LoadXMLData()
        {
            // open a file stream for reading
            try
            {
                // Stays null if the file is missing or unreadable. Every failure in this method is
                // swallowed, leaving the defaults from the designer and LoadData in place.
                TELSATOR.Exceptions.PaymentSearch pay_xml = null;

                //Caharge le xml
                using (FileStream fs = File.OpenRead("PAYMENTSEARCH.xml"))
                {
                    // deserialize the XML file, and store the result in a typed object
                    pay_xml = xsr.Deserialize(fs) as TELSATOR.Exceptions.PaymentSearch;
                }


                // A document that does not deserialize to this type gives null through the as
                // cast, and nothing is restored.
                if (pay_xml != null)
                {
                    txt_Cheque.Text = pay_xml.chequeNo;
                    txt_PVRef.Text = pay_xml.pvRef;
                    txt_InvRef.Text = pay_xml.invRef;
                    txt_JobRef.Text = pay_xml.jobRef;
                    txt_TopN.Text = pay_xml.topN;


                    // Items are matched by Value, not by position. Convert.ToInt32 turns the boxed
                    // TypeId back into an int, and a saved value with no matching item leaves the
                    // box unselected.
                    var PayModeList = cmb_Paymode.Items.Cast<ComboboxItem>();
                    var temp = PayModeList.Where(x => Convert.ToInt32(x.Value) == pay_xml.cmbPayMod).FirstOrDefault();
                    if (temp != null)
                    {
                        // Selecting a payment type raises SelectedIndexChanged, which reloads
                        // cmb_PaymodeAcc from the service. This must happen before the saved
                        // account is looked up below, or that list would not yet hold the type's
                        // accounts.
                        cmb_Paymode.SelectedItem = temp;
                    }

                    // Matched among the accounts just loaded for the restored payment type; a
                    // saved 0 matches only an account whose GenInfoId is 0.
                    var PayModeAccList = cmb_PaymodeAcc.Items.Cast<ComboboxItem>();
                    var temp2 = PayModeAccList.Where(x => Convert.ToInt32(x.Value) == pay_xml.cmbPayModId).FirstOrDefault();
                    if (temp2 != null)
                    {
                        cmb_PaymodeAcc.SelectedItem = temp2;
                    }

                    var PayToList = cmb_Payto.Items.Cast<ComboboxItem>();
                    var temp3 = PayToList.Where(x => Convert.ToInt32(x.Value) == pay_xml.cmbPayTo).FirstOrDefault();
                    if (temp3 != null)
                    {
                        cmb_Payto.SelectedItem = temp3;
                    }

                    var PayToAccList = cmb_PaytoAcc.Items.Cast<ComboboxItem>();
                    var temp4 = PayToAccList.Where(x => Convert.ToInt32(x.Value) == pay_xml.cmbPayToId).FirstOrDefault();
                    if (temp4 != null)
                    {
                        cmb_PaytoAcc.SelectedItem = temp4;
                    }

                    // Each date is restored only when saved text exists. Convert.ToDateTime reads
                    // it in the current culture, the same culture GenerateXML used with
                    // ToShortDateString. Text that fails to parse jumps to the outer catch and
                    // skips every restore after it.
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

                    // Only the exact text "true" checks a box; anything else, including a missing
                    // value, unchecks it. A change to Checked raises CheckedChanged, which enables
                    // or disables that box's date pickers.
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

                    // The two cancel boxes are restored independently; btn_Search_Click turns
                    // their combination into IsCancelled.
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
            catch
            {

            }



        }

        #endregion

        #region Load Functions

        /// <summary>
        /// Loads the data.
        /// </summary>
        void LoadData()
        {
            // Runs from the constructor, before the Load event, so everything set here is in place
            // when LoadXMLData runs.
            frmType = FormTypes.FormType.SEARCH;
            xsr = new XmlSerializer(typeof(TELSATOR.Exceptions.PaymentSearch));
            _source = new BindingSource();

            ((DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
            // The grid binds to the BindingSource rather than to a table, so each search only
            // swaps _source.DataSource.
            dgv_Payment.DataSource = _source;

            #region Variable Initialization

            // Each off-state date holds the culture's short-date text of the date parsed from the
            // literal. The service receives this text for a date range whose box is unchecked.
            StartPayDate = string.Format("{0:yyyy-mm-dd}",Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndPayDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            StartPayAddDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString()); 
            EndPayAddDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString()); 
            StartPayEditDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString()); 
            EndPayEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            StartChequeDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString()); 
            EndChequeDate =  string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            // Empty text and 0 are the same values btn_Search_Click sends when a box is empty or
            // has no selection.
            PvRef = "";
            PayMode = 0; PayTo = 0;
            JobRef = ""; InvRef = ""; ChequeNo = "";
            PayModeAcc = 0; PayToAcc = 0;
            // IsCancelled 2 is what btn_Search_Click sends when both or neither cancel box is
            // checked. TopN 100 is also the fallback for Top N text that cannot be read.
            IsCancelled = 2; TopN = 100;
            DGVRowCount = 0; sum = 0.0;

            // The account boxes start empty; their upper-casing handlers are attached later, in
            // the Load handler.
            cmb_PaymodeAcc.Text = "";
            cmb_PaytoAcc.Text = "";

            txt_PVRef.Focus();

            #endregion


            // The footer columns are built before the service is contacted, so the footer exists
            // even when the lookups below fail.
            LoadFooterData();
            try
            {
                // A behaviour is added to the endpoint before the first call. The two lists are
                // filled only if the client is created without error.
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                // Both lookups use the same client; if the first throws, the pay-to list is not
                // loaded either.
                LoadPaymode();
                LoadPayTo();
                
            }
            catch (FaultException<MyFaultException> FEx)
            {
                // log your exception details here
                TextWriterTraceListener tr;
                // A FaultException<MyFaultException> from the service is traced with the detail's
                // message and stack text. An access-denied detail gets its own message; any other
                // is reported as an internal error.
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, FEx.Detail.ErrorMessage, FEx.Detail.StackTraceMessage);
                if (FEx.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                // Any other failure, such as the service being unreachable, is traced and a
                // general error message is shown.
                TextWriterTraceListener tr;
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }

        }

        /// <summary>
        /// Loads the paymode.
        /// </summary>
        void LoadPaymode()
        {
            // Each account type becomes a ComboboxItem that shows TypeName and carries TypeId.
            // btn_Search_Click and LoadXMLData read that TypeId back through Value.
            List<TBL_AccountType> list = srv.GetAccTypes();

            // Clearing first lets the list be reloaded without duplicates.
            cmb_Paymode.Items.Clear();
            foreach (TBL_AccountType item in list)
            {
                var newItem = new ComboboxItem();
                newItem.Text = item.TypeName;
                newItem.Value = item.TypeId;
                cmb_Paymode.Items.Add(newItem);
            }
            // No type is selected at start, so PayMode stays 0 until the user picks one.
            cmb_Paymode.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the payto.
        /// </summary>
        void LoadPayTo()
        {
            // Pay-to targets come back as the same account-type records and are shown and valued
            // the same way as payment types.
            List<TBL_AccountType> list = srv.GetPayTo();

            cmb_Payto.Items.Clear();
            foreach (TBL_AccountType item in list)
            {
                var newItem = new ComboboxItem();
                newItem.Text = item.TypeName;
                newItem.Value = item.TypeId;
                cmb_Payto.Items.Add(newItem);
            }
            cmb_Payto.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads the paymode by id.
        /// </summary>
        /// <param name="id">The id.</param>
        void LoadPaymodeById(int id)
        {

            try
            {
                List<Account> acctypelist = new List<Account>();
                // Accounts of the given type, shown by CustomerName and valued by GenInfoId. This
                // runs each time the payment type changes, including when LoadXMLData restores it.
                acctypelist = srv.SelectAccounts(id);

                // Text is cleared along with the items so no earlier account name stays in the
                // editable box.
                cmb_PaymodeAcc.Text = "";
                cmb_PaymodeAcc.Items.Clear();
                foreach (Account item in acctypelist)
                {
                    ComboboxItem newItem = new ComboboxItem();
                    newItem.Text = item.CustomerName;
                    newItem.Value = item.GenInfoId;
                    cmb_PaymodeAcc.Items.Add(newItem);
                }

                cmb_PaymodeAcc.SelectedIndex = -1;
            }
            catch (FaultException<MyFaultException> FEx)
            {
                // log your exception details here
                TextWriterTraceListener tr;
                // Same error handling as in LoadData: traced, then an access-denied or
                // internal-error message.
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, FEx.Detail.ErrorMessage, FEx.Detail.StackTraceMessage);
                if (FEx.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                TextWriterTraceListener tr;
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Loads the payto by id.
        /// </summary>
        /// <param name="Id">The id.</param>
        void LoadPaytoById(int Id)
        {

            try
            {
                // Fills cmb_PaytoAcc with the accounts of the given type, the same way
                // LoadPaymodeById fills cmb_PaymodeAcc.
                List<Account> acctypelist = srv.SelectAccounts(Id);

                cmb_PaytoAcc.Text = "";
                cmb_PaytoAcc.Items.Clear();
                foreach (Account item in acctypelist)
                {
                    ComboboxItem newItem = new ComboboxItem();
                    newItem.Text = item.CustomerName;
                    newItem.Value = item.GenInfoId;
                    cmb_PaytoAcc.Items.Add(newItem);
                }

                cmb_PaytoAcc.SelectedIndex = -1;
            }
            catch (FaultException<MyFaultException> FEx)
            {
                // log your exception details here
                TextWriterTraceListener tr;
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, FEx.Detail.ErrorMessage, FEx.Detail.StackTraceMessage);
                if (FEx.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                TextWriterTraceListener tr;
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        #endregion

        #region Event Triggered Functions

        /// <summary>
        /// Handles the Click event of the btn_Search control.
        /// Search For Payment Details Based on User Entry
        /// </summary>
        /// <param name="sender">Represents Sender Object.</param>
        /// <param name="e">Represents Push Event Variable.</param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Change Cursor Icon
            Cursor.Current = Cursors.WaitCursor;

            // Text Values
            PvRef = txt_PVRef.Text;
            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            ChequeNo = txt_Cheque.Text;

            // Int Value
            try
            {
                // Convert.ToInt32 throws on empty text, on non-numeric text and on values beyond
                // the int range such as 3000000000. Each of these falls back to 100.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }


            #region Filter Cancelled Or Not Cancelled Payment

            // Worked cases: only Cancelled checked gives 1, only Not cancelled gives 0, and both
            // or neither give 2. All four states are covered, so IsCancelled is always set here.
            if (chk_Cancel.Checked && !chk_NotCancel.Checked)
            {
                IsCancelled = 1;
            }
            else if (chk_NotCancel.Checked && !chk_Cancel.Checked)
            {
                IsCancelled = 0;
            }
            else if ((!chk_Cancel.Checked && !chk_NotCancel.Checked) ||
                     (chk_Cancel.Checked && chk_NotCancel.Checked))
            {
                IsCancelled = 2;
            }

            #endregion

            #region Value From ComboBox

            // Each selected item's Value is converted back to int, and an unselected box sends 0.
            // In the account boxes, typed text that matches no item leaves SelectedItem null, so
            // it also sends 0.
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

            #endregion.

            #region Value From Date Time Picker And Checkbox

            // A checked box sends both picker dates as short-date text without the time. An
            // unchecked box sends the default date text for both ends, as set in LoadData.
            if (chk_PayDate.Checked)
            {
                StartPayDate = dtp_PayFrom.Value.ToShortDateString();
                EndPayDate = dtp_PayTo.Value.ToShortDateString();
            }
            else
            {
                StartPayDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndPayDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            // Same rule for the job date range.
            if (chk_JobDate.Checked)
            {
                StartJobDate = dtp_JobFromDate.Value.ToShortDateString();
                EndJobDate = dtp_JobToDate.Value.ToShortDateString();
            }
            else
            {
                StartJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            // Same rule for the added, edited and cheque date ranges below.
            if (chk_PayAddDate.Checked)
            {
                StartPayAddDate = dtp_PayAddFromDt.Value.ToShortDateString();
                EndPayAddDate = dtp_PayAddToDt.Value.ToShortDateString();
            }
            else
            {
                StartPayAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndPayAddDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_PayEditDate.Checked)
            {
                StartPayEditDate = dtp_PayEditFromDt.Value.ToShortDateString();
                EndPayEditDate = dtp_PayEditToDt.Value.ToShortDateString();
            }
            else
            {
                StartPayEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndPayEditDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_ChequeDate.Checked)
            {
                StartChequeDate = dtp_ChequeFromDt.Value.ToShortDateString();
                EndChequeDate = dtp_ChequeToDt.Value.ToShortDateString();
            }
            else
            {
                StartChequeDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndChequeDate = string.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            #endregion.

            #region Create List For Selected Value

            // Local list, separate from the lst field. It holds 20 entries with no names attached,
            // so position alone identifies each one: pay and job dates at 0–3, references and
            // selections at 4–11, added, edited and cheque dates at 12–17, IsCancelled at 18 and
            // TopN at 19. Keep the insertion order when changing it.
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

            #endregion

            var SelectedColumns = new string[]
            {
                 
	         "Email",
	         "IsCancelled",
	         "PV_date",
	         "PV_ref",


	         "Job_date",
	         "Job_ref",


	         "Inv_date",
	         "Inv_ref",
	         "Customer",

	         "Pay_by_account",
	         "Cheque_no",
	         "Cheque_date",
	         "Cheque_amount",
	         "Pay_type",
	         "Amount",
	         "Pay_to_account",
	         "Job_expense",
	         "Add_by",
	         "Add_date",
	         "Edit_by",
	         "Edit_date"
            };

            // A fresh empty table and a zero count are the result if the call fails, so a failed
            // search clears the grid and disables export and preview.
            DataTable dt = new DataTable();
            DGVRowCount = 0;
            try
            {
                // The service returns the table as compressed bytes; DecompressBinaryClientData
                // rebuilds the DataTable from them.
                byte[] CompressDataTable = srv.GetPaymentArchiveSearch(lst);
                dt = DecompressBinaryClientData.ToObject(CompressDataTable);
                // The count is taken before binding because DataBindingComplete, raised by the
                // assignment below, reads it.
                DGVRowCount = dt.Rows.Count;
            }
            catch (FaultException<MyFaultException> FEx)
            {
                // log your exception details here
                TextWriterTraceListener tr;
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, FEx.Detail.ErrorMessage, FEx.Detail.StackTraceMessage);
                if (FEx.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }

            catch (Exception ex)
            {
                // Unlike LoadData, a general failure here is reported as an internal error rather
                // than with the general error message.
                TextWriterTraceListener tr;
                tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }

            // Swapping the table rebinds dgv_Payment and regenerates its columns. It also raises
            // DataBindingComplete, which sets the column widths and the total when rows came back.
            _source.DataSource = dt;

            // Shows the count the service returned, for example "25 Row(s)", whatever filter is
            // later applied inside the grid.
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);


            // Hides the last eight columns of the result; with 25 columns, indexes 17 to 24 are
            // hidden. A result with fewer than eight columns, including an empty one, keeps every
            // column visible.
            int last = dgv_Payment.ColumnCount - 1;
            if (last >= 7)
            {
                dgv_Payment.Columns[last].Visible = false;
                dgv_Payment.Columns[last - 1].Visible = false;
                dgv_Payment.Columns[last - 2].Visible = false;
                dgv_Payment.Columns[last - 3].Visible = false;
                dgv_Payment.Columns[last - 4].Visible = false;
                dgv_Payment.Columns[last - 5].Visible = false;
                dgv_Payment.Columns[last - 6].Visible = false;
                dgv_Payment.Columns[last - 7].Visible = false;
            }


            #region Load Footer Data And Calculate Sum

            // The footer is rebuilt on every search, which clears the old total. The total is
            // refreshed and the export and preview buttons are enabled only when rows came back.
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
            

            #endregion

            // Criteria are saved after every search, including one that returned no rows or
            // failed.
            GenerateXML();

            // Change Cursor Icon
            Cursor.Current = Cursors.Default;
        }

        void GenerateXML()
        {
            // Built from the fields btn_Search_Click just set and from the controls. The pickers
            // are saved even when their box is unchecked, so their dates come back next time.
            PaymentSearch pay = new PaymentSearch();
            pay.pvRef = string.IsNullOrEmpty(PvRef) ? "" : PvRef;
            pay.chequeNo = string.IsNullOrEmpty(ChequeNo) ? "" : ChequeNo;
            pay.cmbPayMod = PayMode;
            pay.cmbPayModId = PayModeAcc;
            pay.cmbPayTo = PayTo;
            pay.cmbPayToId = PayToAcc;
            pay.invRef = string.IsNullOrEmpty(InvRef) ? "" : InvRef;
            pay.jobRef = string.IsNullOrEmpty(JobRef) ? "" : JobRef;
            // Top N is saved as typed, not as the parsed TopN, so text that failed to parse is
            // restored unchanged.
            pay.topN = txt_TopN.Text;
            pay.chkPaymentDate = chk_PayDate.Checked ? "true" : "false";
            pay.dtpPaymentDateFrom = dtp_PayFrom.Value.ToShortDateString();
            pay.dtpPaymentDateTo = dtp_PayTo.Value.ToShortDateString();
            pay.chkPaymentADate = chk_PayAddDate.Checked ? "true" : "false";
            pay.dtpPaymentADateFrom = dtp_PayAddFromDt.Value.ToShortDateString();
            pay.dtpPaymentADateTo = dtp_PayAddToDt.Value.ToShortDateString();
            pay.chkPaymentEDate = chk_PayEditDate.Checked ? "true" : "false";
            pay.dtpPaymentEDateFrom = dtp_PayEditFromDt.Value.ToShortDateString();
            pay.dtpPaymentEDateTo = dtp_PayEditToDt.Value.ToShortDateString();
            pay.chkPaymentCheqDate = chk_ChequeDate.Checked ? "true" : "false";
            pay.dtpPaymentCheqDateFrom = dtp_ChequeFromDt.Value.ToShortDateString();
            pay.dtpPaymentCheqDateTo = dtp_ChequeToDt.Value.ToShortDateString();
            pay.chkJobDate = chk_JobDate.Checked ? "true" : "false";
            pay.dtpJobDateFrom = dtp_JobFromDate.Value.ToShortDateString();
            pay.dtpJobDateTo = dtp_JobToDate.Value.ToShortDateString();
            pay.chkCancelled =  chk_Cancel.Checked ? "true" : "false";
            pay.chkNotCancelled =  chk_NotCancel.Checked ? "true" : "false";

            try
            {
                // The path is relative, so the file lives in the process's current directory.
                // OpenWrite keeps an existing file's length, so SetLength(0) removes what is left
                // of a longer earlier save; leftover bytes would make the file unreadable by
                // LoadXMLData. Write failures are ignored.
                using (FileStream fStream = File.OpenWrite("PAYMENTSEARCH.xml"))
                {
                    fStream.SetLength(0);
                    xsr.Serialize(fStream, pay);
                    //the xXML is writen to fs
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Sets The Selected Value To Fields For Updation?
        /// Handles the CellDoubleClick event of the dgv_Payment control.
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void dgv_Payment_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Change Cursor Icon
                Cursor.Current = Cursors.WaitCursor;

                #region Get The Payment Id From Selected Cell Value

                // Get the selected cell's row index
                int indx = e.RowIndex;

                // A header double-click gives RowIndex -1, so the first selected row is used
                // instead. With no selection, SelectedRows[0] throws and the outer catch ends the
                // handler silently.
                DataGridViewRow selectedrow = new DataGridViewRow();
                if (indx < 0)
                {
                    // Get the first row (At index 0) value
                    selectedrow = dgv_Payment.SelectedRows[0];
                }
                else
                {
                    // Get the value of the row at index 'indx' value 
                    selectedrow = dgv_Payment.Rows[indx];
                }

                // Get the Payment Id
                int Id = Convert.ToInt32(selectedrow.Cells["PvId"].Value);
                string str_PayType = Convert.ToString(selectedrow.Cells["TypeName"].Value);
                string str_PayByAcc = Convert.ToString(selectedrow.Cells["Pay by account"].Value);
                string str_PayType2 = Convert.ToString(selectedrow.Cells["Pay type"].Value);
                string str_PayToAcc = Convert.ToString(selectedrow.Cells["Pay to account"].Value);

                // Assigns the lst field with the four display values BindPaymentGrid takes with
                // the payment. The cell names must match the column names of the bound table, or
                // the lookup throws into the outer catch.
                lst = new List<string>();

                lst.Add(str_PayType);
                lst.Add(str_PayByAcc);
                lst.Add(str_PayType2);
                lst.Add(str_PayToAcc);

                #endregion

                #region Selects The Payment From DataBase To Fill In Payment Module

                pay = new TBL_Payment();

                try
                {

                    // Loads the full payment by PvId. Any failure from here on goes to the inner
                    // catches, which trace it and restore the cursor.
                    pay = srv.SelectPayment(Id);

                    #region Find The Payment Module

                    // This form must sit two levels below frm_Home, as inside a tab page of its
                    // tab control, or the cast below throws into the general catch. The Payment
                    // form is reached only if a tab with this key is open; otherwise the payment
                    // is fetched and nothing else happens.
                    string frmkey = "Payment";
                    // Get the instance of Main screen
                    frm_Home frmhome = (frm_Home)this.Parent.Parent;

                    // BindPaymentGrid is found by name through reflection and called with the lst
                    // field and the fetched payment. Renaming that method or changing its
                    // parameters breaks this call only at run time, in the catch below.
                    if (frmhome.tab_MainTabControl.TabPages.ContainsKey(frmkey))
                    {
                        // Get the type of the form
                        Type t = frmhome.frmPayment.GetType();
                        // Call the BindPaymentGrid method of Payment form, to bind the rows to the grid
                        t.GetMethod("BindPaymentGrid").Invoke(frmhome.frmPayment, new object[] { lst, pay });

                        // Switches the main window to the Payment tab after that form has been
                        // filled.
                        TabPage myTabPage = frmhome.tab_MainTabControl.TabPages[frmhome.tab_MainTabControl.TabPages.IndexOfKey(frmkey)];
                        // Set the tab to active/selected tab
                        frmhome.tab_MainTabControl.SelectedTab = myTabPage;
                    }

                    #endregion

                    // Change Cursor Icon
                    Cursor.Current = Cursors.Default;
                }
                catch (FaultException<MyFaultException> FEx)
                {
                    // Change Cursor Icon
                    Cursor.Current = Cursors.Default;

                    // log your exception details here
                    TextWriterTraceListener tr;
                    tr = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(tr, FEx.Detail.ErrorMessage, FEx.Detail.StackTraceMessage);
                    if (FEx.Detail.AcessDenied)
                    {
                        DataHelper.ShowAccessDeniedErrorMessage();
                    }
                    else
                        DataHelper.LogInternalError();
                }
                catch (Exception ex)
                {
                    // Change Cursor Icon
                    Cursor.Current = Cursors.Default;

                    TextWriterTraceListener tr;
                    tr = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
                #endregion
            }
            catch
            {

            }
        }

        /// <summary>
        /// Create New DataGridView
        /// </summary>
        /// <returns>DataGridView</returns>
        DataGridView CreateNewDGV(string ActionButton)
        {
            try
            {
                // Standalone grid built for export and preview; it is filled with copied values
                // and is not bound to dgv_Payment.
                DataGridView DGV = new DataGridView
                {
                    AllowUserToAddRows = false
                };

                // When the last search returned no rows, the grid is returned with no columns and
                // no rows.
                if (DGVRowCount > 0)
                {
                    // Reads the table back through the BindingSource set by the last search.
                    BindingSource oldSource = (BindingSource)dgv_Payment.DataSource;
                    DataTable oldDt = (DataTable)oldSource.DataSource;

                    // ToTable copies the rows, as the table's DefaultView presents them, into a
                    // new table, so building the export leaves the bound data untouched.
                    DataTable dt = oldDt.DefaultView.ToTable();

                    // Twenty display headers. Together with the value order in Rows.Add below,
                    // they fix the layout that the preview's column widths rely on.
                    var columnNames = new string[]
                    {
                        "IsCancelled",
                        "PV date",
                        "PV ref",
                        "Job date",
                        "Job ref",
                        "Inv date",
                        "Inv ref",
                        "Customer",
                        "Pay by account",
                        "Cheque no",
                        "Cheque date",
                        "Cheque amount",                        
                        "Pay type",
                        "Amount",                        
                        "Pay to account",
                        "Job expense",
                        "Add by",
                        "Add date",                        
                        "Edit by",
                        "Edit date"
                    };

                    foreach (var columnName in columnNames)
                    {
                        DGV.Columns.Add(columnName, columnName);
                    }


                    // Counts the rows added so each one's height can be set by index.
                    int count = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows are copied only while source column 9 has text; the first row with
                        // an empty or blank value there ends the copy. For example, rows with a
                        // value, a value, a blank, and a value yield two copied rows.
                        if (!string.IsNullOrWhiteSpace(row[9].ToString()))
                        {

                            // Each date is converted in its own try, so a value that cannot be
                            // converted, such as DBNull, leaves only that cell empty. Source
                            // columns 2, 4, 6 and 11 become day/month/year, and 18 and 20 also
                            // keep the time.
                            string PV = "", Job="", Inv="", Cheq="", Edit="", Add="";
                            try
                            {
                                DateTime specdate1 = Convert.ToDateTime(row[2]);
                                PV = specdate1.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime specdate2 = Convert.ToDateTime(row[4]);
                                Job = specdate2.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime specdate3 = Convert.ToDateTime(row[6]);
                                Inv = specdate3.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime specdate4 = Convert.ToDateTime(row[11]);
                                Cheq = specdate4.ToString("dd/MM/yyyy");                                
                            }
                            catch { }
                            try
                            {
                                DateTime specdate5 = Convert.ToDateTime(row[18]);
                                Edit = specdate5.ToString("dd/MM/yyyy HH:mm:ss");                                
                            }
                            catch { }
                            try
                            {
                                DateTime specdate6 = Convert.ToDateTime(row[20]);
                                Add = specdate6.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            // Values are taken by position from source columns 1 to 20; source
                            // column 0 is left out. Source amounts 12 and 14 get three decimals
                            // with group separators, so 1234.5 becomes "1,234.500".
                            DGV.Rows.Add(
                                row[1],
                                PV,
                                row[3],
                                Job,
                                row[5],
                                Inv,
                                row[7],
                                row[8],
                                row[9],
                                row[10],
                                Cheq,
                                string.Format("{0:#,##0.000}", row[12]),
                                row[13],
                                string.Format("{0:#,##0.000}", row[14]),
                                row[15],
                                row[16],
                                row[17],
                                Edit,                                
                                row[19],
                                Add

                                );

                            DGV.Rows[count].Height = 50;
                            count++;
                        }
                        else
                        {

                            break;

                        }

                    }

                    #region Grid Footer

                    // Only the preview gets a total row. The sum from the last FillFooterData run
                    // goes into column 13, which holds source column 14, and every other cell
                    // stays empty.
                    if (ActionButton == "Preview")
                    {
                        DGV.Rows.Add(
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",

                         string.Format("{0:#,##0.000}", sum),

                        "",
                        "",
                        "",
                        "",
                        "",
                        ""

                        );
                    }

                    #endregion
                }

                // Any failure while copying returns null, which both callers treat as nothing to
                // show.
                return DGV;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Export to Excel Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            // Change Cursor Icon
            Cursor.Current = Cursors.WaitCursor;

            // The export grid has no total row, unlike the preview.
            DataGridView newDGV = CreateNewDGV("Export");

            if (newDGV != null)
            {
                // Get the instance of Main screen
                frm_Home frmhome = (frm_Home)this.Parent.Parent;

                // The export dialog is stored on the main window's frmExpToExcel and shown
                // modally, so this handler waits until it closes. The Parent.Parent cast needs
                // this form hosted under frm_Home.
                frmhome.frmExpToExcel = new frm_ExportToExcel("Payment(s) List", newDGV, "", "");                
                frmhome.frmExpToExcel.ShowDialog();
            }
            // Change Cursor Icon
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Print Preview
        /// </summary>
        /// <param name="sender">Represents sender object</param>
        /// <param name="e">Represents push event variable</param>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            // Change Cursor Icon
            Cursor.Current = Cursors.WaitCursor;

            DataGridView newDGV = CreateNewDGV("Preview");
            if (newDGV != null)
            {

                // Fixed widths for the twenty columns CreateNewDGV builds. The indexes follow its
                // column order, so adding or removing a column there means changing this list.
                newDGV.Columns[0].Width = 30;
                newDGV.Columns[1].Width = 40;
                newDGV.Columns[2].Width = 50;
                newDGV.Columns[3].Width = 50;
                newDGV.Columns[4].Width = 50;
                newDGV.Columns[5].Width = 50;
                newDGV.Columns[6].Width = 50;
                newDGV.Columns[7].Width = 130;
                newDGV.Columns[8].Width = 90;
                newDGV.Columns[9].Width = 50;
                newDGV.Columns[10].Width = 50;
                newDGV.Columns[11].Width = 50;
                newDGV.Columns[12].Width = 50;
                newDGV.Columns[13].Width = 50;
                newDGV.Columns[14].Width = 90;
                newDGV.Columns[15].Width = 90;
                newDGV.Columns[16].Width = 50;
                newDGV.Columns[17].Width = 50;
                newDGV.Columns[18].Width = 50;
                newDGV.Columns[19].Width = 50;



                // Index of the row holding the result grid's current cell. When there is no
                // current cell, reading it throws and the index stays 0; the value is passed to
                // the preview form.
                int indx = 0;
                try
                {
                    indx = dgv_Payment.CurrentCell.RowIndex;
                }
                catch { }
                // Only the constructor is called here, with the grid, the title, that row index
                // and true.
                frm_PrintPreview frmprevw = new frm_PrintPreview(newDGV, "Payment(s) List", indx, true);
            }
            // Change Cursor Icon
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Loading the header of the grid footer
        /// </summary>
        void LoadFooterData()
        {
            // Unbinding first lets the new table replace the old footer columns.
            dgv_PaymentFooter.DataSource = null;
            DataTable dtbl = new DataTable();

            // A DataTable needs distinct column names, so the 21 columns are named with one to 21
            // spaces (" ", "  ", and so on). Every footer header therefore looks blank until
            // FillFooterData writes the total.
            string ext = " ";
            for (int i = 0; i < 21; i++)
            {
                dtbl.Columns.Add(ext);
                ext = ext + " ";
            }

            dgv_PaymentFooter.DataSource = dtbl;

            #region Width Of "MOTHER" Footer DataGridView
            // These widths repeat the ones DataBindingComplete sets on dgv_Payment, so the footer
            // columns start aligned with the result columns. Columns left out keep the default
            // width.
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
            #endregion

        }

        /// <summary>
        /// Filling the header of the grid footer
        /// </summary>	
        void FillFooterData()
        {
            try
            {
                // Reset first, so a result with no usable amounts shows 0.000 rather than the
                // previous total.
                sum = 0.0;

                // Sums Amount over grid rows that have a PvId, skipping DBNull amounts and
                // counting a null cell as 0; amounts 10.5 and 2.25 give 12.75, shown as "12.750".
                // Any failure, such as a missing PvId or Amount column, leaves the footer text
                // unchanged.
                for (int i = 0; i < dgv_Payment.Rows.Count; i++)
                {
                    if (dgv_Payment["PvId", i].Value != DBNull.Value)
                    {
                        if (dgv_Payment["Amount", i].Value != DBNull.Value)
                        {
                            sum = sum + Convert.ToDouble(dgv_Payment["Amount", i].Value ?? 0);
                        }
                    }
                }


                // The total goes into the header of footer column 14, which CellFormatting formats
                // and right-aligns.
                dgv_PaymentFooter.Columns[14].HeaderText = string.Format("{0:#,##0.000}", sum);
            }
            catch
            {

            }
        }

        #endregion

        #region Close Form Events

        /// <summary>
        /// Sets The Pointer To Normal State
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Closes The Payment Search Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which removes the hosting tab page.
            this.Close();
        }

        #endregion

        #region Check Control Events

        /// <summary>
        /// Pay Date's Check Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void chk_PayDate_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers accept input only while their box is checked. btn_Search_Click reads the
            // same box to decide whether their dates are sent.
            if (chk_PayDate.Checked)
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

        /// <summary>
        /// Job Date's Check Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void chk_JobDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the job date pickers.
            if (chk_JobDate.Checked)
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

        /// <summary>
        /// Pay Added Date's Check Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void chk_PayAddDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the added date pickers.
            if (chk_PayAddDate.Checked)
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

        /// <summary>
        /// Pay Edited Date's Check Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void chk_PayEditDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the edited date pickers.
            if (chk_PayEditDate.Checked)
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

        /// <summary>
        /// Cheque Date's Check Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void chk_ChequeDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the cheque date pickers.
            if (chk_ChequeDate.Checked)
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

        #endregion

        #region Comboxes's Selection Events

        /// <summary>
        /// Payment Type's Selection Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void cmb_Paymode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // A new payment type reloads that type's accounts from the service; a cleared
            // selection empties the account list.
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
        /// Pay To's Selection Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void cmb_Payto_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region DataGrid Column Width And Cell Change Event

        /// <summary>
        /// Sets The Header And Footer Datagridview Width In Same Size
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void dgv_Payment_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Copies a width change on the result grid to the same footer column and realigns
                // the footer's scroll. The footer has 21 columns, so a change on a higher index
                // throws and is ignored.
                dgv_PaymentFooter.Columns[e.Column.Index].Width = dgv_Payment.Columns[e.Column.Index].Width;
                dgv_PaymentFooter.HorizontalScrollingOffset = dgv_Payment.HorizontalScrollingOffset;
            }
            catch
            {

            }
        }


        /// <summary>
        /// Sets The Footer And Header Datagridview Width In Same Size
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void dgv_PaymentFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Copies a footer width change back to the same result column. Each of the two
                // handlers writes the width the other column already has, so the pair stays in
                // step.
                dgv_Payment.Columns[e.Column.Index].Width = dgv_PaymentFooter.Columns[e.Column.Index].Width;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets The Deleted Row's Color To Red
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Push Event Variable</param>
        private void dgv_Payment_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours a cell red when column 1 of its row holds a boxed bool true; a 1 or the text
            // "true" does not match. Each cell of such a row gets a new style object when it is
            // formatted.
            if (true.Equals(dgv_Payment.Rows[e.RowIndex].Cells[1].Value))
                dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].Style =
                    new DataGridViewCellStyle() { ForeColor = Color.Red };


            // Columns 12 and 14 get three-decimal formatting. The same footer columns get matching
            // header formatting and right alignment, so the total in footer column 14 lines up
            // with the values above it.
            if (e.ColumnIndex.Equals(12) || e.ColumnIndex.Equals(14))
            {
                dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Headers and values of the date and amount columns listed here are right-aligned.
            var this_str1 = new int[]
            {
                2,4,6,11,12,14,16,20
            };

            if (this_str1.Contains(e.ColumnIndex))
            {
                dgv_Payment.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            // Columns 2, 4, 6 and 11 show day/month/year, while 18 and 20 also show the time;
            // these formats take effect on DateTime values.
            var this_str2 = new int[]
            {
                2,4,6,11
            };

            if (this_str2.Contains(e.ColumnIndex))
            {
                dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }


            if (e.ColumnIndex.Equals(18) || e.ColumnIndex.Equals(20))
            {
                dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
            

        }

        #endregion

        #region TextBox Restriction Events

        /// <summary>
        /// Restrict the user to enter numeric data only
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>	
        private void txt_Cheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) get through; every other key is marked
            // handled and discarded.
            if ((Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)) { e.Handled = false; } else { e.Handled = true; }
        }


        /// <summary>
        /// Restrict the user to enter numeric data only
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>		
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the cheque box, so typed Top N text holds only digits.
            if ((Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)) { e.Handled = false; } else { e.Handled = true; }
        }

        /// <summary>
        /// Sets The Default Value If The TextBox Is Empty
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyPressEventArgs</param>	
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty puts back 100, the same value btn_Search_Click falls back to.
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        #endregion

        #region Databinded Event Fire On Binding Complete

        private void dgv_Payment_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Widths are set only when the last search returned rows, since these indexes need the
            // result columns to exist. The total is then recomputed from the newly bound rows.
            if (DGVRowCount > 0)
            {
                #region Width Of "MOTHER" DataGridView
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
                #endregion.

                FillFooterData();
            }

        }
        #endregion

        #region Form Closing Events

        /// <summary>
        /// Closing Form Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Form Closing Variable</param>
        private void frm_PaymentArchiveSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the shape container through DataHelper before the hosting tab page is
            // disposed and removed; TabPg returns the same page as tabPage.
            DataHelper.DisposeShapeContainer(shapeContainer1);

            tabPage.Dispose();
            // Remove the window from the TabControl
            tabControl.TabPages.Remove(TabPg);
        }

        /// <summary>
        /// Form Closed Event
        /// </summary>
        /// <param name="sender">Represents Sender Object</param>
        /// <param name="e">Represents Form Closed Variable</param>
        private void frm_PaymentArchiveSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Disposes the form once it has closed; any exception from disposing is ignored.
                this.Dispose();
            }
            catch
            {

            }
        }

        #endregion

        #region Email Payment Events

        public void AttachEmailFile()
        {

            try
            {
                #region List Selected Payments In Payment Search Grid

                Cursor.Current = Cursors.WaitCursor;

                // Three parallel lists filled together, so index i in each describes the same
                // payment.
                List<int> selectedPayId = new List<int>();
                List<string> CustName = new List<string>();
                List<string> PayType = new List<string>();
                foreach (DataGridViewRow item in dgv_Payment.Rows)
                {
                    // A row is taken when it has a PvId and its Email cell converts to true; the 1
                    // written by CellContentClick converts to true.
                    if (item.Cells["PvId"].Value != DBNull.Value)
                    {
                        if (Convert.ToBoolean(item.Cells["Email"].Value))
                        {
                            selectedPayId.Add(Convert.ToInt32(item.Cells["PvId"].Value));
                            CustName.Add(Convert.ToString(item.Cells["Customer"].Value));
                            PayType.Add(Convert.ToString(item.Cells["Pay type"].Value));
                        }
                    }
                }

                Cursor.Current = Cursors.Default;

                #endregion

                #region Print And Mail Selected Payment

                // When nothing is ticked, the user is told so and no mail is sent.
                if (selectedPayId.Count() >= 1)
                {
                    #region Confirmation To Print

                    // Only Yes goes on; No and Cancel both end without mailing.
                    if (MessageBox.Show("Do you want to email this payment?", "Payment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        #region Confirm To Print LOGO

                        // The answer becomes DisplayLogo, 1 for yes and 0 for no, for every
                        // payment mailed in this run.
                        if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DisplayLogo = 1;
                        }
                        else
                        {
                            DisplayLogo = 0;
                        }

                        #endregion


                        #region Handle All Outlook Instance Before Process

                        // Kill All Outlook Instances, once the user has chosen to email
                        foreach (var process in System.Diagnostics.Process.GetProcessesByName("OUTLOOK"))
                        {
                            // Kill returns without waiting for the process to exit.
                            process.Kill();
                        }

                        #endregion

                        #region Print / Email Selected Payment

                        Cursor.Current = Cursors.WaitCursor;
                        // Arrays of the ids and customer names, indexed in step with PayType.
                        int[] Ids = selectedPayId.ToArray();
                        string[] CustNames = CustName.ToArray();

                        // Number of distinct customers; it bounds the outer loop below.
                        var CustCount = CustName.Distinct().Count();

                        // One PaymentDetails per ticked row, pairing customer, id and pay type
                        // through their shared index.
                        List<PaymentDetails> dtls = new List<PaymentDetails>();

                        for (int i = 0; i < CustName.Count; i++)
                        {
                            PaymentDetails dtl = new PaymentDetails();
                            dtl.CustomerName = CustNames[i];
                            dtl.PaymentId = Ids[i];
                            dtl.PaymentType = PayType[i];
                            dtls.Add(dtl);
                        }


                        // Distinct names in first-seen order; the outer loop's index j runs over
                        // this same set, whose size CustCount holds.
                        var CustomerNameDis = CustName.Distinct().ToArray();

                        // Each selected voucher is sent once, customer by customer. For example,
                        // selected vouchers 101 and 102 for one customer and 103 for another
                        // produce mails for 101, 102 and 103.
                        for (int j = 0; j < CustCount; j++)
                        {
                            var result = dtls.Where(x => x.CustomerName == CustomerNameDis[j]);
                            foreach (var id in result.Select(x => x.PaymentId).Distinct())
                            {
                                // The print form is chosen from the pay type of that voucher.
                                // "Creditor" and "Debitor" have their own forms; any other text,
                                // including empty, goes to the office expense form.
                                var Paytype = dtls.Where(x => x.PaymentId == id).Select(x => x.PaymentType).FirstOrDefault();

                                // Each print form is only constructed here, with "Email" as its
                                // first argument, the payment id and DisplayLogo; the variable is
                                // not used afterward.
                                if (Paytype == "Creditor")
                                {
                                    frm_PaymentByCreditorPrint frmprint1 = new frm_PaymentByCreditorPrint("Email", "", false, null, null, null, id, DisplayLogo);
                                }
                                else if (Paytype == "Debitor")
                                {
                                    frm_PaymentByDebtorPrint frmprint2 = new frm_PaymentByDebtorPrint("Email", "", false, null, null, null, id, DisplayLogo);
                                }
                                else
                                {
                                    frm_PaymentByOfficeExpPrint frmprint3 = new frm_PaymentByOfficeExpPrint("Email", "", false, null, null, null, id, DisplayLogo);
                                }
                            }
                        }

                        #endregion
                    }

                    #endregion
                }
                else
                {
                    MessageBox.Show("No record is selected to Email.", "Receipt Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }
            catch
            {
                // Any failure while collecting rows or creating the print forms shows the general
                // error message and skips the remaining payments.
                DataHelper.ShowErrorMessage();
            }
        }

        private void dgv_Payment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowindx = e.RowIndex;
                int colindx = e.ColumnIndex;

                // Only clicks in column 0 toggle the email mark; clicks in other cells are
                // ignored.
                if (colindx == 0)
                {
                    DataGridViewRow dgr = dgv_Payment.Rows[rowindx];


                    // An unmarked row (0) becomes 1 unless column 1, the cancelled flag, converts
                    // to true; then a warning is shown and the mark stays 0. A marked row goes
                    // back to 0 without that check. A header click gives row -1, which throws on
                    // Rows and is ignored by the catch.
                    if (Convert.ToInt32(dgr.Cells[colindx].Value) == 0)
                    {
                        if (!Convert.ToBoolean(dgr.Cells[1].Value))
                        {
                            dgr.Cells[colindx].Value = 1;
                            IsPaymentEmail = true;
                        }
                        else
                            MessageBox.Show("Can not email cancel payment", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        dgr.Cells[colindx].Value = 0;
                        IsPaymentEmail = true;
                    }
                }
            }
            catch
            {

            }

        }
        #endregion

        #region Nested Types

        /// <summary>
        /// Item shown in the combo boxes
        /// </summary>
        public class ComboboxItem
        {
            /// <summary>
            /// Name shown in the list through ToString.
            /// </summary>
            public string Text { get; set; }
            /// <summary>
            /// Id behind the item (TypeId or GenInfoId), stored boxed; every reader converts it
            /// with Convert.ToInt32.
            /// </summary>
            public object Value { get; set; }

            /// <summary>
            /// A ComboBox shows each item's ToString, so returning Text makes the name appear in
            /// the list.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        #endregion
    }
}
