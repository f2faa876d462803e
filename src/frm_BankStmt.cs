/*
 * Lets the user pick one bank account, or all of them, and a date range, then hands that choice to
 * frm_BankStmtReportViewer for preview or printing. The constructor fills the account list from
 * the service and puts an id 0 entry on top. Preview and Print both pass FetchData's string list
 * to the viewer, which fetches and renders the report itself. The host supplies its tab control
 * and tab page through TabCtrl and TabPg, and the Activated and FormClosing handlers use them, so
 * both must be set before the form is activated or closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_BankStmt : Form
    {
        private TELSATORClient srv;
        TabControl tabControl;
        TabPage tabPage;
        private List<Account> AccList;

        public frm_BankStmt()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// Brings this form's host tab to the front whenever the form is activated.
        /// </summary>
        private void frm_BankStmt_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        private void frm_BankStmt_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void LoadData()
        {
            this.frmType = FormTypes.FormType.REPORT;

            dtp_From.Value = DateTime.Today;
            dtp_To.Value = DateTime.Today;

            try
            {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                // Bank accounts (type 4); the first entry, id 0, means all bank accounts.
                AccList = srv.SelectAccounts(4).Where(m => m.GenInfoId != 0).ToList();
                // Rows with id 0 were filtered out of the service list above, so this sentinel is
                // the only id 0 item and FetchData's "0" can only mean all accounts.
                AccList.Insert(0, new Account { CustomerName = "<ALL ACCOUNTS>", GenInfoId = 0 });

                foreach (var item in AccList)
                {
                    ComboboxItem citem = new ComboboxItem();
                    citem.Text = item.CustomerName;
                    citem.Value = item.GenInfoId;
                    cmb_Account.Items.Add(citem);
                }
                // Index 0 is the sentinel, so by default the report covers all accounts.
                cmb_Account.SelectedIndex = 0;
            }
            catch (FaultException<MyFaultException> fe)
            {
                // An access denial reported in the fault detail gets its own message, and any
                // other fault is logged as internal. After either catch the combo can be empty,
                // and FetchData then sends id 0.
                TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, fe.Detail.ErrorMessage, fe.Detail.StackTraceMessage);
                if (fe.Detail.AcessDenied)
                {
                    DataHelper.ShowAccessDeniedErrorMessage();
                }
                else
                {
                    DataHelper.LogInternalError();
                }
            }
            catch (Exception ex)
            {
                TextWriterTraceListener listener = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(listener, ex.Message, ex.StackTrace);
                DataHelper.ShowErrorMessage();
            }
        }

        /// <summary>
        /// The order is start date, end date, bank account id as text ("0" means all).
        /// </summary>
        private List<string> FetchData()
        {
            // Stays 0 when nothing is selected; a selected account with GenInfoId 12 gives "12".
            int AccId = 0;
            if (cmb_Account.SelectedItem != null)
            {
                AccId = Convert.ToInt32((cmb_Account.SelectedItem as ComboboxItem).Value);
            }
            // Dates are sent through ToShortDateString, so their text follows the current
            // culture's short date pattern, not the pickers' dd/MM/yyyy display format.
            return new List<string>() { dtp_From.Value.ToShortDateString(), dtp_To.Value.ToShortDateString(), Convert.ToString(AccId) };
        }

        public void Preview()
        {
            // The viewer's constructor calls the service and binds the report before returning, so
            // the wait cursor covers that load. Null printer settings make the viewer use 1 copy
            // and pages 0 to 0.
            Cursor.Current = Cursors.WaitCursor;
            frm_BankStmtReportViewer objReport = new frm_BankStmtReportViewer("Preview", "", false, null, null, null, FetchData());
            objReport.Show();
        }

        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;

            PrintDialog dialog = new PrintDialog();
            dialog.AllowSomePages = true;
            dialog.AllowCurrentPage = true;

            if (dialog.ShowDialog().Equals(DialogResult.OK))
            {
                int copies = dialog.PrinterSettings.Copies;
                int from = dialog.PrinterSettings.FromPage;
                int to = dialog.PrinterSettings.ToPage;
                bool collate = dialog.PrinterSettings.Collate;
                string printerName = dialog.PrinterSettings.PrinterName;

                // With the "Print" action the viewer prints inside its constructor, using these
                // settings.
                frm_BankStmtReportViewer objReport = new frm_BankStmtReportViewer("Print", printerName, collate, copies, from, to, FetchData());
            }
            dialog.Dispose();
        }

        private class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }

        private void frm_BankStmt_FormClosing(object sender, FormClosingEventArgs e)
        {
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_BankStmt_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        public FormTypes.FormType frmType { get; private set; }

        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
    }
}
