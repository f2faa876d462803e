using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TELSATOR.Tests
{
    /// <summary>
    /// Starts the service stand-in once for all tests and signs in as the seeded administrator
    /// through frm_Login, as the program does at its start.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process service;

        /// <summary>The program's main window, shown, as after sign-in.</summary>
        public frm_Home Home;

        public StandIn()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "TELSATOR.csproj")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string exe = Path.Combine(root, "stubs/TelsatorService/bin/Debug/net48/TelsatorService.exe");
            Assert.False(Listening(), "Port 8734 is taken: stop the stand-in that holds it.");
            service = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(exe) });
            for (int i = 0; i < 100 && !Listening(); i++)
                Thread.Sleep(200);
            // As Program.Main does: Mono's WCF calls can hang under the WinForms context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            Assert.Equal(DialogResult.OK, Ui.SignIn("admin", "admin").DialogResult);
            Home = new frm_Home();
            Home.Show();
        }

        private static bool Listening()
        {
            try { using (new TcpClient("127.0.0.1", 8734)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (!service.HasExited) service.Kill();
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandIn> { }

    /// <summary>
    /// Drives forms as a person would: sets controls, calls the handlers that the designer wires,
    /// and answers the message boxes and dialogs they open, keeping their texts.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        public static frm_Login SignIn(string user, string password)
        {
            frm_Login login = new frm_Login();
            Get<TextBox>(login, "txt_UserId").Text = user;
            Get<TextBox>(login, "txt_Password").Text = password;
            Get<CheckBox>(login, "chk_SavePwd").Checked = false;
            Click(login, "btn_Login_Click");
            return login;
        }

        /// <summary>
        /// In a search dialog: finds the grid row whose column holds the value and double-clicks it.
        /// </summary>
        public static void Pick(Form dialog, string grid, string column, object value, string handler)
        {
            DataGridView dgv = Get<DataGridView>(dialog, grid);
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value));
            dialog.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { dgv, new DataGridViewCellEventArgs(0, row.Index) });
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Calls a handler; every message box it shows is answered with its default button (or
        /// the given one) and its text is added to Messages. Other modal forms are handed to
        /// onDialog, which must close them.
        /// </summary>
        public static void Click(object form, string handler, Action<Form> onDialog = null, DialogResult answer = DialogResult.None)
        {
            Messages.Clear();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (open.GetType().FullName.EndsWith("MessageBoxForm"))
                    {
                        Messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                        if (answer != DialogResult.None) open.DialogResult = answer; else open.Close();
                    }
                    else if (onDialog != null)
                        onDialog(open);
                }
            };
            timer.Start();
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
            }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
