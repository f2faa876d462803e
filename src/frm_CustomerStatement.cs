/*
 * Runs a report screen for customer account statements. The user picks a statement type, an as-on
 * date or a date range, and a customer filter, and the form turns those controls into positional
 * string lists. LoadFormData opens the service client and fills the customer list. FetchData and
 * GetCustData read the controls into the shared fields and build the lists that Show Result,
 * Preview, Print and the email path use. Only the summarized outstanding type fills the on-screen
 * grid, and its Balance total goes into the header of a separate footer grid that width and scroll
 * events keep aligned. The form sits on a tab page of the home form, so TabCtrl and TabPg must be
 * set before it is activated or closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using TELSATOR.Exceptions;
using System.Xml.Linq;
using System.Diagnostics.Eventing.Reader;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using TELSATOR.AuthorizeUserToken;
using GridViewExtensions;
using GridViewExtensions.GridFilterFactories;
using TELSATOR;
using static TELSATOR.DataHelper;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR
{
    public partial class frm_CustomerStatement : Form
    {
        #region VARIABLES

        /// <summary>
        /// Set to REPORT in LoadFormData and readable from outside the form, so callers can tell
        /// what kind of screen this is.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
        /// <summary>
        /// Sits between the results grid and whatever DataTable the last Show Result produced; the
        /// filter extender works on the grid bound to it.
        /// </summary>
        private BindingSource _source;
        /// <summary>
        /// The tab page that hosts this form. Activated selects it and FormClosing disposes and
        /// removes it, so it must be assigned before either event fires.
        /// </summary>
        public TabPage TabPg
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
        /// Write-only link to the home tab control, used by Activated and FormClosing; it is null
        /// until assigned.
        /// </summary>
        public TabControl TabCtrl
        {
            set
            {
                this.tabControl = value;
            }
        }
        private TabControl tabControl;
        private TabPage tabPage;

        #endregion

        #region CLASS OBJECTS

        /// <summary>
        /// Accounts returned by the service and used as the combo's data source; FetchData casts
        /// the selected item back to Account to read GenInfoId.
        /// </summary>
        List<Account> AccountList;
        /// <summary>
        /// One service client, created in LoadFormData and reused for every later report request on
        /// this form.
        /// </summary>
        TELSATORClient srv;

        #endregion

        #region GLOBAL  VARIABLE
         /// <summary>
         /// Last statement dates as short-date text. FetchData and GetCustData overwrite them on
         /// each call, and they go into the parameter lists at those positions.
         /// </summary>
         string Statementperiod_From, Statementperiod_To;
         /// <summary>
         /// Flags shared by the parameter builders: CustType is 1 for regular only, 0 for
         /// non-regular, 2 for no filter; ShowLoss, DisplayLogo and IsARange are 0 or 1;
         /// DGVRowCount is the row count of the last summarized fetch and decides whether the
         /// footer total is computed.
         /// </summary>
         int AccId, CustType, ShowLoss, DisplayLogo, DGVRowCount,IsARange;
        #endregion

        #region LOAD FUNCTION
        public frm_CustomerStatement()
        {
            // LoadFormData runs before _source exists; it only touches controls, the footer and
            // the service, so this order works. The grid is bound to _source afterwards.
            InitializeComponent();
            LoadFormData();
            _source = new BindingSource();
            ((DefaultGridFilterFactory)_extender.FilterFactory).CreateDistinctGridFilters = true;
            // The grid is bound once to the BindingSource; later results only swap
            // _source.DataSource, so the extender stays attached to the same grid.
            dgv_CustomerStatement.DataSource = _source;
            
        }

        private void frm_CustomerStatement_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Keeps the footer grid under the same columns as the main grid when the user scrolls
            // sideways.
            dgv_CustomerStatement.Scroll += (s, ev) => dgv_CSFooter.HorizontalScrollingOffset = dgv_CustomerStatement.HorizontalScrollingOffset;

            // Forces the combo text to upper case and then selects the exact match. Because
            // setting Text moves the caret, its position is saved and put back; for example, after
            // typing the third letter the caret is put back at 3. If no item matches,
            // FindStringExact gives -1 and the selection is cleared.
            cmb_Customer.TextChanged += (s, ev) =>
            {
                int i = cmb_Customer.SelectionStart;
                cmb_Customer.Text = cmb_Customer.Text.ToUpper();
                cmb_Customer.SelectionStart = i;
                cmb_Customer.SelectedIndex = cmb_Customer.FindStringExact(cmb_Customer.Text);
            };
            rdb_OutStandingDetailed.Focus();
        }

        private void frm_CustomerStatement_Activated(object sender, EventArgs e)
        {
            // Brings the hosting tab to the front whenever the form is activated; this throws if
            // TabCtrl was never set.
            tabControl.SelectedTab = tabPage;
        }

        public void LoadFormData()
        {
            frmType = FormTypes.FormType.REPORT;
            AccountList = new List<Account>();
            // Both pickers start at today, so an as-on statement is for today by default.
            this.dtp_PeriodFrom.Value = DateTime.Today;
            this.dtp_PeriodTo.Value = DateTime.Today;
            // Parsing "01/01/1900" gives 1 January 1900 whether the culture puts the day or the
            // month first, and its short-date text is the open start date used when no From date
            // applies.
            Statementperiod_From = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            Statementperiod_To = dtp_PeriodTo.Value.ToShortDateString();
            AccId = 0;
            // 2 means no regular/non-regular filter, the same value FetchData picks when neither
            // checkbox is ticked.
            CustType = 2;
            ShowLoss = 0;
            DisplayLogo = 0;
            DGVRowCount = 0;
            IsARange = 0;
            rdb_OutStandingDetailed.Focus();
            // Builds the empty six-column footer before any data exists, so it already covers the
            // grid's top strip.
            LoadFooterData();
            try
            {
                srv = new TELSATORClient();
                // The endpoint behaviour is added before the first call, while the client's
                // channel is not yet open; WCF does not accept behaviour changes after that.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                AccountList = srv.GetAccounts();
                cmb_Customer.DataSource = AccountList;
                cmb_Customer.DisplayMember = "CustomerName";
                // The combo shows CustomerName and its value is GenInfoId, the same id FetchData
                // sends as the account parameter.
                cmb_Customer.ValueMember = "GenInfoId";
            }
            catch (FaultException<MyFaultException> exc)
            {
                TextWriterTraceListener tr = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(tr, exc.Message, exc.StackTrace);
                if (exc.Detail.AcessDenied)
                {
                    ShowAccessDeniedErrorMessage();
                }
                else
                {
                    LogInternalError();
                }
            }
            catch
            {
                ShowErrorMessage();
            }
        }
        #endregion

        #region CONTROL EVENTS

        /// <summary>
        /// Choosing All clears and locks the customer combo, so FetchData sends account 0.
        /// </summary>
        private void rdb_All_CheckedChanged(object sender, EventArgs e)
        {
            cmb_Customer.SelectedIndex = -1;
            cmb_Customer.Enabled = false;
        }

        /// <summary>
        /// Choosing Customer unlocks the combo and selects its second item. If the list has fewer
        /// than two accounts, setting index 1 throws ArgumentOutOfRangeException, which is logged
        /// here and leaves the selection unchanged.
        /// </summary>
        private void rdb_Customer_CheckedChanged(object sender, EventArgs e)
        {
            cmb_Customer.Enabled = true;
            try
            {
                cmb_Customer.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                LogInternalError();
                TextWriterTraceListener tr = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Range makes the From picker usable, and FetchData reads From only while that picker is
        /// enabled. IsARange is sent as the last parameter.
        /// </summary>
        private void rdb_Range_CheckedChanged(object sender, EventArgs e)
        {
            dtp_PeriodFrom.Enabled = true;
            IsARange = 1;
        }
        /// <summary>
        /// As On disables From, so the statement starts at the 1900 default; IsARange goes back to
        /// 0.
        /// </summary>
        private void rdb_AsOn_CheckedChanged(object sender, EventArgs e)
        {
            dtp_PeriodFrom.Enabled = false;
            IsARange = 0;
        }
        /// <summary>
        /// These type handlers do not look at Checked, so each one also runs when its button is
        /// cleared. Detailed allows the loss column and both period modes, resets to As On, and
        /// disables Show Result, which is only wired for the summarized type.
        /// </summary>
        private void rdb_OutStandingDetailed_CheckedChanged(object sender, EventArgs e)
        {
            chk_ShowLossColumn.Enabled = true;
            chk_ShowLossColumn.ForeColor = Color.Black;
            rdb_Range.Enabled = true;
            rdb_Range.Checked = false;
            dtp_PeriodFrom.Enabled = false;
            dtp_PeriodTo.Enabled = true;
            rdb_AsOn.Enabled = true;
            rdb_AsOn.Checked = true;
            btn_ShowResult.Enabled = false;
        }
        /// <summary>
        /// Summarized is limited to an as-on date and no loss column. It is the only type that
        /// turns Show Result on, because btn_ShowResult_Click handles just this type.
        /// </summary>
        private void rdb_OutStandingStatementSummarized_CheckedChanged(object sender, EventArgs e)
        {
            chk_ShowLossColumn.Enabled = false;
            chk_ShowLossColumn.ForeColor = Color.Gray;
            rdb_Range.Checked = false;
            rdb_Range.Enabled = false;
            dtp_PeriodFrom.Enabled = false;
            dtp_PeriodTo.Enabled = true;
            rdb_AsOn.Checked = true;
            rdb_AsOn.Enabled = false;
            btn_ShowResult.Enabled = true;
        }

        /// <summary>
        /// Statement of account has no loss column but allows As On or Range; it resets to As On
        /// and keeps Show Result off, so it is only reached through Preview, Print or email.
        /// </summary>
        private void rdb_StatementOfAccount_CheckedChanged(object sender, EventArgs e)
        {
            chk_ShowLossColumn.Enabled = false;
            chk_ShowLossColumn.ForeColor = Color.Gray;
            rdb_Range.Enabled = true;
            rdb_Range.Checked = false;
            dtp_PeriodFrom.Enabled = false;
            dtp_PeriodTo.Enabled = true;
            rdb_AsOn.Enabled = true;
            rdb_AsOn.Checked = true;
            btn_ShowResult.Enabled = false;
        }

        /// <summary>
        /// Only the summarized type is handled; clicking in any other state does nothing.
        /// </summary>
        private void btn_ShowResult_Click(object sender, EventArgs e)
        {
            if (rdb_OutStandingStatementSummarized.Checked)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The logo flag is passed as 0 here. A null result means the parameter build
                // failed and has already shown its message.
                List<string> Parameter = FetchData(0);
                if (Parameter == null)
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
                List<string> ParameterReport = new List<string>();
                // The summarized report takes three items from FetchData's list: account id at 0,
                // customer type at 1 and end date at 3.
                ParameterReport.Add(Parameter[0]);
                ParameterReport.Add(Parameter[1]);
                ParameterReport.Add(Parameter[3]);
                byte[] oBytes = null;
                string[] fildsToGet = {  "Invoice to",
                                            "Phone no",
                                             "Mobile no",
                                             "Fax no",
                                             "Balance",
                                             "Followup by"
                                         };
                DataTable dataTable = new DataTable();


                // Reset before the call, so a failed fetch leaves a count of 0, an empty table and
                // no footer total.
                DGVRowCount = 0;
                try
                {
                    oBytes = srv.GenerateOutStandingSReport(ParameterReport,true);
                    // The service returns a compressed byte array that is turned back into a
                    // DataTable here.
                    dataTable = DecompressBinaryClientData.ToObject(oBytes);
                    DGVRowCount = dataTable.Rows.Count;
                }
                catch (Exception ex)
                {
                    // SpExecution is given this report's name on failure, next to the trace log.
                    SpExecution("OutStandingSummarized");
                    TextWriterTraceListener tr = DranorixTraceListner.Listener();
                    DranorixTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                }
                try
                {                  
                    // Binding raises DataBindingComplete, which fills the footer total when
                    // DGVRowCount is above 0.
                    _source.DataSource = dataTable;
                    int LastColumn = dgv_CustomerStatement.ColumnCount - 1;
                    // Hides the last two columns of whatever table came back; with fewer than two
                    // columns the index is out of range and the catch below handles it.
                    dgv_CustomerStatement.Columns[LastColumn].Visible = false;
                    dgv_CustomerStatement.Columns[LastColumn - 1].Visible = false;
                    lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);
                    dgv_CustomerStatement.ClearSelection();
                    // The footer is rebuilt empty on every fetch, then totalled only when there
                    // are rows, so an empty result leaves a blank total.
                    LoadFooterData();
                    if (DGVRowCount > 0)
                    {
                        FillFooterData();
                    }
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    SpExecution("OutStandingSummarized");
                    TextWriterTraceListener tr = DranorixTraceListner.Listener();
                    DranorixTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #region FUNCTION

        /// <summary>
        /// Opens an on-screen preview of the chosen statement type. A report form that sets its
        /// DialogResult to Abort while being built is closed at once instead of shown.
        /// </summary>
        public void Preview()
        {
            List<string> ParameterReport;
            if (rdb_OutStandingStatementSummarized.Checked)
            {
                Cursor.Current = Cursors.WaitCursor;
                List<string> Parameter = FetchData(0);
                if (Parameter == null)
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
                // Same three-item layout as in Show Result: account, customer type, end date.
                ParameterReport = new List<string>();
                ParameterReport.Add(Parameter[0]);
                ParameterReport.Add(Parameter[1]);
                ParameterReport.Add(Parameter[3]);
                frm_OutStandingStmtSummarized oSSPrint = new frm_OutStandingStmtSummarized("Preview", "", false, null, null, null, ParameterReport);
                if (oSSPrint.DialogResult != System.Windows.Forms.DialogResult.Abort) oSSPrint.Show(); else oSSPrint.Close();
            }
            else
            {
                // Only the detailed and account statements ask about the logo. The answer is
                // stored in DisplayLogo, and FetchData reads that field when it builds the list.
                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }
                Cursor.Current = Cursors.WaitCursor;
                ParameterReport = FetchData(DisplayLogo);
                if (rdb_OutStandingDetailed.Checked)
                {
                    frm_OutStandingStmtDetailed oSDPrint = new frm_OutStandingStmtDetailed("Preview", "", false, null, null, null, ParameterReport);
                    if (oSDPrint.DialogResult != System.Windows.Forms.DialogResult.Abort) oSDPrint.Show(); else oSDPrint.Close();
                }
                else
                {
                    frm_StatementOfAccount oSAPrint = new frm_StatementOfAccount("Preview", "", false, null, null, null, ParameterReport);
                    if (oSAPrint.DialogResult != System.Windows.Forms.DialogResult.Abort) oSAPrint.Show(); else oSAPrint.Close();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lets the user pick a printer, copies, collation and page range, then hands those
        /// settings to the report form for the selected type with mode "Print". The form is not
        /// shown; it is only closed if it reports Abort.
        /// </summary>
        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;
            PrintDialog dlg = new PrintDialog();
            dlg.AllowSomePages = true;
            dlg.AllowCurrentPage = true;


            if ((dlg.ShowDialog()).Equals(DialogResult.OK))
            {
                Int32 copies = dlg.PrinterSettings.Copies;
                Int32 frompage = dlg.PrinterSettings.FromPage;
                Int32 topage = dlg.PrinterSettings.ToPage;
                Boolean collate = dlg.PrinterSettings.Collate;
                String printerName = dlg.PrinterSettings.PrinterName;
                List<string> Parameter;
                List<string> ParameterReport;
                if (rdb_OutStandingStatementSummarized.Checked)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Parameter = FetchData(0);
                    if (Parameter == null)
                    {
                        Cursor.Current = Cursors.Default;
                        // The dialog is disposed on this early return as well as at the end, so
                        // every path frees it.
                        dlg.Dispose();
                        return;
                    }
                    ParameterReport = new List<string>();
                    ParameterReport.Add(Parameter[0]);
                    ParameterReport.Add(Parameter[1]);
                    ParameterReport.Add(Parameter[3]);
                    frm_OutStandingStmtSummarized oSSPrint = new frm_OutStandingStmtSummarized("Print", printerName, collate, copies, frompage, topage, ParameterReport);
                    if (oSSPrint.DialogResult == System.Windows.Forms.DialogResult.Abort) oSSPrint.Close();
                }
                else
                {
                    if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DisplayLogo = 1;
                    }
                    else
                    {
                        DisplayLogo = 0;
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    ParameterReport = FetchData(DisplayLogo);
                    if (rdb_OutStandingDetailed.Checked)
                    {
                        frm_OutStandingStmtDetailed oSDPrint = new frm_OutStandingStmtDetailed("Print", printerName, collate, copies, frompage, topage, ParameterReport);
                        if (oSDPrint.DialogResult == System.Windows.Forms.DialogResult.Abort) oSDPrint.Close();
                    }
                    else
                    {
                        frm_StatementOfAccount oSAPrint = new frm_StatementOfAccount("Print", printerName, collate, copies, frompage, topage, ParameterReport);
                        if (oSAPrint.DialogResult == System.Windows.Forms.DialogResult.Abort) oSAPrint.Close();
                    }
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Makes one report form in "Email" mode for each customer id, using the currently selected
        /// statement type. TypeId is received but not read here. Processes by that name are ended,
        /// after a confirmation if any are running, and a new instance is started before the
        /// reports are built.
        /// </summary>
        public void AttachEmailFile(List<int> CustId, List<int> TypeId)
        {
            try
            {
                Process[] allOutlook = Process.GetProcessesByName("OUTLOOK");
                // Returns with nothing changed if the user declines; when none are running there
                // is no prompt.
                if (allOutlook.Length > 0 && MessageBox.Show(this, "The mail client will be closed. Unsaved work in it may be lost. Continue?", "Email", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
                foreach (Process process in allOutlook)
                {
                    process.Kill();
                }

                if (MessageBox.Show("Do you want to print LOGO?", "Print LOGO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DisplayLogo = 1;
                }
                else
                {
                    DisplayLogo = 0;
                }

                // Starts a fresh process only if none survived the kill loop.
                if ((Process.GetProcessesByName("OUTLOOK").Count()).Equals(0))
                {
                    Process.Start("outlook.exe");
                }
                Cursor.Current = Cursors.WaitCursor;
                // GetCustData gives the six-item list without an account id; each customer's id is
                // put in front below, which gives FetchData's seven-item layout.
                List<string> ParameterReport = GetCustData(DisplayLogo);
                frm_OutStandingStmtDetailed oSDPrint = null;
                frm_OutStandingStmtSummarized oSSPrint = null;
                frm_StatementOfAccount oSAPrint = null;
                List<string> ParameterReportSummarized = null;
                if (rdb_OutStandingStatementSummarized.Checked)
                {
                    // The summarized list keeps customer type (item 0) and end date (item 2). With
                    // the customer id in front it becomes id, type, end date, the same three items
                    // Show Result sends.
                    ParameterReportSummarized = new List<string>();
                    ParameterReportSummarized.Add(ParameterReport[0]);
                    ParameterReportSummarized.Add(ParameterReport[2]);
                }
                for (int i = 0; i < CustId.Count(); i++)
                {
                    // The id goes in at position 0 before the report form is built and is removed
                    // right after, so the shared list goes back to six items for the next
                    // customer. For example ids 5 and 9 give ["5", type, ...] and then ["9", type,
                    // ...].
                    ParameterReport.Insert(0, Convert.ToString(CustId[i]));
                    if (rdb_OutStandingDetailed.Checked)
                    {
                        oSDPrint = new frm_OutStandingStmtDetailed("Email", "", false, null, null, null, ParameterReport);

                        ParameterReport.RemoveAt(0);
                    }
                    else if (rdb_OutStandingStatementSummarized.Checked)
                    {
                        ParameterReportSummarized.Insert(0, Convert.ToString(CustId[i]));

                        oSSPrint = new frm_OutStandingStmtSummarized("Email", "", false, null, null, null, ParameterReportSummarized);
                        ParameterReportSummarized.RemoveAt(0);

                    }
                    else if (rdb_StatementOfAccount.Checked)
                    {
                        oSAPrint = new frm_StatementOfAccount("Email", "", false, null, null, null, ParameterReport);

                        ParameterReport.RemoveAt(0);
                    }
                }
                // This message appears once every id has been processed; any exception along the
                // way jumps to the generic error message instead.
                MessageBox.Show(this, "All files has been attached", "Email");
            }
            catch
            {
                ShowErrorMessage();
            }
        }

        /// <summary>
        /// Runs after each rebind of _source, so the footer total follows the new data, but only
        /// when the last fetch returned rows.
        /// </summary>
        private void dgv_CustomerStatement_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                dgv_CustomerStatement.ClearSelection();
                FillFooterData();

            }

     }

        /// <summary>
        /// Column 4 is the column whose footer header carries the Balance total. Both grids get
        /// right alignment and three decimals there, for example 1234.5 shown as 1,234.500. Index
        /// errors when the footer has fewer columns are swallowed.
        /// </summary>
        private void dgv_CustomerStatement_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex.Equals(4))
                {               
                    dgv_CustomerStatement.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_CustomerStatement.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_CSFooter.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_CustomerStatement.Columns[e.ColumnIndex].DefaultCellStyle.Format = "#,##0.000";
                    dgv_CSFooter.Columns[e.ColumnIndex].HeaderCell.Style.Format = "#,##0.000";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies a resized grid column's width to the footer column at the same index and realigns
        /// the scroll offset. The empty catch covers indexes the footer does not have.
        /// </summary>
        private void dgv_CustomerStatement_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_CSFooter.Columns[e.Column.Index].Width = dgv_CustomerStatement.Columns[e.Column.Index].Width;
                dgv_CSFooter.HorizontalScrollingOffset = dgv_CustomerStatement.HorizontalScrollingOffset;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The reverse direction: resizing a footer column resizes the grid column at the same
        /// index.
        /// </summary>
        private void dgv_CSFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_CustomerStatement.Columns[e.Column.Index].Width = dgv_CSFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the footer as an empty table of six columns. A DataTable needs distinct column
        /// names, so the names are one to six spaces, which show as blank headers.
        /// </summary>
        private void LoadFooterData()
        {
            dgv_CSFooter.DataSource = null;
            DataTable FooterTable = new DataTable();
            string Head = " ";
            for (int i = 0; i < 6; i++)
            {
                FooterTable.Columns.Add(Head);
                Head += " ";
            }
            dgv_CSFooter.DataSource = FooterTable;
            dgv_CSFooter.Visible = true;
            rec_Shape.Visible = true;
        }

        /// <summary>
        /// Sums Balance over grid rows whose Invoice to is not DBNull, then writes the sum as
        /// column 4's header text. A null Balance counts as 0 through the ?? operator. For example,
        /// balances 100.5 and 200 give "300.500". If a named column is missing, the catch leaves
        /// the old header.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                double Total = 0;
                for (int i = 0; i < dgv_CustomerStatement.Rows.Count; i++)
                {
                    if ((dgv_CustomerStatement["Invoice to", i].Value != DBNull.Value))
                    {
                        if ((dgv_CustomerStatement["Balance", i].Value != DBNull.Value))
                        {
                            Total = Total + Convert.ToDouble((dgv_CustomerStatement["Balance", i].Value ?? 0));
                        }
                    }
                }
                dgv_CSFooter.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_CSFooter.Columns[4].HeaderText = String.Format("{0:#,##0.000}", Total);
            }
            catch
            {

            }
        }
        #endregion

        #region FETCH PARAMETER
        /// <summary>
        /// Reads the controls into the shared fields and returns seven strings in this order:
        /// account id, customer type, from date, to date, logo flag, loss flag, range flag. The
        /// logo flag comes from the DisplayLogo field, so callers set that first. On any exception
        /// it shows an error and returns null.
        /// </summary>
        private List<string> FetchData(int ShowImage)
        {
            try
            {
                if (rdb_Customer.Checked)
                {
                    // With Customer chosen but nothing selected, SelectedItem is null, so reading
                    // GenInfoId throws and the method returns null.
                    var selected = (Account)cmb_Customer.SelectedItem;
                    AccId = selected.GenInfoId;
                }
                else
                {
                    AccId = 0;
                }
                if (rdb_OutStandingStatementSummarized.Checked)
                {
                    if (dtp_PeriodFrom.Enabled)
                    {
                        Statementperiod_From = dtp_PeriodFrom.Value.ToShortDateString();
                    }
                    else
                    {
                        Statementperiod_From = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                    }
                    Statementperiod_To = dtp_PeriodTo.Value.ToShortDateString();
                }
                else
                {
                    if (dtp_PeriodFrom.Enabled)
                    {
                        Statementperiod_From = dtp_PeriodFrom.Value.ToShortDateString();
                    }
                    else
                    {
                        Statementperiod_From = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                    }
                    Statementperiod_To = dtp_PeriodTo.Value.ToShortDateString();
                }
                if (chk_ShowLossColumn.Checked)
                {
                    ShowLoss = 1;
                }
                else
                {
                    ShowLoss = 0;
                }
                // Regular-only wins when both boxes are ticked, because it is tested first.
                if (chk_RegularCustomer.Checked)
                {
                    CustType = 1;
                }
                else if (chk_NonRegularCustomer.Checked)
                {
                    CustType = 0;
                }
                else
                {
                    CustType = 2;
                }
                List<string> Parameter = new List<string>()
            {
                Convert.ToString(AccId),
                Convert.ToString(CustType),
                Statementperiod_From,
                Statementperiod_To,
                Convert.ToString(DisplayLogo),
                Convert.ToString(ShowLoss),
                Convert.ToString(IsARange)
            };
                return Parameter;
            }
            catch
            {
                ShowErrorMessage();
                return null;
            }
        }

        /// <summary>
        /// Builds the same values as FetchData except the account id, giving six strings starting
        /// with customer type. The email path adds each customer id in front of this list.
        /// </summary>
        private List<string> GetCustData(int ShowImage)
        {
            try
            {
                if (rdb_OutStandingStatementSummarized.Checked)
                {
                    if (dtp_PeriodFrom.Enabled)
                    {
                        Statementperiod_From = dtp_PeriodFrom.Value.ToShortDateString();
                    }
                    else
                    {
                        Statementperiod_From = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                    }
                    Statementperiod_To = dtp_PeriodTo.Value.ToShortDateString();
                }
                else
                {
                    if (dtp_PeriodFrom.Enabled)
                    {
                        Statementperiod_From = dtp_PeriodFrom.Value.ToShortDateString();
                    }
                    else
                    {
                        Statementperiod_From = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                    }
                    Statementperiod_To = dtp_PeriodTo.Value.ToShortDateString();
                }
                if (chk_ShowLossColumn.Checked)
                {
                    ShowLoss = 1;
                }
                else
                {
                    ShowLoss = 0;
                }
                if (chk_RegularCustomer.Checked)
                {
                    CustType = 1;
                }
                else if (chk_NonRegularCustomer.Checked)
                {
                    CustType = 0;
                }
                else
                {
                    CustType = 2;
                }
                List<string> Parameter = new List<string>()
            {
                Convert.ToString(CustType),
                Statementperiod_From,
                Statementperiod_To,
                Convert.ToString(DisplayLogo),
                Convert.ToString(ShowLoss),
                Convert.ToString(IsARange)
            };
                return Parameter;
            }
            catch
            {
                ShowErrorMessage();
                return null;
            }
        }

        #endregion

        #endregion

        #region  CLOSE FUNCTION

        /// <summary>
        /// Enter moves focus to the next control by sending a Tab, and is marked handled so the key
        /// does not also act on the current control; it does nothing when there is no next control.
        /// </summary>
        private void frm_CustomerStatement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.GetNextControl(this.ActiveControl, true) != null)
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Frees the shape container and the hosting tab page and takes the page off the home tab
        /// control, so no empty tab is left behind.
        /// </summary>
        private void frm_CustomerStatement_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataHelper.DisposeShapeContainer(shapeContainer1);
            TabPg.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_CustomerStatement_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Dispose();
            }
            catch
            {
                // Does nothing; exceptions thrown while disposing after close are swallowed.
                this.Equals(null);
            }
        }

        #endregion

        /// <summary>
        /// Opens the customer picker for the current type and period, then emails statements to the
        /// chosen customers. StType is 0 for detailed, 1 for summarized and 2 for statement of
        /// account.
        /// </summary>
        public void CustomerSearch()
        {
            int StType= 0;
            DataHelper.ClearSpace(this);
            // These locals hide the fields of the same name, so this search leaves the saved
            // period fields unchanged.
            string Statementperiod_From,Statementperiod_To;
            if (rdb_OutStandingDetailed.Checked) StType = 0;
            else if (rdb_OutStandingStatementSummarized.Checked) StType = 1;
            else if (rdb_StatementOfAccount.Checked) StType = 2;
            if (dtp_PeriodFrom.Enabled)
            {
                Statementperiod_From = dtp_PeriodFrom.Value.ToShortDateString();
            }
            else
            {
                Statementperiod_From = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            Statementperiod_To = dtp_PeriodTo.Value.ToShortDateString();
            // The form is expected to sit inside a tab page inside the home form, two parents up;
            // anywhere else this cast throws.
            frm_Home main = (frm_Home)this.Parent.Parent;
            main.frmCustList = new frmCustomerList(StType,Statementperiod_From, Statementperiod_To);
            main.frmCustList.ShowDialog();
            List<int> CustId = null;
            List<int> TypeId = null;
            if (main.frmCustList.CustomerId != null)
            {
                CustId = main.frmCustList.CustomerId;
            }
            if(main.frmCustList.TypeId != null)
            {
                TypeId = main.frmCustList.TypeId;
            }
            // Email runs only when the picker returned at least one customer id.
            if (CustId != null && CustId.Count != 0)
                AttachEmailFile(CustId,TypeId);
        }
    }
}
