/*
 * Collects the parameters for a markup report and opens a summarised or a detailed report viewer.
 * The constructor loads the account list from the service; Load then restores the last used date
 * range from an XML file in the working directory. Preview and Print call FetchData to turn the
 * controls into a [start date, end date, account id] list, pick a viewer by ReportType, then save
 * the current dates back to the XML file. TabCtrl and TabPg must be set before the form is
 * activated or closed, because those handlers use them without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using TELSATOR.Exceptions;

namespace TELSATOR
{
    public partial class frm_Markup : Form
    {
        /// <summary>
        /// Service client built in LoadData, with a ClientMessageBehaviour added to its endpoint
        /// before any call.
        /// </summary>
        private TELSATORClient srv;
        TabControl tabControl;
        TabPage tabPage;
        XmlSerializer xsr;
        private List<Account> AccList;

        private string StartDate;
        private string EndDate;
        private int ReportType;    //Sumarised 0 , Detailed 1
        /// <summary>
        /// 0 means all accounts; any other value is a GenInfoId from AccList.
        /// </summary>
        private int AccId;

        public frm_Markup()
        {
            InitializeComponent();
            // LoadData runs before the Load event, so the service call happens at construction and
            // the XML dates loaded later replace the "today" defaults.
            LoadData();
        }

        private void frm_Markup_Activated(object sender, EventArgs e)
        {
            tabControl.SelectedTab = tabPage;
        }

        private void frm_Markup_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // The caret position is saved because assigning Text moves it; FindStringExact gives
            // -1 when the typed name matches no item, which clears the selection.
            this.cmb_Customer.TextChanged += new EventHandler((s, ev) =>
            {
                int caretIndex = cmb_Customer.SelectionStart;
                cmb_Customer.Text = cmb_Customer.Text.ToUpper();
                cmb_Customer.SelectionStart = caretIndex;

                cmb_Customer.SelectedIndex = cmb_Customer.FindStringExact(cmb_Customer.Text);
            });

            LoadXMLData();
        }

        private void LoadXMLData()
        {
            try
            {
                MarkupLog fl;
                // The relative file name resolves against the current working directory; any
                // failure here (missing file, bad XML, unparsable date) is swallowed and leaves
                // today's dates.
                using (Stream stream = System.IO.File.OpenRead("MARKUPLOG.xml"))
                {
                    fl = xsr.Deserialize(stream) as MarkupLog;
                }

                if (fl != null)
                {
                    if (!string.IsNullOrEmpty(fl.StartDate))
                    {
                        // Convert.ToDateTime parses with the current culture, matching the
                        // ToShortDateString format written by GenerateXML.
                        this.dtp_From.Value = Convert.ToDateTime(fl.StartDate);
                    }

                    if (!string.IsNullOrEmpty(fl.EndDate))
                    {
                        this.dtp_To.Value = Convert.ToDateTime(fl.EndDate);
                    }
                }
            }
            catch { }
        }

        private void LoadData()
        {
            // The serializer is shared with LoadXMLData and GenerateXML, so LoadData must run
            // before either.
            xsr = new XmlSerializer(typeof(MarkupLog));
            this.frmType = FormTypes.FormType.REPORT;

            dtp_From.Value = DateTime.Today;
            dtp_To.Value = DateTime.Today;

            StartDate = dtp_From.Value.ToShortDateString();
            EndDate = dtp_To.Value.ToShortDateString();

            // Setting Checked raises rdb_AllCust_CheckedChanged, which fills the combo with the
            // placeholder text and disables it.
            rdb_AllCust.Checked = true;
            rdb_Sumarised.Checked = true;
            cmb_Customer.Enabled = false;

            ReportType = 0;
            AccId = 0;

            try
            {
                srv = new TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());
                AccList = new List<Account>();
                // Accounts with GenInfoId 0 are dropped so that the inserted placeholder is the
                // only entry mapping to AccId 0 ("all").
                AccList = srv.GetAccounts().Where(m => m.GenInfoId != 0).ToList();

                AccList.Insert(0, new Account { CustomerName = "<ALL ACCOUNTS>", GenInfoId = 0 });
            }
            catch (FaultException<MyFaultException> fe)
            {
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
        /// Rebuilds the combo from AccList, replacing the plain placeholder string left by
        /// rdb_AllCust_CheckedChanged; index 0 is the "&lt;ALL ACCOUNTS&gt;" entry when the service
        /// load succeeded.
        /// </summary>
        private void LoadCustomers()
        {
            Cursor.Current = Cursors.WaitCursor;
            cmb_Customer.Text = "";
            cmb_Customer.Items.Clear();

            foreach (var item in AccList ?? new List<Account>())
            {
                ComboboxItem citem = new ComboboxItem();
                citem.Text = item.CustomerName;
                citem.Value = item.GenInfoId;

                cmb_Customer.Items.Add(citem);
            }
            if (cmb_Customer.Items.Count > 0)
                cmb_Customer.SelectedIndex = 0;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the controls at call time, sets ReportType and AccId as side effects, and returns
        /// null if anything throws; callers pass that null on to the viewer unchanged.
        /// </summary>
        private List<string> FetchData()
        {
            try
            {
                StartDate = dtp_From.Value.ToShortDateString();
                EndDate = dtp_To.Value.ToShortDateString();

                if (rdb_Detailed.Checked)
                {
                    ReportType = 1;
                }
                else
                {
                    ReportType = 0;
                }

                if (rdb_AllCust.Checked)
                {
                    AccId = 0;
                }
                // With no selection, or with the placeholder selected, AccId is 0, the same as
                // choosing ALL.
                if (rdb_Cust.Checked)
                {
                    if(cmb_Customer.SelectedItem != null)
                    {
                        // Value holds the GenInfoId stored by LoadCustomers, for example 42
                        // becomes "42" in the returned list.
                        AccId = Convert.ToInt32((cmb_Customer.SelectedItem as ComboboxItem).Value);
                    }
                    else
                    {
                        AccId = 0;
                    }
                    
                }

                return new List<string>() { StartDate, EndDate, Convert.ToString(AccId) };
            }
            catch
            {
                return null;
            }
        }

        public void Preview()
        {
            Cursor.Current = Cursors.WaitCursor;

            List<string> Param = FetchData();

            // ReportType was just recomputed by FetchData: 0 opens the summarised viewer, anything
            // else the detailed one, shown non-modally with no printer settings.
            if (ReportType.Equals(0))
            {
                frm_MarkupSumarizedReportViewer objReport = new frm_MarkupSumarizedReportViewer("Preview", "", false, null, null, null, Param);
                objReport.Show();
            }
            else
            {
                frm_MarkupDetailedReportViewer objReport = new frm_MarkupDetailedReportViewer("Preview", "", false, null, null, null, Param);
                objReport.Show();
            }
            GenerateXML();
        }

        public void Print()
        {
            Cursor.Current = Cursors.WaitCursor;

            PrintDialog dialog = new PrintDialog();
            dialog.AllowSomePages = true;
            dialog.AllowCurrentPage = true;

            // On OK the dialog's printer name, collation, copies and page range go to a viewer
            // constructed in "Print" mode; that viewer is never shown.
            if (dialog.ShowDialog().Equals(DialogResult.OK))
            {
                int copies = dialog.PrinterSettings.Copies;
                int from = dialog.PrinterSettings.FromPage;
                int to = dialog.PrinterSettings.ToPage;
                bool collate = dialog.PrinterSettings.Collate;
                string printerName = dialog.PrinterSettings.PrinterName;

                List<string> Param = FetchData();

                if (ReportType.Equals(0))
                {
                    frm_MarkupSumarizedReportViewer objReport = new frm_MarkupSumarizedReportViewer("Print", printerName, collate, copies, from, to, Param);
                }
                else
                {
                    frm_MarkupDetailedReportViewer objReport = new frm_MarkupDetailedReportViewer("Print", printerName, collate, copies, from, to, Param);
                }

            }
            dialog.Dispose();
            // Runs whether or not the dialog was confirmed, so cancelling still saves the dates.
            GenerateXML();
        }

        private void GenerateXML()
        {
            MarkupLog fl = new MarkupLog();

            fl.StartDate = dtp_From.Value.ToShortDateString();
            fl.EndDate = dtp_To.Value.ToShortDateString();

            try
            {
                using (Stream stream = System.IO.File.OpenWrite("MARKUPLOG.xml"))
                {
                    // OpenWrite keeps existing content, so truncating stops a shorter document
                    // from leaving trailing bytes of a longer earlier one.
                    stream.SetLength(0);
                    xsr.Serialize(stream, fl);
                }
            }
            catch { }
        }

        /// <summary>
        /// Together with rdb_Cust_CheckedChanged this keeps exactly one of the pair checked; each
        /// handler sets the other button, which raises that button's handler in turn.
        /// </summary>
        private void rdb_AllCust_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_AllCust.Checked)
            {
                cmb_Customer.Text = "";
                cmb_Customer.Items.Clear();

                cmb_Customer.Items.Insert(0, "<ALL ACCOUNTS>");
                cmb_Customer.SelectedIndex = 0;
                cmb_Customer.Enabled = false;

                rdb_Cust.Checked = false;
            }
            else
            {
                rdb_Cust.Checked = true;
            }
        }

        private void rdb_Cust_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_Cust.Checked)
            {
                rdb_AllCust.Checked = false;
                cmb_Customer.Enabled = true;
                // Only this path loads the account list into the combo.
                LoadCustomers();
            }
            else
            {
                rdb_AllCust.Checked = true;
            }
        }
        /// <summary>
        /// CheckedChanged fires on both check and uncheck; FetchData recomputes ReportType from
        /// rdb_Detailed, so these values are replaced before Preview or Print use them.
        /// </summary>
        private void rdb_Sumarised_CheckedChanged(object sender, EventArgs e)
        {
            ReportType = 0;
        }

        private void rdb_Detailed_CheckedChanged(object sender, EventArgs e)
        {
            ReportType = 1;
        }

        /// <summary>
        /// ToString returns Text so the combo shows customer names and FindStringExact matches
        /// against them.
        /// </summary>
        private class ComboboxItem
        {
            private string text;
            private object value;
            public string Text
            {
                get { return text; }
                set { text = value; }
            }
            public object Value
            {
                get { return value; }
                set { this.value = value; }
            }
            public override string ToString()
            {
                return Text;
            }
        }

        private void frm_Markup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the host page and then removes it, via TabPg, from the tab control supplied
            // through TabCtrl.
            tabPage.Dispose();
            tabControl.TabPages.Remove(TabPg);
        }

        private void frm_Markup_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Set to REPORT in LoadData.
        /// </summary>
        public FormTypes.FormType frmType { get; private set; }

        public TabPage TabPg
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        /// <summary>
        /// Write-only; the host assigns the tab control that Activated and FormClosing use.
        /// </summary>
        public TabControl TabCtrl
        {
            set { tabControl = value; }
        }
    }
}
