/*
 * Signs in through frm_Login using Ui.SignIn and checks the static session fields the sign-in
 * sets. It checks that a wrong password or a blank user is refused, and that a saved password is
 * restored by the next login form's Load. It also checks that a service call from a fresh client
 * is denied.
 */
using System.ServiceModel;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class SignInTests
    {
        [Fact]
        public void SignInSetsTheUserOfTheSession()
        {
            frm_Login login = Ui.SignIn("admin", "admin");

            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal(1, frm_Login.GId);
            Assert.NotEqual("0", frm_Login.SessionToken);
            Assert.StartsWith("Admin", frm_Login.EmpName);
        }

        [Fact]
        public void WrongPasswordAndBlankFieldsAreRefused()
        {
            string token = frm_Login.SessionToken;
            Assert.NotEqual(DialogResult.OK, Ui.SignIn("admin", "wrong").DialogResult);
            Assert.Equal(new[] { "Login failed for the user [admin]" }, Ui.Messages);
            Ui.SignIn("", "admin");
            Assert.Equal(new[] { "Login failed for the user []" }, Ui.Messages);
            // A refused sign-in must leave the earlier session token unchanged.
            Assert.Equal(token, frm_Login.SessionToken);
        }

        [Fact]
        public void SavedPasswordIsRestoredAtTheNextStart()
        {
            frm_Login login = new frm_Login();
            Ui.Get<TextBox>(login, "txt_UserId").Text = "admin";
            Ui.Get<TextBox>(login, "txt_Password").Text = "admin";
            Ui.Get<CheckBox>(login, "chk_SavePwd").Checked = true;
            Ui.Click(login, "btn_Login_Click");

            frm_Login next = new frm_Login();
            // Load is called directly so the new form reads what the first sign-in saved.
            Ui.Click(next, "frm_Login_Load");
            Assert.Equal("admin", Ui.Get<TextBox>(next, "txt_UserId").Text);
            Assert.Equal("admin", Ui.Get<TextBox>(next, "txt_Password").Text);
            Assert.True(Ui.Get<CheckBox>(next, "chk_SavePwd").Checked);
        }

        [Fact]
        public void CallWithoutSessionIsDenied()
        {
            TELSATORClient client = new TELSATORClient();
            // The client is made without a sign-in of its own, and its call must fail with a fault
            // whose detail marks access as denied.
            FaultException<MyFaultException> fault = Assert.Throws<FaultException<MyFaultException>>(() => client.GetAllCountries());
            Assert.True(fault.Detail.AcessDenied);
        }
    }
}
