/*
 * Records that a cheque on a bank account has been cancelled, either as a new record or by editing
 * one picked through a search dialog. LoadData fills the account list from the service and resets
 * the form. Search copies the chosen record into the fields, the hidden id box and loadedChq.
 * AddEdit validates, checks the cheque number for a duplicate through the service, then saves. The
 * hidden id box decides whether a save adds or updates, and loadedChq supplies the creator details
 * kept on an update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceModel;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR
{
    public partial class frm_CancelACheque : Form
    {
        #region Attributes
        /// <summary>
        /// Created in LoadData and reused by AddEdit, so saving relies on the constructor's
        /// LoadData having run.
        /// </summary>
        TELSATORClient srv;
        private TabControl tabControl;
        private TabPage tabPage;
        bool error_result = false;
        /// <summary>
        /// Kept so the account combo's handler can look up the bank name for the chosen GenInfoId.
        /// </summary>
        List<Account> accList = null;
        /// <summary>
        /// The record picked in Search. Its AddBy and AddDt are kept when it is saved again.
        /// </summary>
        TBL_CancelledCheque loadedChq = null;
        #endregion

        #region Properties
        public FormTypes.FormType frmType { get; private set; }
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
        #endregion

        public frm_CancelACheque()
        {
            InitializeComponent();
            LoadData();
        }

        #region Methods
        public void LoadData()
        {
            frmType = FormTypes.FormType.DISPLAY_GRID;
            // Reset so the creator details of an earlier record do not carry into a later save.
            loadedChq = null;
            dtp_CancelDate.Value = DateTime.Today;
            try
            {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                // Bank accounts (type 4); each item's Value holds GenInfoId.
                accList = srv.SelectAccounts(4);
                // Cleared first because LoadData runs again after each reset and save; without
                // this the accounts would be listed twice.
                cmb_AccName.Items.Clear();
                foreach (var acc in accList)
                {
                    ComboboxItem x = new ComboboxItem();
                    x.Text = acc.CustomerName;
                    x.Value = acc.GenInfoId;
                    cmb_AccName.Items.Add(x);
                }
                // No account is preselected, so ValidateForm flags the combo until the user picks
                // one.
                cmb_AccName.SelectedIndex = -1;
            }
            catch (FaultException<MyFaultException> e)
            {
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listner, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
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
                EquiTraceListner.WriteError(listner, ee.Message, ee.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        public void AddNew()
        {
            // Expects its grandparent control to be frm_Home; the cast throws for any other host.
            frm_Home frm = (frm_Home)(this.Parent.Parent);
            // When the host holds no live instance it opens a fresh tab; otherwise this form is
            // cleared and reloaded in place.
            if (frm.frmCancelACheque == null || frm.frmCancelACheque.IsDisposed == true)
            {
                frm.AddCancelChequeTab();
            }
            else
            {
                err_CancelCheque.Clear();
                DataHelper.ClearSpace(this);
                LoadData();
            }
        }

        /// <summary>
        /// An empty id box means a new record; otherwise the loaded record is updated.
        /// </summary>
        public void AddEdit()
        {
            try
            {
                ValidateForm();
                if (error_result)
                {
                    MessageBox.Show("Fields in bold black are mandatory.", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // ValidateForm has already confirmed a selection, so SelectedItem is not null
                // here.
                int GenInfoId = Convert.ToInt32((cmb_AccName.SelectedItem as ComboboxItem).Value);
                string ChqNo = txt_ChqNo.Text.Trim();
                int? id = null;
                // A blank hidden id means a new record. A non-numeric id makes Convert throw, and
                // control ends in the general catch.
                if (!string.IsNullOrWhiteSpace(txt_CancelChequeId.Text))
                {
                    id = Convert.ToInt32(txt_CancelChequeId.Text);
                }

                // The current id, or null for a new record, is sent along with the cheque number
                // and account; a true result stops the save.
                if (srv.ValidateDuplicateChequeNumber(ChqNo, GenInfoId, id))
                {
                    string duplicateMessage = string.Format("Cheque number ({0}) already cancelled.", ChqNo);
                    MessageBox.Show(duplicateMessage, "Duplicate Cheque Number Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                TBL_CancelledCheque chq = new TBL_CancelledCheque();
                if (id == null)
                {
                    // A new record gets its id from the service and is stamped with the logged-in
                    // user's first name and the current time.
                    chq.CancelChequeId = srv.GetCancelChequeId();
                    chq.AddBy = frm_Login.EmpFirstName;
                    chq.AddDt = DateTime.Now;
                }
                else
                {
                    chq.CancelChequeId = id.Value;
                    // Creator details come only from the loaded record; without one, AddBy and
                    // AddDt stay unset on the update.
                    if (loadedChq != null)
                    {
                        chq.AddBy = loadedChq.AddBy;
                        chq.AddDt = loadedChq.AddDt;
                    }
                    chq.EditBy = frm_Login.EmpFirstName;
                    chq.EditDt = DateTime.Now;
                }
                chq.GenInfoId = GenInfoId;
                chq.ChequeNo = ChqNo;
                chq.CancelDt = dtp_CancelDate.Value.Date;
                // The text box's CharacterCasing already makes remarks upper case; only the
                // surrounding spaces are trimmed here.
                chq.Remarks = txt_Remarks.Text.Trim();

                bool retValue = srv.SaveCancelledCheque(chq);

                if (retValue == true)
                {
                    // Yes resets the form for a new entry. No keeps the fields and switches the
                    // form into update mode below.
                    if (MessageBox.Show((id == null ? "RECORD SAVED!" : "RECORD UPDATED!") + " \n\nDo you want to add a new record?", "Cancel a cheque", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DataHelper.ClearSpace(this);
                        LoadData();
                    }
                    else
                    {
                        // The next save of this record goes to update instead of adding a second one.
                        txt_CancelChequeId.Text = Convert.ToString(chq.CancelChequeId);
                        loadedChq = chq;
                    }
                }
                else
                {
                    // No resets the form. Yes keeps the entries, including the id, so the user can
                    // save again.
                    if (MessageBox.Show((id == null ? "RECORD NOT SAVED!" : "RECORD NOT UPDATED!") + " \n\nDo you want to try again?", "Cancel a cheque", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        DataHelper.ClearSpace(this);
                        LoadData();
                    }
                }
            }
            catch (FaultException<MyFaultException> e)
            {
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listner, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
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
                // Any other failure, such as a failed conversion, is logged and reported as an
                // internal error.
                TextWriterTraceListener listner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listner, ee.Message, ee.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        public void Search()
        {
            // The form is cleared before the dialog opens, so a search that returns nothing leaves
            // the form cleared and loadedChq empty.
            err_CancelCheque.Clear();
            DataHelper.ClearSpace(this);
            loadedChq = null;
            dtp_CancelDate.Value = DateTime.Today;
            frm_Home frm = (frm_Home)(this.Parent.Parent);
            // The dialog is stored on the host and shown modally; once it closes, its chq property
            // holds the pick.
            frm.frmChequeSearch = new frm_CancelAChequeSearch();
            frm.frmChequeSearch.ShowDialog();
            TBL_CancelledCheque chq = frm.frmChequeSearch.chq;
            // A null record, or one with id 0, counts as no pick.
            if (chq != null && chq.CancelChequeId != 0)
            {
                loadedChq = chq;
                txt_CancelChequeId.Text = Convert.ToString(chq.CancelChequeId);
                // Finds the combo item whose Value equals the record's GenInfoId; if nothing
                // matches, the selection is left as it was.
                for (int i = 0; i < cmb_AccName.Items.Count; i++)
                {
                    if (Convert.ToInt32((cmb_AccName.Items[i] as ComboboxItem).Value) == chq.GenInfoId)
                    {
                        // Setting the index fires the selection handler, which fills in the bank
                        // name.
                        cmb_AccName.SelectedIndex = i;
                        break;
                    }
                }
                txt_ChqNo.Text = chq.ChequeNo;
                // A record without a cancel date shows today's date instead.
                dtp_CancelDate.Value = chq.CancelDt ?? DateTime.Today;
                txt_Remarks.Text = chq.Remarks;
            }
        }

        /// <summary>
        /// Checks every rule before returning, so all missing fields are marked at once rather than
        /// only the first.
        /// </summary>
        private void ValidateForm()
        {
            error_result = false;
            err_CancelCheque.Clear();
            if (cmb_AccName.SelectedItem == null)
            {
                err_CancelCheque.SetError(this.cmb_AccName, "Account name is required.");
                error_result = true;
            }
            if (string.IsNullOrWhiteSpace(txt_ChqNo.Text))
            {
                err_CancelCheque.SetError(this.txt_ChqNo, "Cheque number is required.");
                error_result = true;
            }
        }
        #endregion

        #region Events
        private void frm_CancelACheque_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void frm_CancelACheque_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        /// <summary>
        /// Shows the bank of the chosen account; cleared when nothing matches.
        /// </summary>
        private void cmb_AccName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int id = Convert.ToInt32((this.cmb_AccName.SelectedItem as ComboboxItem).Value);
                // FirstOrDefault gives null when no account matches, and ToUpper then throws,
                // which sends control to the catch. The same happens when nothing is selected.
                txt_BankName.Text = accList.Where(m => m.GenInfoId.Equals(id)).Select(m => m.BankName).FirstOrDefault().ToUpper();
            }
            catch
            {
                txt_BankName.Text = "";
            }
        }

        private void txt_ChqNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through; a typed letter such as A is swallowed.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back) e.Handled = true; else e.Handled = false;
        }

        private void frm_CancelACheque_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Frees the host tab page that holds this form and removes it from the host tab
            // control.
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_CancelACheque_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        #endregion

        /// <summary>
        /// ToString returns Text, so the combo shows the account name, while Value holds GenInfoId
        /// as an object; this is why the callers use Convert.
        /// </summary>
        class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
