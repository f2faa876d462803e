/*
 * Maintains one Position record (a numeric id plus a name) through a form hosted in a tab of the
 * frm_Home window, sending inserts and updates to the TELSATOR service. AddEdit is the entry point
 * for saving: an empty code box sends it to Save, which takes its id from the service and writes
 * it back, while a filled box, from an earlier save or from Search, sends it to Edit.
 * ValidatePosition sets the shared error_result field, and Save and Edit read that field. The host
 * must assign TabPg and TabCtrl before the form is activated or closed, because the Activated and
 * FormClosing handlers use them without null checks.
 */
using System;
using System.Collections.Generic;
using TELSATOR.Exceptions;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;

namespace TELSATOR
{
    public partial class frm_Position : Form
    {
        #region VARIABLE DECLARATIONS
        /// <summary>
        /// Variable declarations
        /// </summary>

        public TextBox txt_Position, txt_PosCode;
        Label lbl_Postion, lbl_PosCode;
        ErrorProvider err_Position;
        bool error_result;
        private TELSATOR_Service.TELSATORClient srv;
        private TabControl tabControl;
        private TabPage tabPage;

        #endregion
       /// <summary>
       /// Backing field for frmType; the constructor sets it to DISPLAY_GRID and the setter is
       /// private, so other classes can only read it.
       /// </summary>
       private FormTypes.FormType ci;

       #region PROPERTY DECLARATIONS

       /// <summary>
       /// Property declarations
       /// </summary>
       public FormTypes.FormType frmType
       {
           get { return ci; }
           private set { ci = value; }
       }


        /// <summary>
        /// Tab page that hosts this form; Activated selects it and FormClosing disposes it and
        /// removes it, so it must be set before either event fires.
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
        /// Write-only reference to the tab control holding TabPg; if it is left null, the Activated
        /// and FormClosing handlers throw NullReferenceException.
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
        public frm_Position()
        {
            InitializeComponent();
            frmType = FormTypes.FormType.DISPLAY_GRID;
            err_Position.Clear();
            error_result = false;
        }

        #endregion

         #region FRM_POSITION_LOAD EVENTS DECLARATION
        private void frm_Position_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion

        #region FRM_POSITION_ACTIVATED EVENTS DECLARATION
        private void frm_Position_Activated(object sender, EventArgs e)
        {
            // Brings this form's tab to the front whenever the form is activated, so the visible
            // tab matches the active form.
            this.tabControl.SelectedTab = this.tabPage;
        }
        #endregion

        #region CHECK DATA VALIDATION LOCAL METHOD DECLATIONS

        /// <summary>
        /// A null, empty or whitespace-only name fails, e.g. "   ". The result is both returned and
        /// stored in error_result, and Save and Edit read the field instead of the return value.
        /// </summary>
        private bool ValidatePosition()
        {
            // Validate the Position
            if (string.IsNullOrWhiteSpace(txt_Position.Text))
            {
                err_Position.SetError(txt_Position, "Position name is required.");
                MessageBox.Show("Position name is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                error_result = true;
            }
            else
            {
                // An empty message removes the error icon left by an earlier failed check.
                err_Position.SetError(txt_Position, ""); error_result = false;
            }
            return error_result;
        }
        #endregion

        #region ADDEDIT METHOD DECLARATION
        /// <summary>
        /// AddEdit
        /// </summary>
        public void AddEdit()
        {
            // Whitespace-only text in the code box counts as empty, so the record is inserted; any
            // other text goes to Edit, which must parse it as an integer.
            if (string.IsNullOrWhiteSpace(txt_PosCode.Text))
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
            // Assumes the control two parents up is frm_Home; if the form is hosted any other way,
            // the cast or the Parent access throws, and nothing here catches it.
            frm_Home frm = ((frm_Home)this.Parent.Parent);
            // If the home form's Position instance is missing or disposed, a fresh tab is opened;
            // otherwise the existing form is reused by clearing its fields and error state.
            if (frm.frmPosition == null || frm.frmPosition.IsDisposed)
            {
                frm.AddPositionTab();
            }
            else
            {
                err_Position.Clear();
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
            // The fields are cleared before the dialog opens, so a search that returns no position
            // leaves the form blank instead of showing the previous record.
            err_Position.Clear();
            DataHelper.ClearSpace(this);
            frm_Home frm = ((frm_Home)this.Parent.Parent);
            frm.frmPostSearch = new frm_PositionSearch();
            // ShowDialog blocks until the search window closes, so position is read only after the
            // user has finished choosing.
            frm.frmPostSearch.ShowDialog();
            if (frm.frmPostSearch.position != null)
            {
                TELSATOR_Service.TBL_Position pCode = frm.frmPostSearch.position;
                // Filling the code box makes the next AddEdit call go to Edit for this record
                // instead of inserting a new one.
                this.txt_PosCode.Text = Convert.ToString(pCode.PosId);
                this.txt_Position.Text = pCode.PosName;
            }
        }
        #endregion

       
        #region SAVE METHOD DECLARATION
        /// <summary>
        /// Save method
        /// </summary>
        public void Save()
        {
            System.Diagnostics.TextWriterTraceListener myListener = null;
            try
            {

                frm_Home frm = ((frm_Home)this.Parent.Parent);

                if (frm.frmPosition == null)
                    frm.frmPosition = new frm_Position();
                // The return value is ignored; the outcome is read from error_result on the next
                // line.
                ValidatePosition();
                if (!error_result)
                {
                    // A new service client is created for each save, and the message behaviour is
                    // added before the first call because WCF endpoint behaviours cannot be
                    // changed once the channel is open.
                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                    // The value returned by MaxPositionColumn is used as the new record's id, e.g.
                    // if it returns 12, the position is added as 12 and the code box then shows
                    // "12".
                    int maxID = srv.MaxPositionColumn();
                    string posName = txt_Position.Text.Trim();

                    bool op = srv.AddPosition(maxID, posName);
                    if (op == true)
                    {
                        // With the id in the code box, answering No keeps the saved record shown,
                        // and a further AddEdit edits it instead of adding it again.
                        this.txt_PosCode.Text = Convert.ToString(maxID);
                        DialogResult dlResult = MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Position", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dlResult == DialogResult.Yes)
                        {
                            err_Position.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        DialogResult dlResult = MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Position", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        // The answers work the other way round from the success prompt: No
                        // abandons the entry and clears the form, while Yes keeps the typed name
                        // so the user can retry.
                        if (dlResult == DialogResult.No)
                        {
                            err_Position.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }

                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                // Service faults carry a detail object; its message and stack trace are logged,
                // and its AcessDenied flag chooses between the access-denied message and the
                // general internal error.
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
                // Any other failure, such as an unexpected parent type or a communication error,
                // is logged with its own message and stack trace and reported as an internal
                // error.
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

                if (frm.frmPosition == null)
                    frm.frmPosition = new frm_Position();
                ValidatePosition();

                if (!error_result)
                {
                    // Non-numeric text in the code box, e.g. "A1", makes Convert.ToInt32 throw
                    // FormatException, which the general catch below logs as an internal error.
                    int maxID = Convert.ToInt32(txt_PosCode.Text);
                    string posName = txt_Position.Text.Trim();

                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                    // Renames the record whose id is in the code box; a false result from the
                    // service is shown to the user, not thrown.
                    bool op = srv.EditPosition(maxID, posName);


                    if (op == true)
                    {
                        DialogResult dlResult = MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Position", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dlResult == DialogResult.Yes)
                        {
                            err_Position.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        DialogResult dlResult = MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Position", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        if (dlResult == DialogResult.No)
                        {
                            err_Position.Clear();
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

        #region FRM_POSITION_CLOSING EVENTS DECLARATION
        private void frm_Position_FormClosing(object sender, FormClosingEventArgs e)
        {
                // Disposes the hosting tab page and removes it from the tab control so no empty
                // tab is left after the form closes; this needs both TabPg and TabCtrl to have
                // been set.
                this.tabPage.Dispose();
                this.tabControl.TabPages.Remove(this.TabPg);
        }
        #endregion
        
        #region FRM_POSITION_FORMCLOSED EVENTS DECLARATION
        private void frm_Position_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }
        #endregion
    }
}
