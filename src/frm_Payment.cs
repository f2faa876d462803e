/*
 * Runs a tab-hosted Windows Forms screen for entering, editing, printing and emailing payment
 * vouchers through a WCF client held in srv. LoadData resets all state and fills the Pay mode and
 * Pay to lists. Choosing those loads account lists. Search or Get Data then pulls creditor or
 * debtor job rows into dgv_Payment, Allocate spreads the amount over their balances, and a one-row
 * footer grid shows column totals through its header texts. Cheque lines live in a separate grid
 * with their own footer, and their total feeds the amount-to-allocate box. Save and Edit first run
 * ValidateForm, which sets the shared error_result flag, then build a TBL_Payment with detail and
 * cheque lists for SavePayment. The PayMode field holds the pay-to id and picks the footer
 * columns, the editable grid column and the print layout.
 */
namespace TELSATOR
{
    using FormTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.PowerPacks;

    /// <summary>
    /// Several methods cast this.Parent.Parent to frm_Home, so the form only works while it sits
    /// two levels below a frm_Home. Every service call goes through the srv client, and field state
    /// is reset by LoadData.
    /// </summary>
    public class frm_Payment : Form
    {
        /// <summary>
        /// Id of the voucher currently on screen after a bind, save or update; 0 means none, and
        /// the audit trail button then refuses to open.
        /// </summary>
        private int _PVId;
        /// <summary>
        /// Set to true by the handler wired to DragDrop and back to false on CloseUp. While true,
        /// ValueChanged sends no RIGHT key and Enter does not reset the picker.
        /// </summary>
        private bool CalendarChqDroppedDown;
        /// <summary>
        /// Becomes "Edit" once a voucher is bound or updated. GetPaymentChqDetails copies each
        /// cheque row's Row_Id only in that state, so cheques of a new voucher go out without one.
        /// </summary>
        private string ActionResult = string.Empty;
        /// <summary>
        /// Shared validation flag. ValidateForm and Activated clear it; each Validate method sets
        /// it on a failure and none of them clears it. After a run of checks it is true if any one
        /// failed, and Save and Edit read it.
        /// </summary>
        private bool error_result;
        /// <summary>
        /// WCF client. LoadData creates one and LoadPaymode then replaces it with its own, so every
        /// later call uses the instance LoadPaymode assigned.
        /// </summary>
        private TELSATOR.TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// A new BindingSource is created for every grid load and set as dgv_Payment's DataSource
        /// before its own DataSource is filled.
        /// </summary>
        private System.Windows.Forms.BindingSource _source;
        /// <summary>
        /// Host tab control; Activated selects tabPage in it, and FormClosing removes the page from
        /// it.
        /// </summary>
        private TabControl tabControl;
        /// <summary>
        /// Host tab page, disposed in FormClosing.
        /// </summary>
        private TabPage tabPage;
        /// <summary>
        /// Working cheque date. GotFocus stores the picker value here, or today when the picker
        /// holds the blank sentinel. A double-click copies the row's date into it.
        /// </summary>
        private DateTime ChqDate;
        /// <summary>
        /// Despite the name, this holds the Pay to type id, with 1 for creditor and 2 for debtor
        /// per the case comments. MatchAllocateAmount, BindPaymentGrid, btn_Search and btn_GetData
        /// set it. It chooses the print layout, the footer total columns, the editable payment
        /// column and the column widths.
        /// </summary>
        private int PayMode;
        /// <summary>
        /// True from LoadData until Search or Get Data loads a grid. While true, changing Pay to or
        /// Pay AC leaves the grid alone; afterwards such a change wipes the rows of the old
        /// account.
        /// </summary>
        private Boolean IsInitial;
        /// <summary>
        /// Marker inside AllocateAmount that the amount is used up; rows after that point get no
        /// payment.
        /// </summary>
        private Boolean IsAmountNull; 
        /// <summary>
        /// Number of rows returned by the last grid fetch. Allocate refuses to run when it is 0,
        /// and DataBindingComplete sizes the columns only when it is above 0.
        /// </summary>
        private int DGVRowCount;
        /// <summary>
        /// Account name returned by the search popup and matched by exact text in cmb_PayAC.
        /// </summary>
        private string AccName;
        /// <summary>
        /// Sum of the cheque grid's Amount column as last computed by FillChqFooterData. It is
        /// copied into the amount-to-allocate box for cheque payments.
        /// </summary>
        private double ChequeTotal;
        /// <summary>
        /// Cancelled state of the loaded voucher; Edit refuses to update while it is true.
        /// </summary>
        private bool IsCancelled;
        /// <summary>
        /// Written into the hidden ChqCancelled cell, index 4, of the row btn_Add inserts, and sent
        /// as IsChqCancelled when saving.
        /// </summary>
        private bool IsChqCancelled;
        /// <summary>
        /// Counts the cheque rows BindPayChequeDetails has inserted since the last LoadData.
        /// </summary>
        private int ChqCount;
        /// <summary>
        /// Row index where btn_Add inserts the next cheque. It starts at 0 and goes up by one per
        /// add, so entered cheques fill the grid from the top above the blank rows. LoadData and a
        /// switch to cash reset it.
        /// </summary>
        private int AddRowIndex;
        /// <summary>
        /// Row chosen by double-click, which btn_Update overwrites.
        /// </summary>
        private int UpdateRowIndex;
        /// <summary>
        /// Passed to the print forms, with 1 to print the logo and 0 to leave it off; it is asked
        /// afresh before each preview, print or email.
        /// </summary>
        private int DisplayLogo;
        /// <summary>
        /// DISPLAY_GRID after LoadData, DISPLAY_ALL after BindPaymentGrid binds an existing
        /// voucher.
        /// </summary>
        public FormType frmType { get; private set; }
        /// <summary>
        /// Page that hosts this form; Activated selects it and FormClosing disposes it.
        /// </summary>
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }
        /// <summary>
        /// Write-only. Activated and FormClosing dereference the stored control, so the host must
        /// set it before the form is shown.
        /// </summary>
        public TabControl TabCtrl 
        {
            set { tabControl = value; }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public frm_Payment()
        {
           // Must run first, because LoadData reads grid columns and sets controls that are
           // created here.
           this.InitializeComponent();
            // Called from the constructor, so the service client, the Pay mode list and the Pay to
            // list are ready before Load fires.
            this.LoadData();
        }

        /// <summary>
        /// Application form load
        /// </summary>
        /// <param name="sender">Load Object</param>
        /// <param name="e">Load Parameter</param> 
        private void frm_Payment_Load(object sender, EventArgs e)
        {            
            // Fills the host area; the grid layout is sized for a wide window.
            this.WindowState = FormWindowState.Maximized;
            // Copies the main grid's horizontal scroll into the footer grid. Footer column i sits
            // under grid column i, so the totals stay under their columns while scrolling.
            this.dgv_Payment.Scroll += (s, ev) => this.dgv_PaymentFooter.HorizontalScrollingOffset = this.dgv_Payment.HorizontalScrollingOffset;
            // Upper-cases text typed into the editable account combo. The caret position is saved
            // and restored around the Text assignment so typing continues where it was, and
            // FindStringExact then sets SelectedIndex to the matching item or -1, so SelectedItem
            // follows the typed text.
            this.cmb_PayAccount.TextChanged += (s, ev) =>
            {
                int index = this.cmb_PayAccount.SelectionStart;
                this.cmb_PayAccount.Text = this.cmb_PayAccount.Text.ToUpper();
                this.cmb_PayAccount.SelectionStart = index;
                this.cmb_PayAccount.SelectedIndex = this.cmb_PayAccount.FindStringExact(this.cmb_PayAccount.Text);
            };

            // Same upper-casing and exact matching for the Pay to account combo, which the
            // validators read through SelectedItem.
            this.cmb_PayAC.TextChanged += (s, ev) =>
            {
                int index = this.cmb_PayAC.SelectionStart;
                this.cmb_PayAC.Text = this.cmb_PayAC.Text.ToUpper();
                this.cmb_PayAC.SelectionStart = index;
                this.cmb_PayAC.SelectedIndex = this.cmb_PayAC.FindStringExact(this.cmb_PayAC.Text);
            };

            // Starts input at the payment date, the first field in tab order.
            dtp_PayDate.Focus();
        }

        /// <summary>
        /// On UI Activation sets Tabcontrol selected tabpage
        /// </summary>
        /// <param name="sender">Activation Object</param>
        /// <param name="e">Activation Parameter</param>
        private void frm_Payment_Activated(object sender, EventArgs e)
        {
            // Reselects this form's tab and drops earlier validation marks, so errors from an
            // earlier visit do not linger.
            this.tabControl.SelectedTab = tabPage;
            error_result = false;
            this.err_Payment.Clear();
        }

        /// <summary>
        /// Clear UI fields
        /// </summary>
        private void ClearField()
        {
            // Hides Update until a cheque row is double-clicked, and re-enables the Pay to fields,
            // which a saved or bound voucher locks.
            btn_Update.Visible = false;
            cmb_Payto.Enabled = true;
            cmb_PayAC.Enabled = true;
            // The account list is refilled when a pay mode is chosen, so it starts empty.
            cmb_PayAccount.Items.Clear();
            cmb_PayAC.Text = "";
            cmb_PayAC.Items.Clear();
            this.IsAmountNull = false;
            btn_Add.Enabled = false;
            btn_GetData.Enabled = true;
            btn_Search.Enabled = true;
            txt_Cheque.Enabled = false;
           
            // An empty date is shown by a single-space custom format plus the OLE Automation zero
            // date from FromOADate(0.0). The validators and date handlers compare against that
            // value to mean no date.
            this.dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            dtp_ChequeDate.CustomFormat = " ";
            dtp_ChequeDate.Value = DateTime.FromOADate(0.0);
            // Default that GotFocus uses when the picker still holds the blank sentinel.
            ChqDate = DateTime.Today;
            dtp_ChequeDate.Enabled = false;
            Chk_Cancelled.Visible = false;
            txt_AmtAllocate.Clear();
            // Placeholder reference shown until a save fills in the real one.
            lbl_PaymntNoValue.Text = "00PV00000";
            // Amounts are shown with three decimals across the form.
            txt_Amount.Text = "0.000";
            txt_AmtAllocate.Text = "0.000";

            lbl_LastPaymentNo.Text = "";
            lbl_NumOfRows.Text = "0 Row(s)";
            // Clears the flag so the first typed date moves on with the RIGHT key as usual.
            this.CalendarChqDroppedDown = false;
        }

        /// <summary>
        /// Open the payment search tab or select it if it is already open
        /// </summary>
        public void Search()
        {
            // The caption doubles as the tab key, so ContainsKey and IndexOfKey find this tab
            // later.
            string tabName = "Payment Search";
            frm_Home frm = (frm_Home)this.Parent.Parent;
            
            // Creates the search form only when none exists or the old one was disposed; otherwise
            // it selects the existing tab.
            if (frm.frmPaySearch == null || frm.frmPaySearch.IsDisposed == true)
            {
                // Create the tab on the tabcontrol, set the caption
                frm.frmPaySearch = new TELSATOR.frm_PaymentSearch();
                frm.frmPaySearch.Text = tabName;

                // The search form becomes an MDI child of the home form and gets the main tab
                // control, the same hosting this form uses.
                frm.frmPaySearch.MdiParent = (Form)frm;
                frm.frmPaySearch.TabCtrl = frm.tab_MainTabControl;

                // The new page's Name is set to the key that the else branch looks up.
                TabPage myTabPage = new TabPage();
                myTabPage.Parent = frm.tab_MainTabControl;
                myTabPage.Text = tabName;
                myTabPage.Name = tabName;
                myTabPage.Show();

                // Hands the page to the search form, then shows it and brings its tab to the
                // front.
                frm.frmPaySearch.TabPg = myTabPage;
                frm.frmPaySearch.Show();

                frm.tab_MainTabControl.SelectedTab = myTabPage;
            }
            else
            {
                // When no tab carries the key, nothing is selected.
                if (frm.tab_MainTabControl.TabPages.ContainsKey(tabName))
                {
                    TabPage mytabPage = frm.tab_MainTabControl.TabPages[frm.tab_MainTabControl.TabPages.IndexOfKey(tabName)];
                    frm.tab_MainTabControl.SelectedTab = mytabPage;
                }
            }
        }

        /// <summary>
        /// Retrieve and display data from database
        /// </summary>
        private void LoadData()
        {
            // Resets the form to new-entry mode; BindPaymentGrid later switches it to DISPLAY_ALL.
            this.frmType = FormType.DISPLAY_GRID;
            // A new empty BindingSource clears any rows left in the payment grid.
            this._source = new System.Windows.Forms.BindingSource();
            this.dgv_Payment.DataSource = this._source;

            // GotFocus is wired here in code; the designer does not wire it.
            this.dtp_ChequeDate.GotFocus += new EventHandler(this.dtp_ChequeDate_GotFocus);

            // Empties the cheque grid and hides its first three columns; choosing pay mode id 4
            // shows them again.
            this.dgv_ChequeDetail.DataSource = null;

            this.dgv_ChequeDetail.Rows.Clear();
            dgv_ChequeDetail.Refresh();
            dgv_ChequeDetail.RowHeadersVisible = false;
            dgv_ChequeDetail.Columns[0].Visible = false;
            dgv_ChequeDetail.Columns[1].Visible = false;
            dgv_ChequeDetail.Columns[2].Visible = false;

            CalendarChqDroppedDown = false;

            // Resets the date and every counter and flag. IsInitial becomes true so combo changes
            // do not wipe the grid, and DisplayLogo goes back to printing the logo.
            dtp_PayDate.Value = DateTime.Today;
            AddRowIndex = 0;
            UpdateRowIndex = 0;
            ChqCount = 0;
            PayMode = 0;
            IsInitial = true;
            DGVRowCount = 0;
            ChequeTotal = 0;
            DisplayLogo = 1;

            // The Cancelled box is only shown for a bound existing voucher, and the cheque-year
            // override only after a year mismatch.
            Chk_Cancelled.Visible = false;
            chk_AllowChqDate.Checked = false;
            chk_AllowChqDate.Visible = false;
            this.IsCancelled = false;
            this.IsChqCancelled = false;

            // A blank id makes AddEdit take the Save path for a new voucher.
            txt_PvId.Clear();
            ClearField();
            ClearCheque();
            // LoadFooterData(0) still builds the minimum 15 footer columns, and LoadChqFooterData
            // builds the 3 cheque footer columns, so later code can index the footers.
            this.LoadFooterData(0);
            this.LoadChqFooterData();
            dtp_PayDate.Focus();
            error_result = false;
            this.err_Payment.Clear();
            txt_Displaymode.Text = "";
            _PVId = 0;
            try
            {
                // Create new instance of Client for calling the WCF Service
                srv = new TELSATOR_Service.TELSATORClient();

                //AuthorizeUserToken for authentication using token header
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());

                // Pay modes are loaded first, and LoadPayTo then uses the client LoadPaymode
                // assigned.
                LoadPaymode();
                LoadPayTo();

            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                // A service fault carries a MyFaultException detail with the server message and
                // stack; both are written through the trace listener. The user sees the
                // access-denied message when AcessDenied is set, and the internal-error message
                // otherwise.
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                // Any other exception, such as an unreachable endpoint, is logged with its own
                // message and stack and reported with the generic error message.
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Add and Edit, set data
        /// </summary>       
        public void AddNew()
        {
            // The home form keeps a reference to the payment form in frmPayment.
            frm_Home frm_Home = (frm_Home)this.Parent.Parent;
            // When the home form has no live payment form, it creates a new payment tab; otherwise
            // this form is cleared and reloaded in place.
            if (frm_Home.frmPayment == null || frm_Home.frmPayment.IsDisposed == true)
            {
                frm_Home.AddPaymentTab();
            }
            else
            {
               // ClearSpace runs before LoadData, which then resets every field and list.
               DataHelper.ClearSpace(this);
               this.LoadData();
            }
        }
    

        /// <summary>
        ///  Save and Update on Save method 
        /// </summary>
        public void AddEdit()
        {
            // A blank hidden id means the voucher has not been stored yet. The id is filled by
            // BindPaymentGrid, or after a save or update when the user chooses not to start a new
            // record.
            if (string.IsNullOrWhiteSpace(txt_PvId.Text))
            {               
                    Save();
            }
            else
            {
                Edit(txt_PvId.Text);
            }
        }

        /// <summary>
        /// Preview created reports
        /// </summary>        
        public void Preview()
        {
            try
            {
                // YesNoCancel, but only Yes goes on; No and Cancel both do nothing.
                if (MessageBox.Show("Do you want to print this payment voucher?", "Payment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The logo answer is stored in DisplayLogo and passed to the print form.
                    if(MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }
                    

                    // Wait cursor for building the report; it is reset after the try, so both the
                    // success path and the error path restore it.
                    Cursor.Current = Cursors.WaitCursor;
                    // The hidden id must hold a number. With no voucher loaded the text is empty,
                    // Convert.ToInt32 throws FormatException, and the catch below shows its
                    // message.
                    int PvId = Convert.ToInt32(txt_PvId.Text.Trim());
                    // A preview passes no printer settings; PrintPayment turns the nulls into 1
                    // copy and page range 0 to 0.
                    PrintPayment("Preview", "", false, null, null, null, PvId, DisplayLogo);
                }                
            }
            catch
            {
                // Any exception from the questions, the id parse or the print form ends here.
                MessageBox.Show("Preview option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Print reports
        /// </summary>        
        public void Print()
        {
            
            try
            {
                // The logo question comes before the printer dialog, so it is asked even when the
                // dialog is then cancelled.
                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }

                Cursor.Current = Cursors.WaitCursor;
                // Parsed before the dialog opens, so an empty id fails into the catch before any
                // dialog is shown.
                int PvId = Convert.ToInt32(txt_PvId.Text.Trim());

                PrintDialog PrintDlg = new PrintDialog();
                // AllowSomePages and AllowCurrentPage let the user pick a range, which is read
                // back after OK.
                PrintDlg.AllowSomePages = true;
                PrintDlg.AllowCurrentPage = true;
                if (PrintDlg.ShowDialog().Equals(DialogResult.OK))
                {
                    // Copies, page range, collation and printer name are taken from the dialog and
                    // passed through unchanged.
                    int Copies = PrintDlg.PrinterSettings.Copies;
                    int FromPage = PrintDlg.PrinterSettings.FromPage;
                    int ToPage = PrintDlg.PrinterSettings.ToPage;
                    bool Collate = PrintDlg.PrinterSettings.Collate;
                    string PrinterName = PrintDlg.PrinterSettings.PrinterName;

                    // With "Print" the form is built but not shown; PrintPayment shows forms only
                    // for "Preview".
                    PrintPayment("Print", PrinterName, Collate, Copies, FromPage, ToPage, PvId, DisplayLogo);
                }
                PrintDlg.Dispose();                
            }
            catch
            {
                MessageBox.Show("Print option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }  
      
        
        /// <summary>
        /// Print or preview the payment voucher
        /// </summary>
        /// <param name="ActionName">Preview or Print</param>
        /// <param name="PvId">Payment voucher ID</param>
        public void PrintPayment(string ActionName, string PrinterName, bool Collate, int? Copies, int? FromPage, int? ToPage, int PvId, int DisplayLogo)
        {   
            // Switches on PayMode, which holds the pay-to id: 1 uses the creditor layout, 2 the
            // debtor layout, and any other value, including 0 or the 6 and 7 types, the office
            // expense layout.
            switch(PayMode)
            {
                case 1:
                    // Null counts fall back to 1 copy and pages 0 to 0.
                    frm_PaymentByCreditorPrint frm = new frm_PaymentByCreditorPrint(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0, PvId, DisplayLogo);
                    // Only previews are shown, and a form already disposed after construction is
                    // skipped.
                    if (ActionName.Equals("Preview") && !frm.IsDisposed)
                        frm.Show(); 
                    
                    break;

                case 2:
                    frm_PaymentByDebtorPrint frm1 = new frm_PaymentByDebtorPrint(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0, PvId, DisplayLogo);
                    if (ActionName.Equals("Preview") && !frm1.IsDisposed)
                        frm1.Show();
                    
                    break;

                default:
                     frm_PaymentByOfficeExpPrint frm2 = new frm_PaymentByOfficeExpPrint(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0, PvId, DisplayLogo);
                    if (ActionName.Equals("Preview") && !frm2.IsDisposed)
                        frm2.Show();

                    break;
            }
        }

        /// <summary>
        /// Load Paymode Details
        /// </summary>
        private void LoadPaymode()
        {
            // Builds a new client with the same token behaviour and stores it in srv, replacing
            // the one LoadData made.
            srv = new TELSATOR_Service.TELSATORClient();

            //AuthorizeUserToken for authentication using token header
            srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

            List<TELSATOR_Service.TBL_AccountType> PmIds = new List<TELSATOR_Service.TBL_AccountType>();
            // Entries with TypeId 0 are dropped from the list.
            PmIds = srv.GetAccTypes().Where(m => m.TypeId != 0).ToList();
            cmb_Paymode.Items.Clear();
            foreach (TELSATOR_Service.TBL_AccountType p in PmIds)
            {
                // Each entry shows its name and keeps its id in Value, which later code reads with
                // Convert.ToInt32.
                ComboboxItem it = new ComboboxItem();
                it.Text = p.TypeName;
                it.Value = p.TypeId;
                cmb_Paymode.Items.Add(it);
            }
            // No pay mode is preselected, so the user must choose one before validation passes.
            cmb_Paymode.SelectedIndex = -1;
        }

        /// <summary>
        /// Return payment account details
        /// </summary>
        /// <param name="Id">Primary ID</param>
        private void LoadPaymodeById(int Id)
        {
            // Fetches the accounts for the chosen pay mode id; each item keeps GenInfoId, which
            // Save sends as GenInfoId_PayModeAccount.
            List<TELSATOR_Service.Account> pmDet = srv.SelectAccounts(Id);
            // Text and items are cleared first so accounts from the previous pay mode cannot stay
            // selected.
            cmb_PayAccount.Text = "";
            cmb_PayAccount.Items.Clear();
            foreach (TELSATOR_Service.Account p in pmDet)
            {
                ComboboxItem it = new ComboboxItem();
                it.Text = p.CustomerName;
                it.Value = p.GenInfoId;
                cmb_PayAccount.Items.Add(it);
            }
            // Leaves no account selected, so DisplayAccountAbbr returns "" until the user picks
            // one.
            cmb_PayAccount.SelectedIndex = -1;
        }

        /// <summary>
        /// Load Pay to cmb
        /// </summary>
        private void LoadPayTo()
        {
            List<TELSATOR_Service.TBL_AccountType> PmIds = new List<TELSATOR_Service.TBL_AccountType>();
            // Same filtering as LoadPaymode, for the pay-to types.
            PmIds = srv.GetPayTo().Where(m => m.TypeId != 0).ToList();
            cmb_Payto.Items.Clear();
            foreach (TELSATOR_Service.TBL_AccountType p in PmIds)
            {
                ComboboxItem it = new ComboboxItem();
                it.Text = p.TypeName;
                it.Value = p.TypeId;
                cmb_Payto.Items.Add(it);
            }
            // No pay-to type is preselected, so the user must choose one.
            cmb_Payto.SelectedIndex = -1;
        }

        /// <summary>
        /// Return Pay to account details
        /// </summary>
        /// <param name="Id">Primary ID</param>
        private void LoadPayToById(int Id)
        {
            try
            {
                // Fetches the accounts for the chosen pay-to type. The values become
                // GenInfoId_PayToAccount and the account id that Get Data passes to the grid
                // loaders.
                List<TELSATOR_Service.Account> pmDet = srv.SelectAccounts(Id);
                // Clears the old type's accounts before refilling.
                cmb_PayAC.Text = "";
                cmb_PayAC.Items.Clear();
                foreach (TELSATOR_Service.Account p in pmDet)
                {
                    ComboboxItem it = new ComboboxItem();
                    it.Text = p.CustomerName;
                    it.Value = p.GenInfoId;
                    cmb_PayAC.Items.Add(it);
                }
                cmb_PayAC.SelectedIndex = -1;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {

                // Fault and general errors are logged and reported the same way as in LoadData;
                // the list then stays empty.
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();
            }
        }
        /// <summary>
        /// Display Bank, Cash & Account abb selected in Paymode & Pay mode account combo
        /// </summary>
        /// <returns>Description of selected item</returns>
        private string DisplayAccountAbbr()
        {
            // Without a selected account the label is "".
            if (cmb_PayAccount.SelectedItem != null)
            {
                // Id of the selected pay mode account.
                int valId = Convert.ToInt32((cmb_PayAccount.SelectedItem as ComboboxItem).Value);
                string AccAcc;
               
                try
                {
                    // Only a pay mode whose display text is exactly "Bank" gets a bank label, such
                    // as "Bank (ABC)" when the service returns ABC for the account. Every other
                    // mode shows "Cash".
                    if ((cmb_Paymode.SelectedItem as ComboboxItem).Text == "Bank")
                    {
                        // An account id of 0 falls back to "Cash" even under Bank.
                        if (valId != 0)
                        {
                            // Fetches the account's abbreviation from the service for the label.
                            AccAcc = srv.GetAbbrevation(valId);
                            return string.Format("Bank ({0})", AccAcc); 
                        }
                        else
                        {
                            return "Cash";
                        }
                    }
                    else
                    {
                        return "Cash";
                    }
                }
                catch (FaultException<TELSATOR_Service.MyFaultException> ex)
                {

                    System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                    TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                    if (ex.Detail.AcessDenied)
                    {
                        DataHelper.ShowAccessDeniedErrorMessage();
                    }
                    else
                    {
                        DataHelper.LogInternalError();
                    }

                    // On failure the label becomes "", so the display box is emptied.
                    return "";
                }
                catch (Exception ex)
                {
                    System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                    TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                    DataHelper.ShowErrorMessage();

                    // Same empty label after any other error.
                    return "";
                }
            }
            else
            {
                return "";
            }
        }
     
        /// <summary>
        /// On Paymode combo selection
        /// </summary>
        /// <param name="sender">Selection object</param>
        /// <param name="e">Selection parameter</param>
        private void cmb_Paymode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Paymode.SelectedItem != null)
            {
                // Pay mode id of the chosen item; the branches below handle id 4 for cheque or
                // transfer and id 5 for cash.
                int valId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
                // Cheque mode: enables cheque entry, shows the cheque columns and starts the
                // amount to allocate at zero until cheques are added.
                if (valId == 4) // cheque or BT
                {
                    txt_AmtAllocate.Text = "0.000";
                    txt_Cheque.Enabled = true;
                    dtp_ChequeDate.Enabled = true;
                    dgv_ChequeDetail.Enabled = true;
                    btn_Add.Enabled = true;

                    // Bold labels mark required fields, matching the "Fields in bold black are
                    // mandatory" message.
                    lbl_Cheque.Font = new Font(lbl_Cheque.Font, FontStyle.Bold);
                    lbl_ChequeDate.Font = new Font(lbl_ChequeDate.Font, FontStyle.Bold);
                    lbl_Remark.Font = new Font(lbl_ChequeDate.Font, FontStyle.Regular);

                    // Shows the cheque number, date and amount columns that LoadData hid.
                    dgv_ChequeDetail.RowHeadersVisible = true;
                    dgv_ChequeDetail.Columns[0].Visible = true;
                    dgv_ChequeDetail.Columns[1].Visible = true;
                    dgv_ChequeDetail.Columns[2].Visible = true;

                    // A blank hidden id means a new voucher, so PvId stays 0.
                    int PvId = 0;
                    if (!string.IsNullOrWhiteSpace(txt_PvId.Text))
                        PvId = Convert.ToInt32(txt_PvId.Text.Trim());

                    if (PvId == 0)
                    {
                        // New voucher: adds blank rows. LoadChequeGrid raises the requested 8 to
                        // its minimum of 10.
                        LoadChequeGrid(8);
                    }
                    else
                    {
                        // Existing voucher: reloads its cheques. If the call fails, the empty list
                        // still rebuilds the grid with 8 blank rows.
                        List<TELSATOR_Service.TBL_PaymentChqDetail> Chq = new List<TELSATOR_Service.TBL_PaymentChqDetail>();
                        try
                        {
                            Chq = srv.GetChequeDetail(PvId);
                        }
                        catch
                        {
                            DataHelper.ShowErrorMessage();
                        }
                        BindPayChequeDetails(Chq);

                        // A zero total falls back to the footer's total text. That header is
                        // already a formatted string, and a numeric format has no effect on a
                        // string, so it is copied as it stands.
                        if (ChequeTotal == 0)
                        {
                            if (dgv_ChequeDetailFooter.Columns.Count > 0)
                            {
                                txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", dgv_ChequeDetailFooter.Columns[2].HeaderText.Trim());
                            }
                            else
                            {
                               // With no footer columns the box shows 0.000.
                               txt_AmtAllocate.Text = string.Format("{0:#,##0.000}",  0.000);
                            }
                        }
                        else
                        {
                            // Otherwise the cheque total is shown with three decimals.
                            txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", ChequeTotal);
                        }
                    }
                }

                // Cash mode: the allocate amount mirrors the typed amount, and all cheque entry is
                // cleared, disabled and hidden.
                if (valId == 5) // Cash
                {
                    txt_AmtAllocate.Text = txt_Amount.Text;
                    txt_Cheque.Clear();
                    // The next cheque would go back to the top row if cheque mode is chosen again.
                    AddRowIndex = 0;
                    UpdateRowIndex = 0;

                    this.txt_Cheque.Enabled = false;
                    
                    // Puts the cheque date back to the blank sentinel.
                    this.dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
                    dtp_ChequeDate.CustomFormat = " ";
                    dtp_ChequeDate.Value = DateTime.FromOADate(0.0);
                    dtp_ChequeDate.Enabled = false;

                    btn_Add.Enabled = false;
                    lbl_Cheque.Font = new Font(lbl_Cheque.Font, FontStyle.Regular);
                    lbl_ChequeDate.Font = new Font(lbl_ChequeDate.Font, FontStyle.Regular);
                    lbl_Remark.Font = new Font(lbl_ChequeDate.Font, FontStyle.Regular);

                    // Unbinds both cheque grids and removes the cheque rows.
                    dgv_ChequeDetailFooter.DataSource = null;
                    dgv_ChequeDetail.DataSource = null;

                    dgv_ChequeDetail.Rows.Clear();
                    dgv_ChequeDetail.RowHeadersVisible = false;
                    dgv_ChequeDetail.Columns[0].Visible = false;
                    dgv_ChequeDetail.Columns[1].Visible = false;
                    dgv_ChequeDetail.Columns[2].Visible = false;
                    dgv_ChequeDetail.Enabled = false;
                }

                // Runs for every pay mode id, not only 4 and 5, and refills the pay mode account
                // list for it.
                LoadPaymodeById(valId);

            }
        }


        /// <summary>
        /// On Pay to combo selection
        /// </summary>
        /// <param name="sender">Selection object</param>
        /// <param name="e">Selection parameter</param>
        private void cmb_Payto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Payto.SelectedItem != null)
            {
                // Pay-to type id of the chosen item.
                int valId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
                // Refills the Pay to account list for the chosen type.
                LoadPayToById(valId);
                // Types 6 and 7 have no job grid, so Search and Get Data are disabled. The remark
                // label is made bold because ValidateRemark requires a remark for type 6.
                if (valId == 6 || valId == 7)
                {
                    btn_Search.Enabled = false;
                    btn_GetData.Enabled = false;
                    lbl_Remark.Font = new Font(lbl_Remark.Font, FontStyle.Bold);
                }
                 else
                {
                    btn_Search.Enabled = true;
                    btn_GetData.Enabled = true;
                    lbl_Remark.Font = new Font(lbl_Remark.Font, FontStyle.Regular);
                }

                // Once a grid has been fetched, changing the type wipes it, since its rows belong
                // to the earlier account.
                if (!IsInitial)
                {
                    dgv_Payment.DataSource = null;
                    dgv_PaymentFooter.DataSource = null;
                    lbl_NumOfRows.Text = "0 Row(s)";
                }
            }
         }

        /// <summary>
        /// On Pay account combo selection
        /// </summary>
        /// <param name="sender">Selection object</param>
        /// <param name="e">Selection parameter</param>
        private void cmb_PayAC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same wipe when the Pay to account changes after a grid was loaded.
            if (!IsInitial)
            {
                dgv_Payment.DataSource = null;
                dgv_PaymentFooter.DataSource = null;
                lbl_NumOfRows.Text = "0 Row(s)";
            }
        }

       /// <summary>
       /// On pay mode account combo selection
       /// </summary>
       /// <param name="sender">Selection object</param>
       /// <param name="e">Selection parameter</param>
        private void cmb_PayAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToString(null) gives "", so both tests come down to whether an item is
            // selected; only then is the account label refreshed.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(cmb_PayAccount.SelectedItem))
                || cmb_PayAccount.SelectedItem != null)
            {
                txt_Displaymode.Text = DisplayAccountAbbr();
            }
            
        }

        /// <summary>
        /// Validate form data to save
        /// </summary>
        private void ValidateForm()
        {
            // Clears the flag and marks, then runs every check without stopping, so each invalid
            // field gets its own mark. MatchAllocateAmount also updates PayMode, and Edit reads
            // that right after this call.
            error_result = false;
            this.err_Payment.Clear();
            
            ValidatePaymode();
            ValidatePayModeAcc();
            ValidatePayTo();
            ValidatePayAC();
            MatchAllocateAmount();
            ValidateRemark();
        }

        /// <summary>
        /// Check whether the cheque no. is already used and let the user decide to proceed
        /// </summary>
        /// <param name="ChqNumber">Cheque no.</param>
        /// <param name="GenInfoId">Pay mode account ID</param>
        /// <returns>True when the cheque no. may be used</returns>
        private bool AllowDuplicateChequeNos(string ChqNumber, int GenInfoId)
        {
            // Starts as allowed; it changes only when duplicates are found and the user refuses,
            // or when the cancelled-number check refuses.
            bool IsDuplicate = true;
            try
            {               
                // Check if duplicate cheque no. exists for Credit Note chq no.
                List<TELSATOR_Service.sp_GetDuplicateExpChequeNumberResult> CrChqCount = srv.ValidateDuplicateExpChequeNumber(ChqNumber, GenInfoId);

                // Check if duplicate cheque no. exists for Payment chq no.
                List<TELSATOR_Service.sp_GetDuplicatePayChequeNumberResult> PayChqCount = srv.ValidateDuplicatePayChequeNumber(ChqNumber, GenInfoId);

                // Either list being non-empty means the number was already used for this account,
                // so the user must confirm.
                if (CrChqCount.Count() > 0 || PayChqCount.Count() > 0)
                {
                    frm_Home frm = (frm_Home)this.Parent.Parent;

                    // Each check creates a new alert and stores it on the home form.
                    frm.frmChqAlert = new frm_DuplicateChqAlert();
                    Type type = frm.frmChqAlert.GetType();
                    // The loader is found by name through reflection. If it is missing, GetMethod
                    // returns null, Invoke throws, and the general catch below returns true.
                    MethodInfo info = type.GetMethod("LoadDuplicateChqDetails");  

                    // Passes the "Duplicate" caption and both result lists to the alert.
                    info.Invoke(frm.frmChqAlert, new object[]{"Duplicate", CrChqCount, PayChqCount});

                    // Modal, so the answer is known on the next line.
                    frm.frmChqAlert.ShowDialog();
                    if (frm.frmChqAlert.DialogResult == DialogResult.Yes)
                    {
                        // On Yes the number must still pass the cancelled-number check. It is
                        // given txt_Cheque's trimmed text, which equals ChqNumber for both
                        // callers.
                        IsDuplicate = ValidateCancelledChequeNos(txt_Cheque.Text.Trim(), GenInfoId);
                    }
                    else
                    {
                        // Any answer other than Yes rejects the number.
                        IsDuplicate = false;
                    }
                }
                return IsDuplicate;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {

                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }

                // After a logged fault the method returns true, so the cheque is accepted.
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();

                // Same after any other exception: logged, reported, and the number is accepted.
                return true;
            }
        }
       

        /// <summary>
        /// Check whether the cheque no. was cancelled before and let the user decide to proceed
        /// </summary>
        /// <param name="ChqNumber">Cheque no.</param>
        /// <param name="GenInfoId">Pay mode account ID</param>
        /// <returns>True when the cheque no. may be used</returns>
        private bool ValidateCancelledChequeNos(string ChqNumber, int GenInfoId)
        {
            // Starts as allowed; only an answer of No to the alert turns it false.
            bool IsDuplicate = true;
            try
            {
                // Looks up earlier cancelled uses of this number for the account.
                List<TELSATOR_Service.sp_GetCancelledChqNumberResult> CrChqCount = srv.ValidateDuplicateCancelledChequeNumber(ChqNumber, GenInfoId);
                if (CrChqCount.Count() > 0)
                {
                    // Recorded on the form and written into the cancelled cell of the next row
                    // btn_Add inserts. ClearCheque resets it after every add; a refusal below too.
                    IsChqCancelled = true;

                    frm_Home frm = (frm_Home)this.Parent.Parent;

                    frm.frmChqAlert = new frm_DuplicateChqAlert();
                    Type type = frm.frmChqAlert.GetType();
                    // Reflection call by name, like the duplicate check; a missing method also
                    // ends in the general catch with true.
                    MethodInfo info = type.GetMethod("LoadCancelledChqDetails");

                    info.Invoke(frm.frmChqAlert, new object[] { "Cancelled", CrChqCount });

                    frm.frmChqAlert.ShowDialog();

                     // Only No rejects; any other dialog result, including closing it, keeps the
                     // number and its cancelled flag.
                     if (frm.frmChqAlert.DialogResult == DialogResult.No)
                     {
                         IsDuplicate = false;
                         IsChqCancelled = false;
                     }
                }
                return IsDuplicate;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {

                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                if (ex.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }

                // A logged fault accepts the number.
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.ShowErrorMessage();

                // Any other exception also accepts the number after reporting it.
                return true;
            }
        }

        /// <summary>
        /// Validate cheque no. entered in UI
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidateCheque()
        {
            bool result = false;
            // Blank or shorter than six characters fails. The box takes at most six characters and
            // only digits, so exactly six digits pass; "12345" fails.
            if (string.IsNullOrWhiteSpace(txt_Cheque.Text) || txt_Cheque.Text.Trim().Length < 6)
            {
                // The mark sits on the label, and the shared flag is set as well as the return
                // value.
                err_Payment.SetError(lbl_Cheque, "Cheque No. is required. \nSix(6) digit is required.");
                error_result = true;
                result = true;
            }
            else
            {
                // A valid number clears the label's mark.
                err_Payment.SetError(lbl_Cheque, "");
            }
            
            return result;
        }

        /// <summary>
        /// whether Cheque date is within the current year and isblank
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidateChequeDate()
        {
            bool result = false;
            bool IsChqYear = false;
            // Convert.ToString of a DateTime is never blank, so the OLE zero sentinel is what
            // actually means no date.
            if (string.IsNullOrWhiteSpace(Convert.ToString(dtp_ChequeDate.Value)) || dtp_ChequeDate.Value.Equals(DateTime.FromOADate(0.0)))
            {
                err_Payment.SetError(lbl_ChequeDate, "Cheque date is required.");
                error_result = true;
                result = true;
            }
            else
            {
                // The year is checked only while the override box is unticked.
                if (!chk_AllowChqDate.Checked)
                {
                    IsChqYear = ValidateChequeYear();

                    
                }
                // A year mismatch without the override fails through the return value only.
                // ValidateChequeYear has already set the mark, and error_result is left unchanged.
                if (IsChqYear && !chk_AllowChqDate.Checked)
                {
                    result = true;
                }
                else
                {
                    // Accepted: clears the mark and resets and hides the override box, so the next
                    // cheque is checked again. For example, a date one year ahead fails the first
                    // Add and shows the box; ticking it and pressing Add again accepts the date
                    // and hides the box.
                    err_Payment.SetError(lbl_ChequeDate, "");
                    chk_AllowChqDate.Checked = false;
                    chk_AllowChqDate.Visible = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Check whether the cheque date is in the current year
        /// </summary>
        /// <returns>True when the year differs</returns>
        private bool ValidateChequeYear()
        {
            bool result = false;

            // Runs only while the picker is enabled, which happens in cheque mode.
            if (dtp_ChequeDate.Enabled)
            {
                // Compares the four-digit year of the picker with today's year as strings.
                string d1 = string.Format("{0:yyyy}", dtp_ChequeDate.Value);
                string d2 = string.Format("{0:yyyy}", DateTime.Today);

                if (d1.Trim() != d2.Trim())
                {
                    chk_AllowChqDate.Checked = false;
                    // Shows the override box so the user can accept a date from another year.
                    chk_AllowChqDate.Visible = true;

                    err_Payment.SetError(lbl_ChequeDate, "Date is different from the current year.");
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Validate Paymode cmb
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidatePaymode()
        {
            // A missing pay mode puts its mark on the pay mode account combo. The method returns
            // the shared error_result, so true can also come from an earlier failed check.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Paymode.SelectedItem)))
            {
                err_Payment.SetError(cmb_PayAccount, "Pay mode is required.");
                error_result = true;
            }
            else
            {
                err_Payment.SetError(cmb_PayAccount, "");
            }
            
            return error_result;
        }

        /// <summary>
        /// Validate Pay to combo box
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidatePayTo()
        {
            bool result = false;
            // Returns its own result, so callers such as btn_Search_Click see only this check.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Payto.SelectedItem)))
            {
                err_Payment.SetError(cmb_Payto, "Pay to is required.");
                error_result = true;
                result = true;
            }
            else
            {
                err_Payment.SetError(cmb_Payto, "");
            }
            
            return result;
        }

        
        
        /// <summary>
        /// Validate pay mode account combo box
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidatePayModeAcc()
        {
            bool result = false;
            // Checks the pay mode account through the text of its selected item.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_PayAccount.SelectedItem)))
            {
                err_Payment.SetError(cmb_PayAccount, "Pay mode account is required.");
                error_result = true;
                result = true;
            }
            else
            {
                err_Payment.SetError(cmb_PayAccount, "");
            }
            
            return result;
        }

        /// <summary>
        /// Validate Pay account cmb
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidatePayAC()
        {
            bool result = false;
            // The Pay to account must be selected; typed text only counts once it matches an item
            // exactly.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_PayAC.SelectedItem)))
            {
                err_Payment.SetError(cmb_PayAC, "Pay AC is required.");
                error_result = true;
                result = true;
            }
            else
            {
                err_Payment.SetError(cmb_PayAC, "");
            }
           
            return result;
        }

        /// <summary>
        /// Validate Amount text box
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidateAmount()
        {
            bool result = false;
            // Blank text, or a lone "." or ",", counts as missing.
            if (string.IsNullOrWhiteSpace(txt_Amount.Text) || txt_Amount.Text.Trim() == "." || txt_Amount.Text.Trim() == "," )
            {
                err_Payment.SetError(lbl_Amount, "Amount is required.");
                error_result = true;
                result = true;
            }
            else
            {
                // Zero is treated as missing and shown as 0.000.
                if (Convert.ToDouble(txt_Amount.Text.Trim()) == 0)
                {
                    txt_Amount.Text = "0.000";
                    err_Payment.SetError(lbl_Amount, "Amount is required.");
                    error_result = true;
                    result = true;
                }
                else
                {
                    err_Payment.SetError(lbl_Amount, "");
                }
            }
            // Format the Amount value
            try
            {
                // Reformats with grouping and three decimals, so "1234.5" becomes "1,234.500".
                // Text that cannot be converted stays as typed, and the empty catch ignores the
                // error.
                decimal amt = Convert.ToDecimal(txt_Amount.Text.Trim());
                txt_Amount.Text = string.Format("{0:#,##0.000}", amt);
            }
            catch
            {
            }
            // In cash mode the formatted amount is also the amount to allocate.
            if (cmb_Paymode.SelectedItem != null)
            {
                int valId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
                if (valId == 5)
                    txt_AmtAllocate.Text = txt_Amount.Text.Trim();
            }
            return result;
        }

        /// <summary>
        /// Sum of the payment column in the grid
        /// </summary>
        /// <returns>Total payment</returns>
        private double GetTotalPayment()
        {
            // Sums the Payment column over the job rows.
            double Total = 0;
            decimal dPaymentTot = 0;
            // Stops at the first row whose JobId is DBNull; any rows after it are not counted.
            for (int i = 0; i < dgv_Payment.Rows.Count; i++)
            {
                if (dgv_Payment["JobId", i].Value != DBNull.Value)
                {
                    if (dgv_Payment["Payment", i].Value != DBNull.Value)
                    {
                        // Each value is formatted to three decimals and parsed back, so 12.3456
                        // counts as 12.346. The sum is kept in decimal so adding the rows adds no
                        // binary rounding error.
                        double dPayment = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value));
                        decimal decPayment = Convert.ToDecimal(dPayment);
                        dPaymentTot = dPaymentTot + decPayment;
                    }
                }
                else
                {
                    break;
                }
            }

            // Returned as a double; callers compare it with the typed amount.
            Total = Convert.ToDouble(dPaymentTot);

            return Total;
        }

        /// <summary>
        /// Check pay amount typed matches with pay amount allocated in grid
        /// </summary>
        private void MatchAllocateAmount()
        {
            // Pay mode id, with 0 when none is chosen.
            int valId = 0;
            if (cmb_Paymode.SelectedItem != null)
            {
                 valId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
            }
            int intPaytoId = 0;
            if (cmb_Payto.SelectedItem != null)
            {
                intPaytoId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
            }
            // Copies the pay-to id into PayMode; Edit and the grid handlers read it afterwards.
            PayMode = intPaytoId;

            // Cash needs a typed amount; blank text or a lone separator fails.
            if (valId == 5 &&
                (string.IsNullOrWhiteSpace(txt_Amount.Text) || txt_Amount.Text.Trim() == "." || txt_Amount.Text.Trim() == ","))
            {
                err_Payment.SetError(lbl_Amount, "Amount is required.");
                error_result = true;
            }
            else
            {            
                if (valId == 5)
                {
                    // A cash amount of zero fails and is shown as 0.000.
                    if (Convert.ToDouble(txt_Amount.Text.Trim()) == 0)
                    {
                        txt_Amount.Text = "0.000";
                        err_Payment.SetError(lbl_Amount, "Amount is required.");
                        error_result = true;
                    }
                    else if ((intPaytoId == 1 && Convert.ToDouble(dgv_PaymentFooter.Columns[10].HeaderText) == 0) ||
                        (intPaytoId == 2 && Convert.ToDouble(dgv_PaymentFooter.Columns[13].HeaderText) == 0))
                    {
                        // Cash paid to a creditor or debtor fails when the footer's payment total
                        // is zero, meaning nothing was allocated in the grid. Column 10 holds that
                        // total for creditors and column 13 for debtors.
                        err_Payment.SetError(btn_Allocate, "Amount to allocate must match with grid total.");
                        error_result = true;
                    }
                    else
                    {
                        err_Payment.SetError(lbl_Amount, "");
                        err_Payment.SetError(btn_Allocate, "");
                    }
                }
                else
                {
                    // Types 6 and 7 have no grid, so only a non-zero amount to allocate is
                    // required.
                    if (PayMode == 6 || PayMode == 7)
                    {
                        if(Convert.ToDouble(txt_AmtAllocate.Text.Trim()) == 0 )
                        {
                            txt_AmtAllocate.Text = "0.000";
                            err_Payment.SetError(lbl_Amount, "Amount is required.");
                            error_result = true;
                        }
                        else
                        {
                            err_Payment.SetError(lbl_Amount, "");
                            err_Payment.SetError(btn_Allocate, "");
                        }
                    }
                    else
                    {
                        err_Payment.SetError(lbl_Amount, "");
                        double AllAmt = Convert.ToDouble(txt_AmtAllocate.Text.Trim());
                        double amtAlloc = 0;
                        // The footer column is chosen by the pay mode id being 1 or 2. For any
                        // other pay mode id amtAlloc stays 0.
                        if (valId == 1)
                        {
                            amtAlloc = Convert.ToDouble(dgv_PaymentFooter.Columns[10].HeaderText);
                        }
                        else
                        {
                            if (valId == 2)
                            {
                                amtAlloc = Convert.ToDouble(dgv_PaymentFooter.Columns[13].HeaderText);
                            }
                        }
                        // When the two differ, the live grid sum decides. It fails only when the
                        // grid pays less than the amount: 450 against 500 fails, while 500 or 600
                        // against 500 passes.
                        if (AllAmt != amtAlloc)
                        {
                            double d = GetTotalPayment();

                            if (d < AllAmt)
                            {
                                err_Payment.SetError(btn_Allocate, "Amount to allocate must match with grid total.");
                                error_result = true;
                            }
                            else
                            {
                                err_Payment.SetError(btn_Allocate, "");
                            }
                        }
                        else
                        {
                            // Equal but both zero means nothing was allocated, which also fails.
                            if (amtAlloc == 0)
                            {
                                err_Payment.SetError(btn_Allocate, "Amount to allocate must match with grid total.");
                                error_result = true;
                            }
                            else
                            {
                                err_Payment.SetError(btn_Allocate, "");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validate amount to allocate text box
        /// </summary>
        private bool ValidateAllocateAmt()
        {
            bool result = false;

            // Blank text or a lone separator marks the Allocate button.
            if (string.IsNullOrWhiteSpace(txt_AmtAllocate.Text) ||
                txt_AmtAllocate.Text.Trim() == "." || txt_AmtAllocate.Text.Trim() == ",")
            {
                    err_Payment.SetError(btn_Allocate, "Amount is required.");
                    error_result = true;
                    result = true;
                
                }
            else
            {
                // Zero also fails, since there would be nothing to spread over the rows.
                if (Convert.ToDouble(txt_AmtAllocate.Text.Trim()) == 0)
                {
                    err_Payment.SetError(btn_Allocate, "Amount is required.");
                    error_result = true;
                    result = true;

                }
                else
                {
                    err_Payment.SetError(btn_Allocate, "");
                }
            }
            return result;
        }

        /// <summary>
        /// Extra check used by Edit for creditor and debtor vouchers. When the footer shows no net
        /// balance left, the amount to allocate must equal the footer's payment total; for example,
        /// net 0, payment 750 and amount 700 fails. It reports through the mark and error_result
        /// and returns false in every path.
        /// </summary>
        private bool ValidateEditAmt()
        {
            bool result = false;
            double amtNull = 0;
            double amtAlloc = 0;

            // Creditor totals: Net balance is in footer column 11 and Payment in column 10.
            if (PayMode == 1)
            {
                amtNull = Convert.ToDouble(dgv_PaymentFooter.Columns[11].HeaderText); // Net Balance
                amtAlloc = Convert.ToDouble(dgv_PaymentFooter.Columns[10].HeaderText); // Payment
            }
            // Debtor totals: Net balance is in footer column 14 and Payment in column 13.
            if (PayMode == 2)
            {
                amtNull = Convert.ToDouble(dgv_PaymentFooter.Columns[14].HeaderText); // Net Balance
                amtAlloc = Convert.ToDouble(dgv_PaymentFooter.Columns[13].HeaderText); // Payment
            }

            // A cancelled voucher skips the check.
            if (!Chk_Cancelled.Checked)
            {
                // With a net balance still outstanding, the amounts may differ.
                if (amtNull == 0)
                {
                    if (Convert.ToDouble(txt_AmtAllocate.Text) != amtAlloc)
                    {
                        err_Payment.SetError(btn_Allocate, "Amount to allocate must match with grid total.");
                        error_result = true;
                    }
                    else
                    {
                        err_Payment.SetError(btn_Allocate, "");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Paymode validation
        /// </summary>
        private void cmb_Paymode_Leave(object sender, EventArgs e)
        {
            // Marks a missing pay mode as soon as focus leaves the combo, not only on save.
            ValidatePaymode();
        }

        /// <summary>
        /// Pay account validation
        /// </summary>
        private void cmb_PayAccount_Leave(object sender, EventArgs e)
        {
            // Immediate mark for a missing pay mode account.
            ValidatePayModeAcc();
        }

        /// <summary>
        /// Pay to validation
        /// </summary>
        private void cmb_Payto_Leave(object sender, EventArgs e)
        {
            // Immediate mark for a missing pay-to type.
            ValidatePayTo();
        }

        /// <summary>
        /// Account validation
        /// </summary>
        private void cmb_PayAC_Leave(object sender, EventArgs e)
        {
            // Immediate mark for a missing Pay to account.
            ValidatePayAC();
        }

        /// <summary>
        /// Amount validation
        /// </summary>
        private void txt_Amount_Leave(object sender, EventArgs e)
        {
            // Marks and reformats the amount when the box loses focus.
            ValidateAmount();
        }

       /// <summary>
       /// Refresh UI to DB
       /// </summary>
        private void PageRefresh()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataGridViewRow d = new DataGridViewRow();
                // The hidden id must already be set; Save and Edit set it just before calling.
                int PvId = Convert.ToInt32(txt_PvId.Text);
                // Reads the ids of all four selections. An empty combo throws here, and the outer
                // empty catch then drops the whole refresh.
                string strpaymodeid = Convert.ToString((cmb_Paymode.SelectedItem as ComboboxItem).Value);
                string strpayAccid = Convert.ToString((cmb_PayAccount.SelectedItem as ComboboxItem).Value);
                string strpayTo = Convert.ToString((cmb_Payto.SelectedItem as ComboboxItem).Value);
                string strpayAcc = Convert.ToString((cmb_PayAC.SelectedItem as ComboboxItem).Value);
                // The list order is pay mode, pay mode account, pay-to type, Pay to account.
                List<string> li = new List<string>();
                li.Add(strpaymodeid);
                li.Add(strpayAccid);
                li.Add(strpayTo);
                li.Add(strpayAcc);
                TELSATOR_Service.TBL_Payment p = new TELSATOR_Service.TBL_Payment();
                try
                {
                    // Re-reads the stored voucher, then rebuilds the cheque grid and the amount to
                    // allocate from it.
                    p = srv.SelectPayment(PvId);
                    BindChequeGrid(li, p);
                    Cursor.Current = Cursors.Default;
                }
                catch (FaultException<TELSATOR_Service.MyFaultException> ex)
                {
                    // The cursor is restored on the failure paths too.
                    Cursor.Current = System.Windows.Forms.Cursors.Default;

                    System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                    TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                    TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                    DataHelper.LogInternalError();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Save data to DB
        /// </summary>
        public void Save()
        {
            try
            {
                // Runs every check first; nothing is sent while any check has failed.
                ValidateForm();
                if (!error_result)
                {
                    TELSATOR_Service.TBL_Payment p = new TELSATOR_Service.TBL_Payment();

                    // The voucher key comes from the service's GetPaymentMaxId, not from the form.
                    p.PvId = srv.GetPaymentMaxId();
                    p.PVDate = dtp_PayDate.Value;
                    p.AddDt = DateTime.Now;
                    // The employee id is narrowed to Int16; a value above 32767 throws
                    // OverflowException, which the general catch reports.
                    p.PVAddByID = Convert.ToInt16(frm_Login.EmployeeId);
                    p.Addby = frm_Login.EmpFirstName;
                    p.EditDt = DateTime.Now;
                    p.PVEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                    p.EditBy = frm_Login.EmpFirstName;
                    p.Remarks = rtxt_Remarks.Text;
                    // The stored amount is the amount-to-allocate box, not the typed amount.
                    p.Amount = Convert.ToDecimal(txt_AmtAllocate.Text);
                    // Both account selections are required; validation has already checked them.
                    p.GenInfoId_PayModeAccount = Convert.ToInt32((cmb_PayAccount.SelectedItem as ComboboxItem).Value);
                    p.GenInfoId_PayToAccount = Convert.ToInt32((cmb_PayAC.SelectedItem as ComboboxItem).Value);
                    p.IsCancelled = false;
                    p.IsTransfer = false;

                    // The prefix is the two-digit year followed by "PV".
                    p.PvRefPrefix = string.Format("{0:yy}PV", DateTime.Today);
                    // The service returns the next number for that prefix.
                    int PVRef = srv.GetPaymentRef(p.PvRefPrefix);
                    // Zero-padded to five digits, so 42 becomes "00042" and the reference reads
                    // YYPV00042.
                    p.PvRefSuffix = string.Format("{0:D5}", PVRef);
                    p.PVRef = string.Format("{0}{1}", p.PvRefPrefix.Trim(), p.PvRefSuffix.Trim());

                    List<TELSATOR_Service.TBL_PaymentDetail> pd = new List<TELSATOR_Service.TBL_PaymentDetail>();
                    List<TELSATOR_Service.TBL_PaymentChqDetail> pchq = new List<TELSATOR_Service.TBL_PaymentChqDetail>();
                    // Stays 0 when no pay mode is chosen, and the detail lists then stay empty.
                    int pmId = 0;
                    if (cmb_Paymode.SelectedItem != null)
                    {
                        // Detail rows come from the grid, or a single summary row for types 6 and
                        // 7.
                        pd = GetPaymentDetails();
                        pmId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);

                        // Cheque rows are sent only for pay mode id 4.
                        if (pmId == 4) // EFT
                        {
                            pchq = GetPaymentChqDetails();
                        }
                    }

                    // Sends header, details, cheques and pay mode id together; the result tells
                    // whether the save worked.
                    bool chk = srv.SavePayment(p, pd, pchq, pmId);

                    if (chk)
                    {
                        
                        // Shows the new reference in place of the placeholder.
                        lbl_PaymntNoValue.Text = string.Format("{0}{1}", p.PvRefPrefix.Trim(), p.PvRefSuffix.Trim());

                        if (MessageBox.Show("Do you want to print this payment voucher?", "Payment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
                            // Previews with the id just saved.
                            PrintPayment("Preview", "", false, null, null, null, p.PvId, DisplayLogo);
                        }

                        // Yes resets the form for a new voucher and shows the last saved
                        // reference.
                        if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Payment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            this.LoadData();
                            lbl_LastPaymentNo.Text = string.Format("Last Saved: {0}{1}", p.PvRefPrefix.Trim(), p.PvRefSuffix.Trim());
                            Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // No keeps the voucher on screen in edit state. With the hidden id
                            // set, the next AddEdit calls Edit. The pay-to fields stay locked and
                            // the data is re-read from the service.
                            txt_PvId.Text = Convert.ToString(p.PvId);
                            _PVId = p.PvId;
                            lbl_LastPaymentNo.Text = "";
                            cmb_Payto.Enabled = false;
                            cmb_PayAC.Enabled = false;
                            btn_Search.Enabled = false;
                            btn_GetData.Enabled = false;
                            PageRefresh();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        // A failed save keeps the entries for a retry unless the user answers No,
                        // which resets the form.
                        if (MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Payment", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.No)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            this.LoadData();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else
                {
                    // Shown when any check failed; the marks point at the fields.
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {

                // Service faults from any step, including the max id and reference calls, are
                // logged and reported here.
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Update data to DB
        /// </summary>
       /// <param name="id">Primary id</param>
        public void Edit(string id)
        {
            try
            {
                // Cancelled vouchers cannot be changed; the else branch only shows a message.
                if (!IsCancelled)
                {
                    // ValidateForm also refreshes PayMode, which the next line reads.
                    ValidateForm();
                    // Grid-based types also get the edit amount check; types 6 and 7 have no grid.
                    if(PayMode != 6 && PayMode != 7)
                        ValidateEditAmt();
                    if (!error_result)
                    {
                        // Makes GetPaymentChqDetails include each cheque's Row_Id.
                        ActionResult = "Edit";
                        TELSATOR_Service.TBL_Payment p = new TELSATOR_Service.TBL_Payment();
                        // The id comes from the hidden id box via AddEdit.
                        p.PvId = Convert.ToInt32(id);
                        p.PVDate = Convert.ToDateTime(dtp_PayDate.Value);
                        p.Remarks = rtxt_Remarks.Text;
                        p.Amount = Convert.ToDecimal(txt_AmtAllocate.Text);
                        // Ticking Cancelled here cancels the voucher through this update.
                        p.IsCancelled = Chk_Cancelled.Checked;
                        p.PVEditByID = Convert.ToInt16(frm_Login.EmployeeId);
                        p.EditBy = frm_Login.EmpFirstName;
                        p.EditDt = System.DateTime.Now;

                        // Account ids fall back to 0 when a combo has no selection.
                        if (cmb_PayAccount.SelectedItem != null)
                        {
                            p.GenInfoId_PayModeAccount = Convert.ToInt32((cmb_PayAccount.SelectedItem as ComboboxItem).Value);
                        }
                        else
                        {
                            p.GenInfoId_PayModeAccount = 0;
                        }

                        if (cmb_PayAC.SelectedItem != null)
                        {
                            p.GenInfoId_PayToAccount = Convert.ToInt32((cmb_PayAC.SelectedItem as ComboboxItem).Value);
                        }
                        else
                        {
                            p.GenInfoId_PayToAccount = 0;
                        }

                        List<TELSATOR_Service.TBL_PaymentDetail> pd = new List<TELSATOR_Service.TBL_PaymentDetail>();
                        List<TELSATOR_Service.TBL_PaymentChqDetail> pchq = new List<TELSATOR_Service.TBL_PaymentChqDetail>();
                        int pmId = 0;
                        if (cmb_Paymode.SelectedItem != null)
                        {
                            // Detail rows are built the same way as in Save.
                            pd = GetPaymentDetails();
                            pmId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);

                            // Only pay mode 4 sends cheque rows.
                            if (pmId == 4) // EFT
                            {
                                pchq = GetPaymentChqDetails();
                            }
                        }
                        // Writes an audit trail entry with the same data before the update is
                        // sent.
                        bool chkAudit = srv.SavePaymentAuditTrail(p, pd, pchq, pmId);

                        // The same SavePayment call as Save, here with an existing PvId.
                        bool chk = srv.SavePayment(p, pd, pchq, pmId);
                        if (chk)
                        {

                            if (MessageBox.Show("Do you want to print this payment voucher?", "Payment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
                                PrintPayment("Preview", "", false, null, null, null, p.PvId, DisplayLogo);
                            }


                            // Yes resets the form; No keeps the voucher loaded and refreshes it
                            // from the service.
                            if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Payment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                DataHelper.ClearSpace(this);
                                this.LoadData();
                                Cursor.Current = Cursors.Default;
                            }
                            else
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                txt_PvId.Text = Convert.ToString(p.PvId);
                                 _PVId = p.PvId;
                                lbl_LastPaymentNo.Text = "";
                                cmb_Payto.Enabled = false;
                                cmb_PayAC.Enabled = false;
                                btn_Search.Enabled = false;
                                btn_GetData.Enabled = false;
                                PageRefresh();
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            // A failed update keeps the entries for a retry unless the user
                            // answers No.
                            if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Payment", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.No)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                DataHelper.ClearSpace(this);
                                this.LoadData();
                                Cursor.Current = Cursors.Default;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Cancelled voucher cannot be updated.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {

                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Payment Details
        /// </summary>
        /// <returns>Payment Detail table records to save</returns>
        private List<TELSATOR_Service.TBL_PaymentDetail> GetPaymentDetails()
        {
            List<TELSATOR_Service.TBL_PaymentDetail> tpdl = new List<TELSATOR_Service.TBL_PaymentDetail>();
            try
            {
                int PaytoId = 0;
                if (cmb_Payto.SelectedItem != null)
                {
                    PaytoId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
                }
                
                // Types 6 and 7 send one summary row: JobId 0, the full amount to allocate, and no
                // expense amount.
                if (PaytoId == 6 || PaytoId == 7)
                {
                    TELSATOR_Service.TBL_PaymentDetail tpd = new TELSATOR_Service.TBL_PaymentDetail();
                    tpd.JobId = 0;
                    tpd.Amount = Convert.ToDecimal(txt_AmtAllocate.Text);
                    tpd.JobIncTypeID = 0;
                    tpd.IsCancelled = false;
                    tpd.ExpAmount = 0;
                    tpdl.Add(tpd);
                }
                else
                {
                    // Walks the job rows until the first one with a DBNull JobId.
                    for (int i = 0; i < dgv_Payment.RowCount; i++)
                    {
                        if (dgv_Payment["JobId", i].Value != DBNull.Value)
                        {
                            // Rows with no Payment are skipped, so only allocated jobs are sent.
                            if (dgv_Payment["Payment", i].Value != DBNull.Value)
                            {
                                TELSATOR_Service.TBL_PaymentDetail tpd = new TELSATOR_Service.TBL_PaymentDetail();
                                // The ?? 0 fallbacks cover null cells; DBNull cells have already
                                // been filtered out.
                                tpd.JobId = Convert.ToInt32(dgv_Payment["JobId", i].Value ?? 0);
                                // The amount is rounded to three decimals by format and parse,
                                // like the totals.
                                tpd.Amount = Convert.ToDecimal(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value ?? 0));
                                tpd.JobIncTypeID = Convert.ToInt16(dgv_Payment["JobIncTypeID", i].Value ?? 0);
                                // Each detail row carries the voucher's Cancelled box state.
                                tpd.IsCancelled = Chk_Cancelled.Checked;
                                // Debtor rows take ExpAmount from "Inv amount"; all other types
                                // take it from "Exp amount".
                                if (PaytoId == 2)
                                    tpd.ExpAmount = Convert.ToDecimal(string.Format("{0:#,##0.000}", dgv_Payment["Inv amount", i].Value ?? 0));
                                else
                                    tpd.ExpAmount = Convert.ToDecimal(string.Format("{0:#,##0.000}", dgv_Payment["Exp amount", i].Value ?? 0));
                                tpdl.Add(tpd);
                            }
                        }
                        else
                        {
                            // The first row without a job ends the list.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            // Any exception in the loop is swallowed, and the rows built so far are returned.
            return tpdl;
        }

        /// <summary>
        /// Cheque details
        /// </summary>
        /// <returns>Cheque detail table records to save</returns>
        private List<TELSATOR_Service.TBL_PaymentChqDetail> GetPaymentChqDetails()
        {
            // Builds cheque rows from the grid for saving.
            List<TELSATOR_Service.TBL_PaymentChqDetail> tpdl = new List<TELSATOR_Service.TBL_PaymentChqDetail>();
            for (int i = 0; i < dgv_ChequeDetail.RowCount; i++)
            {
                // Stops at the first row without a cheque number. btn_Add fills rows from the top,
                // so the entered cheques come first.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(dgv_ChequeDetail.Rows[i].Cells[0].Value)))
                {
                    TELSATOR_Service.TBL_PaymentChqDetail tpd = new TELSATOR_Service.TBL_PaymentChqDetail();
                    tpd.ChequeNo = Convert.ToString(dgv_ChequeDetail.Rows[i].Cells[0].Value).Trim();
                    // Dates are stored in the cells as dd/MM/yyyy text, which btn_Add and
                    // BindPayChequeDetails both write, and are parsed back with the invariant
                    // culture.
                    tpd.ChequeDate = DateTime.ParseExact(dgv_ChequeDetail.Rows[i].Cells[1].Value.ToString().Trim(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    tpd.Amount = Convert.ToDecimal(string.Format("{0:#,##0.000}", dgv_ChequeDetail.Rows[i].Cells[2].Value));
                    // Hidden flag column 4; Convert.ToBoolean of a null cell gives false.
                    tpd.IsChqCancelled = Convert.ToBoolean(dgv_ChequeDetail.Rows[i].Cells[4].Value);
                    tpd.IsActive = false;

                    // Row_Id is copied only when editing. Cheques added during an edit carry the 0
                    // that btn_Add wrote.
                    if (ActionResult == "Edit")
                        tpd.Row_Id = Convert.ToInt32(dgv_ChequeDetail.Rows[i].Cells[3].Value);

                    tpdl.Add(tpd);
                }
                else
                {
                    break;
                }
            }
            return tpdl;
        }

        /// <summary>
        /// Bind cheque details of the payment
        /// </summary>
        /// <param name="li">List of data</param>
        /// <param name="p">table data</param> 
        public void BindChequeGrid(List<string> li = null, TELSATOR_Service.TBL_Payment p = null)
        {
            // p must not be null; its PvId selects the cheques.
            List<TELSATOR_Service.TBL_PaymentChqDetail> chq = new List<TELSATOR_Service.TBL_PaymentChqDetail>();
            try
            {
                // A failed call shows an error, and the empty list then gives a blank grid.
                chq = srv.GetChequeDetail(p.PvId);
            }
            catch
            {
                DataHelper.ShowErrorMessage();
            }
            BindPayChequeDetails(chq);

            try
            {
                if (cmb_Paymode.SelectedItem != null)
                {
                    int valId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
                    // For cash the voucher's stored amount is shown; for other modes the cheque
                    // total is shown.
                    if (valId == 5)
                        txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", p.Amount);
                    else
                    {
                        if (ChequeTotal == 0)
                        {
                            // A zero total copies the footer's total text as it stands.
                            txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", dgv_ChequeDetailFooter.Columns[2].HeaderText.Trim());
                        }
                        else
                        {
                            txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", ChequeTotal);
                        }
                    }
                }
            }
            catch
            {
                // Any error falls back to the last cheque total.
                txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", ChequeTotal);
            }
        }

        /// <summary>
        /// Bind Selected Row
        /// </summary>
        /// <param name="li">List of data</param>
        /// <param name="p">table data</param>        
        public void BindPaymentGrid(List<string> li = null, TELSATOR_Service.TBL_Payment p = null)
        {
            // Loads an existing voucher into the form. li must hold at least four entries and p
            // must not be null, since both are read without checks.
            err_Payment.Clear();
            DataHelper.ClearSpace(this);
            // Puts the form in edit state so cheque Row_Ids are sent on update.
            ActionResult = "Edit";
            this.frmType = FormType.DISPLAY_ALL;
            Chk_Cancelled.Visible = true;
            frm_Home frm = (frm_Home)this.Parent.Parent;
            // Set before the combos so the pay mode handler sees an existing id and loads the
            // stored cheques.
            txt_PvId.Text = Convert.ToString(p.PvId);
            lbl_PaymntNoValue.Text = string.Format("{0}{1}", p.PvRefPrefix.Trim(), p.PvRefSuffix.Trim());
            // PVDate is nullable, and .Value throws when it is missing.
            dtp_PayDate.Value = p.PVDate.Value;
            rtxt_Remarks.Text = p.Remarks;
            txt_Amount.Text = string.Format("{0:#,##0.000}", p.Amount);
            Chk_Cancelled.Checked = Convert.ToBoolean(p.IsCancelled);
            // Also blocks Edit when the voucher is cancelled.
            this.IsCancelled = Convert.ToBoolean(p.IsCancelled);
             _PVId = p.PvId;
            // Entries are matched by display text. Selecting the pay mode fires its handler, which
            // loads the pay mode accounts, so this must come before the account at li[1].
            if (!string.IsNullOrWhiteSpace(li[0]))
            {
                cmb_Paymode.SelectedIndex = cmb_Paymode.FindStringExact(li[0]);
            }
            else
            {
                cmb_Paymode.SelectedIndex = -1;
            }
            if (!string.IsNullOrWhiteSpace(li[1]))
            {
                cmb_PayAccount.SelectedIndex = cmb_PayAccount.FindStringExact(li[1]);
            }
            else
            {
                cmb_PayAccount.SelectedIndex = -1;
            }
            // Selecting the pay-to type loads its accounts, so it must come before the account at
            // li[3].
            if (!string.IsNullOrWhiteSpace(li[2]))
            {
                cmb_Payto.SelectedIndex = cmb_Payto.FindStringExact(li[2]);
            }
            else
            {
                cmb_Payto.SelectedIndex = -1;
            }
            if (!string.IsNullOrWhiteSpace(li[3]))
            {
                cmb_PayAC.SelectedIndex = cmb_PayAC.FindStringExact(li[3]);
            }
            else
            {
                cmb_PayAC.SelectedIndex = -1;
            }
           
            // The cheques are fetched again here so the grid and totals match the stored voucher.
            List<TELSATOR_Service.TBL_PaymentChqDetail> chq = new List<TELSATOR_Service.TBL_PaymentChqDetail>();
            try
            {
                chq = srv.GetChequeDetail(p.PvId);
            }
            catch
            {
                DataHelper.ShowErrorMessage();
            }
            BindPayChequeDetails(chq);

            // Total amt to allocate
            try
            {
                // For cash the stored amount is shown; for other modes the cheque total is shown.
                if (cmb_Paymode.SelectedItem != null)
                {
                    int valId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
                    if (valId == 5)
                        txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", p.Amount);
                    else
                    {
                        if (ChequeTotal == 0)
                        {
                            txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", dgv_ChequeDetailFooter.Columns[2].HeaderText.Trim());
                        }
                        else
                        {
                            txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", ChequeTotal);
                        }
                    }
                }
            }
            catch
            {
                txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", ChequeTotal);
            }

            int intPaytoId = 0;
            if (cmb_Payto.SelectedItem != null)
            {
                intPaytoId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
            }
            // PayMode takes the pay-to id before the grid loads, since formatting and footer width
            // depend on it.
            PayMode = intPaytoId;
            // Creditor and debtor vouchers load the jobs this voucher paid; other types clear the
            // grid.
            switch (intPaytoId)
            {
                case 1: //Creditor 
                    BindCreditorDGVWhileEdit(p.PvId);
                    break;
                case 2: //Debtor 
                    BindDebtorDGVWhileEdit(p.PvId);
                    break;

                default:
                    dgv_Payment.DataSource = null;
                    break;
            }

            // The pay-to type and account are locked because the grid rows belong to them.
            cmb_Payto.Enabled = false;
            cmb_PayAC.Enabled = false;
            btn_Search.Enabled = false;
            btn_GetData.Enabled = false;
            // Hides the year override left from any earlier entry.
            chk_AllowChqDate.Checked = false;
            chk_AllowChqDate.Visible = false;
        }

        /// <summary>
        /// Bind creditor grid of an existing payment
        /// </summary>
        /// <param name="id">Payment voucher ID</param>
        private void BindCreditorDGVWhileEdit(int id)
        {
            List<TELSATOR.TELSATOR_Service.sp_GetCreditorByIdResult> DGVlist = new List<TELSATOR.TELSATOR_Service.sp_GetCreditorByIdResult>();
            // Column order fixes the grid indices: Payment at 10 and Net_balance at 11, with the
            // last three columns hidden.
            string[] DGVColName = new string[] { "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Doc_number", "Invoice_to",
                "Exp_amount", "Paid", "Adj_amount", "Balance", "Payment", "Net_balance", "JobIncTypeDesc", "Job_ship_detail", "Debtor", "JobId", "JobIncTypeID"};

            try
            {
                // Fetches the rows tied to this voucher id.
                DGVlist = srv.GetCreditorbyId(id);
                this.DGVRowCount = DGVlist.Count();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }

            // A fresh binding source replaces the one from the previous load.
            this._source = new System.Windows.Forms.BindingSource();
            this.dgv_Payment.DataSource = this._source;

            // Builds a table from the list using these column names, in this order.
            _source.DataSource = DataHelper.ToUnSortedDataTable(DGVColName, DGVlist);
            DataHelper.Rebind(this.dgv_Payment, this._source);

            // Hides Debtor, JobId and JobIncTypeID; the code still reads JobId and JobIncTypeID by
            // name.
            int col = dgv_Payment.ColumnCount - 1;
            dgv_Payment.Columns[col].Visible = false;
            dgv_Payment.Columns[col - 1].Visible = false;
            dgv_Payment.Columns[col - 2].Visible = false;
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", this.DGVRowCount);
            // The footer gets 17 - 2 = 15 columns, enough for the visible ones.
            LoadFooterData(DGVColName.Count() - 2);
            // Totals are filled only when rows came back.
            if (DGVRowCount > 0)
            {
                this.FillFooterData();
            }
        }

        /// <summary>
        /// Bind debtor grid of an existing payment
        /// </summary>
        /// <param name="id">Payment voucher ID</param>
        private void BindDebtorDGVWhileEdit(int id)
        {
            List<TELSATOR.TELSATOR_Service.sp_GetDebtorByIdResult> DGVlist = new List<TELSATOR.TELSATOR_Service.sp_GetDebtorByIdResult>();
            // Debtor order: Payment at 13 and Net_balance at 14.
            string[] DGVColName = new string[] { "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Doc_number", "Customer", "Paid", "Inv_amount",
            "Returned", "Adj_amount", "Discount", "Loss", "Balance", "Payment", "Net_balance", "Receive_from", "Job_ship_detail", "JobId", "JobIncTypeID" };

            try
            {
                // Fetches the debtor rows tied to this voucher id.
                DGVlist = srv.GetDebtorbyId(id);
                this.DGVRowCount = DGVlist.Count();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();
            }

            this._source = new System.Windows.Forms.BindingSource();
            this.dgv_Payment.DataSource = this._source;

            _source.DataSource = DataHelper.ToUnSortedDataTable(DGVColName, DGVlist);
            DataHelper.Rebind(this.dgv_Payment, this._source);

            // Here only JobId and JobIncTypeID are hidden.
            int col = dgv_Payment.ColumnCount - 1;
            dgv_Payment.Columns[col].Visible = false;
            dgv_Payment.Columns[col - 1].Visible = false;
            lbl_NumOfRows.Text = string.Format("{0} Row (s)", this.DGVRowCount);
            // The footer gets 19 - 2 = 17 columns.
            LoadFooterData(DGVColName.Count() - 2);
            if (DGVRowCount > 0)
            {
                this.FillFooterData();
            }
        }

        /// <summary>
        /// Fill the cheque grid with the cheque details
        /// </summary>
        /// <param name="chq">Cheque details</param>
        private void BindPayChequeDetails(List<TELSATOR_Service.TBL_PaymentChqDetail> chq)
        {
            // Blank rows come first: the greater of the cheque count and 8.
            int chqCount = chq.Count();
            this.LoadChequeDetailGV(chqCount);
            if (chqCount > 0)
            {
                int i = 0;
                foreach (TELSATOR_Service.TBL_PaymentChqDetail c in chq)
                {
                    // Each cheque is inserted at the top in order, pushing the blank rows down; 3
                    // cheques give 3 filled rows and 8 blank ones. Cells hold number, dd/MM/yyyy
                    // date, formatted amount, Row_Id and cancelled flag.
                    dgv_ChequeDetail.Rows.Insert(i, c.ChequeNo, string.Format("{0:dd/MM/yyyy}", c.ChequeDate.Value), string.Format("{0:#,##0.000}", c.Amount), c.Row_Id, c.IsChqCancelled);
                    ChqCount++;
                    i++;
                }
                // The footer is rebuilt and totalled only when there are cheques; otherwise it and
                // ChequeTotal keep their previous values.
                LoadChqFooterData();
                FillChqFooterData();
            }
        }

        /// <summary>
        /// Clear the cheque grid and add empty rows
        /// </summary>
        /// <param name="rowCount">Number of rows</param>
        private void LoadChequeDetailGV(int rowCount)
        {
            // Unbinds and empties the grid before adding rows.
            dgv_ChequeDetail.DataSource = null;
            dgv_ChequeDetail.Rows.Clear();
            // At least 8 rows; 10 cheques give 10 rows.
            rowCount = rowCount <= 8 ? 8 : rowCount;
            for (int i = 0; i < rowCount; i++)
            {
                // Blank five-cell row, one cell per cheque column.
                dgv_ChequeDetail.Rows.Add(new object[5]);
            }
            // No row is highlighted after the refill.
            dgv_ChequeDetail.ClearSelection();
        }

        /// <summary>
        /// Remark is required for general account payments
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidateRemark()
        {
            if (cmb_Payto.SelectedItem != null)
            {
                // Pay-to type 6, commented as the general account, needs a remark.
                int valId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
                if (valId == 6) // General acc
                {
                    // A blank or whitespace-only remark fails.
                    if (string.IsNullOrWhiteSpace(rtxt_Remarks.Text))
                    {
                        err_Payment.SetError(rtxt_Remarks, "Remark is required.");
                        error_result = true;
                    }
                    else
                    {
                        err_Payment.SetError(rtxt_Remarks, "");
                    }
                }
            }
            // Returns the shared flag, so an earlier failure also shows as true.
            return error_result;
        }

        /// <summary>
        /// Checks the remark as soon as focus leaves the box.
        /// </summary>
        private void rtxt_Remarks_Leave(object sender, EventArgs e)
        {
            ValidateRemark();
        }

        /// <summary>
        /// Load the selected cheque row for editing
        /// </summary>
        private void dgv_ChequeDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicks on the header row, whose index is -1, are ignored.
                if (e.RowIndex < 0)
                    return;
                // Remembers the row that btn_Update will overwrite.
                UpdateRowIndex = e.RowIndex;
                // A blank row throws on this first read, and the outer catch ignores it, so
                // nothing is loaded.
                txt_Cheque.Text = dgv_ChequeDetail.CurrentRow.Cells[0].Value.ToString();
                dtp_ChequeDate.Value = DateTime.ParseExact(dgv_ChequeDetail.CurrentRow.Cells[1].Value.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                txt_Amount.Text = Convert.ToString(dgv_ChequeDetail.CurrentRow.Cells[2].Value);
                // Swaps Add for Update, so the entry fields now write back to this row.
                btn_Update.Visible = true;
                btn_Add.Visible = false;
                try
                {
                    // The stored text is dd/MM/yyyy; if it cannot be parsed, today is used.
                    ChqDate = DateTime.ParseExact(dgv_ChequeDetail.CurrentRow.Cells[1].Value.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    ChqDate = System.DateTime.Today;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Select the pay to account from a popup and load its grid
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Without a pay-to type no popup is opened; the user gets the required-field message.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb_Payto.SelectedItem)))
            {
                bool Check = ValidatePayTo();
                if (Check)
                {
                    MessageBox.Show("Pay to is required.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                int valId = 0;
                if (cmb_Payto.SelectedItem != null)
                {
                     valId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
                }

                frm_Home frm = (frm_Home)this.Parent.Parent;

                // Opens the account popup for the chosen type and keeps it on the home form.
                frm.frmPayDropdown = new frm_PaymentAlert(valId); // trigger a popup window
                frm.frmPayDropdown.ShowDialog();
                Cursor.Current = Cursors.Default;

                // Only continues when the popup returned an account name.
                if (!string.IsNullOrWhiteSpace(frm.frmPayDropdown.Accountname))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    AccName = frm.frmPayDropdown.Accountname;
                    // Selects the matching account in the Pay to account list, which the type
                    // change has already filled.
                    cmb_PayAC.SelectedIndex = cmb_PayAC.FindStringExact(AccName);
                    // The grid is loaded with the id the popup returned, not the combo's value.
                    int payAcc = frm.frmPayDropdown.GenInfoId;
                    PayMode = valId;
                    // From now on, changing Pay to or its account wipes the grid.
                    this.IsInitial = false;
                    // Creditor and debtor types load outstanding rows; other types clear the grid.
                    switch (valId)
                    {
                        case 1: //Creditor 
                            BindCreditorDGVWhileAdd(payAcc);
                            break;
                        case 2: //Debtor 
                            BindDebtorDGVWhileAdd(payAcc);
                            break;

                        default:
                            dgv_Payment.DataSource = null;
                            break;
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Load the grid for the selected pay to account
        /// </summary>
        private void btn_GetData_Click(object sender, EventArgs e)
        {
            // Both checks run, so both missing fields get their mark.
            bool chkPayto = ValidatePayTo();
            bool chkPayAC = ValidatePayAC();
            if (!chkPayto && !chkPayAC)
            {
                Cursor.Current = Cursors.WaitCursor;
                int valId = 0;
                if (cmb_Payto.SelectedItem != null)
                {
                     valId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
                }
                int payAc = 0;
                if (cmb_PayAC.SelectedItem != null)
                {
                    // Takes the account id from the selected item.
                    payAc = Convert.ToInt32((cmb_PayAC.SelectedItem as ComboboxItem).Value);
                }

                // PayMode and IsInitial are set before binding, since formatting and footer widths
                // read PayMode.
                PayMode = valId;
                this.IsInitial = false;
                switch (valId)
                {
                    case 1: //Creditor 
                        BindCreditorDGVWhileAdd(payAc);
                        break;
                    case 2: //Debtor 
                        BindDebtorDGVWhileAdd(payAc);
                        break;

                    default:
                        dgv_Payment.DataSource = null;
                        break;
                }
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Allow digits only in the cheque no.
        /// </summary>
        private void txt_Cheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the cheque box; every other key is swallowed.
            if (!char.IsDigit(e.KeyChar) &&
                e.KeyChar != (char)Keys.Back)
                e.Handled = true;
            else
                e.Handled = false;
        }


        /// <summary>
        /// Allow a decimal amount with up to three decimals
        /// </summary>
        private void txt_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, Backspace, "." and ",".
            if (!char.IsDigit(e.KeyChar) &&
                e.KeyChar != (char)Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
                e.Handled = true;

            // The sender is the amount box.
            TextBox txt = (TextBox)sender;
            // only allow one decimal point
            if (e.KeyChar == '.' && txt.Text.IndexOf('.') > -1)
            {
                // A second "." is refused.
                e.Handled = true;
            }
            // only allow one decimal comma
            if (e.KeyChar == ',' && txt.Text.IndexOf(',') > -1)
            {
                // A second "," is refused.
                e.Handled = true;
            }

            // Typing after the point is limited to three decimals when nothing is selected. In
            // "12.345" with the caret at the end, ".345" is 4 characters long, so a further digit
            // is refused.
            if (txt.SelectionStart > txt.Text.IndexOf('.'))
            {
                if (!char.IsControl(e.KeyChar) && txt.SelectionLength == 0)
                {
                    if (txt.Text.IndexOf('.') > -1 && txt.Text.Substring(txt.Text.IndexOf('.')).Length >= 4)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

       
        /// <summary>
        /// Add empty rows to the cheque grid
        /// </summary>
        /// <param name="rowCount">Number of rows</param>
        private void LoadChequeGrid(int rowCount)
        {
            // Adds blank rows to whatever rows the grid already has; it does not clear them.
            dgv_ChequeDetail.DataSource = null;
            // At least 10 rows; the caller's 8 becomes 10.
            rowCount = rowCount <= 10 ? 10 : rowCount;
            if (rowCount > 0)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    // Three values per row; the hidden Row_Id and cancelled cells stay null.
                    dgv_ChequeDetail.Rows.Add(new object[3]);
                }
            }
            // Rebuilds the footer and totals the new rows, giving 0.000.
            LoadChqFooterData();
            if (rowCount > 0)
            {
                FillChqFooterData();
            }
        }

        /// <summary>
        /// Add the entered cheque to the cheque grid
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // All four checks run, so every bad field is marked at once.
            bool ChqChk = ValidateCheque();
            bool ChqDateChk = ValidateChequeDate();
            bool AmtChk = ValidateAmount();
            bool AccChk = ValidatePayModeAcc();

            if (!ChqChk && !ChqDateChk && !AmtChk && !AccChk)
            {
                // Duplicates are looked up for this pay mode account only.
                int AccId = Convert.ToInt32((cmb_PayAccount.SelectedItem as ComboboxItem).Value);
                // Returns false only when the user refuses a duplicate or cancelled number.
                bool chk = AllowDuplicateChequeNos(txt_Cheque.Text.Trim(), AccId);
                if (chk)
                {
                    // Stored as dd/MM/yyyy text, the format that GetPaymentChqDetails and the
                    // double-click handler parse.
                    string ChqDate = string.Format("{0:dd/MM/yyyy}", dtp_ChequeDate.Value);
                    // The amount may hold grouped text such as "1,234.500".
                    decimal AmtCheque = Convert.ToDecimal(txt_Amount.Text.Trim());
                    // Inserted at AddRowIndex with Row_Id 0 and the cancelled flag that the
                    // cancelled-number check set.
                    dgv_ChequeDetail.Rows.Insert(AddRowIndex, txt_Cheque.Text.Trim(), ChqDate, AmtCheque, 0, IsChqCancelled);                    
                    // Clears the entry fields and the cancelled flag for the next cheque.
                    ClearCheque();
                    // The next cheque goes below this one; two adds fill rows 0 and 1.
                    AddRowIndex++;
                    dgv_ChequeDetail.ClearSelection();

                    // Rebuilds the footer and recomputes ChequeTotal.
                    LoadChqFooterData();
                    FillChqFooterData();

                    // The cheque total becomes the amount to allocate.
                    if (ChequeTotal == 0)
                    {
                        txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", dgv_ChequeDetailFooter.Columns[2].HeaderText.Trim());
                    }
                    else
                    {
                        txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", ChequeTotal);
                    }
                }
                else
                {
                    // A refused number is cleared and re-validated so its required mark shows.
                    txt_Cheque.Clear();
                    ValidateCheque();
                }
            
            }
            else
            {
                MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Clear the cheque entry fields
        /// </summary>
        private void ClearCheque()
        {
            // Clears number, amount and date back to the blank state.
            txt_Cheque.Clear();
            txt_Amount.Text = "0.000";
            this.dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            dtp_ChequeDate.CustomFormat = " ";
            dtp_ChequeDate.Value = DateTime.FromOADate(0.0);
            // Drops the cancelled flag so it does not carry over to the next cheque.
            IsChqCancelled = false;
        }

        /// <summary>
        /// Create the cheque footer grid columns
        /// </summary>
        private void LoadChqFooterData()
        {
            // The footer's one visible row is its header row; the totals go into the column header
            // texts.
            dgv_ChequeDetailFooter.DataSource = null;

            // DataTable column names must be unique, so each header name is one space longer than
            // the last: " ", "  ", "   ". They look blank until totals are written.
            DataTable dt = new DataTable();
            // Add new Column in DGV.
            string strColHdr = " ";
            // Three columns, under cheque number, date and amount.
            int ColCount = 3;
            for (int i = 0; i < ColCount; i++)
            {
                dt.Columns.Add(strColHdr);
                strColHdr += " ";
            }
            dgv_ChequeDetailFooter.DataSource = dt;
        }

        /// <summary>
        /// Show the cheque total in the cheque footer grid
        /// </summary>
        private void FillChqFooterData()
        {
            double dAmount = 0;
            // Sums over every row. Blank rows hold null, not DBNull, so they pass the check, and
            // ?? 0 counts them as zero.
            for (int i = 0; i < dgv_ChequeDetail.Rows.Count; i++)
			{
                if (dgv_ChequeDetail["Amount", i].Value != DBNull.Value)
                {
                    if (dgv_ChequeDetail["Amount", i].Value != DBNull.Value)
                    {
                        // Each amount is formatted to three decimals and parsed back before
                        // adding.
                        dAmount = dAmount + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_ChequeDetail["Amount", i].Value ?? 0));
                    }
                }
			}
            // The "BD.:" label sits under the date column and the total under Amount; for example
            // 100 plus 250.5 shows "350.500".
            dgv_ChequeDetailFooter.Columns[1].HeaderText = "BD.:";
            dgv_ChequeDetailFooter.Columns[2].HeaderText = string.Format("{0:#,##0.000}", dAmount);

            // Stored so callers can copy it into the amount to allocate.
            ChequeTotal = dAmount;
        }

        /// <summary>
        /// Allocate the amount over the grid rows
        /// </summary>
        private void btn_Allocate_Click(object sender, EventArgs e)
        {
            try
            {
                // There must be a bound grid with fetched rows.
                if (this.dgv_Payment.DataSource == null || this.DGVRowCount == 0)
                {
                    err_Payment.SetError(btn_Allocate, "No data found in grid to allocate amount.");
                    error_result = true;
                }
                else
                {
                    // The amount must be present and non-zero.
                    bool chk = ValidateAllocateAmt();
                    if (!chk)
                    {
                        err_Payment.SetError(btn_Allocate, "");
                        // Needs a selected pay-to type; an empty combo throws, and the catch shows
                        // the generic error.
                        int valId = Convert.ToInt32((cmb_Payto.SelectedItem as ComboboxItem).Value);
                        double Amt = Convert.ToDouble(txt_AmtAllocate.Text);
                        AllocateAmount(valId, Amt);
                    }
                }
            }
            catch
            {
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Allocate the amount to the grid rows in order of their balance
        /// </summary>
        /// <param name="Id">Pay to ID</param>
        /// <param name="Amt">Amount to allocate</param>
        private void AllocateAmount(int Id, double Amt)
        {
            // Spreads the amount over the job rows from the top.
            if (dgv_Payment.RowCount > 0)
            {
                
                // Initial Amount
                double IntAmt = Amt;
                // Cleared so that every run starts filling from the first row.
                IsAmountNull = false;
                Cursor.Current = Cursors.WaitCursor;
                for (int i = 0; i < dgv_Payment.RowCount; i++)
                {
                    // Stops at the first row without a job.
                    if (dgv_Payment["JobId", i].Value != DBNull.Value)
                    {
                        if (!this.IsAmountNull)
                        {
                            // Rows without a balance are left as they are.
                            if (dgv_Payment["Balance", i].Value != DBNull.Value)
                            {
                                // Balance
                                double BalAmt = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Balance", i].Value ?? 0));

                                // Each row takes its full balance while enough amount is left, and
                                // whatever remains otherwise.
                                if (Amt > BalAmt)
                                {
                                    dgv_Payment["Payment", i].Value = BalAmt;
                                }
                                else
                                {
                                    dgv_Payment["Payment", i].Value = Amt;
                                }

                                // Net Balance
                                double d = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Balance", i].Value ?? 0)) - Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value ?? 0));
                                // if zero assign to dbnull
                                if (d == 0)
                                {
                                    dgv_Payment["Net balance", i].Value = System.DBNull.Value;
                                }
                                else
                                {
                                    dgv_Payment["Net balance", i].Value = d;
                                }

                                // The row's whole balance is taken off even when only part was
                                // paid, so the amount goes to zero or below and later rows get
                                // nothing. With 150 over balances 100, 80 and 50, the rows get
                                // 100, then 50, then none, and the net balances are empty, 30 and
                                // 50.
                                Amt = Amt - BalAmt;
                                if (Amt <= 0)
                                    this.IsAmountNull = true;
                                err_Payment.SetError(lbl_NumOfRows, "");
                            }
                        }
                        else
                        {
                            // Rows after the amount ran out have no payment, and their full
                            // balance stays as the net balance.
                            dgv_Payment["Payment", i].Value = System.DBNull.Value;
                            dgv_Payment["Net balance", i].Value = dgv_Payment["Balance", i].Value;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Refreshes the footer totals after the new payments.
                FillFooterData();
                Cursor.Current = Cursors.Default;

                // With 300 over balances 100, 80 and 50, the grid total is 230, which is less than
                // the amount, so the user is asked to adjust.
                double tot = GetTotalPayment();
                if (tot != 0)
                {
                    // "less" when the grid pays less than the amount, "greater" when it pays more.
                    string sAmt = IntAmt > tot ? "less" : IntAmt < tot ? "greater" : "";
                    string ms = string.Format("Grid total is {0} than the amount to allocate.\n\nDo you want to adjust the amount?", sAmt);
                    string errmsg = string.Format("Grid total is {0} than the amount to allocate.", sAmt);
                    if (IntAmt != tot)
                    {
                        if (MessageBox.Show(ms, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Yes writes the grid total into the typed amount box; in cash mode
                            // its change handler copies it into the amount to allocate.
                            txt_Amount.Text = Convert.ToString(tot);
                            err_Payment.SetError(btn_Allocate, "");
                        }
                        else
                        {
                            // No leaves the mismatch marked and sets the shared flag.
                            err_Payment.SetError(btn_Allocate, errmsg);
                            error_result = true;
                        }

                    }
                }
            }
        }

       /// <summary>
       /// Bind creditor grid for a new payment
       /// </summary>
       /// <param name="GenInfoId">Pay to account ID</param>
        private void BindCreditorDGVWhileAdd(int GenInfoId)
        {
            // Same layout as the creditor edit view, with Payment at 10 and Net_balance at 11.
            string[] DGVColName = new string[] { "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Doc_number", "Invoice_to", 
                "Exp_amount", "Paid", "Adj_amount", "Balance", "Payment", "Net_balance", "JobIncTypeDesc", "Job ship detail", "Debtor", "JobId", "JobIncTypeID" };

            List<TELSATOR.TELSATOR_Service.sp_GetPaymentDetailByCreditorResult> Creditor = new List<TELSATOR.TELSATOR_Service.sp_GetPaymentDetailByCreditorResult>();

            try
            {
                // Fetches the creditor's rows for a new payment.
                Creditor = srv.GetCreditorDetail(GenInfoId);
                this.DGVRowCount = Creditor.Count();                
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                // On failure the error is logged, SpExecution is called with the "PaymentCreditor"
                // key, and the grid is still rebuilt from the empty list.
                DataHelper.SpExecution("PaymentCreditor");
            }
            catch (Exception ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.SpExecution("PaymentCreditor");
            }

            this._source = new System.Windows.Forms.BindingSource();
            this.dgv_Payment.DataSource = this._source;

            _source.DataSource = DataHelper.ToUnSortedDataTable(DGVColName, Creditor);
            DataHelper.Rebind(this.dgv_Payment, this._source);

            int col = dgv_Payment.ColumnCount - 1;
            // Hides the last three columns, which code still reads by name.
            dgv_Payment.Columns[col].Visible = false;
            dgv_Payment.Columns[col - 1].Visible = false;
            dgv_Payment.Columns[col - 2].Visible = false;
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", this.DGVRowCount);
            // 15 footer columns for the creditor layout.
            LoadFooterData(DGVColName.Count() - 2);
            if (DGVRowCount > 0)
            {
                this.FillFooterData();
            }
        }

        /// <summary>
        /// Bind debtor grid for a new payment
        /// </summary>
        /// <param name="GenInfoId">Pay to account ID</param>
        private void BindDebtorDGVWhileAdd(int GenInfoId)
        {
            // Debtor layout for a new payment, with Payment at 13 and Net_balance at 14.
            string[] DGVColName = new string[] { "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Doc_number", "Customer", "Paid", "Inv_amount",
            "Returned", "Adj_amount", "Discount", "Loss", "Balance", "Payment", "Net_balance", "ReceiveFrom", "Job_ship_detail", "JobId", "JobIncTypeID" };

            List<TELSATOR.TELSATOR_Service.sp_GetPaymentDetailByDebtorResult> Debtor = new List<TELSATOR.TELSATOR_Service.sp_GetPaymentDetailByDebtorResult>();

            try
            {
                // Fetches the debtor's rows for a new payment.
                Debtor = srv.GetDebtorDetail(GenInfoId);
                this.DGVRowCount = Debtor.Count();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                // Failure is handled like the creditor case, with the "PaymentDebtor" key.
                DataHelper.SpExecution("PaymentDebtor");
            }
            catch (Exception ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.SpExecution("PaymentDebtor");
            }

            this._source = new System.Windows.Forms.BindingSource();
            this.dgv_Payment.DataSource = this._source;

            _source.DataSource = DataHelper.ToUnSortedDataTable(DGVColName, Debtor);
            DataHelper.Rebind(this.dgv_Payment, this._source);

            int col = dgv_Payment.ColumnCount - 1;
            // In this view the last three columns are hidden, Job_ship_detail included.
            dgv_Payment.Columns[col].Visible = false;
            dgv_Payment.Columns[col - 1].Visible = false;
            dgv_Payment.Columns[col - 2].Visible = false;
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", this.DGVRowCount);
            // 17 footer columns for the debtor layout.
            LoadFooterData(DGVColName.Count() - 2);
            if (DGVRowCount > 0)
            {
                this.FillFooterData();
            }
        }

        /// <summary>
        /// Create the payment footer grid columns
        /// </summary>
        /// <param name="ColCount">Number of columns</param>
        private void LoadFooterData(int ColCount)
        {
            // Rebuilds the footer as a DataTable whose headers hold the totals.
            dgv_PaymentFooter.DataSource = null;
           
            DataTable dt = new DataTable();
            // Add new Column in DGV.
            string strColHdr = " ";
            // At least 15 columns, so the footer indices used elsewhere exist even with an empty
            // grid.
            ColCount = ColCount <= 15 ? 15 : ColCount;
            for (int i = 0; i < ColCount; i++)
            {
                // Each column name is one space longer than the last, which keeps the names unique
                // and the headers blank.
                dt.Columns.Add(strColHdr);
                strColHdr += " ";
            }
            dgv_PaymentFooter.DataSource = dt;

            // Format Footer columns width                       
            try
            {
                // These widths match those set in dgv_Payment_DataBindingComplete, so each total
                // stays under its column. The try absorbs the index error when fewer columns
                // exist.
                dgv_PaymentFooter.Columns[4].Width = 100;
                dgv_PaymentFooter.Columns[5].Width = 150;
                // if Creditor
                if (PayMode == 1)
                {
                    dgv_PaymentFooter.Columns[12].Width = 100;
                    dgv_PaymentFooter.Columns[13].Width = 150;
                    dgv_PaymentFooter.Columns[14].Width = 150;
                }
                else
                {
                    if (PayMode == 2)
                    {
                        dgv_PaymentFooter.Columns[15].Width = 150;
                        dgv_PaymentFooter.Columns[16].Width = 150;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Show the column totals in the payment footer grid
        /// </summary>
        private void FillFooterData()
        {
            double dPay = 0;    // Paid 
            double dInv = 0;    // Inv amt                      // Debtor
            double dExp = 0;    // Exp amt                      // Creditor
            double dAdj = 0;    // Discount/Adj/Returned/Money Received
            double dDis = 0;
            double dLoss = 0;   // Loss
            double dBal = 0;    // Balance
            double dPayment = 0; // Payment
            double dNet = 0;    // Net

            // Needs a selected pay-to type; without one this line throws to the caller.
            int PayTo = Convert.ToInt16((cmb_Payto.SelectedItem as ComboboxItem).Value);
            // Creditor totals: expense, paid, adjustment, balance, payment and net balance.
            if(PayTo == 1)
            {
                for (int i = 0; i < dgv_Payment.Rows.Count; i++)
                {
                    // Stops at the first row without a job.
                    if (dgv_Payment["JobId", i].Value != DBNull.Value)
                    {                    
                        if (dgv_Payment["Exp amount", i].Value != DBNull.Value)
                        {
                            // Each value is formatted to three decimals and parsed back before it
                            // is added.
                            dExp = dExp + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Exp amount", i].Value ?? 0));
                        }
                        if (dgv_Payment["Paid", i].Value != DBNull.Value)
                        {
                            dPay = dPay + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Paid", i].Value ?? 0));
                        }
                        if (dgv_Payment["Adj amount", i].Value != DBNull.Value)
                        {
                            dAdj = dAdj + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Adj amount", i].Value ?? 0));
                        }
                        if (dgv_Payment["Balance", i].Value != DBNull.Value)
                        {
                            dBal = dBal + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Balance", i].Value ?? 0));
                        }
                        if (dgv_Payment["Payment", i].Value != DBNull.Value)
                        {
                            dPayment = dPayment + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value ?? 0));
                        }
                        if (dgv_Payment["Net balance", i].Value != DBNull.Value)
                        {
                            dNet = dNet + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Net balance", i].Value ?? 0));
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Label under column 5, then totals under columns 6 to 11, the same indices as the
                // grid columns they total. For example, payments of 100 and 50 put "150.000" in
                // column 10.
                dgv_PaymentFooter.Columns[5].HeaderText = "BD.:";
                dgv_PaymentFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", dExp);
                dgv_PaymentFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", dPay);
                dgv_PaymentFooter.Columns[8].HeaderText = string.Format("{0:#,##0.000}", dAdj);
                dgv_PaymentFooter.Columns[9].HeaderText = string.Format("{0:#,##0.000}", dBal);
                dgv_PaymentFooter.Columns[10].HeaderText = string.Format("{0:#,##0.000}", dPayment);
                dgv_PaymentFooter.Columns[11].HeaderText = string.Format("{0:#,##0.000}", dNet);

            }

            // Debtor totals: paid, invoice, returned, adjustment, discount, loss, balance, payment
            // and net.
            if (PayTo == 2)
            {
                for (int i = 0; i < dgv_Payment.Rows.Count; i++)
                {
                    if (dgv_Payment["JobId", i].Value != DBNull.Value)
                    {
                        if (dgv_Payment["Paid", i].Value != DBNull.Value)
                        {
                            dPay = dPay + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Paid", i].Value ?? 0));
                        }
                        if (dgv_Payment["Inv amount", i].Value != DBNull.Value)
                        {
                            dInv = dInv + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Inv amount", i].Value ?? 0));
                        }
                        if (dgv_Payment["Returned", i].Value != DBNull.Value)
                        {
                            // Returned amounts are added into dExp and shown under column 8.
                            dExp = dExp + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Returned", i].Value ?? 0));
                        }
                        if (dgv_Payment["Adj amount", i].Value != DBNull.Value)
                        {
                            dAdj = dAdj + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Adj amount", i].Value ?? 0));
                        }
                        if (dgv_Payment["Discount", i].Value != DBNull.Value)
                        {
                            dDis = dDis + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Discount", i].Value ?? 0));
                        }
                        if (dgv_Payment["Loss", i].Value != DBNull.Value)
                        {
                            dLoss = dLoss + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Loss", i].Value ?? 0));
                        }
                        if (dgv_Payment["Balance", i].Value != DBNull.Value)
                        {
                            dBal = dBal + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Balance", i].Value ?? 0));
                        }
                        if (dgv_Payment["Payment", i].Value != DBNull.Value)
                        {
                            dPayment = dPayment + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value ?? 0));
                        }
                        if (dgv_Payment["Net balance", i].Value != DBNull.Value)
                        {
                            dNet = dNet + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Net balance", i].Value ?? 0));
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Totals under columns 6 to 14, matching the debtor grid order.
                dgv_PaymentFooter.Columns[5].HeaderText = "BD.:";
                dgv_PaymentFooter.Columns[6].HeaderText = string.Format("{0:#,##0.000}", dPay);
                dgv_PaymentFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", dInv);
                dgv_PaymentFooter.Columns[8].HeaderText = string.Format("{0:#,##0.000}", dExp);
                dgv_PaymentFooter.Columns[9].HeaderText = string.Format("{0:#,##0.000}", dAdj);
                dgv_PaymentFooter.Columns[10].HeaderText = string.Format("{0:#,##0.000}", dDis);
                dgv_PaymentFooter.Columns[11].HeaderText = string.Format("{0:#,##0.000}", dLoss);
                dgv_PaymentFooter.Columns[12].HeaderText = string.Format("{0:#,##0.000}", dBal);
                dgv_PaymentFooter.Columns[13].HeaderText = string.Format("{0:#,##0.000}", dPayment);
                dgv_PaymentFooter.Columns[14].HeaderText = string.Format("{0:#,##0.000}", dNet);
            }
        }

        /// <summary>
        /// Allow digits and decimal point in the payment cell
        /// </summary>
        private void tx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys only in the payment column, 10 for creditors and 13 for debtors, so the
            // same handler can stay attached to other cells.
            if (dgv_Payment.CurrentCell.ColumnIndex == 10 || dgv_Payment.CurrentCell.ColumnIndex == 13)
            {
                // Digits, Backspace and "." only; unlike the amount box, "," is refused and the
                // decimals are not limited.
                if (!char.IsDigit(e.KeyChar) &&
                    e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    e.Handled = true;
                else
                    e.Handled = false;
            }
        }

        private void txt_Amount_TextChanged(object sender, EventArgs e)
        {
            // Every change re-checks the pay mode, so a missing one is marked while typing.
            ValidatePaymode();
            if (cmb_Paymode.SelectedItem != null)
            {
                int valId = Convert.ToInt32((cmb_Paymode.SelectedItem as ComboboxItem).Value);
                // In cash mode the amount to allocate follows the typed amount.
                if (valId == 5)
                    txt_AmtAllocate.Text = txt_Amount.Text.Trim();
            }
        }

      /// <summary>
      /// Update the selected cheque row
      /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            // Same four checks as Add.
            bool ChqChk = ValidateCheque();
            bool ChqDateChk = ValidateChequeDate();
            bool AmtChk = ValidateAmount();
            bool AccChk = ValidatePayModeAcc();

            if (!ChqChk && !ChqDateChk && !AmtChk && !AccChk)
            {
                int AccId = Convert.ToInt32((cmb_PayAccount.SelectedItem as ComboboxItem).Value);
                // The duplicate check runs again for the edited number.
                bool chk = AllowDuplicateChequeNos(txt_Cheque.Text.Trim(), AccId);
                if (chk)
                {
                   // Overwrites the double-clicked row; its Row_Id and cancelled cells are kept.
                   dgv_ChequeDetail.Rows[UpdateRowIndex].Cells[0].Value = txt_Cheque.Text;
                   string ChqDate = string.Format("{0:dd/MM/yyyy}", dtp_ChequeDate.Value);
                   dgv_ChequeDetail.Rows[UpdateRowIndex].Cells[1].Value = ChqDate;
                   decimal AmtCheque = Convert.ToDecimal(txt_Amount.Text.Trim());
                   // The amount is stored as formatted text.
                   dgv_ChequeDetail.Rows[UpdateRowIndex].Cells[2].Value = string.Format("{0:#,##0.000}", AmtCheque);
                   ClearCheque();
                   // Only the totals are recomputed, since the footer columns already exist.
                   FillChqFooterData();               

                   if (ChequeTotal == 0)
                   {
                       txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", dgv_ChequeDetailFooter.Columns[2].HeaderText.Trim());
                   }
                   else
                   {
                       txt_AmtAllocate.Text = string.Format("{0:#,##0.000}", ChequeTotal);
                   }
                   // Swaps Update back to Add.
                   btn_Update.Visible = false;
                   btn_Add.Visible = true;
                }
                else
                {
                    // A refused number is cleared and marked.
                    txt_Cheque.Clear();
                    ValidateCheque();
                }
            
            }
            else
            {
                MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

       /// <summary>
       /// Format payment grid cells and set editable columns
       /// </summary>
        private void dgv_Payment_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Raised for each cell as it is drawn; the layout depends on PayMode.
                switch (PayMode)
                { 
                    case 1:
                        // Creditor payment column 10 is white and editable on job rows; every
                        // other cell is read-only.
                        if (e.ColumnIndex.Equals(10))
                        {
                            dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle() { BackColor = Color.White };
                          if (dgv_Payment["JobId", e.RowIndex].Value != System.DBNull.Value )
                            {
                                dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                            }
                            else
                            {
                                dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                            }
                        }
                        else
                        {
                            dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }

                        // Creditor numeric columns 6 to 11 are right-aligned with three decimals
                        // in the grid and the footer.
                        int[] cell = new int[6] { 6, 7, 8, 9, 10, 11 };
                        if (cell.Contains(e.ColumnIndex))
                        {
                            dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                            dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                            dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgv_Payment.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            
                                // Typing the Payment column as double makes edited text parse as a
                                // number. Text that does not parse raises DataError.
                                if (e.Value != DBNull.Value)
                                {
                                    dgv_Payment.Columns["Payment"].ValueType = typeof(double);
                                    dgv_Payment.Columns["Payment"].DefaultCellStyle.Format = "#,##0.000";
                                }
                        }
                        break;

                    case 2:
                        // Debtor payment column 13 is editable on job rows; every other cell is
                        // read-only.
                        if (e.ColumnIndex.Equals(13))
                        {
                            dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle() { BackColor = Color.White };
                            if (dgv_Payment["JobId", e.RowIndex].Value != System.DBNull.Value)
                            {
                                dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                            }
                            else
                            {
                                dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                            }
                        }
                        else
                        {
                            dgv_Payment.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }

                        // Debtor numeric columns 6 to 14 get the same alignment and format.
                        int[] cells = new int[9] { 6, 7, 8, 9, 10, 11, 12, 13, 14 };
                        if (cells.Contains(e.ColumnIndex))
                        {
                            dgv_Payment.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                            dgv_PaymentFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                                if (e.Value != DBNull.Value)
                                {
                                    dgv_Payment.Columns["Payment"].ValueType = typeof(double);
                                    dgv_Payment.Columns["Payment"].DefaultCellStyle.Format = "#,##0.000";
                                }
                        }
                        break;
                }
                // Columns 0 and 2, job date and invoice date, show as dd/MM/yyyy.
                if (e.ColumnIndex.Equals(0) || e.ColumnIndex.Equals(2))
                {
                    dgv_Payment.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Payment.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reset the payment cell on invalid input
        /// </summary>
        private void dgv_Payment_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
                // On bad input in a payment cell, the payment is emptied and the net balance goes
                // back to the full balance.
                dgv_Payment.Rows[e.RowIndex].Cells["Payment"].ValueType = typeof(string);              
                dgv_Payment.Rows[e.RowIndex].Cells["Payment"].Value = System.DBNull.Value;
                dgv_Payment.Rows[e.RowIndex].Cells["Net balance"].Value = dgv_Payment.Rows[e.RowIndex].Cells["Balance"].Value;
                dgv_Payment.CellEndEdit += new DataGridViewCellEventHandler(dgv_Payment_CellEndEdit);
        }

        /// <summary>
        /// Payment DGV width sync with Payment Footer DGV
        /// </summary>
        private void dgv_Payment_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Applies a column's new width to the same footer column and re-syncs the scroll
                // offset, keeping the totals aligned.
                dgv_PaymentFooter.Columns[e.Column.Index].Width = dgv_Payment.Columns[e.Column.Index].Width;
                dgv_PaymentFooter.HorizontalScrollingOffset = dgv_Payment.HorizontalScrollingOffset;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Payment Footer DGV width sync with Payment DGV
        /// </summary>
        private void dgv_PaymentFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // A footer resize is copied back to the grid.
                dgv_Payment.Columns[e.Column.Index].Width = dgv_PaymentFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
            }
        }

        private void dgv_Payment_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding that produced rows.
            if (this.DGVRowCount > 0)
            {
                // No row is highlighted after a load.
                dgv_Payment.ClearSelection();
                try
                {
                    // Same widths as LoadFooterData, so the grid and footer line up; the catch
                    // absorbs indices the current layout lacks.
                    dgv_Payment.Columns[4].Width = 100;
                    dgv_Payment.Columns[5].Width = 150;
                    if (PayMode == 1)
                    {
                        dgv_Payment.Columns[12].Width = 100;
                        dgv_Payment.Columns[13].Width = 150;
                        dgv_Payment.Columns[14].Width = 150;
                    }
                    else
                    {
                        if (PayMode == 2)
                        {
                            dgv_Payment.Columns[15].Width = 150;
                            dgv_Payment.Columns[16].Width = 150;
                        }
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Recalculate net balance and footer totals after editing a payment cell
        /// </summary>
        private void dgv_Payment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Recomputes the edited row's net balance, then rebuilds the payment and net
                // totals over all rows.
                double Amt = 0;
                double Amt1 = 0;
                double sumAmt1 = 0;
                for (int i = 0; i < dgv_Payment.Rows.Count; i++)
                {
                    Amt = 0;
                   
                    if (dgv_Payment["Payment", i].Value != DBNull.Value)
                        Amt = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value ?? 0));
                   
                    // Only the edited row, and only when it now holds a non-zero payment.
                    if (i == e.RowIndex && Amt != 0)
                    {
                        double BalAmt = 0;
                        double d1 = 0;
                        if (dgv_Payment["Balance", e.RowIndex].Value != DBNull.Value)
                        {
                            // Remaining amount after this payment: balance 100 with payment 30
                            // leaves 70.
                            BalAmt = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Balance", e.RowIndex].Value ?? 0)) - Amt;
                        }
                        // d1 is the net balance before this edit, or the full balance when the net
                        // cell is empty; it is the amount offered if the user accepts an
                        // adjustment.
                        if (dgv_Payment["Net balance", e.RowIndex].Value != DBNull.Value)
                        {
                            d1 = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Net balance", e.RowIndex].Value ?? 0));
                        }
                        else
                        {
                            if (dgv_Payment["Balance", e.RowIndex].Value != DBNull.Value)
                            {
                                d1 = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Balance", e.RowIndex].Value ?? 0));
                            }
                        }

                        // Remaining amounts above -1 are accepted, and exactly 0 empties the net
                        // cell. Balance 100 with payment 120 gives -20, which goes to the prompt.
                        if (BalAmt > -1)
                        {
                           if (BalAmt == 0)
                           {
                                dgv_Payment["Net balance", e.RowIndex].Value = System.DBNull.Value;
                           }
                           else
                           {
                                dgv_Payment["Net balance", e.RowIndex].Value = BalAmt;
                           }
                        }
                        else
                        {
                            string ms = "";
                            if (e.ColumnIndex == dgv_Payment.Columns["Payment"].Index)
                            {
                                ms = string.Format("Payment amount({0:#,##0.000}) is greater than remaining balance amount({1:0.000}) \n\nDo you want to automatically adjust the amount?", Convert.ToDouble(dgv_Payment["Payment", e.RowIndex].Value), d1);
                            }
                            
                            // Yes caps the payment at d1, or clears it when d1 is 0, and empties
                            // the net cell.
                            if (MessageBox.Show(ms, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (e.ColumnIndex == dgv_Payment.Columns["Payment"].Index)
                                {
                                    if (d1 == 0)
                                    {
                                        dgv_Payment["Payment", e.RowIndex].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        dgv_Payment["Payment", e.RowIndex].Value = d1;
                                    }

                                    dgv_Payment["Net balance", e.RowIndex].Value = System.DBNull.Value;
                                }
                            }
                            else
                            {
                                // No clears the payment and shows the full balance as the net
                                // balance.
                                if (e.ColumnIndex == dgv_Payment.Columns["Payment"].Index)
                                {
                                     dgv_Payment["Payment", e.RowIndex].Value = DBNull.Value;
                                     dgv_Payment["Net balance", e.RowIndex].Value = string.Format("{0:#,##0.000}", dgv_Payment["Balance", e.RowIndex].Value);
                                }
                            }
                            
                        }
                    }
                    
                    // Second pass, for every row: adds up payments and net balances.
                    Amt = 0;
                    if (dgv_Payment["Payment", i].Value != DBNull.Value)
                    {
                       Amt1 = Amt1 + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value ?? 0));
                       Amt = Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Payment", i].Value ?? 0));
                    }
                    // A row without a payment shows its full balance as the net balance.
                    if (Amt == 0)
                    {
                       dgv_Payment["Net balance", i].Value = string.Format("{0:###0.000}", dgv_Payment["Balance", i].Value);
                    }
                    if (dgv_Payment["Net balance", i].Value != DBNull.Value)
                    {
                        sumAmt1 = sumAmt1 + Convert.ToDouble(string.Format("{0:#,##0.000}", dgv_Payment["Net balance", i].Value ?? 0));
                    }
                }
                // Writes the new totals into the payment and net footer columns for the layout: 10
                // and 11 for creditors, 13 and 14 for debtors.
                if (PayMode == 1)
                {
                    dgv_PaymentFooter.Columns[10].HeaderText = string.Format("{0:#,##0.000}", Amt1);
                    dgv_PaymentFooter.Columns[11].HeaderText = string.Format("{0:#,##0.000}", sumAmt1);
                }
                else
                {
                    if (PayMode == 2)
                    {
                        dgv_PaymentFooter.Columns[13].HeaderText = string.Format("{0:#,##0.000}", Amt1);
                        dgv_PaymentFooter.Columns[14].HeaderText = string.Format("{0:#,##0.000}", sumAmt1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Format the cheque amount column
        /// </summary>
        private void dgv_ChequeDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Amount column 2 and its footer total are right-aligned with three decimals.
                dgv_ChequeDetail.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_ChequeDetailFooter.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgv_ChequeDetail.Columns[2].HeaderCell.Style.Format = "#,##0.000";
                dgv_ChequeDetail.Columns[2].DefaultCellStyle.Format = "#,##0.000";
                dgv_ChequeDetailFooter.Columns[2].HeaderCell.Style.Format = "#,##0.000";
                if (e.Value != DBNull.Value)
                {
                    // Typing Amount as double makes its display format apply to numeric values.
                    dgv_ChequeDetail.Columns["Amount"].ValueType = typeof(double);
                    dgv_ChequeDetail.Columns["Amount"].DefaultCellStyle.Format = "#,##0.000";
                }
            }
            catch
            {
            }
        }

       /// <summary>
       /// Attach the key filter to the payment cell editor
       /// </summary>
        private void dgv_Payment_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txt;
            // When a payment cell starts editing, the key filter is attached to its editor.
            // tx_KeyPress checks the column itself, so it stays harmless if the editor is later
            // used for another column.
            switch (PayMode)
            {
                case 1:
                    if (dgv_Payment.CurrentCell.ColumnIndex == 10)
                    {
                        txt = e.Control as TextBox;
                        if (txt != null)
                        {
                            txt.KeyPress += new KeyPressEventHandler(tx_KeyPress);
                        }
                    }
                    break;

                case 2:
                    if (dgv_Payment.CurrentCell.ColumnIndex == 13)
                    {
                        txt = e.Control as TextBox;
                        if (txt != null)
                        {
                            txt.KeyPress += new KeyPressEventHandler(tx_KeyPress);
                        }
                    }
                    break;
            }
        }

       /// <summary>
       /// Move focus to the next tab index item after pressing the enter key
       /// </summary>
        private void frm_Payment_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control like Tab, except in the remarks box, where it types
            // a new line. KeyPreview lets the form see the key first.
            if (e.KeyCode == Keys.Return && !rtxt_Remarks.Focused)
            {
                // Only when a next control exists is the key consumed and a Tab sent.
                if (this.GetNextControl(this.ActiveControl, true) != null)
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Calendar close manually, type date manually
        /// </summary>
        private void dtp_ChequeDate_ValueChanged(object sender, EventArgs e)
        {
            // A blank sentinel date keeps the single-space format; any real date is shown as
            // dd/MM/yyyy.
            dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            if (sender != null && sender.GetType() == typeof(DateTimePicker))
            {              
                if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0.0)))
                {
                    ((DateTimePicker)sender).CustomFormat = " ";
                }
                else
                {
                    ((DateTimePicker)sender).CustomFormat = "dd/MM/yyyy";
                    // When the value was typed rather than picked from the calendar, a RIGHT key
                    // moves on to the next date part.
                    if (!CalendarChqDroppedDown)
                        SendKeys.Send("{RIGHT}");
                }
            }
        }

        /// <summary>
        /// Show value on click
        /// </summary>
        private void dtp_ChequeDate_GotFocus(object sender, EventArgs e)
        {
            // Focus reveals the date format; the blank sentinel is replaced by today.
            dtp_ChequeDate.Format = DateTimePickerFormat.Custom;
            dtp_ChequeDate.CustomFormat = "dd/MM/yyyy";
            ChqDate = ((DateTimePicker)sender).Value;
            if (((DateTimePicker)sender).Value.Equals(DateTime.FromOADate(0.0)))
            {
                ChqDate = DateTime.Today ;
            }
            dtp_ChequeDate.Value = ChqDate;
        }


        /// <summary>
        /// Allow user to clear the field or select date
        /// </summary>
        private void dtp_ChequeDate_Enter(object sender, EventArgs e)
        {
            // Resets the picker on entry unless the calendar is open.
            if (!CalendarChqDroppedDown)
                DataHelper.ResetDatePicker(sender);
        }

        /// <summary>
        /// To check whether calendar was dropped down
        /// </summary>
        private void dtp_ChequeDate_DragDrop(object sender, DragEventArgs e)
        {
            // Raises the flag that ValueChanged and Enter check.
            CalendarChqDroppedDown = true;
        }

        /// <summary>
        /// whether Cheque date calendar is closed
        /// </summary>
        private void dtp_ChequeDate_CloseUp(object sender, EventArgs e)
        {
            // The calendar is closed, so typing rules apply again.
            CalendarChqDroppedDown = false;
        }

       /// <summary>
       /// Close the search tab and remove this tab page
       /// </summary>
        private void frm_Payment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the search tab too, so it does not outlive this form.
            frm_Home frm = (frm_Home)this.Parent.Parent;
            if (frm.frmPaySearch!= null)
            {
                if (frm.frmPaySearch.IsDisposed == false)
                {
                    frm.frmPaySearch.Close();
                }
            }
            // Releases the shape container, then disposes this tab page and removes it from the
            // control.
            DataHelper.DisposeShapeContainer(shapeContainer1);
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        /// <summary>
        /// Called after the form is closed
        /// </summary>
        private void frm_Payment_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Disposes the form once it has closed; any error from that is swallowed.
                this.Dispose();
            }
            catch
            {
                Equals(null);
            }
        }

        /// <summary>
        /// Attach email file with outlook
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                    Cursor.Current = Cursors.WaitCursor;
                    // An empty id throws here, and the catch shows its message.
                    int PvId = Convert.ToInt32(txt_PvId.Text.Trim());
                    // Id 0 means no voucher is loaded.
                    if (PvId != 0)
                    {
                        // Cancelled vouchers are not emailed.
                        if (!Chk_Cancelled.Checked)
                        {
                            if (MessageBox.Show("Do you want to email this payment?", "Payment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Diagnostics.Process[] allProcesses = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");

                                for (int i = 0; i < allProcesses.Length; i++)
                                {
                                    System.Diagnostics.Process outlookProcess = allProcesses[i];
                                    outlookProcess.Kill();
                                }
                                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    DisplayLogo = 1;
                                }
                                else
                                {
                                    DisplayLogo = 0;
                                }

                                // The layout is chosen by the pay-to display text: "Creditor" uses
                                // the creditor layout and every other text the debtor layout.
                                string PayTo = cmb_Payto.GetItemText(cmb_Payto.SelectedItem);

                                if (PayTo == "Creditor") {

                                    frm_PaymentByCreditorPrint frm1 = new frm_PaymentByCreditorPrint("Email", "", false, null, null, null, PvId, DisplayLogo);
                                } else if (PayTo == "Debitor") {

                                    frm_PaymentByDebtorPrint frm2 = new frm_PaymentByDebtorPrint("Email", "", false, null, null, null, PvId, DisplayLogo);
                                } else {

                                    frm_PaymentByDebtorPrint frm3 = new frm_PaymentByDebtorPrint("Email", "", false, null, null, null, PvId, DisplayLogo);
                                }
                                
                            }
                        }
                        else
                            MessageBox.Show("Can not email cancel payment", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        MessageBox.Show("No record is selected to Email.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Show the payment audit trail
        /// </summary>
        private void btn_PaymentAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a saved or bound voucher.
                if (_PVId == 0)
                {
                    MessageBox.Show("Please select Payment for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    frm_PaymentAuditTrial audit = new frm_PaymentAuditTrial();
                    // Loads the audit rows for this voucher before showing them modally.
                    audit.BindPaymentAuditTable(_PVId);
                    audit.ShowDialog();
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();

                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.DranorixTraceListner.Listener();
                TELSATOR.Exceptions.DranorixTraceListner.WriteError(writer, ex.Message, ex.StackTrace);

                DataHelper.LogInternalError();

            }
        }
        #region Disposer Region
        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds designer components such as the ErrorProvider; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Payment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_PaymntNoValue = new System.Windows.Forms.Label();
            this.lbl_PaymentNo = new System.Windows.Forms.Label();
            this.cmb_PayAccount = new System.Windows.Forms.ComboBox();
            this.cmb_Paymode = new System.Windows.Forms.ComboBox();
            this.lbl_Paymentmode = new System.Windows.Forms.Label();
            this.lbl_Payto = new System.Windows.Forms.Label();
            this.dtp_PayDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.cmb_Payto = new System.Windows.Forms.ComboBox();
            this.cmb_PayAC = new System.Windows.Forms.ComboBox();
            this.lbl_PayToAcc = new System.Windows.Forms.Label();
            this.rtxt_Remarks = new System.Windows.Forms.RichTextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_GetData = new System.Windows.Forms.Button();
            this.lbl_Seperator = new System.Windows.Forms.Label();
            this.txt_Displaymode = new System.Windows.Forms.TextBox();
            this.txt_Cheque = new System.Windows.Forms.TextBox();
            this.dtp_ChequeDate = new System.Windows.Forms.DateTimePicker();
            this.txt_Amount = new System.Windows.Forms.TextBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Allocate = new System.Windows.Forms.Button();
            this.txt_AmtAllocate = new System.Windows.Forms.TextBox();
            this.lbl_AmtAllocate = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.lbl_Cheque = new System.Windows.Forms.Label();
            this.lbl_ChequeDate = new System.Windows.Forms.Label();
            this.lbl_Amount = new System.Windows.Forms.Label();
            this.err_Payment = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgv_ChequeDetailFooter = new System.Windows.Forms.DataGridView();
            this.Chk_Cancelled = new System.Windows.Forms.CheckBox();
            this.txt_PvId = new System.Windows.Forms.TextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rec_Shape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rec_Shape = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.lbl_LastPaymentNo = new System.Windows.Forms.Label();
            this.dgv_Payment = new System.Windows.Forms.DataGridView();
            this.btn_Update = new System.Windows.Forms.Button();
            this.pnl_RowNo = new System.Windows.Forms.Panel();
            this.lbl_NumOfRows = new System.Windows.Forms.Label();
            this.dgv_PaymentFooter = new System.Windows.Forms.DataGridView();
            this.chk_AllowChqDate = new System.Windows.Forms.CheckBox();
            this.dgv_ChequeDetail = new System.Windows.Forms.DataGridView();
            this.ChequeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChqCancelled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_PaymentAuditTrail = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.err_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetailFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Payment)).BeginInit();
            this.pnl_RowNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PaymentFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_PaymntNoValue
            // 
            this.lbl_PaymntNoValue.AutoSize = true;
            this.lbl_PaymntNoValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PaymntNoValue.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PaymntNoValue.Location = new System.Drawing.Point(109, 13);
            this.lbl_PaymntNoValue.Name = "lbl_PaymntNoValue";
            this.lbl_PaymntNoValue.Size = new System.Drawing.Size(102, 20);
            this.lbl_PaymntNoValue.TabIndex = 64;
            this.lbl_PaymntNoValue.Text = "00PV00000";
            // 
            // lbl_PaymentNo
            // 
            this.lbl_PaymentNo.AutoSize = true;
            this.lbl_PaymentNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PaymentNo.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PaymentNo.Location = new System.Drawing.Point(3, 13);
            this.lbl_PaymentNo.Name = "lbl_PaymentNo";
            this.lbl_PaymentNo.Size = new System.Drawing.Size(115, 20);
            this.lbl_PaymentNo.TabIndex = 63;
            this.lbl_PaymentNo.Text = "Payment No.:";
            // 
            // cmb_PayAccount
            // 
            this.cmb_PayAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_PayAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_PayAccount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_PayAccount.FormattingEnabled = true;
            this.cmb_PayAccount.IntegralHeight = false;
            this.cmb_PayAccount.Location = new System.Drawing.Point(200, 71);
            this.cmb_PayAccount.MaxDropDownItems = 5;
            this.cmb_PayAccount.Name = "cmb_PayAccount";
            this.cmb_PayAccount.Size = new System.Drawing.Size(240, 21);
            this.cmb_PayAccount.TabIndex = 3;
            this.cmb_PayAccount.SelectedIndexChanged += new System.EventHandler(this.cmb_PayAccount_SelectedIndexChanged);
            this.cmb_PayAccount.Leave += new System.EventHandler(this.cmb_PayAccount_Leave);
            // 
            // cmb_Paymode
            // 
            this.cmb_Paymode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Paymode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Paymode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Paymode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Paymode.FormattingEnabled = true;
            this.cmb_Paymode.IntegralHeight = false;
            this.cmb_Paymode.ItemHeight = 13;
            this.cmb_Paymode.Location = new System.Drawing.Point(82, 71);
            this.cmb_Paymode.MaxDropDownItems = 5;
            this.cmb_Paymode.Name = "cmb_Paymode";
            this.cmb_Paymode.Size = new System.Drawing.Size(110, 21);
            this.cmb_Paymode.TabIndex = 2;
            this.cmb_Paymode.SelectedIndexChanged += new System.EventHandler(this.cmb_Paymode_SelectedIndexChanged);
            this.cmb_Paymode.Leave += new System.EventHandler(this.cmb_Paymode_Leave);
            // 
            // lbl_Paymentmode
            // 
            this.lbl_Paymentmode.AutoSize = true;
            this.lbl_Paymentmode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Paymentmode.Location = new System.Drawing.Point(4, 76);
            this.lbl_Paymentmode.Name = "lbl_Paymentmode";
            this.lbl_Paymentmode.Size = new System.Drawing.Size(66, 13);
            this.lbl_Paymentmode.TabIndex = 66;
            this.lbl_Paymentmode.Text = "Pay mode:";
            // 
            // lbl_Payto
            // 
            this.lbl_Payto.AutoSize = true;
            this.lbl_Payto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Payto.Location = new System.Drawing.Point(4, 103);
            this.lbl_Payto.Name = "lbl_Payto";
            this.lbl_Payto.Size = new System.Drawing.Size(51, 13);
            this.lbl_Payto.TabIndex = 67;
            this.lbl_Payto.Text = "Pay To:";
            // 
            // dtp_PayDate
            // 
            this.dtp_PayDate.CustomFormat = "dd/MM/yyyy";
            this.dtp_PayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_PayDate.Location = new System.Drawing.Point(82, 48);
            this.dtp_PayDate.Name = "dtp_PayDate";
            this.dtp_PayDate.Size = new System.Drawing.Size(111, 20);
            this.dtp_PayDate.TabIndex = 0;
            this.dtp_PayDate.Value = new System.DateTime(2015, 2, 17, 0, 0, 0, 0);
            // 
            // lbl_Date
            // 
            this.lbl_Date.AutoSize = true;
            this.lbl_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Date.Location = new System.Drawing.Point(4, 52);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(38, 13);
            this.lbl_Date.TabIndex = 65;
            this.lbl_Date.Text = "Date:";
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Remark.Location = new System.Drawing.Point(4, 154);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(52, 13);
            this.lbl_Remark.TabIndex = 69;
            this.lbl_Remark.Text = "Remarks:";
            // 
            // cmb_Payto
            // 
            this.cmb_Payto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_Payto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Payto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Payto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_Payto.FormattingEnabled = true;
            this.cmb_Payto.IntegralHeight = false;
            this.cmb_Payto.Location = new System.Drawing.Point(82, 99);
            this.cmb_Payto.MaxDropDownItems = 5;
            this.cmb_Payto.Name = "cmb_Payto";
            this.cmb_Payto.Size = new System.Drawing.Size(110, 21);
            this.cmb_Payto.TabIndex = 4;
            this.cmb_Payto.SelectedIndexChanged += new System.EventHandler(this.cmb_Payto_SelectedIndexChanged);
            this.cmb_Payto.Leave += new System.EventHandler(this.cmb_Payto_Leave);
            // 
            // cmb_PayAC
            // 
            this.cmb_PayAC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmb_PayAC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_PayAC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_PayAC.FormattingEnabled = true;
            this.cmb_PayAC.IntegralHeight = false;
            this.cmb_PayAC.Location = new System.Drawing.Point(82, 125);
            this.cmb_PayAC.MaxDropDownItems = 5;
            this.cmb_PayAC.Name = "cmb_PayAC";
            this.cmb_PayAC.Size = new System.Drawing.Size(265, 21);
            this.cmb_PayAC.TabIndex = 5;
            this.cmb_PayAC.SelectedIndexChanged += new System.EventHandler(this.cmb_PayAC_SelectedIndexChanged);
            this.cmb_PayAC.Leave += new System.EventHandler(this.cmb_PayAC_Leave);
            // 
            // lbl_PayToAcc
            // 
            this.lbl_PayToAcc.AutoSize = true;
            this.lbl_PayToAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PayToAcc.Location = new System.Drawing.Point(4, 128);
            this.lbl_PayToAcc.Name = "lbl_PayToAcc";
            this.lbl_PayToAcc.Size = new System.Drawing.Size(77, 13);
            this.lbl_PayToAcc.TabIndex = 68;
            this.lbl_PayToAcc.Text = "Pay To A/C:";
            // 
            // rtxt_Remarks
            // 
            this.rtxt_Remarks.Location = new System.Drawing.Point(82, 152);
            this.rtxt_Remarks.Name = "rtxt_Remarks";
            this.rtxt_Remarks.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtxt_Remarks.Size = new System.Drawing.Size(358, 56);
            this.rtxt_Remarks.TabIndex = 9;
            this.rtxt_Remarks.Text = "";
            this.rtxt_Remarks.Leave += new System.EventHandler(this.rtxt_Remarks_Leave);
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Search.Image = ((System.Drawing.Image)(resources.GetObject("btn_Search.Image")));
            this.btn_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Search.Location = new System.Drawing.Point(341, 94);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(100, 28);
            this.btn_Search.TabIndex = 55;
            this.btn_Search.Text = "Get Accounts";
            this.btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_GetData
            // 
            this.btn_GetData.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_GetData.Image = ((System.Drawing.Image)(resources.GetObject("btn_GetData.Image")));
            this.btn_GetData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_GetData.Location = new System.Drawing.Point(366, 122);
            this.btn_GetData.Name = "btn_GetData";
            this.btn_GetData.Size = new System.Drawing.Size(75, 28);
            this.btn_GetData.TabIndex = 56;
            this.btn_GetData.Text = "Get Data";
            this.btn_GetData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_GetData.UseVisualStyleBackColor = false;
            this.btn_GetData.Click += new System.EventHandler(this.btn_GetData_Click);
            // 
            // lbl_Seperator
            // 
            this.lbl_Seperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Seperator.Location = new System.Drawing.Point(466, 40);
            this.lbl_Seperator.Name = "lbl_Seperator";
            this.lbl_Seperator.Size = new System.Drawing.Size(2, 191);
            this.lbl_Seperator.TabIndex = 31;
            // 
            // txt_Displaymode
            // 
            this.txt_Displaymode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txt_Displaymode.Enabled = false;
            this.txt_Displaymode.Location = new System.Drawing.Point(199, 48);
            this.txt_Displaymode.Name = "txt_Displaymode";
            this.txt_Displaymode.Size = new System.Drawing.Size(242, 20);
            this.txt_Displaymode.TabIndex = 1;
            // 
            // txt_Cheque
            // 
            this.txt_Cheque.Enabled = false;
            this.txt_Cheque.Location = new System.Drawing.Point(489, 54);
            this.txt_Cheque.MaxLength = 6;
            this.txt_Cheque.Name = "txt_Cheque";
            this.txt_Cheque.Size = new System.Drawing.Size(80, 20);
            this.txt_Cheque.TabIndex = 6;
            this.txt_Cheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Cheque_KeyPress);
            // 
            // dtp_ChequeDate
            // 
            this.dtp_ChequeDate.CausesValidation = false;
            this.dtp_ChequeDate.CustomFormat = " ";
            this.dtp_ChequeDate.Enabled = false;
            this.dtp_ChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ChequeDate.Location = new System.Drawing.Point(575, 54);
            this.dtp_ChequeDate.Name = "dtp_ChequeDate";
            this.dtp_ChequeDate.Size = new System.Drawing.Size(94, 20);
            this.dtp_ChequeDate.TabIndex = 7;
            this.dtp_ChequeDate.Value = new System.DateTime(2015, 2, 24, 0, 0, 0, 0);
            this.dtp_ChequeDate.CloseUp += new System.EventHandler(this.dtp_ChequeDate_CloseUp);
            this.dtp_ChequeDate.ValueChanged += new System.EventHandler(this.dtp_ChequeDate_ValueChanged);
            this.dtp_ChequeDate.DragDrop += new System.Windows.Forms.DragEventHandler(this.dtp_ChequeDate_DragDrop);
            this.dtp_ChequeDate.Enter += new System.EventHandler(this.dtp_ChequeDate_Enter);
            // 
            // txt_Amount
            // 
            this.txt_Amount.Location = new System.Drawing.Point(675, 54);
            this.txt_Amount.Name = "txt_Amount";
            this.txt_Amount.Size = new System.Drawing.Size(80, 20);
            this.txt_Amount.TabIndex = 8;
            this.txt_Amount.Text = "0.000";
            this.txt_Amount.TextChanged += new System.EventHandler(this.txt_Amount_TextChanged);
            this.txt_Amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Amount_KeyPress);
            this.txt_Amount.Leave += new System.EventHandler(this.txt_Amount_Leave);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
            this.btn_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Add.Location = new System.Drawing.Point(769, 48);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(62, 26);
            this.btn_Add.TabIndex = 57;
            this.btn_Add.Text = "Add";
            this.btn_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Allocate
            // 
            this.btn_Allocate.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Allocate.Image = ((System.Drawing.Image)(resources.GetObject("btn_Allocate.Image")));
            this.btn_Allocate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Allocate.Location = new System.Drawing.Point(761, 189);
            this.btn_Allocate.Name = "btn_Allocate";
            this.btn_Allocate.Size = new System.Drawing.Size(70, 26);
            this.btn_Allocate.TabIndex = 61;
            this.btn_Allocate.Text = "Allocate";
            this.btn_Allocate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Allocate.UseVisualStyleBackColor = false;
            this.btn_Allocate.Click += new System.EventHandler(this.btn_Allocate_Click);
            // 
            // txt_AmtAllocate
            // 
            this.txt_AmtAllocate.Enabled = false;
            this.txt_AmtAllocate.Location = new System.Drawing.Point(662, 194);
            this.txt_AmtAllocate.Name = "txt_AmtAllocate";
            this.txt_AmtAllocate.Size = new System.Drawing.Size(93, 20);
            this.txt_AmtAllocate.TabIndex = 60;
            this.txt_AmtAllocate.Text = "0.000";
            // 
            // lbl_AmtAllocate
            // 
            this.lbl_AmtAllocate.AutoSize = true;
            this.lbl_AmtAllocate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AmtAllocate.Location = new System.Drawing.Point(561, 197);
            this.lbl_AmtAllocate.Name = "lbl_AmtAllocate";
            this.lbl_AmtAllocate.Size = new System.Drawing.Size(95, 13);
            this.lbl_AmtAllocate.TabIndex = 73;
            this.lbl_AmtAllocate.Text = "Amount to allocate";
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = true;
            this.lbl_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_message.Location = new System.Drawing.Point(487, 219);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(274, 12);
            this.lbl_message.TabIndex = 74;
            this.lbl_message.Text = "fields in BLACK BOLD are mandatory dates in dd/mm/yyyy format";
            // 
            // lbl_Cheque
            // 
            this.lbl_Cheque.AutoSize = true;
            this.lbl_Cheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cheque.Location = new System.Drawing.Point(487, 37);
            this.lbl_Cheque.Name = "lbl_Cheque";
            this.lbl_Cheque.Size = new System.Drawing.Size(51, 13);
            this.lbl_Cheque.TabIndex = 70;
            this.lbl_Cheque.Text = "Cheque#";
            // 
            // lbl_ChequeDate
            // 
            this.lbl_ChequeDate.AutoSize = true;
            this.lbl_ChequeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ChequeDate.Location = new System.Drawing.Point(572, 37);
            this.lbl_ChequeDate.Name = "lbl_ChequeDate";
            this.lbl_ChequeDate.Size = new System.Drawing.Size(70, 13);
            this.lbl_ChequeDate.TabIndex = 71;
            this.lbl_ChequeDate.Text = "Cheque Date";
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AutoSize = true;
            this.lbl_Amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Amount.Location = new System.Drawing.Point(672, 38);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(49, 13);
            this.lbl_Amount.TabIndex = 72;
            this.lbl_Amount.Text = "Amount";
            // 
            // err_Payment
            // 
            this.err_Payment.ContainerControl = this;
            // 
            // dgv_ChequeDetailFooter
            // 
            this.dgv_ChequeDetailFooter.AllowUserToAddRows = false;
            this.dgv_ChequeDetailFooter.AllowUserToDeleteRows = false;
            this.dgv_ChequeDetailFooter.AllowUserToResizeRows = false;
            this.dgv_ChequeDetailFooter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_ChequeDetailFooter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_ChequeDetailFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_ChequeDetailFooter.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetailFooter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ChequeDetailFooter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetailFooter.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ChequeDetailFooter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_ChequeDetailFooter.Enabled = false;
            this.dgv_ChequeDetailFooter.Location = new System.Drawing.Point(489, 165);
            this.dgv_ChequeDetailFooter.Name = "dgv_ChequeDetailFooter";
            this.dgv_ChequeDetailFooter.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ChequeDetailFooter.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ChequeDetailFooter.RowHeadersWidth = 24;
            this.dgv_ChequeDetailFooter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_ChequeDetailFooter.RowTemplate.Height = 24;
            this.dgv_ChequeDetailFooter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv_ChequeDetailFooter.Size = new System.Drawing.Size(324, 23);
            this.dgv_ChequeDetailFooter.TabIndex = 33;
            // 
            // Chk_Cancelled
            // 
            this.Chk_Cancelled.AutoSize = true;
            this.Chk_Cancelled.ForeColor = System.Drawing.Color.Black;
            this.Chk_Cancelled.Location = new System.Drawing.Point(82, 214);
            this.Chk_Cancelled.Name = "Chk_Cancelled";
            this.Chk_Cancelled.Size = new System.Drawing.Size(73, 17);
            this.Chk_Cancelled.TabIndex = 10;
            this.Chk_Cancelled.Text = "Cancelled";
            this.Chk_Cancelled.UseVisualStyleBackColor = true;
            this.Chk_Cancelled.Visible = false;
            // 
            // txt_PvId
            // 
            this.txt_PvId.Enabled = false;
            this.txt_PvId.Location = new System.Drawing.Point(3, 211);
            this.txt_PvId.MaxLength = 6;
            this.txt_PvId.Name = "txt_PvId";
            this.txt_PvId.Size = new System.Drawing.Size(75, 20);
            this.txt_PvId.TabIndex = 37;
            this.txt_PvId.Visible = false;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rec_Shape1,
            this.rec_Shape});
            this.shapeContainer1.Size = new System.Drawing.Size(1360, 592);
            this.shapeContainer1.TabIndex = 38;
            this.shapeContainer1.TabStop = false;
            // 
            // rec_Shape1
            // 
            this.rec_Shape1.BackColor = System.Drawing.SystemColors.Control;
            this.rec_Shape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rec_Shape1.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape1.FillGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape1.Location = new System.Drawing.Point(812, 164);
            this.rec_Shape1.Name = "rec_Shape1";
            this.rec_Shape1.Size = new System.Drawing.Size(18, 22);
            // 
            // rec_Shape
            // 
            this.rec_Shape.BackColor = System.Drawing.SystemColors.Control;
            this.rec_Shape.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rec_Shape.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape.FillGradientColor = System.Drawing.SystemColors.ScrollBar;
            this.rec_Shape.Location = new System.Drawing.Point(1341, 542);
            this.rec_Shape.Name = "rec_Shape";
            this.rec_Shape.Size = new System.Drawing.Size(18, 24);
            // 
            // lbl_LastPaymentNo
            // 
            this.lbl_LastPaymentNo.AutoSize = true;
            this.lbl_LastPaymentNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LastPaymentNo.ForeColor = System.Drawing.Color.Red;
            this.lbl_LastPaymentNo.Location = new System.Drawing.Point(256, 9);
            this.lbl_LastPaymentNo.Name = "lbl_LastPaymentNo";
            this.lbl_LastPaymentNo.Size = new System.Drawing.Size(0, 17);
            this.lbl_LastPaymentNo.TabIndex = 40;
            // 
            // dgv_Payment
            // 
            this.dgv_Payment.AllowUserToAddRows = false;
            this.dgv_Payment.AllowUserToDeleteRows = false;
            this.dgv_Payment.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SeaShell;
            this.dgv_Payment.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Payment.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Payment.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_Payment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_Payment.CausesValidation = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Payment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Payment.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_Payment.Location = new System.Drawing.Point(0, 237);
            this.dgv_Payment.Name = "dgv_Payment";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Payment.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_Payment.RowHeadersWidth = 24;
            this.dgv_Payment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_Payment.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_Payment.RowTemplate.Height = 17;
            this.dgv_Payment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Payment.Size = new System.Drawing.Size(1360, 306);
            this.dgv_Payment.TabIndex = 54;
            this.dgv_Payment.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Payment_CellEndEdit);
            this.dgv_Payment.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Payment_CellFormatting);
            this.dgv_Payment.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Payment_ColumnWidthChanged);
            this.dgv_Payment.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Payment_DataBindingComplete);
            this.dgv_Payment.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Payment_DataError);
            this.dgv_Payment.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Payment_EditingControlShowing);
            // 
            // btn_Update
            // 
            this.btn_Update.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btn_Update.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Update.Image = ((System.Drawing.Image)(resources.GetObject("btn_Update.Image")));
            this.btn_Update.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Update.Location = new System.Drawing.Point(761, 47);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(70, 26);
            this.btn_Update.TabIndex = 58;
            this.btn_Update.Text = "Update";
            this.btn_Update.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Update.UseVisualStyleBackColor = false;
            this.btn_Update.Visible = false;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // pnl_RowNo
            // 
            this.pnl_RowNo.AutoSize = true;
            this.pnl_RowNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_RowNo.Controls.Add(this.lbl_NumOfRows);
            this.pnl_RowNo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_RowNo.Location = new System.Drawing.Point(0, 567);
            this.pnl_RowNo.Name = "pnl_RowNo";
            this.pnl_RowNo.Size = new System.Drawing.Size(1360, 25);
            this.pnl_RowNo.TabIndex = 75;
            // 
            // lbl_NumOfRows
            // 
            this.lbl_NumOfRows.AutoSize = true;
            this.lbl_NumOfRows.Location = new System.Drawing.Point(4, 8);
            this.lbl_NumOfRows.Name = "lbl_NumOfRows";
            this.lbl_NumOfRows.Size = new System.Drawing.Size(13, 13);
            this.lbl_NumOfRows.TabIndex = 0;
            this.lbl_NumOfRows.Text = "0";
            // 
            // dgv_PaymentFooter
            // 
            this.dgv_PaymentFooter.AllowUserToAddRows = false;
            this.dgv_PaymentFooter.AllowUserToDeleteRows = false;
            this.dgv_PaymentFooter.AllowUserToOrderColumns = true;
            this.dgv_PaymentFooter.AllowUserToResizeRows = false;
            this.dgv_PaymentFooter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_PaymentFooter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_PaymentFooter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PaymentFooter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_PaymentFooter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_PaymentFooter.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_PaymentFooter.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_PaymentFooter.Location = new System.Drawing.Point(0, 542);
            this.dgv_PaymentFooter.Margin = new System.Windows.Forms.Padding(2);
            this.dgv_PaymentFooter.Name = "dgv_PaymentFooter";
            this.dgv_PaymentFooter.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_PaymentFooter.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_PaymentFooter.RowHeadersWidth = 24;
            this.dgv_PaymentFooter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_PaymentFooter.RowTemplate.Height = 24;
            this.dgv_PaymentFooter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_PaymentFooter.Size = new System.Drawing.Size(1342, 25);
            this.dgv_PaymentFooter.TabIndex = 182;
            this.dgv_PaymentFooter.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_PaymentFooter_ColumnWidthChanged);
            // 
            // chk_AllowChqDate
            // 
            this.chk_AllowChqDate.AutoSize = true;
            this.chk_AllowChqDate.Location = new System.Drawing.Point(575, 12);
            this.chk_AllowChqDate.Name = "chk_AllowChqDate";
            this.chk_AllowChqDate.Size = new System.Drawing.Size(117, 17);
            this.chk_AllowChqDate.TabIndex = 189;
            this.chk_AllowChqDate.Text = "Allow Cheque Date";
            this.chk_AllowChqDate.UseVisualStyleBackColor = true;
            this.chk_AllowChqDate.Visible = false;
            // 
            // dgv_ChequeDetail
            // 
            this.dgv_ChequeDetail.AllowUserToDeleteRows = false;
            this.dgv_ChequeDetail.AllowUserToResizeColumns = false;
            this.dgv_ChequeDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.SeaShell;
            this.dgv_ChequeDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_ChequeDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_ChequeDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_ChequeDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_ChequeDetail.CausesValidation = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_ChequeDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChequeNo,
            this.ChequeDate,
            this.Amount,
            this.RowId,
            this.ChqCancelled});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ChequeDetail.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgv_ChequeDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv_ChequeDetail.Location = new System.Drawing.Point(489, 76);
            this.dgv_ChequeDetail.Name = "dgv_ChequeDetail";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ChequeDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgv_ChequeDetail.RowHeadersWidth = 24;
            this.dgv_ChequeDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_ChequeDetail.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_ChequeDetail.RowTemplate.Height = 24;
            this.dgv_ChequeDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ChequeDetail.Size = new System.Drawing.Size(342, 90);
            this.dgv_ChequeDetail.TabIndex = 59;
            this.dgv_ChequeDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ChequeDetail_CellDoubleClick);
            this.dgv_ChequeDetail.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_ChequeDetail_CellFormatting);
            // 
            // ChequeNo
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ChequeNo.DefaultCellStyle = dataGridViewCellStyle17;
            this.ChequeNo.HeaderText = "Cheque no";
            this.ChequeNo.Name = "ChequeNo";
            // 
            // ChequeDate
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ChequeDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.ChequeDate.HeaderText = "Cheque date";
            this.ChequeDate.Name = "ChequeDate";
            // 
            // Amount
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.000";
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle23;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            // 
            // RowId
            // 
            this.RowId.HeaderText = "Row Id";
            this.RowId.Name = "RowId";
            this.RowId.Visible = false;
            // 
            // ChqCancelled
            // 
            this.ChqCancelled.HeaderText = "Cancelled";
            this.ChqCancelled.Name = "ChqCancelled";
            this.ChqCancelled.Visible = false;
            // 
            // btn_PaymentAuditTrail
            // 
            this.btn_PaymentAuditTrail.Location = new System.Drawing.Point(365, 211);
            this.btn_PaymentAuditTrail.Name = "btn_PaymentAuditTrail";
            this.btn_PaymentAuditTrail.Size = new System.Drawing.Size(75, 23);
            this.btn_PaymentAuditTrail.TabIndex = 191;
            this.btn_PaymentAuditTrail.Text = "AuditTrail";
            this.btn_PaymentAuditTrail.UseVisualStyleBackColor = true;
            this.btn_PaymentAuditTrail.Click += new System.EventHandler(this.btn_PaymentAuditTrail_Click);
            // 
            // frm_Payment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1356, 592);
            this.Controls.Add(this.btn_PaymentAuditTrail);
            this.Controls.Add(this.chk_AllowChqDate);
            this.Controls.Add(this.dgv_PaymentFooter);
            this.Controls.Add(this.pnl_RowNo);
            this.Controls.Add(this.dgv_ChequeDetail);
            this.Controls.Add(this.dgv_Payment);
            this.Controls.Add(this.lbl_LastPaymentNo);
            this.Controls.Add(this.txt_PvId);
            this.Controls.Add(this.Chk_Cancelled);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.dgv_ChequeDetailFooter);
            this.Controls.Add(this.lbl_Amount);
            this.Controls.Add(this.lbl_ChequeDate);
            this.Controls.Add(this.lbl_Cheque);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.lbl_AmtAllocate);
            this.Controls.Add(this.txt_AmtAllocate);
            this.Controls.Add(this.btn_Allocate);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.txt_Amount);
            this.Controls.Add(this.dtp_ChequeDate);
            this.Controls.Add(this.txt_Cheque);
            this.Controls.Add(this.txt_Displaymode);
            this.Controls.Add(this.lbl_Seperator);
            this.Controls.Add(this.btn_GetData);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.rtxt_Remarks);
            this.Controls.Add(this.cmb_PayAC);
            this.Controls.Add(this.lbl_PayToAcc);
            this.Controls.Add(this.cmb_Payto);
            this.Controls.Add(this.lbl_Remark);
            this.Controls.Add(this.cmb_PayAccount);
            this.Controls.Add(this.cmb_Paymode);
            this.Controls.Add(this.lbl_Paymentmode);
            this.Controls.Add(this.lbl_Payto);
            this.Controls.Add(this.dtp_PayDate);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.lbl_PaymntNoValue);
            this.Controls.Add(this.lbl_PaymentNo);
            this.Controls.Add(this.shapeContainer1);
            this.KeyPreview = true;
            this.Name = "frm_Payment";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment";
            this.Activated += new System.EventHandler(this.frm_Payment_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Payment_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Payment_FormClosed);
            this.Load += new System.EventHandler(this.frm_Payment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Payment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.err_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetailFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Payment)).EndInit();
            this.pnl_RowNo.ResumeLayout(false);
            this.pnl_RowNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_PaymentFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ChequeDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_PaymntNoValue;
        private System.Windows.Forms.Label lbl_PaymentNo;
        private System.Windows.Forms.ComboBox cmb_PayAccount;
        private System.Windows.Forms.ComboBox cmb_Paymode;
        private System.Windows.Forms.Label lbl_Paymentmode;
        private System.Windows.Forms.Label lbl_Payto;
        private System.Windows.Forms.DateTimePicker dtp_PayDate;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.ComboBox cmb_PayAC;
        private System.Windows.Forms.Label lbl_PayToAcc;
        private System.Windows.Forms.RichTextBox rtxt_Remarks;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_GetData;
        private System.Windows.Forms.Label lbl_Seperator;
        private System.Windows.Forms.TextBox txt_Displaymode;
        private System.Windows.Forms.TextBox txt_Cheque;
        private System.Windows.Forms.DateTimePicker dtp_ChequeDate;
        private System.Windows.Forms.TextBox txt_Amount;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Allocate;
        /// <summary>
        /// Disabled in the designer and never enabled here, so only code sets the amount to
        /// allocate.
        /// </summary>
        private System.Windows.Forms.TextBox txt_AmtAllocate;
        private System.Windows.Forms.Label lbl_AmtAllocate;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Label lbl_Cheque;
        private System.Windows.Forms.Label lbl_ChequeDate;
        private System.Windows.Forms.Label lbl_Amount;
        private System.Windows.Forms.ErrorProvider err_Payment;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can read the chosen pay-to
        /// type.
        /// </summary>
        public System.Windows.Forms.ComboBox cmb_Payto;
        private System.Windows.Forms.DataGridView dgv_ChequeDetailFooter;
        private System.Windows.Forms.CheckBox Chk_Cancelled;
        /// <summary>
        /// Hidden and disabled; holds the voucher id as text, and blank means a new voucher.
        /// </summary>
        private System.Windows.Forms.TextBox txt_PvId;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape1;
        private System.Windows.Forms.Label lbl_LastPaymentNo;
        /// <summary>
        /// Public job grid; its columns are bound at run time.
        /// </summary>
        public System.Windows.Forms.DataGridView dgv_Payment;
        private System.Windows.Forms.Button btn_Update;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        private System.Windows.Forms.Panel pnl_RowNo;
        private System.Windows.Forms.Label lbl_NumOfRows;
        private System.Windows.Forms.DataGridView dgv_PaymentFooter;
        /// <summary>
        /// Year override for cheque dates, shown only after a year mismatch.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_AllowChqDate;
        /// <summary>
        /// Public cheque grid with five designer columns: number, date, Amount, hidden RowId and
        /// hidden ChqCancelled, at indices 0 to 4.
        /// </summary>
        public System.Windows.Forms.DataGridView dgv_ChequeDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        /// <summary>
        /// Column 3 carries the stored Row_Id of each cheque.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RowId;
        /// <summary>
        /// Column 4 carries the cancelled flag sent as IsChqCancelled.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ChqCancelled;
        private System.Windows.Forms.Button btn_PaymentAuditTrail;
        #endregion
        
        /// <summary>
        /// Combobox item
        /// </summary>
        public class ComboboxItem
        {
            /// <summary>
            /// Display name of the item.
            /// </summary>
            private string text;
            /// <summary>
            /// Id of the item, read back with Convert.ToInt32.
            /// </summary>
            private object value;

            /// <summary>
            /// Text item
            /// </summary>
            public string Text
            {
                get { return this.text; }
                set { this.text = value; }
            }
            /// <summary>
            /// Item ID
            /// </summary>
            public object Value
            {
                get { return this.value; }
                set { this.value = value; }
            }

            /// <summary>
            /// The combo shows ToString, so FindStringExact and the validators' Convert.ToString
            /// work on this Text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
