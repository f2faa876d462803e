/*
 * Windows Forms viewer that fetches one receipt from the TELSATOR WCF service and shows it in a
 * Crystal Reports viewer. Depending on the action name, it also prints the receipt or exports it
 * to a PDF attached to a new Outlook mail. The constructor builds the controls, fills defaults for
 * the optional print settings and calls BindData before the form is shown; Load then maximises the
 * window. BindData attaches ClientMessageBehaviour to a new service client, turns the result list
 * into a DataTable through DataHelper and binds it to a new crpt_ReceiptPrint. Service faults and
 * other exceptions are traced and reported through DataHelper instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using TELSATOR.Exceptions;
using TELSATOR.AuthorizeUserToken;


namespace TELSATOR
{
    public class frm_ReceiptPrintViewer : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_ReceiptPrint;
        /// <summary>
        /// This is the designer-created initial ReportSource. BindData replaces it in the viewer
        /// with its own populated report.
        /// </summary>
        private crpt_ReceiptPrint crpt_ReceiptPrint1;

        /// <summary>
        /// A new client is assigned to this field on each BindData call.
        /// </summary>
        TELSATOR_Service.TELSATORClient srv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the viewer over the whole form and wires the Load and FormClosed handlers. This
        /// must run before BindData, because BindData uses crv_ReceiptPrint.
        /// </summary>
        private void InitializeComponent()
        {
            this.crv_ReceiptPrint = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_ReceiptPrint1 = new crpt_ReceiptPrint();
            this.SuspendLayout();
            // 
            // crv_ReceiptPrint
            // 
            this.crv_ReceiptPrint.ActiveViewIndex = 0;
            this.crv_ReceiptPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_ReceiptPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_ReceiptPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_ReceiptPrint.Location = new System.Drawing.Point(0, 0);
            this.crv_ReceiptPrint.Name = "crv_ReceiptPrint";
            this.crv_ReceiptPrint.ReportSource = this.crpt_ReceiptPrint1;
            this.crv_ReceiptPrint.Size = new System.Drawing.Size(856, 264);
            this.crv_ReceiptPrint.TabIndex = 0;
            this.crv_ReceiptPrint.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frm_ReceiptPrintViewer
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(856, 264);
            this.Controls.Add(this.crv_ReceiptPrint);
            this.Name = "frm_ReceiptPrintViewer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Receipt Print";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frm_ReceiptPrintViewer_FormClosed);
            this.Load += new System.EventHandler(frm_ReceiptPrint_Load);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        public frm_ReceiptPrintViewer(string ActionName, string PrinterName, bool Collate, int? Copies, int? FromPage, int? ToPage, int RvId, int DisplayLogo)
        {
            InitializeComponent();

            // Null Copies becomes 1, and null FromPage or ToPage becomes 0. For example, all three
            // null gives one copy with page range 0 to 0, which PrintToPrinter treats as all
            // pages.
            string SelActnName = ActionName;    int NoOfCopies = Copies ?? 1;
            string SelPrinterName = PrinterName;    bool CollateStatus = Collate;     
            int FromPgNo = FromPage ?? 0;   int ToPgNo = ToPage ?? 0;
            // Binding, printing and emailing all happen inside the constructor, before the form is
            // displayed.
            BindData(SelActnName, SelPrinterName, CollateStatus, NoOfCopies, FromPgNo, ToPgNo, RvId, DisplayLogo);
        }

        /// <summary>
        /// Called when Form is Loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_ReceiptPrint_Load(object sender, EventArgs e)
        {
            //Maximize Form
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Binds the Report with Viewer Control checks the Report option and -
        /// export / print the report to the PDF / Printer. 
        /// </summary>
        /// <param name="ActionName">String to identify to send file for Printing(Printer) / Email(Outlook).</param>
        /// <param name="PrinterName">String value of the Printer its Access name.</param>
        /// <param name="Collate">Bool to collate the report to be printed.</param>
        /// <param name="Copies">Value for no of copies to be taken while printing</param>
        /// <param name="FromPage">From page number to be printed</param>
        /// <param name="ToPage">To page number to be printed</param>
        /// <param name="RvId">Id of the receipt to be printed.</param>
        /// <param name="DisplayLogo">Value passed to the service to show the logo on the receipt.</param>
        public void BindData(string ActionName, string PrinterName, bool Collate, int Copies, int FromPage, int ToPage, int RvId, int DisplayLogo)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The behaviour is added before GenerateReceiptPrint because WCF applies endpoint
                // behaviours when the channel opens.
                srv = new TELSATOR_Service.TELSATORClient();
                srv.Endpoint.Behaviors.Add(new ClientMessageBehaviour());

                List<TELSATOR_Service.sp_GetReceiptPrintResult> result = srv.GenerateReceiptPrint(RvId, DisplayLogo);

                // Only a null result shows the message. An empty list still binds and renders a
                // report with no rows.
                if (result != null)
                {
                    DataTable dt = DataHelper.ToDataTable(result);

                    crpt_ReceiptPrint rptReceipt = new crpt_ReceiptPrint();
                    rptReceipt.SetDataSource(dt);

                    // Points the viewer at the populated report, replacing the designer's
                    // instance.
                    crv_ReceiptPrint.ReportSource = rptReceipt;
                    crv_ReceiptPrint.Refresh();
                    crv_ReceiptPrint.RefreshReport();
                    Cursor.Current = Cursors.Default;

                    /* To print the report after the values have been Bind. */
                    if (ActionName == "Print")
                    {
                        // The printer name is set before printing. For example, Copies 2, Collate
                        // true and pages 0 to 0 send two collated copies of all pages.
                        rptReceipt.PrintOptions.PrinterName = PrinterName;
                        rptReceipt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        rptReceipt.Dispose();
                    }

                    /*  To Email the report after the values have been Bind. */
                    if (ActionName == "Email")
                    {
                        string custName = "";

                        // The loop leaves custName holding the last row's CustName, which is used
                        // only to name the PDF file.
                        foreach (TELSATOR_Service.sp_GetReceiptPrintResult row in result)
                        {
                            custName = row.CustName;
                        }

                        // For example, CustName "ABC" gives a file named "ABC RECEIPT.pdf" in the
                        // user's temp folder.
                        string strFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), custName + " RECEIPT.pdf");
                        rptReceipt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, strFilePath);
                        // Starts Outlook when no OUTLOOK process is running, so that a running
                        // instance exists before the COM object is requested.
                        if (Process.GetProcessesByName("OUTLOOK").Count().Equals(0))
                        {
                            Process.Start("outlook.exe");
                        }

                        System.Diagnostics.Process[] PrName;
                        // The processes are queried again after the start attempt. The
                        // Outlook.Application COM object is created through its ProgID only when
                        // an OUTLOOK process is found.
                        PrName = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");
                        int PrCount = PrName.Length;
                        Microsoft.Office.Interop.Outlook.Application appOutlook = null;
                        if (PrCount > 0)
                        {
                            Type objAppType1 = Type.GetTypeFromProgID("Outlook.Application");
                            appOutlook = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(objAppType1, true);
                        }
                        Microsoft.Office.Interop.Outlook.MailItem objEmailItem = appOutlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        // Outlook keeps its own copy of an attached file, which is why the
                        // temporary PDF can be deleted before the mail is shown.
                        objEmailItem.Attachments.Add(strFilePath);
                        if (File.Exists(strFilePath))
                        {
                            File.Delete(strFilePath);
                        }
                        // Display(false) opens the mail without blocking, so the user addresses
                        // and sends it.
                        objEmailItem.Display(false);
                    }
                }
                else
                {
                    MessageBox.Show("No data found for the selected Receipt", "Receipt Print");
                }
            }
            catch (FaultException<TELSATOR_Service.MyFaultException> ex)
            {
                Cursor.Current = Cursors.Default;
                // Service faults carry the server's message and stack text in Detail. The
                // AcessDenied flag decides between the access-denied message and the generic
                // internal-error handling.
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);

                if (ex.Detail.AcessDenied)
                    DataHelper.ShowAccessDeniedErrorMessage();
                else
                    DataHelper.LogInternalError();
            }
            catch (Exception ex)
            {
                // Any other failure, such as an export, COM or connection error, is traced with
                // its own message and stack and reported as an internal error.
                Cursor.Current = Cursors.Default;
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }

        /// <summary>
        /// Called when Close was Called from the Viewer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_ReceiptPrintViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing the form on close also releases the viewer control it contains.
            this.Dispose();
        }

    }
}
