/*
 * Runs the sign-in dialog: on load it reads LOGINLOG.xml from the working directory and fills in
 * the last user name, plus the saved password if it was saved no more than seven days earlier. On
 * Login, the trimmed credentials go to the service's ValidateUserLogin and then CreateToken. On
 * success the account details are copied into static properties that other code can read after the
 * form is gone. The form then rewrites LOGINLOG.xml and closes with DialogResult.OK. LoginLog is
 * the XML shape shared by the load and save paths.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using TELSATOR.Exceptions;


namespace TELSATOR
{
    public sealed partial class frm_Login : Form
    {
        private TELSATOR.TELSATOR_Service.TELSATORClient srv;
        private XmlSerializer xsr;
        public static Version version;

        /// <summary>
        /// Keeps this initial value until a successful login in btn_Login_Click assigns the
        /// employee's id.
        /// </summary>
        private static int _EmployeeId = -3;
        public static int EmployeeId
        {
            get
            {
                return _EmployeeId;
            }
            set { _EmployeeId = value; }
        }

        /// <summary>
        /// Holds the token returned by CreateToken; "0" from the service is treated as a failed
        /// login.
        /// </summary>
        private static string _SessionToken = "";
        public static string SessionToken
        {
            get { return _SessionToken; }
            set { _SessionToken = value; }
        }

        private static int _GId = 0;
        public static int GId
        {
            get { return _GId; }
            set { _GId = value; }
        }
        private static string _EmpUserName = "";
        public static string EmpUserName
        {
            get { return _EmpUserName; }
            set { _EmpUserName = value; }
        }
        private static string _EmpName = "";
        public static string EmpName
        {
            get { return _EmpName; }
            set { _EmpName = value; }
        }
        private static string _EmpFirstName = "";
        public static string EmpFirstName
        {
            get { return _EmpFirstName; }
            set { _EmpFirstName = value; }
        }

        public frm_Login()
        {
            InitializeComponent();
            lbl_Message.Visible = false;
            // Built once here and reused by both the load-time read and the post-login write of
            // LOGINLOG.xml.
            xsr = new XmlSerializer(typeof(LoginLog));
            version = this.GetRunningVersion();
            this.lbl_Version.Text = string.Format("Version {0}", version);
            // If the client cannot be created, an error is shown but srv stays null; a later Login
            // click then throws and lands in the general catch of btn_Login_Click.
            try
            {
                srv = new TELSATOR.TELSATOR_Service.TELSATORClient();
            }
            catch 
            {
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Uses the network-deployment version when the app is network deployed, falling back to
        /// the assembly version, including when reading CurrentDeployment throws.
        /// </summary>
        private Version GetRunningVersion()
        {
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                try
                {
                    return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
                }
                catch
                {
                    return Assembly.GetExecutingAssembly().GetName().Version;
                }
            }
            else
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        private void frm_Login_Load(object sender, EventArgs e)
        {
            // A missing or unreadable file, an unparsable date, or a password that cannot be
            // unprotected all fall to the catch, which blanks every field.
            try
            {
                LoginLog ll;
                using (FileStream fs = File.OpenRead("LOGINLOG.xml"))
                {
                    ll = (xsr.Deserialize(fs) as LoginLog);
                }
                if (ll != null)
                {
                    // An empty LoginDate means the password was not saved, so only the user name
                    // is restored.
                    if (ll.LoginDate != "")
                    {
                        DateTime date1 = DateTime.Today;
                        DateTime date2 = Convert.ToDateTime(ll.LoginDate);
                        TimeSpan t = date1.Subtract(date2);
                        int days = t.Days;
                        this.txt_UserId.Text = ll.UserName;
                        // Days are whole days between today and the stored date: saved 7 days ago
                        // gives 7 and the password is restored; 8 days ago clears it. The date is
                        // written with ToShortDateString and read with Convert.ToDateTime, both in
                        // the current culture.
                        if (days <= 7 && ll.Password != "")
                        {
                            // Protected with the current Windows user's scope, so a file written
                            // under another account fails here and is handled by the catch.
                            string tmp = UnprotectPassword(ll.Password);
                            this.txt_Password.Text = tmp;
                            this.chk_SavePwd.Checked = true;
                        }
                        else
                        {
                            this.txt_Password.Text = "";
                            this.chk_SavePwd.Checked = false;
                        }
                    }
                    else
                    {
                        this.txt_UserId.Text = ll.UserName;
                    }
                }
            }
            catch
            {
                this.txt_UserId.Text = "";
                this.txt_Password.Text = "";
                this.chk_SavePwd.Checked = false;
            }
        }

        private void btn_Login_Click(object sender, EventArgs e)
        {
            try
            {
                lbl_Message.Visible = true;
                string UName = txt_UserId.Text.Trim();
                string PWord = txt_Password.Text.Trim();
                bool Status = chk_SavePwd.Checked;
                // ------------------
                bool UIDIsBlank = false;
                bool PwdIsBlank = false;
                string m1 = "";
                string m2 = "";
                // When both fields are blank only the user-id message is shown, since that branch
                // is checked first; the bracketed name is then empty, e.g. "Login failed for the
                // user []".
                if (UName == "")
                {
                    m1 = string.Format("Login failed for the user [{0}]", UName);
                    UIDIsBlank = true;
                }
                if (PWord == "")
                {
                    m2 = string.Format("Login failed for the user [{0}]", UName);
                    PwdIsBlank = true;
                }
                if (UIDIsBlank || PwdIsBlank)
                {
                    lbl_Message.Visible = false;
                    if (UIDIsBlank)
                        MessageBox.Show(m1, "Software Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (PwdIsBlank)
                        MessageBox.Show(m2, "Software Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Encode the password.
                    byte[] encByte = System.Text.Encoding.UTF8.GetBytes(PWord);
                    // For example "abc" becomes the bytes 61 62 63 and then "YWJj"; the same
                    // encoded value is passed to both service calls.
                    string EncPWord = Convert.ToBase64String(encByte);
                    //Validate the Login ID and Password.
                    TELSATOR.TELSATOR_Service.UserLogin model = srv.ValidateUserLogin(UName, EncPWord);
                    if (model != null)
                    {
                        // The token is created only on the branch where IsActive is false; the
                        // other branch reports the account as disabled.
                        if (model.IsActive == false)
                        {
                            // Create the token before openin the Home Page.
                            string EToken = srv.CreateToken(UName, EncPWord);
                            SessionToken = EToken;  // Create Token.
                            if (SessionToken == "0") // The login is failed
                            {
                                lbl_Message.Visible = false;
                                string msg = string.Format("Login failed for the user [{0}]", UName);
                                MessageBox.Show(msg, "Software Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Setting DialogResult on a modally shown form ends the dialog
                                // with Abort.
                                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                            }
                            else
                            {
                                char Sts = Status == true ? 'Y' : 'N';
                                LoginLog ll = new LoginLog();
                                // The log stores the untrimmed text box value, while the service
                                // calls used the trimmed UName.
                                ll.UserName = txt_UserId.Text;
                                if (Sts == 'Y')
                                {
                                    // The password is stored only when the box is ticked, and only
                                    // as a DPAPI-protected Base64 string; unticking stores empty
                                    // strings, which makes the next load skip the date check and
                                    // restore only the name.
                                    ll.Password = ProtectPassword(PWord);
                                    ll.LoginDate = DateTime.Today.ToShortDateString();
                                }
                                else
                                {
                                    ll.Password = "";
                                    ll.LoginDate = "";
                                }
                                // Get and Set the detail user information.
                                EmployeeId = model.EmployeeId;
                                // These static values are set before the form closes, so code
                                // running after the dialog returns can read them.
                                GId = model.GId;
                                EmpUserName = model.UserName;
                                EmpFirstName = (model.FirstName ?? "").Trim();
                                // Each part is trimmed separately, so FirstName " Ann " with a
                                // null LastName gives "Ann " with a trailing space.
                                EmpName = string.Format("{0} {1}", ((model.FirstName ?? "").Trim()), ((model.LastName ?? "").Trim()));
                                try
                                {
                                    // OpenWrite does not truncate, so without SetLength(0) a
                                    // shorter document would leave bytes of the old one after the
                                    // new root element.
                                    using (FileStream stream = System.IO.File.OpenWrite("LOGINLOG.xml"))
                                    {
                                        // Overwrite any existing contents.
                                        stream.SetLength(0);
                                        xsr.Serialize(stream, ll);
                                    }
                                }
                                catch { }
                                // Reached even when writing the log fails, because that catch is
                                // empty; the saved-login file never blocks a successful sign-in.
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                this.Close();
                            }
                        }
                        else
                        {
                            lbl_Message.Visible = false;
                            string msg = string.Format("Login failed for the user [{0}]\n\nYour account has been disabled.\n\nPlease contact your System Administrator.", UName);
                            MessageBox.Show(msg, "Software Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        lbl_Message.Visible = false;
                        string msg = string.Format("Login failed for the user [{0}]", UName);
                        MessageBox.Show(msg, "Software Security", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> myFault)
            {
                // This catch must stay ahead of the general Exception catch, which would otherwise
                // take service faults too; the fault's server-side message and stack trace are
                // logged.
                lbl_Message.Visible = false;
                TextWriterTraceListener tl = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tl, myFault.Detail.ErrorMessage, myFault.Detail.StackTraceMessage);
                DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                lbl_Message.Visible = false;
                TextWriterTraceListener tl = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tl, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// Returns Base64 of the DPAPI-encrypted UTF-8 bytes, with no extra entropy; only
        /// UnprotectPassword under the same Windows user reverses it.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            byte[] data = Encoding.UTF8.GetBytes(password);
            byte[] protectedBytes = ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(protectedBytes);
        }

        private static string UnprotectPassword(string stored)
        {
            byte[] protectedBytes = Convert.FromBase64String(stored);
            byte[] data = ProtectedData.Unprotect(protectedBytes, null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Application.Exit after Close ends the whole program rather than just returning from
            // the dialog.
            this.Close();
            Application.Exit();
        }

        private void frm_Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form after any close, so the form instance cannot be shown again once
            // closed.
            this.Dispose();
        }
    }


    /// <summary>
    /// Serialized to a root element named LOGINLOG; an empty Password or LoginDate means nothing
    /// beyond the user name was saved.
    /// </summary>
    [Serializable]
    [XmlRoot("LOGINLOG")]
    public class LoginLog
    {
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private string _pwd;
        public string Password
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private string _loginDate;
        public string LoginDate
        {
            get { return _loginDate; }
            set { _loginDate = value; }
        }
    }
}
