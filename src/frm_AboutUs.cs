/*
 * About dialog that shows frm_Login.version in lbl_Version and disposes itself once it closes.
 */
using System;
using System.Windows.Forms;

namespace TELSATOR
{
    public partial class frm_AboutUs : Form
    {
        public frm_AboutUs()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because lbl_Version is only created there.
            lbl_Version.Text = Convert.ToString(frm_Login.version);
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_AboutUs_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
