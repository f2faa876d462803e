/*
 * Checks the Expense tab. One job expense is saved, its amount edited and audited, then found by
 * search and archive search. It also checks that an empty grid is not saved and that adding is
 * refused in edit mode. NewExpense builds what an expense needs (a customer, a creditor, a job
 * with a manifest and a land income account), then adds one row to the grid without saving. Names
 * are made unique because the tests share the fixture's home form.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class ExpenseTests
    {
        private readonly frm_Home home;

        public ExpenseTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void JobExpenseSavedIsEditedAuditedAndFoundBySearch()
        {
            string job = NewExpense("12.500");
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());

            // Double-clicking the row by Job ref loads it for editing. Update writes the new
            // amount into the grid before Save sends it.
            Make.DoubleClick(home.frmExpense, "dgv_AllExpense", "Job ref", job);
            Ui.Get<TextBox>(home.frmExpense, "txt_Amount").Text = "25.000";
            Ui.Click(home.frmExpense, "btn_Update_Click");
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD UPDATED!", Ui.Messages.Single());

            DataGridView trail = null;
            Ui.Click(home.frmExpense, "btn_ExpenceAuditTrail_Click", Make.Once(dialog => { trail = Ui.Get<DataGridView>(dialog, "dg_AuditTrail"); dialog.Close(); }));
            // The expected 25.000 is the three-decimal text Store.Text gives a decimal 25, so a
            // trail entry in any other format would not match.
            Assert.Contains(trail.Rows.Cast<DataGridViewRow>(), r => Equals(r.Cells["Change To"].Value, "25.000"));

            Ui.Click(home, "SearchToolStripButton_Click");
            Make.Find(home.frmExpSearch, "txt_JobRef", job, "dgv_Expense", "Job ref");
            // The search loads the job's expenses into frmExpense, where the amount cell holds a
            // decimal, hence 25m and not text.
            Assert.Equal(25m, Ui.Get<DataGridView>(home.frmExpense, "dgv_AllExpense").Rows[0].Cells["Exp amount"].Value);

            Ui.Click(home, "ExpenseArchiveSearchtoolStripMenuItem_Click");
            Make.Find(home.frmExpenseArchiveSearch, "txt_JobRef", job, "dgv_Expense", "Job ref");
            Assert.Equal(job, Ui.Get<DataGridView>(home.frmExpense, "dgv_AllExpense").Rows[0].Cells["Job ref"].Value);
        }

        [Fact]
        public void EmptyGridIsNotSavedAndEditModeRefusesNewExpense()
        {
            Ui.Click(home, "ExpenseToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            // A fresh grid counts as one row (LoadDGV), so the empty batch goes to the service, which saves nothing.
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "RECORD NOT SAVED!\n\nDo you want to try again?" }, Ui.Messages);

            NewExpense("5.000");
            // After this save the form stays in edit mode, so adding another expense is refused.
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Ui.Click(home.frmExpense, "btn_ExpenseAdd_Click");
            Assert.StartsWith("You are in edit mode.", Ui.Messages.Single());
        }

        /// <summary>Fills one expense of a new job (paid by a new creditor) into the Expense tab's grid.</summary>
        private string NewExpense(string amount)
        {
            string customer = Make.Unique("CUST"), creditor = Make.Unique("CRED"), income = Make.Unique("FREIGHT");
            Make.Account(home, customer, "");
            Make.Account(home, creditor, "", "Creditor");
            // The job is created for the new customer with a fresh manifest. Its reference is what
            // the expense is booked against and later searched for.
            string job = Make.Job(home, customer, Make.Manifest());
            Ui.Click(home, "IncomeAccToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Get<TextBox>(home.frmIncomeIndex, "txt_IncomeAccount").Text = income;
            // A new income account is made on every call, so cmb_ExpJobIncAcc is set to a name no
            // other test uses.
            Ui.Get<CheckBox>(home.frmIncomeIndex, "chk_Land").Checked = true;
            // New blanks the VAT combos, which Save reads.
            Books.Choose(home.frmIncomeIndex, "cmbVatDomestic", "NA");
            Books.Choose(home.frmIncomeIndex, "cmbVatInternational", "NA");
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());

            Ui.Click(home, "ExpenseToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            frm_Expense form = home.frmExpense;
            Books.Choose(form, "cmb_Jobs", job);
            Books.Choose(form, "cmb_Acctype", "Creditor");
            Books.Choose(form, "cmb_AccName", creditor);
            Books.Choose(form, "cmb_ExpJobIncAcc", income);
            Ui.Get<TextBox>(form, "txt_Amount").Text = amount;
            // The row is only added to the grid, and each caller decides how to save it.
            Ui.Click(form, "btn_ExpenseAdd_Click");
            return job;
        }
    }
}
