/*
 * Warns that a job's document number already exists, lists the matching jobs in a read-only grid
 * and asks whether to reuse the number. The caller passes the job type and duplicates through
 * LoadDuplicateDocDetails before showing the form, and Load builds the wording and grid from them.
 * Yes clears RaiseCloseEvent and returns DialogResult.Yes; any other close leaves the flag set, so
 * FormClosed turns the result into No.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELSATOR.TELSATOR_Service;

namespace TELSATOR
{
    public partial class frm_JobAlert : Form
    {
        /// <summary>
        /// 1 air (Airway Bill No.), 2 land (Manifest No.), 3 sea (Container No.).
        /// </summary>
        int JobTypeId = 0;
        /// <summary>
        /// Only Yes clears this, so every other way of closing reports DialogResult.No.
        /// </summary>
        bool RaiseCloseEvent = true;

        /// <summary>
        /// Null or empty leaves the grid unbound, but Load still sets both warning labels.
        /// </summary>
        List<sp_GetDuplicateJobDocDetailsResult> dups;

        /// <summary>
        /// Call LoadDuplicateDocDetails before showing the dialog, because Load reads what it
        /// stores.
        /// </summary>
        public frm_JobAlert()
        {
            InitializeComponent();
        }

        #region Methods

        public void LoadDuplicateDocDetails(int JobTypeId, List<sp_GetDuplicateJobDocDetailsResult> d)
        {
            this.JobTypeId = JobTypeId;
            dups = d;
        }

        #endregion

        #region Events

        private void frm_JobAlert_Load(object sender, EventArgs e)
        {
            string DocName = "Document No.";
            // Any other value, including the default 0, keeps the generic "Document No." wording.
            switch (JobTypeId)
            {
                case 1: DocName = "Airway Bill No."; break;
                case 2: DocName = "Manifest No."; break;
                case 3: DocName = "Container No."; break;
            }

            if (dups != null && dups.Count() > 0)
            {
                dgv_JobDetails.DataSource = DataHelper.ToDataTable(dups);
                // Column 0 is ExtensionData.
                dgv_JobDetails.Columns[0].Visible = false;
            }
            lbl_Message1.Text = string.Format("{0} already exist!", DocName);
            lbl_Message2.Text = "Do you really want to repeat this number again?";
        }

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            RaiseCloseEvent = false;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            RaiseCloseEvent = true;
            Close();
        }

        private void frm_JobAlert_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Example: Esc fires btn_No as CancelButton, whose DialogResult.Cancel is replaced
            // here with No.
            if (RaiseCloseEvent) DialogResult = DialogResult.No;
            Dispose();
        }

        #endregion
    }
}
