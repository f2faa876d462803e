/*
 * Two report forms fetch report rows from the TELSATOR service and bind them to a Crystal Reports
 * document in a docked viewer. Depending on the action name passed in, they also print that
 * document, or export it to PDF and attach it to a new Outlook mail item. Both forms do all their
 * work from the constructor: the print settings are stored in fields first, and BindData then runs
 * before the form is shown. When no rows come back for a non-Email action, DialogResult is set to
 * Abort so the caller can tell the load produced nothing. Errors are written to the trace listener
 * rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceModel;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;
using Outlook = Microsoft.Office.Interop.Outlook;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using TELSATOR.Exceptions;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Deployment.Application;
using Microsoft.Win32;


namespace TELSATOR
{
    #region Statement Of Account Class
    /// <summary>
    /// Statement of account report form; the stored print settings are used only when BindData runs
    /// with the action "Print".
    /// </summary>
    public class frm_StatementOfAccount : Form
    {
        private TELSATORClient srv;
        private string PrinterName;
        private bool Collate;
        private int Copies;
        private int FromPage;
        private int ToPage;
        private CrystalReportViewer crv_StatementOfAccount;
        /// <summary>
        /// Only the initial ReportSource assigned in InitializeComponent; BindData replaces it in
        /// the viewer with a newly created report instance.
        /// </summary>
        private crpt_StatementOfAccount crpt_StatementOfAccount1;
        private IContainer components = null;

        #region Constructor
        /// <summary>
        /// actionName selects what happens after loading: "Print", "Email", or any other value just
        /// shows the report in the viewer. data is passed unchanged to the service call.
        /// </summary>
        public frm_StatementOfAccount(string actionName, string printerName, bool collate, int? copies, int? fromPage, int? toPage, List<string> data = null)
        {
            InitializeComponent();
            PrinterName = printerName;
            Collate = collate;
            // Missing copies default to one, and missing page bounds default to 0; a 0 to 0 range
            // passed to PrintToPrinter prints all pages.
            Copies = copies ?? 1;
            FromPage = fromPage ?? 0;
            ToPage = toPage ?? 0;
            // Runs last because printing reads PrinterName, Collate, Copies, FromPage and ToPage.
            BindData(actionName, data);
        }
        #endregion

        #region frm_StatementOfAccount_Load Event
        private void frm_StatementOfAccount_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion


        /// <summary>
        /// Fetches the rows, binds them to a new report, then performs the action; ActionName is
        /// compared case-sensitively, so "print" would only display the report.
        /// </summary>
        public void BindData(string ActionName, List<string> Data = null)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A new client is created on every call, and the ClientMessageBehaviour is added
                // before the first request because endpoint behaviours are applied when the client
                // opens.
                srv = new TELSATORClient();

                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());


                DataTable dt = new DataTable();
                // The service returns bytes that DecompressBinaryClientData.ToObject turns into
                // the DataTable used as the report's data source.
                byte[] binaryData = srv.GenerateSOAReport(Data);
                dt = DecompressBinaryClientData.ToObject(binaryData);
                if (dt.Rows.Count > 0)
                {
                    // CloneDt refers to the same table as dt, not a copy.
                    DataTable CloneDt = dt;
                    crpt_StatementOfAccount objNewsRpt = new crpt_StatementOfAccount();
                    objNewsRpt.SetDataSource(CloneDt);
                    crv_StatementOfAccount.ReportSource = objNewsRpt;
                    crv_StatementOfAccount.Refresh();
                    crv_StatementOfAccount.RefreshReport();



                    // The wait cursor is cleared here, before printing or emailing, so those steps
                    // run under the default cursor.
                    Cursor.Current = Cursors.Default;
                    if (ActionName == "Print")
                    {
                        objNewsRpt.PrintOptions.PrinterName = this.PrinterName;
                        objNewsRpt.PrintToPrinter(this.Copies, this.Collate, this.FromPage, this.ToPage);


                        objNewsRpt.Dispose();

                    }
                    if (ActionName == "Email")
                    {
                        //set email attachment
                        string CustomerName = "";
                        // The loop leaves CustomerName holding the last row's value; with rows for
                        // A, B and C the file is named after C. A null value yields "
                        // STATEMENT.pdf".
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            CustomerName = dt.Rows[i].Field<string>("CustomerName");
                        }
                        // The PDF goes to the user's temp folder; for customer X the path ends in
                        // "X STATEMENT.pdf".
                        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), CustomerName + " STATEMENT" + ".pdf");
                        objNewsRpt.ExportToDisk(ExportFormatType.PortableDocFormat, path);

                        // An Outlook.Application is obtained through its ProgID only when at least
                        // one OUTLOOK process is running; otherwise outlookApp stays null.
                        Process[] p = Process.GetProcessesByName("OUTLOOK");
                        int pn = p.Length;
                        Outlook.Application outlookApp = null;
                        if (pn > 0)
                        {
                            Type outlook = Type.GetTypeFromProgID("Outlook.Application");
                            outlookApp = (Outlook.Application)Activator.CreateInstance(outlook, true);
                        }

                        Outlook.MailItem mailItem = (Outlook.MailItem)outlookApp.CreateItem(Outlook.OlItemType.olMailItem);
                        // The attachment is taken from the temp file, which is then deleted before
                        // the mail window is shown.
                        mailItem.Attachments.Add(path, Type.Missing, Type.Missing, Type.Missing);
                        if (File.Exists(path))
                        {
                            // If file found, delete it    
                            File.Delete(path);
                        }
                        // Display(false) opens the mail window without blocking, so the user can
                        // edit and send it.
                        mailItem.Display(false);
                        
                    }

                }
                else
                {
                    // For Email an empty result does nothing visible; other actions tell the user
                    // and set DialogResult to Abort.
                    if (ActionName != "Email")
                    {
                        MessageBox.Show("No data found for the selected Statement Of Account", "Statement Of Account Report");
                        this.DialogResult = DialogResult.Abort;
                    }
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                // Service faults carry their message and stack trace in ex.Detail. They are
                // traced, then SpExecution is called with this report's key; DialogResult is left
                // unchanged here.
                Cursor.Current = Cursors.Default;
                TraceListener equiTraceListner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(equiTraceListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                DataHelper.SpExecution("StatementAccount");



            }

            catch (Exception ex)
            {
                // Any other error is traced from the exception itself, followed by the same
                // SpExecution call.
                Cursor.Current = Cursors.Default;
                TraceListener equiTraceListner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(equiTraceListner, ex.Message, ex.StackTrace);
                DataHelper.SpExecution("StatementAccount");
            }
        }

        #region FormClosed Event
        /// <summary>
        /// Closing the form disposes it, so an instance is shown only once.
        /// </summary>
        private void frm_StatementOfAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// The viewer fills the form and starts with an empty crpt_StatementOfAccount1 as its
        /// source; the Load and FormClosed handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.crv_StatementOfAccount = new CrystalReportViewer();
            this.crpt_StatementOfAccount1 = new crpt_StatementOfAccount();
            this.SuspendLayout();
            // 
            // crv_StatementOfAccount
            // 
            this.crv_StatementOfAccount.ActiveViewIndex = 0;
            this.crv_StatementOfAccount.BorderStyle = BorderStyle.FixedSingle;
            this.crv_StatementOfAccount.Cursor = Cursors.Default;
            this.crv_StatementOfAccount.Dock = DockStyle.Fill;
            this.crv_StatementOfAccount.Location = new Point(0, 0);
            this.crv_StatementOfAccount.Name = "crv_StatementOfAccount";
            this.crv_StatementOfAccount.ReportSource = this.crpt_StatementOfAccount1;
            this.crv_StatementOfAccount.Size = new Size(904, 312);
            this.crv_StatementOfAccount.TabIndex = 0;
            this.crv_StatementOfAccount.ToolPanelView = ToolPanelViewType.None;
            // 
            // frm_StatementOfAccount
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(904, 312);
            this.Controls.Add(this.crv_StatementOfAccount);
            this.Name = "frm_StatementOfAccount";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Statement Of Account";
            this.FormClosed += new FormClosedEventHandler(this.frm_StatementOfAccount_FormClosed);
            this.Load += new EventHandler(this.frm_StatementOfAccount_Load);
            this.ResumeLayout(false);
        }
        #endregion


    }
    #endregion

    #region Detailed Outstanding Statement
    /// <summary>
    /// Detailed outstanding statement form, built like the statement of account form but using
    /// GenerateOutStandingDReport and the "Customer" column for the PDF name.
    /// </summary>
    public class frm_OutStandingStmtDetailed : Form
    {
        private CrystalReportViewer crv_OutStandingStmtDetailed;
        private crpt_OutStandingStmtDetailed crpt_OutStandingStmtDetailed1;
        private TELSATORClient srv;
        private string PrinterName;
        private bool Collate;
        private int Copies;
        private int FromPage;
        private int ToPage;
        private IContainer components = null;

        #region Constructor
        /// <summary>
        /// Exceptions escaping setup are shown as a message box; BindData catches its own errors,
        /// so this mainly covers InitializeComponent and the field assignments.
        /// </summary>
        public frm_OutStandingStmtDetailed(string actionName, string printerName, bool collate, int? copies, int? fromPage, int? toPage, List<string> data = null)
        {
            try
            {
                InitializeComponent();
                PrinterName = printerName;
                Collate = collate;
                Copies = copies ?? 1;
                FromPage = fromPage ?? 0;
                ToPage = toPage ?? 0;
                BindData(actionName, data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            
        }
        #endregion

        #region frm_OutStandingStmtDetailed_Load Event
        private void frm_OutStandingStmtDetailed_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }
        #endregion


        public void BindData(string ActionName, List<string> Data = null)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATORClient();

                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());


                DataTable dt = new DataTable();
                // Rows come from GenerateOutStandingDReport with the same data list the caller
                // passed.
                byte[] binaryData = srv.GenerateOutStandingDReport(Data);
                dt = DecompressBinaryClientData.ToObject(binaryData);
                if (dt.Rows.Count > 0)
                {
                    DataTable CloneDt = dt;
                    crpt_OutStandingStmtDetailed objNewsRpt = new crpt_OutStandingStmtDetailed();
                    objNewsRpt.SetDataSource(CloneDt);
                    crv_OutStandingStmtDetailed.ReportSource = objNewsRpt;
                    crv_OutStandingStmtDetailed.Refresh();

                    crv_OutStandingStmtDetailed.RefreshReport();
                    Cursor.Current = Cursors.Default;


                    if (ActionName == "Print")
                    {
                        objNewsRpt.PrintOptions.PrinterName = this.PrinterName;
                        objNewsRpt.PrintToPrinter(this.Copies, this.Collate, this.FromPage, this.ToPage);
                        objNewsRpt.Dispose();

                    }
                    if (ActionName == "Email")
                    {
                        //set email attachment
                        string CustomerName = "";
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Reads the "Customer" column, not "CustomerName"; the last row wins,
                            // so customer X produces "X OUTSTANDING STATEMENT.pdf".
                            CustomerName = dt.Rows[i].Field<string>("Customer");
                        }
                        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), CustomerName + " OUTSTANDING STATEMENT" + ".pdf");
                        objNewsRpt.ExportToDisk(ExportFormatType.PortableDocFormat, path);

                        Process[] p = Process.GetProcessesByName("OUTLOOK");
                        int pn = p.Length;
                        Outlook.Application outlookApp = null;
                        if (pn > 0)
                        {
                            Type outlook = Type.GetTypeFromProgID("Outlook.Application");
                            outlookApp = (Outlook.Application)Activator.CreateInstance(outlook, true);
                        }

                        Outlook.MailItem mailItem = (Outlook.MailItem)outlookApp.CreateItem(Outlook.OlItemType.olMailItem);
                        mailItem.Attachments.Add(path, Type.Missing, Type.Missing, Type.Missing);
                        if (File.Exists(path))
                        {
                            // If file found, delete it    
                            File.Delete(path);
                        }

                        mailItem.Display(false);


                    }

                }
                else
                {
                    // An empty result is reported and aborted only for non-Email actions, as in
                    // the statement form.
                    if (ActionName != "Email")
                    {
                        MessageBox.Show("No data found for the selected Detailed Outstanding Statement", "Detailed Outstanding Statement Report");
                        this.DialogResult = DialogResult.Abort;
                    }
                }
            }
            catch (FaultException<MyFaultException> ex)
            {
                // Both catch blocks here set DialogResult to Abort, so a failed load reaches the
                // caller the same way as an empty result.
                Cursor.Current = Cursors.Default;
                this.DialogResult = DialogResult.Abort;
                TraceListener equiTraceListner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(equiTraceListner, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                DataHelper.SpExecution("OutStandingDetailed");

            }

            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                this.DialogResult = DialogResult.Abort;
                TraceListener equiTraceListner = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(equiTraceListner, ex.Message, ex.StackTrace);
                DataHelper.SpExecution("OutStandingDetailed");

            }
        }

        #region FormClosed Event
        private void frm_OutStandingStmtDetailed_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Same layout as the statement form, with AutoScroll enabled and a different back colour
        /// and size.
        /// </summary>
        private void InitializeComponent()
        {
            this.crv_OutStandingStmtDetailed = new CrystalReportViewer();
            this.crpt_OutStandingStmtDetailed1 = new crpt_OutStandingStmtDetailed();
            this.SuspendLayout();
            // 
            // crv_OutStandingStmtDetailed
            // 
            this.crv_OutStandingStmtDetailed.ActiveViewIndex = 0;
            this.crv_OutStandingStmtDetailed.BorderStyle = BorderStyle.FixedSingle;
            this.crv_OutStandingStmtDetailed.Cursor = Cursors.Default;
            this.crv_OutStandingStmtDetailed.Dock = DockStyle.Fill;
            this.crv_OutStandingStmtDetailed.Location = new Point(0, 0);
            this.crv_OutStandingStmtDetailed.Name = "crv_OutStandingStmtDetailed";
            this.crv_OutStandingStmtDetailed.ReportSource = this.crpt_OutStandingStmtDetailed1;
            this.crv_OutStandingStmtDetailed.Size = new Size(866, 312);
            this.crv_OutStandingStmtDetailed.TabIndex = 0;
            this.crv_OutStandingStmtDetailed.ToolPanelView = ToolPanelViewType.None;
            // 
            // frm_OutStandingStmtDetailed
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(866, 312);
            this.Controls.Add(this.crv_OutStandingStmtDetailed);
            this.Name = "frm_OutStandingStmtDetailed";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Detailed OutStanding Statement";
            this.FormClosed += new FormClosedEventHandler(this.frm_OutStandingStmtDetailed_FormClosed);
            this.Load += new EventHandler(this.frm_OutStandingStmtDetailed_Load);
            this.ResumeLayout(false);
        }
        #endregion


    }
    #endregion


}
