/*
 * Edits one department record hosted inside a tab of the home window. The form has a code box and
 * an upper-cased name box, and opens a new TELSATORClient for each Save or Edit. AddEdit chooses
 * between the two by whether the code box is empty, so a code filled by Search or by a successful
 * Save turns the next AddEdit into an update. ValidateDepartment sets error_result, and Save and
 * Edit then read it. The host must set TabCtrl and TabPg before the form is activated or closed,
 * because the Activated and FormClosing handlers use both directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;
using System.Diagnostics;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR {
    public class frm_Department : System.Windows.Forms.Form {
        private Label lbl_DeptCode;
        private Label lbl_Department;
        private ErrorProvider err_Dept;
        public TextBox txt_DEptCode;
        public TextBox txt_Department;
        /// <summary>
        /// True after the last validation found the department name blank. It is reset to false
        /// wherever the fields are cleared, so a cleared form starts with no pending error.
        /// </summary>
        private bool error_result;

        TELSATORClient srv;
        private TabControl tabControl;
        private TabPage tabPage;

        /// <summary>
        /// Backs frmType. The constructor sets it to DISPLAY_GRID, and nothing in this class
        /// changes it afterwards.
        /// </summary>
        private FormTypes.FormType act;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The code box is created disabled, so its text comes only from Search or
        /// from Save, never from typing. The department box upper-cases whatever the user types.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbl_DeptCode = new System.Windows.Forms.Label();
            this.lbl_Department = new System.Windows.Forms.Label();
            this.txt_DEptCode = new System.Windows.Forms.TextBox();
            this.txt_Department = new System.Windows.Forms.TextBox();
            this.err_Dept = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_Dept)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_DeptCode
            // 
            this.lbl_DeptCode.AutoSize = true;
            this.lbl_DeptCode.Location = new System.Drawing.Point(16, 18);
            this.lbl_DeptCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_DeptCode.Name = "lbl_DeptCode";
            this.lbl_DeptCode.Size = new System.Drawing.Size(41, 17);
            this.lbl_DeptCode.TabIndex = 0;
            this.lbl_DeptCode.Text = "Code";
            // 
            // lbl_Department
            // 
            this.lbl_Department.AutoSize = true;
            this.lbl_Department.Location = new System.Drawing.Point(16, 46);
            this.lbl_Department.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Department.Name = "lbl_Department";
            this.lbl_Department.Size = new System.Drawing.Size(82, 17);
            this.lbl_Department.TabIndex = 1;
            this.lbl_Department.Text = "Department";
            // 
            // txt_DEptCode
            // 
            this.txt_DEptCode.Enabled = false;
            this.txt_DEptCode.Location = new System.Drawing.Point(105, 15);
            this.txt_DEptCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_DEptCode.Name = "txt_DEptCode";
            this.txt_DEptCode.Size = new System.Drawing.Size(132, 22);
            this.txt_DEptCode.TabIndex = 2;
            // 
            // txt_Department
            // 
            this.txt_Department.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Department.Location = new System.Drawing.Point(105, 43);
            this.txt_Department.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txt_Department.Name = "txt_Department";
            this.txt_Department.Size = new System.Drawing.Size(305, 22);
            this.txt_Department.TabIndex = 3;
            // 
            // err_Dept
            // 
            this.err_Dept.ContainerControl = this;
            // 
            // frm_Department
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(772, 322);
            this.Controls.Add(this.txt_Department);
            this.Controls.Add(this.txt_DEptCode);
            this.Controls.Add(this.lbl_Department);
            this.Controls.Add(this.lbl_DeptCode);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_Department";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Department";
            this.Activated += new System.EventHandler(this.frm_Department_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Department_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Department_FormClosed);
            this.Load += new System.EventHandler(this.frm_Department_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err_Dept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormTypes.FormType frmType { get { return act; } private set { act = value; } }

        /// <summary>
        /// The tab page that hosts this form. FormClosing reads it back to dispose the page and
        /// remove it from TabCtrl.
        /// </summary>
        public TabPage TabPg {
            set {
                tabPage = value;
            }
            get {
                return tabPage;
            }
        }

        /// <summary>
        /// Write-only. The stored control is used to select the hosting page on activation and to
        /// remove that page on closing.
        /// </summary>
        public TabControl TabCtrl {
            set {
                tabControl = value;
            }
        }

        private System.ComponentModel.IContainer components = null;

        public frm_Department() {
            InitializeComponent();
            frmType = FormTypes.FormType.DISPLAY_GRID;
            err_Dept.Clear();
            error_result = false;
        }



        private void frm_Department_Load(object sender, EventArgs e) {
            System.Windows.Forms.Form f = this;
            f.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Re-selects the hosting tab whenever this form is activated, so the tab strip follows
        /// focus. It throws if TabCtrl was never set.
        /// </summary>
        private void frm_Department_Activated(object sender, EventArgs e) {
            tabControl.SelectedTab = tabPage;
        }

        /// <summary>
        /// Casts Parent.Parent to frm_Home, so the form must sit in a tab page inside the home
        /// window's tab control. If the home window has no live department form, the home window
        /// creates the tab. Otherwise this form's fields and error marks are cleared for a new
        /// entry.
        /// </summary>
        public void AddNew() {
            frm_Home f = ((frm_Home)this.Parent.Parent);
            if (f.frmDepart == null || f.frmDepart.IsDisposed) { f.AddDepartmentTab(); } else {
                err_Dept.Clear();
                error_result = false;
                DataHelper.ClearSpace(this);
            }
        }

        /// <summary>
        /// An empty or whitespace code means the record has not been stored yet, so it is inserted.
        /// Any other code is treated as an existing id and updated.
        /// </summary>
        public void AddEdit() {
            if (String.IsNullOrWhiteSpace(txt_DEptCode.Text)) {
                Save();
            } else {
                Edit();
            }
        }

        /// <summary>
        /// Clears the fields first, so cancelling the dialog leaves an empty form rather than stale
        /// values. The modal search dialog is stored on the home window. A chosen department fills
        /// both boxes, for example DeptId 12 becomes the code "12".
        /// </summary>
        public void Search() {
            err_Dept.Clear();
            DataHelper.ClearSpace(this);
            frm_Home f = (frm_Home)this.Parent.Parent;
            f.frmDeptSearch = new frm_DepartmentSearch();
            f.frmDeptSearch.ShowDialog();
            if (f.frmDeptSearch.dept != null) {
                TBL_Department dept = f.frmDeptSearch.dept;
                txt_DEptCode.Text = Convert.ToString(dept.DeptId);
                txt_Department.Text = dept.DeptName;
            }
        }

        /// <summary>
        /// A name made only of spaces counts as empty. On failure it shows both the error icon and
        /// a warning box. Setting the error text to "" removes the icon again.
        /// </summary>
        private Boolean ValidateDepartment() {

            if (String.IsNullOrWhiteSpace(txt_Department.Text)) {
                err_Dept.SetError(this.txt_Department, "Department name is required.");
                MessageBox.Show("Department name is mandatory", "Required Field Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                error_result = true;
            } else {
                err_Dept.SetError(this.txt_Department, "");
                error_result = false;
            }

            return error_result;
        }

        public void Save() {
            try {
                frm_Home f = ((frm_Home)this.Parent.Parent);
                if (f.frmDepart == null) f.frmDepart = new frm_Department();
                // The outcome is read through error_result on the next line rather than from the
                // return value.
                ValidateDepartment();
                if (error_result == false) {
                    // The message behaviour is added to the new client before its first call, so
                    // it applies to both service calls below.
                    srv = new TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                    // The new id comes from the service and is shown in the code box once
                    // AddDepartment succeeds.
                    int DepartmentId = srv.MaxDepartmentColumn();
                    // The name is trimmed before storing. Validation above has already rejected
                    // names that are blank after trimming.
                    string Department = txt_Department.Text.Trim();
                    Boolean result = srv.AddDepartment(DepartmentId, Department);
                    // Showing the new id in the code box makes the next AddEdit an Edit of this
                    // record. Answering Yes clears the form for a fresh entry, and No leaves the
                    // saved record on screen.
                    if (result) {
                        txt_DEptCode.Text = Convert.ToString(DepartmentId);
                        DialogResult chk = MessageBox.Show("RECORD SAVED!\n\nDo you want to add a new record?", "Department", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (chk == DialogResult.Yes) {
                            err_Dept.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    } else {
                        // On failure, Yes keeps the input on screen for a retry, and No clears the
                        // form.
                        DialogResult chk = MessageBox.Show("RECORD NOT SAVED!\n\nDo you want to try again?", "Department", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (chk == DialogResult.No) {
                            err_Dept.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            } catch (FaultException<MyFaultException> e) {
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
                if (e.Detail.AcessDenied) {
                    DataHelper.ShowAccessDeniedErrorMessage();
                } else {
                    DataHelper.LogInternalError();
                }
            } catch (Exception ex) {
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        public void Edit() {
            try {
                frm_Home f = ((frm_Home)this.Parent.Parent);
                if (f.frmDepart == null) f.frmDepart = new frm_Department();
                ValidateDepartment();
                if (error_result == false) {
                    // A code box that does not parse as an integer throws here and ends in the
                    // general catch below without calling the service.
                    int DepartmentId = Convert.ToInt32(txt_DEptCode.Text);
                    string Department = txt_Department.Text.Trim();
                    srv = new TELSATORClient();
                    srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                    Boolean result = srv.EditDepartment(DepartmentId, Department);
                    if (result) {
                        DialogResult chk = MessageBox.Show("RECORD UPDATED!\n\nDo you want to add a new record?", "Department", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (chk == DialogResult.Yes) {
                            err_Dept.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    } else {
                        DialogResult chk = MessageBox.Show("RECORD NOT UPDATED!\n\nDo you want to try again?", "Department", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (chk == DialogResult.No) {
                            err_Dept.Clear();
                            error_result = false;
                            DataHelper.ClearSpace(this);
                        }
                    }
                }
            } catch (FaultException<MyFaultException> e) {
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, e.Detail.ErrorMessage, e.Detail.StackTraceMessage);
                if (e.Detail.AcessDenied) {
                    DataHelper.ShowAccessDeniedErrorMessage();
                } else {
                    DataHelper.LogInternalError();
                }
            } catch (Exception ex) {
                TextWriterTraceListener Error = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(Error, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Disposes the hosting tab page before removing it from the tab control, so the page is
        /// gone even if the form is closed from elsewhere.
        /// </summary>
        private void frm_Department_FormClosing(object sender, FormClosingEventArgs e) {
            this.tabPage.Dispose();
            this.tabControl.TabPages.Remove(this.TabPg);
        }

        /// <summary>
        /// Disposes the form explicitly once it has closed.
        /// </summary>
        private void frm_Department_FormClosed(object sender, FormClosedEventArgs e) {
            this.Dispose();
        }
    }
}
