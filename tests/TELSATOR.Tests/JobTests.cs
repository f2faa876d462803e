using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class JobTests
    {
        private readonly frm_Home home;

        public JobTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void JobSavedIsFoundBySearchEditedAuditedAndItsDeliveryNoteShown()
        {
            string customer = Make.Unique("CUST");
            Make.Account(home, customer, "");
            string manifest = Make.Manifest();
            string job = Make.Job(home, customer, manifest);

            Ui.Click(home, "SearchToolStripButton_Click");
            Make.Find(home.frmJobSearch, "txt_JobRef", job, "dgv_Jobs", "Job ref");
            Assert.Equal(customer, Ui.Get<ComboBox>(home.frmJob, "cmb_Cust").Text);
            Assert.Equal(manifest, Ui.Get<DataGridView>(home.frmJob, "dgv_JobDetails").Rows[0].Cells[0].Value);

            Ui.Get<TextBox>(home.frmJob, "txt_ShipDetail").Text = "TWO PALLETS";
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD UPDATED!", Ui.Messages.Single());

            // After a search without rows, preview (which sizes the grid's columns) is not offered.
            Ui.Click(home, "JobArchiveSearchtoolStripMenuItem_Click");
            Ui.Get<TextBox>(home.frmJobArchiveSearch, "txt_JobRef").Text = job;
            Ui.Click(home.frmJobArchiveSearch, "btn_Search_Click");
            Ui.Get<TextBox>(home.frmJobArchiveSearch, "txt_JobRef").Text = job + "X";
            Ui.Click(home.frmJobArchiveSearch, "btn_Search_Click");
            Assert.False(Ui.Get<Button>(home.frmJobArchiveSearch, "btn_Preview").Enabled);
            Make.Find(home.frmJobArchiveSearch, "txt_JobRef", job, "dgv_Jobs", "Job ref");
            Assert.Equal("TWO PALLETS", Ui.Get<TextBox>(home.frmJob, "txt_ShipDetail").Text);

            DataGridView trail = null;
            Ui.Click(home.frmJob, "btn_JobAuditTRail_Click", Make.Once(dialog => { trail = Ui.Get<DataGridView>(dialog, "dg_AuditTrail"); dialog.Close(); }));
            Assert.Contains(trail.Rows.Cast<DataGridViewRow>(), r => Equals(r.Cells["Change To"].Value, "TWO PALLETS"));

            Ui.Click(home.frmJob, "btn_DeliveryNote_Click", answer: DialogResult.No);
            frm_DeliveryNoteReportViewer note = Application.OpenForms.OfType<frm_DeliveryNoteReportViewer>().Last();
            DataGridView shown = note.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single().Controls.OfType<DataGridView>().Single();
            Assert.Equal(job, shown.Rows[0].Cells["JobNo"].Value);
            note.Close();
        }

        [Fact]
        public void RepeatedDocumentNumberAsksAndShowsTheJobHoldingIt()
        {
            string customer = Make.Unique("CUST");
            Make.Account(home, customer, "");
            string manifest = Make.Manifest();
            string first = Make.Job(home, customer, manifest);

            // The alert disposes itself (and its grid's rows) on closing, so its rows are read while it is open.
            string[] clashes = null;
            Make.FillJob(home, customer, manifest);
            Ui.Click(home, "SaveToolStripButton_Click", Make.Once(alert =>
            {
                clashes = Ui.Get<DataGridView>(alert, "dgv_JobDetails").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Job_ref"].Value + " " + r.Cells["Customer"].Value).ToArray();
                Make.Press(alert, "btn_No_Click");
            }));
            Assert.Equal(new[] { "Fields in bold black are mandatory." }, Ui.Messages);
            Assert.Equal(new[] { first + " " + customer }, clashes);

            Ui.Click(home, "SaveToolStripButton_Click", Make.Once(alert => Make.Press(alert, "btn_Yes_Click")), DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());
            Assert.NotEqual(first, Ui.Get<Label>(home.frmJob, "lbl_JobNoValue").Text);
        }
    }

    /// <summary>Records made through the program's own screens, and ways to drive them.</summary>
    public static class Make
    {
        private static readonly Random random = new Random();

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
        }

        /// <summary>A six-digit manifest number no other test uses.</summary>
        public static string Manifest()
        {
            lock (random) return random.Next(100000, 1000000).ToString();
        }

        /// <summary>An account (a Debtor, i.e. a customer, unless another type is named) saved
        /// through the Account tab, with the bank named.</summary>
        public static void Account(frm_Home home, string name, string phone, string type = "Debtor", string bank = null)
        {
            Ui.Click(home, "AccountToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            CheckComboBoxTest.CheckedComboBox types = Ui.Get<CheckComboBoxTest.CheckedComboBox>(home.frmAccount, "chkcmb_AcType");
            for (int i = 0; i < types.Items.Count; i++)
                types.SetItemChecked(i, types.Items[i].ToString() == type);
            Ui.Get<TextBox>(home.frmAccount, "txt_AccName").Text = name;
            Ui.Get<DataGridView>(home.frmAccount, "dgv_Phone").Rows[0].Cells["Phone No."].Value = phone;
            if (bank != null) Books.Choose(home.frmAccount, "cmb_Bank", bank);
            Ui.Click(home, "SaveToolStripButton_Click");
            Assert.Equal(new[] { "RECORD SAVED!" }, Ui.Messages);
        }

        /// <summary>A country saved through the Countries tab.</summary>
        public static string Country(frm_Home home)
        {
            string name = Unique("LAND");
            Ui.Click(home, "CountriesToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            Ui.Get<TextBox>(home.frmCountry, "txt_Country").Text = name;
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());
            return name;
        }

        /// <summary>Fills a new LAND job on the Job tab (a new country as origin and destination).</summary>
        public static void FillJob(frm_Home home, string customer, string manifest)
        {
            string country = Country(home);
            Ui.Click(home, "JobToolStripMenuItem_Click");
            Ui.Click(home, "NewToolStripButton_Click");
            frm_Job form = home.frmJob;
            Ui.Get<ComboBox>(form, "cmb_Job").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "cmb_Cust").Text = customer;
            Ui.Get<TextBox>(form, "txt_NoOfPckg").Text = "3";
            Ui.Get<TextBox>(form, "txt_Wt").Text = "120";
            Ui.Get<ComboBox>(form, "cmb_ImpExp").SelectedIndex = 0;
            Ui.Get<ComboBox>(form, "cmb_Origin").Text = country;
            Ui.Get<ComboBox>(form, "cmb_Dest").Text = country;
            Ui.Get<TextBox>(form, "txt_ShipDetail").Text = "ONE PALLET";
            Ui.Get<DataGridView>(form, "dgv_JobDetails").Rows[0].Cells[0].Value = manifest;
        }

        /// <summary>A new LAND job saved through the toolbar; returns its job number.</summary>
        public static string Job(frm_Home home, string customer, string manifest)
        {
            FillJob(home, customer, manifest);
            Ui.Click(home, "SaveToolStripButton_Click", answer: DialogResult.No);
            Assert.StartsWith("RECORD SAVED!", Ui.Messages.Single());
            return Ui.Get<Label>(home.frmJob, "lbl_JobNoValue").Text;
        }

        /// <summary>Double-clicks the grid row whose column holds the value, through the grid's
        /// own CellDoubleClick event (so its wiring is used), answering any message box.</summary>
        public static void DoubleClick(Form form, string grid, string column, object value)
        {
            DataGridView dgv = Ui.Get<DataGridView>(form, grid);
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value));
            MethodInfo raise = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Ui.Click(new Act(() => raise.Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, row.Index) })), "Go");
        }

        /// <summary>In a search form: types the value into the box, searches, and double-clicks the
        /// grid row whose column holds it.</summary>
        public static void Find(Form search, string box, string value, string grid, string column)
        {
            Ui.Get<TextBox>(search, box).Text = value;
            Ui.Click(search, "btn_Search_Click");
            DoubleClick(search, grid, column, value);
        }

        /// <summary>A dialog handler that hands the first dialog to handle once (run from the
        /// dialog's message loop, so that the dialogs it opens are answered too), and saves any
        /// file dialog as saveAs. A failure in handle closes the dialog and is added to Ui.Messages.</summary>
        public static Action<Form> Once(Action<Form> handle, string saveAs = null)
        {
            bool seen = false;
            return dialog =>
            {
                if (dialog.GetType().FullName.EndsWith("DialogForm"))
                {
                    const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
                    object owner = dialog.GetType().GetField("owner", any).GetValue(dialog);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(owner)).Text = saveAs;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(owner)).PerformClick();
                }
                // Taken once its window is shown: BeginInvoke needs the dialog's handle, and a
                // dialog closed before it is shown (from its Load) stays open.
                else if (!seen && dialog.IsHandleCreated && dialog.Visible)
                {
                    seen = true;
                    dialog.BeginInvoke((Action)(() =>
                    {
                        try { handle(dialog); }
                        catch (Exception e) { Ui.Messages.Add("dialog failed: " + (e.InnerException ?? e).Message); dialog.Close(); }
                    }));
                }
            };
        }

        /// <summary>Calls a form's event handler as its control would.</summary>
        public static void Press(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        internal class Act
        {
            private readonly Action act;
            public Act(Action act) { this.act = act; }
            public void Go(object sender, EventArgs e) { act(); }
        }
    }
}
