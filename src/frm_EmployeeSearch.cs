/*
 * Provides a search screen for employees that runs inside a tab of the home form. A search sends a
 * name filter, an active/inactive flag and a row limit to the service as three strings, then binds
 * the result to a filterable grid through a BindingSource. Double-clicking a row fetches that
 * employee's record together with bank, passport and visa lists and passes them to an already open
 * Employee tab. The export and email actions copy the visible grid into a fresh grid using
 * DGVRowCount from the last search. TabPg and TabCtrl must be set before the form is activated or
 * closed, and both handlers use them.
 */
using GridViewExtensions;
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using TELSATOR.Exceptions;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.AuthorizeUserToken;

namespace TELSATOR
{
    public partial class frm_EmployeeSearch : Form
    {
        #region Private Variables
        /// <summary>
        /// Container for designer components; released in Dispose(bool) below.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grp_AccSearch;
        private Button btn_ExpToExcl;
        private TextBox txt_Employee;
        private Button btn_Close;
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private Label lbl_GetTop;
        private Button btn_Search;
        private Label lbl_Employee;
        private Label lbl_NumOfRows;
        public DataGridView dgv_Employees;
        private Panel pnl_RowNo;
        /// <summary>
        /// Filter row over dgv_Employees, set in the constructor to build distinct-value filters.
        /// </summary>
        private DataGridFilterExtender _extender;
        private CheckBox chk_Active;
        private CheckBox chk_Inactive;
        /// <summary>
        /// Sits between the grid and the DataTable from each search, so a new search only swaps its
        /// DataSource.
        /// </summary>
        private BindingSource _source;
        /// <summary>
        /// Service client shared by every call on this form; it stays null if construction fails in
        /// the constructor.
        /// </summary>
        TELSATOR.TELSATOR_Service.TELSATORClient srv;
        /// <summary>
        /// Holds the last employee loaded by a double-click, along with the three lists below.
        /// </summary>
        TELSATOR.TELSATOR_Service.TBL_Employee emp;
        private List<TBL_Employee_Passport> emppass;
        private List<TBL_Employee_Bank> empbank;
        private List<TBL_Employee_Visa> empvisa;
        private String Employee;
        /// <summary>
        /// Status filter sent to the service: 0 when only Active is ticked, 1 when only Inactive is
        /// ticked, 2 otherwise.
        /// </summary>
        private int IsActive;
        /// <summary>
        /// Maximum number of rows requested; 100 whenever the text box cannot be parsed.
        /// </summary>
        private int TopN;
        private TabPage tabPage = null;
        private TabControl tabControl = null;
        /// <summary>
        /// Row count of the last search; CreateNewDGV copies rows only when it is above zero.
        /// </summary>
        int DGVRowCount;
        FormTypes.FormType dc;
        #endregion

        #region Public Variables
        /// <summary>
        /// The setter is private, so only the constructor fixes the type, as SEARCH.
        /// </summary>
        public FormTypes.FormType frmType
        {
            get { return dc; }
            private set { dc = value; }
        }
        /// <summary>
        /// The tab page hosting this form; Activated selects it and FormClosing disposes and
        /// removes it.
        /// </summary>
        public TabPage TabPg
        {
            set { tabPage = value; }
            get { return tabPage; }
        }
        /// <summary>
        /// Write-only; the owner must assign it so Activated and FormClosing can reach the tab
        /// control.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
        #endregion

        #region Constructor and Destructor
        public frm_EmployeeSearch()
        {
            InitializeComponent();
            _source = new BindingSource();
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            // The grid is bound once here; later searches only replace _source.DataSource.
            dgv_Employees.DataSource = _source;
            frmType = FormTypes.FormType.SEARCH;
            Employee = "";
            // Start state: name empty, both statuses (2), first 100 rows.
            IsActive = 2;
            TopN = 100;

            try
            {
                // The client gets a message behaviour on its endpoint, which it uses for every
                // service call.
                srv = new TELSATOR_Service.TELSATORClient();
                (srv.Endpoint.Behaviors).Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
            }
            catch (Exception ex)
            {
                // A failure to create the client is logged and reported here rather than thrown,
                // so the form still opens.
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }
        #endregion

        #region All Events
        private void frm_EmployeeSearch_Activated(object sender, EventArgs e)
        {
            // Keeps the tab strip in step with the form: bringing the form forward selects its own
            // tab.
            tabControl.SelectedTab = tabPage;
        }
        private void frm_EmployeeSearch_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Puts the cursor back to the default arrow while it is within the close button's
            // bounds.
            this.MouseMove += (s, a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location)) this.Cursor = Cursors.Default;
            };           
            // Export stays off until a search returns at least one row.
            btn_ExpToExcl.Enabled = false;
        }
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Empty text or text too large for Int32 throws here, and the catch falls back to
                // 100.
                TopN = System.Convert.ToInt32(txt_TopN.Text);
            }
            catch 
            { 
                TopN = 100; 
            }

            // Example: Active ticked and Inactive not ticked gives 0; both ticked or neither
            // ticked gives 2.
            if (chk_Active.Checked && !chk_Inactive.Checked)
            {
                IsActive = 0; 
            }
            else
            {
                if (chk_Inactive.Checked && !chk_Active.Checked)
                {
                    IsActive = 1; 
                }
                else
                {
                    IsActive = 2; 
                }
            }

            Employee = txt_Employee.Text.Trim();

            // The service receives the parameters in a fixed order: name, status flag, row limit.
            List<string> _list = new List<string>();
            _list.Add(Employee);
            _list.Add(System.Convert.ToString(IsActive));
            _list.Add(System.Convert.ToString(TopN));
            // Column names for the DataTable built from the results; the order sets the column
            // positions read by the formatting and export code.
            String[] strHeaders = { "Inactive", "Employee", "Employee_Code", "First_name", "Middle_name", "Last_name", "Gender", "Date_of_Birth", "Add_by", "Add_date", "Edit_by", "Edit date", "EmployeeId" };
            List<sp_GetEmployeeSearchDetailsResult> _table = new List<sp_GetEmployeeSearchDetailsResult>();
            // Reset before the call, so a failed call leaves 0 rows and the table below is built
            // from the empty list.
            DGVRowCount = 0;
            try
            {

                _table = srv.GetEmployeeSearchDetails(_list);
                DGVRowCount = _table.Count();
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                // Faults from the service carry a flag that separates permission errors from other
                // failures.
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
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
            // Runs even after a failure, so the grid is rebound to an empty table instead of
            // keeping old rows.
            _source.DataSource = TELSATOR.DataHelper.ToUnSortedDataTable(strHeaders, _table);
            // Hides the final two grid columns; EmployeeId can still be read from a hidden cell by
            // the double-click handler.
            int HideLastNColumns = dgv_Employees.ColumnCount - 1;
            dgv_Employees.Columns[HideLastNColumns].Visible = false;
            dgv_Employees.Columns[HideLastNColumns - 1].Visible = false;
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            Cursor.Current = Cursors.Default;
            // This only turns export on; it does not turn it off again.
            if (DGVRowCount > 0) btn_ExpToExcl.Enabled = true;
        }

        private void dgv_Employees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int rowindex = e.RowIndex;
                DataGridViewRow row = new DataGridViewRow();
                // A negative index means the header was double-clicked, so the first selected row
                // is used; with no selection the outer catch swallows the error.
                if (rowindex < 0)
                {
                    row = dgv_Employees.SelectedRows[0];
                }
                else
                {
                    row = dgv_Employees.Rows[rowindex];
                }
                // The id comes from the EmployeeId column, which is hidden but still holds its
                // value.
                int EmpId = System.Convert.ToInt32(row.Cells["EmployeeId"].Value);
                try
                {
                    emp = new TELSATOR.TELSATOR_Service.TBL_Employee();
                    // Four separate service calls load the employee and its bank, passport and
                    // visa lists.
                    emp = srv.SelectEmployee(EmpId);
                    empbank = new List<TBL_Employee_Bank>();
                    empbank = srv.SelectEmployeeBank(EmpId);
                    emppass = new List<TBL_Employee_Passport>();
                    emppass = srv.SelectEmployeePassport(EmpId);
                    empvisa = new List<TBL_Employee_Visa>();
                    empvisa = srv.SelectEmployeeVisa(EmpId);
                    String frmName = "Employee";
                    // Expects the form to sit two levels down from frm_Home, that is, inside a tab
                    // page inside its tab control.
                    frm_Home frm = (frm_Home)this.Parent.Parent;
                    // The data reaches the Employee screen only if its tab is already open;
                    // otherwise the loaded data is not used.
                    if (frm.tab_MainTabControl.TabPages.ContainsKey(frmName))
                    {
                        Type t_emp = frm.frmEmployee.GetType();
                        // BindData is looked up by name, so it must be public and take these four
                        // arguments in this order.
                        System.Reflection.MethodInfo method = t_emp.GetMethod("BindData");
                        method.Invoke(frm.frmEmployee, new object[] { emp, empbank, emppass, empvisa});
                        TabPage frmEmployee = frm.tab_MainTabControl.TabPages[frm.tab_MainTabControl.TabPages.IndexOfKey(frmName)];
                        frm.tab_MainTabControl.SelectedTab = frmEmployee;
                    }

                    Cursor.Current = Cursors.Default;
                }
                catch (FaultException<MyFaultException> ex)
                {
                    Cursor.Current = Cursors.Default;
                    TextWriterTraceListener tr = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(tr, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                    Cursor.Current = Cursors.Default;
                    TextWriterTraceListener tr = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
            }
            catch
            {

            }
        }       
        /// <summary>
        /// Builds a separate grid holding what the search grid currently shows, for export; returns
        /// an empty grid when the last search found nothing and null on any error.
        /// </summary>
        private DataGridView CreateNewDGV()
        {
            try
            {
                DataGridView _dv = new DataGridView();

                // Without this the grid would keep a blank new-row line, and Rows[i] would not
                // line up with the copied rows.
                _dv.AllowUserToAddRows = false;
                if (DGVRowCount > 0)
                {
                    System.Windows.Forms.BindingSource bs = (System.Windows.Forms.BindingSource)dgv_Employees.DataSource;
                    DataTable dt = (System.Data.DataTable)bs.DataSource;
                    // The DefaultView keeps its current filter and sort, so only the rows in that
                    // view are copied.
                    DataTable dt1 = dt.DefaultView.ToTable();
                    // Twelve display headers match the first twelve table columns; EmployeeId is
                    // left out of the copy.
                    string[] Col = new string[] { "Inactive", "Employee", "Employee Code", "First name", "Middle name", "Last name", "Gender", "Date of Birth", "Add by", "Add date", "Edit by", "Edit date" };
                    foreach (string s in Col)
                    {
                        _dv.Columns.Add(s, s);                       
                    }
                    int i = 0;
                    foreach (DataRow dr in dt1.Rows)
                    {

                        // A row whose column 8 is blank is skipped; copying continues with the
                        // rows after it.
                        if (!string.IsNullOrWhiteSpace(dr[8].ToString()))
                        {
                            String statusFlag = "";
                            String statusFlag1 = "";
                            try
                            {
                                // Column 9 is Add_date; a value that cannot convert, such as
                                // DBNull, leaves the text empty.
                                DateTime dttest1 = System.Convert.ToDateTime(dr[9]);
                                statusFlag = dttest1.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch
                            { }
                            try
                            {
                                // Column 11, Edit date, gets the same conversion, and the same
                                // fallback to empty text.
                                DateTime dttest2 = System.Convert.ToDateTime(dr[11]);
                                statusFlag1 = dttest2.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch
                            { }
                            _dv.Rows.Add(dr[0], dr[1], dr[2], dr[3], dr[4], dr[5], dr[6], dr[7], dr[8], statusFlag, dr[10], statusFlag1);
                            // i counts only the rows added, so it points at the row just appended
                            // even after blank rows were skipped.
                            _dv.Rows[i].Height = 50;
                            i++;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                return _dv;
            }
            catch
            {
                return null;
            }
        }
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A null result means building the copy failed, and in that case no dialog opens.
            DataGridView _dv = this.CreateNewDGV();
            if (_dv != null)
            {
                frm_Home frm = (frm_Home)this.Parent.Parent;
                // The last two arguments are empty here; the email path passes "Email" and
                // "Employees" instead.
                frm.frmExpToExcel = new frm_ExportToExcel("Employee(s) List", _dv, "","");
                frm.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        #region UI_Designer
        private void dgv_Employees_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // When the first cell of a row is true, every cell formatted in that row turns red.
            if (dgv_Employees.Rows[e.RowIndex].Cells[0].Value.Equals(true)) dgv_Employees.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = System.Drawing.Color.Red };
            // Columns 9 and 11 hold Add_date and Edit date in strHeaders order; they are
            // right-aligned and shown as day/month/year with 24-hour time.
            if (e.ColumnIndex.Equals(9) || e.ColumnIndex.Equals(11))
            {
                dgv_Employees.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Employees.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Employees.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }
        #endregion

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // Refills an empty box with the default of 100 when focus leaves.
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (code 8) get through; pasted text is not checked here, and
            // the parse in the search handler covers it.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true; else e.Handled = false;
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }
        private void frm_EmployeeSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the host tab page, then removes it from the tab control through TabPg, the
            // same page.
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }
        private void frm_EmployeeSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }
        #endregion

        #region All Method
        /// <summary>
        /// ToString returns Text, so list controls show Text while Value holds the data.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void AttachEmailFile()
        {
            try
            {
                // Only Yes continues; No, Cancel and closing the box all do nothing.
                if (MessageBox.Show("Do you want to email this employee(s) excel file?", "Employees", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Every running process with this name is ended before the export form is
                    // built.
                    System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
                    for (int i = 0; i < localByName.Length; i++)
                    {
                        Process delprocess = localByName[i];
                        delprocess.Kill();
                    }
                    DataGridView _dv = this.CreateNewDGV();
                    if (_dv != null)
                    {
                        var frm = (frm_Home)this.Parent.Parent;
                        // The email variant of the export form is built and stored on the home
                        // form.
                        frm.frmExpToExcel = new frm_ExportToExcel("Employee(s) List", _dv, "Email", "Employees");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
