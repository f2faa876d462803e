using System;
using System.Windows.Forms;

namespace TELSATOR
{
    static class Program
    {
        /// <summary>
        /// Signs in through frm_Login first; Home opens only when the sign-in succeeded.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono's WCF client can wait out its whole send timeout when called on a thread that
            // holds the WinForms synchronization context; nothing here posts through it.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frm_Login login = new frm_Login())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new frm_Home());
        }
    }
}
