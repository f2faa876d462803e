/*
 * Drives a search screen for expense records. The constructor fills the criteria combo boxes from
 * fixed lists and from the TELSATOR service, and the Load handler then restores the last-used
 * criteria from EXPENSESEARCH.xml, after the lists exist, so saved values can be matched against
 * them. A search click copies every criterion into form fields, packs them into a positional list
 * of strings and asks the service for matching rows. It binds the returned table to the main grid
 * through a BindingSource, totals the amount column into a separate footer grid that mirrors the
 * main grid's widths and scroll, and writes the criteria back to the XML file. Export, preview and
 * e-mail build a fresh sixteen-column grid from the bound table, and a double-click hands the
 * whole result table to the home form's Expense tab; TabCtrl and TabPg must be set before the form
 * is activated or closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using GridViewExtensions.GridFilterFactories;
using System.Xml.Serialization;
using System.IO;

namespace TELSATOR
{
    /// <summary>
    /// Expense Search Form
    /// </summary>
    public partial class frm_ExpenseSearch : Form
    {
        /// <summary>
        /// Service client shared by the combo loaders and the search. It is created inside
        /// LoadData's try block, so if creation fails it stays null, and each later search then
        /// ends in the general catch with an internal-error log.
        /// </summary>
        TELSATOR.TELSATOR_Service.TELSATORClient srv;

        /// <summary>
        /// Tab page that hosts this form; Activated re-selects it, and FormClosing disposes it and
        /// removes it from the tab control.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage;
        public System.Windows.Forms.TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Tab control holding the host page. It can only be written from outside and is read by
        /// Activated and FormClosing, so it must be assigned before either of them runs.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        public System.Windows.Forms.TabControl TabCtrl
        {
            set { tabControl = value; }
        }


        /// <summary>
        /// Result table of the most recent search, replaced by an empty table when the service call
        /// fails. The double-click handler passes this whole table on, not the grid's current view
        /// of it.
        /// </summary>
        DataTable data;
        /// <summary>
        /// Sits between the result table and dgv_Expense. The grid is bound to this one
        /// BindingSource in LoadData, and each search only swaps the BindingSource's DataSource.
        /// </summary>
        BindingSource _source;
        /// <summary>
        /// Serializer for the saved-criteria type, used both to read the XML file at load time and
        /// to rewrite it after each search; it is created in LoadData, so LoadXMLData depends on
        /// LoadData having run first.
        /// </summary>
        XmlSerializer xsr;
        /// <summary>
        /// This is the row count of the last fetch (0 when it failed). It gates the footer total, the
        /// column widths, the export and the preview.
        /// </summary>
        private int DGVRowCount = 0;

        #region Form Fields

        /// <summary>
        /// Backing field for frmType, set to SEARCH in LoadData and readable, but not writable,
        /// from outside.
        /// </summary>
        FormTypes.FormType ju;
        public FormTypes.FormType frmType
        {
            get { return ju; }
            private set { ju = value; }
        }

        #endregion

        /// <summary>
        /// Expense Search Form
        /// </summary>
        public frm_ExpenseSearch()
        {
            // The controls must exist before LoadData, which binds the grid, builds the footer and
            // fills the combo boxes.
            InitializeComponent();

            // Runs in the constructor, before Load, so the combo lists are already filled when
            // LoadXMLData tries to select the saved items.
            LoadData();
        }

        private void frm_ExpenseSearch_Activated(object sender, EventArgs e)
        {
            // Whenever this form becomes active, its own tab page is brought to the front of the
            // host tab control, keeping the two in step.
            tabControl.SelectedTab = tabPage;
        }

        private void frm_ExpenseSearch_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Copies the main grid's horizontal scroll offset to the footer each time the main
            // grid scrolls, so the total stays under the amount column.
            dgv_Expense.Scroll += (s, ev) => dgv_ExpenseFooter.HorizontalScrollingOffset = dgv_Expense.HorizontalScrollingOffset;
            this.MouseMove += (s, a) =>
            {
                if (btn_Close.Bounds.Contains(a.Location))
                    this.Cursor = Cursors.Default;
            };
            // Typed text in the origin box is forced to upper case. The caret position is saved
            // first because replacing Text moves it, and restored afterwards. FindStringExact
            // ignores case, so typing a full country name picks its item; text with no exact match
            // gives -1, leaving nothing selected, and the search then sends 0 for the origin.
            cmb_ArvFrom.TextChanged += (s, ev) =>
            {
                int explen = cmb_ArvFrom.SelectionStart;
                cmb_ArvFrom.Text = cmb_ArvFrom.Text.ToUpper();
                cmb_ArvFrom.SelectionStart = explen;
                cmb_ArvFrom.SelectedIndex = cmb_ArvFrom.FindStringExact(cmb_ArvFrom.Text);
            };
            // Same upper-casing and exact matching for the expense box. A partial name clears the
            // selection, and the search then sends Expense as 0.
            cmb_Expense.TextChanged += (s, ev) =>
            {
                int explen = cmb_Expense.SelectionStart;
                cmb_Expense.Text = cmb_Expense.Text.ToUpper();
                cmb_Expense.SelectionStart = explen;
                cmb_Expense.SelectedIndex = cmb_Expense.FindStringExact(cmb_Expense.Text);
            };
            // Export and preview stay off until a search returns at least one row.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;

            // Must run after LoadData has filled the combo boxes and created the serializer;
            // otherwise the saved selections have nothing to match.
            LoadXMLData();

            txt_JobRef.Focus();
        }


        /// <summary>
        /// Restores the criteria saved by GenerateXML. Everything sits in one try with an empty
        /// catch, so a missing or unreadable file leaves the defaults. A failure part-way through,
        /// such as a date string the current culture can't parse, keeps whatever was applied before
        /// it.
        /// </summary>
        private void LoadXMLData()
        {
            try
            {
                TELSATOR.Exceptions.ExpenseSearch exps_xml = null;
                // Relative path, so the file is resolved against the process's current directory,
                // the same path GenerateXML writes to.
                using (FileStream fs = File.OpenRead("EXPENSESEARCH.xml"))
                {
                    // The 'as' cast yields null for an object of another type, and the check below
                    // then makes the whole restore a no-op.
                    exps_xml = xsr.Deserialize(fs) as TELSATOR.Exceptions.ExpenseSearch;
                }

                if (exps_xml != null)
                {
                    txt_Amount.Text = exps_xml.amount;
                    txt_Cheque.Text = exps_xml.chequeNo;
                    txt_Cust.Text = exps_xml.cust;
                    txt_InvRef.Text = exps_xml.invRef;
                    txt_JobRef.Text = exps_xml.jobRef;
                    txt_InvoiceTo.Text = exps_xml.invTo;
                    txt_PayAcc.Text = exps_xml.payAcc;
                    // This is saved from the TopN field, so the box gets back the number actually
                    // used, for example 100 after a blank or unconvertible entry.
                    txt_TopN.Text = exps_xml.topN;

                    // Select combo boxes
                    ComboboxItem cItem1 = cmb_JobType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbJobType).FirstOrDefault();
                    // Each combo is matched by its stored Value, not its text. A saved 0 matches
                    // the blank first item of the fixed lists. A saved id missing from a service
                    // list, for instance a country that GetCountries now drops as inactive, finds
                    // nothing and leaves the box unselected.
                    if (cItem1 != null)
                    {
                        cmb_JobType.SelectedItem = cItem1;
                    }

                    ComboboxItem cItem2 = cmb_Paytype.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbPayType).FirstOrDefault();
                    if (cItem2 != null)
                    {
                        cmb_Paytype.SelectedItem = cItem2;
                    }

                    ComboboxItem cItem3 = cmb_ImpExp.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbImpExp).FirstOrDefault();
                    if (cItem3 != null)
                    {
                        cmb_ImpExp.SelectedItem = cItem3;
                    }

                    ComboboxItem cItem4 = cmb_Type.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbType).FirstOrDefault();
                    if (cItem4 != null)
                    {
                        cmb_Type.SelectedItem = cItem4;
                    }

                    ComboboxItem cItem5 = cmb_ArvFrom.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbCountry).FirstOrDefault();
                    if (cItem5 != null)
                    {
                        cmb_ArvFrom.SelectedItem = cItem5;
                    }

                    ComboboxItem cItem6 = cmb_CargoType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbCargo).FirstOrDefault();
                    if (cItem6 != null)
                    {
                        cmb_CargoType.SelectedItem = cItem6;
                    }

                    ComboboxItem cItem7 = cmb_Mode.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbMode).FirstOrDefault();
                    if (cItem7 != null)
                    {
                        cmb_Mode.SelectedItem = cItem7;
                    }

                    ComboboxItem cItem8 = cmb_Expense.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbExpense).FirstOrDefault();
                    if (cItem8 != null)
                    {
                        cmb_Expense.SelectedItem = cItem8;
                    }
                    // end of combo boxes

                    if (!string.IsNullOrEmpty(exps_xml.dtpExpDateFrom))
                    {
                        // Dates were written with ToShortDateString and are read back with
                        // Convert.ToDateTime, both in the current culture. A blank string skips
                        // the picker, which keeps its default of the current date.
                        dtp_ExpFrom.Value = Convert.ToDateTime(exps_xml.dtpExpDateFrom);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpExpDateTo))
                    {
                        dtp_ExpTo.Value = Convert.ToDateTime(exps_xml.dtpExpDateTo);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpJobDateFrom))
                    {
                        dtp_JobFromDate.Value = Convert.ToDateTime(exps_xml.dtpJobDateFrom);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpJobDateTo))
                    {
                        dtp_JobToDate.Value = Convert.ToDateTime(exps_xml.dtpJobDateTo);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpCheqDateFrom))
                    {
                        dtp_ChequeFromDt.Value = Convert.ToDateTime(exps_xml.dtpCheqDateFrom);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpCheqDateTo))
                    {
                        dtp_ChequeToDt.Value = Convert.ToDateTime(exps_xml.dtpCheqDateTo);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpExpADateFrom))
                    {
                        dtp_ExpenseAddFromDt.Value = Convert.ToDateTime(exps_xml.dtpExpADateFrom);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpExpADateTo))
                    {
                        dtp_ExpenseAddToDt.Value = Convert.ToDateTime(exps_xml.dtpExpADateTo);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpExpEDateFrom))
                    {
                        dtp_ExpenseEditFromDt.Value = Convert.ToDateTime(exps_xml.dtpExpEDateFrom);
                    }

                    if (!string.IsNullOrEmpty(exps_xml.dtpExpEDateTo))
                    {
                        dtp_ExpenseEditToDt.Value = Convert.ToDateTime(exps_xml.dtpExpEDateTo);
                    }

                    // Setting Checked raises the CheckedChanged handlers, so restoring a date
                    // checkbox also enables or disables its two pickers.
                    chk_ExpDate.Checked = (exps_xml.chkExpDate == "true") ? true : false;
                    chk_JobDate.Checked = (exps_xml.chkJobDate == "true") ? true : false;
                    chk_ChequeDate.Checked = (exps_xml.chkCheqDate == "true") ? true : false;
                    chk_ExpenseAddDate.Checked = (exps_xml.chkExpADate == "true") ? true : false;
                    chk_ExpenseEditDate.Checked = (exps_xml.chkExpEDate == "true") ? true : false;
                    chk_ActiveExp.Checked = (exps_xml.chkAExpense == "true") ? true : false;
                    chk_InactiveExp.Checked = (exps_xml.chkInAExp == "true") ? true : false;

                    // Order matters here. Checking Invoiced fires chk_Inv_CheckedChanged, which
                    // enables both invoice-status boxes and ticks on-hold. The active box is set
                    // next, and the on-hold line below runs afterwards, so the saved value
                    // replaces the tick the handler put there.
                    if (exps_xml.chkinv == "true")
                    {
                        chk_Inv.Checked = true;
                        if (exps_xml.chkinvA == "true")
                        {
                            chk_InvAct.Checked = true;
                        }
                    }
                    chk_InvHld.Checked = (exps_xml.chkinvHold == "true") ? true : false;
                    chk_NotInv.Checked = (exps_xml.chkNotInv == "true") ? true : false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets every criterion field to its no-filter value, binds the grid, builds the empty
        /// footer and fills the combo boxes. The fixed lists are filled before the service client
        /// exists, so they appear even when the service can't be reached.
        /// </summary>
        private void LoadData()
        {
            frmType = FormTypes.FormType.SEARCH;

            // The grid is bound once, here. The filter extender's factory is switched to
            // distinct-value filters before any data arrives.
            _source = new BindingSource();
            (_extender.FilterFactory as DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Expense.DataSource = _source;
            // Created here rather than in Load so that LoadXMLData, which Load calls, already has
            // it.
            xsr = new XmlSerializer(typeof(TELSATOR.Exceptions.ExpenseSearch));

            // Date fields start as the short-date text of 1 January 1900 in the current culture,
            // the same value the search sends for each range whose checkbox is off. The yyyy-mm-dd
            // pattern is applied to a string argument, and a format item has no effect on a
            // string, so the culture's short form is what is stored.
            StartExpDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndExpDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartJobDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            ChequeStartDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            ChequeEndDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartExpAddDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndExpAddDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            StartExpEditDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndExpEditDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());

            // Blank text criteria and 0 ids are the same values the search uses for empty boxes or
            // combos with no selection.
            JobRef = "";
            InvRef = "";
            CustName = "";
            InvoiceTo = "";
            PayAcc = "";
            Cheque = "";
            Amount = "";

            JobType = 0;
            PayType = 0;
            CargoType = 0;
            Expense = 0;
            ArvFrom = 0;
            ImExID = 0;
            ImExTypeID = 0;
            ImExTypeModeID = 0;
            Inactive = 0;
            // The value 2 in both invoice fields matches the state with neither invoice box
            // ticked; see the mapping in btn_Search_Click.
            Invoiced = 2;
            InvHold = 2;
            // The value 100 mirrors the Designer's default text in txt_TopN and the fallback used
            // when that box can't be converted.
            TopN = 100;
            DGVRowCount = 0;
            sum = 0;

            txt_JobRef.Focus();

            // Load Footer data
            LoadFooterData();

            // Load combobox data for the jobtype
            GetJobType();

            // Load combobox data for the importexport
            GetImpExp();

            // Load combobox data for the types
            GetTypes();

            // Load combobox data for the modes
            GetModes();

            // Client creation and all four service-backed lists share one try, so if one call
            // fails, the lists after it stay empty. For example, a failure in GetCargoType leaves
            // pay types, expenses and countries unfilled.
            try
            {
                srv = new TELSATORClient();
                // The message behaviour is added to the endpoint before the first call, so it
                // takes part in every request made through this client.
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                // Load combobox data for the cargotype
                GetCargoType();

                // Load combobox data for the paytype
                GetPayList();

                // Load combobox data for the expenselist
                GetExpenseList();

                GetCountries();
            }
            catch (FaultException<MyFaultException> ef)
            {
                // Service faults carry their own message and stack text, which are written to the
                // trace log. DataHelper's access-denied message is used only when the fault's
                // detail says so; otherwise LogInternalError is called.
                System.Diagnostics.TextWriterTraceListener textListener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(textListener, ef.Detail.ErrorMessage, ef.Detail.StackTraceMessage);
                if (ef.Detail.AcessDenied)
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
                // Any other failure, such as a client that can't be created, is logged with its
                // own message and stack, and then DataHelper.ShowErrorMessage is called.
                System.Diagnostics.TextWriterTraceListener textListener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(textListener, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// This function returns the job type data 
        /// for the job type combo box
        /// </summary>
        private void GetJobType()
        {
            // Each item's position in the array becomes its Value. The blank entry is therefore 0,
            // the same value sent when nothing is selected, and AIR, LAND and SEA are 1 to 3.
            var data = new[] { "", "AIR", "LAND", "SEA" };

            cmb_JobType.Items.Clear();

            // The loop bound is written out as the array's length, so adding an entry means
            // changing both.
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = data[i];
                items.Value = i;
                cmb_JobType.Items.Add(items);
            }

            // An index of -1 starts the box with nothing selected, so an untouched box sends 0.
            cmb_JobType.SelectedIndex = -1;
        }

        /// <summary>
        /// Get import export data and performs databinding
        /// </summary>
        private void GetImpExp()
        {
            // IMPORT is 1, EXPORT is 2 and the blank entry is 0; the search sends this value as
            // ImExID.
            var data = new[] { "", "IMPORT", "EXPORT" };

            cmb_ImpExp.Items.Clear();

            for (int i = 0; i < 3; i++)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = data[i];
                items.Value = i;
                cmb_ImpExp.Items.Add(items);
            }

            cmb_ImpExp.SelectedIndex = -1;
        }

        /// <summary>
        /// Get type data and performs databinding
        /// </summary>
        private void GetTypes()
        {
            // LOCAL is 1, TRANSIT is 2 and the blank entry is 0; the search sends this value as
            // ImExTypeID.
            var data = new[] { "", "LOCAL", "TRANSIT" };

            cmb_Type.Items.Clear();

            for (int i = 0; i < 3; i++)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = data[i];
                items.Value = i;
                cmb_Type.Items.Add(items);
            }

            cmb_Type.SelectedIndex = -1;
        }

        /// <summary>
        /// Get mode data and performs databinding
        /// </summary>
        private void GetModes()
        {
            // Air is 1, Road is 2, Sea is 3 and the blank entry is 0, sent as ImExTypeModeID.
            // These Values are positions in this array only and are unrelated to the job type
            // list, even though both lists run from 0 to 3.
            var data = new[] { "", "Air", "Road", "Sea" };

            cmb_Mode.Items.Clear();

            for (int i = 0; i < 4; i++)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = data[i];
                items.Value = i;
                cmb_Mode.Items.Add(items);
            }

            cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// This function returns the paytype data
        /// for the paytype combo box
        /// </summary>
        public void GetPayList()
        {
            // Values are the service's account-type ids, so a selection saved in the XML file is
            // restored only while the service keeps returning the same id. srv must already exist
            // when this public method is called.
            List<TBL_AccountType> acctypelst = srv.GetAccType();

            cmb_Paytype.Items.Clear();

            foreach (var lst in acctypelst)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = lst.TypeName;
                items.Value = lst.TypeId;
                cmb_Paytype.Items.Add(items);
            }
            cmb_Paytype.SelectedIndex = -1;
        }

        /// <summary>
        /// This function returns the cargotype data
        /// for the cargotype combo box
        /// </summary>
        private void GetCargoType()
        {
            // Values are the service's cargo type ids, and the search sends the selected one as
            // CargoType.
            List<TBL_CargoType> cargoType = srv.GetCargoType();

            cmb_CargoType.Items.Clear();

            foreach (var lst in cargoType)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = lst.CargoTypeDesc;
                items.Value = lst.CargoTypeID;
                cmb_CargoType.Items.Add(items);
            }

            cmb_CargoType.SelectedIndex = -1;
        }

        /// <summary>
        /// This function returns the expense list data
        /// for the expense list combo box
        /// </summary>
        private void GetExpenseList()
        {
            // Filled from the service's income-account list. A null description becomes empty
            // text, so an item's ToString never returns null for the combo to draw.
            List<TBL_JobIncomeAccount> arvfrmlist = srv.GetIncomeAccounts();

            cmb_Expense.Items.Clear();

            foreach (var lst in arvfrmlist)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = lst.JobIncTypeDesc ?? "";
                items.Value = lst.JobIncTypeID;
                cmb_Expense.Items.Add(items);
            }

            cmb_Expense.SelectedIndex = -1;
        }

        private void GetCountries()
        {
            // Inactive countries are dropped here, so neither a saved nor a typed inactive country
            // can be selected.
            List<Country> arvfrmlist = srv.GetAllCountries().Where(x => x.Inactive == false).ToList();
            cmb_ArvFrom.Items.Clear();
            foreach (var lst in arvfrmlist)
            {
                ComboboxItem items = new ComboboxItem();
                items.Text = lst.CountryName;
                items.Value = lst.CountryID;
                cmb_ArvFrom.Items.Add(items);
            }
            cmb_ArvFrom.SelectedIndex = -1;
        }

        #region Selected Items Members

        /// <summary>
        /// Criteria copied from the controls at search time. GenerateXML reads most of its values
        /// from these fields rather than from the controls, so the saved file records what was
        /// actually sent.
        /// </summary>
        string JobRef;
        int JobType;
        string InvRef;
        string CustName;
        string InvoiceTo;
        string PayAcc;
        int PayType;
        string Cheque;
        int CargoType;
        int Expense;
        string Amount;
        string ChequeStartDate;
        string ChequeEndDate;
        string StartExpAddDate;
        string EndExpAddDate;
        string StartExpEditDate;
        string EndExpEditDate;
        int ArvFrom;
        int ImExID;
        int ImExTypeID;
        int ImExTypeModeID;
        int Inactive;
        /// <summary>
        /// Invoiced takes values 0 to 3 and InvHold 0 to 2, chosen from the invoice checkboxes in
        /// btn_Search_Click.
        /// </summary>
        int Invoiced;
        int InvHold;
        /// <summary>
        /// Row limit, sent to the service as the last search item.
        /// </summary>
        int TopN;

        #endregion

        /// <summary>
        /// Ends of the expense-date and job-date ranges, stored as text. For each range, either
        /// both ends are picker values or both are the 1900 placeholder.
        /// </summary>
        string StartExpDate;
        string EndExpDate;
        string StartJobDate;
        string EndJobDate;

        #region Search Function

        /// <summary>
        /// Reads every control into the criterion fields, sends them to the service and binds the
        /// result. It then refreshes the row count, the footer total, the button states and the
        /// saved XML, in that order.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            CustName = txt_Cust.Text;
            InvoiceTo = txt_InvoiceTo.Text;
            PayAcc = txt_PayAcc.Text;
            Cheque = txt_Cheque.Text;

            // A blank amount becomes "0". Text that won't parse, such as "1.2.3", which the key
            // filter allows because it accepts any number of dots, also becomes 0. With '.' as the
            // decimal separator, "12.50" is sent as "12.5", so the service always receives a plain
            // number.
            var temp = string.IsNullOrWhiteSpace(txt_Amount.Text.Trim()) ? "0" : txt_Amount.Text.Trim();
            double amt;
            if (!double.TryParse(temp, out amt))
                amt = 0;
            Amount = System.Convert.ToString(amt);

            Inactive = 0;

            try
            {
                // An empty box, or a number beyond the Int32 range, throws here and falls back to
                // 100. Pasted text is not checked by the key filter and ends up here as well.
                TopN = System.Convert.ToInt32(this.txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }

            #region selected items

            // For each combo, no selection sends 0. Each item the combos hold is a ComboboxItem,
            // so the 'as' cast finds its Value.
            if (cmb_JobType.SelectedItem != null)
            {
                JobType = System.Convert.ToInt32((cmb_JobType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                JobType = 0;
            }

            if (cmb_Paytype.SelectedItem != null)
            {
                PayType = System.Convert.ToInt32((cmb_Paytype.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                PayType = 0;
            }

            if (cmb_CargoType.SelectedItem != null)
            {
                CargoType = System.Convert.ToInt32((cmb_CargoType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CargoType = 0;
            }

            if (cmb_ArvFrom.SelectedItem != null)
            {
                ArvFrom = System.Convert.ToInt32((cmb_ArvFrom.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ArvFrom = 0;
            }

            if (cmb_ImpExp.SelectedItem != null)
            {
                ImExID = System.Convert.ToInt32((cmb_ImpExp.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExID = 0;
            }

            if (cmb_Type.SelectedItem != null)
            {
                ImExTypeID = System.Convert.ToInt32((cmb_Type.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeID = 0;
            }

            if (cmb_Mode.SelectedItem != null)
            {
                ImExTypeModeID = System.Convert.ToInt32((cmb_Mode.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeModeID = 0;
            }

            if (cmb_Expense.SelectedItem != null)
            {
                Expense = System.Convert.ToInt32((cmb_Expense.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                Expense = 0;
            }


            // A range that is switched on uses the culture's short-date text from its pickers;
            // with the box off, both ends get the 1900 placeholder.
            if (chk_ExpDate.Checked)
            {
                StartExpDate = dtp_ExpFrom.Value.ToShortDateString();
                EndExpDate = dtp_ExpTo.Value.ToShortDateString();
            }
            else
            {
                StartExpDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndExpDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_JobDate.Checked)
            {
                StartJobDate = dtp_JobFromDate.Value.ToShortDateString();
                EndJobDate = dtp_JobToDate.Value.ToShortDateString();
            }
            else
            {
                StartJobDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_ChequeDate.Checked)
            {
                ChequeStartDate = dtp_ChequeFromDt.Value.ToShortDateString();
                ChequeEndDate = dtp_ChequeToDt.Value.ToShortDateString();
            }
            else
            {
                ChequeStartDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
                ChequeEndDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_ExpenseAddDate.Checked)
            {
                StartExpAddDate = dtp_ExpenseAddFromDt.Value.ToShortDateString();
                EndExpAddDate = dtp_ExpenseAddToDt.Value.ToShortDateString();
            }
            else
            {
                StartExpAddDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndExpAddDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_ExpenseEditDate.Checked)
            {
                StartExpEditDate = dtp_ExpenseEditFromDt.Value.ToShortDateString();
                EndExpEditDate = dtp_ExpenseEditToDt.Value.ToShortDateString();
            }
            else
            {
                StartExpEditDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndExpEditDate = string.Format("{0:yyyy-mm-dd}", System.Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            #endregion selected items

            #region Packing Search Option

            //ALL OPTIONS (both false)
            if (!(chk_Inv.Checked) && !(chk_NotInv.Checked))
            {
                // Neither invoice box ticked gives Invoiced 2 and InvHold 2.
                Invoiced = 2;
                InvHold = 2;
            }

            //INVOICED checked : notinvoiced unchecked
            else if (chk_Inv.Checked && !(chk_NotInv.Checked))
            {
                // Invoiced alone gives Invoiced 1. For InvHold, on-hold ticked alone gives 1,
                // active ticked alone gives 0, and both or neither give 2. For example, ticking
                // Invoiced by itself, whose handler also ticks on-hold, gives Invoiced 1 and
                // InvHold 1.
                Invoiced = 1;
                if (!(chk_InvAct.Checked) && chk_InvHld.Checked)
                {
                    InvHold = 1;
                }
                else if (!(chk_InvHld.Checked) && chk_InvAct.Checked)
                {
                    InvHold = 0;
                }
                else
                {
                    InvHold = 2;
                }
            }
                //NOTINVOICED checked: invoiced unchecked
            else if (!(chk_Inv.Checked) && chk_NotInv.Checked)
            {
                // Not-invoiced alone gives Invoiced 0. In this state the two status boxes are
                // disabled and cleared, so InvHold is 2.
                Invoiced = 0;
                InvHold = 2;
            }
                //INVOICED and NOTINVOICED both checked
            else if ((chk_Inv.Checked) && (chk_NotInv.Checked))
            {
                // Both boxes ticked gives Invoiced 3, with InvHold chosen by the same rule as the
                // invoiced-only case.
                Invoiced = 3;
                if (!(chk_InvAct.Checked) && chk_InvHld.Checked)
                {
                    InvHold = 1;
                }
                else if (!(chk_InvHld.Checked) && chk_InvAct.Checked)
                {
                    InvHold = 0;
                }
                else
                {
                    InvHold = 2;
                }
            }

            #endregion

            // Twenty-nine positional strings. The list carries no field names, so inserting,
            // removing or reordering one entry shifts every value after it.
            List<string> searchitems = new List<string>();
            searchitems.Add(StartExpDate);
            searchitems.Add(EndExpDate);
            searchitems.Add(StartJobDate);
            searchitems.Add(EndJobDate);
            searchitems.Add(JobRef);
            searchitems.Add(System.Convert.ToString(JobType));
            searchitems.Add(InvRef);
            searchitems.Add(CustName);
            searchitems.Add(InvoiceTo);
            searchitems.Add(PayAcc);
            searchitems.Add(System.Convert.ToString(PayType));
            searchitems.Add(Cheque);
            searchitems.Add(System.Convert.ToString(CargoType));
            searchitems.Add(System.Convert.ToString(Expense));
            searchitems.Add(Amount);
            searchitems.Add(ChequeStartDate);
            searchitems.Add(ChequeEndDate);
            searchitems.Add(StartExpAddDate);
            searchitems.Add(EndExpAddDate);
            searchitems.Add(StartExpEditDate);
            searchitems.Add(EndExpEditDate);
            searchitems.Add(System.Convert.ToString(ArvFrom));
            searchitems.Add(System.Convert.ToString(ImExID));
            searchitems.Add(System.Convert.ToString(ImExTypeID));
            searchitems.Add(System.Convert.ToString(ImExTypeModeID));
            searchitems.Add(System.Convert.ToString(Inactive));
            searchitems.Add(System.Convert.ToString(Invoiced));
            searchitems.Add(System.Convert.ToString(InvHold));
            searchitems.Add(System.Convert.ToString(TopN));

            string[] dgvheader = new[] { "Inactive" , "Exp_date" , "Expense" , "Exp_type" , "Customer" , "Job_ref" , "Inv_ref" , "Exp_amount" ,
                                                            "Exp_account" , "Cheque_no" , "Cheque_date" , "Remarks" , "Add_by" , "Add_date" , "Edit_by" , "Edit_date" };

            // A fresh empty table before the call means a failed call binds an empty grid instead
            // of the previous result.
            data = new DataTable();

            // Reset before the call so that a failure leaves 0. That keeps export and preview off
            // and skips the width and footer code in DataBindingComplete.
            DGVRowCount = 0;
            try
            {
                var getdata = srv.GetExpenseDetail(searchitems);
                
                // The reply is unpacked into a DataTable by DecompressBinaryClientData.
                data = DecompressBinaryClientData.ToObject(getdata);
                
                DGVRowCount = data.Rows.Count;
            }
            catch (FaultException<MyFaultException> ef)
            {
                System.Diagnostics.TextWriterTraceListener textListener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(textListener, ef.Detail.ErrorMessage, ef.Detail.StackTraceMessage);
                if (ef.Detail.AcessDenied)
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
                System.Diagnostics.TextWriterTraceListener textListener = DranorixTraceListner.Listener();
                DranorixTraceListner.WriteError(textListener, ex.Message, ex.StackTrace);
                // Here, a general failure calls LogInternalError, whereas LoadData calls
                // ShowErrorMessage for the same kind of failure.
                DataHelper.LogInternalError();
            }

            // Binding raises DataBindingComplete, which reads DGVRowCount, so the count must be
            // set before this line.
            _source.DataSource = data;

            // Hides the last eleven columns counted from the end of whatever table the service
            // returned, so the visible set depends on the service's column order. They are hidden
            // only when the grid holds at least eleven columns.
            int tempval = dgv_Expense.ColumnCount - 1;
            // Worked case: a table of 27 columns gives tempval 26, so columns 16 to 26 are hidden
            // and columns 0 to 15 remain, the sixteen positions the footer and the copy grids are
            // laid out for. With 10 or fewer columns, nothing is hidden.
            if (tempval >= 10)
            {
                dgv_Expense.Columns[tempval].Visible = false;
                dgv_Expense.Columns[tempval - 1].Visible = false;
                dgv_Expense.Columns[tempval - 2].Visible = false;
                dgv_Expense.Columns[tempval - 3].Visible = false;
                dgv_Expense.Columns[tempval - 4].Visible = false;
                dgv_Expense.Columns[tempval - 5].Visible = false;
                dgv_Expense.Columns[tempval - 6].Visible = false;
                dgv_Expense.Columns[tempval - 7].Visible = false;
                dgv_Expense.Columns[tempval - 8].Visible = false;
                dgv_Expense.Columns[tempval - 9].Visible = false;
                dgv_Expense.Columns[tempval - 10].Visible = false;
            }

            // Shows the number of rows fetched, not the number left visible after any grid filter.
            lbl_NumOfRows.Text = string.Format("{0} Row(s)", DGVRowCount);

            // Rebuilding the footer here clears the total that was set during binding, so the
            // total is computed again just below when there are rows.
            LoadFooterData();
            if (DGVRowCount > 0)
            {
                FillFooterData();
                btn_ExpToExcl.Enabled = true;
                btn_Preview.Enabled = true;
            }
            else
            {
                btn_ExpToExcl.Enabled = false;
                btn_Preview.Enabled = false;
            }
            // The criteria are saved after every search, including one whose service call failed.
            GenerateXML();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the criteria to EXPENSESEARCH.xml for LoadXMLData to restore next time. Text
        /// fields and combo ids come from the fields set by the search. The amount, the checkbox
        /// states and all ten picker dates are read from the controls, so dates are saved even for
        /// ranges that were switched off.
        /// </summary>
        private void GenerateXML()
        {
            TELSATOR.Exceptions.ExpenseSearch exps_xml = new TELSATOR.Exceptions.ExpenseSearch();

            exps_xml.cust = CustName;
            exps_xml.jobRef = JobRef;
            exps_xml.invRef = InvRef;
            exps_xml.invTo = InvoiceTo;
            exps_xml.payAcc = PayAcc;
            exps_xml.topN = System.Convert.ToString(TopN);
            exps_xml.chequeNo = Cheque;
            // Saves the raw text rather than the normalised Amount, so the box reopens exactly as
            // typed.
            exps_xml.amount = txt_Amount.Text;

            exps_xml.chkExpDate = chk_ExpDate.Checked ? "true" : "false";
            exps_xml.chkJobDate = chk_JobDate.Checked ? "true" : "false";
            exps_xml.chkCheqDate = chk_ChequeDate.Checked ? "true" : "false";
            exps_xml.chkExpADate = chk_ExpenseAddDate.Checked ? "true" : "false";
            exps_xml.chkExpEDate = chk_ExpenseEditDate.Checked ? "true" : "false";
            exps_xml.chkAExpense = chk_ActiveExp.Checked ? "true" : "false";
            exps_xml.chkInAExp = chk_InactiveExp.Checked ? "true" : "false";
            exps_xml.chkinvA = chk_InvAct.Checked ? "true" : "false";
            exps_xml.chkinv = chk_Inv.Checked ? "true" : "false";
            exps_xml.chkNotInv = chk_NotInv.Checked ? "true" : "false";
            exps_xml.chkinvHold = chk_InvHld.Checked ? "true" : "false";                    
            exps_xml.cmbJobType = JobType;
            exps_xml.cmbType = ImExTypeID;
            exps_xml.cmbPayType = PayType;
            exps_xml.cmbImpExp = ImExID;
            exps_xml.cmbCountry = ArvFrom;
            exps_xml.cmbCargo = CargoType;
            exps_xml.cmbMode = ImExTypeModeID;
            exps_xml.dtpExpDateFrom = dtp_ExpFrom.Value.ToShortDateString();
            exps_xml.dtpExpDateTo = dtp_ExpTo.Value.ToShortDateString();
            exps_xml.dtpJobDateFrom = dtp_JobFromDate.Value.ToShortDateString();
            exps_xml.dtpJobDateTo = dtp_JobToDate.Value.ToShortDateString();
            exps_xml.dtpCheqDateFrom = dtp_ChequeFromDt.Value.ToShortDateString();
            exps_xml.dtpCheqDateTo = dtp_ChequeToDt.Value.ToShortDateString();
            exps_xml.dtpExpADateFrom = dtp_ExpenseAddFromDt.Value.ToShortDateString();
            exps_xml.dtpExpADateTo = dtp_ExpenseAddToDt.Value.ToShortDateString();
            exps_xml.dtpExpEDateFrom = dtp_ExpenseEditFromDt.Value.ToShortDateString();
            exps_xml.dtpExpEDateTo = dtp_ExpenseEditToDt.Value.ToShortDateString();
            // Read straight from the combo, which gives the same value as the Expense field.
            int explen = 0;
            if (cmb_Expense.SelectedItem != null)
            {
                explen = System.Convert.ToInt32((cmb_Expense.SelectedItem as ComboboxItem).Value);
            }
            exps_xml.cmbExpense = explen;

            // A failed write is ignored, leaving the previous file in place, or no file at all.
            try
            {
                using (FileStream fs = File.OpenWrite("EXPENSESEARCH.xml"))
                {
                    // OpenWrite doesn't truncate an existing file. Without this, a shorter
                    // document would leave the tail of the old one behind and break the next load.
                    fs.SetLength(0);
                    xsr.Serialize(fs, exps_xml);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region DataGridView CellDoubleClick Function

        /// <summary>
        /// Passes the whole last result table to the home form's Expense screen and switches to its
        /// tab, whichever cell was double-clicked. Nothing happens when no tab page keyed "Expense"
        /// is open.
        /// </summary>
        private void dgv_Expense_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            var tabname = "Expense";
            // Expects the control two levels up to be the home form; any other type makes this
            // cast throw.
            frm_Home fh = (frm_Home)this.Parent.Parent;
            if (fh.tab_MainTabControl.TabPages.ContainsKey(tabname))
            {
                Type type = fh.frmExpense.GetType();
                // BindDataGridView is found by name through reflection, so renaming it on the
                // Expense form breaks this call only at run time.
                MethodInfo method = type.GetMethod("BindDataGridView");
                method.Invoke(fh.frmExpense, new object[] { data });
                TabPage tp = fh.tab_MainTabControl.TabPages[fh.tab_MainTabControl.TabPages.IndexOfKey(tabname)];
                fh.tab_MainTabControl.SelectedTab = tp;
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Export & Preview Function

        /// <summary>
        /// Builds an unbound sixteen-column copy of the search result for export, preview or
        /// e-mail, with dates turned into text and the amount given three decimals. When no rows
        /// were fetched it returns a grid with no columns. Any exception returns null, and every
        /// caller shown checks for that.
        /// </summary>
        private DataGridView CreateNewDGV(string ActionButton)
        {
            DataGridView newDgv = new DataGridView();
            newDgv.AllowUserToAddRows = false;
            try
            {
                if (DGVRowCount > 0)
                {
                    // Reads the table back through the BindingSource the grid was bound to in
                    // LoadData.
                    BindingSource source = (BindingSource)dgv_Expense.DataSource;
                    DataTable dt = (DataTable)source.DataSource;
                    // DefaultView.ToTable copies the rows in the default view's current order and
                    // filter, so sorting or filtering applied through that view carries into the
                    // copy.
                    DataTable newdt = dt.DefaultView.ToTable();
                    // These are display headers only; values are placed by position, not matched
                    // by name.
                    string[] dgvheader = new[] { "Inactive" , "Exp date" , "Expense" , "Exp type" , "Customer" , "Job ref" , "Inv ref" , "Exp amount" ,
                                                            "Exp account" , "Cheque no" , "Cheque date" , "Remarks" , "Add by" , "Add date" , "Edit by" , "Edit date" };
                    foreach (string head in dgvheader)
                    {
                        newDgv.Columns.Add(head, head);
                    }

                    newDgv.AutoGenerateColumns = false;

                    #region Datatable passing
                    // i tracks the row just added so its height can be set. It always equals the
                    // new row's index because no rows are skipped before the loop breaks.
                    var i = 0;
                    foreach (DataRow dr in newdt.Rows)
                    {
                        // Copying stops at the first row whose third column is blank, and later
                        // rows are not copied even if they are filled.
                        if (!string.IsNullOrWhiteSpace(dr[2].ToString()))
                        {
                            string expdate = string.Empty;
                            string chequedate = string.Empty;
                            string adddate = string.Empty;
                            string editdate = string.Empty;

                            // Each date is converted on its own; a null or unparsable value leaves
                            // that cell empty instead of failing the whole row.
                            try
                            {
                                DateTime _expdate = System.Convert.ToDateTime(dr[1]);
                                expdate = _expdate.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime _chequedate = System.Convert.ToDateTime(dr[10]);
                                chequedate = _chequedate.ToString("dd/MM/yyyy");
                            }
                            catch { }
                            try
                            {
                                DateTime _adddate = System.Convert.ToDateTime(dr[13]);
                                adddate = _adddate.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }
                            try
                            {
                                DateTime _editdate = System.Convert.ToDateTime(dr[15]);
                                editdate = _editdate.ToString("dd/MM/yyyy HH:mm:ss");
                            }
                            catch { }


                            // Values go in the table's column order, 0 to 15. When column 7 holds
                            // a number, it becomes text with grouping and three decimals; for
                            // example, 1234.5 shows as 1,234.500.
                            newDgv.Rows.Add(dr[0],					// Inactive
                                                      expdate,					// Exp_date
                                                      dr[2],                   // Expense
                                                      dr[3],					// Exp_type
                                                      dr[4],					// Customer 
                                                      dr[5],					// Job_ref
                                                      dr[6],                   // Inv_ref
                                                      string.Format("{0:#,##0.000}", dr[7]),
                                                      dr[8], //-------------Exp_amount---PayAccount
                                                      dr[9],					// Cheque_no
                                                      chequedate,               // Cheque_date
                                                      dr[11],					// Remarks
                                                      dr[12],					// Add_by
                                                      adddate,				// Add_date
                                                      dr[14],					// Edit_by
                                                      editdate					// Edit_date
                                                      );

                            newDgv.Rows[i].Height = 50;
                            i++;
                        }
                        else
                            break;
                    }

                    // For preview only, a closing row puts the total under the amount column. That
                    // total is sum, as left by the most recent FillFooterData.
                    if (ActionButton == "Preview")
                        newDgv.Rows.Add("", "", "", "", "", "",
                            "", string.Format("{0:#,##0.000}", sum), "", "",
                            "", "", "", "", "", "");

                    #endregion
                }
                return newDgv;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Shows the export dialog modally with the copy grid; the dialog instance is stored on the
        /// home form.
        /// </summary>
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            DataGridView newDgv = CreateNewDGV("Export");
            if (newDgv != null)
            {
                frm_Home fh = (frm_Home)this.Parent.Parent;
                fh.frmExpToExcel = new frm_ExportToExcel("Expense(s) List", newDgv, "", "");
                fh.frmExpToExcel.ShowDialog();
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets print widths on the copy, takes the main grid's current row as the starting index,
        /// and passes both to frm_PrintPreview.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            DataGridView newDgv = CreateNewDGV("Preview");
            if (newDgv != null)
            {
                // Fixed widths in pixels for the sixteen copy columns, summing to 1,000:
                // 30+50+130+40+130+50+50+50+130+50+50+50+50+50+40+50.
                newDgv.Columns[0].Width = 30;				// Inactive  
                newDgv.Columns[1].Width = 50;				// Exp_date
                newDgv.Columns[2].Width = 130;               // Expense
                newDgv.Columns[3].Width = 40;				// Exp_type
                newDgv.Columns[4].Width = 130;				// Customer 
                newDgv.Columns[5].Width = 50;				// Job_ref
                newDgv.Columns[6].Width = 50;                // Inv_ref
                newDgv.Columns[7].Width = 50;                // Exp_amount
                newDgv.Columns[8].Width = 130;               // Exp_account (PayAccount)
                newDgv.Columns[9].Width = 50;				// Cheque_no
                newDgv.Columns[10].Width = 50;               // Cheque_date
                newDgv.Columns[11].Width = 50;				// Remarks
                newDgv.Columns[12].Width = 50;				// Add_by
                newDgv.Columns[13].Width = 50;				// Add_date
                newDgv.Columns[14].Width = 40;				// Edit_by
                newDgv.Columns[15].Width = 50;				// Edit_date

                int index = 0;
                try
                {
                    // CurrentCell is null when the grid has no current cell. The exception is
                    // swallowed and the index stays 0.
                    index = dgv_Expense.CurrentCell.RowIndex;
                }
                catch { }

                frm_PrintPreview FPP = new frm_PrintPreview(newDgv, "Expense(s) List", index, true);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Close Function

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Footer Data Function

        /// <summary>
        /// This function initialize the footer data
        /// </summary>
        private void LoadFooterData()
        {
            // Unbinding first lets the new table replace the old columns, which also drops any
            // total held in column 7's header.
            dgv_ExpenseFooter.DataSource = null;
            DataTable dt = new DataTable();

            // DataTable column names must be unique, so the names are runs of spaces: one space,
            // then two, up to sixteen. This also keeps every footer header visually blank.
            string tmp = " ";

            for (int z = 0; z < 16; z++)
            {
                dt.Columns.Add(tmp);
                tmp = tmp + " ";
            }

            dgv_ExpenseFooter.DataSource = dt;
            // Columns 0 to 6, 8, 10, 11 and 15 follow the widths DataBindingComplete gives the
            // main grid. Here column 14 is set to 125 where the main grid sets column 13, and
            // columns 7, 9, 12 and 13 keep the default width.
            dgv_ExpenseFooter.Columns[0].Width = 60;
            dgv_ExpenseFooter.Columns[1].Width = 75;
            dgv_ExpenseFooter.Columns[2].Width = 250;
            dgv_ExpenseFooter.Columns[3].Width = 75;
            dgv_ExpenseFooter.Columns[4].Width = 200;
            dgv_ExpenseFooter.Columns[5].Width = 75;
            dgv_ExpenseFooter.Columns[6].Width = 75;
            dgv_ExpenseFooter.Columns[8].Width = 200;
            dgv_ExpenseFooter.Columns[10].Width = 75;
            dgv_ExpenseFooter.Columns[11].Width = 200;
            dgv_ExpenseFooter.Columns[14].Width = 125;
            dgv_ExpenseFooter.Columns[15].Width = 125;
        }

        /// <summary>
        /// This function does the calculation of 
        /// the data and fills up the footer data
        /// </summary>
        double sum;
        /// <summary>
        /// Adds up "Exp amount" over the rows whose "JobExpenseId" is not DBNull into sum, and
        /// shows the result as the header of footer column 7. For example, amounts of 10, 2.5 and
        /// DBNull give 12.500. If either column name is missing from the bound table, the exception
        /// is swallowed and the header keeps its blank name.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                sum = 0;

                for (int i = 0; i < dgv_Expense.Rows.Count; i++)
                {
                    // DBNull has a single instance, so comparing against DBNull.Value by reference
                    // is a test for a database null.
                    if (dgv_Expense["JobExpenseId", i].Value != System.DBNull.Value)
                    {
                        if (dgv_Expense["Exp amount", i].Value != System.DBNull.Value)
                            sum = sum + System.Convert.ToDouble((dgv_Expense["Exp amount", i].Value ?? 0));
                    }
                }
                dgv_ExpenseFooter.Columns[7].HeaderText = string.Format("{0:#,##0.000}", sum);
            }
            catch { }

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// This function disables or enables the date rage picker when checkbox is checked/unchecked
        /// </summary>
        private void chk_ExpDate_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers can be used only while their range is switched on; when it is off, the
            // search ignores their values.
            if (chk_ExpDate.Checked)
            {
                dtp_ExpFrom.Enabled = true;
                dtp_ExpTo.Enabled = true;
            }
            else
            {
                dtp_ExpFrom.Enabled = false;
                dtp_ExpTo.Enabled = false;
            }
        }

        /// <summary>
        /// This function disables or enables the date rage picker when checkbox is checked/unchecked
        /// </summary>
        private void chk_JobDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the job-date pickers.
            if (chk_JobDate.Checked)
            {
                dtp_JobFromDate.Enabled = true;
                dtp_JobToDate.Enabled = true;
            }
            else
            {
                dtp_JobFromDate.Enabled = false;
                dtp_JobToDate.Enabled = false;
            }
        }

        /// <summary>
        /// This function disables or enables the date rage picker when checkbox is checked/unchecked
        /// </summary>
        private void chk_ChequeDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the cheque-date pickers.
            if (chk_ChequeDate.Checked)
            {
                dtp_ChequeFromDt.Enabled = true;
                dtp_ChequeToDt.Enabled = true;
            }
            else
            {
                dtp_ChequeFromDt.Enabled = false;
                dtp_ChequeToDt.Enabled = false;
            }
        }

        /// <summary>
        /// This function disables or enables the date rage picker when checkbox is checked/unchecked
        /// </summary>
        private void chk_ExpenseAddDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the add-date pickers.
            if (chk_ExpenseAddDate.Checked)
            {
                dtp_ExpenseAddFromDt.Enabled = true;
                dtp_ExpenseAddToDt.Enabled = true;
            }
            else
            {
                dtp_ExpenseAddFromDt.Enabled = false;
                dtp_ExpenseAddToDt.Enabled = false;
            }
        }

        /// <summary>
        /// This function disables or enables the date rage picker when checkbox is checked/unchecked
        /// </summary>
        private void chk_ExpenseEditDate_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the edit-date pickers.
            if (chk_ExpenseEditDate.Checked)
            {
                dtp_ExpenseEditFromDt.Enabled = true;
                dtp_ExpenseEditToDt.Enabled = true;
            }
            else
            {
                dtp_ExpenseEditFromDt.Enabled = false;
                dtp_ExpenseEditToDt.Enabled = false;
            }
        }

        /// <summary>
        /// This function resize the Inner and Footer DGV
        /// upon changing their column width
        /// </summary>
        private void dgv_Expense_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Copies the new width to the footer column at the same index and realigns the
                // footer's scroll. When the footer has no column at that index, for example one of
                // the hidden columns past 15, the index error is swallowed.
                dgv_ExpenseFooter.Columns[e.Column.Index].Width = dgv_Expense.Columns[e.Column.Index].Width;
                dgv_ExpenseFooter.HorizontalScrollingOffset = dgv_Expense.HorizontalScrollingOffset;
            }
            catch { }
        }

        /// <summary>
        /// This function resize the Inner and Footer DGV
        /// upon changing their column width
        /// </summary>
        private void dgv_ExpenseFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Reverse direction: dragging a footer column resizes the main-grid column at the
                // same index.
                dgv_Expense.Columns[e.Column.Index].Width = dgv_ExpenseFooter.Columns[e.Column.Index].Width;
            }
            catch { }
        }

        /// <summary>
        /// This function sets the font color to red when the row is cancelled
        /// right aligns dates and amount
        /// sets the number format to #,##0.000 for  amount
        /// </summary>
        private void dgv_Expense_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows whose first column holds true get red text in every cell, because the style is
            // set on each cell as that cell is formatted.
            if (((dgv_Expense.Rows[e.RowIndex].Cells[0].Value).Equals(true)))
                dgv_Expense.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };

            try
            {
                // Columns 1, 7, 10, 13 and 15 are right-aligned, headers included. These column
                // styles are reassigned each time any cell is formatted, not once per binding.
                int[] rightcol = new[] { 1, 7, 10, 13, 15 };
                if (rightcol.Contains(e.ColumnIndex))
                {
                    dgv_Expense.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Columns 1 and 10 show the date only, while 13 and 15 show date and time, the
                // same formats CreateNewDGV writes as text for those positions.
                if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(10))
                {
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                }

                if (e.ColumnIndex.Equals(13) || e.ColumnIndex.Equals(15))
                {
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
                }

                // The footer's alignment and the amount format are also reset on each formatting
                // call; any failure in this block, such as a column index not yet present, is
                // swallowed.
                dgv_ExpenseFooter.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_Expense.Columns[7].DefaultCellStyle.Format = "#,##0.000";
                dgv_ExpenseFooter.Columns[7].HeaderCell.Style.Format = "#,##0.000";
            }
            catch { }
        }

        /// <summary>
        /// This function allows only numeric values to be accepted
        /// in the topN textbox
        /// </summary>
        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through, since marking a key handled drops it. When
            // the text still won't convert, for example after pasting, the search falls back to
            // 100.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// This function refills the given value to the textbox
        /// if it was left as empty or blank
        /// </summary>
        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // Puts 100 back when the box is left blank, the same value the search uses as its
            // fallback.
            if (string.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        /// <summary>
        /// This function allows only numeric values to be accepted
        /// in the Cheque textbox
        /// </summary>
        private void txt_Cheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and Backspace only, so cheque numbers are entered as strings of digits.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// This function allows only numeric values to be accepted
        /// in the Amount textbox
        /// </summary>
        private void txt_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also allows '.', with no limit on how many, so text like 1.2.3 can be typed; the
            // search turns such text into 0.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                e.Handled = true;
            else
                e.Handled = false;
        }

        /// <summary>
        /// This function disables or enables the 
        /// invoiced & invhold search options when checkbox is checked/unchecked
        /// </summary>
        private void chk_Inv_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking Invoiced enables both status boxes and ticks on-hold, leaving active as it
            // was. Unticking disables and clears both, so they only take effect while Invoiced is
            // ticked.
            if (chk_Inv.Checked)
            {
                chk_InvHld.Enabled = true;
                chk_InvHld.Checked = true;
                chk_InvAct.Enabled = true;
            }
            else
            {
                chk_InvHld.Enabled = false;
                chk_InvHld.Checked = false;
                chk_InvAct.Enabled = false;
                chk_InvAct.Checked = false;
            }
        }
        /// <summary>
        /// This function sets the column widths and fills the footer
        /// after data binding is completed
        /// </summary>
        private void dgv_Expense_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs whenever the grid finishes binding, including the binding done by each search;
            // when no rows were fetched it leaves the widths alone. The fixed widths assume
            // columns 0 to 15 are the ones shown. The total computed here is cleared when the
            // search rebuilds the footer and is then filled in again.
            if (DGVRowCount > 0)
            {

                dgv_Expense.Columns[0].Width = 60;
                dgv_Expense.Columns[1].Width = 75;
                dgv_Expense.Columns[2].Width = 250;
                dgv_Expense.Columns[3].Width = 75;
                dgv_Expense.Columns[4].Width = 200;
                dgv_Expense.Columns[5].Width = 75;
                dgv_Expense.Columns[6].Width = 75;
                dgv_Expense.Columns[8].Width = 200;
                dgv_Expense.Columns[10].Width = 75;
                dgv_Expense.Columns[11].Width = 200;
                dgv_Expense.Columns[13].Width = 125;
                dgv_Expense.Columns[15].Width = 125;

                FillFooterData();
            }
        }
        #endregion

        #region FormClosing Events

        private void frm_ExpenseSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shape container is released through DataHelper first. The host page is then
            // disposed and removed from tabControl, so TabPg and TabCtrl must have been set
            // beforehand.
            DataHelper.DisposeShapeContainer(shapeContainer1);
            TabPg.Dispose();
            tabControl.TabPages.Remove(TabPg);        
        }
        #endregion

        private void frm_ExpenseSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Disposes the form once it has closed; an exception thrown while disposing is
                // ignored.
                Dispose();
            }
            catch
            {
                this.Equals(null);
            }
        }

        /// <summary>
        /// Public entry for e-mailing the results; only a Yes answer continues. It then builds the
        /// copy grid and creates the export form in e-mail mode on the home form. Any exception,
        /// including a failed cast to the home form, ends in the 'Email option not found' message.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                if (MessageBox.Show("Do you want to email this expense excel file?", "Accounts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");

                    foreach (System.Diagnostics.Process pr in p)
                    {
                        pr.Kill();
                    }
                    // An empty action name adds no total row, the same as for export.
                    DataGridView newDgv = CreateNewDGV("");
                    if (newDgv != null)
                    {
                        frm_Home fh = (frm_Home)this.Parent.Parent;
                        fh.frmExpToExcel = new frm_ExportToExcel("Expense(s) List", newDgv, "Email", "Expenses");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Item type for every combo box here. Text is what the box draws, through ToString. Value
        /// holds the id that the search and the XML file use, read back with Convert.ToInt32.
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
    }
}
