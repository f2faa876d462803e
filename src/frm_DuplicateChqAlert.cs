/*
 * Shows a Yes/No alert listing the existing records for a cheque number that is already used or
 * already cancelled, and reports the user's choice through DialogResult. The caller must call
 * LoadDuplicateChqDetails or LoadCancelledChqDetails before the form loads, because the Load
 * handler reads the mode and lists they set, and closes at once when no mode is set. Load binds
 * the grids and sets the red labels, and the binding and formatting handlers then size and format
 * the columns. The close handler turns every exit other than Yes into No and disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using TELSATOR.Exceptions;
using System.ServiceModel;
using System.Linq;

namespace TELSATOR
{
    public partial class frm_DuplicateChqAlert : Form
    {
        /// <summary>
        /// Mode set by the Load* methods. Only "Duplicate" and "Cancelled" are handled, and the
        /// empty default makes Load close the form.
        /// </summary>
        string ActionResult = "";
        /// <summary>
        /// Row count of the last list bound in Load, shared by both grids' DataBindingComplete
        /// handlers. While it is 0, as it is before Load binds anything, those handlers do nothing.
        /// </summary>
        int DGVRowCount = 0;
        /// <summary>
        /// Stays true until Yes is clicked. While it is true, FormClosed replaces DialogResult with
        /// No.
        /// </summary>
        bool RaiseCloseEvent = true;
        private System.Windows.Forms.BindingSource _source1;
        private System.Windows.Forms.BindingSource _source2;

        /// <summary>
        /// Load reads the lists of its mode without a null check, so Duplicate mode needs both exp
        /// and pay set and Cancelled mode needs chq set.
        /// </summary>
        List<sp_GetDuplicateExpChequeNumberResult> exp;
        List<sp_GetDuplicatePayChequeNumberResult> pay;
        List<sp_GetCancelledChqNumberResult> chq;

        public frm_DuplicateChqAlert()
        {
            InitializeComponent();

            _source1 = new BindingSource();
            dgv_ChequeDetails1.DataSource = _source1;

            _source2 = new BindingSource();
            dgv_ChequeDetails2.DataSource = _source2;
        }

        #region Methods

        /// <summary>
        /// Fills the second grid, which Cancelled mode does not otherwise use, with nine blank rows
        /// under headers of one, two and three spaces. DataTable column names must be unique, so
        /// the headers differ only in length. Detaching first leaves the grid bound to this table
        /// rather than to _source2.
        /// </summary>
        private void LoadData()
        {
            dgv_ChequeDetails2.Rows.Clear();
            dgv_ChequeDetails2.DataSource = null;
            DataTable ds = new DataTable();
            ds.Columns.Add(" ");
            ds.Columns.Add("  ");
            ds.Columns.Add("   ");

            for (int i = 0; i < 9; i++)
            {
                ds.Rows.Add("", "", "");
            }

            dgv_ChequeDetails2.DataSource = ds;
        }

        /// <summary>
        /// The fields end up holding the caller's lists, not the new empty ones created just
        /// before.
        /// </summary>
        public void LoadDuplicateChqDetails(string ActionR, List<sp_GetDuplicateExpChequeNumberResult> e, List<sp_GetDuplicatePayChequeNumberResult> p)
        {
            ActionResult = ActionR;
            exp = new List<sp_GetDuplicateExpChequeNumberResult>();
            exp = e;
            pay = new List<sp_GetDuplicatePayChequeNumberResult>();
            pay = p;
        }

        public void LoadCancelledChqDetails(string ActionR, List<sp_GetCancelledChqNumberResult> c)
        {
            ActionResult = ActionR;
            chq = new List<sp_GetCancelledChqNumberResult>();
            chq = c;
        }

        #endregion

        #region Events

        private void frm_PaymentChqAlert_Load(object sender, EventArgs e)
        {
            string[] SortedList;
            int cols;
            switch (ActionResult)
            {
                case "Duplicate":

                    // If both lists have rows, the pay block runs second and overwrites the
                    // results. For example, 2 exp rows and 3 pay rows leave DGVRowCount at 3 and
                    // the label showing pay[0]'s cheque number.
                    if (exp.Count() > 0)
                    {
                        SortedList = new string[] { "Job_date", "Job_no", "Customer", "Cheque_date", "Cheque_no", "Amount", "Account_name", "Expense", "Used_in" };
                        DGVRowCount = exp.Count();
                        try
                        {
                        // Hides the last three columns of the table built by ToSortedDataTable,
                        // counting back from ColumnCount - 1; with 12 columns that is indexes 11,
                        // 10 and 9. Any exception from binding or hiding is swallowed, so the
                        // labels below are still set.
                        _source1.DataSource = DataHelper.ToSortedDataTable(SortedList, exp);
                        DataHelper.Rebind(dgv_ChequeDetails1, _source1);
                        cols = dgv_ChequeDetails1.ColumnCount - 1;
                        dgv_ChequeDetails1.Columns[cols].Visible = false;
                        dgv_ChequeDetails1.Columns[cols - 1].Visible = false;
                        dgv_ChequeDetails1.Columns[cols - 2].Visible = false;
                        }
                        catch { } 
                        lbl_Message1.Text = string.Format("Cheque number '{0}' already exist!", exp[0].Cheque_no);
                        lbl_Message2.Text = "Do you really want to repeat this number again?";
                    }

                    if (pay.Count() > 0)
                    {
                        SortedList = new string[] { "PV_date", "PV_ref", "Customer", "Cheque_date", "Cheque_no", "Amount", "Account_name", "Used_in" };
                        DGVRowCount = pay.Count();
                        try
                        {
                        _source2.DataSource = DataHelper.ToSortedDataTable(SortedList, pay);
                        DataHelper.Rebind(dgv_ChequeDetails2, _source2);
                        cols = dgv_ChequeDetails2.ColumnCount - 1;
                        dgv_ChequeDetails2.Columns[cols].Visible = false;
                        dgv_ChequeDetails2.Columns[cols - 1].Visible = false;
                        dgv_ChequeDetails2.Columns[cols - 2].Visible = false;
                        }
                        catch { }
                        lbl_Message1.Text = string.Format("Cheque number '{0}' already exist!", pay[0].Cheque_no);
                        lbl_Message2.Text = "Do you really want to repeat this number again?";
                    }
                    break;

                case "Cancelled":

                    if (chq.Count() > 0)
                    {
                        SortedList = new string[] { "Account_name", "Cheque_no", "Cancel_date", "Remarks", "Add_by", "Add_date", "Edit_by", "Edit_date" };
                        DGVRowCount = chq.Count();
                        try
                        {
                        _source1.DataSource = DataHelper.ToSortedDataTable(SortedList, chq);
                        DataHelper.Rebind(dgv_ChequeDetails1, _source1);
                        cols = dgv_ChequeDetails1.ColumnCount - 1;
                        dgv_ChequeDetails1.Columns[cols].Visible = false;
                        dgv_ChequeDetails1.Columns[cols - 1].Visible = false;
                        dgv_ChequeDetails1.Columns[cols - 2].Visible = false;
                        }
                        catch { }
                        // Runs after DGVRowCount is set, so the second grid's width handler acts
                        // on the three-column placeholder. Columns 0 and 1 get 50, column 2 gets
                        // 150, and Columns[3] throws, which that handler's catch swallows.
                        LoadData();
                        lbl_Message1.Text = string.Format("Cheque number '{0}' already CANCELLED!", chq[0].Cheque_no);
                        lbl_Message2.Text = "Do you really want to use cancelled cheque number?";
                    }
                    break;              

                default: Close(); break;

            }
        }

        /// <summary>
        /// Clearing the flag before Close keeps FormClosed from overwriting the Yes result.
        /// </summary>
        private void btn_Yes_Click(object sender, EventArgs e)
        {
            RaiseCloseEvent = false;
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// btn_No is also the CancelButton, with DialogResult Cancel, but FormClosed turns that
        /// into No because the flag stays true.
        /// </summary>
        private void btn_No_Click(object sender, EventArgs e)
        {
            RaiseCloseEvent = true;
            Close();
        }

        /// <summary>
        /// Sets widths by index for up to nine columns. A table with fewer columns throws at the
        /// first missing index, and the catch keeps the widths already set.
        /// </summary>
        private void dgv_ChequeDetails1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                dgv_ChequeDetails1.ClearSelection();

                try
                {
                    dgv_ChequeDetails1.Columns[0].Width = 50;
                    dgv_ChequeDetails1.Columns[1].Width = 50;
                    dgv_ChequeDetails1.Columns[2].Width = 50;
                    dgv_ChequeDetails1.Columns[3].Width = 50;
                    dgv_ChequeDetails1.Columns[4].Width = 50;
                    dgv_ChequeDetails1.Columns[5].Width = 50;
                    dgv_ChequeDetails1.Columns[6].Width = 150;
                    dgv_ChequeDetails1.Columns[7].Width = 150;
                    dgv_ChequeDetails1.Columns[8].Width = 50;
                }
                catch { }
            }
        }

        /// <summary>
        /// Works like the first grid's handler, but for eight columns, with 150 on columns 2 and 6.
        /// </summary>
        private void dgv_ChequeDetails2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVRowCount > 0)
            {
                dgv_ChequeDetails2.ClearSelection();

                try
                {
                    dgv_ChequeDetails2.Columns[0].Width = 50;
                    dgv_ChequeDetails2.Columns[1].Width = 50;
                    dgv_ChequeDetails2.Columns[2].Width = 150;
                    dgv_ChequeDetails2.Columns[3].Width = 50;
                    dgv_ChequeDetails2.Columns[4].Width = 50;
                    dgv_ChequeDetails2.Columns[5].Width = 50;
                    dgv_ChequeDetails2.Columns[6].Width = 150;
                    dgv_ChequeDetails2.Columns[7].Width = 50;
                }
                catch { }
            }
        }

        /// <summary>
        /// Restyles whole columns each time a cell is formatted. In the Duplicate column list,
        /// indexes 0 and 3 name Job_date and Cheque_date; in the Cancelled list, 2 and 5 name
        /// Cancel_date and Add_date.
        /// </summary>
        private void dgv_ChequeDetails1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (ActionResult)
            {
                case "Duplicate":

                    if (e.ColumnIndex.Equals(0) || e.ColumnIndex.Equals(3))
                    {
                        dgv_ChequeDetails1.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgv_ChequeDetails1.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgv_ChequeDetails1.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                    }
                    break;

                case "Cancelled":

                    if (e.ColumnIndex.Equals(2) || e.ColumnIndex.Equals(5))
                    {
                        dgv_ChequeDetails1.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgv_ChequeDetails1.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgv_ChequeDetails1.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
                    }
                    break;

                default: break;

            }
        }

        /// <summary>
        /// Ignores ActionResult. With the Cancelled placeholder table only column 0 matches, and
        /// its empty strings show blank either way.
        /// </summary>
        private void dgv_ChequeDetails2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex.Equals(0) || e.ColumnIndex.Equals(3))
            {
                dgv_ChequeDetails2.Columns[e.ColumnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_ChequeDetails2.Columns[e.ColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_ChequeDetails2.Columns[e.ColumnIndex].DefaultCellStyle.Format = "dd/MM/yyyy";
            }
        }

        /// <summary>
        /// The form disposes itself here, so each alert needs a new instance.
        /// </summary>
        private void frm_DuplicateChqAlert_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (RaiseCloseEvent) DialogResult = DialogResult.No;
            Dispose();
        }

        #endregion

    }
}
