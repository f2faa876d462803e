/*
 * Exercises payment vouchers end to end through the home form. Records are first made straight
 * through the service by Books, and then the Payment, search and archive forms are driven by
 * handler name while their labels, grids and printed rows are checked. Books also holds the small
 * form steps these tests share: opening a blank voucher, choosing a combo entry by exact text, and
 * reading the rows behind the newest print form's report viewer. Every test class in the
 * collection takes its home form from the injected fixture, so each test opens the tabs it needs
 * from the menu itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel, so the home form these classes share
    /// is driven by one test at a time.
    /// </summary>
    [Collection("StandIn")]
    public class PaymentTests
    {
        /// <summary>
        /// Menu and toolbar handlers are invoked on this form, and its child form fields such as
        /// frmPayment and frmPaySearch are read back.
        /// </summary>
        private readonly frm_Home home;

        public PaymentTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void CreditorPaidByVoucherIsPrintedFoundEditedAndAudited()
        {
            // Per the summary of Account, type 5 is cash and type 1 is a creditor; the type 2
            // debtor below only serves as the job's customer.
            TBL_Account cash = Books.Account(5), creditor = Books.Account(1);
            TBL_Job job = Books.Job(Books.Account(2).GenInfoId);
            // A 40 expense of the job against the creditor, with no cheque, is what ties the job
            // number to the printed row checked below.
            Books.Expense(job, creditor.GenInfoId, 40m, "");

            // The pay-to account is passed as null here because it is picked through the search
            // dialog instead.
            frm_Payment pay = Books.NewVoucher(home, "Cash", cash.FirstName, "Creditor", null);
            Ui.Get<TextBox>(pay, "txt_Amount").Text = "40";
            // Setting Text does not raise the Leave event, so the leave handler is fired by name
            // after the amount is typed.
            Ui.Click(pay, "txt_Amount_Leave");
            // The callback given for the search dialog double-clicks the creditor's row in its
            // dropdown grid, and the combo must then show that creditor.
            Ui.Click(pay, "btn_Search_Click", Make.Once(dialog => Ui.Pick(dialog, "dgv_PayDropdown", "Customer", creditor.FirstName, "dgv_PayDropdown_CellDoubleClick")));
            Assert.Equal(creditor.FirstName, Ui.Get<ComboBox>(pay, "cmb_PayAC").Text);
            Ui.Click(pay, "btn_Allocate_Click");
            // No is the answer given here, so the saved voucher stays on the form and its new PV
            // number can be read.
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            // The order matters: the print question comes before the saved confirmation.
            Assert.Equal(new[] { "Do you want to print this payment voucher?", "RECORD SAVED!\n\nDo you want to add a new record?" }, Ui.Messages);
            string pvRef = Ui.Get<Label>(pay, "lbl_PaymntNoValue").Text;

            // Printed takes the newest open form that holds the creditor-payment viewer, closes it
            // and returns its bound table, which must hold exactly one row.
            Ui.Click(home, "PrintPreviewStripButton_Click", answer: DialogResult.Yes);
            DataRow printed = Books.Printed("crv_PaymentByCreditor").Rows.Cast<DataRow>().Single();
            // Paid-to name, voucher number, job number and the 40 amount all have to match, so the
            // allocation carried the expense's job through to the print.
            Assert.Equal(new object[] { creditor.FirstName, pvRef, job.JobNumber, 40m }, new[] { printed["Paid_To"], printed["PV_ref"], printed["Job_ref"], printed["Amount"] });

            Ui.Click(home, "SearchToolStripButton_Click");
            Ui.Get<TextBox>(home.frmPaySearch, "txt_PVRef").Text = pvRef;
            // With the job-date filter off, the date range cannot hide the voucher; the search is
            // narrowed by PV ref alone.
            Ui.Get<CheckBox>(home.frmPaySearch, "chk_JobDate").Checked = false;
            Ui.Click(home.frmPaySearch, "btn_Search_Click");
            // Double-clicking the found row loads the voucher back into the Payment form, which
            // the label check confirms.
            Ui.Pick(home.frmPaySearch, "dgv_Payment", "PV ref", pvRef, "dgv_Payment_CellDoubleClick");
            Assert.Equal(pvRef, Ui.Get<Label>(pay, "lbl_PaymntNoValue").Text);

            Ui.Get<RichTextBox>(pay, "rtxt_Remarks").Text = "PAID IN FULL";
            // Saving an already-saved voucher must report an update rather than a new save.
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.Contains("RECORD UPDATED!\n\nDo you want to add a new record?", Ui.Messages);
            DataGridView trail = null;
            // trail is set and the dialog closed inside the callback; if the callback never ran,
            // trail stays null and the next assertion cannot pass.
            Ui.Click(pay, "btn_PaymentAuditTrail_Click", Make.Once(dialog => { trail = Ui.Get<DataGridView>(dialog, "dg_AuditTrail"); dialog.Close(); }));
            Assert.Contains(trail.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "PAID IN FULL")));

            // The archive search must also list the voucher under the same PV ref.
            Ui.Click(home, "PaymentArchiveSearchtoolStripMenuItem_Click");
            Ui.Get<TextBox>(home.frmPaymentArchiveSearch, "txt_PVRef").Text = pvRef;
            Ui.Get<CheckBox>(home.frmPaymentArchiveSearch, "chk_JobDate").Checked = false;
            Ui.Click(home.frmPaymentArchiveSearch, "btn_Search_Click");
            Assert.Contains(Ui.Get<DataGridView>(home.frmPaymentArchiveSearch, "dgv_Payment").Rows.Cast<DataGridViewRow>(), r => Equals(r.Cells["PV ref"].Value, pvRef));
        }

        [Fact]
        public void EveryVoucherOfACustomerTickedInPaymentSearchesIsEmailed()
        {
            // Two vouchers for the same job's customer, each to its own creditor, whose name the
            // emailed voucher's file takes.
            TBL_Account cash = Books.Account(5);
            TBL_Job job = Books.Job(Books.Account(2).GenInfoId);
            TELSATORClient srv = Billing.Srv();
            List<string> files = new List<string>();
            foreach (TBL_Account creditor in new[] { Books.Account(1), Books.Account(1) })
            {
                // The next payment id both keys the voucher and ends its PV ref; with job number J
                // and ids 7 and 8, the refs are PVJ-7 and PVJ-8, sharing the prefix PVJ.
                int id = srv.GetPaymentMaxId();
                // Each voucher pays 10 from cash to its creditor, with one detail line against the
                // job and no cheque lines.
                srv.SavePayment(new TBL_Payment { PvId = id, PVRef = "PV" + job.JobNumber + "-" + id, PVDate = DateTime.Today, GenInfoId_PayModeAccount = cash.GenInfoId, GenInfoId_PayToAccount = creditor.GenInfoId, Amount = 10m, IsCancelled = false, AddDt = DateTime.Now, EditDt = DateTime.Now },
                    new List<TBL_PaymentDetail> { new TBL_PaymentDetail { JobId = job.JobId, Amount = 10m } }, new List<TBL_PaymentChqDetail>(), 1);
                // The expected attachment is the creditor's name plus " PAYMENT.pdf" in the temp
                // folder.
                files.Add(System.IO.Path.Combine(System.IO.Path.GetTempPath(), creditor.FirstName + " PAYMENT.pdf"));
            }

            // There are two passes: the live payment search, reached by opening the Payment tab
            // and then its search button, and the archive search, reached from its menu item
            // alone.
            foreach (string[] open in new[] { new[] { "Payment2VToolStripMenuItem_Click", "SearchToolStripButton_Click" }, new[] { "PaymentArchiveSearchtoolStripMenuItem_Click" } })
            {
                // File.Delete does nothing for a missing file, and deleting first means the later
                // existence check only passes on files written in this pass.
                files.ForEach(System.IO.File.Delete);
                foreach (string menu in open) Ui.Click(home, menu);
                // Each pass opens its own search form last, so the active form is that search
                // form.
                Form search = home.GetActiveForm();
                // The prefix PV plus the job number matches both vouchers made above, which is why
                // exactly two rows are expected.
                Ui.Get<TextBox>(search, "txt_PVRef").Text = "PV" + job.JobNumber;
                Ui.Get<CheckBox>(search, "chk_JobDate").Checked = false;
                Ui.Click(search, "btn_Search_Click");
                DataGridView grid = Ui.Get<DataGridView>(search, "dgv_Payment");
                Assert.Equal(2, grid.Rows.Count);
                // Column 0 of rows 0 and 1 is clicked through the content-click handler, ticking
                // both vouchers.
                Billing.Call(search, "dgv_Payment_CellContentClick", grid, new DataGridViewCellEventArgs(0, 0));
                Billing.Call(search, "dgv_Payment_CellContentClick", grid, new DataGridViewCellEventArgs(0, 1));
                // Emailing, with Yes as the answer, must write one PDF per ticked voucher.
                Ui.Click(home, "EmailtoolStripButton_Click", answer: DialogResult.Yes);
                Assert.True(files.All(System.IO.File.Exists));
            }
            // The last pass's files are removed as well.
            files.ForEach(System.IO.File.Delete);
        }

        [Fact]
        public void ChequeNumberAlreadyUsedOnTheBankIsFlaggedAndRefused()
        {
            // Type 4 is a bank, per the summary of Account.
            TBL_Account bank = Books.Account(4);
            TBL_Job job = Books.Job(Books.Account(2).GenInfoId);
            // Random.Next has an exclusive upper bound, so the cheque number runs from 100000 to
            // 999998.
            string chq = new Random().Next(100000, 999999).ToString();
            // Paying the expense from the bank with this cheque puts the number in use on that
            // bank before the voucher is made.
            Books.Expense(job, bank.GenInfoId, 10m, chq);

            frm_Payment pay = Books.NewVoucher(home, "Bank", bank.FirstName, "General", null);
            Ui.Get<TextBox>(pay, "txt_Cheque").Text = chq;
            Ui.Get<DateTimePicker>(pay, "dtp_ChequeDate").Value = DateTime.Today;
            Ui.Get<TextBox>(pay, "txt_Amount").Text = "10";
            string alert = null;
            DataTable flagged = null;
            // Adding the cheque raises a dialog; the callback reads its message and the table
            // behind its grid, then answers No.
            Ui.Click(pay, "btn_Add_Click", Make.Once(dialog =>
            {
                alert = Ui.Get<Label>(dialog, "lbl_Message1").Text;
                // The grid is bound through a BindingSource, whose own DataSource is the DataTable
                // of clashing cheques.
                flagged = (DataTable)((BindingSource)Ui.Get<DataGridView>(dialog, "dgv_ChequeDetails1").DataSource).DataSource;
                Ui.Click(dialog, "btn_No_Click");
            }));
            Assert.Equal("Cheque number '" + chq + "' already exist!", alert);
            // There must be exactly one clash, and it names the job the expense was booked to.
            Assert.Equal(job.JobNumber, flagged.Rows.Cast<DataRow>().Single()["Job no"]);
            Assert.Equal("", Ui.Get<TextBox>(pay, "txt_Cheque").Text);
            // After No, no cheque row may have a filled first cell; only filled rows are counted,
            // so a blank entry row in the grid does not count.
            Assert.Equal(0, Ui.Get<DataGridView>(pay, "dgv_ChequeDetail").Rows.Cast<DataGridViewRow>().Count(r => !string.IsNullOrEmpty(Convert.ToString(r.Cells[0].Value))));
        }
    }

    /// <summary>
    /// Records the payment, cheque and report jobs rest on, made through the service as their own
    /// forms save them, and small steps on the forms those jobs share.
    /// </summary>
    public static class Books
    {
        /// <summary>A new account of the type (1 creditor, 2 debtor, 4 bank, 5 cash, 6 general).</summary>
        public static TBL_Account Account(int type)
        {
            TELSATORClient srv = Billing.Srv();
            // The id comes from the service before the save; tests later find the account by its
            // unique "BOOKS " name in combos and grids.
            TBL_Account a = new TBL_Account { GenInfoId = srv.GetAccountId(), FirstName = Make.Unique("BOOKS "), TypeId = type, Inactive = false, OpeningBalAmount = 0, AddDt = DateTime.Now, EditDt = DateTime.Now };
            srv.SaveAccount(a, new List<AccountContact>());
            return a;
        }

        /// <summary>A new AIR job of today for the customer.</summary>
        public static TBL_Job Job(int customer)
        {
            TELSATORClient srv = Billing.Srv();
            TBL_Job job = new TBL_Job { JobId = srv.GetJobId(), JobTypeID = 1, JobTypeDesc = "AIR", JobLocation = "DOMESTIC", JobDate = DateTime.Today, GenInfoId = customer, InvoiceTo = customer, Invoiced = false, InActive = false, HasInactiveInvoice = false, AddDt = DateTime.Now, EditDt = DateTime.Now };
            // The prefix is the two-digit year plus A; with a reference of 12, the job number
            // becomes that prefix plus 00012.
            job.JobRefPrefix = string.Format("{0:yy}A", DateTime.Today);
            job.JobRef = string.Format("{0:D5}", srv.GetJobReference(job.JobRefPrefix));
            job.JobNumber = job.JobRefPrefix + job.JobRef;
            // The number is built in full before SaveJob, so the saved job already carries it.
            srv.SaveJob(job, false, new List<KeyValuePair<string, string>>());
            return job;
        }

        /// <summary>An expense of the job paid from (or owed to) the account, by cheque when one is given.</summary>
        public static void Expense(TBL_Job job, int account, decimal amount, string cheque)
        {
            string ids;
            // A one-row NewDataSet of ExpenseDetails is sent; the cheque date stays empty when no
            // cheque is given, otherwise it is today in XML form.
            Billing.Srv().AddExpenses(out ids, new XElement("NewDataSet", new XElement("ExpenseDetails",
                new XElement("JExpDate", DateTime.Today), new XElement("ExpAmount", amount), new XElement("JobID", job.JobId), new XElement("GenInfoID_AccountName", account),
                new XElement("ChequeNo", cheque), new XElement("ChequeDate", cheque == "" ? "" : XmlConvert(DateTime.Today)), new XElement("InActive", false), new XElement("RowId", 1))).ToString(), 1);
        }

        /// <summary>An invoice of today for the job, of one line of the amount (no VAT); its number.</summary>
        public static string Invoice(TBL_Job job, decimal amount)
        {
            string number = "INV" + job.JobNumber;
            // The job is marked invoiced before it is passed along with the invoice to
            // SaveInvoice.
            job.Invoiced = true;
            // InvId reuses the job id; with zero VAT, InvAmtIncVAT is just the amount as a double,
            // so 100 gives 100.0.
            Billing.Srv().SaveInvoice(new TBL_Invoice { InvId = job.JobId, InvNumber = number, InvDate = DateTime.Today, IsActive = true, AddDT = DateTime.Now, EditDT = DateTime.Now }, job,
                new List<TBL_InvoiceDetail> { new TBL_InvoiceDetail { InvID = job.JobId, InvAmount = amount, VATAmount = 0, InvAmtIncVAT = (double)amount } });
            return number;
        }

        /// <summary>A cash receipt of today from the customer against the job; its reference.</summary>
        public static string Receipt(int customer, TBL_Job job, decimal amount)
        {
            TELSATORClient srv = Billing.Srv();
            int id = srv.GetReceiptId();
            string rvRef = "RV" + job.JobNumber;
            // The detail reuses the receipt id and books the whole amount to the job, with no
            // discount or loss.
            srv.SaveReceipt(new TBL_Receipt { RvId = id, RVRef = rvRef, RVDate = DateTime.Today, Amount = amount, GenInfoId_RvInvoiceTo = customer, IsCancelled = false, AddDT = DateTime.Now, EditDT = DateTime.Now },
                new List<TBL_ReceiptDetail> { new TBL_ReceiptDetail { RvId = id, JobId = job.JobId, Amount = amount, Discount = 0, Loss = 0 } });
            return rvRef;
        }

        /// <summary>
        /// Unspecified mode writes the date and time without any zone offset.
        /// </summary>
        private static string XmlConvert(DateTime d) { return System.Xml.XmlConvert.ToString(d, System.Xml.XmlDateTimeSerializationMode.Unspecified); }

        /// <summary>Opens a blank Payment tab through Home and picks pay mode, its account and pay to (and its account).</summary>
        public static frm_Payment NewVoucher(frm_Home home, string mode, string modeAccount, string payTo, string payToAccount)
        {
            // Opening the Payment menu and then New leaves a blank voucher in home.frmPayment.
            Ui.Click(home, "Payment2VToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            frm_Payment pay = home.frmPayment;
            // Mode is chosen before its account, and pay-to before its own account.
            Choose(pay, "cmb_Paymode", mode);
            Choose(pay, "cmb_PayAccount", modeAccount);
            Choose(pay, "cmb_Payto", payTo);
            if (payToAccount != null) Choose(pay, "cmb_PayAC", payToAccount);
            return pay;
        }

        public static void Choose(Form form, string combo, string text)
        {
            ComboBox cmb = Ui.Get<ComboBox>(form, combo);
            // FindStringExact returns -1 when no item matches, which leaves nothing selected and
            // fails the assertion below.
            cmb.SelectedIndex = cmb.FindStringExact(text);
            Assert.NotEqual(-1, cmb.SelectedIndex);
        }

        /// <summary>The rows bound to the report viewer of the last print form opened (closed here).</summary>
        public static DataTable Printed(string viewer)
        {
            // A form qualifies if it has a private instance field with the viewer's name; Last
            // takes the most recent such form in Application.OpenForms.
            Form frm = Application.OpenForms.Cast<Form>().Last(f => f.GetType().GetField(viewer, BindingFlags.Instance | BindingFlags.NonPublic) != null);
            // The grid is taken before the form is closed, and its DataSource is what gets
            // returned.
            DataGridView grid = Ui.Get<Control>(frm, viewer).Controls.OfType<DataGridView>().Single();
            frm.Close();
            return (DataTable)grid.DataSource;
        }
    }
}
