/*
 * Edits one area record inside a tab of the home form. The code box decides the path: it is empty
 * for a new area and holds the ID of an area loaded by Search, so AddEdit and the Save button call
 * Save when it is empty and Edit otherwise. Save and Edit both run the required-name check, which
 * sets error_result, and then ask the service whether the name is a duplicate; AddArea or EditArea
 * is called only when both checks pass. Each service call builds a new client with the token
 * behaviour attached. Faults in Save, Edit and the duplicate check are logged and reported through
 * DataHelper instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using TELSATOR.Exceptions;
using System.ServiceModel;

namespace TELSATOR
{
    public partial class frm_Area : Form
    {
        /// <summary>
        /// Set by ValidateArea to true when the name box is blank. Save and Edit read it right
        /// after calling ValidateArea, and the paths that reset the form set it back to false.
        /// </summary>
        bool error_result;
        /// <summary>
        /// Reassigned with a new client for every service call, so no call reuses an earlier
        /// client.
        /// </summary>
        TELSATOR_Service.TELSATORClient srv;
        TabControl tabControl;
        TabPage tabPage;

        /// <summary>
        /// Backing field for frmType; only the constructor assigns it in this class.
        /// </summary>
        FormTypes.FormType kd;

        public FormTypes.FormType frmType
        {
            get { return kd; }
            private set { kd = value; }
        }

        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Write-only. Activated dereferences tabControl, so TabCtrl must be set before the form is
        /// first activated.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        /// <summary>
        /// The Save button starts hidden, so saving goes through AddEdit unless the button is made
        /// visible.
        /// </summary>
        public frm_Area()
        {
            InitializeComponent();
            frmType = FormTypes.FormType.DISPLAY_GRID;
            err_Area.Clear();
            error_result = false;
            btn_Save.Visible = false;
        }

        private void frm_Area_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void frm_Area_Activated(object sender, EventArgs e)
        {
            // Selects this form's own tab whenever the form is activated.
            tabControl.SelectedTab = tabPage;
        }

        public void AddNew()
        {
            // Parent.Parent is cast to frm_Home, so the form must sit two levels below the home
            // form; otherwise the cast throws.
            frm_Home objHome = (frm_Home)this.Parent.Parent;
            // If the home form has no live area form, it is asked to add a new area tab. Otherwise
            // this form is reset in place.
            if (objHome.frmArea == null || objHome.frmArea.IsDisposed)
                objHome.AddAreaTab();
            else
            {
                err_Area.Clear();
                error_result = false;
                DataHelper.ClearSpace(this);
            }
        }

        public void AddEdit()
        {
            // A blank or whitespace-only code means the record has not been stored yet.
            if (string.IsNullOrWhiteSpace(txt_AreaCode.Text))
                Save();
            else
                Edit();
        }

        /// <summary>
        /// Returns and also stores the result in error_result. A name of only spaces counts as
        /// blank; passing an empty message to SetError removes the error icon.
        /// </summary>
        bool ValidateArea()
        {
            if (string.IsNullOrWhiteSpace(txt_Area.Text))
            {
                err_Area.SetError(txt_Area, "Area name is required.");
                MessageBox.Show("Area Name is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                error_result = true;
            }
            else
            {
                err_Area.SetError(txt_Area, "");
                error_result = false;
            }
            return error_result;
        }

        public void Search()
        {
            // The fields are cleared first, so cancelling the picker leaves the form empty.
            err_Area.Clear();
            DataHelper.ClearSpace(this);
            frm_Home objHome = (frm_Home)this.Parent.Parent;
            // The new picker is kept on the home form. Edit reads its area later when validation
            // fails.
            objHome.frmAreaSearch = new frm_AreaSearch();
            objHome.frmAreaSearch.ShowDialog();
            if (objHome.frmAreaSearch.area != null)
            {
                TELSATOR_Service.Area _area = objHome.frmAreaSearch.area;
                txt_AreaCode.Text = Convert.ToString(_area.AreaID);
                txt_Area.Text = _area.AreaName;
                // The checkbox is only set to true here; this method never unchecks it.
                if (_area.Inactive == true)
                    chk_inactive.Checked = true;
            }
        }

        public void Save()
        {
            try
            {
                // Only Save checks Parent for null before the cast; Edit casts without checking.
                if (Parent != null)
                {
                    frm_Home objHome = (frm_Home)this.Parent.Parent;
                    if (objHome.frmArea == null)
                        objHome.frmArea = new frm_Area();
                }

                // The duplicate check runs whatever ValidateArea found, and both results must pass
                // before anything is written. For a new area the code box is blank, so the
                // duplicate check is sent ID 0.
                ValidateArea();
                bool duplicate = ValidateDuplicateArea(txt_AreaCode.Text.Trim(), txt_Area.Text.Trim());

                if (!error_result && !duplicate)
                {
                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                    // The value returned by MaxAreaColumn is passed to AddArea as the new ID and
                    // shown unchanged as the code. For example, if it returns 12, AddArea receives
                    // 12 and the code box shows "12".
                    int maxArea = srv.MaxAreaColumn();
                    string strArea = txt_Area.Text.Trim();

                    bool result = srv.AddArea(maxArea, strArea, frm_Login.EmpUserName, chk_inactive.Checked);
                    if (result)
                    {
                        // The code box is filled only once the area is added, so a retry after a
                        // failed add adds again instead of taking the Edit path.
                        txt_AreaCode.Text = Convert.ToString(maxArea);
                        // Yes clears the form for another entry. No keeps the values, and because
                        // the code box is now filled, the next AddEdit goes to Edit.
                        if (MessageBox.Show("RECORD SAVED! \n\n Do you want to add a new record?", "Area", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Area.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        // After a failed add, No clears the form, while Yes keeps the input so the
                        // user can retry.
                        if (MessageBox.Show("RECORD NOT SAVED! \n\nDo you want to try again?", "Area", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        {
                            err_Area.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exc)
            {
                // If the fault detail reports access denied, the user sees the access-denied
                // message; every other fault, and any other exception below, is logged as an
                // internal error.
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Detail.ErrorMessage, exc.Detail.StackTraceMessage);
                if (exc.Detail.AcessDenied == true)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception exc)
            {
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Message, exc.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Updates the area whose ID is in the code box. Fault handling matches Save.
        /// </summary>
        public void Edit()
        {
            try
            {
                frm_Home objHome = (frm_Home)this.Parent.Parent;
                if (objHome.frmArea == null)
                    objHome.frmArea = new frm_Area();

                ValidateArea();

                bool duplicate = ValidateDuplicateArea(txt_AreaCode.Text.Trim(), txt_Area.Text.Trim());

                if (!error_result && !duplicate)
                {
                    // For example, "12" becomes 12. Text that is not numeric throws a
                    // FormatException, which the general handler below catches.
                    int _id = Convert.ToInt32(txt_AreaCode.Text);
                    string strArea = txt_Area.Text.Trim();
                    srv = new TELSATOR_Service.TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                    bool result = srv.EditArea(_id, strArea, frm_Login.EmpUserName, chk_inactive.Checked);
                    if (result)
                    {
                        if (MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Area", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            err_Area.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Area", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        {
                            err_Area.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
                else
                {
                    // When validation or the duplicate check fails, the Inactive flag is reloaded
                    // from the area picked by the most recent Search on the home form.
                    TELSATOR_Service.Area _area = objHome.frmAreaSearch.area;
                    if (_area.Inactive == true)
                        chk_inactive.Checked = true;
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exc)
            {
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Detail.ErrorMessage, exc.Detail.StackTraceMessage);
                if (exc.Detail.AcessDenied == true)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception exc)
            {
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Message, exc.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Disposes the hosting tab page and removes it from the tab control. tabControl must be
        /// set whenever tabPage is.
        /// </summary>
        private void frm_Area_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tabPage != null)
            {
                tabPage.Dispose();
                tabControl.TabPages.Remove(TabPg);
            }
        }

        private void frm_Area_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is disposed as soon as it has closed.
            base.Dispose();
        }

        /// <summary>
        /// Returns true only when the service reports the name as a duplicate. Any exception leaves
        /// the result false, so a failed check does not block the write.
        /// </summary>
        bool ValidateDuplicateArea(string id, string area)
        {
            bool duplicate = false;
            try
            {
                // A blank ID becomes 0 for a new area; "12" becomes 12. The value must fit in a
                // short, -32768 to 32767; a larger value throws an OverflowException and is caught
                // below.
                short _id = !string.IsNullOrEmpty(id) ? Convert.ToInt16(id.Trim()) : (short)0;
                srv = new TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                bool result = srv.ValidateDuplicateArea(_id, area);
                if (result == true)
                {
                    duplicate = true;
                    MessageBox.Show("Duplicate Area name.", "Duplicate Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> exc)
            {
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Detail.ErrorMessage, exc.Detail.StackTraceMessage);
                if (exc.Detail.AcessDenied == true)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception exc)
            {
                var Excep = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Excep, exc.Message, exc.StackTrace);
                DataHelper.LogInternalError();
            }
            return duplicate;
        }

        /// <summary>
        /// Uses the same dispatch as AddEdit.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_AreaCode.Text))
                Save();
            else
                Edit();
        }
    }
}
