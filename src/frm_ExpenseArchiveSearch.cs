/*
 * Runs a search over archived expenses and shows the results in a grid with a separate total line
 * underneath. The constructor's LoadData sets defaults, fills the combo boxes and creates the
 * service client. The Load event then restores the last criteria from EXPENSESEARCH.xml. A search
 * copies the controls into the form's fields and sends them to the service as a positional string
 * list. The returned table is bound through a BindingSource, and a one-row footer grid is kept in
 * step with it for column widths, scrolling and the amount total. The result is also copied into a
 * new grid for export, preview and email, and a double-click passes the whole table to the Expense
 * tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using TELSATOR;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace TELSATOR
{
    public partial class frm_ExpenseArchiveSearch : Form
    {
        #region Controls

        private GroupBox grp_JobSearch;
        private Button btn_Preview;
        private Label lbl_Amount;
        private Label lbl_Expense;
        private GroupBox grp_ExpenseEdit;
        private DateTimePicker dtp_ExpenseEditToDt;
        private DateTimePicker dtp_ExpenseEditFromDt;
        private Label lbl_ExpenseEditToDt;
        private Label lbl_ExpenseEditFromDt;
        private CheckBox chk_ExpenseEditDate;
        private GroupBox grp_ExpenseAddDt;
        private DateTimePicker dtp_ExpenseAddToDt;
        private DateTimePicker dtp_ExpenseAddFromDt;
        private Label lbl_ExpenseAddToDt;
        private Label lbl_ExpenseAddFromDt;
        private CheckBox chk_ExpenseAddDate;
        private GroupBox grp_ChequeDate;
        private DateTimePicker dtp_ChequeToDt;
        private DateTimePicker dtp_ChequeFromDt;
        private Label lbl_ChequeToDt;
        private Label lbl_ChequeFromDt;
        private CheckBox chk_ChequeDate;
        private TextBox txt_Amount;
        private ComboBox cmb_Expense;
        private Label lbl_Cheque;
        private TextBox txt_Cheque;
        private ComboBox cmb_Paytype;
        private Label lbl_PayType;
        private GroupBox grp_JobDate;
        private DateTimePicker dtp_JobToDate;
        private DateTimePicker dtp_JobFromDate;
        private Label lbl_JobToDate;
        private Label lbl_JobFromDate;
        private CheckBox chk_JobDate;
        private Button btn_ExpToExcl;
        private Button btn_Close;
        private Label lbl_GetTop2;
        private TextBox txt_TopN;
        private Label lbl_GetTop;
        private CheckBox chk_InvHld;
        private CheckBox chk_NotInv;
        private CheckBox chk_InvAct;
        private CheckBox chk_Inv;
        private Button btn_Search;
        private ComboBox cmb_Mode;
        private Label lbl_Mode;
        private ComboBox cmb_ArvFrom;
        private Label lbl_ArvFrom;
        private ComboBox cmb_Type;
        private Label lbl_Type;
        private ComboBox cmb_CargoType;
        private Label lbl_CargoType;
        private ComboBox cmb_ImpExp;
        private Label lbl_ImpExp;
        private ComboBox cmb_JobType;
        private Label lbl_JobType;
        private TextBox txt_PayAcc;
        private TextBox txt_InvoiceTo;
        private TextBox txt_InvRef;
        private TextBox txt_Cust;
        private TextBox txt_JobRef;
        private Label lbl_Payacc;
        private Label lbl_InvoiceTo;
        private Label lbl_InvRef;
        private Label lbl_Cust;
        private Label lbl_JobRef;
        private CheckBox chk_InactiveExp;
        private CheckBox chk_ActiveExp;
        private GroupBox grp_ExpDate;
        private DateTimePicker dtp_ExpTo;
        private DateTimePicker dtp_ExpFrom;
        private Label lbl_ExpToDate;
        private Label lbl_ExpFromDate;
        private CheckBox chk_ExpDate;
        private Panel pnl_RowNo;
        private Label lbl_NumOfRows;
        /// <summary>
        /// Filter row extender over dgv_Expense; LoadData switches its filter factory to offer
        /// distinct values from the bound column.
        /// </summary>
        private GridViewExtensions.DataGridFilterExtender _extender;
        /// <summary>
        /// Main results grid, bound to _source; the last eleven columns of a result are hidden
        /// after each search.
        /// </summary>
        public DataGridView dgv_Expense;
        /// <summary>
        /// Footer grid with sixteen columns and no rows; only its header cells are used, and column
        /// 7's header text carries the amount total.
        /// </summary>
        private DataGridView dgv_ExpenseFooter;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rec_Shape;
        /// <summary>
        /// Disposed through DataHelper in FormClosing before the tab page is removed.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;

        #endregion

        #region Public Variables

        /// <summary>
        /// Combo box entry pairing display text with an id; every combo box on this form holds
        /// these, and the search converts Value with Convert.ToInt32.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            /// <summary>
            /// The combo box displays whatever ToString returns, so Text is what the user sees and
            /// what FindStringExact matches against.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Service client created in LoadData; each remote list and the search itself call through
        /// it, so it is null if LoadData failed before creating it.
        /// </summary>
        TELSATORClient srv = null;
        /// <summary>
        /// Table from the last search, empty after a failed one. It is bound to the grid and also
        /// handed whole to the Expense form on double-click.
        /// </summary>
        DataTable data;
        /// <summary>
        /// Binding source between data and dgv_Expense; CreateNewDGV reads the table back through
        /// its DataSource.
        /// </summary>
        BindingSource _source;

        /// <summary>
        /// Serializer for ExpenseSearch, created in LoadData. It has to exist before the Load event
        /// calls LoadXMLData, and again before each GenerateXML.
        /// </summary>
        XmlSerializer xsr;

        /// <summary>
        /// Row count of the last search (0 when it failed). It gates the footer total, the column widths
        /// and the rows copied for export.
        /// </summary>
        int DGVRowCount;

        /// <summary>
        /// Set to SEARCH in LoadData; only readable from outside.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }
        private TabPage tabPage;
        /// <summary>
        /// The tab page that hosts this form; Activated selects it and FormClosing disposes and
        /// removes it, so the host must assign it before the form is shown.
        /// </summary>
        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        private TabControl tabControl;
        /// <summary>
        /// Write-only; the host's tab control that Activated and FormClosing act on.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }

        /// <summary>
        /// Date range strings sent to the service: the pickers' short dates when the matching box
        /// is checked, otherwise the 1900 value built in LoadData.
        /// </summary>
        String StartExpDate;
        String EndExpDate;

        String StartJobDate;
        String EndJobDate;

        /// <summary>
        /// Text criteria copied from the text boxes on each search, then sent and saved to XML as
        /// they are.
        /// </summary>
        String JobRef;
        /// <summary>
        /// Combo criteria hold the selected item's Value, or 0 when nothing is selected.
        /// </summary>
        Int32 JobType;

        String InvRef;
        String CustName;
        String InvoiceTo;
        String PayAcc;
        Int32 PayType;
        String Cheque;
        Int32 CargoType;
        Int32 Expense;
        String Amount;

        String ChequeStartDate;
        String ChequeEndDate;

        String StartExpAddDate;
        String EndExpAddDate;

        String StartExpEditDate;
        String EndExpEditDate;

        Int32 ArvFrom;

        Int32 ImExID;
        Int32 ImExTypeID;
        Int32 ImExTypeModeID;

        /// <summary>
        /// Flag sent at position 25; LoadData and every search set it to 0.
        /// </summary>
        Int32 Inactive;
        /// <summary>
        /// Invoice state codes built from the invoice check boxes in btn_Search_Click; 2 is the
        /// value used when neither invoice box is checked.
        /// </summary>
        Int32 Invoiced;
        Int32 InvHold;
        /// <summary>
        /// Row limit sent to the service; 100 when the text box is blank or does not parse.
        /// </summary>
        Int32 TopN;

        /// <summary>
        /// Amount total from FillFooterData, shown in the footer and repeated as the last row of
        /// the preview copy.
        /// </summary>
        Double sum;

        #endregion

        //Constructor
        public frm_ExpenseArchiveSearch()
        {
            // InitializeComponent must run first, because LoadData touches the grid, the extender
            // and the combo boxes.
            InitializeComponent();

            // Runs inside the constructor, so combo lists and the serializer are ready before the
            // Load event restores saved criteria.
            LoadData();
        }

        #region Default Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void frm_ExpenseArchiveSearch_Activated(object sender, EventArgs e)
        {
            // Keeps the host's tab selection in step when this form is activated; this needs
            // TabCtrl and TabPg to have been set.
            tabControl.SelectedTab = tabPage;
        }
        private void frm_ExpenseArchiveSearch_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The footer grid follows the main grid's horizontal scroll, so the total under column
            // 7 stays under the amount column.
            dgv_Expense.Scroll += (s, ev) => dgv_ExpenseFooter.HorizontalScrollingOffset = dgv_Expense.HorizontalScrollingOffset;
            // Puts the default cursor back when the pointer is over the close button; a wait
            // cursor can otherwise linger after a search.
            MouseMove += (s, a) => { if (btn_Close.Bounds.Contains(a.Location))Cursor = Cursors.Default; };

            // Upper-cases typed text while keeping the caret where it was, then selects the entry
            // whose text matches exactly (FindStringExact ignores case); with no match
            // SelectedIndex becomes -1, so the search sends 0.
            cmb_ArvFrom.TextChanged += (s, ev) =>
            {
                int x = cmb_ArvFrom.SelectionStart;
                cmb_ArvFrom.Text = cmb_ArvFrom.Text.ToUpper();
                cmb_ArvFrom.SelectionStart = x;
                cmb_ArvFrom.SelectedIndex = cmb_ArvFrom.FindStringExact(cmb_ArvFrom.Text);
            };

            // Same upper-case and exact-match behaviour as the country box, for the expense
            // account list.
            cmb_Expense.TextChanged += (s, ev) =>
            {
                int x = cmb_Expense.SelectionStart;
                cmb_Expense.Text = cmb_Expense.Text.ToUpper();
                cmb_Expense.SelectionStart = x;
                cmb_Expense.SelectedIndex = cmb_Expense.FindStringExact(cmb_Expense.Text);
            };

            // Export and preview stay disabled until a search returns at least one row.
            btn_ExpToExcl.Enabled = false;
            btn_Preview.Enabled = false;

            // Runs after the TextChanged handlers above are attached, so restoring a combo
            // selection also passes through them.
            LoadXMLData();

            txt_JobRef.Focus();
        }
        /// <summary>
        /// Restores the controls from the XML written by GenerateXML. Any failure, such as no file
        /// yet, bad XML or a date that does not parse, ends the method silently. Controls set
        /// before the failure keep their new values and the rest keep their defaults.
        /// </summary>
        private void LoadXMLData()//Retrieve data from saved xml
        {
            try
            {
                ExpenseSearch exps_xml;

                // Relative path, so the file is looked up in the process's current directory.
                using (FileStream fs = File.OpenRead("EXPENSESEARCH.xml"))
                {
                    exps_xml = xsr.Deserialize(fs) as ExpenseSearch;
                    fs.Close();
                }

                if (exps_xml != null)
                {
                    //populate textboxes
                    txt_Amount.Text = exps_xml.amount;
                    txt_Cheque.Text = exps_xml.chequeNo;
                    txt_Cust.Text = exps_xml.cust;
                    txt_InvRef.Text = exps_xml.invRef;
                    txt_JobRef.Text = exps_xml.jobRef;
                    txt_InvoiceTo.Text = exps_xml.invTo;
                    txt_PayAcc.Text = exps_xml.payAcc;
                    txt_TopN.Text = exps_xml.topN;

                    //populate combo-box
                    var jobList = cmb_JobType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbJobType).FirstOrDefault();
                    if (jobList != null)
                    {
                        cmb_JobType.SelectedItem = jobList;
                    }

                    var exList = cmb_Paytype.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbPayType).FirstOrDefault();
                    if (exList != null)
                    {
                        cmb_Paytype.SelectedItem = exList;
                    }

                    var ieList = cmb_ImpExp.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbImpExp).FirstOrDefault();
                    if (ieList != null)
                    {
                        cmb_ImpExp.SelectedItem = ieList;
                    }

                    var cstList = cmb_Type.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbType).FirstOrDefault();
                    if (cstList != null)
                    {
                        cmb_Type.SelectedItem = cstList;
                    }

                    var ctryList = cmb_ArvFrom.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbCountry).FirstOrDefault();
                    if (ctryList != null)
                    {
                        cmb_ArvFrom.SelectedItem = ctryList;
                    }

                    var cgList = cmb_CargoType.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbCargo).FirstOrDefault();
                    if (cgList != null)
                    {
                        cmb_CargoType.SelectedItem = cgList;
                    }

                    var modeList = cmb_Mode.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbMode).FirstOrDefault();
                    if (modeList != null)
                    {
                        cmb_Mode.SelectedItem = modeList;
                    }

                    var expList = cmb_Expense.Items.Cast<ComboboxItem>().Where(x => Convert.ToInt32(x.Value) == exps_xml.cmbExpense).FirstOrDefault();
                    if (expList != null)
                    {
                        cmb_Expense.SelectedItem = expList;
                    }

                    //populate date picker
                    if (!String.IsNullOrEmpty(exps_xml.dtpExpDateFrom))
                    {
                        // Saved dates are short date strings in the current culture, so reading
                        // them back depends on that culture being the same as when they were
                        // written.
                        dtp_ExpFrom.Value = Convert.ToDateTime(exps_xml.dtpExpDateFrom);
                    }
                    if (!String.IsNullOrEmpty(exps_xml.dtpExpDateTo))
                    {
                        dtp_ExpTo.Value = Convert.ToDateTime(exps_xml.dtpExpDateTo);
                    }

                    if (!String.IsNullOrEmpty(exps_xml.dtpJobDateFrom))
                    {
                        dtp_JobFromDate.Value = Convert.ToDateTime(exps_xml.dtpJobDateFrom);
                    }
                    if (!String.IsNullOrEmpty(exps_xml.dtpJobDateTo))
                    {
                        dtp_JobToDate.Value = Convert.ToDateTime(exps_xml.dtpJobDateTo);
                    }

                    if (!String.IsNullOrEmpty(exps_xml.dtpCheqDateFrom))
                    {
                        dtp_ChequeFromDt.Value = Convert.ToDateTime(exps_xml.dtpCheqDateFrom);
                    }
                    if (!String.IsNullOrEmpty(exps_xml.dtpCheqDateTo))
                    {
                        dtp_ChequeToDt.Value = Convert.ToDateTime(exps_xml.dtpCheqDateTo);
                    }

                    if (!String.IsNullOrEmpty(exps_xml.dtpExpADateFrom))
                    {
                        dtp_ExpenseAddFromDt.Value = Convert.ToDateTime(exps_xml.dtpExpADateFrom);
                    }
                    if (!String.IsNullOrEmpty(exps_xml.dtpExpADateTo))
                    {
                        dtp_ExpenseAddToDt.Value = Convert.ToDateTime(exps_xml.dtpExpADateTo);
                    }

                    if (!String.IsNullOrEmpty(exps_xml.dtpExpEDateFrom))
                    {
                        dtp_ExpenseEditFromDt.Value = Convert.ToDateTime(exps_xml.dtpExpEDateFrom);
                    }
                    if (!String.IsNullOrEmpty(exps_xml.dtpExpEDateTo))
                    {
                        dtp_ExpenseEditToDt.Value = Convert.ToDateTime(exps_xml.dtpExpEDateTo);
                    }

                    //populate checkbox
                    chk_ExpDate.Checked = exps_xml.chkExpDate == "true" ? true : false;
                    chk_JobDate.Checked = exps_xml.chkJobDate == "true" ? true : false;
                    chk_ChequeDate.Checked = exps_xml.chkCheqDate == "true" ? true : false;
                    chk_ExpenseAddDate.Checked = exps_xml.chkExpADate == "true" ? true : false;
                    chk_ExpenseEditDate.Checked = exps_xml.chkExpEDate == "true" ? true : false;
                    chk_ActiveExp.Checked = exps_xml.chkAExpense == "true" ? true : false;
                    chk_InactiveExp.Checked = exps_xml.chkInAExp == "true" ? true : false;
                    if (exps_xml.chkinv == "true")
                    {
                        // Checking chk_Inv fires chk_Inv_CheckedChanged, which enables the
                        // sub-boxes and checks chk_InvHld. The saved chk_InvHld value below is
                        // applied afterwards and overrides that.
                        chk_Inv.Checked = true;
                        // The invoice-active state is restored only when the invoice box was saved
                        // as checked, since the sub-boxes are disabled otherwise.
                        if (exps_xml.chkinvA == "true")
                        {
                            chk_InvAct.Checked = true;
                        }
                    }
                    chk_InvHld.Checked = exps_xml.chkinvHold == "true" ? true : false;
                    chk_NotInv.Checked = exps_xml.chkNotInv == "true" ? true : false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets the form's defaults and fills every combo box. The four fixed lists are filled
        /// locally before the service is touched. Then the client is created and the four remote
        /// lists are loaded in order; the first call that throws stops the rest, leaving those
        /// lists empty, and the error is logged and reported.
        /// </summary>
        private void LoadData()
        {
            frmType = FormTypes.FormType.SEARCH;

            _source = new BindingSource();
            (_extender.FilterFactory as GridViewExtensions.GridFilterFactories.DefaultGridFilterFactory).CreateDistinctGridFilters = true;
            dgv_Expense.DataSource = _source;

            xsr = new XmlSerializer(typeof(ExpenseSearch));

            #region Initializing Variables
            // A string argument has no IFormattable, so the format pattern is ignored and the
            // value is the current culture's short date for 1 January 1900. "01/01/1900" parses to
            // that date whether the culture reads day or month first. This is the value sent for a
            // range whose box is unchecked.
            StartExpDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndExpDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            StartJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            ChequeStartDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            ChequeEndDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            StartExpAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndExpAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

            StartExpEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            EndExpEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());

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
            // 2 is the value the search sends when neither invoice box is checked.
            Invoiced = 2;
            InvHold = 2;

            // Default row limit, also used when txt_TopN cannot be converted.
            TopN = 100;

            DGVRowCount = 0;

            sum = 0.00;
            #endregion

            txt_JobRef.Focus();
            // Builds the empty footer columns now, so the footer exists before the first search.
            LoadFooterData();
            GetJobType();
            GetImpExp();
            GetTypes();
            GetModes();

            try
            {
                srv = new TELSATORClient();
                // Attaches the project's client message behaviour to every call made through this
                // endpoint.
                srv.Endpoint.Behaviors.Add(new AuthorizeUserToken.ClientMessageBehaviour());

                GetCargoType();
                GetPayList();
                GetExpenseList();
                GetCountries();
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener defaultListner = EquiTraceListner.Listener();
                // Service faults carry their own message and stack text, and a flag that chooses
                // between the access-denied message and the internal-error log.
                EquiTraceListner.WriteError(defaultListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied == true)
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
                TextWriterTraceListener defaultListner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(defaultListner, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Fixed list whose Value is the array index; the blank first entry has Value 0, the same
        /// as no selection. The loop bound 4 equals the array length.
        /// </summary>
        private void GetJobType()
        {
            String[] jobType = { "", "AIR", "LAND", "SEA" };

            cmb_JobType.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                _ComboboxItem.Text = jobType[i];
                _ComboboxItem.Value = i;
                cmb_JobType.Items.Add(_ComboboxItem);
            }

            cmb_JobType.SelectedIndex = -1;
        }
        /// <summary>
        /// Index-valued list like GetJobType; 0 is the blank entry.
        /// </summary>
        private void GetImpExp()
        {
            String[] impExp = {"", "IMPORT", "EXPORT" };

            cmb_ImpExp.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                _ComboboxItem.Text = impExp[i];
                _ComboboxItem.Value = i;
                cmb_ImpExp.Items.Add(_ComboboxItem);
            }

            cmb_ImpExp.SelectedIndex = -1;
        }
        /// <summary>
        /// Index-valued list like GetJobType; 0 is the blank entry.
        /// </summary>
        private void GetTypes()
        {
            String[] Types = { "", "LOCAL", "TRANSIT" };

            cmb_Type.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                _ComboboxItem.Text = Types[i];
                _ComboboxItem.Value = i;
                cmb_Type.Items.Add(_ComboboxItem);
            }

            cmb_Type.SelectedIndex = -1;
        }
        /// <summary>
        /// Index-valued list like GetJobType; 0 is the blank entry.
        /// </summary>
        private void GetModes()
        {
            String[] Modes = { "", "Air", "Road", "Sea" };

            cmb_Mode.Items.Clear();
            for (int i = 0; i < 4; i++)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                _ComboboxItem.Text = Modes[i];
                _ComboboxItem.Value = i;
                cmb_Mode.Items.Add(_ComboboxItem);
            }

            cmb_Mode.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills pay types from the service using the service's TypeId as Value; public, unlike the
        /// other loaders.
        /// </summary>
        public void GetPayList()
        {
            List<TBL_AccountType> acctype = srv.GetAccType();

            cmb_Paytype.Items.Clear();
            foreach (TBL_AccountType type in acctype)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                _ComboboxItem.Text = type.TypeName;
                _ComboboxItem.Value = type.TypeId;
                cmb_Paytype.Items.Add(_ComboboxItem);
            }

            cmb_Paytype.SelectedIndex = -1;
        }
        private void GetCargoType()
        {
            List<TBL_CargoType> cargoType = srv.GetCargoType();

            cmb_CargoType.Items.Clear();
            foreach (TBL_CargoType type in cargoType)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                _ComboboxItem.Text = type.CargoTypeDesc;
                _ComboboxItem.Value = type.CargoTypeID;
                cmb_CargoType.Items.Add(_ComboboxItem);
            }

            cmb_CargoType.SelectedIndex = -1;
        }
        private void GetExpenseList()
        {
            List<TBL_JobIncomeAccount> incexp = srv.GetIncomeAccounts();

            cmb_Expense.Items.Clear();
            foreach (TBL_JobIncomeAccount type in incexp)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                // A null description becomes empty text, so ToString never returns null for this
                // list.
                _ComboboxItem.Text = type.JobIncTypeDesc ?? "";
                _ComboboxItem.Value = type.JobIncTypeID;
                cmb_Expense.Items.Add(_ComboboxItem);
            }

            cmb_Expense.SelectedIndex = -1;
        }
        private void GetCountries()
        {
            // Only countries whose Inactive flag is false are offered.
            List<Country> countries = srv.GetAllCountries().Where(x => x.Inactive == false).ToList();

            cmb_ArvFrom.Items.Clear();
            foreach (Country type in countries)
            {
                ComboboxItem _ComboboxItem = new ComboboxItem();
                _ComboboxItem.Text = type.CountryName;
                _ComboboxItem.Value = type.CountryID;
                cmb_ArvFrom.Items.Add(_ComboboxItem);
            }
            cmb_ArvFrom.SelectedIndex = -1;
        }
        #endregion

        #region Search Expense Panel
        /// <summary>
        /// Copies the controls into the fields, sends them to the service, and binds the result. It
        /// then rebuilds the footer, enables or disables export and preview by row count, and saves
        /// the criteria to XML. Errors from the service leave an empty table bound and zero rows
        /// shown.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            #region get user input values
            JobRef = txt_JobRef.Text;
            InvRef = txt_InvRef.Text;
            CustName = txt_Cust.Text;
            InvoiceTo = txt_InvoiceTo.Text;
            PayAcc = txt_PayAcc.Text;
            Cheque = txt_Cheque.Text;
            // Blank amount becomes "0", and text that does not parse also gives 0. Example:
            // "12.50" parses to 12.5 and is sent as "12.5", while "1.2.3" (dots are allowed by the
            // key filter) fails and is sent as "0".
            string temp = (String.IsNullOrWhiteSpace(txt_Amount.Text.Trim())) ? "0" : txt_Amount.Text.Trim();
            double floatValue;
            if (!Double.TryParse(temp, out floatValue))
            {
                floatValue = 0;
            }
            Amount = Convert.ToString(floatValue);

            Inactive = 0;

            try
            {
                // The key filter allows only digits and backspace, but blank text or a number too
                // large for Int32 still throws here, and the catch sets 100.
                TopN = Convert.ToInt32(txt_TopN.Text);
            }
            catch
            {
                TopN = 100;
            }

            if (cmb_JobType.SelectedItem != null)
            {
                // Sends the selected item's Value; for the fixed lists the blank entry and no
                // selection both give 0.
                JobType = Convert.ToInt32((cmb_JobType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                JobType = 0;
            }

            if (cmb_Paytype.SelectedItem != null)
            {
                PayType = Convert.ToInt32((cmb_Paytype.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                PayType = 0;
            }

            if (cmb_CargoType.SelectedItem != null)
            {
                CargoType = Convert.ToInt32((cmb_CargoType.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                CargoType = 0;
            }

            if (cmb_ArvFrom.SelectedItem != null)
            {
                ArvFrom = Convert.ToInt32((cmb_ArvFrom.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ArvFrom = 0;
            }

            if (cmb_ImpExp.SelectedItem != null)
            {
                ImExID = Convert.ToInt32((cmb_ImpExp.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExID = 0;
            }

            if (cmb_Type.SelectedItem != null)
            {
                ImExTypeID = Convert.ToInt32((cmb_Type.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeID = 0;
            }

            if (cmb_Mode.SelectedItem != null)
            {
                ImExTypeModeID = Convert.ToInt32((cmb_Mode.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                ImExTypeModeID = 0;
            }

            if (cmb_Expense.SelectedItem != null)
            {
                Expense = Convert.ToInt32((cmb_Expense.SelectedItem as ComboboxItem).Value);
            }
            else
            {
                Expense = 0;
            }

            if (chk_ExpDate.Checked == true)
            {
                // Uses the current culture's short date text, the same form LoadData uses for the
                // 1900 value.
                StartExpDate = dtp_ExpFrom.Value.ToShortDateString();
                EndExpDate = dtp_ExpTo.Value.ToShortDateString();
            }
            else
            {
                StartExpDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndExpDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }
            if (chk_JobDate.Checked == true)
            {
                StartJobDate = dtp_JobFromDate.Value.ToShortDateString();
                EndJobDate = dtp_JobToDate.Value.ToShortDateString();
            }
            else
            {
                StartJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndJobDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_ChequeDate.Checked == true)
            {
                ChequeStartDate = dtp_ChequeFromDt.Value.ToShortDateString();
                ChequeEndDate = dtp_ChequeToDt.Value.ToShortDateString();
            }
            else
            {
                ChequeStartDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                ChequeEndDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_ExpenseAddDate.Checked == true)
            {
                StartExpAddDate = dtp_ExpenseAddFromDt.Value.ToShortDateString();
                EndExpAddDate = dtp_ExpenseAddToDt.Value.ToShortDateString();
            }
            else
            {
                StartExpAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndExpAddDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            if (chk_ExpenseEditDate.Checked == true)
            {
                StartExpEditDate = dtp_ExpenseEditFromDt.Value.ToShortDateString();
                EndExpEditDate = dtp_ExpenseEditToDt.Value.ToShortDateString();
            }
            else
            {
                StartExpEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
                EndExpEditDate = String.Format("{0:yyyy-mm-dd}", Convert.ToDateTime("01/01/1900").ToShortDateString());
            }

            //part to check invoice expense
            if (chk_Inv.Checked == false && chk_NotInv.Checked == false)
            {
                Invoiced = 2;
                InvHold = 2;
            }
            else if (chk_Inv.Checked == false && chk_NotInv.Checked == true)
            {
                Invoiced = 0;
                InvHold = 2;
            }
            else
            {
                if (chk_NotInv.Checked == false && chk_Inv.Checked == true)
                {
                    Invoiced = 1;
                }
                else
                {
                    Invoiced = 3;
                }

                // With "invoiced" checked, hold only gives 1, active only gives 0, and both or
                // neither give 2. chk_Inv_CheckedChanged checks the hold box, so just ticking
                // "invoiced" sends Invoiced 1 and InvHold 1.
                if (chk_InvAct.Checked == false && chk_InvHld.Checked == true)
                {
                    InvHold = 1;
                }
                else if (chk_InvHld.Checked == false && chk_InvAct.Checked == true)
                {
                    InvHold = 0;
                }
                else
                {
                    InvHold = 2;
                }
            }

            #endregion

            #region send parameters out; and fill data to DataGridView

            // Positional list of 29 strings; the trailing index comments give each slot, and the
            // order must not change without the receiving side changing too.
            List<string> lstDetails = new List<string>();
            lstDetails.Add(StartExpDate);                       //0 dtp_ExpFrom
            lstDetails.Add(EndExpDate);                         //1 dtp_ExpTo

            lstDetails.Add(StartJobDate);                       //2 dtp_JobFromDate
            lstDetails.Add(EndJobDate);                         //3 dtp_JobToDate

            lstDetails.Add(JobRef);                             //4 txt_JobRef
            lstDetails.Add(Convert.ToString(JobType));          //5 cmb_JobType

            lstDetails.Add(InvRef);                             //6 txt_InvRef
            lstDetails.Add(CustName);                           //7 txt_Cust
            lstDetails.Add(InvoiceTo);                          //8 txt_InvoiceTo
            lstDetails.Add(PayAcc);                             //9 txt_PayAcc

            lstDetails.Add(Convert.ToString(PayType));          //10 cmb_Paytype
            lstDetails.Add(Cheque);                             //11 txt_Cheque
            lstDetails.Add(Convert.ToString(CargoType));        //12 cmb_CargoType

            lstDetails.Add(Convert.ToString(Expense));          //13 cmb_Expense
            lstDetails.Add(Amount);                             //14 txt_Amount

            lstDetails.Add(ChequeStartDate);                    //15 dtp_ChequeFromDt
            lstDetails.Add(ChequeEndDate);                      //16 dtp_ChequeToDt

            lstDetails.Add(StartExpAddDate);                    //17 dtp_ExpenseAddFromDt
            lstDetails.Add(EndExpAddDate);                      //18 dtp_ExpenseAddToDt

            lstDetails.Add(StartExpEditDate);                   //19 dtp_ExpenseEditFromDt
            lstDetails.Add(EndExpEditDate);                     //20 dtp_ExpenseEditToDt

            lstDetails.Add(Convert.ToString(ArvFrom));          //21 cmb_ArvFrom

            lstDetails.Add(Convert.ToString(ImExID));           //22 cmb_ImpExp
            
            lstDetails.Add(Convert.ToString(ImExTypeID));       //23 cmb_Type
            
            lstDetails.Add(Convert.ToString(ImExTypeModeID));   //24 cmb_Mode

            lstDetails.Add(Convert.ToString(Inactive));         //25 chk_ActiveExp & chk_InactiveExp

            lstDetails.Add(Convert.ToString(Invoiced));         //26 chk_Inv & chk_NotInv

            lstDetails.Add(Convert.ToString(InvHold));          //27 chk_InvHld & chk_InvAct

            lstDetails.Add(Convert.ToString(TopN));             //28 txt_TopN

            string[] columns = { "Inactive", "Exp_date", "Expense", "Exp_type", "Customer", "Job_ref", "Inv_ref", "Exp_amount", "Exp_account", "Cheque_no", "Cheque_date", "Remarks", "Add_by", "Add_date", "Edit_by", "Edit_date" };

            data = new DataTable();

            // Reset before the call, so a failed search reports zero rows and disables export and
            // preview.
            DGVRowCount = 0;
            try
            {
                byte[] btData = srv.GetExpenseArchiveSearchDetails(lstDetails);
                // The service returns bytes that the project's decompressor turns back into a
                // DataTable.
                data = DecompressBinaryClientData.ToObject(btData);

                DGVRowCount = data.Rows.Count;
            }
            catch (FaultException<MyFaultException> ex)
            {
                TextWriterTraceListener defaultListner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(defaultListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                if (ex.Detail.AcessDenied == true)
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
                TextWriterTraceListener defaultListner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(defaultListner, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
            // Binding the new table raises DataBindingComplete, which sets the column widths and
            // writes the total while DGVRowCount already holds the new count.
            _source.DataSource = data;

            //hide the trailing columns
            int count = dgv_Expense.ColumnCount - 1;
            // Hides the last eleven columns of the returned table when it has at least eleven
            // columns. Hidden columns stay bound and can still be read by name, as
            // FillFooterData does.
            if (count >= 10)
            {
                // Example: with 27 columns, count is 26 and indices 16 to 26 are hidden, leaving
                // columns 0 to 15 visible.
                dgv_Expense.Columns[count].Visible = false;
                dgv_Expense.Columns[count - 1].Visible = false;
                dgv_Expense.Columns[count - 2].Visible = false;
                dgv_Expense.Columns[count - 3].Visible = false;
                dgv_Expense.Columns[count - 4].Visible = false;
                dgv_Expense.Columns[count - 5].Visible = false;
                dgv_Expense.Columns[count - 6].Visible = false;
                dgv_Expense.Columns[count - 7].Visible = false;
                dgv_Expense.Columns[count - 8].Visible = false;
                dgv_Expense.Columns[count - 9].Visible = false;
                dgv_Expense.Columns[count - 10].Visible = false;
            }
            lbl_NumOfRows.Text = String.Format("{0} Row(s)", DGVRowCount);

            // Rebuilding the footer clears the total written during DataBindingComplete, so
            // FillFooterData runs again below to put it back.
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

            // Criteria are saved after every search, including one that failed or returned no
            // rows.
            GenerateXML();

            #endregion

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the criteria to EXPENSESEARCH.xml for LoadXMLData to restore next time. Text and
        /// combo values come from the fields set by the last search, while the check boxes, date
        /// pickers, amount text and expense combo are read from the controls directly. Date pickers
        /// are saved whether or not their range is checked. Write errors are ignored.
        /// </summary>
        private void GenerateXML()
        {
            ExpenseSearch exps_xml = new ExpenseSearch();

            exps_xml.cust = CustName;
            exps_xml.jobRef = JobRef;
            exps_xml.invRef = InvRef;
            exps_xml.invTo = InvoiceTo;
            exps_xml.payAcc = PayAcc;
            exps_xml.topN = Convert.ToString(TopN);
            exps_xml.chequeNo = Cheque;
            // Saves the raw amount text rather than the parsed Amount, so the box comes back
            // exactly as typed.
            exps_xml.amount = txt_Amount.Text;

            exps_xml.chkExpDate = chk_ExpDate.Checked? "true" : "false";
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

            // Read from the control rather than the Expense field; 0 when nothing is selected.
            int ii = 0;
            if (cmb_Expense.SelectedItem != null)
            {
                ii = Convert.ToInt32((cmb_Expense.SelectedItem as ComboboxItem).Value);
            }
            exps_xml.cmbExpense = ii;

            try
            {
                using (FileStream fs = File.OpenWrite("EXPENSESEARCH.xml"))
                {
                    // OpenWrite keeps an existing file's length, so truncating first stops a
                    // shorter document from leaving old bytes after its end.
                    fs.SetLength(0);
                    xsr.Serialize(fs, exps_xml);
                    fs.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes the whole result table, not just the clicked row, to the open Expense form's
        /// BindDataGridView and switches to its tab. Nothing happens when no tab keyed "Expense"
        /// exists. The cast assumes this form sits two parents below the home form.
        /// </summary>
        private void dgv_Expense_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string str = "Expense";
            frm_Home tl = (frm_Home)this.Parent.Parent;
            if (tl.tab_MainTabControl.TabPages.ContainsKey(str))
            {
                Type type = tl.frmExpense.GetType();
                // The method is found by name at run time, so renaming BindDataGridView on the
                // Expense form breaks this only when a row is double-clicked.
                MethodInfo method = type.GetMethod("BindDataGridView");
                //Now i have the method object. So by calling invoke method off the method object i am excuting the actual method
                method.Invoke(tl.frmExpense, new object[] { data });

                TabPage tb = tl.tab_MainTabControl.TabPages[tl.tab_MainTabControl.TabPages.IndexOfKey(str)];
                tl.tab_MainTabControl.SelectedTab = tb;
            }
            
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the current results into a new unbound grid with sixteen named columns, for
        /// export, preview and email. Rows come from the table's DefaultView, the list the
        /// BindingSource binds to, so they keep the grid's current sort and filter. An empty grid
        /// is returned when the last search had no rows, and null if anything throws.
        /// </summary>
        private DataGridView CreateNewDGV(String ActionButton)
        {
            DataGridView _DataGridView = new DataGridView();
            _DataGridView.AllowUserToAddRows = false;

            try
            {
                if (DGVRowCount > 0)
                {
                    //Add Rows
                    BindingSource bs = (BindingSource)dgv_Expense.DataSource;
                    DataTable data = (DataTable)bs.DataSource;

                    DataTable sortedDT = data.DefaultView.ToTable();

                    String[] columns = { "Inactive", "Exp date", "Expense", "Exp type", "Customer", "Job ref", "Inv ref", "Exp amount", "Exp account", "Cheque no", "Cheque date", "Remarks", "Add by", "Add date", "Edit by", "Edit date" };
                    foreach (string columnName in columns)
                    {
                        _DataGridView.Columns.Add(columnName, columnName);
                    }

                    _DataGridView.AutoGenerateColumns = false;

                    int i = 0;
                    foreach (DataRow dr in sortedDT.Rows)
                    {
                        // Copying stops at the first row whose third column is blank; later rows
                        // are not copied even if they have data.
                        if (!string.IsNullOrWhiteSpace(dr[2].ToString()))
                        {
                            string date = "";
                            string cheqDt = "";
                            string rDate = "";
                            string eDate = "";
                            // Each date is reformatted separately; a null or unparseable value
                            // leaves that cell empty instead of stopping the copy.
                            try { DateTime df = Convert.ToDateTime(dr[1]); date = df.ToString("dd/MM/yyyy"); }catch { }
                            try { DateTime df = Convert.ToDateTime(dr[10]); cheqDt = df.ToString("dd/MM/yyyy"); }catch { }
                            try { DateTime df = Convert.ToDateTime(dr[13]); rDate = df.ToString("dd/MM/yyyy HH:mm:ss"); }catch { }
                            try { DateTime df = Convert.ToDateTime(dr[15]); eDate = df.ToString("dd/MM/yyyy HH:mm:ss"); }catch { }
                            // The amount is shown with three decimals and thousands separators,
                            // e.g. 1234.5 becomes "1,234.500".
                            _DataGridView.Rows.Add(dr[0], date, dr[2], dr[3], dr[4], dr[5], dr[6], String.Format("{0:#,##0.000}", dr[7]), dr[8], dr[9], cheqDt, dr[11], dr[12], rDate, dr[14], eDate);
                            _DataGridView.Rows[i].Height = 50;
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Only the preview gets an extra total row; export and email copies end with
                    // the last data row.
                    if (ActionButton == "Preview")
                    {
                        // Uses the sum from the last FillFooterData, so it matches the footer
                        // total rather than being recounted over the copied rows.
                        _DataGridView.Rows.Add("", "", "", "", "", "", "", String.Format("{0:#,##0.000}", sum), "", "", "", "", "", "", "", "");
                    }
                }
                return _DataGridView;
            }
            catch { return null; }
        }
        private void btn_ExpToExcl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The export copy has no total row; the export form gets the grid, a title and two
            // empty options, and is shown modally.
            DataGridView _DataGridView = CreateNewDGV("Export");
            if (_DataGridView != null)
            {
                frm_Home tl = (frm_Home)this.Parent.Parent;
                tl.frmExpToExcel = new frm_ExportToExcel("Expense(s) List", _DataGridView, "", "");
                tl.frmExpToExcel.ShowDialog();
            }

            Cursor.Current = Cursors.Default;

        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Preview widths below are fixed for all sixteen columns.
            DataGridView _DataGridView = CreateNewDGV("Preview");
            if (_DataGridView != null)
            {
                _DataGridView.Columns[0].Width = 30;
                _DataGridView.Columns[1].Width = 50;
                _DataGridView.Columns[2].Width = 130;
                _DataGridView.Columns[3].Width = 40;
                _DataGridView.Columns[4].Width = 130;
                _DataGridView.Columns[5].Width = 50;
                _DataGridView.Columns[6].Width = 50;
                _DataGridView.Columns[7].Width = 50;
                _DataGridView.Columns[8].Width = 130;
                _DataGridView.Columns[9].Width = 50;
                _DataGridView.Columns[10].Width = 50;
                _DataGridView.Columns[11].Width = 50;
                _DataGridView.Columns[12].Width = 50;
                _DataGridView.Columns[13].Width = 50;
                _DataGridView.Columns[14].Width = 40;
                _DataGridView.Columns[15].Width = 50;

                int iPage;
                try
                {
                    // Starts the preview at the selected row's index; with no current cell the
                    // exception is caught and 0 is used.
                    iPage = dgv_Expense.CurrentCell.RowIndex;
                }
                catch
                {
                    iPage = 0;
                }

                // Constructing the preview form is the whole action here; this method does not
                // call Show on it.
                frm_PrintPreview fPP = new frm_PrintPreview(_DataGridView, "Expense(s) List", iPage, true);
            }

            Cursor.Current = Cursors.Default;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebinds the footer to an empty sixteen-column table, which clears any total in its
        /// header. Column names are one to sixteen spaces because a DataTable needs unique column
        /// names and the headers should look blank. The widths mostly follow those set on the main
        /// grid.
        /// </summary>
        private void LoadFooterData()
        {
            dgv_ExpenseFooter.DataSource = null;

            DataTable tempData = new DataTable();
            string s = " ";
            for (int i = 0; i < 16; i++)
            {
                tempData.Columns.Add(s);
                s = s + " ";
            }

            dgv_ExpenseFooter.DataSource = tempData;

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
        /// Sums "Exp amount" over grid rows whose "JobExpenseId" is not DBNull and shows the result
        /// in the footer's column 7 header. Both columns are read by name, including hidden ones.
        /// Example: amounts 12.5 and 1000 give "1,012.500". Any error leaves the header as it was,
        /// while sum holds whatever was added before the error.
        /// </summary>
        private void FillFooterData()
        {
            try
            {
                sum = 0.00;

                for (int i = 0; i < dgv_Expense.Rows.Count; i++)
                {
                    if (dgv_Expense["JobExpenseId", i].Value != System.DBNull.Value)
                    {
                        if (dgv_Expense["Exp amount", i].Value != System.DBNull.Value)
                        {
                            // Null is counted as 0.
                            sum += Convert.ToDouble(dgv_Expense["Exp amount", i].Value ?? 0);
                        }
                    }
                }

                dgv_ExpenseFooter.Columns[7].HeaderText = String.Format("{0:#,##0.000}", sum);
            }
            catch
            {
            }
        }
        #endregion

        #region Extra Control Events
        /// <summary>
        /// Each date range box only enables its pickers; the search reads the box, not the pickers'
        /// enabled state.
        /// </summary>
        private void chk_ExpDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ExpDate.Checked == true)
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

        private void chk_JobDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_JobDate.Checked == true)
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

        private void chk_ChequeDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ChequeDate.Checked == true)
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

        private void chk_ExpenseAddDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ExpenseAddDate.Checked == true)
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

        private void chk_ExpenseEditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ExpenseEditDate.Checked == true)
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
        #endregion

        #region Grid Control Events
        /// <summary>
        /// Copies a main grid column's width to the footer column with the same index. Setting it
        /// raises the footer's own width event, which writes the same width back and stops there.
        /// Indices past the footer's sixteen columns throw and are ignored.
        /// </summary>
        private void dgv_Expense_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_ExpenseFooter.Columns[e.Column.Index].Width = dgv_Expense.Columns[e.Column.Index].Width;
                dgv_ExpenseFooter.HorizontalScrollingOffset = dgv_Expense.HorizontalScrollingOffset;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reverse direction of the width sync, so dragging a footer column also resizes the grid
        /// column above it.
        /// </summary>
        private void dgv_ExpenseFooter_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                dgv_Expense.Columns[e.Column.Index].Width = dgv_ExpenseFooter.Columns[e.Column.Index].Width;
            }
            catch
            {
            }
        }
        private void dgv_Expense_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows whose first cell is true are drawn in red; this runs before the try, for every
            // formatted cell.
            if (dgv_Expense.Rows[e.RowIndex].Cells[0].Value.Equals(true))
                dgv_Expense.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = new DataGridViewCellStyle { ForeColor = Color.Red };

            try
            {
                // Right-aligns the date and amount columns (1, 7, 10, 13, 15) and their headers.
                int[] rightColumns = new int[] { 1, 7, 10, 13, 15 };

                if (rightColumns.Contains(e.ColumnIndex))
                {

                    this.dgv_Expense.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    this.dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                if (e.ColumnIndex.Equals(1) || e.ColumnIndex.Equals(10))
                {
                    // Format strings only affect cells holding DateTime values; cells holding text
                    // are shown unchanged.
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                }

                if (e.ColumnIndex.Equals(13) || e.ColumnIndex.Equals(15))
                {
                    dgv_Expense.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
                }

                // Keeps the footer total right-aligned and formatted like the amount column above
                // it.
                dgv_ExpenseFooter.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgv_Expense.Columns[7].DefaultCellStyle.Format = "#,##0.000";
                dgv_ExpenseFooter.Columns[7].HeaderCell.Style.Format = "#,##0.000";
            }
            catch
            {
            }
        }

        private void txt_TopN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits and backspace (code 8) only; pasted text is not filtered, which is why
            // the search also guards the conversion.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
            else
                e.Handled = false;
        }

        private void txt_TopN_Leave(object sender, EventArgs e)
        {
            // A blank row limit is filled in with the same default the search would fall back to.
            if (String.IsNullOrWhiteSpace(txt_TopN.Text.Trim()))
            {
                txt_TopN.Text = "100";
            }
        }

        private void txt_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace and '.' are allowed, so more than one dot can be typed; the search
            // then treats the amount as 0.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                e.Handled = true;
            else
                e.Handled = false;
        }

        private void txt_Cheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
            else
                e.Handled = false;
        }

        private void chk_Inv_CheckedChanged(object sender, EventArgs e)
        {
            // Checking "invoiced" enables both sub-boxes and pre-checks the hold box. Unchecking
            // disables and clears both, so the search never sees stale sub-box states.
            if (chk_Inv.Checked == true)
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

        private void dgv_Expense_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs when _source gets a new table. Widths are set only when rows came back, because
            // an empty table from a failed search may lack these column indices. The footer total
            // is refreshed here too.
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

        #region Closing Form
        private void frm_ExpenseArchiveSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shape container is disposed first, then the hosting tab page is disposed and
            // removed from the host's tab control.
            DataHelper.DisposeShapeContainer(shapeContainer1);
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_ExpenseArchiveSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.Dispose();
            }
            catch
            {
                this.Equals(null);
            }
        }
        #endregion

        #region For Email
        /// <summary>
        /// After a Yes answer, ends every running process with the name below, builds a copy of the
        /// results without a total row, and creates an export form in email mode on the home form.
        /// This method does not show that form. No or Cancel does nothing, and any exception shows
        /// a message box.
        /// </summary>
        public void AttachEmailFile()
        {
            try
            {
                if (MessageBox.Show("Do you want to email this expense excel file?", "Accounts", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process[] processesnn = Process.GetProcessesByName("OUTLOOK");

                    for (int i = 0; i < processesnn.Length; i++)
                    {
                        Process processesn = processesnn[i];
                        processesn.Kill();
                    }
                    // Passing an empty action means no total row is added, as with export.
                    DataGridView _DataGridView = CreateNewDGV("");
                    if (_DataGridView != null)
                    {
                        frm_Home tl = (frm_Home)this.Parent.Parent;
                        tl.frmExpToExcel = new frm_ExportToExcel("Expense(s) List", _DataGridView, "Email", "Expenses");
                    }
                }
            }
            catch
            {
                MessageBox.Show("Email option not found.", "Invalid Option", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
