/*
 * Edits one country record in a form hosted under frm_Home, sending inserts, updates and duplicate
 * checks to the TELSATOR service. An empty code box sends AddEdit and btn_Save_Click to Save,
 * which inserts, and a filled one sends them to Edit, which updates the row with that id. Both
 * first run ValidateCountry, which records its outcome in error_result, then
 * ValidateDuplicateCountry, and they call the service only when neither reports a problem. Search
 * fills the boxes from a modal search dialog. Service failures are written to the trace log and
 * reported through DataHelper.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.Diagnostics;
using System.ServiceModel;
using FormTypes;

namespace TELSATOR
{
    public partial class frm_Countries : Form
    {
        #region Variables and Fields
        /// <summary>
        /// Set by ValidateCountry and true when the country name is blank; Save and Edit read this
        /// field rather than the method's return value.
        /// </summary>
        bool error_result; // Error result in Validation
        TELSATORClient srv;
        /// <summary>
        /// Backing field for frmType, which the constructor sets to DISPLAY_GRID.
        /// </summary>
        private FormTypes.FormType rd;
        public FormTypes.FormType frmType
        {
            get { return rd; }
            private set { rd = value; }
        }

        /// <summary>
        /// The tab that hosts this form; FormClosing disposes it and removes it from tabControl.
        /// </summary>
        private TabPage tabPage;
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Only settable through TabCtrl, and it must be set before the form is activated, because
        /// the Activated handler uses it without a null check.
        /// </summary>
        private TabControl tabControl;
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
        #endregion

        #region Standard Methods 

        public frm_Countries()
        {
            InitializeComponent();
            frmType = FormTypes.FormType.DISPLAY_GRID;
            err_Country.Clear();
            error_result = false;
        }

        private void frm_Countries_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void frm_Countries_Activated(object sender, EventArgs e)
        {
            // Runs every time the form gets focus, so the hosting tab is reselected whenever the
            // form is activated.
            tabControl.SelectedTab = tabPage; // Displays the tabpage which required.
        }

        public void AddNew()
        {
            // The form's grandparent control must be a frm_Home; a null Parent or a failed cast
            // throws here, and AddNew has no catch.
            frm_Home frmHome = (frm_Home)this.Parent.Parent;
            // With no live country form on the home form a new tab is opened; otherwise the
            // entries and error marks of this form are cleared in place for a new record.
            if (frmHome.frmCountry == null || frmHome.frmCountry.IsDisposed)
                frmHome.AddCountryTab();
            else
            {
                err_Country.Clear();
                error_result = false;
                DataHelper.ClearSpace(this);
            }
        }

        public void AddEdit()                           // Calls Save or Edit
        {
            // A blank code box means the record has no id yet, so it is inserted; any code means
            // an update of that id.
            if (string.IsNullOrWhiteSpace(txt_CountryCode.Text))
                Save();
            else
                Edit();
        }

        public void Search()
        {
            err_Country.Clear();
            // Clearing happens before the dialog opens, so if nothing is picked the form is left
            // blank.
            DataHelper.ClearSpace(this);
            frm_Home frmHome = (frm_Home)this.Parent.Parent;
            frmHome.frmCountrySearch = new frm_CountriesSearch();
            // ShowDialog blocks until the search form closes, and its country property is read
            // afterwards; null leaves the cleared form as is.
            frmHome.frmCountrySearch.ShowDialog();
            if (frmHome.frmCountrySearch.country != null)
            {
                Country c = frmHome.frmCountrySearch.country;
                // Filling the code box is what later sends a save to Edit instead of Save.
                txt_CountryCode.Text = Convert.ToString(c.CountryID);
                txt_Country.Text = c.CountryName;
                // The box is only ever set to true here; an active country leaves it as it was
                // after the clear above.
                if (c.Inactive)
                    chk_inactive.Checked = true;
            }
        }
        #endregion
        #region Validation

        /// <summary>
        /// Returns true on failure, not success: a blank name marks txt_Country with an error icon,
        /// shows a message and sets error_result, while a filled name removes the icon and resets
        /// the flag.
        /// </summary>
        private bool ValidateCountry()
        {
            if (string.IsNullOrWhiteSpace(txt_Country.Text))
            {
                err_Country.SetError(txt_Country, "Country name is required.");
                MessageBox.Show("Country Name is mandatory", "Required Field Validation Failed",
                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                error_result = true;
            }
            else
            {
                err_Country.SetError(txt_Country, "");
                error_result = false;
            }
            return error_result;
        }
        #endregion

        #region SaveOrEdit
        public void Save()
        {
            try
            {
                frm_Home frmHome;
                if (this.Parent != null)
                {
                    frmHome = (frm_Home)this.Parent.Parent;
                    if (frmHome.frmCountry == null)
                        frmHome.frmCountry = new frm_Countries();
                }
                // Both checks run in turn; the insert goes ahead only when the name is present and
                // the service reports no duplicate.
                ValidateCountry();
                // For a new record the code box is empty, which ValidateDuplicateCountry turns
                // into id 0.
                bool result = ValidateDuplicateCountry(txt_CountryCode.Text.Trim(), txt_Country.Text.Trim());
                if (!error_result && !result)
                {
                    err_Country.RightToLeft = false;
                    srv = new TELSATORClient();
                    // The behaviour is attached before any operation is called on this fresh
                    // client.
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                    // The returned value becomes the new country's id, e.g. 12 is passed to
                    // AddCountry and then shown in the code box as "12".
                    int max = srv.MaxCountryColumn();
                    string country = txt_Country.Text.Trim();
                    // The new id comes from the service and is shown once the insert succeeds. From
                    // then on the code box is filled, so the next save click goes to Edit unless the
                    // form is cleared.
                    bool resultInsert = srv.AddCountry(max, country, chk_inactive.Checked);

                    if (resultInsert)
                    {
                        txt_CountryCode.Text = Convert.ToString(max);
                        if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?",
                           "Country", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.Yes)
                        {
                            // Yes clears the form, code box included, so the next save inserts
                            // again.
                            err_Country.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        // No clears the form. Yes keeps the entries.
                        if (MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?",
                            "Country", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Country.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }


                }


            }
            #region catch
            catch (FaultException<MyFaultException> ex)
            {
                // The service's fault details are logged; AcessDenied picks the access message and
                // any other fault the internal error message.
                TraceListener myListner = EquiTraceListner.Listener(); // LOG FILE
                EquiTraceListner.WriteError(myListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied)
                    DataHelper.ShowAccessDeniedErrorMessage();
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                // Any other failure is logged with its own message and stack trace, then the
                // general error message is shown.
                TraceListener myListner = EquiTraceListner.Listener(); // LOG FILE
                EquiTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
            #endregion

        }

        public void Edit()
        {
            try
            {
                frm_Home frmHome;
                // Unlike Save, Parent is not checked for null here; a missing parent throws and is
                // reported by the general catch below.
                frmHome = (frm_Home)this.Parent.Parent;
                if (frmHome.frmCountry == null)
                    frmHome.frmCountry = new frm_Countries();
                ValidateCountry();
                bool result = ValidateDuplicateCountry(txt_CountryCode.Text.Trim(), txt_Country.Text.Trim());
                if (!error_result && !result)
                {

                    // Convert.ToInt16 limits ids to -32768 through 32767; a code such as "40000"
                    // throws OverflowException, which lands in the general catch and shows the
                    // error message.
                    int countryId = Convert.ToInt16(txt_CountryCode.Text);
                    string country = txt_Country.Text.Trim();
                    srv = new TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                    bool resultEdit = srv.EditCountry(countryId, country, chk_inactive.Checked);

                    if (resultEdit)
                    {
                        // On success Yes clears the form for a new record, while No leaves the
                        // updated values in place.
                        if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?",
                           "Country", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.Yes)
                        {
                            err_Country.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        // No abandons the edit and clears the form; Yes keeps the entries for
                        // another try.
                        if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?",
                            "Country", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.No)
                        {
                            err_Country.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }


                }
                else
                {
                    // Reads the country last picked in the search dialog, when there is one.
                    Country c = frmHome.frmCountrySearch != null ? frmHome.frmCountrySearch.country : null;
                    // Reached when validation or the duplicate check failed; the checkbox is only
                    // set to true here, never cleared.
                    if (c != null && c.Inactive)
                        chk_inactive.Checked = true;
                }

            }
            #region catch
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener myListner = EquiTraceListner.Listener(); // LOG FILE
                EquiTraceListner.WriteError(myListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);


                if (ex.Detail.AcessDenied)
                    DataHelper.ShowAccessDeniedErrorMessage();
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                TraceListener myListner = EquiTraceListner.Listener(); // LOG FILE
                EquiTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
            #endregion
        }
        #endregion

        private void frm_Countries_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A form opened without a tab skips this; otherwise the tab is disposed and then
            // removed from tabControl, which must also have been set.
            if (tabPage != null)
            {
                tabPage.Dispose();
                tabControl.TabPages.Remove(TabPg);
            }
        }

        private void frm_Countries_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Returns true only when the service reports a duplicate, after telling the user; it
        /// returns false both when there is no duplicate and when any step fails, since neither
        /// catch changes result.
        /// </summary>
        private bool ValidateDuplicateCountry(string id, string Country) // Method to check duplicate insert
        {
            bool result = false;
            try
            {
                // A blank id becomes 0, e.g. "" gives 0 and " 7 " gives 7; values outside the
                // Int16 range throw and end in the general catch.
                short Id = !string.IsNullOrEmpty(id) ? Convert.ToInt16(id.Trim()) : (short)0;
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                bool resultValid = srv.ValidateDuplicateCountry(Id, Country);
                // A true answer from the service means the name clashes with another country.
                if (resultValid)
                {
                    result = true;
                    MessageBox.Show("Duplicate Country name.", "Duplicate Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            #region catch
            catch (FaultException<MyFaultException> ex)
            {
                TraceListener myListner = EquiTraceListner.Listener(); // LOG FILE
                EquiTraceListner.WriteError(myListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);


                if (ex.Detail.AcessDenied)
                    DataHelper.ShowAccessDeniedErrorMessage();
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                TraceListener myListner = EquiTraceListner.Listener(); // LOG FILE
                EquiTraceListner.WriteError(myListner, ex.Message, ex.StackTrace);
                // Here a general failure calls LogInternalError, where Save and Edit call
                // ShowErrorMessage.
                DataHelper.LogInternalError();
            }
            #endregion
            return result;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Chooses the same path as AddEdit: a blank code box inserts, anything else updates.
            if (string.IsNullOrWhiteSpace(txt_CountryCode.Text))
                Save();
            else
                Edit();
        }
    }
}
