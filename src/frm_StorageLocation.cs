using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELSATOR;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_StorageLocation : Form
    {
        /// <summary>
        /// Set by ValidateStorageLocation. Save and Edit read this field, not the method's return
        /// value. True means the name box is blank.
        /// </summary>
        private bool error_result;

        private TELSATOR_Service.TELSATORClient srv;

        FormTypes.FormType adi;

        public FormTypes.FormType frmType
        {
            get { return adi; }
            private set { adi = value; }
        }

        private TabPage tabPage;

        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        private TabControl tabControl;

        /// <summary>
        /// Write-only. It must be set before the form is activated, because Activated selects the
        /// hosting tab through this field.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        public frm_StorageLocation()
        {
            InitializeComponent();

            //since this form loads at designing (inside another form) we need to initialize the private variable again
            this.frmType = FormTypes.FormType.DISPLAY_GRID;

            err_StorageLoc.Clear();
            error_result = false;
        }

        private void frm_StorageLocation_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void frm_StorageLocation_Activated(object sender, EventArgs e)
        {
            this.tabControl.SelectedTab = this.tabPage;
        }

        /// <summary>
        /// Adds a new item to the relevant table. This method gets called by the Home form when the user selects a tabpage.
        /// </summary>
        public void AddNew()
        {
            // Assumes the form sits in a tab page whose parent is frm_Home. The cast throws when
            // the form is hosted any other way.
            frm_Home frmHome = (frm_Home)this.Parent.Parent;
            // If the home form has no live storage form, the home form builds the tab. Otherwise
            // the current form is blanked for a new entry.
            if ((frmHome.frmStore == null) || frmHome.frmStore.IsDisposed)
            {
               
                frmHome.AddStorageTab();
            }
            else
            {
                err_StorageLoc.Clear();
                error_result = false;
                DataHelper.ClearSpace(this);
            }

        }

        /// <summary>
        /// Adds a new record when no code is loaded, otherwise updates the loaded record.
        /// </summary>
        public void AddEdit()
        {
            // The code box is filled only after a save or a search pick, so an empty code means
            // the record is new.
            if (string.IsNullOrWhiteSpace(txt_storageCode.Text))
            {
                //new record
                Save();
            }
            else
            {
                Edit();
            }
          
        }

        /// <summary>
        /// Search item in the relevant table. This method gets called by the Home form when the user selects a tabpage.
        /// </summary>
        public void Search()
        {
            
            // Fields are cleared before the search dialog opens, so a cancelled search leaves a
            // blank form.
            err_StorageLoc.Clear();
            DataHelper.ClearSpace(this);

            frm_Home frmHome = (frm_Home)this.Parent.Parent;
            frmHome.frmStoreSearch = new frm_StorageLocSearch();
            frmHome.frmStoreSearch.ShowDialog(); //display this form modal

            //populating the data
            
            //the search screen returns a record only when the user picks one
            if (frmHome.frmStoreSearch.storage != null)
            {
                TELSATOR_Service.TBL_StorageLocation s = frmHome.frmStoreSearch.storage;
                txt_storageCode.Text = Convert.ToString(s.StorageLocID);
                txt_storageLoc.Text= s.StorageLocDesc;
                // The box is only ticked here. For an active record it keeps whatever state
                // ClearSpace left.
                if (s.inactive)
                {
                    chk_inactive.Checked = true;
                }
             }
        }

        /// <summary>
        /// validate text box - blanks are not accepted
        /// </summary>
        /// <returns>Return true when the text box is empty</returns>
        bool ValidateStorageLocation()
        {
           
            if (string.IsNullOrWhiteSpace(txt_storageLoc.Text))
            {
                err_StorageLoc.SetError(this.txt_storageLoc, "Storage Location name is required.");
                MessageBox.Show("Storage Location name is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                error_result = true;
            }
            else
            {
                err_StorageLoc.SetError(this.txt_storageLoc, "");
                error_result = false;
            }
            return error_result;
        }

        /// <summary>
        /// Public Method for Saving
        /// </summary>
        public void Save()
        {
            try
            {
                if (this.Parent != null)
                {
                    frm_Home frmHome = (frm_Home)this.Parent.Parent;
                    if (frmHome.frmStore == null)
                        frmHome.frmStore = new frm_StorageLocation();
                }
                // The return value is ignored; the check below reads error_result instead.
                ValidateStorageLocation();

                // The duplicate check runs even when the name is blank. An empty code is sent as
                // ID 0.
                bool thisResult = ValidateDuplicateStorageLocation(txt_storageCode.Text.Trim(), txt_storageLoc.Text.Trim());
                //validate required box
                if (!error_result && !thisResult)
                {
                    //create a new object calling the webservice
                    srv = new TELSATOR_Service.TELSATORClient();
                    //Adding a client message behavior
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                    // The new ID comes from the service and is written into the code box once the
                    // insert succeeds. From then on, Save clicks route to Edit.
                    int newStorageLocID = srv.MaxStorageColumn();
                    string storageLocDesc = txt_storageLoc.Text.Trim();

                    bool act = srv.AddStorageLoc(newStorageLocID, storageLocDesc, chk_inactive.Checked);
                    if (act)
                    {
                        txt_storageCode.Text = Convert.ToString(newStorageLocID);
                        // Yes blanks the form for another entry. No keeps the saved record on
                        // screen.
                        if (MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Storage Location",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //blank the fields to add new
                            err_StorageLoc.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);

                        }
                    }
                    else
                    {
                        DialogResult ds = MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Storage Location",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        // No blanks the form. Yes keeps the typed values so the user can retry.
                        if (ds == DialogResult.No)
                        {
                            //blank the fields to add new
                            err_StorageLoc.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (System.ServiceModel.FaultException<TELSATOR_Service.MyFaultException> fe_ex)
            {
                System.Diagnostics.TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, fe_ex.Detail.ErrorMessage, fe_ex.Detail.StackTraceMessage);

                // Access-denied faults are shown to the user. Any other service fault is only
                // logged.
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
                // Any other failure is logged and reported, and the form keeps its current values.
                System.Diagnostics.TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        public void Edit()
        {
            try
            {
                frm_Home frmHome = (frm_Home)this.Parent.Parent;
                if (frmHome.frmStore == null)
                    frmHome.frmStore = new frm_StorageLocation();

                ValidateStorageLocation();

                bool thisResult = ValidateDuplicateStorageLocation(txt_storageCode.Text.Trim(), txt_storageLoc.Text.Trim());
                //validate required box
                if (!error_result && !thisResult)
                {
                    //create a new object calling the webservice
                    int id = Convert.ToInt16(txt_storageCode.Text);
                    string name = txt_storageLoc.Text.Trim();
                    srv = new TELSATOR_Service.TELSATORClient();
                    //Adding a client message behavior
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                    bool act = srv.EditStorage(id, name, chk_inactive.Checked);
                    if (act)
                    {
                        if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Storage Location",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //blank the fields to add new
                            err_StorageLoc.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);

                        }
                    }
                    else
                    {
                        DialogResult ds = MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Storage Location",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        if (ds == DialogResult.No)
                        {
                            //blank the fields to add new
                            err_StorageLoc.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
                else
                {
                    // Reads the record last picked in Search, so this branch expects a search to
                    // have run first.
                    TELSATOR_Service.TBL_StorageLocation result = frmHome.frmStoreSearch.storage;
                    if (result.inactive)
                        chk_inactive.Checked = true;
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
        /// This even is fired before the form is closed - removes the hosting tab page
        /// </summary>
        /// <param name="sender">There is no way to determine where did this form get closed</param>
        /// <param name="e">To determine the reason to close forme</param>
        private void frm_StorageLocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // tabPage is null when the form is not hosted in a tab. It is then left alone.
            if (this.tabPage != null)
            {
                this.tabPage.Dispose();
                this.tabControl.TabPages.Remove(this.TabPg);
            }

        }

        /// <summary>
        /// This even is fired when the form is closed - dispose form memory directly not waiting for garbage collectioner
        /// </summary>
        /// <param name="sender">There is no way to determine where did this form get closed</param>
        /// <param name="e">To determine the reason to close forme</param>
        private void frm_StorageLocation_FormClosed(object sender, FormClosedEventArgs e)
        {
             // Releases the form's resources as soon as it closes.
             base.Dispose();
        }

        /// <summary>
        /// To prevent duplicate record we need to check the dataset at first
        /// </summary>
        /// <param name="id">Storagelocation Id. Require check the storagelocationCode</param>
        /// <param name="storagelocation">Check the description</param>
        /// <returns> True if there are duplicate transaction</returns>
        private bool ValidateDuplicateStorageLocation(string id, string storagelocation)
        {
            bool booValidate = false;

            try
            {
                // An empty code is sent as 0, which checks the name against all existing records.
                short StorageLocId = (!string.IsNullOrEmpty(id) ? Convert.ToInt16(id.Trim()) : (short)0);
                srv = new TELSATOR_Service.TELSATORClient();
                //Adding a client message behavior
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                
                //call the webservice method
                bool result = srv.ValidateDuplicateStorageLocation(StorageLocId, storagelocation);
                // True from the service means the name already exists. The message is shown here,
                // so callers only test the result.
                if (result)
                {
                    booValidate = true;
                    MessageBox.Show("Duplicate Storage Location name.", "Duplicate Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
            // On any service error this returns false, which callers treat as no duplicate.
            return booValidate;
        }

        /// <summary>
        /// calling save function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Same routing as AddEdit: an empty code saves a new record, and a filled code edits
            // the loaded one.
            if (string.IsNullOrWhiteSpace(txt_storageCode.Text))
            {
                Save();
            }
            else
            {
                Edit();
            }
        }

    }
}
