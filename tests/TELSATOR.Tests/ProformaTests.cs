/*
 * Drives a proforma invoice through the home form: it is raised from a job, found by search, its
 * totals, audit trail and print are checked, it is found in the archive, and it is then saved as
 * the job's invoice. The second test checks that the proforma and invoice searches each reopen
 * with their own last reference.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    /// <summary>
    /// Sharing the collection keeps these tests from running in parallel with the payment tests on
    /// the same home form.
    /// </summary>
    [Collection("StandIn")]
    public class ProformaTests
    {
        private readonly frm_Home home;

        public ProformaTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void ProformaMadeFromAJobIsFoundBySearchPrintedAndSavedAsInvoice()
        {
            // The three preview totals below are 100, 5 and their sum 105, shown to three
            // decimals.
            TBL_Job job = Billing.NewJob(100m);
            Ui.Click(home, "ProformaInvoiceToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            frm_ProformaInvoice pf = home.frmProformaInvoice;
            Ui.Click(pf, "btn_SearchJobs_Click", Billing.PickJob(job));
            Ui.Get<ComboBox>(pf, "cmb_Carrier").Text = Billing.Carrier;
            ComboBox type = Ui.Get<ComboBox>(pf, "cmb_Type");
            type.SelectedIndex = type.FindStringExact(Billing.InvType);
            Ui.Get<TextBox>(pf, "txt_TypeNo").Text = "P1";
            // Declining the prompts leaves the saved proforma on the form, so its number can be
            // read.
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Last());
            string number = Ui.Get<Label>(pf, "lbl_InvNoValue").Text;

            Ui.Click(home, "SearchToolStripButton_Click");
            frm_ProformaInvoiceSearch search = home.frmProformaInvoiceSearch;
            Ui.Get<TextBox>(search, "txt_InvRef").Text = number;
            Ui.Click(search, "btn_Search_Click");
            // Exactly one row for that number, and it is not yet turned into an invoice.
            DataRow found = Billing.Rows(search, "dgv_Invoices").Rows.Cast<DataRow>().Single();
            Assert.Equal(105m, found["Final Amount"]);
            Assert.Equal(false, found["IsInvoiceCreated"]);
            Assert.Equal(new[] { "100.000", "5.000", "105.000" }, Billing.PreviewTotals(search));

            // Picked, it is loaded for edit; saved as invoice it becomes the job's final invoice.
            Billing.Pick(search, "dgv_Invoices", "Inv ref", number, "dgv_Invoices_CellDoubleClick");
            Assert.Equal(job.JobNumber, Ui.Get<TextBox>(pf, "txt_JobNo").Text);
            DataTable trail = null;
            Ui.Click(pf, "btn_ProformaInvoiceHistoryAuditTrail_Click", d => { trail = Billing.Rows(d, "dg_AuditTrail"); d.Close(); });
            // The first audit row is the Add made by the save above.
            Assert.Equal("Add", trail.Rows[0]["Action"]);
            Ui.Click(home, "PrintPreviewStripButton_Click", answer: DialogResult.Yes);
            Assert.Equal(number, Books.Printed("crv_ProformaInvoice").Rows[0]["InvNumber"]);

            // The archive search by number must return exactly one row, with the same totals.
            Assert.Equal(1, Billing.ArchiveRows(home, "PorformaInvoiceArchiveSearchtoolStripMenuItem_Click", "frmProformaInvoiceArchiveSearch", "txt_InvRef", number, "dgv_Invoices", "Inv ref"));
            Assert.Equal(new[] { "100.000", "5.000", "105.000" }, Billing.PreviewTotals(home.frmProformaInvoiceArchiveSearch));
            // Back on the proforma tab, the loaded record is saved with save-as-invoice ticked;
            // the job's invoice number then comes from the service.
            Ui.Click(home, "ProformaInvoiceToolStripMenuItem_Click");
            Ui.Get<CheckBox>(pf, "chk_SaveAsInvoice").Checked = true;
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.Contains(Ui.Messages, m => m.StartsWith("RECORD SAVED!"));
            Assert.Equal(105m, Billing.SearchInvoice(home, Billing.Srv().SelectInvoice(job.JobId).InvNumber).Cells["Final Amount"].Value);
        }

        [Fact]
        public void InvoiceAndProformaSearchesEachRestoreTheirOwnCriteria()
        {
            // Each archive search is run with a distinct reference, so a mix-up between the two
            // would show below.
            Billing.ArchiveRows(home, "PorformaInvoiceArchiveSearchtoolStripMenuItem_Click", "frmProformaInvoiceArchiveSearch", "txt_InvRef", "PF-KEPT", "dgv_Invoices", "Inv ref");
            Billing.ArchiveRows(home, "InvoiceArchiveSearchtoolStripMenuItem_Click", "frmInvArchiveSearch", "txt_InvRef", "INV-KEPT", "dgv_Invoices", "Inv ref");
            // Opened afresh, each search restores what it last searched for.
            foreach (Form open in new Form[] { home.frmProformaInvoiceSearch, home.frmInvoiceSearch })
                if (open != null && !open.IsDisposed) open.Close();
            // DoEvents processes pending messages so the closes finish before the searches are
            // reopened.
            Application.DoEvents();
            Ui.Click(home, "ProformaInvoiceToolStripMenuItem_Click");
            Ui.Click(home, "SearchToolStripButton_Click");
            // The proforma search must come back with its own reference, not the invoice reference
            // searched last.
            Assert.Equal("PF-KEPT", Ui.Get<TextBox>(home.frmProformaInvoiceSearch, "txt_InvRef").Text);
            Ui.Click(home, "InvoiceToolStripMenuItem_Click");
            Ui.Click(home, "SearchToolStripButton_Click");
            Assert.Equal("INV-KEPT", Ui.Get<TextBox>(home.frmInvoiceSearch, "txt_InvRef").Text);
        }
    }
}
