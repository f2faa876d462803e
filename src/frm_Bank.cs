/*
 * Lets the user add or update one bank record (name and abbreviation) through the service client.
 * The hidden id box picks the path: when it is blank, AddEdit calls Save, which gets a new id from
 * the service. Otherwise AddEdit calls Edit with the id from that box. Both run ValidateForm
 * first, which sets the shared flags error_result and DuplicateError, and then branch on them.
 * Search fills the boxes, id included, from a modal search dialog, so the next AddEdit becomes an
 * update. AddNew and Search cast Parent.Parent to frm_Home, so this form must be placed where its
 * grandparent control is that form, or the cast throws.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System.ServiceModel;

namespace TELSATOR
{
    public partial class frm_Bank : Form
    {
        #region Attributes
        /// <summary>
        /// Service client used by Save, Edit and DuplicateBankname; LoadData replaces it with a new
        /// instance each time it runs.
        /// </summary>
        TELSATORClient srv;
        private TabControl tabControl;
        private TabPage tabPage;
        //Used during validation
        bool error_result = false;
        /// <summary>
        /// Written only by DuplicateBankname, and only when the name box is non-empty, so an empty
        /// name leaves the value from the previous check.
        /// </summary>
        bool DuplicateError;

        #endregion

        #region Properties
        /// <summary>
        /// LoadData resets this to DISPLAY_GRID; it can only be set from inside the class.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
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
        /// Write-only; the stored tabControl is not read anywhere in this class.
        /// </summary>
        public TabControl TabCtrl
        {
            set
            {
                tabControl = value;
            }
        }
        #endregion

        //Constructor
        public frm_Bank()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the service client exists before any Save, Edit or
            // duplicate check.
            LoadData();
        }

        #region Methods
        /// <summary>
        /// Also runs after every clear, giving a fresh client with the token behaviour attached.
        /// </summary>
        public void LoadData()
        {
            frmType = FormTypes.FormType.DISPLAY_GRID;
            srv = new TELSATOR.TELSATOR_Service.TELSATORClient();
            srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
        }

        /// <summary>
        /// Text that is empty or only whitespace counts as a new record; any other text is passed
        /// to Edit, which converts it to an int.
        /// </summary>
        public void AddEdit()
        {
            if (string.IsNullOrWhiteSpace(txt_BankId.Text))
            {
                Save();
            }
            else
            {
                Edit(txt_BankId.Text);
            }
        }

        public void AddNew()
        {
            //If the form is not open, open it, else clear it
            frm_Home frm = (frm_Home)(this.Parent.Parent);
            // frmbank is the home form's reference, which may be a different instance from this
            // one; a null or disposed reference makes the home form open a new tab instead of
            // clearing this form.
            if (frm.frmbank == null || frm.frmbank.IsDisposed == true)
            {
                frm.AddBankTab();
            }
            else
            {
                DataHelper.ClearSpace(this);
                LoadData();
            }
        }

        public void Save()
        {
            try
            {
                //Method executes validations 
                ValidateForm();

                // Only ValidateBankName sets error_result, so this branch is about the required
                // name; the duplicate check is tested next.
                if (error_result == false)
                {
                    if (DuplicateError == false)
                    {

                        TBL_Bank bank = new TBL_Bank();
                        // The id comes from the service, not the form; a null result makes .Value
                        // throw, which the general catch below handles.
                        bank.BankId = srv.GetBankId().Value;
                        bank.BankName = txt_BankName.Text;
                        bank.BankAbbr = txt_BankAbbr.Text;

                        //save to database
                        bool retValue = srv.SaveBank(bank, 'A');

                        if (retValue == true)
                        {
                            // On No the new id is written into the hidden box, so a later AddEdit
                            // updates this record instead of inserting it again.
                            if (MessageBox.Show("RECORD SAVED! \n\nDo you want to add a new record?", "Bank", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                            else
                            {
                                txt_BankId.Text = Convert.ToString(bank.BankId);
                            }
                        }
                        else
                        {
                            // Yes keeps the typed values for another try; only No clears the form.
                            if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Bank", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                        }
                    }
                    else
                    {
                        string duplicateMessage = string.Format("Bank name ({0}) already exist.", txt_BankName.Text.Trim());
                        MessageBox.Show(duplicateMessage, "Duplicate Bank Name Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<MyFaultException> e)
            {
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                // The message and stack trace come from the service's fault detail, not from a
                // local exception.
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listner, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);

                // Access-denied faults get their own message; any other fault is reported as an
                // internal error.
                if (e.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception ee)
            {
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listner, ee.Message, ee.StackTrace);

                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Same flow as Save, except the id comes from the argument; a non-numeric id makes
        /// Convert.ToInt32 throw, which the general catch handles.
        /// </summary>
        public void Edit(string id)
        {
            try
            {
                //Method executes validations 
                ValidateForm();

                if (error_result == false)
                {
                    if (DuplicateError == false)
                    {
                        TBL_Bank bank = new TBL_Bank();
                        bank.BankId = Convert.ToInt32(id);
                        bank.BankName = txt_BankName.Text;
                        bank.BankAbbr = txt_BankAbbr.Text;

                        bool retValue = srv.SaveBank(bank, 'M');

                        if (retValue == true)
                        {
                            // Only a Yes changes the form; No leaves the updated record loaded.
                            if (MessageBox.Show("RECORD UPDATED! \n\nDo you want to add a new record?", "Bank", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("RECORD NOT UPDATED! \n\nDo you want to try again?", "Bank", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                DataHelper.ClearSpace(this);
                                LoadData();
                            }
                        }
                    }
                    else
                    {
                        string duplicateMessage = string.Format("Bank name ({0}) already exist.", txt_BankName.Text.Trim());
                        MessageBox.Show(duplicateMessage, "Duplicate Bank Name Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (FaultException<MyFaultException> e)
            {
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listner, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);

                DataHelper.LogInternalError();

                if (e.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception ee)
            {
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                TELSATOR.Exceptions.EquiTraceListner.WriteError(listner, ee.Message, ee.StackTrace);

                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// The form and error icons are cleared before the dialog opens, so closing the dialog
        /// without a choice leaves an empty form.
        /// </summary>
        public void Search()
        {
            err_Bank.Clear();
            DataHelper.ClearSpace(this);
            frm_Home frm = (frm_Home)(this.Parent.Parent);
            // A new search dialog is created on each call and stored on the home form, replacing
            // any earlier one.
            frm.frmbanksearch = new frm_BankSearch();
            frm.frmbanksearch.ShowDialog();
            if (frm.frmbanksearch.bank != null)
            {
                TBL_Bank bank = (TBL_Bank)frm.frmbanksearch.bank;
                // Filling the hidden id makes the next AddEdit go to Edit.
                txt_BankId.Text = Convert.ToString(bank.BankId);
                txt_BankName.Text = bank.BankName;
                txt_BankAbbr.Text = bank.BankAbbr;
            }
        }

        private void ValidateForm()
        {
            // Must reset here because ValidateBankName only ever sets the flag to true.
            error_result = false;
            err_Bank.Clear();
            ValidateBankName();
            // Runs even when the name is missing; in that case it skips the service call and
            // DuplicateError keeps its old value.
            DuplicateBankname(); //Check duplicates
        }

        private bool ValidateBankName()
        {
            // Whitespace-only names fail here, but DuplicateBankname tests with IsNullOrEmpty and
            // still sends them to the service.
            if (string.IsNullOrWhiteSpace(this.txt_BankName.Text))
            {
                err_Bank.SetError(this.txt_BankName, "Bank name is required.");
                error_result = true;
            }
            else
            {
                err_Bank.SetError(this.txt_BankName, "");
            }
            return error_result;
        }

        public bool DuplicateBankname()
        {
            //check duplicates to avoid duplicated inserting
            if (!string.IsNullOrEmpty(this.txt_BankName.Text))
            {
                int i = 0;
                // A new record passes 0 and a loaded record passes its own id, e.g. 7 after Search
                // loads bank 7.
                if (!string.IsNullOrEmpty(txt_BankId.Text))
                {
                    i = Convert.ToInt32(txt_BankId.Text);
                }
                int count = srv.CheckBankExists(txt_BankName.Text, i); 
                // Any positive count from the service sets the flag; zero clears it.
                if (count > 0)
                {
                    DuplicateError = true;
                }
                else
                {
                    DuplicateError = false;
                }
            }
            // Returns error_result; the callers shown here read DuplicateError instead of this
            // value.
            return error_result;
        }
        #endregion
    }
}
