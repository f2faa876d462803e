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
