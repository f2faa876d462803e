/*
 * Runs the main MDI window. Each menu entry opens one child form inside this window and pairs it
 * with a TabPage in tab_MainTabControl whose Text and Name equal the child's Text; if that child
 * is already open, the entry selects its page instead. GetActiveForm maps the selected page back
 * to its child through that shared text, and the toolbar, the File menu and the shortcut keys then
 * call public methods such as AddNew, AddEdit, Search, Print, Preview or AttachEmailFile on that
 * child by reflection. Each selection change reads the child's frmType property and re-enables the
 * toolbar buttons for that form type, after which UserAccess withholds New and Save on some
 * screens depending on the login group. The constructor disables menu items by group and opens the
 * AIM tab first, and closing the window asks for confirmation and ends the user's server session
 * before exiting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using System.Reflection;

namespace TELSATOR
{
    public partial class frm_Home : Form
    {
        #region GLOBAL VARIABLE DECLARATION
        /// <summary>
        /// Each field holds the latest instance of one child form. The menu handlers test it for
        /// null or IsDisposed to choose between creating a new child with its tab and selecting the
        /// page that already exists.
        /// </summary>
        public frm_Aim frmAim;
        public frm_Account frmAccount;
        public frm_AccountSearch frmAccSearch;
        public frm_Job frmJob;
        public frm_JobSearch frmJobSearch;
        public frm_JobAlert frmJbAlert;
        public frm_Expense frmExpense;
        public frm_ExpenseSearch frmExpSearch;
        public frm_Invoice frmInvoice;
        public frm_ProformaInvoice frmProformaInvoice;
        public frm_InvoiceSearch frmInvoiceSearch;
        public frm_ProformaInvoiceSearch frmProformaInvoiceSearch;
        public frm_Receipt frmReceipt;
        public frm_ReceiptFromBank frmReceiptFrom;
        public frm_ReceiptSearch frmReceiptSearch;
        public frm_Payment frmPayment;
        public frm_PaymentSearch frmPaySearch;
        public frm_PaymentAlert frmPayDropdown;
        public frm_CancelACheque frmCancelACheque;
        public frm_CancelAChequeSearch frmChequeSearch;
        public frm_Employee frmEmployee;
        public frm_EmployeeSearch frmEmpSearch;
        public frm_AccountArchiveSearch frmAccountArchiveSearch;
        public frm_JobArchiveSearch frmJobArchiveSearch;
        public frm_ExpenseArchiveSearch frmExpenseArchiveSearch;
        public frm_InvoiceArchiveSearch frmInvArchiveSearch;
        public frm_ProformaInvoiceArchiveSearch frmProformaInvoiceArchiveSearch;
        public frm_ReceiptArchiveSearch frmReceiptArchiveSearch;
        public frm_PaymentArchiveSearch frmPaymentArchiveSearch;
        public frm_EmployeeArchiveSearch frmEmployeeArchiveSearch;
        public frm_CancelAChequeArchiveSearch frmCancelAChequeArchiveSearch;
        public frm_IncomeAccount frmIncomeIndex;
        public frm_IncAccSearch frmIncomeSearch;
        public frm_Countries frmCountry;
        public frm_CountriesSearch frmCountrySearch;
        public frm_StorageLocation frmStore;
        public frm_StorageLocSearch frmStoreSearch;
        public frm_Carrier frmCarrier;
        public frm_CarrierSearch frmCarrierSrch;
        public frm_CustomDecl frmCustom;
        public frm_CustomDeclSearch frmCustomSrch;
        public frm_Area frmArea;
        public frm_AreaSearch frmAreaSearch;
        public frm_Department frmDepart;
        public frm_DepartmentSearch frmDeptSearch;
        public frm_Position frmPosition;
        public frm_PositionSearch frmPostSearch;
        public frm_Site frmSite;
        public frm_SiteSearch frmSiteSearch;
        public frm_CustomerStatement frmCustomerStatement;
        public frm_ExpenseReport frmExpRep;
        public frm_Markup frmMarkup;
        public frm_BankStmt frmBankStmt;
        public frm_Cheques_In_Use frmChequesInUse;
        public frmCustomerList frmCustList;
        public frm_AboutUs frmAboutUs;
        public frm_ExportToExcel frmExpToExcel;
        public frm_DuplicateChqAlert frmChqAlert;
        public frm_SecurityWall frmSWall;

        public frm_Bank frmbank;
        public frm_BankSearch frmbanksearch;
        /// <summary>
        /// Service client, created only inside frm_Home_FormClosing to delete the user's session.
        /// </summary>
        TELSATOR_Service.TELSATORClient srv;
        #endregion
        /// <summary>
        /// Order matters here. InitializeComponent must run first because every later step uses
        /// designer-created controls, and the AIM tab is opened last so that it becomes the page at
        /// index 0.
        /// </summary>
        public frm_Home()
        {
            InitializeComponent();
            // The frm_Login members are read as static values, so login must have filled them
            // before this form is constructed.
            tooltxt_UserName.Text = frm_Login.EmpUserName;
            // Groups 2, 3 and 4 all lose the Receipt and Payment voucher entries under Transaction
            // and under Archive; toolStripMenuItem17 and toolStripMenuItem18 carry the Archive
            // captions for those two.
            if ((frm_Login.GId.Equals(2)) || (frm_Login.GId.Equals(3)) || (frm_Login.GId.Equals(4)))
            {
                Receipt2VToolStripMenuItem.Enabled = false;
                Payment2VToolStripMenuItem.Enabled = false;                
                toolStripMenuItem17.Enabled = false;
                toolStripMenuItem18.Enabled = false;
            }
            // Group 3 also loses the whole Setup menu and four of the five reports, leaving only
            // the Customer submenu reachable. It loses Cancel a Cheque and Employee under both
            // Transaction and Archive as well. These blocks stack, so a group 3 user gets this
            // block and the one above.
            if (frm_Login.GId.Equals(3))
            {
                setupMenu.Enabled = false;
                ExpRepToolStripMenuItem.Enabled = false;
                MarkUpRepToolStripMenuItem.Enabled = false;
                BankRepToolStripMenuItem.Enabled = false;
                ChequesInUseRepToolStripMenuItem.Enabled = false;
                CancelAChequeToolStripMenuItem.Enabled = false;
                EmployeeToolStripMenuItem.Enabled = false;
                toolStripMenuItem19.Enabled = false;
                toolStripMenuItem20.Enabled = false;
            }
            // Group 4 loses Setup and the whole Reports menu, Invoice and Proforma Invoice
            // together with their Archive entries (toolStripMenuItem15 and 16), and Cancel a
            // Cheque and Employee with theirs (19 and 20). Receipt and Payment were already
            // disabled by the first block.
            if (frm_Login.GId.Equals(4))
            {
                CancelAChequeToolStripMenuItem.Enabled = false;
                EmployeeToolStripMenuItem.Enabled = false;
                InvoiceToolStripMenuItem.Enabled = false;  
                ProformaInvoiceToolStripMenuItem.Enabled = false;
                setupMenu.Enabled = false;
                reportMenu.Enabled = false;
                toolStripMenuItem15.Enabled = false;
                toolStripMenuItem16.Enabled = false;
                toolStripMenuItem19.Enabled = false;
                toolStripMenuItem20.Enabled = false;
            }
            // The AIM child becomes page index 0. CloseTab never removes that index, and
            // tab_MainTabControl_ControlRemoved falls back to it when one page or none is left.
            string TabText = "AIM";
            // frmAim is still null at this point because fields start unset, so the creation
            // branch is the one taken here.
            if (frmAim == null || frmAim.IsDisposed)
            {
                frmAim = new frm_Aim();
                frmAim.Text = TabText;
                // Setting MdiParent before Show makes the form an MDI child, so it appears in
                // MdiChildren, the list that GetActiveForm searches.
                frmAim.MdiParent = this;
                // The child receives the shared tab control and its own page through TabCtrl and
                // TabPg, properties defined on the child type.
                frmAim.TabCtrl = this.tab_MainTabControl;
                TabPage tbPage = new TabPage();
                // Assigning Parent adds the page to tab_MainTabControl.TabPages. Name is given the
                // same text so that ContainsKey and IndexOfKey can find the page later.
                tbPage.Parent = this.tab_MainTabControl;
                tbPage.Text = TabText;
                tbPage.Name = TabText;
                tbPage.Show();
                frmAim.TabPg = tbPage;
                frmAim.Show();
                // Selecting the new page raises SelectedIndexChanged whenever the selection
                // actually moves, and that handler sets the toolbar for this child.
                this.tab_MainTabControl.SelectedTab = tbPage;
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(TabText))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(TabText)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        /// <summary>
        /// Only disables buttons and never enables them, so it must run after
        /// EnableDisableTbButtons has set the baseline for the screen. Screen is the child's Text
        /// and may be null; null matches none of the names below and changes nothing.
        /// </summary>
        public void UserAccess(string Screen) 
        {
            // Users of groups 2 and 3 cannot modify invoices
            if (((frm_Login.GId.Equals(2) || (frm_Login.GId.Equals(3)))))
            {
                // These names must equal the tab texts set by the AddXTab methods, for example
                // "Invoice" from AddInvoiceTab.
                if (Screen == "Invoice" || Screen == "Invoice Search")
                {
                    NewToolStripButton.Enabled = false;
                    SaveToolStripButton.Enabled = false;
                }
            }
            // Example: with GId 3 and screen "Account", New and Save end up disabled whatever the
            // form type enabled. With GId 2 on the same screen they stay as EnableDisableTbButtons
            // left them. Group 3 is caught by both blocks, so it also loses New and Save on
            // "Invoice".
            if (((frm_Login.GId.Equals(3) || (frm_Login.GId.Equals(4)))))
            {
                if (Screen == "Account" || Screen == "Customer Statement")
                {
                    NewToolStripButton.Enabled = false;
                    SaveToolStripButton.Enabled = false;
                }
            }
            
        }

        #region TOOLSTRIP MENU FUNCTIONS
        /// <summary>
        /// Starts a new record by calling the active child's public parameterless AddNew method
        /// through reflection. Any child reached by the New button, the File menu or Ctrl+N needs
        /// such a method for anything to happen.
        /// </summary>
        private void GetAddNew()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Form activeChild = this.GetActiveForm();
                Type typ = activeChild.GetType();
                // Type.GetMethod(string) looks only at public methods and returns null when none
                // matches, so the Invoke below then throws NullReferenceException. An overloaded
                // AddNew makes GetMethod throw AmbiguousMatchException. The catch drops both
                // silently.
                MethodInfo meth = typ.GetMethod("AddNew");
                // No arguments are passed. An exception raised inside AddNew arrives wrapped in
                // TargetInvocationException and is dropped as well.
                meth.Invoke(activeChild, null);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            } 
            finally
            {
                // The finally block resets the cursor on every path, so the wait cursor never
                // outlives the call.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves through the active child's public AddEdit method, found by reflection as in
        /// GetAddNew. Unlike the other helpers, it reports failures to the user.
        /// </summary>
        private void GetAddEdit()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Form activeChild = this.GetActiveForm();
                Type typ = activeChild.GetType();
                MethodInfo meth = typ.GetMethod("AddEdit");
                meth.Invoke(activeChild, null);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // Reflection wraps an exception from inside AddEdit in TargetInvocationException,
                // whose own message is generic, so the inner message is shown when there is one. A
                // missing AddEdit method has no inner exception, so the NullReferenceException
                // message is shown instead.
                MessageBox.Show(ex.InnerException != null ? ex.InnerException.Message : ex.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Calls the active child's public Search method by reflection. A child without one, or a
        /// failure inside it, is ignored without any message.
        /// </summary>
        private void GetSearch()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Form activeChild = this.GetActiveForm();
                Type typ = activeChild.GetType();
                MethodInfo meth = typ.GetMethod("Search");
                meth.Invoke(activeChild, null);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Calls the active child's public Print method by reflection. A child without one, or a
        /// failure inside it, is ignored without any message.
        /// </summary>
        private void GetPrint()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Form activeChild = this.GetActiveForm();
                Type typ = activeChild.GetType();
                MethodInfo meth = typ.GetMethod("Print");
                meth.Invoke(activeChild, null);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        // Close Tab
        private void CloseTab()
        {
            try
            {
                // With a single page left, the whole main window is closed instead. That path goes
                // through frm_Home_FormClosing and its exit prompt.
                if(tab_MainTabControl.TabCount == 1)
                {
                    this.Close();                 
                }
                else
                {
                    // Index 0, the AIM page opened in the constructor, is never closed this way;
                    // while it is selected the call does nothing.
                    if (tab_MainTabControl.SelectedIndex != 0 && tab_MainTabControl.TabCount > 1)
                    {
                        TabPage tPage = tab_MainTabControl.SelectedTab;
                        // The child must be looked up before its page is removed. GetActiveForm
                        // matches on the selected page's text, and removing the page changes the
                        // selection.
                        Form activeChild = this.GetActiveForm();
                        // Removing the page raises ControlRemoved, whose handler chooses the next
                        // page to select.
                        tab_MainTabControl.TabPages.Remove(tPage);
                        // Close on a form shown modelessly also disposes it. That is why the menu
                        // handlers test IsDisposed and build a fresh child on the next click.
                        if (activeChild != null)
                            activeChild.Close();
                    }
                }
            }
            catch
            {
            }
        }

        // Cascade Menu Item
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi arranges the MDI child windows themselves; the tab pages are not affected.
            this.LayoutMdi(MdiLayout.Cascade);
        }

        // Tile Vertical Menu Item
        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        // Tile Horizontal Menu Item
        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        // Arrange Icons Menu Item
        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        // Close All Menu Item
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // MdiChildren returns an array, so closing forms inside the loop does not change
                // the sequence being iterated. Only the forms are closed here; nothing in this
                // loop removes their tab pages.
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The toolbar buttons and the matching File menu items call the same helpers, so a change
        /// to a helper affects both.
        /// </summary>
        private void NewToolStripButton_Click(object sender, EventArgs e)
        {
            GetAddNew();
        }

        private void SaveToolStripButton_Click(object sender, EventArgs e)
        {
            GetAddEdit();
        }

        private void SearchToolStripButton_Click(object sender, EventArgs e)
        {
            GetSearch();
        }

        private void CloseToolStripButton_Click(object sender, EventArgs e)
        {
            CloseTab();
        }

        private void PrintPreviewStripButton_Click(object sender, EventArgs e)
        {
            // Invokes the active child's public Preview method by reflection. There is no try
            // block here, so an exception from the lookup or from Preview leaves this click
            // handler.
            Form activeChild = this.GetActiveForm();
            Type typ = activeChild.GetType();
            MethodInfo meth = typ.GetMethod("Preview");
            meth.Invoke(activeChild, null);     
        }

        private void PrintToolStripButton_Click(object sender, EventArgs e)
        {
            GetPrint();
        }
        #endregion  

        #region FORM ENABLE/DISABLE FUNCTIONS

        private void frm_Home_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor has opened the AIM tab. It resets the toolbar to the
            // SEARCH state with no screen name, which leaves only Close enabled, whatever the AIM
            // form's type is.
            EnableDisableTbButtons(FormTypes.FormType.SEARCH, null);
        }

        /// <summary>
        /// Disables every toolbar button, then re-enables those whose Text caption is listed for
        /// formType, then applies UserAccess. Buttons are matched by caption, so renaming a
        /// button's Text in the designer changes which form types enable it.
        /// </summary>
        private void EnableDisableTbButtons(FormTypes.FormType formType, string frmName)
        {
            foreach (ToolStripItem tsItem in toolStrip.Items)
            {
                // The exact type test skips the ToolStripSeparator items that sit in the same
                // Items collection between the buttons.
                if (tsItem.GetType() == typeof(ToolStripButton))
                {
                    ToolStripButton tsBtn = (ToolStripButton)tsItem;
                    tsBtn.Enabled = false;

                    // Example: DISPLAY_ALL with frmName "Invoice" enables New, Save, Search,
                    // Close, Print and Preview, plus Email. The same type with "Account" enables
                    // the same six buttons but leaves Email off.
                    if (formType == FormTypes.FormType.DISPLAY_ALL)
                    {
                        string[] arrFormGrp = { "New", "Save", "Search", "Close", "Print", "Preview" };
                        if (arrFormGrp.Contains(tsBtn.Text))
                        {
                            tsBtn.Enabled = true;
                        }
                        // This Email assignment runs on every pass of the loop. On the pass for
                        // EmailtoolStripButton itself, the button is first disabled above and then
                        // set here, so its final state depends only on frmName.
                        if (frmName == "Invoice" || frmName == "Receipt" || frmName == "Payment" || frmName == "ProformaInvoice")
                        {
                            EmailtoolStripButton.Enabled = true;
                        }
                        else
                        {
                            EmailtoolStripButton.Enabled = false;
                        }
                    }

                    // DISPLAY_GRID enables four buttons and leaves Print, Preview and Email off.
                    if (formType == FormTypes.FormType.DISPLAY_GRID)
                    {
                        string[] arrFormGrp = { "New", "Save", "Search", "Close" };
                        if (arrFormGrp.Contains(tsBtn.Text))
                        {
                            tsBtn.Enabled = true;
                        }
                    }

                    // Here Email is enabled through its "Email" caption rather than by frmName,
                    // and New and Search stay off.
                    if (formType == FormTypes.FormType.INVOICE_SEARCH)
                    {
                        string[] arrFormGrp = { "Save", "Close", "Print", "Preview", "Email" };
                        if (arrFormGrp.Contains(tsBtn.Text))
                        {
                            tsBtn.Enabled = true;
                        }
                    }

                    // REPORT enables Close, Print and Preview. Email is enabled only for the
                    // Customer Statement report, whose email action EmailtoolStripButton_Click
                    // routes to CustomerSearch.
                    if (formType == FormTypes.FormType.REPORT)
                    {
                        string[] arrFormGrp = { "Close", "Print", "Preview" };
                        if (arrFormGrp.Contains(tsBtn.Text))
                        {
                            tsBtn.Enabled = true;
                        }

                        if (frmName == "Customer Statement")
                        {
                            EmailtoolStripButton.Enabled = true;
                        }
                        else
                        {
                            EmailtoolStripButton.Enabled = false;
                        }
                    }

                    // SEARCH enables only Close by caption. Email is enabled for the listed search
                    // screens and otherwise stays off from the reset above. Any FormType value not
                    // tested in this loop leaves every button disabled.
                    if (formType == FormTypes.FormType.SEARCH)
                    {

                        // These names are tab texts set by the AddXTab methods, such as "Cheques
                        // in use" from AddChequeInUseTab, and must match them exactly, including
                        // case and spacing.
                        if (frmName == "Receipt Search" || frmName == "Payment Search" || frmName == "Account Search" || frmName == "Job Search" || frmName == "Expense Search" || frmName == "Employee Search" || frmName == "Cheques in use" || frmName == "Archive Account Search" || frmName == "Archive Receipt Search" || frmName == "Archive Payment Search" || frmName == "Archive Job Search" || frmName == "Archive Expense Search" || frmName == "Archive Employee Search" || frmName == "Archive Cancel A Cheque Search")
                        {
                            EmailtoolStripButton.Enabled = true;
                        }
                        if (tsBtn.Text == "Close")
                        {
                            tsBtn.Enabled = true;
                        }
                    }
                }
            }

            // Runs once after the loop, so the group restrictions override whatever the form type
            // enabled.
            UserAccess(frmName);
        }

        /// <summary>
        /// Maps the selected tab page to its MDI child by comparing texts. The first child whose
        /// Text equals the page's Text wins, so two children with the same Text cannot be told
        /// apart.
        /// </summary>
        public Form GetActiveForm()
        {
            try
            {
                // When no child matches, the caller receives this new empty Form rather than null.
                // It has none of the methods or the frmType property that callers look up by
                // reflection.
                Form IsActiveForm = new Form();
                TabPage TselectedTab = this.tab_MainTabControl.SelectedTab;
                foreach (Form childForm in MdiChildren)
                {
                    if (childForm.Text.Equals(TselectedTab.Text))
                    {
                        IsActiveForm = childForm;
                        break;
                    }
                }
                return IsActiveForm;
            }
            catch
            {
                // Null comes back only when an exception occurs, for example when no page is
                // selected and TselectedTab is null.
                return null;
            }
        }
        #endregion

        #region MODULES EVENTS FUNCTION.
        //  Account Tab
        public void AddAccountTab()
        {
            // Creates a new Account child and its tab page with the same steps as the AIM tab in
            // the constructor, replacing whatever frmAccount held. The handlers in this form call
            // it only after checking that no live Account child exists.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Account";
            frmAccount = new frm_Account();
            frmAccount.Text = TabText;
            frmAccount.MdiParent = this;
            frmAccount.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmAccount.TabPg = tbPage;
            frmAccount.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            // Applies the group restrictions for the "Account" screen once more. Because
            // UserAccess only disables buttons, running it after the selection change is harmless.
            UserAccess(TabText);
        }

        /// <summary>
        /// Opens the Account tab on first use, or again after its form was closed and disposed;
        /// otherwise it selects the existing page by key. If the form is still alive but no page
        /// carries its name, the click does nothing.
        /// </summary>
        private void AccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmAccount == null || frmAccount.IsDisposed)
            {
                // Create a new account
                AddAccountTab();
            }
            else
            {
                // The page key is the form's Text, "Account". The page Name and the form Text must
                // stay equal or this lookup fails.
                if (tab_MainTabControl.TabPages.ContainsKey(frmAccount.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmAccount.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Job Tab
        public void AddJobTab()
        {
            // Same steps as AddAccountTab under the text "Job", without the closing UserAccess
            // call.
            Cursor.Current = Cursors.WaitCursor;
            String TabText = "Job";
            frmJob = new frm_Job();
            frmJob.Text = TabText;
            frmJob.MdiParent = this;
            frmJob.TabCtrl = this.tab_MainTabControl;
            TabPage tbpage = new TabPage();
            tbpage.Parent = this.tab_MainTabControl;
            tbpage.Text = TabText;
            tbpage.Name = TabText;
            tbpage.Show();
            frmJob.TabPg = tbpage;
            frmJob.Show();
            this.tab_MainTabControl.SelectedTab = tbpage;
            Cursor.Current = Cursors.Default;
        }

        private void JobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same open-or-select rule as the Account handler, keyed on the "Job"
            // page.
            if (frmJob == null || frmJob.IsDisposed)
            {
                // Create a new job
                AddJobTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmJob.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmJob.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Expense Tab
        public void AddExpenseTab()
        {
            // Same steps as AddAccountTab under the text "Expense". JobToolStripMenuItem_Click,
            // ExpenseArchiveSearchtoolStripMenuItem_Click and this menu's handler are its callers
            // in this form.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Expense";
            frmExpense = new frm_Expense();
            frmExpense.Text = TabText;
            frmExpense.MdiParent = this;
            frmExpense.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmExpense.TabPg = tbPage;
            frmExpense.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        private void ExpenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmExpense == null || frmExpense.IsDisposed)
            {
                // Create a new Expense
                AddExpenseTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmExpense.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmExpense.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Invoice Tab
        public void AddInvoiceTab()
        {
            // The tab text "Invoice" is also a screen name that UserAccess tests, which is why
            // this method ends with UserAccess. It is also one of the DISPLAY_ALL names that turn
            // on Email.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Invoice";
            frmInvoice = new frm_Invoice();
            frmInvoice.Text = TabText;
            frmInvoice.MdiParent = this;
            frmInvoice.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmInvoice.TabPg = tbPage;
            frmInvoice.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void InvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Invoice menu item is disabled for group 4 in the constructor, so this handler
            // only runs for other groups.
            if (frmInvoice == null || frmInvoice.IsDisposed)
            {
                // Creat a new Invoice
                AddInvoiceTab(); 
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmInvoice.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmInvoice.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Receipt Tab
        public void AddReceiptTab()
        {
            // The tab text "Receipt" turns on Email for a DISPLAY_ALL child and routes
            // EmailtoolStripButton_Click to AttachEmailFile.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Receipt";
            frmReceipt = new frm_Receipt();
            frmReceipt.Text = TabText;
            frmReceipt.MdiParent = this;
            frmReceipt.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmReceipt.TabPg = tbPage;
            frmReceipt.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        private void Receipt2VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Receipt Voucher item is disabled for groups 2, 3 and 4, so only other groups
            // reach this handler from the menu.
            if (frmReceipt == null || frmReceipt.IsDisposed)
            {
                // Creat a new Receipt
                AddReceiptTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmReceipt.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmReceipt.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Payment Tab
        public void AddPaymentTab()
        {
            // The tab text "Payment" turns on Email for a DISPLAY_ALL child, in the same way as
            // "Receipt".
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Payment";
            frmPayment = new frm_Payment();
            frmPayment.Text = TabText;
            frmPayment.MdiParent = this;
            frmPayment.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmPayment.TabPg = tbPage;
            frmPayment.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        private void Payment2VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Payment Voucher item is disabled for groups 2, 3 and 4, so only other groups
            // reach this handler from the menu.
            if (frmPayment == null || frmPayment.IsDisposed)
            {
                // Create a new Payment
                AddPaymentTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmPayment.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmPayment.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        /// <summary>
        /// Creates the "Cancel a cheque" tab. CancelAChequeArchiveSearchtoolStripMenuItem_Click
        /// also calls this before it runs a search.
        /// </summary>
        public void AddCancelChequeTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Cancel a cheque";
            frmCancelACheque = new frm_CancelACheque();
            frmCancelACheque.Text = TabText;
            frmCancelACheque.MdiParent = this;
            frmCancelACheque.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmCancelACheque.TabPg = tbPage;
            frmCancelACheque.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        private void CancelAChequeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmCancelACheque == null || frmCancelACheque.IsDisposed)
            {
                // Open the Cancel a Cheque tab
                AddCancelChequeTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmCancelACheque.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmCancelACheque.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Employee Tab
        public void AddEmployeeTab()
        {
            // Same steps as AddAccountTab under the text "Employee".
            // EmployeeArchiveSearchtoolStripMenuItem_Click also calls it when the Employee child
            // is missing.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Employee";
            frmEmployee = new frm_Employee();
            frmEmployee.Text = TabText;
            frmEmployee.MdiParent = this;
            frmEmployee.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmEmployee.TabPg = tbPage;
            frmEmployee.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Serves the Setup menu's Bank entry through bankToolStripMenuItem_Click. It follows the
        /// AddAccountTab steps under the text "Bank", including the wait cursor.
        /// </summary>
        public void AddBankTab()
            {
                Cursor.Current = Cursors.WaitCursor;
                string TabText = "Bank";
                frmbank = new frm_Bank();
                frmbank.Text = TabText;
                frmbank.MdiParent = this;
                frmbank.TabCtrl = this.tab_MainTabControl;
                TabPage tbPage = new TabPage();
                tbPage.Parent = this.tab_MainTabControl;
                tbPage.Text = TabText;
                tbPage.Name = TabText;
                tbPage.Show();
                frmbank.TabPg = tbPage;
                frmbank.Show();
                this.tab_MainTabControl.SelectedTab = tbPage;
                Cursor.Current = Cursors.Default;
            }

        private void EmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmEmployee == null || frmEmployee.IsDisposed)
            {
                // Create a new Employee
                AddEmployeeTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmEmployee.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmEmployee.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Country Tab
        public void AddCountryTab()
        {
            // The Setup tabs from Country through Site skip the wait cursor but otherwise follow
            // the AddAccountTab steps. Each one keeps its own child field and page name.
            string TabText = "Country";
            frmCountry = new frm_Countries();
            frmCountry.Text = TabText;
            frmCountry.MdiParent = this;
            frmCountry.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmCountry.TabPg = tbPage;
            frmCountry.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            
        }

        private void CountriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Country tab on first use or after its form was disposed; otherwise it
            // selects the page whose key is "Country".
            if (frmCountry == null || frmCountry.IsDisposed)
            {
                // Open the Country tab
                AddCountryTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmCountry.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmCountry.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddIncomeAccTab()
        {
            // The tab text "Income Account" is both the page key and the child's Text, so the
            // handler below can find the page again.
            string TabText = "Income Account";
            frmIncomeIndex = new frm_IncomeAccount();
            frmIncomeIndex.Text = TabText;
            frmIncomeIndex.MdiParent = this;
            frmIncomeIndex.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmIncomeIndex.TabPg = tbPage;
            frmIncomeIndex.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            
        }

        private void IncomeAccToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmIncomeIndex == null || frmIncomeIndex.IsDisposed)
            {
                AddIncomeAccTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmIncomeIndex.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmIncomeIndex.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddStorageTab()
        {
            // The tab text "Storage Location" is both the page key and the child's Text.
            string TabText = "Storage Location";
            frmStore = new frm_StorageLocation();
            frmStore.Text = TabText;
            frmStore.MdiParent = this;
            frmStore.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmStore.TabPg = tbPage;
            frmStore.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
        }

        private void StorageStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmStore == null || frmStore.IsDisposed)
            {
                // Open the Storage Location tab
                AddStorageTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmStore.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmStore.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Carrier Tab
        public void AddCarrierTab()
        {
            // The tab text "Carrier" is both the page key and the child's Text.
            string TabText = "Carrier";
            frmCarrier = new frm_Carrier();
            frmCarrier.Text = TabText;
            frmCarrier.MdiParent = this;
            frmCarrier.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmCarrier.TabPg = tbPage;
            frmCarrier.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;

        }

        private void CarrierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmCarrier == null || frmCarrier.IsDisposed)
            {
                AddCarrierTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmCarrier.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmCarrier.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Custom Tab
        public void AddCustomTab()
        {
            // The tab text "Custom Declaration" is both the page key and the child's Text.
            string TabText = "Custom Declaration";
            frmCustom = new frm_CustomDecl();
            frmCustom.Text = TabText;
            frmCustom.MdiParent = this;
            frmCustom.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmCustom.TabPg = tbPage;
            frmCustom.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;

        }

        private void CustomDecalarationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmCustom == null || frmCustom.IsDisposed)
            {
                AddCustomTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmCustom.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmCustom.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Area Tab
        public void AddAreaTab()
        {
            // The tab text "Area" is both the page key and the child's Text.
            string TabText = "Area";
            frmArea = new frm_Area();
            frmArea.Text = TabText;
            frmArea.MdiParent = this;
            frmArea.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmArea.TabPg = tbPage;
            frmArea.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;

        }

        private void AreasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmArea == null || frmArea.IsDisposed)
            {
                // Open the Area tab
                AddAreaTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmArea.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmArea.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Department Tab
        public void AddDepartmentTab()
        {
            // The tab text "Department" is both the page key and the child's Text.
            string TabText = "Department";
            frmDepart = new frm_Department();
            frmDepart.Text = TabText;
            frmDepart.MdiParent = this;
            frmDepart.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmDepart.TabPg = tbPage;
            frmDepart.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
        }

        private void DepartmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmDepart == null || frmDepart.IsDisposed)
            {
                // Create a new Department
                AddDepartmentTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmDepart.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmDepart.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Position Tab
        public void AddPositionTab()
        {
            // The tab text "Position" is both the page key and the child's Text.
            string TabText = "Position";
            frmPosition = new frm_Position();
            frmPosition.Text = TabText;
            frmPosition.MdiParent = this;
            frmPosition.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmPosition.TabPg = tbPage;
            frmPosition.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
        }

        private void PostionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmPosition == null || frmPosition.IsDisposed)
            {
                // Open the Position tab
                AddPositionTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmPosition.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmPosition.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Site Tab
        public void AddSiteTab()
        {
            // The tab text "Site" is both the page key and the child's Text.
            string TabText = "Site";
            frmSite = new frm_Site();
            frmSite.Text = TabText;
            frmSite.MdiParent = this;
            frmSite.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmSite.TabPg = tbPage;
            frmSite.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
        }

        private void SiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmSite == null || frmSite.IsDisposed)
            {
                // Open the Site tab
                AddSiteTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmSite.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmSite.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Report
        //  Customer Statement
        public void AddCustomerStatementTab()
        {
            // The tab text "Customer Statement" is checked in three places. UserAccess removes New
            // and Save for groups 3 and 4 on it, the REPORT branch of EnableDisableTbButtons
            // enables Email only for it, and EmailtoolStripButton_Click calls CustomerSearch for
            // it.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Customer Statement";
            frmCustomerStatement = new frm_CustomerStatement();
            frmCustomerStatement.Text = TabText;
            frmCustomerStatement.MdiParent = this;
            frmCustomerStatement.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmCustomerStatement.TabPg = tbPage;
            frmCustomerStatement.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void CustStmtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmCustomerStatement == null || frmCustomerStatement.IsDisposed)
            {
                // Create a new CustomerStatement
                AddCustomerStatementTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmCustomerStatement.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmCustomerStatement.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Expense Report
        public void AddExpReportTab()
        {
            // Same steps as AddAccountTab under the text "Expense Report". Its menu item is
            // disabled for groups 3 and 4.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Expense Report";
            frmExpRep = new frm_ExpenseReport();
            frmExpRep.Text = TabText;
            frmExpRep.MdiParent = this;
            frmExpRep.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmExpRep.TabPg = tbPage;
            frmExpRep.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        private void ExpRepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmExpRep == null || frmExpRep.IsDisposed)
            {
                // Open the Expense Report tab
                AddExpReportTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmExpRep.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmExpRep.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  MarkUp
        public void AddMarkUpTab()
        {
            // Reached only after the security check in MarkUpRepToolStripMenuItem_Click passes.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Markup";
            frmMarkup = new frm_Markup();
            frmMarkup.Text = TabText;
            frmMarkup.MdiParent = this;
            frmMarkup.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmMarkup.TabPg = tbPage;
            frmMarkup.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        

        /// <summary>
        /// ShowDialog blocks until the security form closes. The decision is then read from the
        /// static frm_SecurityWall.Result, not from the dialog's DialogResult, and the tab opens
        /// only when that value is true. An existing Markup tab is selected without asking again.
        /// </summary>
        private void MarkUpRepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmMarkup == null || frmMarkup.IsDisposed)
            {
                // Open the Markup report after the security check
                frmSWall = new frm_SecurityWall();
                frmSWall.ShowDialog();
                if (frm_SecurityWall.Result.Equals(true))
                {
                    AddMarkUpTab();
                }
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmMarkup.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmMarkup.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }
        //  BankStmt
        public void AddBankStmtTab()
        {
            // Reached only after the security check in BankRepToolStripMenuItem_Click passes.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Bank Statement";
            frmBankStmt = new frm_BankStmt();
            frmBankStmt.Text = TabText;
            frmBankStmt.MdiParent = this;
            frmBankStmt.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmBankStmt.TabPg = tbPage;
            frmBankStmt.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        private void BankRepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same security gate as the Markup report. Each click on a closed Bank
            // Statement creates a new frm_SecurityWall and asks again.
            if (frmBankStmt == null || frmBankStmt.IsDisposed)
            {
                // Open the Bank Statement after the security check
                frmSWall = new frm_SecurityWall();
                frmSWall.ShowDialog();
                if (frm_SecurityWall.Result.Equals(true))
                {
                    AddBankStmtTab();
                }
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmBankStmt.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmBankStmt.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        //  Cheque in use
        public void AddChequeInUseTab()
        {
            // Unlike the other Add methods, this one never sets SelectedTab. The new page is added
            // while the current page stays selected, so no selection change resets the toolbar for
            // it.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Cheques in use";
            frmChequesInUse = new frm_Cheques_In_Use();
            frmChequesInUse.Text = TabText;
            frmChequesInUse.MdiParent = this;
            frmChequesInUse.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmChequesInUse.TabPg = tbPage;
            frmChequesInUse.Show();
            Cursor.Current = Cursors.Default;
        }

        private void ChequesInUseRepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tab text "Cheques in use" is one of the SEARCH names that enable Email in
            // EnableDisableTbButtons.
            if (frmChequesInUse == null || frmChequesInUse.IsDisposed)
            {
                // Open the Cheques in Use report
                AddChequeInUseTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmChequesInUse.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmChequesInUse.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        #region SELECTED TAB INDEX CHANGED EVENTS

        /// <summary>
        /// Every child opened in a tab must expose a public frmType property holding a
        /// FormTypes.FormType. Without it, GetProperty returns null and the GetValue call throws
        /// out of this handler.
        /// </summary>
        private void tab_MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Form activeChild = this.GetActiveForm();
            // The child's Text doubles as the screen name that EnableDisableTbButtons and
            // UserAccess compare against.
            string ActiForm = activeChild != null ? activeChild.Text : null;
            if (activeChild != null)
            {
                FormTypes.FormType formType = (FormTypes.FormType)activeChild.GetType().GetProperty("frmType").GetValue(activeChild, null);
                EnableDisableTbButtons(formType, ActiForm);
                // Select activates the child window that belongs to the newly selected page.
                activeChild.Select();
            }
            else
            {
                // The null case arises when GetActiveForm failed, for example when no page is
                // selected. The toolbar then falls back to the SEARCH state with only Close
                // enabled.
                EnableDisableTbButtons(FormTypes.FormType.SEARCH, null);
            }
        }

        /// <summary>
        /// Raised after a page leaves tab_MainTabControl, as in CloseTab. BeginInvoke posts the
        /// delegate to this form's message queue, so it runs on the UI thread once the current
        /// event has returned.
        /// </summary>
        private void tab_MainTabControl_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Mono has already taken the page out of TabCount here while its selection still
            // points at it, so the new selection is made once the removal is done.
            BeginInvoke(new MethodInvoker(delegate
            {
                // Example: with pages AIM, Account and Job open, closing Account leaves two pages,
                // so index 1 (Job) is selected. With only AIM left, index 0 is selected. The last
                // page is always chosen, not the neighbour of the removed one.
                if (tab_MainTabControl.TabCount <= 1)
                {
                    tab_MainTabControl.SelectedIndex = 0;
                }
                else
                {
                    this.tab_MainTabControl.SelectedIndex = this.tab_MainTabControl.TabCount - 1;
                    TabPage TabSelected = this.tab_MainTabControl.SelectedTab;
                }
            }));
        }

        #endregion
        #endregion

        #region MENU STRIP BUTTON FUNCTIONS
        /// <summary>
        /// Ctrl+N, Ctrl+S, Ctrl+F, Ctrl+F4 and Ctrl+P are also intercepted in ProcessCmdKey, which
        /// returns before base.ProcessCmdKey runs for those keys.
        /// </summary>
        private void FNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetAddNew();
        }

        private void FSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetAddEdit();
        }

        private void FFindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetSearch();
        }

        private void FCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseTab();
        }

        private void FPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetPrint();
        }

        private void FPrintPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every failure here shows the same message: a missing child, a missing Preview
            // method, or an exception inside Preview.
            try
            {
                Form activeChild = this.GetActiveForm();
                Type typ = activeChild.GetType();
                MethodInfo meth = typ.GetMethod("Preview");
                meth.Invoke(activeChild, null);
            }
            catch
            {
                MessageBox.Show("Preview option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void FExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close goes through frm_Home_FormClosing with CloseReason.UserClosing, so the exit
            // prompt appears.
            this.Close();
        }

        #endregion

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new about box is created on each click and shown modally.
            frmAboutUs = new frm_AboutUs();
            frmAboutUs.ShowDialog();
        }

        /// <summary>
        /// Catches five key combinations before the base form sees them. Only New and Save test
        /// their toolbar button's Enabled state first, which carries the form-type and UserAccess
        /// rules over to the keyboard. The other three call their helpers directly.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.N:
                    if (NewToolStripButton.Enabled)
                        GetAddNew(); 
                    // Returning true marks the key as handled even when the button was disabled
                    // and nothing ran.
                    return true;

                case Keys.Control | Keys.F:
                    GetSearch(); 
                    return true;

                case Keys.Control | Keys.S:
                    if (SaveToolStripButton.Enabled)
                        GetAddEdit(); 
                    return true;

                case Keys.Control | Keys.F4:
                    CloseTab(); 
                    return true;

                case Keys.Control | Keys.P:
                    GetPrint(); 
                    return true;
            }
            // Every other key, including the Ctrl+Q set on the Exit menu item, goes to the base
            // implementation.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A close is allowed only when the user started it and answered Yes. For any other
        /// CloseReason, the close is cancelled and the window re-activated.
        /// </summary>
        private void frm_Home_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                DialogResult result = MessageBox.Show("Do you really want to exit the program?", "Exit Program", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Once the user has confirmed, the server session is ended before the
                    // application exits.
                    e.Cancel = false;

                    // End the user's session on the server.
                    try
                    {
                        srv = new TELSATORClient();
                        // The ClientMessageBehaviour is added to the endpoint before either
                        // service call, so both calls go through it.
                        this.srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                        // The token is looked up by the employee id kept from login, and that
                        // session is then deleted. Any failure, such as an unreachable service, is
                        // swallowed so the exit still goes ahead.
                        string tokenStr = srv.GetSessionTokenByUserId(frm_Login.EmployeeId);
                        srv.DeleteSession(tokenStr);
                    }
                    catch
                    {
                    }

                    // Application.Exit ends the application as a whole, not just this window.
                    Application.Exit();
                }
                else
                {
                    // A No answer cancels the close and returns focus to the main window.
                    e.Cancel = true;
                    this.Activate();
                }
            }
            else
            {
                e.Cancel = true;
                this.Activate();
            }
        }

        /// <summary>
        /// Dispatches on the active child's Text. "Customer Statement" calls CustomerSearch, and
        /// every other screen calls AttachEmailFile, because the remaining three branches resolve
        /// to the same method name. The button is enabled only on the screens that
        /// EnableDisableTbButtons lists for Email.
        /// </summary>
        private void EmailtoolStripButton_Click(object sender, EventArgs e)
        {
            Form activeChild = this.GetActiveForm();
            Type typ = activeChild.GetType();
            MethodInfo meth;
            if (activeChild.Text == "Customer Statement")
            {
                meth = typ.GetMethod("CustomerSearch");
            }
            else if (activeChild.Text == "Receipt Search" || activeChild.Text == "Receipt")
            {
                meth = typ.GetMethod("AttachEmailFile");
            }
            else if (activeChild.Text == "Payment Search" || activeChild.Text == "Payment")
            {
                meth = typ.GetMethod("AttachEmailFile");
            }
            else
            {
                meth = typ.GetMethod("AttachEmailFile");
            }
            meth.Invoke(activeChild, null);
        }

        private void bankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Bank setup tab on first use or after its form was disposed; otherwise it
            // selects the page keyed "Bank".
            if (frmbank == null || frmbank.IsDisposed)
            {
                // Open the Bank tab
                AddBankTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmbank.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmbank.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        private void ProformaInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Proforma Invoice item is disabled for group 4, so this handler only runs for
            // other groups.
            if (frmProformaInvoice == null || frmProformaInvoice.IsDisposed)
            {
                AddProformaInvoiceTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmProformaInvoice.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmProformaInvoice.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddProformaInvoiceTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            // "ProformaInvoice" is written without a space. EnableDisableTbButtons compares this
            // exact text when deciding whether a DISPLAY_ALL child gets Email.
            string TabText = "ProformaInvoice";
            frmProformaInvoice = new frm_ProformaInvoice();
            frmProformaInvoice.Text = TabText;
            frmProformaInvoice.MdiParent = this;
            frmProformaInvoice.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmProformaInvoice.TabPg = tbPage;
            frmProformaInvoice.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        /// <summary>
        /// The archive search tabs follow the AddAccountTab steps under their own "Archive ..."
        /// texts. Most of those texts appear in the SEARCH list that enables Email.
        /// </summary>
        public void AddAccountArchiveSearchTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Archive Account Search";
            frmAccountArchiveSearch = new frm_AccountArchiveSearch();
            frmAccountArchiveSearch.Text = TabText;
            frmAccountArchiveSearch.MdiParent = this;
            frmAccountArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmAccountArchiveSearch.TabPg = tbPage;
            frmAccountArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        /// <summary>
        /// With no live archive form, the Account tab is opened first if it is missing, then the
        /// archive tab. Example: with only AIM open, clicking Archive &gt; Account adds Account at
        /// index 1 and Archive Account Search at index 2, and the latter ends up selected.
        /// </summary>
        private void AccountArchiveSearchStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmAccountArchiveSearch == null || frmAccountArchiveSearch.IsDisposed)
            {
                if (frmAccount == null || frmAccount.IsDisposed)
                {
                    AddAccountTab();  
                }
                AddAccountArchiveSearchTab();                
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmAccountArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmAccountArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddJobArchiveSearchTab()
        {
            // Creates the "Archive Job Search" tab. It is called after the Job tab has been
            // ensured.
            Cursor.Current = Cursors.WaitCursor;
            string TabText = "Archive Job Search";
            frmJobArchiveSearch = new frm_JobArchiveSearch();
            frmJobArchiveSearch.Text = TabText;
            frmJobArchiveSearch.MdiParent = this;
            frmJobArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmJobArchiveSearch.TabPg = tbPage;
            frmJobArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
        }

        private void JobArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Job tab first when it is missing, so both pages exist before the archive
            // page is added and selected.
            if (frmJobArchiveSearch == null || frmJobArchiveSearch.IsDisposed)
            {
                if (frmJob == null || frmJob.IsDisposed)
                {
                    AddJobTab();
                }
                AddJobArchiveSearchTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmJobArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmJobArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddExpenseArchiveSearchTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Creates the "Archive Expense Search" tab, which is one of the SEARCH names that
            // enable Email.
            string TabText = "Archive Expense Search";
            frmExpenseArchiveSearch = new frm_ExpenseArchiveSearch();
            frmExpenseArchiveSearch.Text = TabText;
            frmExpenseArchiveSearch.MdiParent = this;
            frmExpenseArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmExpenseArchiveSearch.TabPg = tbPage;
            frmExpenseArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void ExpenseArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Expense tab first when it is missing, then adds the archive page, which
            // ends up selected.
            if (frmExpenseArchiveSearch == null || frmExpenseArchiveSearch.IsDisposed)
            {
                if (frmExpense == null || frmExpense.IsDisposed)
                {
                    AddExpenseTab();
                }
                AddExpenseArchiveSearchTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmExpenseArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmExpenseArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddInvoiceArchiveSearchTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Creates the "Archive Invoice Search" tab. Its menu entry, toolStripMenuItem15, is
            // disabled for group 4.
            string TabText = "Archive Invoice Search";
            frmInvArchiveSearch = new frm_InvoiceArchiveSearch();
            frmInvArchiveSearch.Text = TabText;
            frmInvArchiveSearch.MdiParent = this;
            frmInvArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmInvArchiveSearch.TabPg = tbPage;
            frmInvArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void InvoiceArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Invoice tab first when it is missing, then adds the archive page.
            if (frmInvArchiveSearch == null || frmInvArchiveSearch.IsDisposed)
            {
                if (frmInvoice == null || frmInvoice.IsDisposed)
                {
                    AddInvoiceTab();
                }
                AddInvoiceArchiveSearchTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmInvArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmInvArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddProformaInvoiceArchiveSearchTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Creates the "Archive Proforma Invoice Search" tab. Its menu entry,
            // toolStripMenuItem16, is disabled for group 4.
            string TabText = "Archive Proforma Invoice Search";
            frmProformaInvoiceArchiveSearch = new frm_ProformaInvoiceArchiveSearch();
            frmProformaInvoiceArchiveSearch.Text = TabText;
            frmProformaInvoiceArchiveSearch.MdiParent = this;
            frmProformaInvoiceArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmProformaInvoiceArchiveSearch.TabPg = tbPage;
            frmProformaInvoiceArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void PorformaInvoiceArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the ProformaInvoice tab first when it is missing, then adds the archive page.
            if (frmProformaInvoiceArchiveSearch == null || frmProformaInvoiceArchiveSearch.IsDisposed)
            {
                if (frmProformaInvoice == null || frmProformaInvoice.IsDisposed)
                {
                    AddProformaInvoiceTab();
                }
                AddProformaInvoiceArchiveSearchTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmProformaInvoiceArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmProformaInvoiceArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddReceiptArchiveSearchTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Creates the "Archive Receipt Search" tab. Its menu entry, toolStripMenuItem17, is
            // disabled for groups 2, 3 and 4.
            string TabText = "Archive Receipt Search";
            frmReceiptArchiveSearch = new frm_ReceiptArchiveSearch();
            frmReceiptArchiveSearch.Text = TabText;
            frmReceiptArchiveSearch.MdiParent = this;
            frmReceiptArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmReceiptArchiveSearch.TabPg = tbPage;
            frmReceiptArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void ReceiptArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Receipt tab first when it is missing, then adds the archive page.
            if (frmReceiptArchiveSearch == null || frmReceiptArchiveSearch.IsDisposed)
            {
                if (frmReceipt == null || frmReceipt.IsDisposed)
                {
                    AddReceiptTab();
                }
                AddReceiptArchiveSearchTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmReceiptArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmReceiptArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddPaymentArchiveSearchTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Creates the "Archive Payment Search" tab. Its menu entry, toolStripMenuItem18, is
            // disabled for groups 2, 3 and 4.
            string TabText = "Archive Payment Search";
            frmPaymentArchiveSearch = new frm_PaymentArchiveSearch();
            frmPaymentArchiveSearch.Text = TabText;
            frmPaymentArchiveSearch.MdiParent = this;
            frmPaymentArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmPaymentArchiveSearch.TabPg = tbPage;
            frmPaymentArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void PaymentArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Payment tab first when it is missing, then adds the archive page.
            if (frmPaymentArchiveSearch == null || frmPaymentArchiveSearch.IsDisposed)
            {
                if (frmPayment == null || frmPayment.IsDisposed)
                {
                    AddPaymentTab();
                }
                AddPaymentArchiveSearchTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmPaymentArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmPaymentArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        public void AddEmployeeArchiveSearchTab()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Creates the "Archive Employee Search" tab. Its menu entry, toolStripMenuItem20, is
            // disabled for groups 3 and 4.
            string TabText = "Archive Employee Search";
            frmEmployeeArchiveSearch = new frm_EmployeeArchiveSearch();
            frmEmployeeArchiveSearch.Text = TabText;
            frmEmployeeArchiveSearch.MdiParent = this;
            frmEmployeeArchiveSearch.TabCtrl = this.tab_MainTabControl;
            TabPage tbPage = new TabPage();
            tbPage.Parent = this.tab_MainTabControl;
            tbPage.Text = TabText;
            tbPage.Name = TabText;
            tbPage.Show();
            frmEmployeeArchiveSearch.TabPg = tbPage;
            frmEmployeeArchiveSearch.Show();
            this.tab_MainTabControl.SelectedTab = tbPage;
            Cursor.Current = Cursors.Default;
            UserAccess(TabText);
        }

        private void EmployeeArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Employee tab first when it is missing, then adds the archive page.
            if (frmEmployeeArchiveSearch == null || frmEmployeeArchiveSearch.IsDisposed)
            {
                if (frmEmployee == null || frmEmployee.IsDisposed)
                {
                    AddEmployeeTab();
                }
                AddEmployeeArchiveSearchTab();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmEmployeeArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmEmployeeArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }

        private void CancelAChequeArchiveSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No archive tab is created on this path. The Cancel a cheque tab is opened if needed,
            // then GetSearch calls Search on whichever child is active: the Cancel a cheque form
            // when it was just opened, otherwise the child of the page currently selected.
            if (frmCancelAChequeArchiveSearch == null || frmCancelAChequeArchiveSearch.IsDisposed)
            {
                if (frmCancelACheque == null || frmCancelACheque.IsDisposed)
                {
                    AddCancelChequeTab();
                }
                GetSearch();
            }
            else
            {
                if (tab_MainTabControl.TabPages.ContainsKey(frmCancelAChequeArchiveSearch.Text))
                {
                    TabPage tselect = tab_MainTabControl.TabPages[tab_MainTabControl.TabPages.IndexOfKey(frmCancelAChequeArchiveSearch.Text)];
                    tab_MainTabControl.SelectedTab = tselect;
                }
            }
        }
    }
}
