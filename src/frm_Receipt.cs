/*
 * A Windows Forms tab for entering, editing, printing and emailing customer receipt vouchers, with
 * every lookup and save going through the TELSATOR WCF client. LoadData resets the form to a blank
 * receipt and fills the lookup combos. The user picks Receipt by and a customer, fetches the
 * pending jobs or invoices into the grid, and then types or allocates amounts there. Save and Edit
 * validate the form, build detail lines from grid rows with a nonzero amount, discount or loss,
 * copy the entries into a TBL_Receipt, and send an audit record before the receipt itself.
 * BindData shows a stored receipt and fills txt_RvId, which sends AddEdit to Edit instead of Save.
 * The flags IsInitial, IsCancelled and error_result are shared between the event handlers, and
 * LoadData resets them.
 */
namespace TELSATOR
{
    using FormTypes;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows.Forms;

    public partial class frm_Receipt : Form
    {
        #region Fields

        /// <summary>
        /// RV reference of the receipt on screen, the key of its audit trail; null for a new one.
        /// </summary>
        private string _RVNumber;
        /// <summary>
        /// The receipt on screen as loaded by BindData; Edit saves it back with the changed fields.
        /// </summary>
        private TELSATOR.TELSATOR_Service.TBL_Receipt _Receipt;
        /// <summary>
        /// Set to true by the validation methods when any check fails. Save and Edit read it right
        /// after ValidateForm, which first sets it back to false. Activation and LoadData also
        /// reset it.
        /// </summary>
        private bool error_result;
        /// <summary>
        /// Service client created by LoadData with the token behaviour attached. Every lookup,
        /// fetch, save and read-back in this form goes through it.
        /// </summary>
        private TELSATOR.TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// Replaced on each grid bind, so it only ever holds the rows of the current bind.
        /// </summary>
        private System.Windows.Forms.BindingSource _source;
        /// <summary>
        /// Host tab control and the page this form lives on, set by the code that opens the tab.
        /// Activated selects the page, and FormClosing removes it.
        /// </summary>
        private TabControl tabControl;
        private TabPage tabPage;
        /// <summary>
        /// True until a grid is fetched; the Receipt by and Receipt from handlers only clear the
        /// grid once it is false.
        /// </summary>
        private Boolean IsInitial;
        /// <summary>
        /// Number of rows in the last bound list. ClearGrid sets it to 0, and btn_Allocate refuses
        /// to run while it is 0.
        /// </summary>
        private int DGVRowCount;
        /// <summary>
        /// Cancelled state of the receipt as loaded. It is kept apart from the checkbox, which the
        /// user can change before saving.
        /// </summary>
        private bool IsCancelled;
        /// <summary>
        /// 1 to print the logo and 0 to leave it out. It is passed to the receipt viewer and set
        /// from a question before each print, preview or email.
        /// </summary>
        private int DisplayLogo;
        /// <summary>
        /// Grid columns in display order. The pending jobs/invoices and receipt detail rows are
        /// bound by these names (underscores become spaces); Amount, Discount and Loss are the
        /// entry columns, Net balance is worked out here.
        /// </summary>
        private string[] DGVColName = new string[] { "Job_date", "Job_ref", "Inv_date", "Inv_ref", "Customer", "Inv_amount",
            "Received", "Balance", "Amount", "Discount", "Loss", "Net_balance", "JobId" };

        #endregion

        #region Properties

        /// <summary>
        /// DISPLAY_GRID while the form holds a new receipt, and DISPLAY_ALL once BindData shows a
        /// stored one.
        /// </summary>
        public FormType frmType { get; private set; }
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }
        /// <summary>
        /// Write-only; the control is read only inside this form.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        #endregion

        #region Constructor and form events

        /// <summary>
        /// Class constructor
        /// </summary>
        public frm_Receipt()
        {
            // LoadData runs in the constructor, so the service client and lookup lists exist
            // before the form is shown. A service failure here is reported by LoadData's own catch
            // and still leaves the form open.
            this.InitializeComponent();
            this.LoadData();
        }

        /// <summary>
        /// Application form load
        /// </summary>
        private void frm_Receipt_Load(object sender, EventArgs e)
        {
            // The form opens maximized, with focus on the receipt date as the first entry.
            this.WindowState = FormWindowState.Maximized;
            dtp_ReceiptDate.Focus();
        }

        /// <summary>
        /// On UI Activation sets Tabcontrol selected tabpage
        /// </summary>
        private void frm_Receipt_Activated(object sender, EventArgs e)
        {
            // Each activation reselects this form's tab and wipes any error marks and error flag
            // left from an earlier validation.
            this.tabControl.SelectedTab = tabPage;
            error_result = false;
            this.err_Receipt.Clear();
        }

        /// <summary>
        /// Close the search tab and remove this tab page
        /// </summary>
        private void frm_Receipt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form's parent's parent must be the frm_Home, or this cast throws. Several
            // methods here rely on the same cast.
            frm_Home frm = (frm_Home)this.Parent.Parent;
            if (frm.frmReceiptSearch != null)
            {
                // Closing a receipt form also closes a receipt search form that is still open.
                if (frm.frmReceiptSearch.IsDisposed == false)
                {
                    frm.frmReceiptSearch.Close();
                }
            }
            // The host tab page goes away together with the form.
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        /// <summary>
        /// Called after the form is closed
        /// </summary>
        private void frm_Receipt_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Dispose();
            }
            catch
            {
                Equals(null);
            }
        }

        #endregion

        #region Load and clear

        /// <summary>
        /// Retrieve and display data from database; returns the form to a blank new receipt
        /// </summary>
        private void LoadData()
        {
            // Every field that marks a stored receipt is reset here: frmType, _RVNumber, _Receipt,
            // txt_RvId and the cancelled checkbox. After this, AddEdit goes to Save.
            this.frmType = FormType.DISPLAY_GRID;
            this._source = new System.Windows.Forms.BindingSource();
            // A fresh, empty BindingSource drops any rows left from a previous receipt.
            this.dgv_Receipt.DataSource = this._source;

            dtp_ReceiptDate.Value = DateTime.Today;
            // With IsInitial true, the Receipt by and Receipt from handlers leave the grid alone
            // while the combos are filled and set.
            IsInitial = true;
            DGVRowCount = 0;
            DisplayLogo = 1;
            IsCancelled = false;
            _RVNumber = null;
            _Receipt = null;

            Chk_Cancelled.Visible = false;
            txt_RvId.Clear();
            ClearField();
            error_result = false;
            this.err_Receipt.Clear();
            try
            {
                // Create new instance of Client for calling the WCF Service
                srv = new TELSATOR_Service.TELSATORClient();

                //AuthorizeUserToken for authentication using token header
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());

                // The four lookup loads run in order inside one try. An exception in any of them
                // skips the loads after it, and those combos stay empty.
                LoadReceiptBy();
                LoadReceiptMode();
                LoadCustomer();
                LoadBOC();
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                // A service fault carries its own message and stack in Detail. It is logged, and
                // the user sees either the access denied message or the internal error message,
                // depending on its AcessDenied flag. The same handling repeats in the other
                // service calls of this form.
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                // Any other exception is logged with its own message and stack, and a general
                // error message is shown.
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Clear UI fields
        /// </summary>
        private void ClearField()
        {
            // BindData locks Receipt by, Receipt from and the two fetch buttons for stored
            // receipts; a blank receipt unlocks them again.
            cmb_ReceiptBy.Enabled = true;
            cmb_InvoiceTo.Enabled = true;
            btn_Search.Enabled = true;
            btn_GetData.Enabled = true;
            cmb_Account.Text = "";
            cmb_Account.Items.Clear();
            // The cheque entries stay closed and empty until the bank mode is chosen.
            EnableCheque(false);
            // A placeholder in the shape of a real reference, shown until Save sets the new one.
            lbl_ReceiptNoValue.Text = "00RV00000";
            txt_Amount.Text = "0.000";
            lbl_LastReceiptNo.Text = "";
            lbl_NumOfRows.Text = "0 Row(s)";
            lbl_GridTotal.Text = "";
        }

        /// <summary>
        /// Cheque entry is open only for the bank mode (type 4); leaving it clears the entries
        /// </summary>
        private void EnableCheque(bool enable)
        {
            // When the cheque entries are open, their labels turn bold, in line with the save
            // message that fields in bold are mandatory.
            txt_Cheque.Enabled = enable;
            dtp_ChequeDate.Enabled = enable;
            cmb_ChequeBank.Enabled = enable;
            if (!enable)
            {
                txt_Cheque.Clear();
                cmb_ChequeBank.Text = "";
                dtp_ChequeDate.Value = DateTime.Today;
            }
            FontStyle style = enable ? FontStyle.Bold : FontStyle.Regular;
            // A new Font is built from the old one with only the style changed.
            lbl_Cheque.Font = new Font(lbl_Cheque.Font, style);
            lbl_ChequeBank.Font = new Font(lbl_ChequeBank.Font, style);
        }

        /// <summary>
        /// Load Receipt by cmb
        /// </summary>
        private void LoadReceiptBy()
        {
            // Each lookup row is wrapped in a ComboboxItem. The combo shows the description, and
            // the ID travels in Value for GetSelectedId.
            List<TELSATOR_Service.TBL_ReceiptBy> rbIds = srv.GetReceiptBy();
            cmb_ReceiptBy.Items.Clear();
            foreach (TELSATOR_Service.TBL_ReceiptBy rb in rbIds)
            {
                ComboboxItem it = new ComboboxItem();
                it.Text = rb.RByDesc;
                it.Value = rb.RByID;
                cmb_ReceiptBy.Items.Add(it);
            }
            // No item is selected by default. The user must pick one, or ValidateCombo marks the
            // combo.
            cmb_ReceiptBy.SelectedIndex = -1;
        }

        /// <summary>
        /// Load Receipt mode cmb (bank, cash)
        /// </summary>
        private void LoadReceiptMode()
        {
            // Account types with ID 0 are left out. 0 is also what GetSelectedId returns when
            // nothing is selected.
            List<TELSATOR_Service.TBL_AccountType> modes = srv.GetAccTypes().Where(m => m.TypeId != 0).ToList();
            cmb_Mode.Items.Clear();
            foreach (TELSATOR_Service.TBL_AccountType p in modes)
            {
                ComboboxItem it = new ComboboxItem();
                it.Text = p.TypeName;
                it.Value = p.TypeId;
                cmb_Mode.Items.Add(it);
            }
            cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// Load Receipt from (customer) cmb
        /// </summary>
        private void LoadCustomer()
        {
            // Customers with account ID 0 are left out in the same way.
            List<TELSATOR_Service.Account> accounts = srv.GetCustomerAccounts().Where(m => m.GenInfoId != 0).ToList();
            cmb_InvoiceTo.Items.Clear();
            foreach (TELSATOR_Service.Account ac in accounts)
            {
                ComboboxItem it = new ComboboxItem();
                it.Text = ac.CustomerName;
                it.Value = ac.GenInfoId;
                cmb_InvoiceTo.Items.Add(it);
            }
            cmb_InvoiceTo.SelectedIndex = -1;
        }

        /// <summary>
        /// Load the cheque banks used so far; a new bank name may be typed
        /// </summary>
        private void LoadBOC()
        {
            cmb_ChequeBank.Items.Clear();
            // Bank names come back as plain strings. Duplicates are removed and the list is
            // sorted. The combo also takes a typed name, which is read back through its Text.
            cmb_ChequeBank.Items.AddRange(srv.GetBOC().Distinct().OrderBy(x => x).ToArray());
            cmb_ChequeBank.Text = "";
        }

        /// <summary>
        /// Return the accounts of the receipt mode
        /// </summary>
        /// <param name="Id">Account type ID</param>
        private void LoadAccountById(int Id)
        {
            try
            {
                // The account list depends on the mode, and cmb_Mode's handler calls this on each
                // selection. The previous accounts and any typed text are cleared before the new
                // list is added.
                List<TELSATOR_Service.Account> accounts = srv.SelectAccounts(Id);
                cmb_Account.Text = "";
                cmb_Account.Items.Clear();
                foreach (TELSATOR_Service.Account p in accounts)
                {
                    ComboboxItem it = new ComboboxItem();
                    it.Text = p.CustomerName;
                    it.Value = p.GenInfoId;
                    cmb_Account.Items.Add(it);
                }
                cmb_Account.SelectedIndex = -1;
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Value of the selected combo item, 0 when nothing is selected
        /// </summary>
        private int GetSelectedId(ComboBox cmb)
        {
            // Index -1 leaves SelectedItem null, which reads as 0, the same value as the ID-0
            // items the loaders leave out.
            if (cmb.SelectedItem == null)
                return 0;
            // Any combo passed here must hold ComboboxItem objects. The cheque bank combo holds
            // plain strings and is read through its Text instead.
            return Convert.ToInt32((cmb.SelectedItem as ComboboxItem).Value);
        }

        #endregion

        #region Toolbar methods

        /// <summary>
        /// Add and Edit, set data
        /// </summary>
        public void AddNew()
        {
            // If the frm_Home has no live receipt form, a new receipt tab is opened; otherwise
            // this form itself is cleared and reset to a blank receipt.
            frm_Home frm_Home = (frm_Home)this.Parent.Parent;
            if (frm_Home.frmReceipt == null || frm_Home.frmReceipt.IsDisposed == true)
            {
                frm_Home.AddReceiptTab();
            }
            else
            {
                // The form is passed to DataHelper.ClearSpace first, and then LoadData puts back
                // the defaults and lookup lists.
                DataHelper.ClearSpace(this);
                this.LoadData();
            }
        }

        /// <summary>
        ///  Save and Update on Save method
        /// </summary>
        public void AddEdit()
        {
            // txt_RvId is empty only for a receipt that has not been saved.
            if (string.IsNullOrWhiteSpace(txt_RvId.Text))
            {
                Save();
            }
            else
            {
                Edit(txt_RvId.Text);
            }
        }

        /// <summary>
        /// Open the receipt search tab or select it if it is already open
        /// </summary>
        public void Search()
        {
            // The caption also serves as the tab page Name, the key used to find the page again
            // once the search form exists.
            string tabName = "Receipt Search";
            frm_Home frm = (frm_Home)this.Parent.Parent;

            if (frm.frmReceiptSearch == null || frm.frmReceiptSearch.IsDisposed == true)
            {
                // Create the tab on the tabcontrol, set the caption
                frm.frmReceiptSearch = new TELSATOR.frm_ReceiptSearch();
                frm.frmReceiptSearch.Text = tabName;

                frm.frmReceiptSearch.MdiParent = (Form)frm;
                frm.frmReceiptSearch.TabCtrl = frm.tab_MainTabControl;

                TabPage myTabPage = new TabPage();
                myTabPage.Parent = frm.tab_MainTabControl;
                myTabPage.Text = tabName;
                myTabPage.Name = tabName;
                myTabPage.Show();

                frm.frmReceiptSearch.TabPg = myTabPage;
                frm.frmReceiptSearch.Show();

                frm.tab_MainTabControl.SelectedTab = myTabPage;
            }
            else
            {
                // If the search form exists but no page carries that key, no tab is selected.
                if (frm.tab_MainTabControl.TabPages.ContainsKey(tabName))
                {
                    TabPage mytabPage = frm.tab_MainTabControl.TabPages[frm.tab_MainTabControl.TabPages.IndexOfKey(tabName)];
                    frm.tab_MainTabControl.SelectedTab = mytabPage;
                }
            }
        }

        /// <summary>
        /// Preview the receipt voucher
        /// </summary>
        public void Preview()
        {
            try
            {
                // Only Yes goes on; No and Cancel leave the form as it is.
                if (MessageBox.Show("Do you want to print this receipt voucher?", "Receipt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
                    // With no receipt loaded txt_RvId is empty, the conversion throws, and the
                    // catch shows the message.
                    int RvId = Convert.ToInt32(txt_RvId.Text.Trim());
                    PrintReceipt("Preview", "", false, null, null, null, RvId, DisplayLogo);
                }
            }
            catch
            {
                MessageBox.Show("Preview option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The wait cursor is reset after the try, on both the success path and the error path.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Print the receipt voucher
        /// </summary>
        public void Print()
        {
            try
            {
                // Print asks about the logo and reads the receipt ID before opening the printer
                // dialog. A form without a stored receipt therefore shows the error message
                // without any dialog.
                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }

                Cursor.Current = Cursors.WaitCursor;
                int RvId = Convert.ToInt32(txt_RvId.Text.Trim());

                PrintDialog PrintDlg = new PrintDialog();
                PrintDlg.AllowSomePages = true;
                PrintDlg.AllowCurrentPage = true;
                // Cancelling the dialog prints nothing.
                if (PrintDlg.ShowDialog().Equals(DialogResult.OK))
                {
                    // Copies, page range, collation and printer come from the dialog's printer
                    // settings and are passed on unchanged.
                    int Copies = PrintDlg.PrinterSettings.Copies;
                    int FromPage = PrintDlg.PrinterSettings.FromPage;
                    int ToPage = PrintDlg.PrinterSettings.ToPage;
                    bool Collate = PrintDlg.PrinterSettings.Collate;
                    string PrinterName = PrintDlg.PrinterSettings.PrinterName;

                    PrintReceipt("Print", PrinterName, Collate, Copies, FromPage, ToPage, RvId, DisplayLogo);
                }
                PrintDlg.Dispose();
            }
            catch
            {
                MessageBox.Show("Print option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Print or preview the receipt voucher
        /// </summary>
        /// <param name="ActionName">Preview or Print</param>
        /// <param name="RvId">Receipt voucher ID</param>
        public void PrintReceipt(string ActionName, string PrinterName, bool Collate, int? Copies, int? FromPage, int? ToPage, int RvId, int DisplayLogo)
        {
            // Null copies become 1, and null page bounds become 0. Preview and Email pass nulls,
            // and Print passes the dialog values. Example: a preview with no copies given is built
            // with 1 copy and pages 0 to 0.
            frm_ReceiptPrintViewer frm = new frm_ReceiptPrintViewer(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0, RvId, DisplayLogo);
            // Only Preview shows the form; the print is done in its constructor.
            if (ActionName.Equals("Preview"))
                frm.Show();
        }

        /// <summary>
        /// Attach email file with outlook
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Emailing needs a stored receipt. An empty or non-numeric txt_RvId throws into
                // the catch message, and an ID of 0 gets its own message.
                int RvId = Convert.ToInt32(txt_RvId.Text.Trim());
                if (RvId != 0)
                {
                    // A cancelled receipt cannot be emailed. The check reads the checkbox, so it
                    // also follows a tick that has not been saved yet.
                    if (!Chk_Cancelled.Checked)
                    {
                        if (MessageBox.Show("Do you want to email this receipt?", "Receipt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Diagnostics.Process[] allProcesses = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");

                            for (int i = 0; i < allProcesses.Length; i++)
                            {
                                System.Diagnostics.Process outlookProcess = allProcesses[i];
                                outlookProcess.Kill();
                            }
                            // The logo question is asked only after the user agrees to email.
                            if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DisplayLogo = 1;
                            }
                            else
                            {
                                DisplayLogo = 0;
                            }

                            // The viewer is built with the Email action and is not shown here.
                            frm_ReceiptPrintViewer frm = new frm_ReceiptPrintViewer("Email", "", false, null, null, null, RvId, DisplayLogo);
                        }
                    }
                    else
                        MessageBox.Show("Can not email cancel receipt", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                    MessageBox.Show("No record is selected to Email.", "Receipt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Save and update

        /// <summary>
        /// Save data to DB
        /// </summary>
        public void Save()
        {
            try
            {
                // Validation runs first, and nothing is sent to the service while any required
                // field or the amount match fails.
                ValidateForm();
                if (!error_result)
                {
                    TELSATOR_Service.TBL_Receipt r = new TELSATOR_Service.TBL_Receipt();

                    // The ID is taken from the service before the save and is reused for the
                    // preview and for txt_RvId.
                    r.RvId = srv.GetReceiptId();
                    // The add fields are set only here; Edit keeps those of the loaded receipt.
                    r.AddDT = DateTime.Now;
                    // Convert.ToInt16 throws for an employee ID outside the Int16 range, and the
                    // general catch then shows the error message.
                    r.RVAddByID = Convert.ToInt16(frm_Login.EmployeeId);
                    r.AddBy = frm_Login.EmpFirstName;
                    r.IsCancelled = false;
                    r.IsChqCancelled = false;
                    r.IsTransfer = false;

                    // Today's two-digit year plus "RV", and the next number padded to five
                    // digits, the same shape as the "00RV00000" placeholder.
                    r.RvRefPrefix = string.Format("{0:yy}RV", DateTime.Today);
                    // The service returns the next number for the prefix. Example: a next number
                    // of 37 gives the suffix 00037 and a reference made of the prefix followed by
                    // 00037. A number above 99999 gives a suffix longer than five digits.
                    int RVRef = srv.GetRcptReference(r.RvRefPrefix);
                    r.RvRefSuffix = string.Format("{0:D5}", RVRef);
                    r.RVRef = string.Format("{0}{1}", r.RvRefPrefix.Trim(), r.RvRefSuffix.Trim());

                    // Details are built before FillReceipt, because the receipt's IsInvoiced flag
                    // is worked out from them.
                    List<TELSATOR_Service.TBL_ReceiptDetail> rd = GetReceiptDetails(r.RvId);
                    FillReceipt(r, rd);

                    // The audit record is sent first, then the receipt with its detail lines. Only
                    // the result of the receipt call decides which messages follow.
                    bool chkAudit = srv.SaveReceiptAuditTrial(r, rd);

                    bool chk = srv.SaveReceipt(r, rd);

                    if (chk)
                    {
                        // The new reference replaces the placeholder before the print question.
                        lbl_ReceiptNoValue.Text = r.RVRef;

                        if (MessageBox.Show("Do you want to print this receipt voucher?", "Receipt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
                            // The preview uses the ID taken from the service at the start of Save.
                            PrintReceipt("Preview", "", false, null, null, null, r.RvId, DisplayLogo);
                        }

                        if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Receipt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DataHelper.ClearSpace(this);
                            this.LoadData();
                            // Set after LoadData, because its ClearField would blank the label.
                            lbl_LastReceiptNo.Text = string.Format("Last Saved: {0}", r.RVRef);
                            Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            // "No" keeps the saved receipt on screen, read back from the service;
                            // a filled txt_RvId sends the next save through Edit.
                            Cursor.Current = Cursors.WaitCursor;
                            PageRefresh(r.RvId);
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        // Yes keeps every entry for another save attempt; No resets the form to a
                        // blank receipt.
                        if (MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Receipt", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.No)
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
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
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
                // IsCancelled reflects the receipt as it was loaded; a receipt loaded as
                // cancelled can no longer be edited.
                if (!IsCancelled)
                {
                    ValidateForm();
                    if (!error_result)
                    {
                        // The loaded receipt keeps its reference and add fields.
                        TELSATOR_Service.TBL_Receipt r = _Receipt;
                        // r is the same object as _Receipt, so the changes below also alter the
                        // loaded receipt. The ID comes from txt_RvId through AddEdit.
                        r.RvId = Convert.ToInt32(id);
                        // The checkbox may now cancel the receipt, and GetReceiptDetails copies
                        // the same flag onto each detail line.
                        r.IsCancelled = Chk_Cancelled.Checked;

                        // Detail lines are rebuilt from the current grid. Lines whose amount,
                        // discount and loss were all cleared are left out of what is sent.
                        List<TELSATOR_Service.TBL_ReceiptDetail> rd = GetReceiptDetails(r.RvId);
                        FillReceipt(r, rd);

                        // The audit record is sent with the new values before the receipt is
                        // saved.
                        bool chkAudit = srv.SaveReceiptAuditTrial(r, rd);

                        bool chk = srv.SaveReceipt(r, rd);
                        if (chk)
                        {
                            if (MessageBox.Show("Do you want to print this receipt voucher?", "Receipt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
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
                                PrintReceipt("Preview", "", false, null, null, null, r.RvId, DisplayLogo);
                            }

                            // Unlike Save, starting a new record after an update does not set the
                            // Last Saved label.
                            if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Receipt", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                DataHelper.ClearSpace(this);
                                this.LoadData();
                                Cursor.Current = Cursors.Default;
                            }
                            else
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                PageRefresh(r.RvId);
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Receipt", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.No)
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
                    MessageBox.Show("Cancelled receipt cannot be updated.", "Receipt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Copy the entries of the form into the receipt
        /// </summary>
        /// <param name="r">Receipt to save</param>
        /// <param name="rd">Its detail lines</param>
        private void FillReceipt(TELSATOR_Service.TBL_Receipt r, List<TELSATOR_Service.TBL_ReceiptDetail> rd)
        {
            // Only the date part is kept, here and for the cheque date.
            r.RVDate = dtp_ReceiptDate.Value.Date;
            r.EditDT = DateTime.Now;
            r.RVEditByID = Convert.ToInt16(frm_Login.EmployeeId);
            r.EditBy = frm_Login.EmpFirstName;
            r.Remarks = rtxt_Remarks.Text;
            // Parsed from the amount text in the form ValidateAmount left it during validation.
            r.Amount = Convert.ToDecimal(txt_Amount.Text.Trim());
            // The IDs come from the ComboboxItem values; a combo with nothing selected stores 0.
            r.RByID = Convert.ToInt16(GetSelectedId(cmb_ReceiptBy));
            r.BACTypeID = Convert.ToInt16(GetSelectedId(cmb_Mode));
            r.GenInfoId_RvAccount = GetSelectedId(cmb_Account);
            r.GenInfoId_RvInvoiceTo = GetSelectedId(cmb_InvoiceTo);
            // Only the bank mode (4) carries a cheque.
            if (GetSelectedId(cmb_Mode) == 4)
            {
                // Cheque number and bank are trimmed. The mode check here uses the same ID 4 as
                // EnableCheque and ValidateCheque.
                r.ChequeNo = txt_Cheque.Text.Trim();
                r.ChequeDate = dtp_ChequeDate.Value.Date;
                r.Bank = cmb_ChequeBank.Text.Trim();
            }
            else
            {
                r.ChequeNo = null;
                r.ChequeDate = null;
                r.Bank = null;
            }
            // True only when there is at least one line and every line is invoiced. Example: two
            // invoiced lines give true; one invoiced line and one job line give false; no lines,
            // as for an on-account receipt, give false.
            r.IsInvoiced = rd.Count() > 0 && rd.All(x => x.IsInvoiced == true);
        }

        /// <summary>
        /// Receipt Details
        /// </summary>
        /// <param name="RvId">Receipt voucher ID</param>
        /// <returns>Receipt Detail table records to save</returns>
        private List<TELSATOR_Service.TBL_ReceiptDetail> GetReceiptDetails(int RvId)
        {
            List<TELSATOR_Service.TBL_ReceiptDetail> rdl = new List<TELSATOR_Service.TBL_ReceiptDetail>();
            // Rows are read by position and column name, so the grid must hold the columns bound
            // by BindReceiptGrid. With no data source there are no rows, and the list comes back
            // empty.
            for (int i = 0; i < dgv_Receipt.RowCount; i++)
            {
                decimal Amt = CellValue(i, "Amount");
                decimal Dis = CellValue(i, "Discount");
                decimal Loss = CellValue(i, "Loss");
                // Rows with nothing received, discounted or lost are not saved.
                if (Amt != 0 || Dis != 0 || Loss != 0)
                {
                    TELSATOR_Service.TBL_ReceiptDetail rd = new TELSATOR_Service.TBL_ReceiptDetail();
                    rd.RvId = RvId;
                    // JobId is read from the hidden column of the same name.
                    rd.JobId = Convert.ToInt32(dgv_Receipt["JobId", i].Value);
                    rd.Amount = Amt;
                    rd.Discount = Dis;
                    rd.Loss = Loss;
                    // Each line takes the cancelled state from the checkbox as it is at save time.
                    rd.IsCancelled = Chk_Cancelled.Checked;
                    // A line counts as invoiced when its Inv ref cell has text. The column name
                    // has a space because BindReceiptGrid turns underscores into spaces.
                    rd.IsInvoiced = !string.IsNullOrWhiteSpace(Convert.ToString(dgv_Receipt["Inv ref", i].Value));
                    // Add and edit stamps are both set to now, because the lines are rebuilt on
                    // every save.
                    rd.AddDt = DateTime.Now;
                    rd.AddBy = frm_Login.EmpFirstName;
                    rd.EditDt = DateTime.Now;
                    rd.EditBy = frm_Login.EmpFirstName;
                    rdl.Add(rd);
                }
            }
            return rdl;
        }

        /// <summary>
        /// Show the saved receipt again as the service returns it
        /// </summary>
        /// <param name="RvId">Receipt voucher ID</param>
        private void PageRefresh(int RvId)
        {
            try
            {
                // The list follows the order BindData reads it: receipt by, mode, customer,
                // account, cheque bank, then the ID. The current combo texts are reused, so the
                // display names are not fetched again.
                List<string> li = new List<string>();
                li.Add(cmb_ReceiptBy.Text);
                li.Add(cmb_Mode.Text);
                li.Add(cmb_InvoiceTo.Text);
                li.Add(cmb_Account.Text);
                li.Add(cmb_ChequeBank.Text);
                li.Add(Convert.ToString(RvId));
                // The receipt is read back from the service, so the form shows the stored record
                // rather than the entries as typed.
                TELSATOR_Service.TBL_Receipt r = srv.SelectReceipt(RvId);
                BindData(li, r);
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        #endregion

        #region Bind data

        /// <summary>
        /// Show a stored receipt; called by the receipt searches through reflection
        /// </summary>
        /// <param name="li">Receipt by, receipt mode, receipt from, account, cheque bank, RvId</param>
        /// <param name="r">Receipt</param>
        public void BindData(List<string> li, TELSATOR_Service.TBL_Receipt r)
        {
            err_Receipt.Clear();
            DataHelper.ClearSpace(this);
            // DISPLAY_ALL and a filled txt_RvId mark the form as showing a stored receipt, so
            // AddEdit will call Edit.
            this.frmType = FormType.DISPLAY_ALL;
            Chk_Cancelled.Visible = true;
            _Receipt = r;
            // The audit trail button looks the receipt up by this reference.
            _RVNumber = r.RVRef;
            txt_RvId.Text = Convert.ToString(r.RvId);
            lbl_ReceiptNoValue.Text = r.RVRef;
            lbl_LastReceiptNo.Text = "";
            // A missing receipt date shows as today, and so does a missing cheque date below.
            dtp_ReceiptDate.Value = r.RVDate ?? DateTime.Today;
            rtxt_Remarks.Text = r.Remarks;
            // Shown with digit grouping and three decimals, the same format ValidateAmount writes
            // back.
            txt_Amount.Text = string.Format("{0:#,##0.000}", r.Amount);
            Chk_Cancelled.Checked = Convert.ToBoolean(r.IsCancelled);
            // IsCancelled keeps the loaded state. Edit refuses to save a receipt that was loaded
            // as cancelled, even if the box has since been unticked.
            this.IsCancelled = Convert.ToBoolean(r.IsCancelled);

            // Items are matched by display text; text that matches no item leaves the combo
            // with nothing selected. The mode goes first: its handler fills cmb_Account.
            cmb_ReceiptBy.SelectedIndex = cmb_ReceiptBy.FindStringExact(li[0]);
            cmb_Mode.SelectedIndex = cmb_Mode.FindStringExact(li[1]);
            cmb_InvoiceTo.SelectedIndex = cmb_InvoiceTo.FindStringExact(li[2]);
            cmb_Account.SelectedIndex = cmb_Account.FindStringExact(li[3]);
            // Cheque fields are filled only for mode 4. For other modes the mode handler has
            // already closed and cleared them.
            if (GetSelectedId(cmb_Mode) == 4)
            {
                cmb_ChequeBank.Text = li[4];
                txt_Cheque.Text = r.ChequeNo;
                dtp_ChequeDate.Value = r.ChequeDate ?? DateTime.Today;
            }

            // The grid is bound after the combos are set, because the Receipt by and Receipt from
            // handlers may clear it once IsInitial is false, as it is after a save.
            BindReceiptDetailGrid(r.RvId);

            // A stored receipt keeps its customer; amounts, mode, cheque and remarks stay
            // editable.
            cmb_ReceiptBy.Enabled = false;
            cmb_InvoiceTo.Enabled = false;
            btn_Search.Enabled = false;
            btn_GetData.Enabled = false;
        }

        /// <summary>
        /// Bind the detail lines of a stored receipt
        /// </summary>
        /// <param name="id">Receipt voucher ID</param>
        private void BindReceiptDetailGrid(int id)
        {
            try
            {
                // Stored detail rows go through the same binder as pending rows, so they get the
                // same columns and entry rules.
                BindReceiptGrid(srv.GetReceiptDetail(id));
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Bind the open jobs and/or invoices of the customer for a new receipt
        /// </summary>
        /// <param name="RecById">Receipt by ID: 1 invoices, 2 jobs, 4 jobs and invoices</param>
        /// <param name="GenInfoId">Customer account ID</param>
        private void BindPendingGrid(int RecById, int GenInfoId)
        {
            // From here on, changing Receipt by or the customer clears the grid.
            this.IsInitial = false;
            try
            {
                // Receipt by 3, on account, falls to the default and gets no grid; any other value
                // not listed also clears it.
                switch (RecById)
                {
                    case 1: // Invoice
                        BindReceiptGrid(srv.GetPendingInvoices(GenInfoId));
                        break;
                    case 2: // Job
                        BindReceiptGrid(srv.GetPendingJobs(GenInfoId));
                        break;
                    case 4: // Job and invoice
                        BindReceiptGrid(srv.GetPendingJobsNInvoices(GenInfoId));
                        break;
                    default:
                        ClearGrid();
                        break;
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Bind rows to the receipt grid in DGVColName order; only Amount, Discount and Loss can
        /// be edited
        /// </summary>
        /// <param name="DGVlist">Pending or receipt detail rows</param>
        private void BindReceiptGrid<T>(List<T> DGVlist)
        {
            // The count is kept for the row label and for btn_Allocate's empty-grid check.
            this.DGVRowCount = DGVlist.Count();
            DataTable dt = DataHelper.ToUnSortedDataTable(DGVColName, DGVlist);
            // Pending rows carry no entry columns; they are added empty.
            for (int i = 0; i < DGVColName.Length; i++)
            {
                // Table and grid columns use spaces where DGVColName has underscores, so Job_ref
                // becomes Job ref. A column the rows lack is added as an empty decimal column.
                string col = DGVColName[i].Replace('_', ' ');
                if (!dt.Columns.Contains(col))
                    dt.Columns.Add(col, typeof(decimal));
                // SetOrdinal moves each column to its DGVColName index, giving the same order
                // whatever the row type. Columns of the table that are not in the list end up
                // after them.
                dt.Columns[col].SetOrdinal(i);
            }

            // A new BindingSource is used for each bind, so no position from the old rows carries
            // over.
            this._source = new System.Windows.Forms.BindingSource();
            _source.DataSource = dt;
            this.dgv_Receipt.DataSource = this._source;

            foreach (DataGridViewColumn c in dgv_Receipt.Columns)
            {
                // Only the three entry columns can be edited. Net balance is written from code by
                // FillFooterData.
                c.ReadOnly = !(c.Name == "Amount" || c.Name == "Discount" || c.Name == "Loss");
                // A column is shown only if it is in DGVColName. JobId is the exception: it stays
                // hidden but is still read when saving.
                c.Visible = Array.IndexOf(DGVColName, c.Name.Replace(' ', '_')) >= 0 && c.Name != "JobId";
                if (c.ValueType == typeof(decimal) || c.ValueType == typeof(double))
                {
                    // Decimal and double columns, including the empty ones added above, show three
                    // decimals and are right aligned; date columns show day, month and year.
                    c.DefaultCellStyle.Format = "#,##0.000";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (c.ValueType == typeof(DateTime))
                    c.DefaultCellStyle.Format = "dd/MM/yyyy";
            }
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", this.DGVRowCount);
            // Net balances and totals are worked out right after binding, so the footer matches
            // the rows.
            FillFooterData();
            dgv_Receipt.ClearSelection();
        }

        /// <summary>
        /// Empty the receipt grid
        /// </summary>
        private void ClearGrid()
        {
            // Removing the DataSource removes the rows, and btn_Allocate tests for a null
            // DataSource.
            dgv_Receipt.DataSource = null;
            DGVRowCount = 0;
            lbl_NumOfRows.Text = "0 Row(s)";
            lbl_GridTotal.Text = "";
        }

        #endregion

        #region Grid totals and allocation

        /// <summary>
        /// Numeric value of a grid cell, 0 when empty
        /// </summary>
        private decimal CellValue(int row, string col)
        {
            // Reads the cell by column name. Null, DBNull and blank text all count as 0, and any
            // other value is converted to decimal.
            object v = dgv_Receipt[col, row].Value;
            if (v == null || v == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToString(v)))
                return 0;
            return Convert.ToDecimal(v);
        }

        /// <summary>
        /// Work out each row's net balance and show the totals under the grid
        /// </summary>
        private void FillFooterData()
        {
            decimal dAmount = 0;
            decimal dDis = 0;
            decimal dLoss = 0;
            decimal dNet = 0;
            for (int i = 0; i < dgv_Receipt.Rows.Count; i++)
            {
                decimal Amt = CellValue(i, "Amount");
                decimal Dis = CellValue(i, "Discount");
                decimal Loss = CellValue(i, "Loss");
                // Example: balance 100, amount 60, discount 10 and loss 0 give a net balance of
                // 30. The value goes into the read-only Net balance cell from code.
                decimal Net = CellValue(i, "Balance") - Amt - Dis - Loss;
                dgv_Receipt["Net balance", i].Value = Net;
                dAmount += Amt;
                dDis += Dis;
                dLoss += Loss;
                dNet += Net;
            }
            // The four totals are summed over all rows, each shown with three decimals.
            lbl_GridTotal.Text = string.Format("Amount: {0:#,##0.000}     Discount: {1:#,##0.000}     Loss: {2:#,##0.000}     Net balance: {3:#,##0.000}", dAmount, dDis, dLoss, dNet);
        }

        /// <summary>
        /// Sum of the amount column in the grid
        /// </summary>
        private decimal GetTotalAmount()
        {
            decimal Total = 0;
            for (int i = 0; i < dgv_Receipt.Rows.Count; i++)
            {
                // Empty amount cells add 0.
                Total += CellValue(i, "Amount");
            }
            return Total;
        }

        /// <summary>
        /// Allocate the amount over the grid rows from the top
        /// </summary>
        private void btn_Allocate_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or cleared grid puts an error mark on the button instead of allocating.
                if (this.dgv_Receipt.DataSource == null || this.DGVRowCount == 0)
                {
                    err_Receipt.SetError(btn_Allocate, "No data found in grid to allocate amount.");
                    error_result = true;
                }
                else if (ValidateAmount())
                {
                    err_Receipt.SetError(btn_Allocate, "");
                    // EndEdit commits a cell that is still being typed in, so its discount or loss
                    // is counted below.
                    dgv_Receipt.EndEdit();
                    // ValidateAmount has just checked this text and rewritten it.
                    decimal IntAmt = Convert.ToDecimal(txt_Amount.Text.Trim());
                    decimal Amt = IntAmt;
                    // Each row gets the smaller of the amount left and what is still due after
                    // its discount and loss; rows reached after the amount is used up get none.
                    for (int i = 0; i < dgv_Receipt.Rows.Count; i++)
                    {
                        decimal Due = CellValue(i, "Balance") - CellValue(i, "Discount") - CellValue(i, "Loss");
                        decimal Pay = Amt > Due ? Due : Amt;
                        // Example: an amount of 150 over rows due 90 and 80 gives 90 and then 60,
                        // leaving 0, so a third row gets an empty cell. Amounts typed earlier are
                        // overwritten on every row, and a row with nothing due gets an empty cell.
                        if (Pay > 0)
                        {
                            dgv_Receipt["Amount", i].Value = Pay;
                            Amt = Amt - Pay;
                        }
                        else
                        {
                            dgv_Receipt["Amount", i].Value = DBNull.Value;
                        }
                    }
                    FillFooterData();

                    // A row never gets more than the amount left, so the total can only fall
                    // short. Example: 300 over rows due 90 and 80 allocates 170, and Yes sets the
                    // amount to 170.
                    decimal tot = GetTotalAmount();
                    if (tot != IntAmt)
                    {
                        if (MessageBox.Show("Grid total is less than the amount to allocate.\n\nDo you want to adjust the amount?", "Receipt", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            txt_Amount.Text = string.Format("{0:#,##0.000}", tot);
                        }
                        else
                        {
                            // No keeps the typed amount and marks the mismatch;
                            // MatchAllocateAmount marks it again on save.
                            err_Receipt.SetError(btn_Allocate, "Grid total is less than the amount to allocate.");
                            error_result = true;
                        }
                    }
                }
            }
            catch
            {
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Check the entries of a row and refresh the totals after editing a cell
        /// </summary>
        private void dgv_Receipt_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Example: balance 100 with amount 80 and discount 30 gives 110, which is over the
                // balance, so the message shows and the cell just edited is emptied.
                decimal Bal = CellValue(e.RowIndex, "Balance");
                decimal Used = CellValue(e.RowIndex, "Amount") + CellValue(e.RowIndex, "Discount") + CellValue(e.RowIndex, "Loss");
                if (Used > Bal)
                {
                    MessageBox.Show(string.Format("Amount, discount and loss ({0:#,##0.000}) are greater than the balance ({1:#,##0.000}).", Used, Bal), "Receipt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgv_Receipt[e.ColumnIndex, e.RowIndex].Value = DBNull.Value;
                }
                // The totals are refreshed whether or not the cell was emptied.
                FillFooterData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drop a value that is not a number
        /// </summary>
        private void dgv_Receipt_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the column cannot hold is dropped, and the cell goes back to its previous
            // value.
            dgv_Receipt.CancelEdit();
        }

        /// <summary>
        /// Attach the key filter to the amount, discount and loss cell editor
        /// </summary>
        private void dgv_Receipt_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // For text cells the editing control is a TextBox. The amount key filter then limits
            // it to digits, backspace and one point.
            TextBox txt = e.Control as TextBox;
            if (txt != null)
            {
                // The grid reuses one editing TextBox, so the handler is attached only once.
                txt.KeyPress -= new KeyPressEventHandler(txt_Amount_KeyPress);
                txt.KeyPress += new KeyPressEventHandler(txt_Amount_KeyPress);
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validate form data to save
        /// </summary>
        private void ValidateForm()
        {
            // Every check runs even after one has failed, so all missing fields get their marks at
            // once.
            error_result = false;
            this.err_Receipt.Clear();

            ValidateCombo(cmb_ReceiptBy, "Receipt by is required.");
            ValidateCombo(cmb_InvoiceTo, "Receipt from is required.");
            ValidateCombo(cmb_Mode, "Receipt mode is required.");
            ValidateCombo(cmb_Account, "Account is required.");
            // Cheque details are required only for mode 4.
            if (GetSelectedId(cmb_Mode) == 4)
            {
                ValidateCheque();
            }
            // The amount check runs last, and it also validates the amount itself.
            MatchAllocateAmount();
        }

        /// <summary>
        /// Validate a combo box
        /// </summary>
        /// <returns>True for data entry errors</returns>
        private bool ValidateCombo(ComboBox cmb, string message)
        {
            bool result = false;
            // Convert.ToString of a null item gives an empty string, so a combo with nothing
            // selected counts as missing; an item with blank text does too.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cmb.SelectedItem)))
            {
                err_Receipt.SetError(cmb, message);
                error_result = true;
                result = true;
            }
            else
            {
                err_Receipt.SetError(cmb, "");
            }
            // Returns true on error, so callers test for true to stop.
            return result;
        }

        /// <summary>
        /// Cheque no. and cheque bank are required for the bank mode
        /// </summary>
        private void ValidateCheque()
        {
            // Cheque number and bank are checked separately, so both can be marked.
            if (string.IsNullOrWhiteSpace(txt_Cheque.Text))
            {
                err_Receipt.SetError(txt_Cheque, "Cheque No. is required.");
                error_result = true;
            }
            else
            {
                err_Receipt.SetError(txt_Cheque, "");
            }
            if (string.IsNullOrWhiteSpace(cmb_ChequeBank.Text))
            {
                err_Receipt.SetError(cmb_ChequeBank, "Cheque bank is required.");
                error_result = true;
            }
            else
            {
                err_Receipt.SetError(cmb_ChequeBank, "");
            }
        }

        /// <summary>
        /// Validate Amount text box
        /// </summary>
        /// <returns>True when the amount is a number above 0</returns>
        private bool ValidateAmount()
        {
            decimal amt = 0;
            try
            {
                // Text that does not parse leaves amt at 0 and is reported as missing. Text that
                // parses is rewritten with digit grouping and three decimals.
                amt = Convert.ToDecimal(txt_Amount.Text.Trim());
                txt_Amount.Text = string.Format("{0:#,##0.000}", amt);
            }
            catch
            {
            }
            // Zero and negative amounts fail the check as well.
            if (amt <= 0)
            {
                err_Receipt.SetError(lbl_Amount, "Amount is required.");
                error_result = true;
                return false;
            }
            err_Receipt.SetError(lbl_Amount, "");
            return true;
        }

        /// <summary>
        /// Check the amount typed matches the amount allocated in the grid
        /// </summary>
        private void MatchAllocateAmount()
        {
            // A receipt ON ACCOUNT (3) has no grid lines to match.
            if (ValidateAmount() && GetSelectedId(cmb_ReceiptBy) != 3)
            {
                // A cell edit still in progress is committed before the grid is summed.
                dgv_Receipt.EndEdit();
                // Example: 150 typed with grid amounts of 90 and 60 passes; grid amounts of 90 and
                // 50 mark the Allocate button.
                if (Convert.ToDecimal(txt_Amount.Text.Trim()) != GetTotalAmount())
                {
                    err_Receipt.SetError(btn_Allocate, "Amount to allocate must match with grid total.");
                    error_result = true;
                }
                else
                {
                    err_Receipt.SetError(btn_Allocate, "");
                }
            }
        }

        /// <summary>
        /// Amount validation
        /// </summary>
        private void txt_Amount_Leave(object sender, EventArgs e)
        {
            // Leaving the box rewrites a valid amount or marks it as missing.
            ValidateAmount();
        }

        /// <summary>
        /// Allow a decimal amount with one decimal point
        /// </summary>
        private void txt_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Any key other than a digit, backspace or point is dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;
            // A second point is dropped unless the existing one is in the selection this keypress
            // will replace. Example: in 12.5 a point is refused, but with .5 selected it is
            // accepted.
            if (e.KeyChar == '.' && txt.Text.IndexOf('.') > -1 && txt.SelectedText.IndexOf('.') < 0)
                e.Handled = true;
        }

        /// <summary>
        /// Allow digits only in the cheque no.
        /// </summary>
        private void txt_Cheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through; every other key is dropped.
            if (!char.IsDigit(e.KeyChar) &&
                e.KeyChar != (char)Keys.Back)
                e.Handled = true;
            else
                e.Handled = false;
        }

        #endregion

        #region Combo and button events

        /// <summary>
        /// On Receipt by combo selection
        /// </summary>
        private void cmb_ReceiptBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a grid has been fetched, another choice discards it.
            if (!IsInitial)
            {
                ClearGrid();
            }
        }

        /// <summary>
        /// On Receipt from combo selection
        /// </summary>
        private void cmb_InvoiceTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsInitial)
            {
                ClearGrid();
            }
        }

        /// <summary>
        /// On Receipt mode combo selection
        /// </summary>
        private void cmb_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 changes nothing here, so the account list and cheque state stay as they
            // were.
            if (cmb_Mode.SelectedItem != null)
            {
                int valId = GetSelectedId(cmb_Mode);
                EnableCheque(valId == 4); // cheque or BT
                // The account list is reloaded for every mode change.
                LoadAccountById(valId);
            }
        }

        /// <summary>
        /// Select the customer from a popup and load its grid
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // ValidateCombo returns true on error, so a missing Receipt by stops the search here.
            if (ValidateCombo(cmb_ReceiptBy, "Receipt by is required."))
            {
                MessageBox.Show("Receipt by is required.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                int valId = GetSelectedId(cmb_ReceiptBy);

                frm_Home frm = (frm_Home)this.Parent.Parent;

                // A new popup is made each time, given the Receipt by ID and shown modally. Its
                // CustomerName and GenInfoId are read after it closes.
                frm.frmReceiptFrom = new frm_ReceiptFromBank(); // trigger a popup window
                frm.frmReceiptFrom.GetRecById(valId);
                frm.frmReceiptFrom.ShowDialog();
                Cursor.Current = Cursors.Default;

                // An empty name means the popup was closed without a choice, and nothing changes.
                if (!string.IsNullOrWhiteSpace(frm.frmReceiptFrom.CustomerName))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The customer is selected by display name. With IsInitial false this
                    // selection may clear the grid, and BindPendingGrid then fills it again.
                    cmb_InvoiceTo.SelectedIndex = cmb_InvoiceTo.FindStringExact(frm.frmReceiptFrom.CustomerName);
                    BindPendingGrid(valId, frm.frmReceiptFrom.GenInfoId);
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Load the grid for the selected customer
        /// </summary>
        private void btn_GetData_Click(object sender, EventArgs e)
        {
            // Both combos are checked before either result is tested, so both can be marked.
            bool chkRecBy = ValidateCombo(cmb_ReceiptBy, "Receipt by is required.");
            bool chkCust = ValidateCombo(cmb_InvoiceTo, "Receipt from is required.");
            if (!chkRecBy && !chkCust)
            {
                Cursor.Current = Cursors.WaitCursor;
                BindPendingGrid(GetSelectedId(cmb_ReceiptBy), GetSelectedId(cmb_InvoiceTo));
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Show the receipt audit trail
        /// </summary>
        private void btn_ReceiptAuditTrail_Click(object sender, EventArgs e)
        {
            try
            {
                // A new receipt has no reference yet, so it has no trail to show.
                if (string.IsNullOrWhiteSpace(_RVNumber))
                {
                    MessageBox.Show("Please select Receipt for audit trail", "Audit trail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The trail is looked up by RV reference and shown modally.
                    frm_ReceiptAuditTrial audit = new frm_ReceiptAuditTrial();
                    audit.BindReceiptAuditTable(_RVNumber);
                    audit.ShowDialog();
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                System.Diagnostics.TextWriterTraceListener writer = Exceptions.EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(writer, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        #endregion

        /// <summary>
        /// Combobox item
        /// </summary>
        public class ComboboxItem
        {
            /// <summary>
            /// The text shown in the combo.
            /// </summary>
            public string Text { get; set; }
            /// <summary>
            /// Holds the ID; GetSelectedId converts it to int.
            /// </summary>
            public object Value { get; set; }

            /// <summary>
            /// Combos display ToString, and FindStringExact matches against it.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
