/*
 * Edits the custom declaration list, which the service stores as invoice types, from a tab in the
 * Home form. AddEdit routes to Save when the code box is blank and to Edit otherwise; Search loads
 * a record picked in a modal dialog into the code and description boxes. Save and Edit read the
 * error_result field that ValidateCustom sets, make a fresh service client with the token
 * behaviour, and send the trimmed description. Faults are logged and reported through DataHelper,
 * and TabPg and TabCtrl must be set before the form is activated or closed.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_CustomDecl : Form
    {
        #region VARIABLE DECLARATIONS
        /// <summary>
        /// True after ValidateCustom finds the description blank; Save and Edit test this field
        /// rather than the method's return value.
        /// </summary>
        bool error_result;
        private TELSATOR_Service.TELSATORClient srv;
        private TabControl tabControl;
        private TabPage tabPage;
        #endregion

        #region PROPERTY DECLARATIONS
        public FormTypes.FormType frmType { get; private set; }

        public TabPage TabPg
        {
            get { return this.tabPage; }
            set { this.tabPage = value; }
        }

        public TabControl TabCtrl
        {
            set { this.tabControl = value; }
        }
        #endregion

        public frm_CustomDecl()
        {
            InitializeComponent();
            frmType = FormTypes.FormType.DISPLAY_GRID;
            err_Custom.Clear();
            error_result = false;
        }

        private void frm_CustomDecl_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void frm_CustomDecl_Activated(object sender, EventArgs e)
        {
            // Needs TabCtrl and TabPg set before the form is first activated, or this throws
            // NullReferenceException.
            this.tabControl.SelectedTab = this.tabPage;
        }

        #region PUBLIC METHODS
        public void AddEdit()
        {
            // A blank code means no stored record is loaded, so a new one is added.
            if (string.IsNullOrWhiteSpace(txt_CustomCode.Text))
            {
                Save();
            }
            else
            {
                Edit();
            }
        }

        public void AddNew()
        {
            // Assumes the form is hosted two parent levels below frm_Home; the cast fails
            // otherwise.
            frm_Home frm = ((frm_Home)this.Parent.Parent);
            // A disposed form is treated as closed, so the tab is built again.
            if (frm.frmCustom == null || frm.frmCustom.IsDisposed)
            {
                frm.AddCustomTab();
            }
            else
            {
                err_Custom.Clear();
                error_result = false;
                DataHelper.ClearSpace(this);
            }
        }

        public void Search()
        {
            err_Custom.Clear();
            // Cleared first, so cancelling the dialog leaves an empty form.
            DataHelper.ClearSpace(this);
            frm_Home frm = ((frm_Home)this.Parent.Parent);
            frm.frmCustomSrch = new frm_CustomDeclSearch();
            frm.frmCustomSrch.ShowDialog();
            // custom stays null when the dialog closes without a pick.
            if (frm.frmCustomSrch.custom != null)
            {
                TELSATOR_Service.TBL_InvType custom = frm.frmCustomSrch.custom;
                this.txt_CustomCode.Text = Convert.ToString(custom.InvTypeID);
                this.txt_Custom.Text = custom.InvTypeDesc;
            }
        }
        #endregion

        /// <summary>
        /// Returns true when the description is blank or whitespace, the reverse of a pass, and
        /// sets or clears the error icon to match.
        /// </summary>
        private bool ValidateCustom()
        {
            if (string.IsNullOrWhiteSpace(txt_Custom.Text))
            {
                err_Custom.SetError(txt_Custom, "Custom declaration is required.");
                MessageBox.Show("Custom declaration is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                error_result = true;
            }
            else
            {
                err_Custom.SetError(txt_Custom, ""); error_result = false;
            }
            return error_result;
        }

        public void Save()
        {
            try
            {
                // No duplicate-name check runs here, unlike the carrier form; a blank description
                // stops the save with only the validation message.
                ValidateCustom();
                if (!error_result)
                {
                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                    // The service's value is taken as the new ID and written to the code box on
                    // success, so the next AddEdit edits this record.
                    int maxID = srv.MaxCustomColumn();

                    bool op = srv.AddCustomDecl(maxID, txt_Custom.Text.Trim());
                    if (op == true)
                    {
                        this.txt_CustomCode.Text = Convert.ToString(maxID);
                        // Yes clears the form for another entry; No keeps the saved record.
                        if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Custom Declaration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Custom.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        // No means do not retry, so the entries are cleared; Yes keeps them for
                        // another Save.
                        if (MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Custom Declaration", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Custom.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                // Fault detail from the service carries its own message and stack; AcessDenied
                // decides between the access and internal-error messages. This catch must precede
                // the general one.
                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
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
                // Other exceptions, such as a failed conversion or connection, are logged from the
                // client side.
                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        public void Edit()
        {
            try
            {
                ValidateCustom();
                if (!error_result)
                {
                    // Convert.ToInt32 throws on a non-numeric code; the general catch logs that as
                    // an internal error.
                    int id = Convert.ToInt32(this.txt_CustomCode.Text);
                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                    bool op = srv.EditCustomDecl(id, txt_Custom.Text.Trim());
                    if (op == true)
                    {
                        if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Custom Declaration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Custom.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Custom Declaration", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Custom.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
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
                System.Diagnostics.TextWriterTraceListener myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        private void frm_CustomDecl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs without a null check, so it relies on TabPg and TabCtrl having been set.
            this.tabPage.Dispose();
            this.tabControl.TabPages.Remove(this.TabPg);
        }

        private void frm_CustomDecl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form after it has closed.
            base.Dispose();
        }
    }
}
