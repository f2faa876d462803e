/*
 * Drives the account screens of frm_Home through the Ui, Make and Billing helpers: each test
 * clicks the same handlers a user would, then checks the grids, text boxes and messages that
 * result. All tests share one home form from the collection fixture, so every account, bank and CR
 * number is made unique to keep tests from colliding. Saves go through Home's toolbar, and an
 * account is loaded for editing by double-clicking a search result.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class AccountTests
    {
        private readonly frm_Home home;

        /// <summary>
        /// xUnit passes in the collection's single StandIn instance, so records left by earlier
        /// tests in the collection are still present here.
        /// </summary>
        public AccountTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void AccountSavedIsFoundBySearchEditedAndItsAuditTrailExported()
        {
            string name = Make.Unique("ACC");
            Make.Account(home, name, "17001700");

            Ui.Click(home, "SearchToolStripButton_Click");
            Ui.Get<TextBox>(home.frmAccSearch, "txt_AcctName").Text = name;
            Ui.Click(home.frmAccSearch, "btn_Search_Click");
            // Single fails when the search returns no row or several rows with this name, so the
            // unique name also checks that the search filters by name.
            DataRow found = Billing.Rows(home.frmAccSearch, "dgv_Accounts").Rows.Cast<DataRow>().Single(r => Equals(r["Account name"], name));
            DataGridViewRow exported = null;
            // The export opens a dialog that the callback handles. The row is captured inside it
            // because the dialog is closed before the click returns.
            Ui.Click(home.frmAccSearch, "btn_ExpToExcl_Click", Make.Once(dialog =>
            {
                exported = Ui.Get<DataGridView>(dialog, "dGV").Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["Account name"].Value, name));
                dialog.Close();
            }));
            Assert.Equal(found["Add by"], exported.Cells["Add by"].Value);
            // The exported grid holds the add date as text to the second, while the search row
            // keeps the raw value, so the expected text is formatted here with that pattern.
            Assert.Equal(string.Format("{0:dd/MM/yyyy HH:mm:ss}", found["Add date"]), exported.Cells["Add date"].Value);

            // Double-clicking the result loads the account into frmAccount, which the asserts that
            // follow read.
            Make.DoubleClick(home.frmAccSearch, "dgv_Accounts", "Account name", name);
            Assert.Equal(name, Ui.Get<TextBox>(home.frmAccount, "txt_AccName").Text);
            Assert.Equal("17001700", Ui.Get<DataGridView>(home.frmAccount, "dgv_Phone").Rows[0].Cells["Phone No."].Value);

            Ui.Get<TextBox>(home.frmAccount, "txt_Email").Text = "desk@example.com";
            Ui.Click(home, "SaveToolStripButton_Click");
            // Exactly one message is expected, so any second prompt after the update fails the
            // test.
            Assert.Equal(new[] { "RECORD UPDATED!" }, Ui.Messages);

            // The archive search reloads the account, which shows the new email was stored and not
            // just left in the text box.
            Ui.Click(home, "AccountArchiveSearchStripMenuItem_Click");
            Make.Find(home.frmAccountArchiveSearch, "txt_AcctName", name, "dgv_Accounts", "Account name");
            Assert.Equal("desk@example.com", Ui.Get<TextBox>(home.frmAccount, "txt_Email").Text);

            // A unique temp file name keeps a run from reading an older export. The path is passed
            // to the audit-trail click along with the dialog handler.
            string file = Path.Combine(Path.GetTempPath(), Make.Unique("trail") + ".xls");
            DataGridView trail = null;
            Ui.Click(home.frmAccount, "btn_AccountAuditTrial", Make.Once(dialog =>
            {
                trail = Ui.Get<DataGridView>(dialog, "dg_AuditTrail");
                Make.Press(dialog, "btn_ExportAuditTrail_Click");
                dialog.Close();
            }, file));
            Assert.Contains(trail.Rows.Cast<DataGridViewRow>(), r => Equals(r.Cells["Change To"].Value, "desk@example.com"));
            Assert.Contains("Exported successfully", Ui.Messages);
            // Besides the success message, the file's first four bytes are compared with a fixed
            // header, so an empty or plain-text file fails.
            Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(file).Take(4));
        }

        [Fact]
        public void BankAccountTakesTheFirstBankListed()
        {
            // The leading 0 lets the new bank sort ahead of names that start with a letter. The
            // test relies on this when it expects the account to take the first bank listed.
            string bank = Make.Unique("0BANK"), name = Make.Unique("ACC");
            Ui.Click(home, "bankToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Get<TextBox>(home.frmbank, "txt_BankName").Text = bank;
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Make.Account(home, name, "", "Bank", bank);

            Ui.Click(home, "SearchToolStripButton_Click");
            Ui.Get<TextBox>(home.frmAccSearch, "txt_AcctName").Text = name;
            Ui.Click(home.frmAccSearch, "btn_Search_Click");
            Assert.Equal(bank, Billing.Rows(home.frmAccSearch, "dgv_Accounts").Rows.Cast<DataRow>().Single(r => Equals(r["Account name"], name))["Bank"]);
        }

        [Fact]
        public void BlankOrDuplicateAccountNameIsRefused()
        {
            string name = Make.Unique("ACC");
            Make.Account(home, name, "");

            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Click(home, "SaveToolStripButton_Click");
            // Saving a blank new account gives only the mandatory-fields message.
            Assert.Equal(new[] { "Fields in bold black are mandatory." }, Ui.Messages);

            // A lowercased copy of an existing name is refused, so the duplicate check ignores
            // case. The message echoes the name as it was typed.
            Ui.Get<TextBox>(home.frmAccount, "txt_AccName").Text = name.ToLower();
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "Account name (" + name.ToLower() + ") already exist for the selected account type." }, Ui.Messages);
        }

        [Fact]
        public void DebtorAndGeneralAccountKeepsTheGeneralOpeningBalanceAndItsCrNumberIsNotTakenAgain()
        {
            string name = Make.Unique("ACC"), crNo = Make.Unique("CR");
            Ui.Click(home, "AccountToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            // chkcmb_AcType allows several checked items, so one account can carry both types.
            CheckComboBoxTest.CheckedComboBox types = Ui.Get<CheckComboBoxTest.CheckedComboBox>(home.frmAccount, "chkcmb_AcType");
            // Every item is set, checking Debtor and General and unchecking the rest, so items
            // left checked by an earlier test do not carry over.
            for (int i = 0; i < types.Items.Count; i++)
                types.SetItemChecked(i, types.Items[i].ToString() == "Debtor" || types.Items[i].ToString() == "General");
            Ui.Get<TextBox>(home.frmAccount, "txt_AccName").Text = name;
            Ui.Get<TextBox>(home.frmAccount, "txt_OpnBal").Text = "250.000";
            Ui.Get<TextBox>(home.frmAccount, "txt_CRNo").Text = crNo;
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "RECORD SAVED!" }, Ui.Messages);

            Ui.Click(home, "SearchToolStripButton_Click");
            Ui.Get<TextBox>(home.frmAccSearch, "txt_AcctName").Text = name;
            Ui.Click(home.frmAccSearch, "btn_Search_Click");
            // The row whose Type is General is opened, and its opening balance must still read
            // 250.000.
            Make.DoubleClick(home.frmAccSearch, "dgv_Accounts", "Type", "General");
            Assert.Equal("250.000", Ui.Get<TextBox>(home.frmAccount, "txt_OpnBal").Text);
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "RECORD UPDATED!" }, Ui.Messages);

            Ui.Click(home, "NewToolStripButton_Click");
            // Only Debtor is checked here. The earlier CR number is reused under a new name and
            // must be refused even though the name differs.
            types.SetItemChecked(types.Items.Cast<object>().ToList().FindIndex(t => t.ToString() == "Debtor"), true);
            Ui.Get<TextBox>(home.frmAccount, "txt_AccName").Text = Make.Unique("ACC");
            Ui.Get<TextBox>(home.frmAccount, "txt_CRNo").Text = crNo;
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "CR Number(" + crNo + ") already exist " }, Ui.Messages);
        }
    }
}
