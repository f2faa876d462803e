/*
 * Covers the Employee tab: saving an employee with visa, passport, bank account, CPR and role,
 * then finding and editing it through search and archive search. It also checks that a duplicate
 * user name or unmatched passwords are refused. NewEmployee fills the names and sign-in of a fresh
 * record and leaves the save to the caller, which answers No to the prompt after saving. Bank and
 * user names are made unique because all tests share the home form of the collection fixture.
 */
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class EmployeeTests
    {
        private readonly frm_Home home;

        public EmployeeTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void EmployeeSavedWithVisaPassportBankAndUserIsFoundBySearch()
        {
            string bank = Make.Unique("BANK"), user = Make.Unique("U");
            // An employee with no visas, passports or bank accounts is saved first, so it can be
            // opened after the full one at the end.
            string bare = NewEmployee(Make.Unique("U"));
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Ui.Click(home, "bankToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Get<TextBox>(home.frmbank, "txt_BankName").Text = bank;
            // The bank is saved before the employee form opens, so that cmb_Bank can offer it
            // below.
            Ui.Get<TextBox>(home.frmbank, "txt_BankAbbr").Text = "BK";
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);

            string employee = NewEmployee(user);
            frm_Employee form = home.frmEmployee;
            Ui.Get<TextBox>(form, "txt_Visa").Text = "V-778";
            Ui.Click(form, "btn_AddVisa_Click");
            Ui.Get<TextBox>(form, "txt_PassNo").Text = "P-991";
            Ui.Click(form, "btn_AddPass_Click");
            Ui.Get<TextBox>(form, "txt_AccNo").Text = "0012345";
            // The bank account's name is the employee name, and the bank is then picked by its
            // exact text.
            Ui.Get<TextBox>(form, "txt_AccName").Text = employee;
            ComboBox banks = Ui.Get<ComboBox>(form, "cmb_Bank");
            banks.SelectedIndex = banks.FindStringExact(bank);
            Ui.Click(form, "btn_AddBank_Click");
            Ui.Get<TextBox>(form, "txt_CPR").Text = "880101234";
            ComboBox roles = Ui.Get<ComboBox>(form, "cmb_Roles");
            // The roles combo holds Sec_Group items, so the index is found by GID, and after the
            // reload the selection is checked again by GID.
            roles.SelectedIndex = roles.Items.Cast<Sec_Group>().ToList().FindIndex(g => g.GID == 3);
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            // Single requires exactly one message, and only its start is checked.
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());

            Ui.Click(home, "SearchToolStripButton_Click");
            Make.Find(home.frmEmpSearch, "txt_Employee", employee, "dgv_Employees", "Employee");
            // The search reloads the record into the same frmEmployee instance, so form still
            // refers to it.
            Assert.Equal(user, Ui.Get<TextBox>(form, "txt_UserName").Text);
            Assert.Equal("880101234", Ui.Get<TextBox>(form, "txt_CPR").Text);
            Assert.Equal(3, ((Sec_Group)roles.SelectedItem).GID);
            Assert.Equal("V-778", Ui.Get<DataGridView>(form, "dgv_Visa").Rows[0].Cells[0].Value);
            Assert.Equal("P-991", Ui.Get<DataGridView>(form, "dgv_Pass").Rows[0].Cells[0].Value);
            Assert.Equal("0012345", Ui.Get<DataGridView>(form, "dgv_Bank").Rows[0].Cells[0].Value);

            // Changing only the last name is enough to make the next save an update.
            Ui.Get<TextBox>(form, "txt_LastName").Text = "EDITED";
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD UPDATED!", Ui.Messages.Single());

            Ui.Click(home, "EmployeeArchiveSearchtoolStripMenuItem_Click");
            Make.Find(home.frmEmployeeArchiveSearch, "txt_Employee", employee, "dgv_Employees", "Employee");
            Assert.Equal("EDITED", Ui.Get<TextBox>(form, "txt_LastName").Text);

            // Opened next, an employee with no visas, passports or bank accounts shows none.
            Make.Find(home.frmEmployeeArchiveSearch, "txt_Employee", bare, "dgv_Employees", "Employee");
            // Each grid keeps a first row whose first cell is an empty string, so the check reads
            // Rows[0] instead of expecting no rows.
            Assert.Equal(new object[] { "", "", "" }, new[] { "dgv_Visa", "dgv_Pass", "dgv_Bank" }.Select(g => Ui.Get<DataGridView>(form, g).Rows[0].Cells[0].Value));
        }

        [Fact]
        public void DuplicateUserNameOrUnequalPasswordsAreRefused()
        {
            string user = Make.Unique("U");
            NewEmployee(user);
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());

            // The lowercased user name is refused, so the check ignores case, but the only message
            // is the general mandatory-fields one.
            NewEmployee(user.ToLower());
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.Equal(new[] { "Fields in bold black are mandatory." }, Ui.Messages);

            NewEmployee(Make.Unique("U"));
            // Changing only the confirmation box breaks the matching pair, and that save is
            // refused with the same general message.
            Ui.Get<TextBox>(home.frmEmployee, "txt_ConfirmPassword").Text = "other";
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.Equal(new[] { "Fields in bold black are mandatory." }, Ui.Messages);
        }

        /// <summary>Fills a new employee's names and sign-in on the Employee tab; returns the employee name.</summary>
        private string NewEmployee(string user)
        {
            string name = Make.Unique("EMP");
            Ui.Click(home, "EmployeeToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            frm_Employee form = home.frmEmployee;
            Ui.Get<TextBox>(form, "txt_Employee").Text = name;
            Ui.Get<TextBox>(form, "txt_FirstName").Text = "Nadia";
            Ui.Get<TextBox>(form, "txt_LastName").Text = "Saleh";
            Ui.Get<TextBox>(form, "txt_UserName").Text = user;
            // Both password boxes get pw- plus the user name, so they match unless a test changes
            // one of them.
            Ui.Get<TextBox>(form, "txt_Password").Text = "pw-" + user;
            Ui.Get<TextBox>(form, "txt_ConfirmPassword").Text = "pw-" + user;
            return name;
        }
    }
}
