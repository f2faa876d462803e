/*
 * Builds a customer's books through the Books helpers: a job, an expense paid by cheque, an
 * invoice and a receipt. It then checks that the statement, expense, markup and bank reports show
 * them, either in the rows given to the named report viewer or in the statement grid. Reports
 * behind the security wall are opened by Walled, which types today's day as the password. The last
 * test types a different number and expects a refusal. OpenStatement chooses the report kind and
 * one customer by id before previewing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class ReportTests
    {
        private readonly frm_Home home;

        public ReportTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void StatementsExpenseMarkupAndBankReportsShowTheCustomersBooks()
        {
            TBL_Account cust = Books.Account(2), bank = Books.Account(4);
            TBL_Job job = Books.Job(cust.GenInfoId);
            // The random cheque number is what identifies this expense in the bank statement.
            string chq = new Random().Next(100000, 999999).ToString();
            Books.Expense(job, bank.GenInfoId, 60m, chq);
            string inv = Books.Invoice(job, 100m), rv = Books.Receipt(cust.GenInfoId, job, 30m);

            frm_CustomerStatement stmt = OpenStatement(cust, "rdb_StatementOfAccount");
            Ui.Click(home, "PrintPreviewStripButton_Click", answer: DialogResult.No);
            DataTable soa = Books.Printed("crv_StatementOfAccount");
            // Has compares with Equals, so the invoice and receipt references must match a cell
            // value exactly, type included.
            Assert.True(Has(soa, inv) && Has(soa, rv));
            Ui.Get<RadioButton>(stmt, "rdb_OutStandingDetailed").Checked = true;
            Ui.Click(home, "PrintPreviewStripButton_Click", answer: DialogResult.No);
            Assert.True(Has(Books.Printed("crv_OutStandingStmtDetailed"), inv));

            // A job picked for one preview is no longer a filter once all job types are chosen again.
            TBL_Job other = Books.Job(cust.GenInfoId);
            Books.Expense(other, bank.GenInfoId, 10m, null);
            Ui.Click(home, "ExpRepToolStripMenuItem_Click");
            Ui.Get<RadioButton>(home.frmExpRep, "rdb_AirJobTypes").Checked = true;
            // The first preview, filtered to the other job's id, must leave out the first job.
            Ui.Get<ComboBox>(home.frmExpRep, "cmb_JobTypes").SelectedValue = other.JobId;
            Ui.Click(home, "PrintPreviewStripButton_Click");
            Assert.False(Has(Books.Printed("crv_Expense"), job.JobNumber));
            // Choosing all job types again must drop that job filter, so the first job appears
            // again.
            Ui.Get<RadioButton>(home.frmExpRep, "rdb_AllJobTypes").Checked = true;
            Ui.Click(home, "PrintPreviewStripButton_Click");
            Assert.True(Has(Books.Printed("crv_Expense"), job.JobNumber));

            frm_Markup markup = Walled<frm_Markup>("MarkUpRepToolStripMenuItem_Click", () => home.frmMarkup);
            // Starting the range yesterday takes in what this test made today.
            Ui.Get<DateTimePicker>(markup, "dtp_From").Value = DateTime.Today.AddDays(-1);
            Ui.Get<RadioButton>(markup, "rdb_Detailed").Checked = true;
            Ui.Click(home, "PrintPreviewStripButton_Click");
            Assert.True(Has(Books.Printed("crv_DMarkup"), job.JobNumber));
            Ui.Get<RadioButton>(markup, "rdb_Sumarised").Checked = true;
            Ui.Click(home, "PrintPreviewStripButton_Click");
            Assert.True(Has(Books.Printed("crv_SMarkup"), cust.FirstName));

            frm_BankStmt bankStmt = Walled<frm_BankStmt>("BankRepToolStripMenuItem_Click", () => home.frmBankStmt);
            Ui.Get<DateTimePicker>(bankStmt, "dtp_From").Value = DateTime.Today.AddDays(-1);
            Books.Choose(bankStmt, "cmb_Account", bank.FirstName);
            Ui.Click(home, "PrintPreviewStripButton_Click");
            Assert.True(Has(Books.Printed("crv_BankStmt"), chq));
        }

        [Fact]
        public void OutstandingBalanceIsTheInvoiceLessTheReceipt()
        {
            TBL_Account cust = Books.Account(2);
            TBL_Job job = Books.Job(cust.GenInfoId);
            Books.Invoice(job, 100m);
            Books.Receipt(cust.GenInfoId, job, 30m);

            frm_CustomerStatement stmt = OpenStatement(cust, "rdb_OutStandingStatementSummarized");
            Ui.Click(stmt, "btn_ShowResult_Click");
            DataGridViewRow row = Ui.Get<DataGridView>(stmt, "dgv_CustomerStatement").Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Invoice to"].Value, cust.FirstName));
            // An invoice of 100 less a receipt of 30 leaves 70.
            Assert.Equal(70m, Convert.ToDecimal(row.Cells["Balance"].Value));
        }

        [Fact]
        public void SecurityWallRefusesAWrongPassword()
        {
            // If a Markup tab is still open on the shared Home, it is brought up through its menu
            // and closed, so the click below starts with no Markup tab.
            if (home.frmMarkup != null && !home.frmMarkup.IsDisposed) Ui.Click(home, "MarkUpRepToolStripMenuItem_Click");
            if (home.frmMarkup != null && !home.frmMarkup.IsDisposed) Ui.Click(home, "CloseToolStripButton_Click");
            Application.DoEvents();
            // This is never today's day: days 1 to 27 give the next day, and days 28 to 31 give 1
            // to 4.
            string wrong = (DateTime.Today.Day % 28 + 1).ToString();
            List<string> said = new List<string>();
            Ui.Click(home, "MarkUpRepToolStripMenuItem_Click", Make.Once(dialog =>
            {
                Ui.Get<TextBox>(dialog, "txt_Password").Text = wrong;
                Ui.Click(dialog, "btn_Ok_Click");
                // Copied while the dialog is open, because Ui.Messages is shared and cleared by
                // each Ui.Click.
                said.AddRange(Ui.Messages);
                dialog.Close();
            }));
            Assert.Contains("Invalid Password. Try again!!!", said);
            // A refused password must leave no open Markup tab.
            Assert.True(home.frmMarkup == null || home.frmMarkup.IsDisposed);
        }

        /// <summary>Opens the Customer Statement tab through Home for one customer and the given kind.</summary>
        private frm_CustomerStatement OpenStatement(TBL_Account cust, string kind)
        {
            Ui.Click(home, "CustStmtToolStripMenuItem_Click");
            frm_CustomerStatement stmt = home.frmCustomerStatement;
            Ui.Get<RadioButton>(stmt, kind).Checked = true;
            Ui.Get<RadioButton>(stmt, "rdb_Customer").Checked = true;
            Ui.Get<ComboBox>(stmt, "cmb_Customer").SelectedValue = cust.GenInfoId;
            return stmt;
        }

        /// <summary>Opens a report behind the security wall through Home's menu, typing today's day as its password.</summary>
        private T Walled<T>(string menu, Func<T> tab) where T : Form
        {
            // Make.Once runs this in the wall dialog's message loop once the dialog is shown.
            Ui.Click(home, menu, Make.Once(dialog =>
            {
                Ui.Get<TextBox>(dialog, "txt_Password").Text = DateTime.Today.Day.ToString();
                Ui.Click(dialog, "btn_Ok_Click");
            }));
            // No message box, such as a refusal, may appear.
            Assert.Empty(Ui.Messages);
            Assert.NotNull(tab());
            return tab();
        }

        private static bool Has(DataTable rows, object value)
        {
            // A row counts if any of its cells equals the value by Equals.
            return rows.Rows.Cast<DataRow>().Any(r => r.ItemArray.Any(c => Equals(c, value)));
        }
    }
}
