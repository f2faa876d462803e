/*
 * Makes jobs and invoices through the Billing helpers and enters receipts on the Receipt tab
 * through OpenReceipt. The receipts are saved through Home's toolbar. The tests then check them in
 * Receipt Search, the audit trail, the archive search, the invoice search and the printed receipt.
 * OpenReceipt fills the customer, the cash account and the amount, and allocates the amount unless
 * it is zero or the receipt is on account. SaveAndSearch saves and leaves Receipt Search filtered
 * to the new reference, which the callers then read or double-click.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class ReceiptTests
    {
        private readonly frm_Home home;

        public ReceiptTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void ReceiptAgainstAnInvoiceIsFoundBySearchAuditedAndPrinted()
        {
            TBL_Job job = Billing.NewJob(100m);
            string number = Billing.SaveInvoice(home, job);
            frm_Receipt rv = OpenReceipt(job, 40m);
            DataRow line = Billing.Rows(rv, "dgv_Receipt").Rows[0];
            Assert.Equal(job.JobNumber, line["Job ref"]);
            Assert.Equal(number, line["Inv ref"]);
            // The invoice for a job of 100 carries 105, and the balance checks below build on that
            // figure.
            Assert.Equal(105m, line["Inv amount"]);

            // Found in Receipt Search, the receipt is loaded back into its form with its line.
            string rvRef = SaveAndSearch(rv);
            Billing.Pick(home.frmReceiptSearch, "dgv_Receipts", "RV ref", rvRef, "dgv_Receipts_CellDoubleClick");
            // Single fails if the reloaded receipt holds more than one line.
            line = Billing.Rows(rv, "dgv_Receipt").Rows.Cast<DataRow>().Single();
            Assert.Equal(40m, line["Amount"]);
            Assert.Equal(0m, line["Received"]);
            // After reloading, the line shows the 40 allocated, nothing yet received and the full
            // 105 as balance.
            Assert.Equal(105m, line["Balance"]);

            DataTable trail = null;
            Ui.Click(rv, "btn_ReceiptAuditTrail_Click", d => { trail = Billing.Rows(d, "dg_AuditTrail"); d.Close(); });
            Assert.Equal("Add", trail.Rows[0]["Action"]);

            // Exactly one archive row must hold the new reference.
            Assert.Equal(1, Billing.ArchiveRows(home, "ReceiptArchiveSearchtoolStripMenuItem_Click", "frmReceiptArchiveSearch", "txt_RVRef", rvRef, "dgv_Receipts", "RV ref"));
            Ui.Click(home, "Receipt2VToolStripMenuItem_Click");
            // The print preview's question is answered Yes, and Books.Printed then gives the rows
            // shown in the named viewer.
            Ui.Click(home, "PrintPreviewStripButton_Click", answer: DialogResult.Yes);
            DataRow printed = Books.Printed("crv_ReceiptPrint").Rows[0];
            Assert.Equal(rvRef, printed["RV_ref"]);
            Assert.Equal(number, printed["Inv_ref"]);
            Assert.Equal(40m, printed["Amount"]);
        }

        [Fact]
        public void ReceiptLowersTheInvoiceOpenBalance()
        {
            TBL_Job job = Billing.NewJob(100m);
            string number = Billing.SaveInvoice(home, job);
            OpenReceipt(job, 40m);
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Last());

            DataGridViewRow row = Billing.SearchInvoice(home, number);
            Assert.Equal(40m, row.Cells["Paid"].Value);
            // 105 invoiced less the 40 received leaves 65. A new receipt for 0, which skips
            // allocation, shows that 65 as the open balance.
            Assert.Equal(65m, row.Cells["Net balance"].Value);
            Assert.Equal(65m, Billing.Rows(OpenReceipt(job, 0m), "dgv_Receipt").Rows[0]["Balance"]);
        }

        [Fact]
        public void ReceiptOnAccountIsSavedFoundBySearchAndPrinted()
        {
            TBL_Job job = Billing.NewJob(100m);
            string rvRef = SaveAndSearch(OpenReceipt(job, 30m, "ON ACCOUNT"));
            // The search may list other receipts, so the row is picked by its reference.
            Assert.Equal(30m, Billing.Rows(home.frmReceiptSearch, "dgv_Receipts").Rows.Cast<DataRow>().Single(r => Equals(r["RV ref"], rvRef))["Amount"]);
            Ui.Click(home, "Receipt2VToolStripMenuItem_Click");
            Ui.Click(home, "PrintPreviewStripButton_Click", answer: DialogResult.Yes);
            Assert.Equal(30m, Books.Printed("crv_ReceiptPrint").Rows.Cast<DataRow>().Single(r => Equals(r["RV_ref"], rvRef))["Amount"]);
        }

        /// <summary>Saves the receipt through Home's toolbar and searches it in Receipt Search; its reference.</summary>
        private string SaveAndSearch(frm_Receipt rv)
        {
            // No answers every message box of the save, and only the last message is required to
            // be the saved notice.
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Last());
            string rvRef = Ui.Get<Label>(rv, "lbl_ReceiptNoValue").Text;
            Ui.Click(home, "SearchToolStripButton_Click");
            Ui.Get<TextBox>(home.frmReceiptSearch, "txt_RVRef").Text = rvRef;
            Ui.Click(home.frmReceiptSearch, "btn_Search_Click");
            return rvRef;
        }

        /// <summary>A new receipt (by invoice unless named) from the job's customer, in cash, the amount allocated.</summary>
        private frm_Receipt OpenReceipt(TBL_Job job, decimal amount, string by = "INVOICE")
        {
            string cash = Books.Account(5).FirstName;
            // GenInfoId is nullable, and .Value throws if the job has none.
            string customer = Billing.Srv().SelectAccount(job.GenInfoId.Value).FirstName;
            Ui.Click(home, "Receipt2VToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            frm_Receipt rv = home.frmReceipt;
            Books.Choose(rv, "cmb_ReceiptBy", by);
            // The customer list of the search lists no one for ON ACCOUNT: the customer is chosen in its box.
            if (by == "ON ACCOUNT") Books.Choose(rv, "cmb_InvoiceTo", customer);
            else Ui.Click(rv, "btn_Search_Click", d => Ui.Pick(d, "dgv_ReceiptFrom", "CustomerName", customer, "dgv_ReceiptFrom_CellDoubleClick"));
            Books.Choose(rv, "cmb_Mode", "Cash");
            Books.Choose(rv, "cmb_Account", cash);
            // The amount is written with three decimals, so 40 becomes "40.000".
            Ui.Get<TextBox>(rv, "txt_Amount").Text = amount.ToString("0.000");
            // Allocation is skipped for a zero amount and for ON ACCOUNT.
            if (amount > 0 && by != "ON ACCOUNT") Ui.Click(rv, "btn_Allocate_Click");
            return rv;
        }
    }
}
