/*
 * A Windows Forms search screen that runs inside a tab of the home form and lists archived
 * employees from a remote service. The search button reads a name filter, an active/inactive
 * choice and a row limit, calls the service, and binds the returned rows through a BindingSource
 * to a filterable grid. Double-clicking a row loads that employee's main, bank, passport and visa
 * records and passes them to the employee tab of the home form. The export and email actions
 * rebuild the grid's current view as a separate grid with readable headers and formatted dates.
 * The form depends on TabCtrl and TabPg being set by its host before it is activated or closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using TELSATOR.TELSATOR_Service;
using System.Reflection;
using System.ServiceModel;
using System.Diagnostics;
using TELSATOR.AuthorizeUserToken;
using GridViewExtensions;
using TELSATOR.Exceptions;
using FormTypes;

namespace TELSATOR
{
    public partial class frm_EmployeeArchiveSearch : Form
    {
        /// <summary>
        /// Related records for the last double-clicked employee; each is replaced whenever a row is
        /// opened.
        /// </summary>
        List<TBL_Employee_Passport> emppass;
        List<TBL_Employee_Bank> empbank;
        List<TBL_Employee_Visa> empvisa;

        /// <summary>
        /// Sits between the grid and the search results, so each new search only swaps its
        /// DataSource and the grid keeps its binding.
        /// </summary>
        private BindingSource _source;
        private TabControl tabControl;
        private TabPage tabPage;

        private GroupBox grp_AccSearch;
        private CheckBox chk_Inactive;
        private CheckBox chk_Active;
        private Button btn_ExpToExcl;
        private TextBox txt_Employee;
        private Button btn_Close;
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private Label lbl_GetTop;
        private Button btn_Search;
        private Label lbl_Employee;
        public DataGridView dgv_Employees;
        private Panel pnl_RowNo;
        private Label lbl_NumOfRows;
        private GridViewExtensions.DataGridFilterExtender _extender;

        private System.ComponentModel.IContainer components = null;

        private FormType dg;
        public FormType frmType
        {
            get
            {
                return dg;
            }
            private set
            {
                dg = value;
            }
        }
        public TabPage TabPg
        {
            get
            {
                return tabPage;
            }
            set
            {
                tabPage = value;
            }
        }
        public TabControl TabCtrl
        {
            set
            {
                tabControl = value;
            }
        }

        /// <summary>
        /// Sets up the grid binding and search defaults, then creates the service client. If
        /// creating the client throws, the error is logged and shown and srv stays null.
        /// </summary>
        public frm_EmployeeArchiveSearch()
        {
            InitializeComponent();

            this._source = new BindingSource();
            ((GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory)
                _extender.FilterFactory).CreateDistinctGridFilters = true;

            dgv_Employees.DataSource = _source;
            frmType = FormTypes.FormType.SEARCH;
            Employee = "";
            IsActive = 2;
            TopN = 100;

            try
            {
                this.srv = new TELSATORClient();
                // Adds the project's message behaviour to the endpoint, so every later call on srv
                // goes through it.
                this.srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
            }
            catch (Exception ex)
            {
                System.Diagnostics.TextWriterTraceListener Listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Listener, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Brings this form's own tab to the front whenever the form is activated; tabControl must
        /// already be set or this throws.
        /// </summary>
        private void frm_EmployeeArchiveSearch_Activated(object sender, EventArgs e)
        {
            this.tabControl.SelectedTab = tabPage;
        }

        /// <summary>
        /// Runs once at load: maximizes the form, resets the cursor while the mouse is over the
        /// close button, and keeps export off until a search returns rows.
        /// </summary>
        private void frm_EmployeeArchiveSearch_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            this.MouseMove += (s, a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location)) this.Cursor = Cursors.Default;
            };
            btn_ExpToExcl.Enabled = false;
        }

        TELSATOR_Service.TELSATORClient srv;
        TELSATOR_Service.TBL_Employee emp;
        string Employee;
        int IsActive;
        int TopN;
        /// <summary>
        /// Row count of the last search; CreateNewDGV reads it to decide whether there is anything
        /// to export.
        /// </summary>
        int DGVRowCount;
        /// <summary>
        /// Builds the three search parameters, calls the service and rebinds the grid. A failed
        /// call leaves Temp as an empty list, so the grid still gets a table with headers and the
        /// label shows 0 Row(s).
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // Any text that does not convert falls back to 100: an empty box raises a format error
            // and "99999999999" overflows Int32.
            try { TopN = Convert.ToInt32(txt_TopN.Text); } catch { TopN = 100; } 

            // Exactly one box ticked picks that status; both ticked or neither ticked gives ALL.
            if (chk_Active.Checked && !chk_Inactive.Checked)
            {
                IsActive = (int)IsEmployeeActive.ACTIVE;
            }
            else 
            {
                if (chk_Inactive.Checked && !chk_Active.Checked)
                {
                    IsActive = (int)IsEmployeeActive.INACTIVE;
                }
                else
                {
                    IsActive = (int)IsEmployeeActive.ALL;
                }
            }

            Employee = txt_Employee.Text.Trim();
            // The service reads the parameters by position: name text, status flag, row limit, all
            // as strings.
            List<string> para = new List<string>();

            para.Add(Employee);
            para.Add(Convert.ToString(IsActive));
            para.Add(Convert.ToString(TopN));
            
            // The last name, EmployeeId, is what the double-click handler looks up by column name.
            string[] Header = new[] { "Inactive", "Employee", "Employee_Code", "First_name", "Middle_name", "Last_name", "Gender", "Date_of_Birth", "Add_by", "Add_date", "Edit_by", "Edit date", "EmployeeId" };
            List<TELSATOR_Service.sp_GetEmployeeArchiveSearchDetailsResult> Temp = new List<TELSATOR_Service.sp_GetEmployeeArchiveSearchDetailsResult>();
            DGVRowCount = 0;
            try
            {
                Temp = srv.GetEmployeeArchiveSearchDetails(para);

                DGVRowCount = Temp.Count();
                
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener Listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Listener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                TextWriterTraceListener Listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(Listener, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
            this._source.DataSource = DataHelper.ToUnSortedDataTable(Header, Temp);

            // Hides the last two grid columns. A hidden cell keeps its value, so the double-click
            // handler can still read EmployeeId.
            int CntCol = dgv_Employees.ColumnCount - 1;
            dgv_Employees.Columns[CntCol].Visible = false;
            dgv_Employees.Columns[CntCol - 1].Visible = false;
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            Cursor.Current = Cursors.Default;
            if (DGVRowCount > 0) btn_ExpToExcl.Enabled = true;
        }

        /// <summary>
        /// Opens the double-clicked employee in the home form's employee tab.
        /// </summary>
        private void dgv_Employees_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int rowIndex = e.RowIndex;
                DataGridViewRow dgvr = new DataGridViewRow();

                // A negative index comes from a header double-click, so the first selected row is
                // used instead.
                if (rowIndex < 0)
                {
                    dgvr = dgv_Employees.SelectedRows[0];
                }
                else
                {
                    dgvr = dgv_Employees.Rows[rowIndex];
                }

                // If the row lacks an EmployeeId value, the exception reaches the outer catch and
                // nothing happens.
                int EmployeeId = Convert.ToInt32(dgvr.Cells["EmployeeId"].Value);
                try
                {
                    emp = new TBL_Employee();
                    // All four lookups use the same id and run in sequence. A failure in any of
                    // them skips the tab update.
                    emp = srv.SelectEmployee(EmployeeId);

                    empbank = new List<TBL_Employee_Bank>();
                    empbank = srv.SelectEmployeeBank(EmployeeId);

                    emppass = new List<TBL_Employee_Passport>();
                    emppass = srv.SelectEmployeePassport(EmployeeId);

                    empvisa = new List<TBL_Employee_Visa>();
                    empvisa = srv.SelectEmployeeVisa(EmployeeId);

                    string key = "Employee";
                    // The form is hosted two levels down, in a tab page inside the home form's tab
                    // control, so the home form is found through Parent.Parent.
                    frm_Home fHome = (frm_Home)Parent.Parent;
                    // The employee records are only shown if a tab keyed "Employee" is already
                    // open; otherwise they are fetched and nothing is shown.
                    if (fHome.tab_MainTabControl.TabPages.ContainsKey(key))
                    {
                        Type type = fHome.frmEmployee.GetType();
                        // BindData is found by name through reflection and gets the employee,
                        // bank, passport and visa data in that order.
                        MethodInfo methodInfo = type.GetMethod("BindData");
                        methodInfo.Invoke(fHome.frmEmployee, new object[] { emp, empbank, emppass, empvisa });
                        TabPage tp = fHome.tab_MainTabControl.TabPages[fHome.tab_MainTabControl.TabPages.IndexOfKey(key)];
                        fHome.tab_MainTabControl.SelectedTab = tp;
                    }
                    Cursor.Current = Cursors.Default;
                }
                catch (FaultException<MyFaultException> ex)
                {
                    Cursor.Current = Cursors.Default;
                    TextWriterTraceListener Listener = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(Listener, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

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
                    TextWriterTraceListener Listener = EquiTraceListner.Listener();
                    EquiTraceListner.WriteError(Listener, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the visible results into a new unbound grid for export, with spaced headers and
        /// no EmployeeId column. It returns an empty grid with no columns when the last search
        /// found nothing, and null if any step throws.
        /// </summary>
        private DataGridView CreateNewDGV()
        {
            try
            {
                DataGridView NewDGV = new DataGridView();
                NewDGV.AllowUserToAddRows = false;

                if (DGVRowCount > 0)
                {
                    BindingSource bSource = (BindingSource)dgv_Employees.DataSource;
                    DataTable dTable = (DataTable)bSource.DataSource;
                    // DefaultView.ToTable copies only the rows the view exposes, in the view's
                    // order, so the export follows the current sort and row filter.
                    DataTable NewDataTable = dTable.DefaultView.ToTable();
                    string[] Header = new[] { "Inactive", "Employee", "Employee Code", "First name", "Middle name", "Last name", "Gender", "Date of Birth", "Add by", "Add date", "Edit by", "Edit date" };
                    foreach (string Head in Header) NewDGV.Columns.Add(Head, Head);

                    // Rws counts only the rows that were added, so the row heights go to the new
                    // grid's rows even when some source rows were skipped.
                    int Rws = 0;
                    foreach (System.Data.DataRow Row in NewDataTable.Rows)
                    {
                        // Rows whose Add_by (column 8) is blank are skipped. Later rows are still
                        // exported.
                        if (!string.IsNullOrWhiteSpace(Row[8].ToString()))
                        {
                            string AddDate = "";
                            string EditDate = "";

                            // If the value cannot be read as a date, the cell stays empty. For
                            // example, a null Add_date gives "" and the row is still exported.
                            try
                            {
                                DateTime dt = Convert.ToDateTime(Row[9]);
                                AddDate = dt.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            try
                            {
                                DateTime dt = Convert.ToDateTime(Row[11]);
                                EditDate = dt.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            NewDGV.Rows.Add(new object[] { Row[0], Row[1], Row[2], Row[3], Row[4], Row[5], Row[6], Row[7], Row[8], AddDate, Row[10], EditDate });
                            NewDGV.Rows[Rws].Height = 50;
                            Rws++;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

                return NewDGV;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Shows the export dialog for the rebuilt grid. If CreateNewDGV returned null, no dialog
        /// appears and only the cursor is reset.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView NewDGV = CreateNewDGV();

            if (NewDGV != null)
            {
                frm_Home fHome = (frm_Home)Parent.Parent;
                fHome.frmExpToExcel = new frm_ExportToExcel("Employee(s) List", NewDGV, "", "");
                fHome.frmExpToExcel.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs for each painted cell. Any row whose first cell (Inactive) holds true is drawn in
        /// red.
        /// </summary>
        private void dgv_Employees_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgv_Employees.Rows[e.RowIndex].Cells[0].Value.Equals(true))
                dgv_Employees.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };

            // Columns 9 and 11 match Add_date and Edit date in the search header, so they are
            // right-aligned and shown as day/month/year with time.
            if (e.ColumnIndex.Equals(9) || e.ColumnIndex.Equals(11))
            {
                dgv_Employees.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Employees.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Employees.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        /// <summary>
        /// An empty or blank limit is put back to 100 when focus leaves, which matches the fallback
        /// in btn_Search_Click.
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) are let through. Pasted text is not checked
            // here, which is why the search still guards the conversion.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) e.Handled = true; else e.Handled = false;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes this form's tab from the host control as the form closes; both tabPage and
        /// tabControl must have been set.
        /// </summary>
        private void frm_EmployeeArchiveSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tabPage.Dispose();
            this.tabControl.TabPages.Remove(this.TabPg);
        }

        private void frm_EmployeeArchiveSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// ToString returns Text, so a combo box shows Text while Value holds the data behind the
        /// item.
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

        /// <summary>
        /// Only a Yes answer goes on; No and Cancel both do nothing. The export form is built in
        /// email mode with the "Employees" argument but is not shown here. Any exception shows the
        /// "Email option not found" message.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                if (MessageBox.Show("Do you want to email this employee(s) excel file?", "Employees", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Process[] localByName = Process.GetProcessesByName("OUTLOOK");
                    for (int index = 0; index < localByName.Length; ++index)
                    {
                        Process process = localByName[index];
                        process.Kill();
                    }
                    DataGridView NewDGV = CreateNewDGV();

                    if (NewDGV != null)
                    {
                        frm_Home fHome = (frm_Home)Parent.Parent;
                        fHome.frmExpToExcel = new frm_ExportToExcel("Employee(s) List", NewDGV, "Email", "Employees");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
