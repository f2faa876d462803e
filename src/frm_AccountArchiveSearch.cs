/*
 * Searches archived accounts through the TELSATORClient service and shows the results in a
 * filterable grid that is hosted as a tab inside frm_Home. The constructor runs LoadData, which
 * creates the XML serializer, binds the grid and fills the account type combo box; the Load
 * handler then restores the last search from ACCOUNTSEARCH.xml, so the combo box must already hold
 * its items. btn_Search_Click reads the filters, calls the service, rebinds the grid and writes
 * the filters back to the same XML file. Double-clicking a row, or pressing Return on it, loads
 * that account and passes it to the Account tab when that tab is open. Export, preview and email
 * all copy the bound data into a new unbound grid through CreateNewDGV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using FormTypes;

namespace TELSATOR
{
    public partial class frm_AccountArchiveSearch : Form
    {
        /// <summary>
        ///  Attributes for XML Setialize/Deserializing
        /// </summary>
        private XmlSerializer xsr;

        #region Form Type Definitions

        public FormTypes.FormType frmType { get; private set; }

        BindingSource _source;
        public TBL_Account acc;
        private TELSATORClient srv;

        /// <summary>
        /// Row count of the last search; it decides whether export and preview are enabled, whether
        /// column widths are set and whether CreateNewDGV copies any rows.
        /// </summary>
        private int DGVRowCount;
        private string AccType;
        private string AccName;
        private int AccTypeId;
        /// <summary>
        /// Maximum number of rows asked of the service; 100 is the default and the fallback
        /// whenever the text box cannot be parsed.
        /// </summary>
        private int TopN;

        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
        #endregion
        #region Constructors
        private TabControl tabControl;
        private TabPage tabPage;
        public frm_AccountArchiveSearch()
        {
            InitializeComponent();
            LoadData();
        }
        #endregion

        /// <summary>
        /// Brings this form's own tab to the front each time the form is activated; if the tab
        /// control was never assigned, the error is ignored.
        /// </summary>
        private void frm_AccountArchiveSearch_Activated(object sender, EventArgs e)
        {
            try
            {
                tabControl.SelectedTab = tabPage;
            }
            catch { }
        }
      
        /// <summary>
        /// Export and preview stay disabled until a search returns rows; LoadXMLData runs here,
        /// after the constructor has already filled the combo box, so the saved type can be matched
        /// to an item.
        /// </summary>
        private void frm_AccountSearch_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            this.MouseMove += (s, a) =>
            {
                 if (btn_Close.Bounds.Contains(a.Location)) this.Cursor = Cursors.Default;
            };
            btn_ExpToExcl.Enabled = btn_Preview.Enabled = false;
            LoadXMLData();
            cmb_AccType.Focus();
        }

        /// <summary>
        /// Restores the filters of the last search; a missing, unreadable or malformed file is
        /// ignored and the form keeps its defaults.
        /// </summary>
        private void LoadXMLData()
        {
            try
            {
                AccountSearch accs_xml;
                using (FileStream fs = File.OpenRead("ACCOUNTSEARCH.xml"))
                {
                    accs_xml = xsr.Deserialize(fs) as AccountSearch;
                }
                //Load Old data of Components in AccountSearch Form
                if (accs_xml != null)
                {
                    txt_AcctName.Text = accs_xml.accountName;

                    // The saved value is a type id, so items are matched by their Value converted
                    // to int; if no item has that id, the combo box keeps no selection.
                    var match_tp = cmb_AccType.Items.Cast<ComboboxItem>().Where(x => (Convert.ToInt32(x.Value).Equals(accs_xml.accountType))).FirstOrDefault();
                    if (match_tp != null)
                    {
                        cmb_AccType.SelectedItem = match_tp;
                    }

                    txt_TopN.Text = accs_xml.topN;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sets up everything the later handlers depend on: the serializer, the BindingSource
        /// behind the grid, the distinct filters of the grid extender, the service client and the
        /// combo box items. A service fault is logged and reported here, leaving the combo box
        /// empty.
        /// </summary>
        private void LoadData()
        {
            frmType = FormTypes.FormType.SEARCH;

            xsr = new XmlSerializer(typeof(AccountSearch));

            _source = new BindingSource();
            (_extender.FilterFactory as DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            
            dgv_Accounts.DataSource = _source;  //Linking BindingSource with the datagridview
            dgv_Accounts.CellDoubleClick += new DataGridViewCellEventHandler(dgv_Accounts_CellDoubleClick);

            cmb_AccType.Focus();
            AccType = "";
            AccName = "";
            DGVRowCount = 0;
            AccTypeId = 0;
            TopN = 100;
            try
            {
                srv = new TELSATORClient();
                // The behaviour is added before the first service call, so every request,
                // LoadAccType included, goes through it.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                //Loads AccountType combobox
                this.LoadAccType();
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
                DataHelper.ShowErrorMessage();
            }
        }
        #region Custom Methods

        /// <summary>
        /// Each item shows TypeName and holds TypeId; SelectedIndex is set to -1 so nothing is
        /// selected until the user picks a type or LoadXMLData restores one.
        /// </summary>
        private void LoadAccType()
        {
            List<AccountType> types = srv.GetAccountTypes();
            
            cmb_AccType.Items.Clear();
            foreach (var type in types)
            {
                ComboboxItem item = new ComboboxItem();
                item.Text = type.TypeName;
                item.Value = type.TypeId;
                cmb_AccType.Items.Add(item);
            }

            cmb_AccType.SelectedIndex = -1;
        }
        /// <summary>
        /// Combo box entry pairing a display text with a value; ToString returns Text, which is
        /// what the combo box shows.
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

        #endregion
        #region Events and Event-Handling Methods

        /// <summary>
        /// Collects the filters, asks the service for matching archived accounts, rebinds the grid,
        /// updates the row count and buttons, then saves the filters to the XML file.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

           
            #region Data Selection

            try
            {
                // An empty or non-numeric box throws FormatException and a value beyond int range
                // throws OverflowException; either way TopN falls back to 100, e.g. "99999999999"
                // becomes 100.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch { TopN = 100; }

            if (cmb_AccType.SelectedItem != null)
            {
                AccTypeId = Convert.ToInt32((cmb_AccType.SelectedItem as ComboboxItem).Value);
                AccType = (cmb_AccType.SelectedItem as ComboboxItem).Text.Trim();
            }
            else
            {
                // Id 0 and an empty type name are sent when no type is selected.
                AccTypeId = 0;
                AccType = "";
            }

            AccName = txt_AcctName.Text.Trim();
            #endregion

            #region Call Service Method

            // The service receives the filters by position: name first, then type id, then the row
            // limit, all as strings.
            List<string> FilterParamList = new List<string>();
            FilterParamList.Add(AccName);
            FilterParamList.Add(Convert.ToString(AccTypeId));
            FilterParamList.Add(Convert.ToString(TopN));
            #endregion

            #region Assigning BindData
            // Columns copied from each result row into the table bound to the grid, in this order;
            // the first column, GenInfoId, is used later to load the account.
            var selects = new[] {"GenInfoId",
"Type",
"Account_name",
"VAT_No",
"CR_No",
"CC_No",
"CPR_No",
"CR_Expiry_Date",
"Phone",
"Mobile",
"Fax",
"Email",
"Area",
"P_O_Box",
"Bank",
"Follow_up",
"Add_by",
"Add_date",
"Edit_by",
"Edit_date"};

            List<sp_GetAccountArchiveSearchDetailsResult> AccountDetails = new List<sp_GetAccountArchiveSearchDetailsResult>();
            // Reset before the call so that a failed call leaves a count of 0, disabling export
            // and preview.
            DGVRowCount = 0;
            try
            {
                
                AccountDetails = srv.GetAccountArchiveSearchDetails(FilterParamList);
                
                DGVRowCount = AccountDetails.Count();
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

            // Runs even after a failed call; AccountDetails is then still the empty list created
            // above.
            _source.DataSource = DataHelper.ToUnSortedDataTable<sp_GetAccountArchiveSearchDetailsResult>(selects, AccountDetails);

            // Hides the first and the last column of the bound table from the user.
            dgv_Accounts.Columns[0].Visible = false;
            int Count = dgv_Accounts.ColumnCount;
            dgv_Accounts.Columns[Count - 1].Visible = false;

            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);

            if (DGVRowCount > 0)
            {
                btn_ExpToExcl.Enabled = btn_Preview.Enabled = true;
            }
            else
            {
                btn_ExpToExcl.Enabled = btn_Preview.Enabled = false;
            }

            GenerateXML();
            #endregion

            Cursor.Current = Cursors.Default;
        }
        private void GenerateXML()
        {
            //Generating XML for frequently updated data in AccountSearch Form
            AccountSearch accs = new AccountSearch();

            // Stores an empty string instead of null so the saved name is always a string.
            accs.accountName = (string.IsNullOrEmpty(AccName)) ? "" : AccName;
            accs.accountType = AccTypeId;
            accs.topN = Convert.ToString(TopN);

            try
            {
                // Any failure while writing is ignored, so a locked or read-only file only means
                // the filters are not remembered.
                using (FileStream fs = File.OpenWrite("ACCOUNTSEARCH.xml"))
                {
                    // OpenWrite does not truncate an existing file; without this, a shorter
                    // document would leave the tail of an older, longer one and LoadXMLData would
                    // fail to read it.
                    fs.SetLength(0);
                    xsr.Serialize(fs, accs);
                }
            }
            catch 
            {
            
            }
        }
        /// <summary>
        /// Opens the account of the chosen row. A negative row index, as from a header
        /// double-click, falls back to the first selected row. The row's id, type, bank and
        /// follow-up cells and the area fetched from the service are passed with the loaded account
        /// to the Account form's BindData.
        /// </summary>
        void dgv_Accounts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int rowIndex = e.RowIndex;

                DataGridViewRow CurrentRow = new DataGridViewRow();

                if (rowIndex < 0)
                {
                    CurrentRow = dgv_Accounts.SelectedRows[0];
                }
                else
                {
                    CurrentRow = dgv_Accounts.Rows[rowIndex];
                }

                int GenInfoId = Convert.ToInt32(CurrentRow.Cells["GenInfoId"].Value);

                string accArea = srv.GetAccountArea(GenInfoId);

                string accType = Convert.ToString(CurrentRow.Cells["Type"].Value);

                string accBnk = Convert.ToString(CurrentRow.Cells["Bank"].Value);

                string accFollowUp = Convert.ToString(CurrentRow.Cells["Follow up"].Value);

                // BindData receives these values by position: type, bank, area, follow-up.
                List<string> accOtherDetails = new List<string>();
                accOtherDetails.Add(accType);
                accOtherDetails.Add(accBnk);
                accOtherDetails.Add(accArea);
                accOtherDetails.Add(accFollowUp);

                acc = new TBL_Account();

                try
                {
                    acc = srv.SelectAccount(GenInfoId);

                   string formName = "Account";
                   // FormName comes from GetActiveFormName; when it is "Account" this form is
                   // disposed instead of passing the account to another tab.
                   if (FormName!="Account")
                   {
                    string Title = "Account";
                    // The form sits inside a tab page of frm_Home's main tab control, so
                    // Parent.Parent is the home form.
                    frm_Home f = (frm_Home)this.Parent.Parent;

                    //Checks whether the "Account" TabPage is already opened and if so brings the focus to it
                    //Also pass the selected account data to be display in the form
                    if (f.tab_MainTabControl.TabPages.ContainsKey(Title))
                    {
                        // BindData is looked up by name and invoked through reflection; a missing
                        // method or a wrong argument list throws and is reported by the catch
                        // blocks below.
                        Type t = f.frmAccount.GetType();
                        MethodInfo mi = t.GetMethod("BindData");
                        mi.Invoke(f.frmAccount, new object[] { accOtherDetails, acc });
                        TabPage tp = f.tab_MainTabControl.TabPages[f.tab_MainTabControl.TabPages.IndexOfKey(Title)];
                        f.tab_MainTabControl.SelectedTab = tp;

                    }

                    Cursor.Current = Cursors.Default;
                   }
                   else
                   {
                       Cursor.Current = Cursors.Default;
                       Dispose();
                   }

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
            catch { }
        }

        /// <summary>
        /// Return on a grid cell selects that cell and reuses the double-click handler with its
        /// column and row; Handled stops the grid from also moving to the next row.
        /// </summary>
        private void dgv_Accounts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    int ColumnIndex = dgv_Accounts.CurrentCell.ColumnIndex;
                    int RowIndex = dgv_Accounts.CurrentCell.RowIndex;

                    DataGridViewCellEventArgs arg = new DataGridViewCellEventArgs(ColumnIndex, RowIndex);
                    dgv_Accounts.Rows[RowIndex].Cells[ColumnIndex].Selected = true;
                    dgv_Accounts_CellDoubleClick(sender, arg);

                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the filtered rows of the bound table into a new unbound grid without the id
        /// column, formatting the two date columns as text. Returns an empty grid when the last
        /// search found nothing and null on any error.
        /// </summary>
        private DataGridView CreateNewDGV()
        {
            DataGridView gv = new DataGridView();
            gv.AllowUserToAddRows = false;
            try
            {
                if (DGVRowCount > 0)
                {
                    BindingSource b = ((BindingSource)dgv_Accounts.DataSource);
                    DataTable data = ((DataTable)b.DataSource);
                    // DefaultView.ToTable keeps only the rows that pass the filters the user set
                    // on the grid, in their current order.
                    DataTable dt = data.DefaultView.ToTable();

                    // Header names of the copy; they line up with the bound columns from index 1
                    // onwards, 19 in all.
                    var matchCol = new[] {
                       "Type",
                       "Account name",
                       "VAT No",
                       "CR No",
                       "CC No",
                       "CPR No",
                       "CR Expiry Date",
                       "Phone",
                       "Mobile",
                       "Fax",
                       "Email",
                       "Area",
                       "P O Box",
                       "Bank",
                       "Follow up",
                       "Add by",
                       "Add date",
                       "Edit by",
                       "Edit date"};

                    foreach (string co in matchCol)
                    {
                        gv.Columns.Add(co, co);
                    }
                    // Counts rows added to gv so the height can be set on the row just added.
                    int i = 0;
                    foreach (DataRow dr in dt.Rows)
	                {
                        // Copying stops at the first row whose column 1 is blank; rows after it
                        // are not exported.
                        if (!string.IsNullOrWhiteSpace(dr[1].ToString()))
                        {
                            string AddDate = "";
                            string EditDate = "";
                            try
                            {
                                // Indexes 17 and 19 are the positions of Add_date and Edit_date in
                                // the selects list; a value that cannot be converted to a date is
                                // left as an empty string.
                                DateTime adt = Convert.ToDateTime(dr[17]);
                                AddDate = adt.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            try
                            {
                                DateTime edt = Convert.ToDateTime(dr[19]);
                                EditDate = edt.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }

                            gv.Rows.Add(new object[] { dr[1], dr[2], dr[3], dr[4], dr[5], dr[6], dr[7], dr[8], dr[9], dr[10], dr[11], dr[12], dr[13], dr[14], dr[15], dr[16], AddDate, dr[18], EditDate });
                            gv.Rows[i].Height = 50;
                            i++;
                        }
                        else
			            {
                            break;
			            }
	                }
                }
                return gv;
            }
            catch { return null; }
        }
        /// <summary>
        /// Builds the copy and shows it in the export dialog held by the home form; when
        /// CreateNewDGV returns null nothing is shown.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataGridView gv = CreateNewDGV();
            if (gv != null)
            {
                frm_Home frm_h = (frm_Home)this.Parent.Parent;
                frm_h.frmExpToExcel = new frm_ExportToExcel("Account(s) List", gv, "","");
                frm_h.frmExpToExcel.ShowDialog();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the widths of the first 17 columns of the copy before handing it, with the current
        /// row, to the print preview form.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataGridView gv = CreateNewDGV();
           
            if (gv != null)
            {
                gv.Columns[0].Width = 50;
                gv.Columns[1].Width = 100;
                gv.Columns[2].Width = 50;
                gv.Columns[3].Width = 50;
                gv.Columns[4].Width = 50;
                gv.Columns[5].Width = 60;

                gv.Columns[6].Width = 50;
                gv.Columns[7].Width = 50;
                gv.Columns[8].Width = 100;//Mobile
                gv.Columns[9].Width = 50;
                gv.Columns[10].Width = 50;
                gv.Columns[11].Width = 90;
                gv.Columns[12].Width = 90;//P O Box
                gv.Columns[13].Width = 50;
                gv.Columns[14].Width = 50;
                gv.Columns[15].Width = 50;
                gv.Columns[16].Width = 50;
           
                int SelectedRowIndex = 0;
                try
                {
                    // With no current cell this throws and the preview starts at row 0.
                    SelectedRowIndex = dgv_Accounts.CurrentCell.RowIndex;
                }
                catch { }

                frm_PrintPreview f_PP = new frm_PrintPreview(gv, "Account(s) List", SelectedRowIndex,true);
            }

         

            Cursor.Current = Cursors.Default;
        }
        public DataGridView dgv_Accounts;

        /// <summary>
        /// Widths are only set when the last search returned rows.
        /// </summary>
        private void dgv_Accounts_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                dgv_Accounts.Columns[2].Width = 350;
                dgv_Accounts.Columns[12].Width = 150;//Area
                dgv_Accounts.Columns[13].Width = 125;//P O BOX

                dgv_Accounts.Columns[15].Width = 125;

                dgv_Accounts.Columns[17].Width = 125;
            }
        }

        /// <summary>
        /// Leaving the box blank puts the default of 100 back, so the saved and displayed limit is
        /// never empty.
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        /// <summary>
        /// Only digits and backspace (character code 8) reach the box; other typed keys are
        /// discarded, though pasted text is not checked here.
        /// </summary>
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8) // allow backspace
                e.Handled = true; // dont print
            else
                e.Handled = false;
        }

        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Close_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Columns 15 and 17 are right-aligned and shown with a day/month/year time format.
        /// </summary>
        private void dgv_Accounts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex.Equals(15) || e.ColumnIndex.Equals(17))
            {
                dgv_Accounts.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgv_Accounts.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgv_Accounts.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            }
        }

        string FormName;
        /// <summary>
        /// Called by the host to say which form is active, read by the double-click handler, and to
        /// size the grid to the space it has.
        /// </summary>
        public void GetActiveFormName(string FName, int GVHeight)
        {
            FormName = FName;
            dgv_Accounts.Height = GVHeight;
        }

        /// <summary>
        /// Removes this form's tab page from the host tab control when the form closes, if a page
        /// was assigned.
        /// </summary>
        private void frm_AccountArchiveSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (tabPage != null)
            {
                tabPage.Dispose();
                tabControl.TabPages.Remove(TabPg);
            }
        }

        private void frm_AccountArchiveSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Asks before emailing; only Yes continues. It then kills every running process returned
        /// for the name looked up and creates the export form in email mode with the copied grid.
        /// Any failure shows the email message instead.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                if (MessageBox.Show("Do you want to email this accounts excel file?", "Accounts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    #region Close Any Existing Outlook App
                    Process[] outlooks = Process.GetProcessesByName("OUTLOOK");
                    for (int i = 0; i < outlooks.Length; i++)
                    {
                        Process outlook = outlooks[i];
                        outlook.Kill();
                    }
                    #endregion
                    DataGridView gv = CreateNewDGV();
                    if (gv != null)
                    {
                        frm_Home frm_h = (frm_Home)this.Parent.Parent;
                        frm_h.frmExpToExcel = new frm_ExportToExcel("Account(s) List", gv, "Email","Accounts");
                    }
                }

            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Disposes the designer components and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private GroupBox grp_AccSearch;
        private Button btn_Preview;
        private Button btn_ExpToExcl;
        private TextBox txt_AcctName;
        private Button btn_Close;
        private Label lbl_AccName;
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private Label lbl_GetTop;
        private Button btn_Search;
        private ComboBox cmb_AccType;
        private Label lbl_AccType;
        private Label lbl_NumOfRows;
        private DataGridFilterExtender _extender;
        private Panel pnl_RowNo;
    }
}
