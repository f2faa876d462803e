/*
 * Runs end-to-end invoice tests against a shared frm_Home, with Billing supplying the data and the
 * form steps. Each test creates its own customer, job and expense through the service, then drives
 * Home's toolbar and menu handlers and the invoice, search and archive forms by handler name,
 * checking the message texts, grid cells and preview totals they leave behind. Billing creates the
 * carrier, invoice type and income account once by description and reuses them, so repeated runs
 * add only new customers, jobs and invoices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    /// <summary>
    /// Tests in one xUnit collection share its fixture, and so one Home form, and do not run in
    /// parallel with each other.
    /// </summary>
    [Collection("StandIn")]
    public class InvoiceTests
    {
        private readonly frm_Home home;

        public InvoiceTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void InvoiceMadeFromAJobIsFoundBySearchEditedAndPrinted()
        {
            // One expense of 100 on an account with 5% domestic VAT gives 100 + 5 = 105 as the
            // final amount checked below.
            TBL_Job job = Billing.NewJob(100m);
            frm_Invoice inv = Billing.OpenInvoice(home, job);
            Ui.Get<CheckBox>(inv, "chk_Temporary").Checked = true;
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Last());
            // The number is read from the label that Save fills and is the key for every later
            // search.
            string number = Ui.Get<Label>(inv, "lbl_InvNoValue").Text;
            Assert.Equal(105m, Billing.SearchInvoice(home, number).Cells["Final Amount"].Value);
            // Totals come back as strings with three decimals, so they are compared as text.
            Assert.Equal(new[] { "100.000", "5.000", "105.000" }, Billing.PreviewTotals(home.frmInvoiceSearch));

            // Picked in Invoice Search, the invoice is loaded into its form for edit.
            Billing.Pick(home.frmInvoiceSearch, "dgv_Invoices", "Inv ref", number, "dgv_Invoices_CellDoubleClick");
            // The job number and Temporary tick coming back show that the pick loaded the saved
            // invoice, not a fresh form.
            Assert.Equal(job.JobNumber, Ui.Get<TextBox>(inv, "txt_JobNo").Text);
            Assert.True(Ui.Get<CheckBox>(inv, "chk_Temporary").Checked);
            Ui.Get<TextBox>(inv, "txt_TypeNo").Text = "EDITED";
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD UPDATED!", Ui.Messages.Last());
            Assert.Equal("EDITED", Billing.SearchInvoice(home, number).Cells["Type no"].Value);

            DataTable trail = null;
            // The history button opens a dialog with grid dg_AuditTrail; its DataTable is kept and
            // the dialog closed so the test can go on.
            Ui.Click(inv, "btn_InvoiceHistoryAuditTrail_Click", d => { trail = (DataTable)Ui.Get<DataGridView>(d, "dg_AuditTrail").DataSource; d.Close(); });
            // frm_JobAuditTrail binds only the first ten entries, so this holds only while the
            // EDITED change is among the first ten the service returns.
            Assert.Contains(trail.Rows.Cast<DataRow>(), r => Equals(r["Change To"], "EDITED"));

            // Exactly one archive row must carry the invoice number.
            Assert.Equal(1, Billing.ArchiveRows(home, "InvoiceArchiveSearchtoolStripMenuItem_Click", "frmInvArchiveSearch", "txt_InvRef", number, "dgv_Invoices", "Inv ref"));
            Assert.Equal(new[] { "100.000", "5.000", "105.000" }, Billing.PreviewTotals(home.frmInvArchiveSearch));
            Ui.Click(home, "InvoiceToolStripMenuItem_Click");
            // Printing from the Invoice tab must put this invoice in the report's first row.
            Ui.Click(home, "PrintPreviewStripButton_Click", answer: DialogResult.Yes);
            Assert.Equal(number, Books.Printed("crv_InvoicePrint").Rows[0]["InvNumber"]);
        }

        [Fact]
        public void OnHoldTickedInInvoiceSearchIsSavedAndFiltered()
        {
            // A new, empty invoice must fail validation with a single message and no save.
            Ui.Click(home, "InvoiceToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal("Fields in bold black are mandatory.", Ui.Messages.Single());

            string number = Billing.SaveInvoice(home, Billing.NewJob(50m));
            DataGridViewRow row = Billing.SearchInvoice(home, number);
            frm_InvoiceSearch search = home.frmInvoiceSearch;
            // Save from the search tab with nothing ticked reports that nothing is pending.
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal("No record is pending to be updated.", Ui.Messages.Single());

            // Column 1 of the invoice's row is the cell whose change the next Save writes as the
            // hold.
            Billing.Call(search, "dgv_Invoices_CellContentClick", Ui.Get<DataGridView>(search, "dgv_Invoices"), new DataGridViewCellEventArgs(1, row.Index));
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal("RECORD(S) UPDATED!", Ui.Messages.Single());
            // With Active cleared and On hold ticked the held invoice is listed; with the reverse
            // it is not, and SearchInvoice's Single throws InvalidOperationException.
            Ui.Get<CheckBox>(search, "chk_ActiveInv").Checked = false;
            Ui.Get<CheckBox>(search, "chk_InvOnHold").Checked = true;
            Assert.Equal(true, Billing.SearchInvoice(home, number).Cells["On hold"].Value);
            Ui.Get<CheckBox>(search, "chk_ActiveInv").Checked = true;
            Ui.Get<CheckBox>(search, "chk_InvOnHold").Checked = false;
            Assert.Throws<InvalidOperationException>(() => Billing.SearchInvoice(home, number));

            // Filtered to the two invoices and sorted oldest first, the search and then the archive
            // search save the hold of the invoice ticked, and leave the other's (its hold differs).
            string other = Billing.SaveInvoice(home, Billing.NewJob(50m));
            Billing.SearchInvoice(home, other);
            Func<Form, DataGridView> searchTwo = form =>
            {
                // Ticks both filter boxes and clears the reference so the search is not narrowed
                // to one invoice.
                Ui.Get<CheckBox>(form, "chk_ActiveInv").Checked = Ui.Get<CheckBox>(form, "chk_InvOnHold").Checked = true;
                Ui.Get<TextBox>(form, "txt_InvRef").Text = "";
                Ui.Click(form, "btn_Search_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgv_Invoices");
                ((DataView)((BindingSource)grid.DataSource).List).RowFilter = string.Format("[Inv ref] IN ('{0}', '{1}')", number, other);
                grid.Sort(grid.Columns["InvId"], System.ComponentModel.ListSortDirection.Ascending);
                Assert.Equal(new object[] { number, other }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Inv ref"].Value));
                return grid;
            };
            // Row 1 is the other invoice; after the save both must show on hold.
            Billing.Call(search, "dgv_Invoices_CellContentClick", searchTwo(search), new DataGridViewCellEventArgs(1, 1));
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal("RECORD(S) UPDATED!", Ui.Messages.Single());
            Assert.Equal(true, Billing.SearchInvoice(home, number).Cells["On hold"].Value);
            Assert.Equal(true, Billing.SearchInvoice(home, other).Cells["On hold"].Value);

            // The first invoice's hold cell is clicked in Invoice Search and saved before the
            // archive search's row 0, the same invoice, is clicked and saved; both invoices must
            // be on hold afterwards.
            Billing.Call(search, "dgv_Invoices_CellContentClick", Ui.Get<DataGridView>(search, "dgv_Invoices"), new DataGridViewCellEventArgs(1, Billing.SearchInvoice(home, number).Index));
            Ui.Click(home, "SaveToolStripButton_Click");
            Ui.Click(home, "InvoiceArchiveSearchtoolStripMenuItem_Click");
            Billing.Call(home.frmInvArchiveSearch, "dgv_Invoices_CellContentClick", searchTwo(home.frmInvArchiveSearch), new DataGridViewCellEventArgs(1, 0));
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal("RECORD(S) UPDATED!", Ui.Messages.Single());
            Assert.Equal(true, Billing.SearchInvoice(home, number).Cells["On hold"].Value);
            Assert.Equal(true, Billing.SearchInvoice(home, other).Cells["On hold"].Value);
        }
    }

    /// <summary>
    /// Accounts, jobs and expenses to bill, made through the service as their own forms save them.
    /// </summary>
    public static class Billing
    {
        /// <summary>
        /// Each call makes a new client with the token behaviour, as the forms do.
        /// </summary>
        public static TELSATORClient Srv()
        {
            TELSATORClient srv = new TELSATORClient();
            srv.Endpoint.Behaviors.Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
            return srv;
        }

        /// <summary>
        /// Descriptions that NewJob looks up before creating, so one carrier, type and income
        /// account serve every run.
        /// </summary>
        public const string Carrier = "BILLING CARRIER", InvType = "BILLING TYPE", Income = "BILLING FREIGHT";

        /// <summary>A customer and an AIR job for it with one expense of the given amount on the
        /// billing income account (5% domestic VAT).</summary>
        public static TBL_Job NewJob(decimal expense)
        {
            TELSATORClient srv = Srv();
            // Each shared record is made only when none with that description exists, taking the
            // matching Max column call's value as its ID.
            if (!srv.GetCarriers().Any(c => c.CarrierDesc == Carrier))
                srv.AddCarrier(srv.MaxCarrierColumn(), Carrier, false);
            if (!srv.GetCustomDecl().Any(c => c.InvTypeDesc == InvType))
                srv.AddCustomDecl(srv.MaxCustomColumn(), InvType);
            TBL_JobIncomeAccount income = srv.GetIncomeAccounts().FirstOrDefault(a => a.JobIncTypeDesc == Income);
            if (income == null)
            {
                // VATForDomestic 0.05 gives the 5% VAT the invoice test expects; the account is
                // enabled for air, land and sea jobs.
                income = new TBL_JobIncomeAccount { JobIncTypeID = (short)srv.MaxIncomeColumn(), JobIncTypeDesc = Income, Air = true, Land = true, Sea = true, JIncTypeDispOrder = 1, VATForDomestic = 0.05, VATForInternational = 0 };
                srv.AddIncomeAccounts(income);
            }
            // Make.Unique gives each run its own customer name; TypeId 2 with TypeName Debtor is
            // sent as shown.
            TBL_Account cust = new TBL_Account { GenInfoId = srv.GetAccountId(), FirstName = Make.Unique("CUSTOMER"), TypeId = 2, TypeName = "Debtor", Inactive = false, OpeningBalAmount = 0, AddDt = DateTime.Now, EditDt = DateTime.Now };
            srv.SaveAccount(cust, new List<AccountContact>());
            TBL_Job job = Books.Job(cust.GenInfoId);
            string ids;
            // The expense goes as an XML NewDataSet with one ExpenseDetails row tying the amount
            // to the income account and the job.
            srv.AddExpenses(out ids, new XElement("NewDataSet", new XElement("ExpenseDetails",
                new XElement("JExpDate", DateTime.Today), new XElement("ExpAmount", expense), new XElement("JobIncTypeID", income.JobIncTypeID),
                new XElement("JobIncTypeDesc", Income), new XElement("JobID", job.JobId), new XElement("InActive", false), new XElement("RowId", 1))).ToString(), 1);
            return job;
        }

        /// <summary>Makes the job's invoice through frm_Invoice and Home's Save; its number.</summary>
        public static string SaveInvoice(frm_Home home, TBL_Job job)
        {
            // Reuses OpenInvoice, then checks the save message before the number label is read.
            frm_Invoice inv = OpenInvoice(home, job);
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Last());
            return Ui.Get<Label>(inv, "lbl_InvNoValue").Text;
        }

        /// <summary>Opens the Invoice tab through Home's menu, picks the job with the form's job
        /// search and fills carrier, type and type number.</summary>
        public static frm_Invoice OpenInvoice(frm_Home home, TBL_Job job)
        {
            Ui.Click(home, "InvoiceToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            frm_Invoice inv = home.frmInvoice;
            Ui.Click(inv, "btn_SearchJobs_Click", PickJob(job));
            Assert.Equal(job.JobNumber, Ui.Get<TextBox>(inv, "txt_JobNo").Text);
            // The carrier is set by text and the type by exact match, so both depend on the
            // records NewJob made.
            Ui.Get<ComboBox>(inv, "cmb_Carrier").Text = Carrier;
            ComboBox type = Ui.Get<ComboBox>(inv, "cmb_Type");
            // FindStringExact returns -1 if the type is missing, which leaves nothing selected.
            type.SelectedIndex = type.FindStringExact(InvType);
            Ui.Get<TextBox>(inv, "txt_TypeNo").Text = "T1";
            return inv;
        }

        /// <summary>In frm_JobSearch: searches the job by its number and double-clicks it.</summary>
        public static Action<Form> PickJob(TBL_Job job)
        {
            // Returned as an action for the job search dialog that btn_SearchJobs_Click opens.
            return dialog =>
            {
                Ui.Get<TextBox>(dialog, "txt_JobRef").Text = job.JobNumber;
                Ui.Click(dialog, "btn_Search_Click");
                Ui.Pick(dialog, "dgv_Jobs", "JobId", job.JobId, "dgv_Jobs_CellDoubleClick");
            };
        }

        /// <summary>Calls a handler with its own arguments, its message boxes answered as Ui.Click does.</summary>
        public static void Call(object form, string handler, params object[] args)
        {
            // GetMethod finds public or non-public instance handlers by name; a missing name gives
            // null and then a NullReferenceException, and overloads throw AmbiguousMatchException.
            Ui.Click(new Make.Act(() => form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(form, args)), "Go");
        }

        /// <summary>The rows bound to a grid (through its BindingSource or directly).</summary>
        public static DataTable Rows(Form form, string grid)
        {
            object source = Ui.Get<DataGridView>(form, grid).DataSource;
            // Grids bound through a BindingSource are unwrapped one level; any source other than a
            // DataTable makes the cast throw.
            return (DataTable)(source is BindingSource ? ((BindingSource)source).DataSource : source);
        }

        /// <summary>Ui.Pick with its message boxes answered (and kept) as Ui.Click does.</summary>
        public static void Pick(Form form, string grid, string column, object value, string handler, DialogResult answer = DialogResult.None)
        {
            Ui.Click(new Make.Act(() => Ui.Pick(form, grid, column, value, handler)), "Go", null, answer);
        }

        /// <summary>Runs Invoice Search (from the Invoice tab's Search) for one invoice number; its row.</summary>
        public static DataGridViewRow SearchInvoice(frm_Home home, string number)
        {
            Ui.Click(home, "InvoiceToolStripMenuItem_Click");
            Ui.Click(home, "SearchToolStripButton_Click");
            Ui.Get<TextBox>(home.frmInvoiceSearch, "txt_InvRef").Text = number;
            Ui.Click(home.frmInvoiceSearch, "btn_Search_Click");
            // Single throws InvalidOperationException when no row, or more than one, holds the
            // number, which the hold test relies on.
            return Ui.Get<DataGridView>(home.frmInvoiceSearch, "dgv_Invoices").Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Inv ref"].Value, number));
        }

        /// <summary>The Exp amount, VAT and Final Amount of the totals row that a search's Preview adds.</summary>
        public static string[] PreviewTotals(Form search)
        {
            // Calls the search form's non-public CreateNewDGV with Preview, the grid its Preview
            // builds, and reads its last row as the totals row.
            DataGridView report = (DataGridView)search.GetType().GetMethod("CreateNewDGV", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(search, new object[] { "Preview" });
            DataGridViewRow totals = report.Rows[report.Rows.Count - 1];
            // Cells are cast to string, so totals are compared as formatted text.
            return new[] { "Exp amount", "VAT Amount", "Final Amount" }.Select(c => (string)totals.Cells[c].Value).ToArray();
        }

        /// <summary>Opens an archive search through Home's Archive menu and searches one reference; the rows holding it.</summary>
        public static int ArchiveRows(frm_Home home, string menu, string form, string refBox, string value, string grid, string column)
        {
            Ui.Click(home, menu);
            // The search form is found by its name on Home.
            Form search = Ui.Get<Form>(home, form);
            Ui.Get<TextBox>(search, refBox).Text = value;
            Ui.Click(search, "btn_Search_Click");
            // Counts rows of the bound DataTable, not of the grid, so a view filter would not hide
            // any.
            return Rows(search, grid).Rows.Cast<DataRow>().Count(r => Equals(r[column], value));
        }
    }
}
