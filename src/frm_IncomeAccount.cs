/*
 * Edits one income account record shown inside a tab of the home form. The constructor fills both
 * VAT combo boxes with three fixed choices, Search loads a record picked in a search dialog into
 * the fields, and AddEdit sends the fields to the TELSATOR service as a new record or as an
 * update, depending on whether the Account Id box is empty. Save and Edit both call
 * ValidateIncomeAccount and then read the shared error_result field it sets, so that call must
 * come before their check. The form reaches its host through Parent.Parent cast to frm_Home, and
 * TabPg and TabCtrl must be set before the form is activated or closed, because Activated and
 * FormClosing use them.
 */
#region Using namespaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.ServiceModel;
using TELSATOR.AuthorizeUserToken;

#endregion Using namespace

namespace TELSATOR
{
    public partial class frm_IncomeAccount : Form
    {
        #region Private Members

        /// <summary>
        /// Set by ValidateIncomeAccount: true means the account name is blank. Save and Edit test
        /// this field, not the method's return value.
        /// </summary>
        private bool error_result = false;
        /// <summary>
        /// A new client is created and stored here on every Save or Edit call.
        /// </summary>
        private TELSATORClient srv;
        /// <summary>
        /// The tab page hosting this form. It is null until TabPg is set, and both Activated and
        /// FormClosing use it.
        /// </summary>
        private TabPage tabPage;
        private TabControl tabControl;
        
        #endregion

        #region Public Members

        /// <summary>
        /// LoadData sets this to DISPLAY_GRID, and the setter is private, so outside code can only
        /// read it.
        /// </summary>
        public FormTypes.FormType frmType{ get; private set; }

        public TabPage TabPg { get { return tabPage; } set { tabPage = value; } }

        public TabControl TabCtrl { set { tabControl = value; } }

        #endregion

        #region Constructor

        public frm_IncomeAccount()
        {
            // Must run before LoadData, which fills the combo boxes created here.
            InitializeComponent();
            LoadData();
            // Starts the form with no error icon and a cleared validation flag.
            err_Incacc.Clear();
            error_result = false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the form type and rebuilds both VAT lists, which resets each selection to "NA".
        /// </summary>
        public void LoadData()
        {
            frmType = FormTypes.FormType.DISPLAY_GRID;
            GetVatForDomestic();
            GetVatForInternational();
        }
        #endregion Methods

        #region Window Events

        /// <summary>
        /// Item type held by both VAT combo boxes. ToString returns Text, so the combo box shows
        /// Text and FindStringExact in Search matches against it.
        /// </summary>
        private class ComboboxItem
        {
            public string Text { get; set; }

            public override string ToString()
            {
                return Text;
            }

            /// <summary>
            /// Holds the 1-based position the item was built with: 1, 2 or 3.
            /// </summary>
            public object Value { get; set; }
        }
        
        #region Form Control Events

        private void frm_IncomeAccount_Load(object sender, EventArgs e)
        {
            //Maximized the form
            this.WindowState = FormWindowState.Maximized;
        }

        private void frm_IncomeAccount_Activated(object sender, EventArgs e)
        {
            // Brings this form's tab to the front whenever the form is activated.
            tabControl.SelectedTab = tabPage;
        }

        #endregion Form Control Events


        #endregion
       
        #region Control Events

        /// <summary>
        /// Clearing all the fields to add new income account.
        /// </summary>
        public void AddNew()
        {
            // The form's parent's parent must be frm_Home. The cast throws InvalidCastException
            // under another host, and a null Parent throws NullReferenceException. If home's
            // registered income form is missing or disposed, home opens a new tab; otherwise this
            // form's fields are cleared.
            frm_Home home1 = (frm_Home)(this.Parent).Parent;
            if ((home1.frmIncomeIndex == null) || (home1.frmIncomeIndex.IsDisposed))
            {
                home1.AddIncomeAccTab();
            }
            else
            {
                err_Incacc.Clear();
                DataHelper.ClearSpace(this);
            }
        }

        /// <summary>
        /// Saving Income Account details. If the Account Id is empty, it saves
        /// New data otherwise, it updates the existing data.
        /// </summary>
        public void AddEdit()
        {
                // A blank id means the record has not been saved yet. Save writes the new id here
                // on success, and Search fills it when loading, so later calls go to Edit.
                if (String.IsNullOrWhiteSpace(this.txt_AccountId.Text))
                {
                    Save();
                }
                else
                {
                    Edit();
                }

        }

        /// <summary>
        /// Displays Income Account Details by searching with Account Name.
        /// </summary>
        public void Search()
        {
            err_Incacc.Clear();
            // Clearing before the dialog means a cancelled search (IncAcc null) leaves the form
            // empty.
            DataHelper.ClearSpace(this);

            frm_Home home1 = (frm_Home)(this.Parent).Parent;

            // A new dialog is created for each search. ShowDialog blocks until it closes, and then
            // IncAcc is read.
            home1.frmIncomeSearch = new frm_IncAccSearch();
            home1.frmIncomeSearch.ShowDialog();

            if (home1.frmIncomeSearch.IncAcc != null)
            {
                TBL_JobIncomeAccount u = home1.frmIncomeSearch.IncAcc;
                this.txt_AccountId.Text = u.JobIncTypeID.ToString();
                this.txt_IncomeAccount.Text = u.JobIncTypeDesc;
                this.chk_Air.Checked = Convert.ToBoolean(u.Air);
                this.chk_Land.Checked = Convert.ToBoolean(u.Land);
                this.chk_Sea.Checked = Convert.ToBoolean(u.Sea);
                this.chk_Import.Checked = Convert.ToBoolean(u.Imp);
                this.chk_Export.Checked = Convert.ToBoolean(u.Exp);

                // Maps the stored rate back to combo text: 0.05 gives "5%", 0 gives "0%", and
                // anything else, including null, gives "NA". For example, 0.05 gives "5%", which
                // FindStringExact finds at index 1.
                string vatDomestic = u.VATForDomestic == 0.05 ? "5%" : u.VATForDomestic == 0 ? "0%" : "NA";
                string vatInternational = u.VATForInternational == 0.05 ? "5%" : u.VATForInternational == 0 ? "0%" : "NA";


                cmbVatDomestic.SelectedIndex = cmbVatDomestic.FindStringExact(vatDomestic);
                cmbVatInternational.SelectedIndex = cmbVatInternational.FindStringExact(vatInternational);

            }
        }

        /// <summary>
        /// Validation for Income Account. Income Account name is Mandatory.
        /// </summary>
        /// <returns></returns>
        private Boolean ValidateIncomeAccount()
        {
            // The only rule is a non-blank name, so whitespace-only text fails. It sets the flag,
            // the error icon and a warning box together.
            if (string.IsNullOrWhiteSpace(txt_IncomeAccount.Text))
            {
                error_result = true;
                err_Incacc.SetError(txt_IncomeAccount, "Income Account name is required.");
                MessageBox.Show("Income Account name is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            else
            {
                error_result = false;
                // An empty message removes the error icon.
                err_Incacc.SetError(txt_IncomeAccount, "");
            }

            return error_result;
        }

        /// <summary>
        /// Saving the Income Account with the values provided by the user.
        /// </summary>
        public void Save()
        {
            try
            {
                frm_Home home1 = (frm_Home)(this.Parent).Parent;

                // If home has no registered income form, registers a new, unshown instance.
                // AddNew's null check then passes, so it clears fields instead of opening a tab.
                if (home1.frmIncomeIndex == null) home1.frmIncomeIndex = new frm_IncomeAccount();

                this.ValidateIncomeAccount();

                if (!error_result)
                {
                    srv = new TELSATORClient();
                    // The behaviour is added before any service call so that it applies to the
                    // calls below.
                    srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                    
                    TBL_JobIncomeAccount u = new TBL_JobIncomeAccount();
                    // The new id comes from the service. Convert.ToInt16 throws OverflowException
                    // above 32767, which the general catch handles.
                    u.JobIncTypeID = Convert.ToInt16(srv.MaxIncomeColumn());
                    u.JobIncTypeDesc = this.txt_IncomeAccount.Text.Trim();
                    u.Air = chk_Air.Checked;
                    u.Land = chk_Land.Checked;
                    u.Sea = chk_Sea.Checked;
                    u.Imp = chk_Import.Checked;
                    u.Exp = chk_Export.Checked;
                    // New records always get display order 1.
                    u.JIncTypeDispOrder = 1;
                    // Expects a ComboboxItem to be selected. LoadData selects "NA" at the start,
                    // but a null SelectedItem would throw NullReferenceException into the general
                    // catch.
                    string vatDomestic = Convert.ToString((cmbVatDomestic.SelectedItem as ComboboxItem).Text);
                    string vatInternational = Convert.ToString((cmbVatInternational.SelectedItem as ComboboxItem).Text);
                    // Reverse of the mapping in Search: "5%" gives 0.05, "0%" gives 0, and "NA"
                    // gives null.
                    u.VATForDomestic = vatDomestic == "5%" ? 0.05 : vatDomestic == "0%" ? 0 : (double?)null;
                    u.VATForInternational = vatInternational == "5%" ? 0.05 : vatInternational == "0%" ? 0 : (double?)null;

                    Boolean result = srv.AddIncomeAccounts(u);
                    if (result)
                    {
                        // Showing the new id routes a second AddEdit on the same fields to Edit
                        // instead of inserting again.
                        txt_AccountId.Text = Convert.ToString(u.JobIncTypeID);
                        // Yes clears the form for a new entry; No keeps the saved record and its
                        // id on screen.
                        if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Income Account", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Incacc.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        // No gives up and clears the form; Yes keeps the entered values so the
                        // user can save again.
                        if (MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Income Account", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Incacc.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
                
            }

            catch (FaultException<MyFaultException> fe)
            {
                // Service faults carry the server's own message and stack trace, which are written
                // to the local trace log.
                TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr1, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);

                // Access-denied faults get their own message; every other fault gets the generic
                // internal-error handling.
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
                TextWriterTraceListener tr2 = EquiTraceListner.Listener();
                // Any other failure, such as a conversion or a null selection, is logged with the
                // local stack trace.
                EquiTraceListner.WriteError(tr2, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();  
            }
        }

        /// <summary>
        /// Editing the Income Account with the values provided by the user.
        /// </summary>
        public void Edit()
        {
            try
            {
                frm_Home home1 = (frm_Home)(this.Parent).Parent;

                if (home1.frmIncomeIndex == null) home1.frmIncomeIndex = new frm_IncomeAccount();

                this.ValidateIncomeAccount();

                if (!error_result)
                {
                    TBL_JobIncomeAccount u = new TBL_JobIncomeAccount();
                    // The id text is only filled by code, since the box is disabled. Non-numeric
                    // text would throw FormatException into the general catch.
                    u.JobIncTypeID = Convert.ToInt16(txt_AccountId.Text);
                    u.JobIncTypeDesc = this.txt_IncomeAccount.Text.Trim();
                    u.Air = chk_Air.Checked;
                    u.Land = chk_Land.Checked;
                    u.Sea = chk_Sea.Checked;
                    u.Imp = chk_Import.Checked;
                    u.Exp = chk_Export.Checked;
                    string vatDomestic = Convert.ToString((cmbVatDomestic.SelectedItem as ComboboxItem).Text);
                    string vatInternational = Convert.ToString((cmbVatInternational.SelectedItem as ComboboxItem).Text);
                    u.VATForDomestic = vatDomestic == "5%" ? 0.05 : vatDomestic == "0%" ? 0 : (double?)null;
                    u.VATForInternational = vatInternational == "5%" ? 0.05 : vatInternational == "0%" ? 0 : (double?)null;

                    // Unlike Save, the client is created after the record is built, because no id
                    // lookup is needed.
                    srv = new TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                    Boolean result = srv.EditIncomeAccount(u);

                    if (result)
                    {
                        // Same prompt pattern as Save: Yes clears the form for a new record.
                        if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Income Account", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Incacc.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Income Account", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Incacc.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }

            catch (FaultException<MyFaultException> fe)
            {
                TextWriterTraceListener tr1 = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr1, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);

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
                TextWriterTraceListener tr2 = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr2, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }

        }

        #endregion Control Events

        #region Combobox

        private void GetVatForDomestic()
        {
            // Item order NA, 5%, 0% gives indexes 0 to 2. The strings must match those tested in
            // Search, Save and Edit.
            string[] arr = new string[3] { "NA", "5%", "0%" };
            // Clearing first keeps a repeated LoadData from adding duplicate items.
            cmbVatDomestic.Items.Clear();
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = arr[i - 1];
                item.Value = i;
                cmbVatDomestic.Items.Add(item);
            }
            // Index 0 makes "NA" the default, which Save and Edit turn into a null rate.
            cmbVatDomestic.SelectedIndex = 0;
        }

        private void GetVatForInternational()
        {
            // Same three choices, in the same order, as the domestic list.
            string[] arr = new string[3] { "NA", "5%", "0%" };
            cmbVatInternational.Items.Clear();
            for (int i = 1; i < 4; i++)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = arr[i - 1];
                item.Value = i;
                cmbVatInternational.Items.Add(item);
            }
            cmbVatInternational.SelectedIndex = 0;
        }

        #endregion Combobox

        private void frm_IncomeAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the hosting tab page, then removes that same page (TabPg) from the tab
            // control.
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_IncomeAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the form's resources once it has closed.
            base.Dispose();
        }

    }
}
