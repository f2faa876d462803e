/*
 * Edits the carrier list from a tab in the Home form. AddEdit sends the entry to Save when the
 * code box is blank and to Edit otherwise, and Search fills the boxes from a record picked in a
 * modal search dialog. Save and Edit run the blank-name check first and call the service's
 * duplicate-name check only when it passes, then make a fresh service client for the write. In
 * Save and Edit, service faults and other exceptions are written to the trace log and reported
 * through DataHelper rather than thrown. TabPg and TabCtrl must be set before the form is first
 * activated, and closing the form removes its tab page when one is set.
 */
using System;
using System.Windows.Forms;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_Carrier : Form
    {
        /// <summary>
        /// Set by ValidateCarrier. True means the name box is blank.
        /// </summary>
        private bool error_result;

        /// <summary>
        /// Replaced by a new client, with the token behaviour added, on each save, edit and
        /// duplicate check, so no call depends on an earlier one.
        /// </summary>
        private TELSATOR_Service.TELSATORClient srv;

        private TabPage tabPage;

        private TabControl tabControl;

        /// <summary>
        /// Set to DISPLAY_GRID in the constructor and read-only outside the class.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }

        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Write-only; the Activated and FormClosing handlers use the stored control to select and
        /// remove this form's tab page.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        public frm_Carrier()
        {
            InitializeComponent();
            this.frmType = FormTypes.FormType.DISPLAY_GRID;
            err_Carrier.Clear();
            error_result = false;
        }

        private void frm_Carrier_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void frm_Carrier_Activated(object sender, EventArgs e)
        {
            // Keeps the tab strip in step with the active form; throws NullReferenceException if
            // TabCtrl was not set before activation.
            this.tabControl.SelectedTab = this.tabPage;
        }

        /// <summary>
        /// Opens the Carrier tab when it is closed, otherwise blanks the form for a new entry.
        /// Called by the Home form.
        /// </summary>
        public void AddNew()
        {
            // Assumes this form sits two parent levels below a frm_Home, as when hosted in a Home
            // tab; any other parent chain makes the cast throw.
            frm_Home frmHome = (frm_Home)this.Parent.Parent;
            // A disposed form counts as closed, so a tab closed earlier is created again instead
            // of reused.
            if ((frmHome.frmCarrier == null) || frmHome.frmCarrier.IsDisposed)
            {
                frmHome.AddCarrierTab();
            }
            else
            {
                // The error icon and flag are reset along with the boxes, so a previous failed
                // check leaves no mark on the new entry.
                err_Carrier.Clear();
                error_result = false;
                DataHelper.ClearSpace(this);
            }
        }

        /// <summary>
        /// An empty code means a new record; otherwise the loaded record is updated.
        /// </summary>
        public void AddEdit()
        {
            // Search and a successful Save write the code box, so a blank box means no stored
            // record is loaded.
            if (string.IsNullOrWhiteSpace(txt_CarrierCode.Text))
            {
                Save();
            }
            else
            {
                Edit();
            }
        }

        /// <summary>
        /// Shows the carrier pick list and loads the picked record. Called by the Home form.
        /// </summary>
        public void Search()
        {
            // Clears before the dialog opens, so cancelling the search leaves the form blank
            // rather than showing the previous record.
            err_Carrier.Clear();
            DataHelper.ClearSpace(this);

            frm_Home frmHome = (frm_Home)this.Parent.Parent;
            frmHome.frmCarrierSrch = new frm_CarrierSearch();
            // ShowDialog blocks until the search form closes; its carrier property is null when
            // nothing was picked.
            frmHome.frmCarrierSrch.ShowDialog();

            if (frmHome.frmCarrierSrch.carrier != null)
            {
                TELSATOR_Service.TBL_Carrier c = frmHome.frmCarrierSrch.carrier;
                txt_CarrierCode.Text = Convert.ToString(c.CarrierID);
                txt_Carrier.Text = c.CarrierDesc;
                chk_inactive.Checked = c.inactive;
            }
        }

        /// <summary>
        /// Returns true on failure (blank or whitespace name), so callers go on only when it
        /// returns false; it also sets or clears the error icon on the name box.
        /// </summary>
        bool ValidateCarrier()
        {
            if (string.IsNullOrWhiteSpace(txt_Carrier.Text))
            {
                err_Carrier.SetError(this.txt_Carrier, "Carrier name is required.");
                MessageBox.Show("Carrier name is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                error_result = true;
            }
            else
            {
                // An empty message removes the error icon.
                err_Carrier.SetError(this.txt_Carrier, "");
                error_result = false;
            }
            return error_result;
        }

        public void Save()
        {
            try
            {
                // The && short-circuits: the service duplicate check runs only after the name
                // passes, and a duplicate shows its own message and skips the write. With an empty
                // code the check sends 0 as the ID.
                if (!ValidateCarrier() && !ValidateDuplicateCarrier(txt_CarrierCode.Text.Trim(), txt_Carrier.Text.Trim()))
                {
                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                    // The service's value is used as is for the new record's ID; it is shown in
                    // the code box after a successful add, so the next AddEdit takes the Edit
                    // path.
                    int newCarrierID = srv.MaxCarrierColumn();

                    bool act = srv.AddCarrier(newCarrierID, txt_Carrier.Text.Trim(), chk_inactive.Checked);
                    if (act)
                    {
                        txt_CarrierCode.Text = Convert.ToString(newCarrierID);
                        // Yes clears the form for another entry; No keeps the saved record loaded.
                        if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Carrier",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Carrier.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        // The question is whether to retry, so No clears the entries while Yes
                        // keeps them for another Save.
                        if (MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Carrier",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Carrier.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> fe_ex)
            {
                // Service faults carry detail from the server, so its message and stack are logged
                // rather than the client's, and AcessDenied selects which message the user sees.
                // This catch must stay above the general one.
                System.Diagnostics.TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, fe_ex.Detail.ErrorMessage, fe_ex.Detail.StackTraceMessage);
                if (fe_ex.Detail.AcessDenied)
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
                // Any other failure, such as a non-numeric code or a lost connection, is logged
                // from the client exception and shown as an internal error.
                System.Diagnostics.TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        public void Edit()
        {
            try
            {
                if (!ValidateCarrier() && !ValidateDuplicateCarrier(txt_CarrierCode.Text.Trim(), txt_Carrier.Text.Trim()))
                {
                    // Convert.ToInt16 accepts codes from -32768 to 32767; a longer or non-numeric
                    // code throws FormatException or OverflowException, which the general catch
                    // logs.
                    int id = Convert.ToInt16(txt_CarrierCode.Text);
                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                    bool act = srv.EditCarrier(id, txt_Carrier.Text.Trim(), chk_inactive.Checked);
                    if (act)
                    {
                        if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Carrier",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Carrier.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Carrier",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Carrier.Clear();
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> fe_ex)
            {
                System.Diagnostics.TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, fe_ex.Detail.ErrorMessage, fe_ex.Detail.StackTraceMessage);
                if (fe_ex.Detail.AcessDenied)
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
                System.Diagnostics.TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// True when another carrier has the same name. An empty code is sent as 0.
        /// </summary>
        private bool ValidateDuplicateCarrier(string id, string carrier)
        {
            // Callers pass trimmed text, so a whitespace-only code also arrives empty and maps to
            // 0, the ID sent for records not yet saved.
            short CarrierId = (!string.IsNullOrEmpty(id) ? Convert.ToInt16(id) : (short)0);
            srv = new TELSATOR_Service.TELSATORClient();
            srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

            bool result = srv.ValidateDuplicateCarrierName(CarrierId, carrier);
            if (result)
            {
                // The message is shown here, so callers only need the returned flag.
                MessageBox.Show("Duplicate Carrier name.", "Duplicate Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }

        private void frm_Carrier_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The null check lets the form close even when it was never attached to a tab; the
            // page is disposed before it is removed from the tab control.
            if (this.tabPage != null)
            {
                this.tabPage.Dispose();
                this.tabControl.TabPages.Remove(this.TabPg);
            }
        }

        private void frm_Carrier_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form once it has closed.
            base.Dispose();
        }
    }
}
