/*
 * Displays the expense report in a maximised report viewer, and can also send it to a printer. The
 * constructor calls BindData right away, which creates a service client, fetches the report data
 * as bytes and decompresses them into a DataTable. A non-empty table becomes the data source of a
 * new report that the viewer shows. When ActionName is "Print", the same report is also printed
 * with the settings given and then disposed. Service faults and other errors are logged and
 * reported to the user, not thrown.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using TELSATOR.Exceptions;
using TELSATOR.TELSATOR_Service;
using TELSATOR.AuthorizeUserToken;

namespace TELSATOR
{
    public class frm_ExpenseReportViewer : Form
    {
        #region Private Variable
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_Expense;
        private crpt_Expense crpt_Expense1;
        TELSATOR.TELSATOR_Service.TELSATORClient srv;

        #endregion

        #region Constructor and Destructor
        public frm_ExpenseReportViewer(string ActionName, string PrinterName, bool Collate, int? Copies, int? FromPage, int? ToPage, System.Collections.Generic.List<string> Data = null)
        {
            InitializeComponent();
            // Null arguments fall back to one copy and pages 0 to 0 before being passed on.
            BindData(ActionName, PrinterName, Collate, Copies ?? 1, FromPage ?? 0, ToPage ?? 0, Data);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.crv_Expense = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.crpt_Expense1 = new TELSATOR.crpt_Expense();
            this.SuspendLayout();
            // crv_Expense
            this.crv_Expense.ActiveViewIndex = 0;
            this.crv_Expense.AutoScroll = true;
            this.crv_Expense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_Expense.Cursor = System.Windows.Forms.Cursors.Default;
            this.crv_Expense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crv_Expense.Location = new System.Drawing.Point(0, 0);
            this.crv_Expense.Name = "crv_Expense";
            this.crv_Expense.ReportSource = this.crpt_Expense1;
            this.crv_Expense.Size = new System.Drawing.Size(734, 362);
            this.crv_Expense.TabIndex = 0;
            this.crv_Expense.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // frm_ExpenseReportViewer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(734, 362);
            this.Controls.Add(this.crv_Expense);
            this.Name = "frm_ExpenseReportViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expense";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ExpenseReportViewer_FormClosed);
            this.Load += new System.EventHandler(this.frm_ExpenseReportViewer_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region All Events
        private void frm_ExpenseReportViewer_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void frm_ExpenseReportViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }

        #endregion

        #region All Method
        /// <summary>
        /// Data is sent to the service as it is and may be null; each call creates its own client.
        /// </summary>
        public void BindData(string ActionName, string PrinterName, bool Collate, int Copies, int FromPage, int ToPage,System.Collections.Generic.List<string> Data = null)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                srv = new TELSATOR_Service.TELSATORClient();
                (srv.Endpoint.Behaviors).Add(new TELSATOR.AuthorizeUserToken.ClientMessageBehaviour());
                System.Data.DataTable dt = new System.Data.DataTable();
                byte[] bindata;
                bindata = srv.GenerateExpenseReport(Data);
                // The service returns compressed bytes, which are turned back into a DataTable
                // here.
                dt = DecompressBinaryClientData.ToObject(bindata);
                if (dt.Rows.Count > 0)
                {
                    System.Data.DataTable custlist = dt;
                    TELSATOR.crpt_Expense cmpt = new crpt_Expense();
                    cmpt.SetDataSource(custlist);
                    // Replaces the designer's empty report instance with one bound to the fetched
                    // rows.
                    crv_Expense.ReportSource = cmpt;
                    crv_Expense.Refresh();
                    crv_Expense.RefreshReport();
                    Cursor.Current = Cursors.Default;
                    // Only the exact string "Print" prints; any other action just displays the
                    // report.
                    if (ActionName == "Print")
                    {
                        cmpt.PrintOptions.PrinterName = PrinterName;
                        cmpt.PrintToPrinter(Copies, Collate, FromPage, ToPage);
                        cmpt.Dispose();
                    }
                }
                else
                {
                    // An empty result shows this message and leaves the viewer with its designer
                    // report.
                    MessageBox.Show("No data found for the selected Expense", "Expense Report");
                }
            }
            catch (System.ServiceModel.FaultException<MyFaultException> ex)
            {
                Cursor.Current = Cursors.Default;
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Detail.ErrorMessage, ex.Detail.StackTraceMessage);
                // Permission faults get their own message; other faults are logged as internal
                // errors.
                if (ex.Detail.AcessDenied)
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
                Cursor.Current = Cursors.Default;
                TextWriterTraceListener tr = EquiTraceListner.Listener();
                EquiTraceListner.WriteError(tr, ex.Message, ex.StackTrace);
                DataHelper.LogInternalError();
            }
        }
        #endregion




    }
}
