/*
 * Implements the account search screen. The constructor loads account types from the remote
 * service into the type combo box, and on Load the last saved criteria are read back from
 * ACCOUNTSEARCH.xml. A search sends name, type id and row limit to the service, binds the result
 * through a BindingSource watched by a filter extender, updates the row count, enables export and
 * preview, and writes the criteria back to the same XML file. Double-clicking a row, or pressing
 * Enter on it, fetches the full account and either pushes it into the home screen's Account tab by
 * reflection or leaves it in the public acc field and closes. Export, preview and email all work
 * on a plain grid copy built by CreateNewDGV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using TELSATOR.TELSATOR_Service;
using System.ServiceModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using System.Xml.Serialization;

namespace TELSATOR
{
    public partial class frm_AccountSearch : Form
    {
        /// <summary>
        /// Serializer for the saved search criteria. It is created in LoadData, and both
        /// LoadXMLData and GenerateXML need it.
        /// </summary>
        XmlSerializer xsr;
        /// <summary>
        /// The grid's fixed data source. Each search replaces only its DataSource, so the grid
        /// stays bound to this same object.
        /// </summary>
        BindingSource _source;
        #region Properties
        TabControl tabControl;
        public TabPage TabPg
        {
            // TabPg and TabCtrl are set by the host. Activated selects this tab, and FormClosing
            // disposes it and removes it from the control.
            get { return tabPage; }
            set { tabPage = value; }
        }
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
        TabPage tabPage;
        /// <summary>
        /// Filled by a row double-click before the form closes, so the opening form can read the
        /// chosen account afterwards.
        /// </summary>
        public TELSATOR_Service.TBL_Account acc;
        /// <summary>
        /// Service client created once in LoadData and reused by every later call; it stays null if
        /// its constructor threw.
        /// </summary>
        TELSATORClient srv;
        /// <summary>
        /// Row count from the last search, left at zero when the service call failed. It gates the
        /// export and preview buttons, the column widths and CreateNewDGV.
        /// </summary>
        int DGVRowCount; // For Number of grid rows displaying
        string AccType; // For search
        string AccName; // For search
        int AccTypeId; // For search
        int TopN; // To show top N rows
        /// <summary>
        /// Set only through GetActiveFormName. The value "Account" makes a row double-click close
        /// this form instead of driving the home screen.
        /// </summary>
        string FormName; // To get the name of the selected form from home screen account tab page 
        public FormTypes.FormType frmType { get; private set; }
        #endregion

        #region Form Constructor
        public frm_AccountSearch()
        {
            // InitializeComponent must run first, because LoadData uses _extender, dgv_Accounts
            // and cmb_AccType, which are created there.
            InitializeComponent();
            LoadData();
        }
        #endregion

        #region Form Events
        
        private void frm_AccountSearch_Activated(object sender, EventArgs e)
        {
            // When no tab control was set, the resulting exception is swallowed and nothing is
            // selected.
            try { tabControl.SelectedTab = tabPage; }
            catch { }

        }
        
        private void frm_AccountSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.MouseMove += (s, a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };
            // Export and preview stay disabled until a search returns at least one row.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;
            // Runs after the constructor's LoadData has filled the type list, which the saved type
            // id is matched against.
            LoadXMLData();
            cmb_AccType.Focus();
        }

        #endregion

        #region Data Load

        /// <summary>
        /// Restores the last criteria. A missing or unreadable file, or any other failure, leaves
        /// the designer defaults in place: empty name, no type and "100".
        /// </summary>
        private void LoadXMLData()
        {
            try
            {
                Exceptions.AccountSearch accs_xml;
                /* Read XMLDATA file */
                using (FileStream fs = File.OpenRead("ACCOUNTSEARCH.xml"))
                {
                    accs_xml =
                        xsr.Deserialize(fs) as Exceptions.AccountSearch;
                }

                if (accs_xml != null)
                {
                    /* Load saved account name to the text box*/
                    txt_AcctName.Text = accs_xml.accountName;

                    /* Load saved account type to the combo box*/
                    ComboboxItem ci_AccTy = cmb_AccType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == accs_xml.accountType).FirstOrDefault();
                    // If no item's value equals the saved id, for example because the type list
                    // failed to load, the combo box stays unselected.
                    if (ci_AccTy != null)
                    {
                        cmb_AccType.SelectedItem = ci_AccTy;
                    }

                    /*Load top N records*/
                    txt_TopN.Text = accs_xml.topN;
                }
            }
            catch { }
           
        }

        void LoadData()
        {
            frmType = FormTypes.FormType.SEARCH;
            xsr = new XmlSerializer(typeof(TELSATOR.Exceptions.AccountSearch));
            _source = new BindingSource();
            (_extender.FilterFactory as DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            // The grid is bound to the BindingSource once here; later searches only change
            // _source.DataSource.
            dgv_Accounts.DataSource = _source;
            // Wired here rather than in the designer. dgv_Accounts_KeyDown also calls this handler
            // for the Enter key.
            dgv_Accounts.CellDoubleClick += new DataGridViewCellEventHandler(dgv_Accounts_CellDoubleClick);
            
            cmb_AccType.Focus();

            AccType="";
            AccName ="";
            DGVRowCount = 0 ;
            AccTypeId = 0;
            // Matches the designer's default text of txt_TopN.
            TopN = 100;
            try
            {
                /* data load */
                srv = new TELSATORClient();
                // The message behaviour is added before any call is made, so it applies from the
                // first request, GetAccountTypes.
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());
                LoadAccType();
            }
            catch (System.ServiceModel.FaultException<MyFaultException> ex)
            {
                // The fault detail carries the server's message, its stack trace and an
                // access-denied flag; the flag chooses between the access-denied message and the
                // internal-error path.
                TextWriterTraceListener tw = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tw, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                TextWriterTraceListener tw = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tw, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Adds one ComboboxItem per type returned by the service, with the type name as its text
        /// and the id as its value.
        /// </summary>
        void LoadAccType()
        {
            List<AccountType> accs = srv.GetAccountTypes();
            cmb_AccType.Items.Clear();
            foreach (AccountType ac in accs)
            {
                ComboboxItem ci = new ComboboxItem();
                ci.Text = ac.TypeName;
                ci.Value = ac.TypeId;
                cmb_AccType.Items.Add(ci);
            }
            // Leaves nothing selected, so a search without a chosen type sends id 0.
            cmb_AccType.SelectedIndex = -1;
        }

        /// <summary>
        /// ToString returns Text because ComboBox displays each item through its ToString.
        /// </summary>
        public class ComboboxItem
        {
            public string Text
            {
                get;
                set;
            }
            public object Value
            {
                get;
                set;
            }

            public override string ToString()
            {
                return Text;
            }
        }

      

        #endregion

        #region Form Buttons

        private void btn_Search_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            try
            {
                   // Empty or non-numeric text fails conversion and falls back to 100. MaxLength 9
                   // keeps typed digits within int range, with "999999999" as the largest value.
                   TopN = Convert.ToInt32(txt_TopN.Text);

            }
            catch
            {
                TopN = 100;
            }
            if (cmb_AccType.SelectedItem != null)
            {
                // Value holds the TypeId set in LoadAccType.
                AccTypeId = Convert.ToInt32((cmb_AccType.SelectedItem as ComboboxItem).Value);
                AccType = (cmb_AccType.SelectedItem as ComboboxItem).Text.Trim();
            }
            else
            {
                AccTypeId = 0;
                AccType = "";
            }
            AccName = txt_AcctName.Text.Trim();
            string[] as_col_name = new string[] { 
                "GenInfoId","Type",	"Account_name",	"VAT_No","CR_No","CC_No","CPR_No","CR_Expiry_Date","Phone", "Mobile",
                    "Fax","Email","Area" ,"P_O_Box","Bank" ,"Follow_up"  ,"Add_by" ,"Add_date" ,"Edit_by","Edit_date" };
            // The service receives the values as strings in this position order: name, type id,
            // row limit. An empty search sends ["", "0", "100"].
            List<string> wheremap = new List<string>();
            wheremap.Add(AccName);
            wheremap.Add(Convert.ToString(AccTypeId));
            wheremap.Add(Convert.ToString(TopN));
            // Starts as an empty list, so a failed call still binds an empty table below.
            List<sp_GetAccountSearchDetailsResult> accounts = new List<sp_GetAccountSearchDetailsResult>();

            DGVRowCount = 0;
            try
            {
                /* data load */
                accounts = srv.GetAccountSearchDetails(wheremap);
                DGVRowCount = accounts.Count();
            }
            catch (System.ServiceModel.FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener tw = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tw, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                TextWriterTraceListener tw = Exceptions.EquiTraceListner.Listener();
                Exceptions.EquiTraceListner.WriteError(tw, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }

            // The table is rebuilt even after a failed call. The first column (GenInfoId, which
            // the double-click handler reads) and the last column are then hidden.
            _source.DataSource = DataHelper.ToUnSortedDataTable(as_col_name, accounts);
            dgv_Accounts.Columns[0].Visible = false;
            int lastcolumn = dgv_Accounts.ColumnCount - 1;
            dgv_Accounts.Columns[lastcolumn].Visible = false;

            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
            if (DGVRowCount > 0)
            {
                btn_ExpToExcl.Enabled = true;
                btn_Preview.Enabled = true;
            }
            else
            {
                btn_ExpToExcl.Enabled = false;
                btn_Preview.Enabled = false;
            }

            // Saves the criteria on every search, including one whose service call failed.
            GenerateXML();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// An empty or null name is stored as "", and a missing type as id 0; write errors are
        /// ignored.
        /// </summary>
        private void GenerateXML()
        {
            /* Create XML */
            TELSATOR.Exceptions.AccountSearch xml_values =
                new Exceptions.AccountSearch();
            /*Record account name, type and top N*/
            xml_values.accountName = string.IsNullOrEmpty(AccName) ? "" : AccName;
            xml_values.accountType = AccTypeId;
            xml_values.topN = Convert.ToString(TopN);
            try
            {
                /* Write XML */
                using (FileStream fs = File.OpenWrite("ACCOUNTSEARCH.xml"))
                {
                    // OpenWrite keeps the existing content, so the file is truncated first;
                    // otherwise a shorter document would leave bytes of the previous one behind.
                    fs.SetLength(0);
                    xsr.Serialize(fs, xml_values);
                }
            }
            catch { }
        }

        private void dgv_Accounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                int rowIndex = e.RowIndex;

                DataGridViewRow selectedRow = new DataGridViewRow();
                // The row index is negative when a header is double-clicked, so the first selected
                // row is used instead. With no selected row, the exception ends the handler
                // through the outer catch.
                if (rowIndex < 0)
                {
                    selectedRow = dgv_Accounts.SelectedRows[0];
                }
                else
                {
                    selectedRow = dgv_Accounts.Rows[rowIndex];
                }
                int accid = Convert.ToInt32(selectedRow.Cells["GenInfoId"].Value);

                // The area comes from a separate service call, while type, bank and follow-up are
                // read from the row's cells.
                string area = srv.GetAccountArea(accid);
                string accType = Convert.ToString(selectedRow.Cells["Type"].Value);

                String bankstr = Convert.ToString(selectedRow.Cells["Bank"].Value);
                string strFollowUp = Convert.ToString(selectedRow.Cells["Follow up"].Value);



                // BindData receives this order (type, bank, area, follow-up) together with the
                // account.
                List<string> comboxes = new List<string>();
                comboxes.Add(accType);
                comboxes.Add(bankstr);
                comboxes.Add(area);
                comboxes.Add(strFollowUp);
                acc = new TELSATOR_Service.TBL_Account();

                try
                {
                    acc = srv.SelectAccount(accid);
                    string tabName = "Account";


                    if (FormName != "Account")
                    {
                        // Expects frm_Home two parents above this form. If it is not, the cast
                        // throws and the inner generic catch logs the error.
                        frm_Home home = (frm_Home)(this.Parent.Parent);
                        if (home.tab_MainTabControl.TabPages.ContainsKey(tabName))
                        {
                            Type h = home.frmAccount.GetType();
                            // BindData is found and invoked by name through reflection, so
                            // renaming it or changing its parameters shows up only at run time.
                            MethodInfo dynMethodBind = h.GetMethod("BindData");
                            dynMethodBind.Invoke(home.frmAccount, new object[] { comboxes, acc });
                            var tab = home.tab_MainTabControl.TabPages[home.tab_MainTabControl.TabPages.IndexOfKey(tabName)];
                            home.tab_MainTabControl.SelectedTab = tab;
                        }
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        // Opened from the account form, the form closes itself here, once the
                        // public acc field has already been set. Mono mend: Close, not Dispose, or
                        // Mono never enables the owner again (FormClosed disposes).
                        this.Close();
                    }



                }
                catch (System.ServiceModel.FaultException<MyFaultException> ex)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    TextWriterTraceListener tw = Exceptions.EquiTraceListner.Listener();
                    Exceptions.EquiTraceListner.WriteError(tw, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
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
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    TextWriterTraceListener tw = Exceptions.EquiTraceListner.Listener();
                    Exceptions.EquiTraceListner.WriteError(tw, ex.Message, ex.StackTrace);
                    DataHelper.LogInternalError();
                }
              
            }
            catch { }

        }

        /// <summary>
        /// Enter opens the current row exactly as a double-click does. Marking the key handled
        /// stops the grid's default move to the next row, and a missing current cell is swallowed.
        /// </summary>
        private void dgv_Accounts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    int colIndex = dgv_Accounts.CurrentCell.ColumnIndex;
                    int rowIndex = dgv_Accounts.CurrentCell.RowIndex;

                    DataGridViewCellEventArgs cellArg = new DataGridViewCellEventArgs(colIndex, rowIndex);

                    dgv_Accounts.Rows[rowIndex].Cells[colIndex].Selected = true;

                    this.dgv_Accounts_CellDoubleClick(sender, cellArg);
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds an unbound grid copy for export, preview and email. It returns an empty grid when
        /// the last search found no rows, and null if copying fails.
        /// </summary>
        private DataGridView CreateNewDGV()
        {
            DataGridView dgvClone = new DataGridView();
            dgvClone.AllowUserToAddRows = false;
            try
            {
                if (DGVRowCount > 0)
                {

                    BindingSource src1 = (BindingSource)dgv_Accounts.DataSource;
                    DataTable table1 = (DataTable)src1.DataSource;

                    // Copying the default view carries the current sort and row filter into the
                    // copy.
                    DataTable dtDistinct = table1.DefaultView.ToTable();

                    // These are the search columns minus the id, so row[1] through row[19] map in
                    // order onto these 19 columns.
                    string[] col_name = new string[] { 
                "Type", "Account name","VAT No", "CR No", "CC No", "CPR No", "CR Expiry Date","Phone", "Mobile",
                    "Fax","Email","Area" ,"P O Box","Bank" ,"Follow up"  ,"Add by" ,"Add date" ,"Edit by" ,"Edit date" };
                    foreach (string col in col_name)
                    {
                        dgvClone.Columns.Add(col, col);
                    }
                    int i = 0;
                    foreach (DataRow row in dtDistinct.Rows)
                    {
                        // Copying stops at the first row whose second column is blank.
                        if (!string.IsNullOrWhiteSpace(row[1].ToString()))
                        {
                            string Add_date = "";
                            string Edit_date = "";
                            // The add and edit dates (columns 17 and 19) are turned into text. A
                            // value that is not a date, such as DBNull, becomes an empty string.
                            try
                            {
                                DateTime add = Convert.ToDateTime(row[17]);
                                Add_date = add.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            try
                            {
                                DateTime edit = Convert.ToDateTime(row[19]);
                                Edit_date = edit.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            dgvClone.Rows.Add(row[1], row[2], row[3], row[4], row[5], row[6], row[7], row[8], row[9], row[10], row[11], row[12], row[13],
                                row[14], row[15], row[16], Add_date, row[18], Edit_date);
                            // i counts only the rows added, so the height is applied to the row
                            // just added.
                            dgvClone.Rows[i].Height = 50;
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                return dgvClone;
            }
            catch
            {
                return null;
            }
        }
        
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            DataGridView dgvClone = CreateNewDGV();
            if (dgvClone != null)
            {
                frm_Home home = (frm_Home)(this.Parent.Parent);
                // The export form is stored on the home screen and shown modally, with empty
                // strings for the last two arguments, where AttachEmailFile passes "Email" and
                // "Accounts".
                home.frmExpToExcel = new frm_ExportToExcel("Account(s) List", dgvClone,
                    string.Empty, string.Empty);
                home.frmExpToExcel.ShowDialog();
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DataGridView dgvClone = CreateNewDGV();
            if (dgvClone != null)
            {
                // Widths are set for the first 17 columns; the last two keep the default width.
                dgvClone.Columns[0].Width = 50;
                dgvClone.Columns[1].Width = 100;
                dgvClone.Columns[2].Width = 50;
                dgvClone.Columns[3].Width = 50;
                dgvClone.Columns[4].Width = 50;
                dgvClone.Columns[5].Width = 60;
                dgvClone.Columns[6].Width = 50;
                dgvClone.Columns[7].Width = 50;
                dgvClone.Columns[8].Width = 100;
                dgvClone.Columns[9].Width = 50;
                dgvClone.Columns[10].Width = 50;
                dgvClone.Columns[11].Width = 90;
                dgvClone.Columns[12].Width = 90;
                dgvClone.Columns[13].Width = 50;
                dgvClone.Columns[14].Width = 50;
                dgvClone.Columns[15].Width = 50;
                dgvClone.Columns[16].Width = 50;
                int rowNum = 0;
                try
                {
                    // With no current cell, rowNum stays 0.
                    rowNum = dgv_Accounts.CurrentCell.RowIndex;
                }
                catch { }
                
                frm_PrintPreview previewform = new frm_PrintPreview(dgvClone, "Account(s) List",rowNum,true);
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void dgv_Accounts_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Widths are applied by position in the result's column order, and only when rows came
            // back.
            if (DGVRowCount > 0)
            {
                dgv_Accounts.Columns[2].Width = 350;
                dgv_Accounts.Columns[12].Width = 150;
                dgv_Accounts.Columns[13].Width = 125;
                dgv_Accounts.Columns[15].Width = 125;
                dgv_Accounts.Columns[17].Width = 125;
            }
        }

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // A blank box is reset to 100 when focus leaves, matching the fallback in
            // btn_Search_Click.
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) reach the box; every other key is discarded.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)// allow number
                e.Handled = true;
            else
                e.Handled = false;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            /*Close Form*/
            this.Close();
        }
        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region Public Methods

        private void dgv_Accounts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 15 and 17 are right-aligned and given the date-time format; the format shows
            // only on values that are dates.
            if (e.ColumnIndex.Equals(15) || e.ColumnIndex.Equals(17))
            {
                dgv_Accounts.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Accounts.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Accounts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        /// <summary>
        /// Called by the host with the caller's form name and the grid height to use.
        /// </summary>
        public void GetActiveFormName(string FName, int GVHeight)
        {
            FormName = FName;
            dgv_Accounts.Height = GVHeight;
        }

        #endregion

        #region Form Buttons

        private void frm_AccountSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // tabPage is null when the form was not opened inside a tab; otherwise the page is
            // disposed and removed through the control set by TabCtrl.
            if (tabPage != null)
            {
                tabPage.Dispose();
                tabControl.TabPages.Remove(this.TabPg);
            }
        }

        private void frm_AccountSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself once closed, so the same instance cannot be shown again.
            this.Dispose();
        }

        #endregion

        /// <summary>
        /// On Yes, this builds the grid copy and creates the export form with "Email" and
        /// "Accounts" as arguments, storing it on the home screen. Any failure shows the "Email
        /// option not found." message.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                if (MessageBox.Show("Do you want to email this accounts excel file?", "Accounts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Process[] prs1 = Process.GetProcessesByName("OUTLOOK");
                    for (int j = 0; j < prs1.Length; j++)
                    {
                        Process p1 = prs1[j];
                        p1.Kill();
                    }
                    DataGridView dgvClone = CreateNewDGV();
                    if (dgvClone != null)
                    {
                        frm_Home home = (frm_Home)(this.Parent.Parent);
                        home.frmExpToExcel = new frm_ExportToExcel("Account(s) List", dgvClone,
                            "Email", "Accounts");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
