/*
 * Drives the shared main window through five checks. The dashboard's pending-jobs count must rise
 * by one after a job is added. A tab closed from the toolbar must be removed and its form
 * disposed, and its menu must then open a fresh one. The About dialog must show the login form's
 * version. Each user group must see only its allowed menu items enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TELSATOR.Tests
{
    [Collection("StandIn")]
    public class HomeTests
    {
        private readonly frm_Home home;

        public HomeTests(StandIn standIn)
        {
            home = standIn.Home;
        }

        [Fact]
        public void DashboardCountsAToolbarClosedTabReopensAndAboutShowsTheVersion()
        {
            Label pending = Ui.Get<Label>(home.frmAim, "lbl_PendingJobsCount");
            // Refreshing first makes the baseline the current count, so the job added next is the
            // only change between the two reads.
            Ui.Click(home.frmAim, "btn_Refresh_Click");
            int before = int.Parse(pending.Text);
            Books.Job(Books.Account(2).GenInfoId);
            Ui.Click(home.frmAim, "btn_Refresh_Click");
            Assert.Equal(before + 1, int.Parse(pending.Text));

            Ui.Click(home, "CountriesToolStripMenuItem_Click");
            frm_Countries first = home.frmCountry;
            Assert.True(Ui.Get<ToolStripButton>(home, "NewToolStripButton").Enabled);
            Ui.Click(home, "CloseToolStripButton_Click");
            // Processes pending window messages before the tab and its form are checked.
            Application.DoEvents();
            Assert.False(home.tab_MainTabControl.TabPages.ContainsKey("Country"));
            Assert.True(first.IsDisposed);
            Assert.NotNull(home.tab_MainTabControl.SelectedTab);

            Ui.Click(home, "CountriesToolStripMenuItem_Click");
            Assert.NotSame(first, home.frmCountry);
            Assert.Equal("Country", home.tab_MainTabControl.SelectedTab.Text);

            string version = null;
            // Ui.Click hands the modal About form to this callback, which must close it after
            // reading the label.
            Ui.Click(home, "AboutToolStripMenuItem_Click", dialog => { version = Ui.Get<Label>(dialog, "lbl_Version").Text; dialog.Close(); });
            Assert.Equal(Convert.ToString(frm_Login.version), version);
        }

        [Fact]
        public void MenusAreLimitedByTheUsersGroup()
        {
            // GId is static and seen by every test in the collection, so the finally block puts it
            // back.
            int group = frm_Login.GId;
            try
            {
                foreach (int g in new[] { 2, 3, 4 })
                {
                    frm_Login.GId = g;
                    using (frm_Home limited = new frm_Home())
                    {
                        Func<string, bool> on = item => Ui.Get<ToolStripMenuItem>(limited, item).Enabled;
                        string[] items = { "Payment2VToolStripMenuItem", "setupMenu", "reportMenu", "ExpRepToolStripMenuItem", "CancelAChequeToolStripMenuItem", "InvoiceToolStripMenuItem" };
                        // g leads the array so a failure shows which group broke. For group 3 the
                        // expected states are Payment2V off, setup off, report on, ExpRep off,
                        // cancel-cheque off and invoice on.
                        Assert.Equal(new object[] { g, false, g == 2, g != 4, g != 3, g == 2, g != 4 }, new object[] { g }.Concat(items.Select(i => (object)on(i))));
                    }
                }
            }
            finally { frm_Login.GId = group; }
        }
    }
}
