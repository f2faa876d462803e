/*
 * Maintains one Site record (a numeric id plus a name) through a form placed in a tab of frm_Home,
 * following the same pattern as frm_Position. AddEdit chooses between Save and Edit by whether the
 * code box is blank, Search fills both boxes from a modal frm_SiteSearch dialog, and AddNew either
 * opens a new Site tab or clears the current one. ValidateSite stores its result in error_result,
 * which Save and Edit check before contacting the TELSATOR service. The Activated and FormClosing
 * handlers depend on TabPg and TabCtrl having been assigned by the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_Site : Form
    {
        #region VARIABLE DECLARATIONS
        /// <summary>
        /// Variable declarations.
        /// </summary>

        public TextBox txt_Site;
        /// <summary>
        /// Holds the id of the loaded or saved site; a blank value means the next AddEdit inserts
        /// and a filled value means it updates.
        /// </summary>
        public TextBox txt_SiteCode;
        Label lbl_SiteCode;
        Label lbl_Site;
        ErrorProvider err_Site;
        bool error_result;
        private TELSATOR_Service.TELSATORClient srv;
        private TabControl tabControl;
        private TabPage tabPage;
        #endregion

       /// <summary>
       /// Backing field for frmType, set to DISPLAY_GRID in the constructor; the private setter
       /// keeps other classes from changing it.
       /// </summary>
       private FormTypes.FormType cg;

       #region PROPERTY DECLARATIONS

       public FormTypes.FormType frmType
       {
           get { return cg; }
           private set { cg = value; }
       }


        /// <summary>
        /// Tab page containing this form; closing the form disposes it and removes it from TabCtrl,
        /// so a null here fails at close time.
        /// </summary>
        public TabPage TabPg //I used it to assign tab page reference from main container form.s
        {
            get
            {
                return this.tabPage;
            }
            set
            {
                this.tabPage = value;
            }
        }


        /// <summary>
        /// Write-only: the form needs the tab control only to select its own page on activation and
        /// to remove that page on close.
        /// </summary>
        public TabControl TabCtrl //I used it to assign tab control reference from main container form.s
        {
            set
            {
                this.tabControl = value;
            }
        }

        #endregion



        #region CONSTRUCTOR DECLARATIONS
        public frm_Site()
        {
            InitializeComponent();
            frmType = FormTypes.FormType.DISPLAY_GRID;
            err_Site.Clear();
            error_result = false;
        }
        #endregion


        #region FRM_SITE_LOAD EVENTS DECLARATION
        private void frm_Site_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region FRM_SITE_ACTIVATED EVENTS DECLARATION
        private void frm_Site_Activated(object sender, EventArgs e)
        {
            // Keeps the tab control's selection on this form's page whenever the form gains focus.
            this.tabControl.SelectedTab = this.tabPage;
        }
        #endregion

        #region PUBLIC METHODS

        #region ADDEDIT METHOD DECLARATION
        /// <summary>
        /// AddEdit
        /// </summary>
        public void AddEdit()
        {
            // " " or "" both count as no code and lead to an insert; a code such as "5" leads to
            // an update of site 5.
            if (string.IsNullOrWhiteSpace(txt_SiteCode.Text))
            {
                Save();
            }
            else
            {
                Edit();
            }
        }

        #endregion

        #region ADDNEW METHOD DECLARATION
        /// <summary>
        /// AddNew
        /// </summary>
        public void AddNew()
        {
            frm_Home frm = ((frm_Home)this.Parent.Parent);
            // Checks the home form's tracked Site instance, not this object: a missing or disposed
            // instance gets a new tab, and a live one is cleared for fresh input.
            if (frm.frmSite == null || frm.frmSite.IsDisposed)
            {
                frm.AddSiteTab();
            }
            else
            {
                err_Site.Clear();
                error_result = false;
                DataHelper.ClearSpace(this);
            }
        }

        #endregion

        #region SEARCH METHOD DECLARATION
        /// <summary>
        /// Search
        /// </summary>
        public void Search()
        {
            err_Site.Clear();
            // Clearing happens before the dialog, so if the search returns no site, the form stays
            // empty.
            DataHelper.ClearSpace(this);
            frm_Home frm = ((frm_Home)this.Parent.Parent);
            frm.frmSiteSearch = new frm_SiteSearch();
            frm.frmSiteSearch.ShowDialog();
            if (frm.frmSiteSearch.site != null)
            {
                TELSATOR_Service.TBL_Site cGrp = frm.frmSiteSearch.site;
                // Putting SiteId in the code box routes the next AddEdit to Edit for the selected
                // site.
                this.txt_SiteCode.Text = Convert.ToString(cGrp.SiteId);
                this.txt_Site.Text = cGrp.SiteName;
            }
        }

        #endregion

        #endregion

        #region CHECK DATA VALIDATION LOCAL METHOD DECLATIONS

        /// <summary>
        /// Fails on null, empty or whitespace-only names, shows the error icon and a message box,
        /// and stores the outcome in error_result for Save and Edit to read.
        /// </summary>
        private bool ValidateSite()
        {
            // Validate the Site
            if (string.IsNullOrWhiteSpace(txt_Site.Text))
            {
                err_Site.SetError(txt_Site, "Site name is required.");
                MessageBox.Show("Site name is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                error_result = true;
            }
            else
            {
                // Setting an empty error string clears any icon from a previous failed attempt.
                err_Site.SetError(txt_Site, ""); error_result = false;
            }
            return error_result;
        }
        #endregion
        
        #region SAVE METHOD DECLARATION
        /// <summary>
        /// Save
        /// </summary>
        public void Save()
        {
            System.Diagnostics.TextWriterTraceListener myListener = null;
            try
            {
                frm_Home frm = ((frm_Home)this.Parent.Parent);

                if (frm.frmSite == null)
                    frm.frmSite = new frm_Site();
                // Only the error_result field is used afterwards; the returned value is discarded.
                ValidateSite();
                if (!error_result)
                {
                    srv = new TELSATOR_Service.TELSATORClient();
                    // The behaviour must be attached before MaxSiteColumn, the first service call,
                    // opens the channel, since WCF does not allow endpoint behaviours to change
                    // after that.
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                    // Whatever MaxSiteColumn returns becomes the new site's id; for example, 8 is
                    // sent to AddSite as 8 and then shown in the code box.
                    int maxID = srv.MaxSiteColumn();
                    string siteName = txt_Site.Text.Trim();

                    bool op = srv.AddSite(maxID, siteName);
                    if (op == true)
                    {
                        // Showing the new id means a repeated AddEdit updates site 8 instead of
                        // inserting it a second time.
                        this.txt_SiteCode.Text = Convert.ToString(maxID);
                        DialogResult dlResult = MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Site", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dlResult == DialogResult.Yes)
                        {
                            err_Site.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        DialogResult dlResult = MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Site", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);

                        // On failure, No gives up and clears the form, while Yes leaves the name
                        // in place for another attempt.
                        if (dlResult == DialogResult.No)
                        {
                            err_Site.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                // Logs the server-supplied message and stack trace from the fault detail, then
                // shows either the access-denied message or the general internal error, depending
                // on AcessDenied.
                myListener = EquiTraceListner.Listener();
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
                // Any other exception, including a parent that is not frm_Home, is logged and
                // reported as an internal error instead of escaping to the caller.
                myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        #endregion

        #region EDIT METHOD DECLARATION
        /// <summary>
        /// Edit
        /// </summary>
        public void Edit()
        {
            System.Diagnostics.TextWriterTraceListener myListener = null;
            try
            {
                frm_Home frm = ((frm_Home)this.Parent.Parent);

                if (frm.frmSite == null)
                    frm.frmSite = new frm_Site();
                ValidateSite();
                if (!error_result)
                {
                    // Throws FormatException for non-numeric codes such as "X9", which is handled
                    // by the general catch below.
                    int maxID = Convert.ToInt32(this.txt_SiteCode.Text);
                    string siteName = txt_Site.Text.Trim();

                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                    // Sends the trimmed name for the given id; a false result is reported through
                    // the retry prompt rather than as an exception.
                    bool op = srv.EditSite(maxID, siteName);
                    if (op == true)
                    {
                        DialogResult dlResult = MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Site", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dlResult == DialogResult.Yes)
                        {
                            err_Site.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        DialogResult dlResult = MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Site", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        if (dlResult == DialogResult.No)
                        {
                            err_Site.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                myListener = EquiTraceListner.Listener();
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
                myListener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(myListener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        #endregion

        #region FRM_SITE_FORM_CLOSING EVENTS DECLARATION
        private void frm_Site_FormClosing(object sender, FormClosingEventArgs e)
        {
                // Disposes the page that hosted the form and takes it out of the tab control so
                // the closed form leaves no empty tab.
                this.tabPage.Dispose();
                this.tabControl.TabPages.Remove(this.TabPg);
        }

        #endregion
        #region FRM_SITE_FORM_CLOSED EVENTS DECLARATION
        private void frm_Site_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }
        #endregion
    }
}
