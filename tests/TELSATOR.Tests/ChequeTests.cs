/*
 * Exercises cancelling cheques on the Cancel a cheque tab and how a cancelled number behaves
 * afterwards. A cancelled cheque is found by search and archive search, listed in the
 * cheques-in-use report with its export and preview, refused when cancelled twice, and refused on
 * a payment voucher. The private Cancel helper makes each cancelled cheque with a random six-digit
 * number for a bank account taken from Books. Clicks that open a dialog take a handler that fills,
 * searches and picks inside the dialog before control returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class ChequeTests
    {
        private readonly frm_Home home;

        public ChequeTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void CancelledChequeIsFoundBySearchAndArchiveSearchAndListedInUse()
        {
            TBL_Account bank = Books.Account(4);
            string chq = Cancel(bank, "TORN");
            Assert.Equal(new[] { "RECORD SAVED! \n\nDo you want to add a new record?" }, Ui.Messages);

            // Both the search button and the archive search menu must load the same cancelled
            // cheque, remarks included.
            foreach (string menu in new[] { "SearchToolStripButton_Click", "CancelAChequeArchiveSearchtoolStripMenuItem_Click" })
            {
                // New runs before each search, so the text boxes checked below can only have been
                // filled by the pick.
                Ui.Click(home, "NewToolStripButton_Click");
                Ui.Click(home, menu, Make.Once(dialog =>
                {
                    Ui.Get<TextBox>(dialog, "txt_ChqNo").Text = chq;
                    Ui.Click(dialog, "btn_Search_Click");
                    Ui.Pick(dialog, "dgv_Cheques", "Cheque no", chq, "dgv_Cheques_CellDoubleClick");
                }));
                Assert.Equal(chq, Ui.Get<TextBox>(home.frmCancelACheque, "txt_ChqNo").Text);
                Assert.Equal("TORN", Ui.Get<TextBox>(home.frmCancelACheque, "txt_Remarks").Text);
            }

            Ui.Click(home, "ChequesInUseRepToolStripMenuItem_Click");
            // The report is filtered by the bank's GenInfoId and the cheque number, and Single
            // then requires exactly one matching row.
            Ui.Get<ComboBox>(home.frmChequesInUse, "cmb_AccountName").SelectedValue = bank.GenInfoId;
            Ui.Get<TextBox>(home.frmChequesInUse, "txt_ChequeNumber").Text = chq;
            Ui.Click(home.frmChequesInUse, "btn_Search_Click");
            DataGridViewRow used = Ui.Get<DataGridView>(home.frmChequesInUse, "dgv_ChequeInUse").Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Cheque no"].Value, chq));
            // The row must show the bank's FirstName as the account and Cancelled as where the
            // cheque was used.
            Assert.Equal(new object[] { bank.FirstName, "Cancelled" }, new[] { used.Cells["Account name"].Value, used.Cells["Used in"].Value });

            string exported = null;
            // The click that opens the export dialog is answered OK, and so is the dialog's Run.
            // The file it wrote is then read back through the dialog's filename field.
            Ui.Click(home.frmChequesInUse, "btn_ExpToExcl_Click", Make.Once(dialog =>
            {
                Ui.Click(dialog, "btn_Run_Click", answer: DialogResult.OK);
                exported = File.ReadAllText(Ui.Get<string>(dialog, "filename"));
                dialog.Close();
            }), DialogResult.OK);
            Assert.Contains(chq, exported);
            string pages = null;
            // A single cancelled cheque is expected to fit on one preview page.
            Ui.Click(home.frmChequesInUse, "btn_Preview_Click", Make.Once(dialog => { pages = Ui.Get<ToolStripLabel>(dialog, "pageLabel").Text; dialog.Close(); }));
            Assert.Equal("Page 1 of 1", pages);
        }

        [Fact]
        public void BlankOrAlreadyCancelledChequeIsRefused()
        {
            TBL_Account bank = Books.Account(4);
            // The cheque is cancelled once, with blank remarks, so that the repeat below can be
            // refused.
            string chq = Cancel(bank, "");

            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "Fields in bold black are mandatory." }, Ui.Messages);

            // The same bank and number as the earlier cancellation are used, so the save is
            // refused with the number echoed.
            Books.Choose(home.frmCancelACheque, "cmb_AccName", bank.FirstName);
            Ui.Get<TextBox>(home.frmCancelACheque, "txt_ChqNo").Text = chq;
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "Cheque number (" + chq + ") already cancelled." }, Ui.Messages);
        }

        [Fact]
        public void CancelledChequeRefusedLeavesTheNextChequeUncancelled()
        {
            TBL_Account bank = Books.Account(4);
            string chq = Cancel(bank, "");
            // An expense paid with the same cheque number makes it a used number too. Adding it on
            // the voucher therefore raises two alerts.
            Books.Expense(Books.Job(Books.Account(2).GenInfoId), bank.GenInfoId, 10m, chq);

            // Used before, then cancelled: the duplicate alert is accepted, the cancelled one refused.
            frm_Payment pay = Books.NewVoucher(home, "Bank", bank.FirstName, "General", null);
            // A dialog already in the list is skipped, so each alert is answered only once: the
            // first with Yes, the second with No.
            List<Form> alerts = new List<Form>();
            // The second number puts a 1 in front (482913 becomes 1482913), giving seven digits
            // that Cancel never produces, so it is added without alerts.
            foreach (string number in new[] { chq, "1" + chq })
            {
                Ui.Get<TextBox>(pay, "txt_Cheque").Text = number;
                Ui.Get<DateTimePicker>(pay, "dtp_ChequeDate").Value = DateTime.Today;
                Ui.Get<TextBox>(pay, "txt_Amount").Text = "10";
                Ui.Click(pay, "btn_Add_Click", dialog =>
                {
                    if (alerts.Contains(dialog)) return;
                    alerts.Add(dialog);
                    Ui.Click(dialog, alerts.Count == 1 ? "btn_Yes_Click" : "btn_No_Click");
                });
            }
            // Two alerts in all means the second number raised none.
            Assert.Equal(2, alerts.Count);
            DataGridViewRow added = Ui.Get<DataGridView>(pay, "dgv_ChequeDetail").Rows[0];
            // The refused number left no row, so the first row is the new number, with false in
            // its fifth cell.
            Assert.Equal(new object[] { "1" + chq, false }, new[] { added.Cells[0].Value, added.Cells[4].Value });
        }

        /// <summary>Cancels a new cheque number of the bank account on the Cancel a cheque tab, saved through Home's toolbar.</summary>
        private string Cancel(TBL_Account bank, string remarks)
        {
            string chq = new Random().Next(100000, 999999).ToString();
            Ui.Click(home, "CancelAChequeToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            Books.Choose(home.frmCancelACheque, "cmb_AccName", bank.FirstName);
            Ui.Get<TextBox>(home.frmCancelACheque, "txt_ChqNo").Text = chq;
            Ui.Get<TextBox>(home.frmCancelACheque, "txt_Remarks").Text = remarks;
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            return chq;
        }
    }
}
