/*
 * Gates access behind a password equal to today's day of the month. OK compares the typed number
 * with the local date, and OK or Cancel stores the outcome in a static flag that callers read
 * after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace TELSATOR
{
    public sealed partial class frm_SecurityWall : Form
    {
        private static bool _Result = false;

        /// <summary>
        /// Static, so one value is shared by every instance and outlives the closed form.
        /// </summary>
        public static bool Result
        {
            get { return frm_SecurityWall._Result; }
            set { frm_SecurityWall._Result = value; }
        }
        
        public frm_SecurityWall()
        {
            InitializeComponent();
            // Reset on each new dialog so a pass from an earlier one does not carry over.
            _Result = false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing then padding makes "7", "07" and "007" all give "07", which matches on
                // the 7th.
                int i = Convert.ToInt32(txt_Password.Text);
                // Assigning value to two digit format datepart on local time
                string str = string.Format("{0:D2}", i);
                // Formating todays date to two digit datepart using local time ormat
                string str1 = string.Format("{0:dd}", System.DateTime.Today);

                if (str.Equals(str1))
                {
                    _Result = true;
                    this.Close();
                }
                else
                {
                    _Result = false;
                    this.txt_Password.Clear();
                    MessageBox.Show("Invalid Password. Try again!!!", "Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                // Empty or non-numeric input fails conversion and lands here, treated like a wrong
                // password.
                _Result = false;
                this.txt_Password.Clear();
                MessageBox.Show("Invalid Password. Try again!!!", "Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.txt_Password.Clear();
            Result = false;
            this.Close();
        }

        private void frm_SecurityWall_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }
    }
}
